/*
 * On a left click while a card is shown, clears dealer.isPicked and removes this card so another
 * can be drawn.
 */
using System;
using UnityEngine;

[Serializable]
public class destroy : MonoBehaviour
{
	public virtual void Update()
	{
		if (dealer.isPicked && Input.GetMouseButtonDown(0))
		{
			dealer.isPicked = false;
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	
	public virtual void Main()
	{
	}
}
