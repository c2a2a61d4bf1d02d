using System;
using UnityEngine;

[Serializable]
public partial class dealer : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && !isPicked)
		{
			isPicked = true;
			selectCard();
		}
		if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
	}

	public virtual void selectCard()
	{
		if (cardCounter > 50) resetCardcount();
		cardPick = UnityEngine.Random.Range(0, 13);
		while (!cardCount(cardPick)) cardPick = UnityEngine.Random.Range(0, 13);
		cardCounter++;
		audio.PlayOneShot(flipSound);
		UnityEngine.Object.Instantiate(prefab, transform.position, Quaternion.identity);
	}

	public virtual bool cardCount(int card)
	{
		bool f = false;
		int g = card;
		if (g == 0) if (aceCount >= 4) f = false; else { aceCount++; f = true; }
		else if (g == 1) if (twoCount >= 4) f = false; else { twoCount++; f = true; }
		else if (g == 2) if (threeCount >= 4) f = false; else { threeCount++; f = true; }
		else if (g == 3) if (fourCount >= 4) f = false; else { fourCount++; f = true; }
		else if (g == 4) if (fiveCount >= 4) f = false; else { fiveCount++; f = true; }
		else if (g == 5) if (sixCount >= 4) f = false; else { sixCount++; f = true; }
		else if (g == 6) if (sevenCount >= 4) f = false; else { sevenCount++; f = true; }
		else if (g == 7) if (eightCount >= 4) f = false; else { eightCount++; f = true; }
		else if (g == 8) if (nineCount >= 4) f = false; else { nineCount++; f = true; }
		else if (g == 9) if (tenCount >= 4) f = false; else { tenCount++; f = true; }
		else if (g == 10) if (jackCount >= 4) f = false; else { jackCount++; f = true; }
		else if (g == 11) if (queenCount >= 4) f = false; else { queenCount++; f = true; }
		else if (g == 12) if (kingCount >= 4) f = false; else { kingCount++; f = true; }
		return f;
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
