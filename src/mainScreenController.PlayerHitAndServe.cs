/*
 * Ends points and strikes the ball. pointOver resets shot, swing and bounce state and offers a
 * line challenge when the ball landed near a line. It then picks the next serving position from
 * the parity of the score, waits four seconds, and starts the next serve, a changeover or the next
 * training step. serve strikes the ball in one of three modes (rally match, rally in training,
 * test hits), and hitBall strikes the player's stroke once the ball is playable. Both call
 * getPower, getAim, getGravity and getLift in that order, then apply AddForce(powerX, liftY,
 * aimZ). getPower sets shotLandingTarget, shotFlightTime and playerPower, which the later three
 * read, and getLift also reads the gravityForce that getGravity sets.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Runs as a coroutine. Everything up to the four-second wait happens at once; the next serve
	/// is only set up after that wait. Most of the work runs only when levelLaunched is set and
	/// isTestHits is not, but the challenge-exit handling at the end always runs.
	/// </summary>
	internal IEnumerator pointOver()
	{
		topspinOverride = false;
		topspinShotButton.SetActiveRecursively(false);
		renderLineEnabled = false;
		StartCoroutine_Auto(hideLine());
		dPadBase.SetActiveRecursively(false);
		dPad.SetActiveRecursively(false);
		isDpadOn = false;
		preventDpad = true;
		if (trainingIndex == 0)
		{
			bringInAd();
		}
		foostepsAudioAI.audio.Stop();
		foostepsAudio.audio.Stop();
		Vector3 tapPosition;
		// transform.position returns a Vector3 copy, so each axis is changed on a local copy and
		// written back. This moves the tap plane under the player's x and z, and courtTapLocation
		// records that spot.
		tapPosition = tapPlaneTransform.position;
		tapPosition.x = playerCharacterTransform.position.x;
		tapPlaneTransform.position = tapPosition;
		tapPosition = tapPlaneTransform.position;
		tapPosition.z = playerCharacterTransform.position.z;
		tapPlaneTransform.position = tapPosition;
		courtTapLocation = tapPlaneTransform.position;
		StartCoroutine_Auto(stopPowerMeter());
		playerRacquetTransform.localPosition = new Vector3(0.16f,-0.176f,0.1f);
		aiRacquetTransform.localPosition = new Vector3(0.214f,-0.237f,0.17f);
		assistedRun = false;
		GameObject letMessage;
		letMessage = null;
		// The let message is only created for a let, and its scale is set only if the load and
		// instantiate produced an object.
		if (isLet)
		{
			letMessage = (GameObject)Instantiate(Resources.Load("letMessage"), new Vector3(0, GUIcamera.transform.localPosition.y, 20), Quaternion.Euler(0, 0, 0));
			if (letMessage != null)
			{
				letMessage.transform.localScale = new Vector3(0.8f, 0.8f, 1);
			}
		}
		StartCoroutine_Auto(destroyBallMarker());
		// Once countForGarbage passes 40, the garbage coroutine runs and the counter starts again
		// from 0.
		if (countForGarbage > 40)
		{
			StartCoroutine_Auto(myGarbageDump());
			countForGarbage = 0;
		}
		if (levelLaunched && !isTestHits)
		{
			// Drills 21 and 22 get no follow-through here.
			if (racquetPrepped && trainingIndex != 21 && trainingIndex != 22)
			{
				playerHitFollowThrough();
			}
			// A coin flip decides whether the player or the AI reacts to the point. Drills 41 and
			// 42 then clear both.
			if (UnityEngine.Random.value < 0.5f)
			{
				playerReacting = true;
				aiReacting = false;
			}
			else
			{
				playerReacting = false;
				aiReacting = true;
			}
			if (trainingIndex == 41 || trainingIndex == 42)
			{
				playerReacting = false;
				aiReacting = false;
			}
			// A good serve that was not a let brings applause and sets serveIndex back to 1.
			if (serveIn && !isLet)
			{
				StartCoroutine_Auto(applause());
				serveIndex = 1;
			}
			pointEnded = true;
			netCord = false;
			playerServe.time = 0;
			isSlice = false;
			isLob = false;
			isDropshot = false;
			isDefensiveLob = false;
			isSliceAI = false;
			isLobAI = false;
			isDropshotAI = false;
			isTopspinAI = false;
			isDefensiveLobAI = false;
			StartCoroutine_Auto(ballTrailDisabled());
			if (!trainingOn)
			{
				updateScore();
			}
			// Indices 0 and 1 are the player's serving spots, and 2 and 3 the AI's. An even point
			// total picks the first of each pair, an odd total the second: with scores 2 and 1 the
			// sum 3 is odd, so a player serve gets index 1. If the player serves during training,
			// neither branch assigns, and the index keeps its old value.
			if (isPlayerServe && !trainingOn && trainingIndex != 41 && trainingIndex != 42)
			{
				if ((playerScore + aiScore) % 2 == 0)
				{
					playerPositionsIndex = 0;
				}
				else
				{
					playerPositionsIndex = 1;
				}
			}
			else
			{
				if (isPlayerServe == false)
				{
					if ((playerScore + aiScore) % 2 == 0)
					{
						playerPositionsIndex = 2;
					}
					else
					{
						playerPositionsIndex = 3;
					}
				}
			}
			// A lost point can be challenged when the bounce fell in a band around |x| 33.7 (30.7
			// to 36.7) or around |z| 11.2 (10.2 to 12.2), the limits hitBall uses for a ball
			// landing in. Both halves of the court are mirrored. For example, a bounce at x −33, z
			// 4 qualifies. A bounce at x exactly 0 never does.
			if (playerLostPoint && netHit == false && exittingChallenge == false)
			{
				if (ballBouncePosition.x < 0)
				{
					if (ballBouncePosition.x > -36.7f && ballBouncePosition.x < -30.7f)
					{
						enableChallenge();
					}
					else
					{
						if (ballBouncePosition.z > 10.2f && ballBouncePosition.z < 12.2f)
						{
							enableChallenge();
						}
						else
						{
							if (ballBouncePosition.z > -12.2f && ballBouncePosition.z < -10.2f)
							{
								enableChallenge();
							}
						}
					}
				}
				else
				{
					if (ballBouncePosition.x > 0)
					{
						if (ballBouncePosition.x > 30.7f && ballBouncePosition.x < 36.7f)
						{
							enableChallenge();
						}
						else
						{
							if (ballBouncePosition.z > 10.2f && ballBouncePosition.z < 12.2f)
							{
								enableChallenge();
							}
							else
							{
								if (ballBouncePosition.z > -12.2f && ballBouncePosition.z < -10.2f)
								{
									enableChallenge();
								}
							}
						}
					}
				}
			}
			// A serve called out from spot 0 can be challenged when it bounced below x 20.6, or
			// with z in 10.2 to 12.2 or −1.2 to 0.8. Spot 1 uses the mirrored z bands. Spots 2 and
			// 3 never offer a serve challenge. serveChallenge marks the challenge as one about a
			// serve.
			if (serveCalledOut == true && netHit == false && exittingChallenge == false)
			{
				if (playerPositionsIndex == 0)
				{
					if (ballBouncePosition.x < 20.6f)
					{
						serveChallenge = true;
						enableChallenge();
					}
					else
					{
						if (ballBouncePosition.z < 12.2f && ballBouncePosition.z > 10.2f)
						{
							serveChallenge = true;
							enableChallenge();
						}
						else
						{
							if (ballBouncePosition.z > -1.2f && ballBouncePosition.z < 0.8f)
							{
								serveChallenge = true;
								enableChallenge();
							}
						}
					}
				}
				else
				{
					if (playerPositionsIndex == 1)
					{
						if (ballBouncePosition.x < 20.6f)
						{
							serveChallenge = true;
							enableChallenge();
						}
						else
						{
							if (ballBouncePosition.z > -12.2f && ballBouncePosition.z < -10.2f)
							{
								serveChallenge = true;
								enableChallenge();
							}
							else
							{
								if (ballBouncePosition.z < 1.2f && ballBouncePosition.z > -0.8f)
								{
									serveChallenge = true;
									enableChallenge();
								}
							}
						}
					}
				}
			}
			aiHitAllowed = false;
			hasSwiped = false;
			isPlayerTurn = true;
			pointOn = false;
			ballBounced = false;
			playerBallBounced = false;
			aiBallBounced = false;
			StartCoroutine_Auto(eraseSwipes());
			aiGetintoNet = false;
			aiHitVolley = false;
			aiHitComplete = false;
			// If the point ended during a serve, both serve animations jump to 3.95 and the player
			// crossfades into runPrep over 0.7 s, so the next point starts from a run-ready pose.
			if (serveMode || served || AIserved || serveSwipe)
			{
				playerServe.time = 3.95f;
				aiServe.time = 3.95f;
				serveMode = false;
				served = false;
				AIserved = false;
				serveSwipe = false;
				newMovementIndex = true;
				playerMovementIndex = 0;
				animationTarget.CrossFade("runPrep", 0.7f);
				countQueues = countQueues + 1;
				playerRunPrep.speed = 1.11f;
			}
			yield return new WaitForSeconds(4);
			// Only rally and AI-versus-AI tests go on to set up another point; with other settings
			// pointOver stops here.
			if (isTestRally || isTestAIvsAI)
			{
				if (isTestAIvsAI)
				{
					if (playerPositionsIndex == 0)
					{
						StartCoroutine_Auto(intializePlayerServeDuece());
					}
					else
					{
						if (playerPositionsIndex == 1)
						{
							StartCoroutine_Auto(intializePlayerServeAd());
						}
						else
						{
							if (playerPositionsIndex == 2)
							{
								StartCoroutine_Auto(intializeAIserveDuece());
							}
							else
							{
								if (playerPositionsIndex == 3)
								{
									StartCoroutine_Auto(intializeAIserveAd());
								}
							}
						}
					}
				}
				if (levelLaunched && isTestRally && !trainingOn && trainingIndex != 41 && trainingIndex != 42)
				{
					// With no changeover pending, or once the game is over, the serve for the
					// current spot starts. AI serves also wait until the challenge timer is off.
					// Otherwise changeOver runs, but only while the game is still on.
					if (changingSides == false || gameOver)
					{
						if (playerPositionsIndex == 0)
						{
							StartCoroutine_Auto(intializePlayerServeDuece());
						}
						else
						{
							if (playerPositionsIndex == 1)
							{
								StartCoroutine_Auto(intializePlayerServeAd());
							}
							else
							{
								if (playerPositionsIndex == 2 && challengeTimerEnabled == false)
								{
									StartCoroutine_Auto(intializeAIserveDuece());
								}
								else
								{
									if (playerPositionsIndex == 3 && challengeTimerEnabled == false)
									{
										StartCoroutine_Auto(intializeAIserveAd());
									}
								}
							}
						}
					}
					else
					{
						if (gameOver == false)
						{
							changeOver();
						}
					}
				}
				// Drill 21 needs 5 targets and drill 22 needs 6. serve() decrements numServes. For
				// example, drill 21 with 2 targets hit and 3 serves left shows "3 targets / 3
				// serves" and sets up the ad side. With 0 serves left and targets still standing,
				// the drill fails.
				if (isTestRally && trainingOn)
				{
					if (trainingIndex == 21)
					{
						if (numServes > 0 && numTargets < 5)
						{
							messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
							messageToUser.guiText.text = (5 - numTargets) + " targets / " + numServes + " serves";
						}
						if (numServes >= 5)
						{
							playerServeTrainingDuece();
						}
						if (numServes < 5 && numServes > 0 && numTargets < 5)
						{
							playerServeTrainingAd();
						}
						// With exactly four serves left, only target 4 stays active, and
						// currentTarget follows it.
						if (numServes == 4 && numServes > 0 && numTargets < 5)
						{
							serveTarget1.SetActiveRecursively(false);
							serveTarget2.SetActiveRecursively(false);
							serveTarget3.SetActiveRecursively(false);
							serveTarget4.SetActiveRecursively(true);
							serveTarget5.SetActiveRecursively(false);
							serveTarget6.SetActiveRecursively(false);
							currentTarget = 4;
						}
						if (numServes == 0 && numTargets < 5)
						{
							serveTrainingFailure();
						}
					}
					if (trainingIndex == 22)
					{
						if (numServes > 0 && numTargets < 6)
						{
							messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
							messageToUser.guiText.text = (6 - numTargets) + " targets / " + numServes + " serves";
						}
						if (numServes >= 5)
						{
							playerServe2TrainingDuece();
						}
						if (numServes < 5 && numServes > 0 && numTargets < 6)
						{
							playerServe2TrainingAd();
						}
						if (numServes == 4 && numServes > 0 && numTargets < 6)
						{
							serveTarget1.SetActiveRecursively(false);
							serveTarget2.SetActiveRecursively(false);
							serveTarget3.SetActiveRecursively(false);
							serveTarget4.SetActiveRecursively(true);
							serveTarget5.SetActiveRecursively(false);
							serveTarget6.SetActiveRecursively(false);
							currentTarget = 4;
						}
						if (numServes == 0 && numTargets < 6)
						{
							serve2TrainingFailure();
						}
					}
					if (trainingIndex == 41 && !trainingSuccess)
					{
						accuracyTrainingFailure();
					}
					if (trainingIndex == 42 && !trainingSuccess)
					{
						accuracy2TrainingFailure();
					}
				}
				// The serve-call flags are cleared only in these test branches.
				serveCalledOut = false;
				needServeCall = false;
			}
		}
		// Runs whatever mode is set, so the options sprite comes back after any challenge exit.
		if (exittingChallenge)
		{
			optionsSpriteHiRes.SetActiveRecursively(true);
		}
		exittingChallenge = false;
	}
	/// <summary>
	/// Strikes the serve (or the test-hit ball) from the ball's current state. Nothing happens
	/// while waitForBall is set except the bounce flags being cleared.
	/// </summary>
	internal IEnumerator serve()
	{
		announced = false;
		if (isTestRally && !trainingOn)
		{
			if (waitForBall == false)
			{
				stopRunning = false;
				clearText();
				// Copies the score and serving state as they were before this serve into the *Last
				// fields.
				playerScoreLast = playerScore;
				aiScoreLast = aiScore;
				playerGameScoreLast = playerGameScore;
				aiGameScoreLast = aiGameScore;
				playerSetScoreLast = playerSetScore;
				aiSetScoreLast = aiSetScore;
				isPlayerServeLast = isPlayerServe;
				playerPositionsIndexLast = playerPositionsIndex;
				resetPoint = false;
				newGame = false;
				playerServe.speed = 8;
				hitAllowed = false;
				challengeDataCounter = 0;
				captureChallengeData = false;
				captureAfterBounceData = false;
				disableChallenge();
				// The ball is made non-kinematic first, because a kinematic rigidbody ignores
				// AddForce.
				tennisBall1.rigidbody.isKinematic = false;
				getPower();
				getAim();
				getGravity();
				getLift();
				// The trail is shown only above a force of 300.
				if (powerX > 300)
				{
					StartCoroutine_Auto(ballTrailEnabled());
				}
				else
				{
					StartCoroutine_Auto(ballTrailDisabled());
				}
				tennisBall1.rigidbody.AddForce(powerX, liftY, aimZ);
				// Pitch and volume grow with the force. For example, powerX 600 gives a pitch of
				// about 0.96 and a volume of 1. Abs is used here because an AI serve from spots 2
				// and 3 aims at negative x, so its powerX is negative.
				audio.pitch = 0.5f + (Mathf.Abs(powerX) / 1300);
				audio.volume = Mathf.Abs(powerX) / 600;
				audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
				pointOn = true;
				pointEnded = false;
				clocksSinceHit = 0;
				toggleTurn();
				ballHitPosition = tennisBall1Transform.position;
				getBallLanding = true;
				ballLandingCount = 0;
				intervalTimer2 = 0;
				tossed = false;
				debugOnScreen.guiText.text = string.Empty;
				StartCoroutine_Auto(eraseSwipes());
				// hasSwiped is cleared only when served is already set.
				if (served) hasSwiped = false;
				serveMode = false;
				needServeCall = true;
				challengeDisabled = false;
				renderLineEnabled = false;
				StartCoroutine_Auto(hideLine());
				// A max serve adds the grunt and the fuzz effect. getPower has already raised it
				// one level and halved its miss.
				if (maxServe)
				{
					StartCoroutine_Auto(serveGrunt());
					StartCoroutine_Auto(knockFuzz());
				}
				if (controlsIndex == 2)
				{
					topspinShotButton.SetActiveRecursively(true);
				}
				activeServeMeterSprite.StopAnim();
			}
			else
			{
				if (isTestRally == false)
				{
					debugOnScreen.guiText.text = "wait for ball";
				}
			}
			ballBounced = false;
			playerBallBounced = false;
			aiBallBounced = false;
		}
		else
		{
			// In training the serve is not played out. pointEnded is set true at once, which keeps
			// hitBall from striking, and one serve is used up. After one second pointOver runs the
			// drill logic.
			if (isTestRally && trainingOn)
			{
				if (waitForBall == false)
				{
					playerServe.speed = 8;
					hitAllowed = false;
					challengeDataCounter = 0;
					captureChallengeData = false;
					captureAfterBounceData = false;
					disableChallenge();
					tennisBall1.rigidbody.isKinematic = false;
					getPower();
					getAim();
					getGravity();
					getLift();
					if (powerX > 300)
					{
						StartCoroutine_Auto(ballTrailEnabled());
					}
					else
					{
						StartCoroutine_Auto(ballTrailDisabled());
					}
					tennisBall1.rigidbody.AddForce(powerX, liftY, aimZ);
					audio.pitch = 0.5f + (powerX / 1300);
					audio.volume = (powerX) / 600;
					audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
					pointOn = true;
					pointEnded = true;
					clocksSinceHit = 0;
					getBallLanding = true;
					ballLandingCount = 0;
					intervalTimer2 = 0;
					tossed = false;
					debugOnScreen.guiText.text = string.Empty;
					StartCoroutine_Auto(eraseSwipes());
					serveMode = false;
					needServeCall = false;
					numServes = numServes - 1;
					activeServeMeterSprite.StopAnim();
					yield return new WaitForSeconds(1);
					StartCoroutine_Auto(pointOver());
				}
				else
				{
					if (isTestRally == false && isDeploying == false)
					{
						debugOnScreen.guiText.text = "wait for ball";
					}
				}
				ballBounced = false;
				playerBallBounced = false;
				aiBallBounced = false;
			}
			else
			{
				// Test hits create a new ball first, and only this branch calls getPlayerAccuracy
				// before the force getters.
				instanceBall();
				if (waitForBall == false)
				{
					challengeDataCounter = 0;
					captureChallengeData = false;
					captureAfterBounceData = false;
					disableChallenge();
					tennisBall1.rigidbody.isKinematic = false;
					getPlayerAccuracy();
					getPower();
					getAim();
					getGravity();
					getLift();
					tennisBall1.rigidbody.AddForce(powerX, liftY, aimZ);
					audio.pitch = 0.5f + (powerX / 900);
					audio.volume = (powerX) / 600;
					audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
					pointOn = true;
					pointEnded = false;
					clocksSinceHit = 0;
					toggleTurn();
					ballHitPosition = tennisBall1Transform.position;
					getBallLanding = true;
					ballLandingCount = 0;
					intervalTimer2 = 0;
					serveMode = false;
					StartCoroutine_Auto(instanceBallMarkerTestHits());
				}
				else
				{
					if (isTestRally == false)
					{
						debugOnScreen.guiText.text = "wait for ball";
					}
				}
				ballBounced = false;
				playerBallBounced = false;
				aiBallBounced = false;
			}
		}
	}
	
	/// <summary>
	/// The player's stroke. It is applied only when the condition below finds the ball playable.
	/// Otherwise the method only clears run and reaction flags and settles the shot type.
	/// </summary>
	internal IEnumerator hitBall()
	{
		// With the topspin button in use, spin skill 0, 1 or 2 sets the swipe angle to 30, 60 or
		// 90. All of these are above 25, so the topspin sound path and the topspin dip in
		// getGravity follow. Other skill values leave the swipe angle as it was.
		if (controlsIndex == 2 && topspinOverride)
		{
			if (playerSpinSkill == 0)
			{
				swipeAngleDelta = 30;
			}
			if (playerSpinSkill == 1)
			{
				swipeAngleDelta = 60;
			}
			if (playerSpinSkill == 2)
			{
				swipeAngleDelta = 90;
			}
		}
		stopRunning = false;
		assistedRun = false;
		is2Fingers = false;
		mightBe2Fingers = false;
		playerDontReact = false;
		aiDontReact = false;
		initialApproach = false;
		if (!serveMode && followServeIn)
		{
			followServeIn = false;
		}
		// The checks run in order, so a drop shot wins over a lob and a lob over a slice. A
		// defensive lob is cleared whenever any of the three is set.
		if (isDropshot)
		{
			isLob = false;
			isSlice = false;
			isDefensiveLob = false;
			if (!isDeploying)
			{
				debugOnScreen.guiText.text = "Player drop shot";
			}
		}
		if (isLob)
		{
			isDropshot = false;
			isSlice = false;
			isDefensiveLob = false;
			if (!isDeploying)
			{
				debugOnScreen.guiText.text = "Player lob";
			}
		}
		if (isSlice)
		{
			isDropshot = false;
			isLob = false;
			isDefensiveLob = false;
		}
		// The ball is playable if the point is live and one of these holds: it has bounced; it is
		// a good serve awaiting a call that lands past x −18.6; or it has not bounced and is
		// predicted to land inside x > −33.7 and |z| < 11.2. While a serve call is pending, the
		// player must also be behind x −21. For example, a volley predicted at x −30, z 5 is
		// struck, but one heading to x −35 is left alone.
		if (!pointEnded && ((ballBounced || (needServeCall && preciseBallLandingTransform.position.x > -18.6f && serveIn) || (!ballBounced && preciseBallLandingTransform.position.x > -33.7f && preciseBallLandingTransform.position.z < 11.2f && preciseBallLandingTransform.position.z > -11.2f)) && (playerCharacterTransform.position.x < -21 || !needServeCall)))
		{
			challengeDataCounter = 0;
			captureChallengeData = false;
			captureAfterBounceData = false;
			getPlayerAccuracy();
			getPower();
			getAim();
			getGravity();
			getLift();
			playerHitFollowThrough();
			// The velocity is zeroed so the new force alone sets the outgoing speed. getPower
			// assumes this, because outside serve mode it ignores the ball's velocity.
			tennisBall1.rigidbody.velocity = new Vector3(0, 0, 0);
			tennisBall1.rigidbody.AddForce(powerX, liftY, aimZ);
			if (powerX > 300)
			{
				StartCoroutine_Auto(ballTrailEnabled());
			}
			else
			{
				StartCoroutine_Auto(ballTrailDisabled());
			}
			hasSwiped = false;
			pointOn = true;
			toggleTurn();
			clocksSinceHit = 0;
			pointEnded = false;
			hitAllowed = false;
			ballBounced = false;
			playerBallBounced = false;
			aiBallBounced = false;
			ballHitPosition = tennisBall1Transform.position;
			getBallLanding = true;
			ballLandingCount = 0;
			intervalTimer2 = 1;
			StartCoroutine_Auto(eraseSwipes());
			playerIdleAfterStroke();
			isDropshotAI = false;
			isLobAI = false;
			isSliceAI = false;
			isTopspinAI = false;
			isDefensiveLobAI = false;
			playerReturning = false;
			playerStretched = false;
			aiDidntReach = false;
			doubleCheckedStroke = false;
			needServeCall = false;
			serveChallenge = false;
			playerOverhead = false;
			smashIt = false;
			if (isSlice || isDropshot)
			{
				audio.pitch = 0.5f + (powerX / 900);
				audio.volume = (powerX) / 600;
				audio.PlayOneShot((AudioClip)Resources.Load("sliceHit"));
			}
			else
			{
				// A topspin hit waits 0.05 s before its sound, so the marker, line and override
				// resets below also come that much later.
				if (swipeAngleDelta > 25)
				{
					wasTopspinHit = true;
					audioSource1.audio.pitch = 1;
					audioSource1.audio.volume = 0.5f;
					yield return new WaitForSeconds(0.05f);
					audio.pitch = 0.5f + (powerX / 1000);
					audio.volume = (powerX) / 400;
					audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
				}
				else
				{
					audio.pitch = 0.5f + (powerX / 1200);
					audio.volume = (powerX) / 600;
					audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
				}
			}
			StartCoroutine_Auto(destroyBallMarker());
			renderLineEnabled = false;
			StartCoroutine_Auto(hideLine());
			topspinOverride = false;
		}
	}
	
	// where the shot being struck is meant to land, and how long it is meant to fly (getPower/getAIpower set them)
	public Vector3 shotLandingTarget;
	public float shotFlightTime;
	
	// The four get* set the force of a serve or a player's stroke: AddForce(powerX, liftY, aimZ).
	// Power (a level 0-6 and the flight time that goes with it) comes from the length of the swipe (the power
	// meter for the buttons), capped by the power or serve skill; the aim from the swipe's direction (setAim);
	// the dip from the shot type (getGravity); the lift is what lands the ball on the aim point after that
	// dip. The misses of getPlayerAccuracy (the serve skill for a serve) move the aim and the length.
	// A serve is struck from the toss, so its velocity is kept and only the difference is added.
	// serve() also strikes the AI's serve with these (playerPositionsIndex 2 and 3): serveAI chose its AIpower.
	public virtual void getPower()
	{
		// AddForce in its default mode acts for one fixed step and changes velocity by
		// force·dt/mass. Multiplying a wanted change of speed by mass/dt therefore gives the
		// force. For example, mass 0.1 and dt 0.02 turn a change of 20 into a force of 100.
		float forcePerSpeed = tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
		Vector3 ballPosition = tennisBall1Transform.position;
		Vector3 ballVelocity = tennisBall1.rigidbody.velocity;
		// The AI serve takes its flight time from AIpower, clamped to 0 to 6; AIpower 3 gives 1.4
		// s. Its target is held in x −17.4 to −6, and in z on the side its spot serves to. It
		// returns early, so playerPower and the player's errors stay as they were.
		if (serveMode && (playerPositionsIndex == 2 || playerPositionsIndex == 3))
		{
			float[] aiFlightTimes = {2.0f, 1.7f, 1.5f, 1.4f, 1.3f, 1.2f, 1.2f};
			shotFlightTime = aiFlightTimes[Mathf.Clamp(AIpower, 0, 6)];
			// the AI means its serve to land inside the box across (-18.6 < x < 0), clear of its lines
			shotLandingTarget = new Vector3(Mathf.Clamp(activeAItargetTransform.position.x, -17.4f, -6), 0.2f, activeAItargetTransform.position.z);
			if (playerPositionsIndex == 2)
				shotLandingTarget.z = Mathf.Clamp(shotLandingTarget.z, -10, -1.2f);
			else
				shotLandingTarget.z = Mathf.Clamp(shotLandingTarget.z, 1.2f, 10);
			powerX = ((shotLandingTarget.x - ballPosition.x) / shotFlightTime - ballVelocity.x) * forcePerSpeed;
			return;
		}
		// The level is capped at 4 plus the power skill, or 4 plus the serve skill for a serve.
		int maxPower = 4 + playerPowerSkill;
		if (serveMode)
			maxPower = 4 + playerServeSkill;
		int power = 0;
		if (controlsIndex == 0)
		{
			// buttons: the longer the meter ran before the ball came, the harder
			if (serveMode)
				power = Mathf.RoundToInt(serveMeterTimer * 4);
			else
				power = Mathf.RoundToInt(powerMeterTimer * 4);
		}
		else
		{
			// swipes: one minimum swipe is the softest shot, each further 2/3 of one adds a level
			power = Mathf.RoundToInt((swipeVector.magnitude / minSwipeDist - 1) * 1.5f);
		}
		power = Mathf.Clamp(power, 0, maxPower);
		// For a stroke, level 3 lands at x 25. A serve instead lands at 13.5 + 0.4 per level, so
		// level 4 lands at 15.1. The extra level of a max serve can pass the skill cap, up to 6.
		float landingX = 19 + 2 * power;
		if (serveMode)
		{
			if (maxServe)
				power = Mathf.Clamp(power + 1, 0, 6);
			landingX = 13.5f + 0.4f * power;
			playerServePower = power;
			// the serve's miss comes from the serve skill, and grows with the pace
			float spread = (2.4f - 0.6f * playerServeSkill) * (0.6f + 0.1f * power);
			if (maxServe)
				spread = spread * 0.5f;
			playerAimError = Random.Range(-spread, spread);
			playerLiftError = Random.Range(-spread, spread);
		}
		else if (isLob)
		{
			// Lobs and drop shots ignore the swipe: a lob is level 0 landing at 30, a drop shot is
			// level 2 landing at 8. A slice is capped at level 4 and lands at 18 + 1.5 per level.
			power = 0;
			landingX = 30;
		}
		else if (isDropshot)
		{
			power = 2;
			landingX = 8;
		}
		else if (isSlice)
		{
			power = Mathf.Clamp(power, 0, 4);
			landingX = 18 + 1.5f * power;
		}
		playerPower = power;
		float[] flightTimes = {2.2f, 1.7f, 1.5f, 1.2f, 1.1f, 1.0f, 0.9f};
		shotFlightTime = flightTimes[power];
		shotLandingTarget = new Vector3(landingX, 0.2f, activeTargetTransform.position.z);
		if (!serveMode)
			ballVelocity = Vector3.zero;
		// For example, a ball at x −30 sent to 25 over 1.2 s needs about 45.8 units per second,
		// times forcePerSpeed.
		powerX = ((shotLandingTarget.x - ballPosition.x) / shotFlightTime - ballVelocity.x) * forcePerSpeed;
	}
	
	/// <summary>
	/// Reads the z target and flight time that getPower left, so it must follow getPower. It adds
	/// the miss into shotLandingTarget.z itself, so calling it twice would add the miss twice. A
	/// stroke's miss scales with its level, from 0.6 at level 0 to 1.0 at level 4. A serve's miss
	/// is not scaled.
	/// </summary>
	public virtual void getAim()
	{
		float forcePerSpeed = tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
		float startVelocityZ = 0;
		if (serveMode)
			startVelocityZ = tennisBall1.rigidbody.velocity.z;
		if (serveMode && (playerPositionsIndex == 2 || playerPositionsIndex == 3))
			shotLandingTarget.z = shotLandingTarget.z + aiAimError;
		else if (serveMode)
			shotLandingTarget.z = shotLandingTarget.z + playerAimError;
		else
			shotLandingTarget.z = shotLandingTarget.z + playerAimError * (0.6f + 0.1f * playerPower);
		aimZ = ((shotLandingTarget.z - tennisBall1Transform.position.z) / shotFlightTime - startVelocityZ) * forcePerSpeed;
	}
	
	public virtual void getGravity()
	{
		// extra pull down, on top of the world's gravity, while the ball flies (FixedUpdate applies it)
		float extraGravity = 12;
		// A serve dips by 8, or by 14 when serveIndex is 2. A lob dips by 3, a drop shot or slice
		// by 5. A topspin swipe dips by more with its angle: 60 gives 12 + 9 = 21.
		if (serveMode)
		{
			extraGravity = 8;
			if (serveIndex == 2)
				extraGravity = 14;
		}
		else if (isLob)
			extraGravity = 3;
		else if (isDropshot || isSlice)
			extraGravity = 5;
		else if (swipeAngleDelta > 25)
			extraGravity = 12 + 0.15f * swipeAngleDelta;
		gravityForce = extraGravity * tennisBall1.rigidbody.mass;
		gravityStartClockCount = 0;
		// The extra pull lasts for the flight time plus 15 fixed steps. For example, 1.2 s at 0.02
		// s per step gives 60 + 15 = 75 steps.
		gravityStopClockCount = (int)(shotFlightTime / Time.fixedDeltaTime) + 15;
		// a drop shot is also held back (FixedUpdate), so it is hit that much faster
		if (isDropshot && !serveMode)
			powerX = powerX + 0.45f * extraGravity * shotFlightTime * tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
	}
	
	/// <summary>
	/// Must follow getGravity, since the total downward pull includes gravityForce. Solves y = y0 +
	/// v·t − ½·g·t² for v, so the ball falls to the target height after the flight time. For
	/// example, a ball at y 1.0 with a target at 0.2, over 1.2 s, with the default gravity of −9.81
	/// plus 12, needs (−0.8 + 0.5·21.81·1.44)/1.2 ≈ 12.4 units per second upward.
	/// </summary>
	public virtual void getLift()
	{
		float forcePerSpeed = tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
		float startVelocityY = 0;
		if (serveMode)
			startVelocityY = tennisBall1.rigidbody.velocity.y;
		float liftError = playerLiftError * (0.6f + 0.1f * playerPower);
		if (serveMode)
			liftError = playerLiftError;
		if (serveMode && (playerPositionsIndex == 2 || playerPositionsIndex == 3))
			liftError = aiLiftError;
		// a miss in lift lands the ball that much longer or shorter
		float flightSpeed = Mathf.Abs(shotLandingTarget.x - tennisBall1Transform.position.x) / shotFlightTime;
		// The lift miss, a distance, becomes extra flight time at the ball's forward speed. For
		// example, a miss of 1 over 55 units in 1.2 s adds about 0.022 s. The speed is held at 1
		// or more and the time at 0.3 s or more, so a near-vertical or very short shot cannot
		// divide by a tiny number.
		float flightTime = Mathf.Max(shotFlightTime + liftError / Mathf.Max(flightSpeed, 1), 0.3f);
		float pull = -Physics.gravity.y + gravityForce / tennisBall1.rigidbody.mass;
		liftY = ((shotLandingTarget.y - tennisBall1Transform.position.y + 0.5f * pull * flightTime * flightTime) / flightTime - startVelocityY) * forcePerSpeed;
	}
}
