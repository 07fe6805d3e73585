/*
 * Resets the match for each new point and drives the automatic serve. Each of the four setup
 * coroutines clears the per-point flags, places both characters, racquets and landing markers,
 * turns them to face each other, restarts idle and run-prep animations, refreshes the score and
 * shows the control buttons for controlsIndex. They differ mainly in playerPositionsIndex (0 and 1
 * when the player serves from deuce or ad, 2 and 3 when the AI serves) and in the court positions.
 * autoServe reads that index to pick the server, aim target and toss, slows the serve animation
 * after 0.75 s for the wind-up, and after a further 0.95 s calls serveAI, which acts only for
 * indexes 2 and 3. A setup coroutine must run before autoServe so that the index and the tossed
 * flag are current.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	// player serves from the ad position
	public IEnumerator intializePlayerServeAd()
	{
		// Everything before the test-mode wait runs in the frame the coroutine is started, so the
		// point is fully reset at once; only the automatic serve and, in that mode, hideAd are
		// delayed.
		topspinOverride = false;
		resettingCamera = true;
		renderLineEnabled = false;
		// hideLine and stopPowerMeter run as their own coroutines, so they may still be running
		// after this method moves on.
		StartCoroutine(hideLine());
		stopRunning = false;
		ace = false;
		smashIt = false;
		playerRacquet.renderer.enabled = true;
		aiRacquet.renderer.enabled = true;
		needAutoTap = false;
		sendToMidCourt = false;
		StartCoroutine(stopPowerMeter());
		faceOpponent = false;
		assistedRun = false;
		aiReacting = false;
		aiGetintoNet = true;
		foostepsAudioAI.audio.Stop();
		foostepsAudio.audio.Stop();
		fadeApplauseEnabled = false;
		aiIdleAnimation = false;
		// numHits restarts at zero each point; the applause enumerator compares it with 7 and 15
		// to choose which crowd sounds to play.
		numHits = 0;
		aiDontReact = true;
		playerDontReact = true;
		playerLostPoint = false;
		playerIdleAnimation = false;
		playerOverhead = false;
		destroyBallTimer = 0;
		startDestroyBallTimer = false;
		forceDestroyBall = false;
		serveCalledOut = false;
		serveIn = false;
		needServeCall = true;
		playerLostPoint = false;
		doubleCheckedStroke = false;
		doubleCheckedStrokeAI = false;
		aiDidntReach = false;
		aiMovementOverride = false;
		aiStretched = false;
		playerDidntReach = false;
		playerMovementOverride = false;
		playerStretched = false;
		aiHaveStrategy = false;
		is2Fingers = false;
		isSlice = false;
		isLob = false;
		isDropshot = false;
		isSliceAI = false;
		isTopspinAI = false;
		isLobAI = false;
		isDropshotAI = false;
		// Index 1 makes autoServe treat the player as server aiming at oppIndex3Transform; serveAI
		// ignores it, acting only for 2 and 3.
		playerPositionsIndex = 1;
		windingUp = false;
		netCord = false;
		netHit = false;
		served = false;
		animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);

		// the receiving AI takes a random spot around its baseline
		if (Random.value < 0.25f)
			simpleAItransform.position = new Vector3(34 + Random.value * 4, 0.1f, -9 + Random.value * 3);
		else if (Random.value < 0.5f)
			simpleAItransform.position = new Vector3(34 - Random.value * 4, 0.1f, -9 + Random.value * 3);
		else if (Random.value < 0.75f)
			simpleAItransform.position = new Vector3(34 + Random.value * 4, 0.1f, -9 - Random.value * 3);
		else
			simpleAItransform.position = new Vector3(34 - Random.value * 4, 0.1f, -9 - Random.value * 3);

		// The AI spot chosen above draws a fresh Random.value for each test, so the four quadrants
		// come up about 25%, 37.5%, 28% and 9% of the time; x always lands within 30 to 38 and z
		// within -12 to -6. The player's x is fixed at -34.6, and only z comes from
		// playerAdPositionZ, with the tap plane at the same spot but 0.5 high.
		playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, playerAdPositionZ.z);
		tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, playerAdPositionZ.z);
		serveMode = true;

		// localEulerAngles hands back a copy, so the yaw is edited on a local and written back;
		// yaw 90 points the player along +x and 270 points the AI along -x, toward each other.
		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		playerAngles.y = 90;
		playerCharacterTransform.localEulerAngles = playerAngles;

		Vector3 aiAngles = simpleAItransform.localEulerAngles;
		aiAngles.y = 270;
		simpleAItransform.localEulerAngles = aiAngles;

		tossed = false;
		aiReturning = true;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
		playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
		aiRacquetTransform.localPosition = new Vector3(0.194f, -0.191f, 0.07f);
		// Both distances start at 1000, well beyond the roughly 69-unit gap between the two
		// baselines used here, so neither side starts the point holding a small leftover distance
		// from the last rally.
		aiDistanceFromBall = 1000;
		playerDistanceFromBall = 1000;
		aiMovementIndex = 0;
		aiIdleAfterStroke();
		// Animations are stopped outright only when aiRacquetPrepped was set; otherwise runPrep
		// just cross-fades in over 0.7 s, stopping only its own layer.
		if (aiRacquetPrepped)
			animationTargetAI.Stop();
		aiRacquetPrepped = false;
		aiWalk.layer = 0;
		aiStrutWalk.layer = 0;
		animationTargetAI.CrossFade("runPrep", 0.7f, PlayMode.StopSameLayer);
		countQueues++;
		aiRunPrep.speed = 0.885f;
		resetAIstrokes();
		resetPlayerStrokes();
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		// Each landing marker and coarse move target is put 0.5 above its own character, so
		// neither character has anywhere new to run when the point starts.
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
		aiCoarseMoveTarget = ballLandingTransform.position;
		displayScore();
		matchLaunch = false;
		isLet = false;
		hitNetWinner = false;

		// controlsIndex 0 shows the flat-shot button and recentres the d-pad vector; 1 and 2 show
		// the left and right move buttons, which the AI-serve setups hide instead.
		if (controlsIndex == 0)
		{
			flatShotButton.SetActiveRecursively(true);
			preventDpad = false;
			dPadDirVector = Vector2.zero;
		}
		if (controlsIndex == 1 || controlsIndex == 2)
		{
			moveRightButtonHiRes.SetActiveRecursively(true);
			moveLeftButtonHiRes.SetActiveRecursively(true);
		}

		// Only the AI-versus-AI test serves automatically from a player-serve position; the yield
		// also holds back hideAd by 1.5 s in that mode.
		if (isTestAIvsAI)
		{
			yield return new WaitForSeconds(1.5f);
			StartCoroutine(autoServe());
		}

		if (!changingSides)
			hideAd();
	}

	// AI serves, player receives on the near side
	public IEnumerator intializeAIserveDuece()
	{
		// Same reset as the player-serve setups, but the AI serves (index 2) and the player
		// receives at z -8.6 while the AI stands at z 2.6; the topspin button is shown only for
		// controlsIndex 2.
		topspinOverride = false;
		if (controlsIndex == 2)
			topspinShotButton.SetActiveRecursively(true);
		resettingCamera = true;
		renderLineEnabled = false;
		StartCoroutine(hideLine());
		stopRunning = false;
		ace = false;
		smashIt = false;
		playerRacquet.renderer.enabled = true;
		aiRacquet.renderer.enabled = true;
		needAutoTap = false;
		sendToMidCourt = false;
		StartCoroutine(stopPowerMeter());
		faceOpponent = false;
		assistedRun = false;
		aiReacting = false;
		aiGetintoNet = true;
		foostepsAudioAI.audio.Stop();
		foostepsAudio.audio.Stop();
		fadeApplauseEnabled = false;
		aiIdleAnimation = false;
		numHits = 0;
		aiDontReact = true;
		playerDontReact = true;
		playerLostPoint = false;
		playerIdleAnimation = false;
		playerOverhead = false;
		destroyBallTimer = 0;
		startDestroyBallTimer = false;
		forceDestroyBall = false;
		serveCalledOut = false;
		serveIn = false;
		needServeCall = true;
		playerLostPoint = false;
		doubleCheckedStroke = false;
		doubleCheckedStrokeAI = false;
		aiDidntReach = false;
		aiMovementOverride = false;
		aiStretched = false;
		playerDidntReach = false;
		playerMovementOverride = false;
		playerStretched = false;
		aiHaveStrategy = false;
		is2Fingers = false;
		pointEnded = false;
		// Index 2 makes autoServe aim the AI's serve at playerIndex1Transform and start
		// aiStrategy, and lets serveAI act.
		playerPositionsIndex = 2;
		isPlayerTurn = false;
		windingUp = false;
		netCord = false;
		netHit = false;
		// AIserved stays false until serveAI sets it after the toss and wind-up.
		AIserved = false;
		animationTargetAI.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
		simpleAItransform.position = new Vector3(34.6f, 0.1f, 2.6f);
		playerCharacterTransform.position = new Vector3(-34f, 0.1f, -8.6f);
		tapPlaneTransform.position = new Vector3(-33.5f, 0.1f, -8.6f);
		playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
		serveMode = true;

		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		playerAngles.y = 90;
		playerCharacterTransform.localEulerAngles = playerAngles;

		Vector3 aiAngles = simpleAItransform.localEulerAngles;
		aiAngles.y = 270;
		simpleAItransform.localEulerAngles = aiAngles;

		tossed = false;
		// playerReturning marks the player as receiver here, where the player-serve setups set
		// aiReturning instead.
		playerReturning = true;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		moveRightButtonHiRes.SetActiveRecursively(false);
		moveLeftButtonHiRes.SetActiveRecursively(false);
		aiDistanceFromBall = 1000;
		playerDistanceFromBall = 1000;
		playerMovementIndex = 0;
		playerIdleAfterStroke();
		// When the player's racquet was prepped, its strokes are reset and its animations stopped
		// before runPrep; resetPlayerStrokes also runs again below in every case.
		if (racquetPrepped)
		{
			resetPlayerStrokes();
			animationTarget.Stop();
		}
		aiRacquetPrepped = false;
		racquetPrepped = false;
		playerWalk.layer = 0;
		animationTarget.CrossFade("runPrep", 0.7f, PlayMode.StopSameLayer);
		countQueues++;
		// The receiving player's run-prep plays at 1.11, while the receiving AI's plays at 0.885
		// in the player-serve setups.
		playerRunPrep.speed = 1.11f;
		resetAIstrokes();
		resetPlayerStrokes();
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		courtTapLocation = playerCharacterTransform.position;
		playerRacquetTransform.localEulerAngles = new Vector3(10, 171.4f, 86.44f);
		displayScore();
		matchLaunch = false;
		isLet = false;
		hitNetWinner = false;
		aiRacquetTransform.localPosition = new Vector3(0.194f, -0.191f, 0.07f);

		// Both AI test modes start autoServe here after 1.5 s; otherwise this coroutine never
		// calls it.
		if (isTestAIvsAI || isTestRally)
		{
			yield return new WaitForSeconds(1.5f);
			StartCoroutine(autoServe());
		}

		// Unlike the player-serve setups, the flat-shot button is restored after the test-mode
		// wait, so in those modes it appears 1.5 s late.
		if (controlsIndex == 0)
		{
			flatShotButton.SetActiveRecursively(true);
			preventDpad = false;
			dPadDirVector = Vector2.zero;
		}
		if (!changingSides)
			hideAd();
	}

	// AI serves, player receives on the far side
	public IEnumerator intializeAIserveAd()
	{
		// Mirror of the deuce AI-serve setup: index 3, the AI at z -2.6 and the player receiving
		// at z 8.6, with the same flags, animations and timings.
		topspinOverride = false;
		if (controlsIndex == 2)
			topspinShotButton.SetActiveRecursively(true);
		resettingCamera = true;
		renderLineEnabled = false;
		StartCoroutine(hideLine());
		stopRunning = false;
		ace = false;
		smashIt = false;
		playerRacquet.renderer.enabled = true;
		aiRacquet.renderer.enabled = true;
		needAutoTap = false;
		sendToMidCourt = false;
		StartCoroutine(stopPowerMeter());
		faceOpponent = false;
		assistedRun = false;
		aiReacting = false;
		aiGetintoNet = true;
		foostepsAudioAI.audio.Stop();
		foostepsAudio.audio.Stop();
		fadeApplauseEnabled = false;
		aiIdleAnimation = false;
		numHits = 0;
		aiDontReact = true;
		playerDontReact = true;
		playerLostPoint = false;
		playerIdleAnimation = false;
		playerOverhead = false;
		destroyBallTimer = 0;
		startDestroyBallTimer = false;
		forceDestroyBall = false;
		serveCalledOut = false;
		serveIn = false;
		needServeCall = true;
		playerLostPoint = false;
		doubleCheckedStroke = false;
		doubleCheckedStrokeAI = false;
		aiDidntReach = false;
		aiMovementOverride = false;
		aiStretched = false;
		playerDidntReach = false;
		playerMovementOverride = false;
		playerStretched = false;
		aiHaveStrategy = false;
		is2Fingers = false;
		pointEnded = false;
		// Index 3 makes autoServe aim at playerIndex3Transform.
		playerPositionsIndex = 3;
		isPlayerTurn = false;
		windingUp = false;
		netCord = false;
		netHit = false;
		AIserved = false;
		animationTargetAI.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
		simpleAItransform.position = new Vector3(34.6f, 0.1f, -2.6f);
		playerCharacterTransform.position = new Vector3(-34f, 0.1f, 8.6f);
		tapPlaneTransform.position = new Vector3(-33.5f, 0.1f, 8.6f);
		playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
		serveMode = true;

		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		playerAngles.y = 90;
		playerCharacterTransform.localEulerAngles = playerAngles;

		Vector3 aiAngles = simpleAItransform.localEulerAngles;
		aiAngles.y = 270;
		simpleAItransform.localEulerAngles = aiAngles;

		tossed = false;
		playerReturning = true;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		moveRightButtonHiRes.SetActiveRecursively(false);
		moveLeftButtonHiRes.SetActiveRecursively(false);
		aiDistanceFromBall = 1000;
		playerDistanceFromBall = 1000;
		playerMovementIndex = 0;
		playerIdleAfterStroke();
		if (racquetPrepped)
		{
			resetPlayerStrokes();
			animationTarget.Stop();
		}
		aiRacquetPrepped = false;
		racquetPrepped = false;
		playerWalk.layer = 0;
		animationTarget.CrossFade("runPrep", 0.7f, PlayMode.StopSameLayer);
		countQueues++;
		playerRunPrep.speed = 1.11f;
		resetAIstrokes();
		resetPlayerStrokes();
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		courtTapLocation = playerCharacterTransform.position;
		playerRacquetTransform.localEulerAngles = new Vector3(10, 171.4f, 86.44f);
		displayScore();
		matchLaunch = false;
		isLet = false;
		hitNetWinner = false;
		aiRacquetTransform.localPosition = new Vector3(0.194f, -0.191f, 0.07f);

		if (isTestAIvsAI || isTestRally)
		{
			yield return new WaitForSeconds(1.5f);
			StartCoroutine(autoServe());
		}

		if (controlsIndex == 0)
		{
			flatShotButton.SetActiveRecursively(true);
			preventDpad = false;
			dPadDirVector = Vector2.zero;
		}
		if (!changingSides)
			hideAd();
	}

	// tosses the ball for whoever serves, winds up, then lets the AI serve
	public IEnumerator autoServe()
	{
		// The guard keeps a second call from spawning another ball while one is tossed or after
		// the match ends; the timed wind-up and serveAI below still run either way, and serveAI
		// then rechecks tossed.
		if (!tossed && !gameOver)
		{
			fadeApplauseEnabled = true;
			// Any earlier ball is destroyed before a new one is made; if waitForBall is then set,
			// nothing is tossed, tossed stays false and serveAI later does nothing.
			destroyBalls();
			instanceBall();
			if (!waitForBall)
			{
				// Indexes 0 and 1 are player serves aimed at oppIndex1Transform or
				// oppIndex3Transform; 2 and 3 are AI serves aimed at playerIndex1Transform or
				// playerIndex3Transform, which also start aiStrategy.
				if (playerPositionsIndex == 0)
				{
					activeTargetTransform = oppIndex1Transform;
					playerServe.time = 0;
					animationTarget.CrossFade("serve", 0.1f, PlayMode.StopSameLayer);
					countQueues++;
					animationTargetAI.CrossFade("runPrep", 0.2f, PlayMode.StopAll);
					countQueues++;
					playerServe.speed = 2;
					// Making the ball non-kinematic hands it to physics, and the single upward
					// AddForce with the default force mode is the toss.
					tennisBall1.rigidbody.isKinematic = false;
					tennisBall1.rigidbody.AddForce(0, 75, 0);
					tossed = true;
					served = false;
				}
				else if (playerPositionsIndex == 1)
				{
					activeTargetTransform = oppIndex3Transform;
					playerServe.time = 0;
					animationTarget.CrossFade("serve", 0.1f, PlayMode.StopSameLayer);
					countQueues++;
					animationTargetAI.CrossFade("runPrep", 0.2f, PlayMode.StopAll);
					countQueues++;
					playerServe.speed = 2;
					tennisBall1.rigidbody.isKinematic = false;
					tennisBall1.rigidbody.AddForce(0, 75, 0);
					tossed = true;
					served = false;
				}
				else if (playerPositionsIndex == 2)
				{
					activeAItargetTransform = playerIndex1Transform;
					aiServe.time = 0;
					animationTargetAI.CrossFade("serve", 0.1f, PlayMode.StopSameLayer);
					countQueues++;
					// The receiver's runPrep cross-fade is skipped when playerMovementIndex is 1.
					if (playerMovementIndex != 1)
					{
						animationTarget.CrossFade("runPrep", 0.2f, PlayMode.StopAll);
						countQueues++;
					}
					aiServe.speed = 2;
					tennisBall1.rigidbody.isKinematic = false;
					tennisBall1.rigidbody.AddForce(0, 75, 0);
					tossed = true;
					AIserved = false;
					StartCoroutine(aiStrategy());
				}
				else if (playerPositionsIndex == 3)
				{
					activeAItargetTransform = playerIndex3Transform;
					aiServe.time = 0;
					animationTargetAI.CrossFade("serve", 0.1f, PlayMode.StopSameLayer);
					countQueues++;
					if (playerMovementIndex != 1)
					{
						animationTarget.CrossFade("runPrep", 0.2f, PlayMode.StopAll);
						countQueues++;
					}
					aiServe.speed = 2;
					tennisBall1.rigidbody.isKinematic = false;
					tennisBall1.rigidbody.AddForce(0, 75, 0);
					tossed = true;
					AIserved = false;
					StartCoroutine(aiStrategy());
				}
			}
			ballBounced = false;
			playerBallBounced = false;
			aiBallBounced = false;
		}

		// Timeline from the toss: the serve animation plays at speed 2 for 0.75 s, then at 1.6 for
		// the player or 1.5 for the AI while windingUp, and the AI strikes at about 1.7 s.
		yield return new WaitForSeconds(0.75f);

		// If levelLaunched is false, the wind-up speed change and the AI strike are both skipped.
		if (levelLaunched)
		{
			windingUp = true;
			if (playerPositionsIndex == 0)
				playerServe.speed = 1.6f;
			else if (playerPositionsIndex == 1)
				playerServe.speed = 1.6f;
			else if (playerPositionsIndex == 2)
				aiServe.speed = 1.5f;
			else if (playerPositionsIndex == 3)
				aiServe.speed = 1.5f;
		}

		yield return new WaitForSeconds(0.95f);

		if (levelLaunched)
			serveAI();
	}
	
	// the AI strikes its tossed ball: serve() runs from Update once AIserved is set
	public void serveAI()
	{
		// Only an AI serve (index 2 or 3), with the ball tossed, in serve mode and with no point
		// in play, is struck; any other call does nothing.
		if ((playerPositionsIndex == 2 || playerPositionsIndex == 3) && tossed && serveMode && !pointOn)
		{
			// serveIndex 2 pins power at 2; otherwise power grows with aiPowerSkill, for example
			// skill 3 gives 3 + 4 / 2 = 5.
			if (serveIndex == 2)
				AIpower = 2;
			else
				AIpower = 3 + (aiPowerSkill + 1) / 2;
			getAIaccuracy();
			// the toss passing through the AI's own hit zone arms no stroke
			aiHitAllowed = false;
			AIserved = true;
			// The ball's position at this moment is kept as the AI's hit point, and the player
			// landing counter restarts from zero for this serve.
			aiBallHitPosition = tennisBall1Transform.position;
			getBallLandingPlayer = true;
			ballLandingPlayerCount = 0;
		}
	}
	
	// player serves from the deuce position
	public IEnumerator intializePlayerServeDuece()
	{
		// Deuce counterpart of the ad player-serve setup: index 0, the player at
		// playerDeucePositionZ and the receiving AI placed around z 9 instead of -9.
		topspinOverride = false;
		resettingCamera = true;
		renderLineEnabled = false;
		StartCoroutine(hideLine());
		stopRunning = false;
		ace = false;
		smashIt = false;
		playerRacquet.renderer.enabled = true;
		aiRacquet.renderer.enabled = true;
		needAutoTap = false;
		sendToMidCourt = false;
		StartCoroutine(stopPowerMeter());
		faceOpponent = false;
		assistedRun = false;
		aiReacting = false;
		aiGetintoNet = true;
		foostepsAudioAI.audio.Stop();
		foostepsAudio.audio.Stop();
		fadeApplauseEnabled = false;
		aiIdleAnimation = false;
		numHits = 0;
		aiDontReact = true;
		playerDontReact = true;
		playerLostPoint = false;
		playerIdleAnimation = false;
		playerOverhead = false;
		destroyBallTimer = 0;
		startDestroyBallTimer = false;
		forceDestroyBall = false;
		serveCalledOut = false;
		serveIn = false;
		needServeCall = true;
		playerLostPoint = false;
		doubleCheckedStroke = false;
		doubleCheckedStrokeAI = false;
		aiDidntReach = false;
		aiMovementOverride = false;
		aiStretched = false;
		playerDidntReach = false;
		playerMovementOverride = false;
		playerStretched = false;
		aiHaveStrategy = false;
		is2Fingers = false;
		isSlice = false;
		isLob = false;
		isDropshot = false;
		isSliceAI = false;
		isTopspinAI = false;
		isLobAI = false;
		isDropshotAI = false;
		// Index 0 makes autoServe aim the player's serve at oppIndex1Transform.
		playerPositionsIndex = 0;
		windingUp = false;
		netCord = false;
		netHit = false;
		served = false;
		animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);

		// the receiving AI takes a random spot around its baseline, on its deuce side
		if (Random.value < 0.25f)
			simpleAItransform.position = new Vector3(34 + Random.value * 4, 0.1f, 9 + Random.value * 3);
		else if (Random.value < 0.5f)
			simpleAItransform.position = new Vector3(34 - Random.value * 4, 0.1f, 9 + Random.value * 3);
		else if (Random.value < 0.75f)
			simpleAItransform.position = new Vector3(34 + Random.value * 4, 0.1f, 9 - Random.value * 3);
		else
			simpleAItransform.position = new Vector3(34 - Random.value * 4, 0.1f, 9 - Random.value * 3);

		// As in the ad setup, the AI spot above lands in its quadrants about 25%, 37.5%, 28% and
		// 9% of the time, with x in 30 to 38 and z in 6 to 12.
		playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, playerDeucePositionZ.z);
		tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, playerDeucePositionZ.z);
		serveMode = true;

		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		playerAngles.y = 90;
		playerCharacterTransform.localEulerAngles = playerAngles;

		Vector3 aiAngles = simpleAItransform.localEulerAngles;
		aiAngles.y = 270;
		simpleAItransform.localEulerAngles = aiAngles;

		tossed = false;
		aiReturning = true;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
		playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
		aiRacquetTransform.localPosition = new Vector3(0.194f, -0.191f, 0.07f);
		aiDistanceFromBall = 1000;
		playerDistanceFromBall = 1000;
		aiMovementIndex = 0;
		aiIdleAfterStroke();
		if (aiRacquetPrepped)
			animationTargetAI.Stop();
		aiRacquetPrepped = false;
		aiWalk.layer = 0;
		aiStrutWalk.layer = 0;
		animationTargetAI.CrossFade("runPrep", 0.7f, PlayMode.StopSameLayer);
		countQueues++;
		aiRunPrep.speed = 0.885f;
		resetAIstrokes();
		resetPlayerStrokes();
		aiStrokeComplete = false;
		playerStrokeComplete = false;
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
		aiCoarseMoveTarget = ballLandingTransform.position;
		displayScore();
		matchLaunch = false;
		isLet = false;
		hitNetWinner = false;

		if (controlsIndex == 0)
		{
			flatShotButton.SetActiveRecursively(true);
			preventDpad = false;
			dPadDirVector = Vector2.zero;
		}
		if (controlsIndex == 1 || controlsIndex == 2)
		{
			moveRightButtonHiRes.SetActiveRecursively(true);
			moveLeftButtonHiRes.SetActiveRecursively(true);
		}

		if (isTestAIvsAI)
		{
			yield return new WaitForSeconds(1.5f);
			StartCoroutine(autoServe());
		}

		if (!changingSides)
			hideAd();
	}
}
