/*
 * Each frame, quits on Escape and loads scene index 1 as soon as any touch is present.
 */
using System;
using UnityEngine;

[Serializable]
public class scriptLoadGame : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
		LoadGame();
	}

	public virtual void LoadGame()
	{
		if (Input.touchCount > 0) Application.LoadLevel(1);
	}
	
	
	public virtual void Main()
	{
	}
}
