/*
 * Places this object at z = 1 and fits its GUI texture's pixel inset inside the board bounds held
 * in init, inset by boardrand from the lower-left corner. Each Rect field is read, changed and
 * written back because pixelInset returns a struct copy.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class init_winner : MonoBehaviour
{
	public init_winner()
	{
	}

	public virtual void Start()
	{
		Vector3 position = transform.position;
		position.z = 1;
		transform.position = position;
		Rect pixelInset = transform.guiTexture.pixelInset;
		pixelInset.x = init.x0board + init.boardrand;
		transform.guiTexture.pixelInset = pixelInset;
		pixelInset = transform.guiTexture.pixelInset;
		pixelInset.y = init.y0board + init.boardrand;
		transform.guiTexture.pixelInset = pixelInset;
		pixelInset = transform.guiTexture.pixelInset;
		pixelInset.height = (init.y1board - init.y0board) - (init.boardrand * 2);
		transform.guiTexture.pixelInset = pixelInset;
		// Width is a quarter of the inset height. For example, a board running from y0 100 to y1
		// 500 with boardrand 10 gives a height of 380 and a width of 95.
		float breite = transform.guiTexture.pixelInset.height / 4f;
		pixelInset = transform.guiTexture.pixelInset;
		pixelInset.width = breite;
		transform.guiTexture.pixelInset = pixelInset;
	}

	public virtual void Main()
	{
	}
}
