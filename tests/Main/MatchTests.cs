// A match point by point, through the host as a player plays it: the swiped serve played out to
// the score, the line judge (bounce, lineTriggered) on serves and rally balls, the score through
// deuce and advantage to games and the match, and a stroke that follows the swipe. Where a ball
// has to come down on a given spot, the test puts it there and lets the game's line judge call it.
using System.IO;
using UnityEngine;
using Xunit;

public class MatchTests : Play
{
	mainScreenController main;

	// An instant intermediate match from the intro menu (it has an umpire); the player serves first.
	void Begin()
	{
		File.WriteAllLines(PlayerPrefs.Path, new[] { "languageSelected=1", "playInstructionsIndex=1", "gamesPerSet=4" });
		Host.Start();
		Host.Run("wait 6");
		main = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
		Host.Run("press rallyButtonHiRes");
		Host.Run("wait 2");
		Host.Run("press instantIntermediateButtonHiRes");
		Host.Run("wait 4");
	}

	string Points()
	{
		return main.scoreBoardText3.guiText.text;
	}

	// The ball has just been struck: a serve, or a rally ball by the player or by the AI.
	void Struck(bool byPlayer, bool serve)
	{
		if (!main.tennisBall1Active)
			main.instanceBall();
		main.serveMode = false;
		main.pointOn = true;
		main.pointEnded = false;
		main.needServeCall = serve;
		main.isPlayerTurn = !byPlayer;
		main.ballBounced = false;
	}

	void Bounce(float x, float z)
	{
		main.tennisBall1Transform.position = new Vector3(x, 0.2f, z);
		main.bounce();
	}

	// A ball in on the loser's half that bounces twice there; then on to the next serve.
	void PointTo(bool player)
	{
		for (int i = 0; i < 20 && main.playerPositionsIndex >= 2 && !main.pointOn; i++)
			Host.Run("wait 0.25");
		Struck(player, false);
		Bounce(player ? 20 : -20, 0);
		Bounce(player ? 25 : -25, 0);
		NextServe();
	}

	// The point's end, and a changeover when one is due, up to the next serve's set-up.
	void NextServe()
	{
		for (int i = 0; i < 80 && !main.serveMode; i++)
			Host.Run("wait 0.25");
	}

	[Fact]
	public void ASwipedServeIsPlayedOutAndScored()
	{
		Begin();
		Assert.True(main.serveMode && main.playerPositionsIndex == 0);
		Assert.Equal("0\n0", Points());
		Host.Run("swipe 480 100 480 400");
		Host.Run("wait 2.7");
		Assert.True(main.pointOn && main.serveIn);
		Assert.Equal(main.playerCharacterTransform.position.z, main.mainCameraTransform.position.z, 0.1f);
		Assert.Contains("Sound: topspinHit", output.ToString());
		NextServe();
		Assert.Contains(Points(), new[] { "15\n0", "0\n15" });
		Assert.Equal("0\n0", main.scoreBoardText2.guiText.text);
		Assert.True(main.serveMode);
	}

	[Fact]
	public void TheLineJudgeCallsFaultsOutsAndSecondBounces()
	{
		Begin();
		Struck(true, true);
		Bounce(20.5f, 5);
		Assert.True(main.serveCalledOut);
		Assert.Equal(2, main.serveIndex);
		Assert.Contains("Sound: FaultCall1", output.ToString());
		NextServe();
		Assert.Equal("0\n0", Points());

		// the second serve lands in the other box: a double fault
		Struck(true, true);
		Bounce(10, -5);
		NextServe();
		Assert.Equal("0\n15", Points());
		Assert.Equal(1, main.serveIndex);

		// a serve that touches the service line is in; the AI's return lands past the baseline
		Struck(true, true);
		main.lineTriggered();
		Bounce(18.8f, -5);
		Assert.True(main.serveIn && main.pointOn);
		Struck(false, false);
		Bounce(-34.5f, 0);
		Assert.Contains("Sound: OutCall", output.ToString());
		NextServe();
		Assert.Equal("15\n15", Points());

		// a serve in that bounces again before the AI reaches it
		Struck(true, true);
		Bounce(10, 5);
		Assert.True(main.pointOn);
		Bounce(25, 8);
		Assert.True(main.ace);
		NextServe();
		Assert.Equal("30\n15", Points());
	}

	[Fact]
	public void DeuceAndAdvantageGoToAGameThenTheServeAndTheEndsChange()
	{
		Begin();
		main.playerScore = 3;
		main.aiScore = 3;
		PointTo(true);
		Assert.Equal("ad\n40", Points());
		PointTo(false);
		Assert.Equal("40\n40", Points());
		PointTo(false);
		Assert.Equal("40\nad", Points());
		PointTo(false);
		Assert.Equal("0\n1", main.scoreBoardText2.guiText.text);
		Assert.Equal("0\n0", Points());
		Assert.False(main.isPlayerServe);
		Assert.Equal("p1  \nCOM-", main.scoreBoardText.guiText.text);
		Assert.Contains("Upgrade today!", output.ToString());
	}

	[Fact]
	public void TheMatchGoesOnAtOneGameAheadAndEndsAtTwo()
	{
		Begin();
		main.playerGameScore = 3;
		main.aiGameScore = 3;
		main.playerScore = 3;
		PointTo(true);
		Assert.Equal("4\n3", main.scoreBoardText2.guiText.text);
		Assert.False(main.gameOver);
		main.playerScore = 3;
		PointTo(true);
		Assert.True(main.gameOver);
		Assert.Contains("Player1 wins match 5 - 3", output.ToString());
	}

	// The ball that clears the net ends the AI's serve, so the AI runs to the return and plays it.
	[Fact]
	public void TheAIRunsToTheReturnOfItsServeAndPlaysIt()
	{
		Begin();
		main.playerScore = 3;
		PointTo(true);
		Assert.False(main.isPlayerServe);
		for (int i = 0; i < 600 && !(main.pointOn && main.isPlayerTurn); i++)
			Engine.Frame();
		Host.Run("wait 0.4");
		Host.Run("swipe 480 100 480 400");
		for (int i = 0; i < 120 && main.isPlayerTurn; i++)
			Engine.Frame();
		Vector3 from = main.simpleAItransform.position;
		for (int i = 0; i < 180 && !main.isPlayerTurn; i++)
			Engine.Frame();
		Assert.True(main.pointOn && main.isPlayerTurn);
		Assert.NotEqual(from, main.simpleAItransform.position);
	}

	[Fact]
	public void AStrokeFollowsTheSwipeAndAShortSwipeMakesNone()
	{
		Begin();
		Vector3 Stroke(string swipe)
		{
			Struck(false, false);
			main.ballBounced = true;
			main.tennisBall1Transform.position = new Vector3(-10, 30, 30);
			Host.Run("wait 0.1");
			Host.Run("swipe " + swipe);
			main.tennisBall1Transform.position = main.playerCharacterTransform.position + new Vector3(1, 3, 0);
			main.tennisBall1.rigidbody.velocity = new Vector3(-20, 0, 0);
			Host.Run("wait 0.3");
			return main.tennisBall1.rigidbody.velocity;
		}
		Vector3 soft = Stroke("480 100 480 180");
		Vector3 hard = Stroke("480 100 700 500");
		Assert.InRange(soft.x, 15, 35);
		Assert.True(hard.x > soft.x + 15);
		Assert.True(soft.z > 0 && hard.z < 0);
		Vector3 none = Stroke("480 100 480 130");
		Assert.True(none.x < 0 && main.isPlayerTurn);
	}
}
