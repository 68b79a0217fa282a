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
		int z = 1;
		Vector3 position = transform.position;
		position.z = z;
		transform.position = position;
		int num = init.x0board + init.boardrand;
		Rect pixelInset = transform.guiTexture.pixelInset;
		float single = pixelInset.x = (float)num;
		Rect rect = transform.guiTexture.pixelInset = pixelInset;
		int num1 = init.y0board + init.boardrand;
		Rect rect1 = transform.guiTexture.pixelInset;
		float single1 = rect1.y = (float)num1;
		Rect rect2 = transform.guiTexture.pixelInset = rect1;
		int num2 = (init.y1board - init.y0board) - (init.boardrand * 2);
		Rect rect3 = transform.guiTexture.pixelInset;
		float single2 = rect3.height = (float)num2;
		Rect rect4 = transform.guiTexture.pixelInset = rect3;
		float pixelInset1 = transform.guiTexture.pixelInset.height / 4f;
		Rect rect5 = transform.guiTexture.pixelInset;
		float single3 = rect5.width = pixelInset1;
		Rect rect6 = transform.guiTexture.pixelInset = rect5;
	}

	public virtual void Main()
	{
	}
}
