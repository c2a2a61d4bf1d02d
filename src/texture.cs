using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class texture : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.001f);
		int f = dealer.cardPick;
		if (f == 0) renderer.material.mainTexture = ace; else if (f == 1) renderer.material.mainTexture = two; else if (f == 2) renderer.material.mainTexture = three; else if (f == 3) renderer.material.mainTexture = four; else if (f == 4) renderer.material.mainTexture = five; else if (f == 5) renderer.material.mainTexture = six; else if (f == 6) renderer.material.mainTexture = seven; else if (f == 7) renderer.material.mainTexture = eight; else if (f == 8) renderer.material.mainTexture = nine; else if (f == 9) renderer.material.mainTexture = ten; else if (f == 10) renderer.material.mainTexture = jack; else if (f == 11) renderer.material.mainTexture = queen; else if (f == 12) renderer.material.mainTexture = king;
	}

	public virtual void Main()
	{
	}
}
