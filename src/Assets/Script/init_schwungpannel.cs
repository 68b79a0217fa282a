/*
 * Places this object's GUITexture at z 1 and sets its pixel inset from init's panel origin, width
 * and height, with y counted from the bottom of the screen.
 */
using UnityEngine;

[System.Serializable]
public class init_schwungpannel : MonoBehaviour
{

    public virtual void Start()
    {
        int tempz = 1;
        Vector3 temppos = transform.position;
        temppos.z = tempz;
        transform.position = temppos;

        int tempX = init.x0schwungpannel;
        // pixelInset returns a Rect copy, so each field is changed on the copy and written back.
        Rect temprect = transform.guiTexture.pixelInset;
        temprect.x = tempX;
        transform.guiTexture.pixelInset = temprect;

        // Insets count y from the screen bottom, so the panel's lower edge y1schwungpannel is
        // subtracted from devicehohe.
        float tempY = init.devicehohe - init.y1schwungpannel;
        temprect = transform.guiTexture.pixelInset;
        temprect.y = tempY;
        transform.guiTexture.pixelInset = temprect;


        float templx = init.schwungpannelbreite;
        temprect = transform.guiTexture.pixelInset;
        temprect.width = templx;
        transform.guiTexture.pixelInset = temprect;


        float temph = init.schwungpannelhohe;
        temprect = transform.guiTexture.pixelInset;
        temprect.height = temph;
        transform.guiTexture.pixelInset = temprect;



    }

    public virtual void Main() { }
}
