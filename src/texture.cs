/*
 * When a spawned card starts, it waits briefly, then sets its material's main texture to the face
 * for the rank dealer last drew. Ranks run from 0 for ace to 12 for king; any other value leaves
 * the texture unchanged.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class texture : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.001f);
		// selectCard sets cardPick before instantiating the prefab, so the value holds this card's
		// rank.
		int card = dealer.cardPick;
		if (card == 0) renderer.material.mainTexture = ace; else if (card == 1) renderer.material.mainTexture = two; else if (card == 2) renderer.material.mainTexture = three; else if (card == 3) renderer.material.mainTexture = four; else if (card == 4) renderer.material.mainTexture = five; else if (card == 5) renderer.material.mainTexture = six; else if (card == 6) renderer.material.mainTexture = seven; else if (card == 7) renderer.material.mainTexture = eight; else if (card == 8) renderer.material.mainTexture = nine; else if (card == 9) renderer.material.mainTexture = ten; else if (card == 10) renderer.material.mainTexture = jack; else if (card == 11) renderer.material.mainTexture = queen; else if (card == 12) renderer.material.mainTexture = king;
	}

	public virtual void Main()
	{
	}
}
