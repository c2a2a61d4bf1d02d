/*
 * Declares the dealer's shared pick state, its card and per-rank counters, and the thirteen face
 * textures in rank order from ace to king.
 */
using UnityEngine;

public partial class dealer
{
	public static bool isPicked;
	public static int cardPick;
	public int cardCounter, aceCount, twoCount, threeCount, fourCount, fiveCount, sixCount, sevenCount, eightCount, nineCount, tenCount, jackCount, queenCount, kingCount;
	public AudioClip flipSound;
	public GameObject prefab;
}

public partial class texture
{
	public Texture2D ace, two, three, four, five, six, seven, eight, nine, ten, jack, queen, king;
}
