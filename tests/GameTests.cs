/*
 * Plays the game frame by frame through Program.Frame and checks the console text that the stub
 * engine writes. Each test starts on the dealer level, with output captured and the static pick
 * flag cleared.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
	StringWriter output = new();

	public GameTests()
	{
		Console.SetOut(output);
		Application.levels = Program.Level;
		dealer.isPicked = false;
		Application.LoadLevel(1);
	}

	[Fact]
	public void TitleWaitsForATouch()
	{
		Application.LoadLevel(0);
		Program.Frame("click");
		Assert.Equal("title", GameObject.live[0].name);
		Program.Frame("escape");
		Assert.True(Application.hasQuit);
		Program.Frame("touch");
		Assert.Equal("dealer", GameObject.live[0].name);
	}

	[Fact]
	public void ClickDealsACardThatShowsItsFace()
	{
		Program.Frame("click");
		Assert.Contains("plays flip", output.ToString());
		Assert.Equal(GameObject.live[0].transform.position, GameObject.live[1].transform.position);
		Program.Frame("");
		Program.Frame("");
		// After two empty frames, the face named by the texture field at index cardPick must have
		// been shown.
		Assert.Contains("shows " + typeof(texture).GetFields()[dealer.cardPick].Name, output.ToString());
	}

	[Fact]
	public void NextClickTakesTheCardAway()
	{
		Program.Frame("click");
		Program.Frame("click");
		Assert.Single(GameObject.live);
		Program.Frame("click");
		Assert.Equal(2, GameObject.live.Count);
	}

	[Fact]
	public void DeckHoldsFourOfARank()
	{
		var table = (dealer)GameObject.live[0].parts[0];
		var dealt = new int[13];
		for (int i = 0; i < 51; i++)
		{
			Program.Frame("click");
			// Each rank may come up at most four times in the first 51 deals.
			Assert.InRange(++dealt[dealer.cardPick], 1, 4);
			Program.Frame("click");
		}
		Program.Frame("click");
		Assert.Contains("new deck", output.ToString());
		Assert.Equal(1, table.cardCounter);
		// Sums only the thirteen rank counters, since cardCounter ends in Counter, not Count.
		Assert.Equal(1, typeof(dealer).GetFields().Where(f => f.Name.EndsWith("Count")).Sum(f => (int)f.GetValue(table)));
	}
}
