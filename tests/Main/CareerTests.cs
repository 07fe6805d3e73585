// Instant play with its replay question, and the career behind the purchase check: the draw,
// the rounds of a tournament, ranking, training credits and the saved game, pressed through the
// host as a player presses them. Matches are one game long (gamesPerSet=1 in the saved game) and
// each point is ended the way the game ends a ball that leaves the court: the game's own scoring
// then decides the match.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test writes the saved-game file, starts the host, and then drives the menus by button name
/// as a player would.
/// </summary>
public class CareerTests : Play
{
	mainScreenController main;

	void Begin(params string[] prefs)
	{
		// languageSelected=1 skips the language screen that a first start shows, and
		// playInstructionsIndex=1 skips the teaching that opens a first match. A test's own keys
		// are appended after these three.
		File.WriteAllLines(PlayerPrefs.Path, new[] { "languageSelected=1", "playInstructionsIndex=1", "gamesPerSet=1" }.Concat(prefs));
		Host.Start();
		Host.Run("wait 6");
		main = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
	}

	static bool Shown(string name)
	{
		return GameObject.Find(name) != null;
	}

	void PlayOut(bool playerWins)
	{
		// A one-game match needs at least four points, so twenty leaves room for deuces. If the
		// game is not over by then, the assertion below fails instead of the loop running on.
		for (int point = 0; point < 20 && !main.gameOver; point++)
		{
			Host.Run("wait 5");
			GameObject ball = new GameObject("ball");
			ball.AddComponent<Rigidbody>();
			ball.transform.position = new Vector3(500, 0, 0);
			main.tennisBall1 = ball;
			main.tennisBall1Transform = ball.transform;
			main.tennisBall1Active = true;
			// The bounce's sign picks the side. +10 is on the AI's half, so the point goes to the
			// player; -10 is on the player's half, so it goes to the AI. The ball itself sits at
			// x=500, outside the court.
			main.ballBouncePosition = new Vector3(playerWins ? 10 : -10, 0, 0);
			main.pointOn = true;
			Host.Run("wait 1.2");
		}
		Assert.True(main.gameOver);
		// Eight seconds let the end-of-match screen come up before the caller checks it: the
		// replay question in an instant match, the career page in a tournament.
		Host.Run("wait 8");
	}

	[Fact]
	public void RallyPlaysALevelThenYesReplaysItAndNoGoesBackToTheIntro()
	{
		// The saved career round is set to 2 only so the last assertion can show that the instant
		// match left it alone.
		Begin("tournamentRound=2");
		Host.Run("press rallyButtonHiRes");
		Host.Run("wait 2");
		Host.Run("press instantIntermediateButtonHiRes");
		Host.Run("wait 3");
		Assert.True(main.isTestRally && main.levelLaunched);
		// The intermediate instant match runs as tournament 102 with an opponent index from 101 to
		// 110, apart from the 1 to 10 that the career draw uses.
		Assert.Equal(102, main.tournamentIndex);
		Assert.InRange(main.aiIndex, 101, 110);
		Assert.False(string.IsNullOrEmpty(main.aiName));
		PlayOut(true);
		Assert.True(Shown("wouldLikeSpriteHiRes") && Shown("replayMatchNoButtonHiRes"));
		Host.Run("press replayMatchYesButtonHiRes");
		Host.Run("wait 3");
		Assert.True(main.isTestRally && main.levelLaunched && !main.gameOver);
		Assert.Equal(102, main.tournamentIndex);
		Assert.Equal(0, main.playerGameScore + main.aiGameScore);
		Assert.False(Shown("replayMatchYesButtonHiRes"));
		PlayOut(false);
		Host.Run("press replayMatchNoButtonHiRes");
		Host.Run("wait 3");
		Assert.True(main.isIntro && Shown("rallyButtonHiRes"));
		// The career's own round is back, not the instant match's.
		Assert.Equal(2, main.tournamentRound);
	}

	[Fact]
	public void WithoutThePurchaseTheCareerButtonIsHiddenAndPressingItDoesNothing()
	{
		Begin();
		Assert.True(Shown("rallyButtonHiRes"));
		Host.Run("press careerButtonHiRes");
		Host.Run("wait 3");
		// The host refuses a press on a button that is not shown and writes this line to the
		// output instead.
		Assert.Contains("No button careerButtonHiRes is shown.", output.ToString());
		Assert.True(main.isIntro);
		Assert.False(main.isCareer);
	}

	[Fact]
	public void AWonTournamentRanksUpGivesACreditAndIsReadBackAtTheNextStart()
	{
		Begin("inAppIndex=1", "playedCareerYetIndex=1", "playerRanking=1000", "trainingCredits=2", "playerSpeedSkill=2");
		Host.Run("press careerButtonHiRes");
		Host.Run("wait 4");
		Assert.Equal("Current Rank: ", main.messageToUser.guiText.text);
		Assert.Equal("Next Tournament:\n    US Futures 1", main.textBoxText.guiText.text);
		string[] rounds = { "Round 1", "Semifinal", "Final" };
		for (int round = 1; round <= 3; round++)
		{
			Host.Run("press competeButtonHiRes");
			Host.Run("wait 2");
			Assert.NotNull(main.tournamentDrawSprite);
			Assert.NotNull(main.position2);
			Assert.Equal("US Futures 1, " + rounds[round - 1], main.messageToUser.guiText.text);
			// Each round's opponent comes from a different slot of the draw: the first round's,
			// the semifinal's or the final's second slot.
			int opponent = round == 1 ? main.drawSlot2AI : round == 2 ? main.semifinalSlot2AI : main.finalSlot2AI;
			Assert.InRange(opponent, 1, 10);
			Host.Run("press playMatchButtonHiRes");
			Host.Run("wait 3");
			Assert.Equal(opponent, main.aiIndex);
			PlayOut(true);
			Assert.True(main.isCareer);
		}
		Assert.True(main.playerWinsTournament);
		// Winning the tournament from rank 1000 moves the player to a rank between 251 and 280 and
		// adds one credit to the two saved.
		Assert.InRange(main.playerRanking, 251, 280);
		Assert.Equal(3, main.trainingCredits);
		Assert.Equal(0, main.isTournamentGoingIndex);
		Assert.Equal("Canada Challenger", main.tournamentNameText);
		int ranking = main.playerRanking;

		// This second start does not rewrite the file, so it reads back what the game saved
		// itself.
		Host.Start();
		Host.Run("wait 6");
		main = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
		Assert.Equal(ranking, main.playerRanking);
		Assert.Equal(1, main.lastTournamentIndex);
		Host.Run("press careerButtonHiRes");
		Host.Run("wait 4");
		Assert.Equal("Next Tournament:\n    Canada Challenger", main.textBoxText.guiText.text);
		Host.Run("press trainingButtonHiRes");
		Host.Run("wait 1");
		// Speed skill 2 shows two level badges; the other skills, at 0, none.
		Assert.Equal(2, Engine.Objects().Count(o => o.name.StartsWith("skillLevelSprite")));
		Assert.StartsWith("skillLevelSprite", main.speedSkillSprite2.name);
	}

	[Fact]
	public void ALostMatchRanksDownAndEndsTheTournament()
	{
		Begin("inAppIndex=1", "playedCareerYetIndex=1", "playerRanking=500");
		Host.Run("press careerButtonHiRes");
		Host.Run("wait 4");
		Host.Run("press competeButtonHiRes");
		Host.Run("wait 2");
		Host.Run("press playMatchButtonHiRes");
		Host.Run("wait 3");
		PlayOut(false);
		Assert.True(main.isCareer);
		// Losing from rank 500 puts the player back at 1000 and clears the tournament in progress
		// and its round.
		Assert.Equal(1000, main.playerRanking);
		Assert.Equal(0, main.isTournamentGoingIndex);
		Assert.Equal(0, main.tournamentRound);
	}
}
