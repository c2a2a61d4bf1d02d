/*
 * On a left click with no card showing, draws a random rank from 0 to 12, plays a flip sound and
 * spawns a card prefab. Each rank can be drawn at most four times per deck. isPicked is shared
 * with destroy, which clears it on the next click. texture reads cardPick to choose the card's
 * face.
 */
using System;
using UnityEngine;

[Serializable]
public partial class dealer : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && !isPicked)
		{
			// Set before drawing, so later clicks are ignored until destroy clears it and removes
			// the shown card.
			isPicked = true;
			selectCard();
		}
		if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
	}

	public virtual void selectCard()
	{
		// Counters reset once 51 draws are counted. Without this, once every rank reached four,
		// the retry loop below would never end.
		if (cardCounter > 50) resetCardcount();
		cardPick = UnityEngine.Random.Range(0, 13);
		while (!cardCount(cardPick)) cardPick = UnityEngine.Random.Range(0, 13);
		cardCounter++;
		audio.PlayOneShot(flipSound);
		UnityEngine.Object.Instantiate(prefab, transform.position, Quaternion.identity);
	}

	public virtual bool cardCount(int card)
	{
		bool ok = false;
		// Accepts and counts a rank only while fewer than four of it have been drawn. A value
		// outside 0 to 12 is rejected without being counted.
		if (card == 0) if (aceCount >= 4) ok = false; else { aceCount++; ok = true; }
		else if (card == 1) if (twoCount >= 4) ok = false; else { twoCount++; ok = true; }
		else if (card == 2) if (threeCount >= 4) ok = false; else { threeCount++; ok = true; }
		else if (card == 3) if (fourCount >= 4) ok = false; else { fourCount++; ok = true; }
		else if (card == 4) if (fiveCount >= 4) ok = false; else { fiveCount++; ok = true; }
		else if (card == 5) if (sixCount >= 4) ok = false; else { sixCount++; ok = true; }
		else if (card == 6) if (sevenCount >= 4) ok = false; else { sevenCount++; ok = true; }
		else if (card == 7) if (eightCount >= 4) ok = false; else { eightCount++; ok = true; }
		else if (card == 8) if (nineCount >= 4) ok = false; else { nineCount++; ok = true; }
		else if (card == 9) if (tenCount >= 4) ok = false; else { tenCount++; ok = true; }
		else if (card == 10) if (jackCount >= 4) ok = false; else { jackCount++; ok = true; }
		else if (card == 11) if (queenCount >= 4) ok = false; else { queenCount++; ok = true; }
		else if (card == 12) if (kingCount >= 4) ok = false; else { kingCount++; ok = true; }
		return ok;
	}

	public virtual void resetCardcount()
	{
		print("new deck");
		cardCounter = 0;
		aceCount = 0;
		twoCount = 0;
		threeCount = 0;
		fourCount = 0;
		fiveCount = 0;
		sixCount = 0;
		sevenCount = 0;
		eightCount = 0;
		nineCount = 0;
		tenCount = 0;
		jackCount = 0;
		queenCount = 0;
		kingCount = 0;
	}
	
	
	public virtual void Main()
	{
	}
}
