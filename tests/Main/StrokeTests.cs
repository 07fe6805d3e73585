// The strokes around a return: the AI's swing and follow-through hold it where it struck the ball,
// and only once they are over does it move back toward the middle.
using System.IO;
using UnityEngine;
using Xunit;

public class StrokeTests : Play
{
	[Fact]
	public void TheAIMovesBackOnlyOnceItsStrokeIsOver()
	{
		File.WriteAllLines(PlayerPrefs.Path, new[] { "languageSelected=1", "playInstructionsIndex=1", "gamesPerSet=4" });
		Host.Start();
		Host.Run("wait 6");
		mainScreenController main = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
		Host.Run("press rallyButtonHiRes");
		Host.Run("wait 2");
		Host.Run("press instantIntermediateButtonHiRes");
		Host.Run("wait 4");
		Host.Run("swipe 480 100 480 400");
		for (int i = 0; i < 300 && !(main.pointOn && main.isPlayerTurn); i++)
			Engine.Run(0.02f);
		Assert.True(main.pointOn && main.isPlayerTurn && !main.aiRacquetPrepped);
		Vector3 struck = main.simpleAItransform.position;
		Engine.Run(0.2f);
		Assert.False(main.aiStrokeComplete);
		Assert.Equal(struck, main.simpleAItransform.position);
		for (int i = 0; i < 100 && !main.aiStrokeComplete; i++)
			Engine.Run(0.02f);
		Engine.Run(0.1f);
		Assert.True(main.aiStrokeComplete);
		Assert.True(Mathf.Abs(main.simpleAItransform.position.z) < Mathf.Abs(struck.z));
	}
}
