// Training from the career's training page: each drill from Train Now to its level-up, a failed
// drill with its retry, and the training credits. The game is set to paid by these tests' own
// saved settings (inAppIndex 1), as a purchase would leave it.
using System.Globalization;
using UnityEngine;
using Xunit;

public class TrainingTests : Play
{
	mainScreenController game;

	void Run(params string[] lines)
	{
		foreach (string line in lines)
			Host.Run(line);
	}

	// A begun career on a paid game, at the training page. With the skill at 1 and the sixth tier
	// reached, the skill's second level is the one offered.
	void TrainingPage(int credits, string secondLevelSkill = null, string paidFor = null)
	{
		PlayerPrefs.SetInt("inAppIndex", 1);
		PlayerPrefs.SetInt("languageSelected", 1);
		PlayerPrefs.SetInt("playedCareerYetIndex", 1);
		PlayerPrefs.SetInt("playerRanking", 1000);
		PlayerPrefs.SetInt("gamesPerSet", 4);
		PlayerPrefs.SetInt("trainingCredits", credits);
		if (secondLevelSkill != null)
		{
			PlayerPrefs.SetInt(secondLevelSkill, 1);
			PlayerPrefs.SetInt("tiersIndex", 6);
		}
		if (paidFor != null)
			PlayerPrefs.SetInt(paidFor, 1);
		Host.Start();
		Run("wait 6", "press careerButtonHiRes", "wait 3", "press trainingButtonHiRes");
		game = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
	}

	GameObject Field(string name)
	{
		return (GameObject)typeof(mainScreenController).GetField(name).GetValue(game);
	}

	int Count(string text)
	{
		return output.ToString().Split(text).Length - 1;
	}

	// Where the main camera shows a point of the court, in screen pixels.
	string OnScreen(Vector3 world)
	{
		Camera camera = game.mainCameraAccess;
		Vector4 clip = camera.projectionMatrix * (camera.worldToCameraMatrix * new Vector4(world.x, world.y, world.z, 1));
		float x = (clip.x / clip.w + 1) / 2 * Screen.width, y = (clip.y / clip.w + 1) / 2 * Screen.height;
		return x.ToString(CultureInfo.InvariantCulture) + " " + y.ToString(CultureInfo.InvariantCulture);
	}

	// The struck ball carried through a target's trigger and back onto its own flight: the
	// stand-in's physics cannot aim it there.
	void BallThrough(GameObject target)
	{
		if (!game.tennisBall1Active || !game.tennisBall1)
			return;
		Vector3 from = game.tennisBall1Transform.position;
		game.tennisBall1Transform.position = target.transform.position + new Vector3(0, 1, 0);
		Engine.Frame();
		game.tennisBall1Transform.position = from;
		Engine.Frame();
	}

	// A swipe up the screen that bends to the right, as a topspin stroke is swiped.
	void CurvedSwipe()
	{
		Vector2 at = new Vector2(480, 120);
		Input.touches = new[] { new Touch { position = at, phase = TouchPhase.Began } };
		Engine.Frame();
		foreach (Vector2 step in new[] { new Vector2(0, 60), new Vector2(15, 60), new Vector2(40, 50), new Vector2(60, 30), new Vector2(70, 10) })
		{
			at += step;
			Input.touches = new[] { new Touch { position = at, deltaPosition = step, phase = TouchPhase.Moved } };
			Engine.Frame();
		}
		Input.touches = new[] { new Touch { position = at, phase = TouchPhase.Ended } };
		Engine.Frame();
	}

	// The player's part of each drill, until the level-up.
	void Drill(string skill)
	{
		for (int turn = 0; turn < 60 && Count("Level Up!") == 0; turn++)
		{
			if (skill == "speed")
			{
				// tap the court at the target and run there
				int reached = game.numTargets;
				Run("tap " + OnScreen(Field("speedTarget" + game.currentTarget).transform.position));
				for (int frame = 0; frame < 180 && game.numTargets == reached; frame++)
					Engine.Frame();
			}
			else if (skill == "power")
			{
				// the machine's balls are swung at; the struck pins are knocked up (the stand-in can't)
				Run("swipe 480 150 480 450", "wait 1");
				for (int pin = 1; pin <= 6; pin++)
					if (Field("bowlingPin" + pin))
						Field("bowlingPin" + pin).transform.position += new Vector3(0, 1, 0);
				Run("wait 1.5");
			}
			else if (skill == "serve")
			{
				// toss, serve, and the serve reaches the target shown
				Run("tap 480 320", "wait 1.2", "swipe 480 150 480 450");
				BallThrough(Field("serveTarget" + game.currentTarget));
				Run("wait 5");
			}
			else if (skill == "accuracy")
			{
				// the opponent's ball is met on its line and swung at (the run target, taken from the ball's
				// flight a frame after the stroke, is left at the net when the stand-in's physics skips that frame)
				for (int frame = 0; frame < 300 && !(game.isPlayerTurn && game.tennisBall1Active && game.tennisBall1Transform.position.x < -8); frame++)
					Engine.Frame();
				Vector3 ball = game.tennisBall1Transform.position, flight = game.tennisBall1.rigidbody.velocity;
				game.tapPlaneTransform.position = new Vector3(-28.5f, 0.5f, ball.z + flight.z * (-30 - ball.x) / flight.x);
				game.playerCharacterTransform.position = game.tapPlaneTransform.position - new Vector3(1.5f, 0.4f, 0);
				Run("swipe 480 150 480 450");
				for (int frame = 0; frame < 120 && game.isPlayerTurn; frame++)
					Engine.Frame();
			}
			else
			{
				// topspin swings at the machine's balls until one is struck, which reaches the target shown
				for (int frame = 0; frame < 300 && game.wasTopspinHit; frame++)
					Engine.Frame();
				for (int swing = 0; swing < 40 && !game.wasTopspinHit; swing++)
				{
					CurvedSwipe();
					Run("wait 0.3");
				}
				BallThrough(Field(game.toggleTargets ? "serveTarget2" : "serveTarget1"));
				Run("wait 0.5");
			}
		}
	}

	[Theory]
	[InlineData("speed", "playerSpeedSkill", 1, 1)]
	[InlineData("speed", "playerSpeedSkill", 2, 2)]
	[InlineData("power", "playerPowerSkill", 1, 11)]
	[InlineData("power", "playerPowerSkill", 2, 12)]
	[InlineData("serve", "playerServeSkill", 1, 21)]
	[InlineData("serve", "playerServeSkill", 2, 22)]
	[InlineData("topspin", "playerSpinSkill", 1, 31)]
	[InlineData("topspin", "playerSpinSkill", 2, 32)]
	public void EachDrillRunsFromTrainNowToItsLevelUp(string skill, string skillKey, int level, int trainingIndex)
	{
		TrainingPage(1, level == 2 ? skillKey : null);
		Run("press " + skill + "TrainingHiRes", "press trainButtonHiRes", "wait 10");
		Assert.Equal(trainingIndex, game.trainingIndex);
		Assert.Equal(0, PlayerPrefs.GetInt("trainingCredits", 0));
		Assert.Equal(level, PlayerPrefs.GetInt(skill + "TrainingPaidFor", 0));
		Drill(skill);
		Run("wait 5");
		Assert.Equal(1, Count("Level Up!"));
		Assert.Equal(level, PlayerPrefs.GetInt(skillKey, 0));
		Assert.Equal(2, Count("Select a skill then tap 'Train' below."));
	}

	// The accuracy drills' hits come from a rally with the opponent, counted by the game to the level-up.
	[Theory]
	[InlineData(1, 41, "Keep the ball in play for 15 hits.")]
	[InlineData(2, 42, "Keep the ball in play for 21 hits.")]
	public void TheAccuracyDrillsRunFromTrainNowToTheirLevelUp(int level, int trainingIndex, string task)
	{
		TrainingPage(1, level == 2 ? "playerAccuracySkill" : null);
		Run("press accuracyTrainingHiRes", "press trainButtonHiRes", "wait 9");
		Assert.Equal(trainingIndex, game.trainingIndex);
		Assert.Equal(level, PlayerPrefs.GetInt("accuracyTrainingPaidFor", 0));
		Assert.Equal(1, Count(task));
		Assert.Equal(1, Count("GO!"));
		Drill("accuracy");
		Run("wait 5");
		Assert.Equal(1, Count("Level Up!"));
		Assert.Equal(level, PlayerPrefs.GetInt("playerAccuracySkill", 0));
	}

	[Fact]
	public void AFailedDrillIsTriedAgainForNoCreditOrLeft()
	{
		TrainingPage(1);
		Run("press speedTrainingHiRes", "press trainButtonHiRes", "wait 25");
		Assert.True(game.trainingYesButtonHiRes.active && game.trainingNoButtonHiRes.active);
		Run("press trainingYesButtonHiRes", "wait 10");
		Assert.Equal(2, Count("[messageToUser] GO!"));
		Assert.Equal(1, game.trainingIndex);
		Assert.Equal(0, PlayerPrefs.GetInt("trainingCredits", 0));
		Run("wait 20", "press trainingNoButtonHiRes", "wait 4");
		Assert.Equal(2, Count("Select a skill then tap 'Train' below."));
		Assert.Equal(0, PlayerPrefs.GetInt("playerSpeedSkill", 0));
	}

	// In Japanese the topspin hint is a sprite: a target reached without topspin shows one, a second
	// such hit replaces it, and the drill's end, by time or by leaving it, takes it away.
	[Theory]
	[InlineData(31, "wait 40")]
	[InlineData(32, "wait 40")]
	[InlineData(31, "press optionsSpriteHiRes;wait 1;press exitButtonHiRes;wait 5")]
	public void TheTopspinHintGoesWhenTheDrillEnds(int trainingIndex, string end)
	{
		PlayerPrefs.SetInt("languageIndex", 1);
		TrainingPage(1, trainingIndex == 32 ? "playerSpinSkill" : null);
		Run("press topspinTrainingHiRes", "press trainButtonHiRes", "wait 10", "swipe 480 150 480 450");
		Assert.Equal(trainingIndex, game.trainingIndex);
		BallThrough(Field("serveTarget1"));
		GameObject first = Field("useTopspinText");
		Run("wait 0.5", "swipe 480 150 480 450");
		BallThrough(Field("serveTarget1"));
		Assert.False(first);
		Assert.True(Field("useTopspinText"));
		Run(end.Split(';'));
		Assert.False(Field("useTopspinText"));
	}

	// A drill already paid for at this level is repeated for nothing; one not paid for needs a credit.
	[Theory]
	[InlineData("speedTrainingPaidFor", true)]
	[InlineData(null, false)]
	public void WithoutCreditsOnlyAPaidDrillStarts(string paidFor, bool starts)
	{
		TrainingPage(0, null, paidFor);
		Run("press speedTrainingHiRes", "press trainButtonHiRes", "wait 10");
		Assert.Equal(starts, game.trainingIndex == 1);
		Assert.Equal(starts ? 0 : 1, Count("Alert: Training Credits"));
		Assert.Equal(0, PlayerPrefs.GetInt("trainingCredits", 0));
	}
}
