/*
 * Draws a start button in immediate-mode GUI; clicking it shows a loading label and loads scene
 * index 1.
 */
using UnityEngine;

public class Menue : MonoBehaviour
{
    public bool showwait;

    void OnGUI()
    {    
        
        if (showwait)
        {           
            GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height / 1.2f - 50, 200, 100), "loading... please wait...");
        }

        if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 50, 200, 100), "Start Game"))
        {

            // The label appears from the next GUI pass after the click.
            showwait = true;
                        
            Application.LoadLevel(1);           
        }
             
    } //Ende OnGUI

} //CLASS
