// Line-call challenges, the banner ad and the pro shop, pressed through the host as a player
// presses them. A close ball is flown by the test frame by frame, with the calls the court's
// triggers make (net crossed, line touched, bounces): the game records its path and calls it, and
// the challenge's replay of that path gives the verdict.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ChallengeTests : Play
{
	mainScreenController main;

	void Begin(params string[] prefs)
	{
		File.WriteAllLines(PlayerPrefs.Path, new[] { "languageSelected=1", "playInstructionsIndex=1" }.Concat(prefs));
		Host.Start();
		Host.Run("wait 6");
		main = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
	}

	void Match()
	{
		Host.Run("press rallyButtonHiRes");
		Host.Run("wait 2");
		Host.Run("press instantBeginnerButtonHiRes");
		Host.Run("wait 6");
	}

	// The AI's shot lands on the player's side at x, touching the baseline or not, and bounces
	// again before the player gets to it.
	void AiShotPastThePlayer(float x, bool touchesLine)
	{
		GameObject ball = new GameObject("ball");
		ball.AddComponent<Rigidbody>().isKinematic = true;
		ball.AddComponent<TrailRenderer>();
		main.tennisBall1 = ball;
		main.tennisBall1Transform = ball.transform;
		main.tennisBall1Active = true;
		main.serveMode = main.needServeCall = false;
		main.isPlayerTurn = main.pointOn = true;
		main.netClearance();
		for (int i = 20; i >= 0; i--)
		{
			ball.transform.position = new Vector3(x * (1 - i / 40f), 0.16f + i * 0.12f, 3);
			Engine.Frame();
		}
		if (touchesLine)
			main.lineTriggered();
		main.bounce();
		for (int i = 1; i <= 16; i++)
		{
			ball.transform.position = new Vector3(x - i * 0.4f, 0.16f + i * 0.1f, 3);
			Engine.Frame();
		}
		main.bounce();
		Host.Run("wait 1");
	}

	// Challenges the call and returns what the replay shows.
	string Challenge()
	{
		int start = output.ToString().Length;
		Host.Run("press cameraSpriteHiRes");
		Host.Run("press challengeYesHiRes");
		Host.Run("wait 8");
		return output.ToString().Substring(start);
	}

	string LastAd()
	{
		return output.ToString().Split('\n').LastOrDefault(line => line.StartsWith("Ad:"));
	}

	string Score()
	{
		return main.scoreBoardText3.guiText.text;
	}

	[Fact]
	public void AnOutBallCalledInIsOverturnedAndThePointGoesToThePlayer()
	{
		Begin("playerChallenges=3");
		Match();
		AiShotPastThePlayer(-34.0f, true);
		Assert.Equal(1, main.aiScore);
		string replay = Challenge();
		Assert.Contains("[debugOnScreen] Player wins challenge.", replay);
		Assert.True(GameObject.Find("ballIsOutHiRes"));
		Host.Run("tap 480 320");
		Host.Run("wait 2");
		Assert.False(GameObject.Find("ballIsOutHiRes"));
		Assert.Equal("15\n0", Score());
		Assert.Contains("[debugOnScreen] Player has 3 challenges remaining.", output.ToString());
	}

	// Overturning the call that gave the AI the match brings its match point back.
	[Fact]
	public void AnOverturnedMatchBallGivesTheAIsMatchPointBack()
	{
		Begin("playerChallenges=3");
		Match();
		main.aiGameScore = main.aiGameScoreLast = 3;
		main.playerGameScore = main.playerGameScoreLast = 2;
		main.aiScore = main.aiScoreLast = 3;
		main.playerScore = main.playerScoreLast = 1;
		AiShotPastThePlayer(-34.0f, true);
		Assert.Contains("[debugOnScreen] Player wins challenge.", Challenge());
		Assert.Equal("30\n40", Score());
		Assert.DoesNotContain("Exception", output.ToString());
	}

	[Fact]
	public void AGoodCallStandsAndCostsAChallenge()
	{
		Begin("playerChallenges=3");
		Match();
		AiShotPastThePlayer(-33.0f, false);
		string replay = Challenge();
		Assert.Contains("[debugOnScreen] Player loses challenge.", replay);
		Assert.True(GameObject.Find("ballIsInHiRes"));
		Host.Run("tap 480 320");
		Host.Run("wait 2");
		Assert.Equal("0\n15", Score());
		Assert.Contains("[debugOnScreen] Player has 2 challenges remaining.", output.ToString());
	}

	[Fact]
	public void WithNoChallengeLeftTheCameraIsNotOffered()
	{
		Begin("playerChallenges=0");
		Match();
		AiShotPastThePlayer(-34.0f, true);
		Assert.False(GameObject.Find("cameraSpriteHiRes"));
		Host.Run("press cameraSpriteHiRes");
		Assert.Contains("No button cameraSpriteHiRes is shown.", output.ToString());
		Assert.Equal(1, main.aiScore);
	}

	[Fact]
	public void TheBannerShowsInTheMenusAndHidesInAMatchOnlyWhileAdsAreEnabled()
	{
		Begin();
		Assert.Equal("Ad: banner shown", LastAd());
		Match();
		Assert.Equal("Ad: banner hidden", LastAd());

		// as a purchase leaves the saved game
		output.GetStringBuilder().Clear();
		Begin("adsEnabledIndex=1", "inAppIndex=1");
		Match();
		Assert.DoesNotContain("Ad:", output.ToString());
	}

	[Fact]
	public void TheUnpaidStoreRefusesBuyAndRestoreAndTheLevelScreenAndPauseMenuLeadToTheShopToo()
	{
		Begin();
		Host.Run("press proShopButton");
		Host.Run("wait 2");
		Host.Run("press buyNowButton");
		Host.Run("press restorePurchasesButton");
		Assert.Contains("[textBoxText] Cancelling\nPurchase...", output.ToString());
		Assert.Contains("[textBoxText] Restore\nfailed\nto\ncomplete.", output.ToString());
		Assert.False(main.fullGameUnlocked);
		Assert.Equal(0, PlayerPrefs.GetInt("inAppIndex", 0));
		Host.Run("press goBackSpriteHiRes");
		Host.Run("wait 2");
		Assert.True(main.isIntro);
		Assert.False(GameObject.Find("careerButtonHiRes"));
		Host.Run("press rallyButtonHiRes");
		Host.Run("wait 2");
		Host.Run("press proShopButton");
		Host.Run("wait 2");
		Assert.True(GameObject.Find("buyNowButton"));
		Host.Run("press goBackSpriteHiRes");
		Host.Run("wait 2");

		Match();
		Host.Run("press optionsSpriteHiRes");
		Host.Run("press proShopButton");
		Host.Run("wait 2");
		Assert.True(GameObject.Find("buyNowButton"));
		Assert.False(main.isTestRally);
		Assert.Equal(1, Time.timeScale);
	}
}
