using System;
using System.IO;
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
}
