/*
 * Runs the per-frame logic of the game screen. It reads the escape key and device orientation,
 * scrolls credits and spins the trophy, and while isTestRally and levelLaunched hold it drives the
 * rally. That rally block moves and animates player and AI, counts down the training drills and
 * prepares strokes by setting animation time from the distance to the ball. It also handles ball
 * tosses and serve timing, turns touch or mouse input into d-pad moves, swipes or court taps, and
 * plays the challenge replay. After it come the intro menu tween, the screen fades, which start
 * follow-up coroutines such as restartTraining, and two 0.2-second timers that refresh the landing
 * predictions behind aiCoarseMoveTarget and playerCoarseMoveTarget.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {
	public virtual void Update () {
	Vector3 pos;
	bool hitPlane;
	// GetKey is true on every frame the key is held, so these branches can run repeatedly during
	// one press. In the intro with no reset pending the app quits. A pending reset outside the
	// intro calls resetNoFunction, and every other case steps back with goBackOnce.
	if (Input.GetKey(KeyCode.Escape))
	{
		if (isIntro && !resettingGame) Application.Quit();
		else if (resettingGame && !isIntro) resetNoFunction();
		else goBackOnce();
	}

//DETERMINING THE ORIENTATION OF DEVICE

		if (iPhoneSettings.generation == iPhoneGeneration.iPad1Gen || iPhoneSettings.generation == iPhoneGeneration.iPad2Gen) {
			// left
			if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && Screen.orientation != ScreenOrientation.Landscape) {
				// Only first and second generation iPads reach this. The screen orientation
				// follows the device between Landscape (turned left) and LandscapeRight, and the
				// keyboard autorotate flags allow just the matching side. The inequality checks
				// keep the assignments from repeating every frame.
				Screen.orientation = ScreenOrientation.Landscape;
				iPhoneKeyboard.autorotateToLandscapeLeft = true;
				iPhoneKeyboard.autorotateToLandscapeRight = false;
			}
			// right
			if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && Screen.orientation != ScreenOrientation.LandscapeRight) {
				Screen.orientation = ScreenOrientation.LandscapeRight;
				iPhoneKeyboard.autorotateToLandscapeLeft = false;
				iPhoneKeyboard.autorotateToLandscapeRight = true;
			}
		}

if (isCreditsScreen) {
	// Credits are found by tag each frame, so any object tagged "creditsText" joins the scroll.
	GameObject[] creditsArray = GameObject.FindGameObjectsWithTag("creditsText"); 
	float w = 0;
	foreach(GameObject credit in creditsArray) {
		w = credit.guiText.pixelOffset.y;
		// Each text rises 0.98 pixels per frame, scaled by resolutionFactorHeight. The rate is per
		// frame, not per second, so the scroll speed follows the frame rate.
		w += (0.98f / resolutionFactorHeight);

		// A text is moved only while its new offset stays at or below 75 scaled by
		// resolutionFactorHeight. On the first frame it would pass that limit it is destroyed
		// instead.
		if  (w <= 75 / resolutionFactorHeight) {
			Vector2 offset = credit.guiText.pixelOffset; offset.y = w; credit.guiText.pixelOffset = offset;
		} else {
			Destroy(credit);
		}
	}
	
}



if (isTournament && rotateTrophy) {
	// Tournaments 1, 2, 21, 23 and 24 spin the trophy about its up axis, all others about its
	// forward axis, at 15 degrees per second either way.
	if (tournamentIndex == 1 || tournamentIndex == 2 || tournamentIndex == 21 || tournamentIndex == 23 || tournamentIndex == 24) {
		trophy.transform.Rotate(Vector3.up * Time.deltaTime * 15);
	} else {
		trophy.transform.Rotate(Vector3.forward * Time.deltaTime * 15);
	}
}



//ANIMATE AND UPDATE BALLS
	if (isTestRally && levelLaunched) {

	// One of the two line coroutines is started on every frame of a rally. The swipe line shows
	// only for controlsIndex 2 while renderLineEnabled is set, which the mouse drag code sets
	// during a point. Any other frame also clears the flag.
	if (renderLineEnabled && controlsIndex == 2) {
		StartCoroutine(renderLine());
	} else {
		renderLineEnabled = false;
		StartCoroutine(hideLine());
	}

//PLAYER CHARACTER STUFF
	if (movingRight) {
		if (playerPositionsIndex == 0) {
			// Slides only the z coordinate toward the deuce (index 0) or ad (index 1) serving spot
			// at 3 units per second; x and y stay as they are.
			pos = playerCharacterTransform.position; pos.z = Vector3.MoveTowards(playerCharacterTransform.position, playerDeucePositionZ, Time.deltaTime * 3f).z; playerCharacterTransform.position = pos;
		}
		if (playerPositionsIndex == 1) { pos = playerCharacterTransform.position; pos.z = Vector3.MoveTowards(playerCharacterTransform.position, playerAdPositionZ, Time.deltaTime * 3f).z; playerCharacterTransform.position = pos; }
		playerCharacterTransform.LookAt(new Vector3(0, 0, -100));
		if (playerPositionsIndex == 0) {
			// Arrival means within 0.2 units in z. The player then drops back to serveIdle, or
			// starts the serve animation on layer 1 if the ball was already tossed, and
			// faceOpponent turns him toward the AI.
			if (Mathf.Abs(playerCharacterTransform.position.z - playerDeucePositionZ.z) < 0.2f) {
				movingRight = false;
				if (!tossed) animationTarget.CrossFade("serveIdle", 0.45f, PlayMode.StopAll);
				else if (tossed) {
					playerServe.layer = 1;
					animationTarget.CrossFade("serve", 0.2f);
				}
				countQueues++;
				faceOpponent = true;
			}
		}
		if (playerPositionsIndex == 1) {
			if (Mathf.Abs(playerCharacterTransform.position.z - playerAdPositionZ.z) < 0.2f) {
				movingRight = false;
				if (!tossed) animationTarget.CrossFade("serveIdle", 0.45f, PlayMode.StopAll);
				else if (tossed) {
					playerServe.layer = 1;
					animationTarget.CrossFade("serve", 0.2f);
				}
				countQueues++;
				faceOpponent = true;
			}
		}
	}
	// Same movement and arrival handling as movingRight above; the two blocks differ only in which
	// flag they clear.
	if (movingLeft) {
		if (playerPositionsIndex == 0) {
			pos = playerCharacterTransform.position; pos.z = Vector3.MoveTowards(playerCharacterTransform.position, playerDeucePositionZ, Time.deltaTime * 3f).z; playerCharacterTransform.position = pos;
		}
		if (playerPositionsIndex == 1) { pos = playerCharacterTransform.position; pos.z = Vector3.MoveTowards(playerCharacterTransform.position, playerAdPositionZ, Time.deltaTime * 3f).z; playerCharacterTransform.position = pos; }
		playerCharacterTransform.LookAt(new Vector3(0, 0, -100));
		if (playerPositionsIndex == 0) {
			if (Mathf.Abs(playerCharacterTransform.position.z - playerDeucePositionZ.z) < 0.2f) {
				movingLeft = false;
				if (!tossed) animationTarget.CrossFade("serveIdle", 0.45f, PlayMode.StopAll);
				else if (tossed) {
					playerServe.layer = 1;
					animationTarget.CrossFade("serve", 0.2f);
				}
				countQueues++;
				faceOpponent = true;
			}
		}
		if (playerPositionsIndex == 1) {
			if (Mathf.Abs(playerCharacterTransform.position.z - playerAdPositionZ.z) < 0.2f) {
				movingLeft = false;
				if (!tossed) animationTarget.CrossFade("serveIdle", 0.45f, PlayMode.StopAll);
				else if (tossed) {
					playerServe.layer = 1;
					animationTarget.CrossFade("serve", 0.2f);
				}
				countQueues++;
				faceOpponent = true;
			}
		}
	}
	if (faceOpponent) {
		// LookAt runs each frame until the resulting yaw lands in a window: 75 to 85 degrees from
		// deuce, or 95 to 110 from ad. The flag then clears and the player keeps that heading.
		playerCharacterTransform.LookAt(simpleAItransform.position);
		if (playerPositionsIndex == 0) {
			if (playerCharacterTransform.localEulerAngles.y > 75) {
				if (playerCharacterTransform.localEulerAngles.y < 85) faceOpponent = false;
			}
		}
		if (playerPositionsIndex == 1) {
			if (playerCharacterTransform.localEulerAngles.y > 95) {
				if (playerCharacterTransform.localEulerAngles.y < 110) faceOpponent = false;
			}
		}
	}

//METER RADIAL ITEMS
	if(enableServeTimer) serveMeterTimer += (float) (Time.deltaTime);
	// Both meter timers count real seconds from deltaTime while their enable flags are set.
	if(enablePowerTimer) powerMeterTimer += (float) (Time.deltaTime);

	// A new checkAIstrategy coroutine is started on every frame that aiHaveStrategy is set.
	if (aiHaveStrategy) StartCoroutine(checkAIstrategy());

	if (fadeApplauseEnabled) {
		// Tournaments 21 to 24 and 103 fade applause at 0.0025 per frame, all others at 0.005.
		// From full volume that takes about 400 frames instead of about 200. Both sources stop,
		// and the flag clears, only once both are at or below 0.01.
		if (tournamentIndex != 21 && tournamentIndex != 22 && tournamentIndex != 23 && tournamentIndex != 24 && tournamentIndex != 103) {
			if (applauseAudio.audio.volume > 0.01f) applauseAudio.audio.volume -= 0.005f;
			if (applauseAudio2.audio.volume > 0.01f) applauseAudio2.audio.volume -= 0.005f;
			if (applauseAudio2.audio.volume <= 0.01f && applauseAudio.audio.volume <= 0.01f) {
				fadeApplauseEnabled = false;
				applauseAudio2.audio.Stop();
				applauseAudio.audio.Stop();
			}
		} else {
			if (applauseAudio.audio.volume > 0.01f) applauseAudio.audio.volume -= 0.0025f;
			if (applauseAudio2.audio.volume > 0.01f) applauseAudio2.audio.volume -= 0.0025f;
			if (applauseAudio2.audio.volume <= 0.01f && applauseAudio.audio.volume <= 0.01f) {
				fadeApplauseEnabled = false;
				applauseAudio.audio.Stop();
				applauseAudio2.audio.Stop();
			}
		}
	}

//TRAINING TIMERS
//SPEED
	if (isSpeedTraining) {
		// Pre-start countdown, repeated in every drill. Each time countdownTimer passes one
		// second, countdownTime drops by one, is shown raised by 100 scaled pixels and beeps. When
		// it reaches zero the same frame shows "GO!" instead, so with countdownTime 3 the player
		// sees 2, 1 and then GO!.
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();
				trainingOn = true;
				countdownToStart = false;
				speedTimerEnabled = true;
				speedTimer = 0;
				// The drill lasts 16 one-second ticks, and the first tick shows "15 sec".
				// numTargets is zeroed here and is what the end test below reads.
				countdown = 16;
				StartCoroutine(instanceSpeedTarget());
				numTargets = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
			}
		}
		if (speedTimerEnabled) {
			speedTimer += Time.deltaTime;
			if (speedTimer > 1) {
				countdown -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = (countdown + " sec").ToString();
				speedTimer = 0;
			}
			// This test is passed only once, because speedTimerEnabled is cleared in the same
			// frame and the countdown stops. Fewer than 8 targets means failure; 8 or more calls
			// nothing here.
			if (countdown == 0) {
				if (numTargets < 8) speedTrainingFailure();
				speedTimerEnabled = false;
				trainingOn = false;
			}
		}
	}

//SPEED 2
	if (isSpeed2Training) {
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();
				trainingOn = true;
				countdownToStart = false;
				speedTimerEnabled = true;
				speedTimer = 0;
				// Speed 2 runs 17 ticks and needs 10 targets, per the end test below.
				countdown = 17;
				StartCoroutine(instanceSpeed2Target());
				numTargets = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
			}
		}
		if (speedTimerEnabled) {
			speedTimer += Time.deltaTime;

			// Only the target numbered by currentTarget is tested. The player reaches it within
			// 4.5 units of its position, which starts switchSpeed2Target and plays the success
			// sound. A currentTarget outside 1 to 9 matches no target.
			if (currentTarget == 1) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget1.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 2) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget2.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 3) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget3.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 4) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget4.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 5) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget5.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 6) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget6.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 7) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget7.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 8) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget8.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			} else if (currentTarget == 9) {
				if (Vector3.Distance(playerCharacterTransform.position, speedTarget9.transform.position) < 4.5f) {
					StartCoroutine(switchSpeed2Target());
					audio.pitch = 1.0f;
					audio.volume = 0.5f;
					audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
				}
			}

			if (speedTimer > 1) {
				countdown -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = (countdown + " sec").ToString();
				speedTimer = 0;
			}
			if (countdown == 0) {
				if (numTargets < 10) speedTraining2Failure();
				speedTimerEnabled = false;
				trainingOn = false;
			}
		}
	}

//POWER
	if (isPowerTraining) {
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();

				// Hides the flat swipe hint, then starts a 30-tick drill with the ball machine
				// firing at once. InvokeRepeating calls checkPins every second, starting two
				// seconds after GO!.
				flatSwipeHiRes.SetActiveRecursively(false);
				trainingOn = true;
				pointOn = true;
				countdownToStart = false;
				speedTimerEnabled = true;
				speedTimer = 0;
				countdown = 30;
				ballMachineEnabled = true;
				fireBallMachine();
				ballMachineTimer = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
				InvokeRepeating("checkPins", 2, 1);
			}
		}
		if (speedTimerEnabled) {
			speedTimer += Time.deltaTime;
			if (speedTimer > 1) {
				countdown -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = (countdown + " sec").ToString();
				speedTimer = 0;
			}
			// Reaching zero ends both the point and the drill. Unlike the speed and topspin drills
			// there is no count test here: powerTrainingFailure is called directly, before the
			// follow-through, the machine stop and destroyBalls.
			if (countdown == 0) {
				pointEnded = true;
				getBallLandingPlayer = false;
				powerTrainingFailure();
				playerHitFollowThrough();
				pointOn = false;
				speedTimerEnabled = false;
				trainingOn = false;
				ballMachineEnabled = false;
				destroyBalls();
			}
		}
		if (ballMachineEnabled) {
			ballMachineTimer += Time.deltaTime;
			// The machine fires again each time more than 4 seconds have built up since the last
			// ball, the first having come at GO!.
			if (ballMachineTimer > 4) {
				fireBallMachine();
				ballMachineTimer = 0;
			}
		}
	}

//POWER 2
	if (isPower2Training) {
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();

				flatSwipeHiRes.SetActiveRecursively(false);
				trainingOn = true;
				pointOn = true;
				countdownToStart = false;
				speedTimerEnabled = true;
				speedTimer = 0;
				// Power 2 is the 40-tick variant. It fires fireBallMachine2 and polls checkPins2
				// the same way.
				countdown = 40;
				ballMachineEnabled = true;
				fireBallMachine2();
				ballMachineTimer = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
				InvokeRepeating("checkPins2", 2, 1);
			}
		}
		if (speedTimerEnabled) {
			speedTimer += Time.deltaTime;
			if (speedTimer > 1) {
				countdown -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = (countdown + " sec").ToString();
				speedTimer = 0;
			}
			if (countdown == 0) {
				pointEnded = true;
				getBallLandingPlayer = false;

				power2TrainingFailure();
				playerHitFollowThrough();
				pointOn = false;
				speedTimerEnabled = false;
				trainingOn = false;
				ballMachineEnabled = false;
				destroyBalls();
			}
		}
		if (ballMachineEnabled) {
			ballMachineTimer += Time.deltaTime;
			if (ballMachineTimer > 4) {
				fireBallMachine2();
				ballMachineTimer = 0;
			}
		}
	}

//TOPSPIN
	if (isTopspinTraining) {
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();
				trainingOn = true;
				pointOn = true;
				countdownToStart = false;
				speedTimerEnabled = true;
				speedTimer = 0;
				// Topspin runs 30 ticks, fires every 4.5 seconds and needs 4 targets. At GO! both
				// topspin swipe hints are hidden.
				countdown = 30;
				ballMachineEnabled = true;
				fireBallMachine();
				ballMachineTimer = 0;
				numTargets = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
				topspinSwipeHiRes.SetActiveRecursively(false);
				topspin2SwipeHiRes.SetActiveRecursively(false);
			}
		}
		if (speedTimerEnabled) {
			speedTimer += Time.deltaTime;
			if (speedTimer > 1) {
				countdown -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = (countdown + " sec").ToString();
				speedTimer = 0;
			}
			// Failure is judged before the point ends: fewer than 4 targets calls
			// topspinTrainingFailure. After that the point, timer and machine stop and balls are
			// destroyed whatever the count.
			if (countdown == 0) {
				if (numTargets < 4) topspinTrainingFailure();
				pointEnded = true;
				getBallLandingPlayer = false;
				playerHitFollowThrough();
				pointOn = false;
				speedTimerEnabled = false;
				trainingOn = false;
				ballMachineEnabled = false;
				destroyBalls();
			}
		}
		if (ballMachineEnabled) {
			ballMachineTimer += Time.deltaTime;
			if (ballMachineTimer > 4.5f) {
				fireBallMachine();
				ballMachineTimer = 0;
			}
		}
	}

//TOPSPIN 2
	if (isTopspin2Training) {
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();
				trainingOn = true;
				pointOn = true;
				countdownToStart = false;
				speedTimerEnabled = true;
				speedTimer = 0;
				countdown = 30;
				ballMachineEnabled = true;
				// Topspin 2 repeats the topspin drill with fireBallMachine2 and also hides the
				// flat swipe hint.
				fireBallMachine2();
				ballMachineTimer = 0;
				numTargets = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
				topspinSwipeHiRes.SetActiveRecursively(false);
				flatSwipeHiRes.SetActiveRecursively(false);
				topspin2SwipeHiRes.SetActiveRecursively(false);
			}
		}
		if (speedTimerEnabled) {
			speedTimer += Time.deltaTime;
			if (speedTimer > 1) {
				countdown -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = (countdown + " sec").ToString();
				speedTimer = 0;
			}
			if (countdown == 0) {
				if (numTargets < 4) topspin2TrainingFailure();
				pointEnded = true;
				getBallLandingPlayer = false;
				playerHitFollowThrough();
				pointOn = false;
				speedTimerEnabled = false;
				trainingOn = false;
				ballMachineEnabled = false;
				destroyBalls();
			}
		}
		if (ballMachineEnabled) {
			ballMachineTimer += Time.deltaTime;
			if (ballMachineTimer > 4.5f) {
				fireBallMachine2();
				ballMachineTimer = 0;
			}
		}
	}

//ACCURACY
	if (isAccuracyTraining) {
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();
				trainingOn = true;
				pointOn = true;
				countdownToStart = false;
				// Accuracy has no timer. practiceRallyStart begins a rally, numHits counts from
				// zero, and clearing racquetPrepped makes the first stroke prep anew.
				practiceRallyStart();
				numHits = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
				topspinSwipeHiRes.SetActiveRecursively(false);
				flatSwipeHiRes.SetActiveRecursively(false);
				topspin2SwipeHiRes.SetActiveRecursively(false);
				racquetPrepped = false;
			}
		}
		// Success needs 15 hits and the last shot in while the point is on.
		// accuracyTrainingSuccess is started again on every frame all three still hold.
		if (pointOn && numHits >= 15 && trainingShotIn) StartCoroutine(accuracyTrainingSuccess());
	}

//ACCURACY 2
	if (isAccuracy2Training) {
		if (countdownToStart) {
			countdownTimer += Time.deltaTime;
			if (countdownTimer > 1) {
				countdownTime -= 1;
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = countdownTime.ToString();
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_03"));
				countdownTimer = 0;
			}
			if (countdownTime <= 0) {
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
				messageToUser.guiText.text = "GO!".ToString();
				trainingOn = true;
				pointOn = true;
				countdownToStart = false;
				practiceRallyStart2();
				numHits = 0;
				audio.pitch = 1.0f;
				audio.volume = 0.6f;
				audio.PlayOneShot((AudioClip)Resources.Load("beep_simple_02"));
				countdownTimer = 0;
				topspinSwipeHiRes.SetActiveRecursively(false);
				flatSwipeHiRes.SetActiveRecursively(false);
				topspin2SwipeHiRes.SetActiveRecursively(false);
				racquetPrepped = false;
			}
		}
		// Accuracy 2 needs 21 hits under the same conditions.
		if (pointOn && numHits >= 21 && trainingShotIn) StartCoroutine(accuracy2TrainingSuccess());
	}

//DESTROY BALL
	if (startDestroyBallTimer) destroyBallTimer += Time.deltaTime;

//CHALLENGE TIMER
	if(challengeTimerEnabled) {
		// A challengeTimer of exactly 1000 freezes the count. The 4.3-second branch is still
		// entered, but its check keeps the point from starting.
		if (challengeTimer != 1000) challengeTimer += Time.deltaTime;
		// Branches run from the highest threshold down. From 1 s the text shows "3", from 2 s "2"
		// and from 3 s "1". From 4 s the text and camera sprite are cleared, and from 4.3 s the AI
		// serve starts from deuce (position 2) or ad (position 3). The number texts are skipped
		// while a challenge request is pending.
		if(challengeTimer >= 4.3f) {
			// start the point
			if (!challengeRequestInvoked && challengeTimer != 1000) {
				// The timer turns itself off before starting the serve, so the serve coroutine is
				// started once.
				challengeTimerEnabled = false;
				if (playerPositionsIndex == 2) StartCoroutine(intializeAIserveDuece());
				else if (playerPositionsIndex == 3) StartCoroutine(intializeAIserveAd());
			}
		} else if(challengeTimer >= 4) {
			challengeTimerText.guiText.text = "".ToString();
			cameraSpriteHiRes.SetActiveRecursively(false);
		} else if(challengeTimer >= 3) {
			if (!challengeRequestInvoked) challengeTimerText.guiText.text = "1".ToString();
		}
		else if(challengeTimer >= 2) {
			if (!challengeRequestInvoked) challengeTimerText.guiText.text = "2".ToString();
		}
		else if(challengeTimer >= 1) {
			if (!challengeRequestInvoked) challengeTimerText.guiText.text = "3".ToString();
		}
	}

	if (levelLaunched) {
		if (trainingIndex == 0 || trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 31 || trainingIndex == 32 || trainingIndex == 41 || trainingIndex == 42) {
			// The player's collider follows the hips at a fixed height of 4.12, and in the speed
			// drills 1 and 2 it is shifted one unit in +x. Other trainingIndex values leave it
			// where it is.
			playerColliderTransform.position = new Vector3(playerHipsTransform.position.x, 4.12f, playerHipsTransform.position.z);
		}  else if (trainingIndex == 1 || trainingIndex == 2) {
			playerColliderTransform.position = new Vector3(playerHipsTransform.position.x + 1, 4.12f, playerHipsTransform.position.z);
		}
		if (trainingIndex != 11 && trainingIndex != 12 && trainingIndex != 31 && trainingIndex != 32) {
			// The AI collider tracks its hips at height 4.75, except in the power and topspin
			// drills 11, 12, 31 and 32.
			AIcolliderTransform.position = new Vector3(aiHipsTransform.position.x + 1, 4.75f, aiHipsTransform.position.z);
		}
	}


//SHADOWS
	if (levelLaunched) {
		// Character shadows are skipped on weaker devices. A shadow sits at y 0.05 under the hips
		// and widens as the hips drop: hips at 2.5 give scale 0.5, hips at 1.5 give 0.9.
		if (!isWeakerDevice) {
			playerShadowTransform.position = new Vector3((playerHipsTransform.position.x), 0.05f, (playerHipsTransform.position.z));
			playerShadowTransform.localScale = new Vector3(0.5f + (2.5f - playerHipsTransform.position.y) * 0.4f, 1, 0.5f + (2.5f - playerHipsTransform.position.y) * 0.4f);
			// The AI shadow is only updated in normal play (0) and the accuracy drills 41 and 42.
			if (trainingIndex == 0 || trainingIndex == 41 || trainingIndex == 42) {
				aiShadowTransform.position = new Vector3((aiHipsTransform.position.x), 0.05f, (aiHipsTransform.position.z));
				aiShadowTransform.localScale = new Vector3(0.5f + (2.5f - aiHipsTransform.position.y) * 0.4f, 1, 0.5f + (2.5f - aiHipsTransform.position.y) * 0.4f);
			}
		}
		if (tennisBall1Active) {
			ballShadow.renderer.enabled = true;
			ballShadowTransform.position = new Vector3((tennisBall1Transform.position.x), 0.05f, (tennisBall1Transform.position.z));
			// The ball shadow grows as the ball falls: at height 10 it is 0.06 by 0.04, at the
			// ground 0.08 by 0.08. While the ball is in play the active power meter is kept 3
			// units up and 4 in +z from the player.
			ballShadowTransform.localScale = new Vector3(0.06f + (10 - tennisBall1Transform.position.y) * 0.002f, 1, 0.04f + (10 - tennisBall1Transform.position.y) * 0.004f);
			activePowerMeterTransform.position = playerCharacterTransform.position + new Vector3(0, 3, 4);
		} else ballShadow.renderer.enabled = false;
	}

//AI RACQUET PREPPING
	if (!isPlayerTurn && !aiRacquetPrepped && !serveMode) {
		StartCoroutine(getAIdistanceFromBall());
		// The else binds to the inner if, so prep happens only within 20 units of the ball, and
		// forehand or backhand is chosen only after that test passes.
		if (!isPlayerTurn && !aiRacquetPrepped && aiDistanceFromBall < 20)
		if (aiHitForehand) aiForehandPrep();
		else aiBackhandPrep();
	}

//RUN ANIMATE LOGIC
	if (!isPlayerTurn && aiRacquetPrepped && pointOn) {
		// The AI's stroke animation is not played on a clock; its time is set each frame from the
		// distance to the ball as (30 − distance) / 20. A distance of 20 gives 0.5, 10 gives 1.0,
		// and contact at 0 gives 1.5. Volleys divide by 60 and so cover 0.17 to 0.5. Forehand
		// indices are 0 to 3 and 5, backhands 100 to 103 and 105.
		StartCoroutine(getAIdistanceFromBall());
		if (aiHitForehand) {
			// forehand 1
			if (aiDistanceFromBall < 20) {
				if (aiStrokeIndex == 0) aiForehand.time = (30 - aiDistanceFromBall) / 20;
				// forehand 2
				if (aiStrokeIndex == 1) aiForehandFull.time = (30 - aiDistanceFromBall) / 20;
				// forehand 3
				if (aiStrokeIndex == 2) aiForehandSlice.time = (30 - aiDistanceFromBall) / 20;
				// forehand 4
				if (aiStrokeIndex == 3) aiForehandFullSlice.time = (30 - aiDistanceFromBall) / 20;
				// forehandVolleyFull
				if (aiStrokeIndex == 5) aiForehandVolleyFull.time = (30 - aiDistanceFromBall) / 60;
			}
		} else {
			// BACKHAND 1
			if (aiDistanceFromBall < 20) {
				if (aiStrokeIndex == 100) aiBackhand.time = (30 - aiDistanceFromBall) / 20;
				// BACKHAND 2
				if (aiStrokeIndex == 101) aiBackhandFull.time = (30 - aiDistanceFromBall) / 20;
				// BACKHAND 3
				if (aiStrokeIndex == 102) aiBackhandSlice.time = (30 - aiDistanceFromBall) / 20;
				// BACKHAND 4
				if (aiStrokeIndex == 103) aiBackhandFullSlice.time = (30 - aiDistanceFromBall) / 20;
				// backhandVolleyFull
				if (aiStrokeIndex == 105) aiBackhandVolleyFull.time = (30 - aiDistanceFromBall) / 60;
			}
		}

//STRETCH ANIMATE LOGIC
		if (aiDistanceFromBall < 15 && !aiStretched) {
			// Finds where the ball's ground path crosses the AI's x. The path is x = m2·z + b2
			// through the ball and its predicted landing, so solving for x = b1 gives z = −(b2 −
			// b1)/m2. Example: a ball at (−10, ·, 0) landing at (20, ·, 10) gives m2 = 3 and b2 =
			// −10, so for an AI at x 25 the crossing z is 35/3 ≈ 11.7.
			b1 = simpleAItransform.position.x;
			m2 = (ballLandingTransform.position.x - tennisBall1Transform.position.x)/(ballLandingTransform.position.z - tennisBall1Transform.position.z);
			b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
			strokeChooseTransformAI.position = new Vector3(simpleAItransform.position.x, 1, -(b2-b1)/m2);

			// The AI stretches right under three conditions: the crossing lies past it in +z by
			// more than 6 × x/35 (6 at x 35, 3 at x 17.5), it is less than 6.5 away, and the ball
			// moves faster than 20 in x. The AI then moves 40% of the way toward the crossing,
			// completes its current stroke and starts stretchRight frozen at time 0, to be
			// advanced below.
			if (strokeChooseTransformAI.position.z - simpleAItransform.position.z > 6 * (simpleAItransform.position.x/35)) {
				if (strokeChooseTransformAI.position.z - simpleAItransform.position.z < 6.5f) {
					if (tennisBall1.rigidbody.velocity.x > 20 && !aiStretched) {
						aiStretched = true;
						aiCoarseMoveTarget.z = simpleAItransform.position.z + (strokeChooseTransformAI.position.z - simpleAItransform.position.z) * 0.4f;
						aiCoarseMoveTarget.x = simpleAItransform.position.x;
						aiMovementOverride = true;
						aiCompleteStroke();

						aiStretchRight.layer = 1;
						aiStretchRight.speed = 0;
						aiStretchRight.time = 0;
						animationTargetAI.CrossFade("stretchRight", 0.25f);
						countQueues++;
						aiStrokeIndex = 6;
					}
				}
			}
			// Mirror test for stretching left, with the crossing at lower z than the AI.
			if (strokeChooseTransformAI.position.z - simpleAItransform.position.z < -6 * (simpleAItransform.position.x/35)) {
				if (strokeChooseTransformAI.position.z - simpleAItransform.position.z > -6.5f) {
					if (tennisBall1.rigidbody.velocity.x > 20 && !aiStretched) {
						aiStretched = true;
						aiCoarseMoveTarget.z = simpleAItransform.position.z + (strokeChooseTransformAI.position.z - simpleAItransform.position.z) * 0.4f;
						aiCoarseMoveTarget.x = simpleAItransform.position.x;
						aiMovementOverride = true;
						aiCompleteStroke();

						aiStretchLeft.layer = 1;
						aiStretchLeft.speed = 0;
						aiStretchLeft.time = 0;
						animationTargetAI.CrossFade("stretchLeft", 0.25f);
						countQueues++;
						aiStrokeIndex = 106;
					}
				}
			}

		}
				// While stretched, the stretch animation runs from time 0 at 15 units to 1 at
				// contact. Once the ball is 4 or more units past the AI in x, the stretch ends as
				// a miss: aiDidntReach is set and the follow-through plays.
				if (aiStretched) {
					if (tennisBall1Transform.position.x - simpleAItransform.position.x < 4) {
						if (aiStrokeIndex == 6) aiStretchRight.time = (15 - aiDistanceFromBall) / 15;

						if (aiStrokeIndex == 106) aiStretchLeft.time = (15 - aiDistanceFromBall) / 15;

					} else {
						aiStretched = false;
						aiDidntReach = true;
						aiHitFollowThrough();
					}
				}
	}

//RUN ANIMATE LOGIC FOR PLAYER
	if (isPlayerTurn && !serveMode && !racquetPrepped) {
		StartCoroutine(getPlayerDistanceFromBall());

		// Prep waits for a swipe and a ball within 20 units. The overhead prep does not replace
		// the side choice: forehandPrep or backhandPrep also runs in the same frame.
		if (hasSwiped && (playerDistanceFromBall < 20)) {
			if (playerOverhead) overheadPrep();
			if (playerHitForehand) forehandPrep();
			else backhandPrep();
		}
	}
	if (isPlayerTurn && !serveMode && racquetPrepped && pointOn) {
		StartCoroutine(getPlayerDistanceFromBall());

		// Overhead strokes advance faster per unit of distance: index 7 divides by 17 and index 8
		// by 10, with no 20-unit limit. Ground strokes use the same (30 − distance)/20 and /60
		// rules as the AI.
		if (playerStrokeIndex == 7) {
			playerJumpOverhead.time = (30 - playerDistanceFromBall) / 17;
		}
		else if (playerStrokeIndex == 8) {
			playerOverheadBlend.time = (30 - playerDistanceFromBall) / 10;
		}
		else if (playerHitForehand) {
			// body forehand
			if (playerDistanceFromBall < 20) {
				if (playerStrokeIndex == 0) playerForehand.time = (30 - playerDistanceFromBall) / 20;
				// forehand 1
				if (playerStrokeIndex == 1) playerForehandFull.time = (30 - playerDistanceFromBall) / 20;
				// forehand 2
				if (playerStrokeIndex == 2) playerForehandSlice.time = (30 - playerDistanceFromBall) / 20;
				// forehand 3
				if (playerStrokeIndex == 3) playerForehandFullSlice.time = (30 - playerDistanceFromBall) / 20;
				// forehandVolleyFull
				if (playerStrokeIndex == 5) playerForehandVolleyFull.time = (30 - playerDistanceFromBall) / 60;
			}
		}
		else {
			// body backhand
			if (playerDistanceFromBall < 20) {
				if (playerStrokeIndex == 100) playerBackhand.time = (30 - playerDistanceFromBall) / 20;
				// backhand 1
				if (playerStrokeIndex == 101) playerBackhandFull.time = (30 - playerDistanceFromBall) / 20;
				// backhand 2
				if (playerStrokeIndex == 102) playerBackhandSlice.time = (30 - playerDistanceFromBall) / 20;
				// backhand 3
				if (playerStrokeIndex == 103) playerBackhandFullSlice.time = (30 - playerDistanceFromBall) / 20;
				// backhandVolleyFull
				if (playerStrokeIndex == 105) playerBackhandVolleyFull.time = (30 - playerDistanceFromBall) / 60;
			}
		}
	}

//TOSS BALL IF NEEDED FOR PLAYER AND AI
	if (playerPositionsIndex == 0) {
		// During a toss, unless the player is winding up, the serve animation's speed follows the
		// ball's vertical velocity. A ball rising at 6 plays it at speed 1, and one falling at
		// −5.5 plays it at −1, so the motion runs backward as the ball falls.
		if (tossed && tennisBall1Active && serveMode) {
			if (!windingUp) {
				if (tennisBall1.rigidbody.velocity.y > 0) playerServe.speed = tennisBall1.rigidbody.velocity.y / 6;
				else playerServe.speed = tennisBall1.rigidbody.velocity.y / 5.5f;
			}
			// A tossed ball that falls back below 2.9 without being hit is caught. It is frozen,
			// made kinematic and reparented to the left wrist at a fixed offset, and the player
			// returns to serveIdle. Clearing tossed and served lets a new toss start, and swipe
			// and mouse controls redraw their move buttons.
			if (tennisBall1Transform.position.y < 2.9f) {
				if (tennisBall1.rigidbody.velocity.y < 0) {
					tennisBall1.rigidbody.velocity = new Vector3(0.0f, 0.0f, 0.0f);
					tennisBall1.rigidbody.isKinematic = true;
					tennisBall1Transform.parent = playerLeftWristTransform;
					tennisBall1Transform.localPosition = new Vector3(-0.398f, -0.26f, 0.074f);
					animationTarget.CrossFade("serveIdle", 0.1f);
					tossed = false;
					served = false;
					if (controlsIndex == 1 || controlsIndex == 2) renderMoveButtons();

				}
			}
		}
	} else if (playerPositionsIndex == 1) {
		if (tossed && tennisBall1Active && serveMode) {
			if (!windingUp) {
				if (tennisBall1.rigidbody.velocity.y > 0) playerServe.speed = tennisBall1.rigidbody.velocity.y / 6;
				else playerServe.speed = tennisBall1.rigidbody.velocity.y / 5.5f;
			}
			if (tennisBall1Transform.position.y < 2.9f) {
				if (tennisBall1.rigidbody.velocity.y < 0) {
					tennisBall1.rigidbody.velocity = new Vector3(0.0f, 0.0f, 0.0f);
					tennisBall1.rigidbody.isKinematic = true;
					tennisBall1Transform.parent = playerLeftWristTransform;
					tennisBall1Transform.localPosition = new Vector3(-0.398f, -0.26f, 0.074f);
					animationTarget.CrossFade("serveIdle", 0.1f);
					tossed = false;
					served = false;
					if (controlsIndex == 1 || controlsIndex == 2) renderMoveButtons();
				}
			}
		}
	} else if (playerPositionsIndex == 2) {
		// For AI serves from positions 2 and 3 the same speed rule drives aiServe. A missed toss
		// only freezes the ball and returns the AI to serveIdle, without reparenting.
		if (tossed && tennisBall1Active && serveMode) {
			if (!windingUp) {
				if (tennisBall1.rigidbody.velocity.y > 0) aiServe.speed = tennisBall1.rigidbody.velocity.y / 6;
				else aiServe.speed = tennisBall1.rigidbody.velocity.y / 5.5f;
			}
			if (tennisBall1Transform.position.y < 2.9f) {
				if (tennisBall1.rigidbody.velocity.y < 0) {
					tennisBall1.rigidbody.velocity = new Vector3(0.0f, 0.0f, 0.0f);
					tennisBall1.rigidbody.isKinematic = true;
					animationTargetAI.CrossFade("serveIdle", 0.1f);
					tossed = false;
				}
			}
		}
	} else if (playerPositionsIndex == 3) {
			if (tossed && tennisBall1Active && serveMode) {
				if (!windingUp) {
					if (tennisBall1.rigidbody.velocity.y > 0) aiServe.speed = tennisBall1.rigidbody.velocity.y / 6;
					else aiServe.speed = tennisBall1.rigidbody.velocity.y / 5.5f;
				}
				if (tennisBall1Transform.position.y < 2.9f) {
					if (tennisBall1.rigidbody.velocity.y < 0) {
						tennisBall1.rigidbody.velocity = new Vector3(0.0f, 0.0f, 0.0f);
						tennisBall1.rigidbody.isKinematic = true;
						animationTargetAI.CrossFade("serveIdle", 0.1f);
						tossed = false;
					}
				}
			}
	}

//POINT SPARING LOGIC AND NEW POINTS
	if (served) {
		// The serve coroutine is started on each frame that the animation is past 1.9 s and
		// pointOn is still false. At 6.9 s serve mode ends: the racquet's angles are reset, the
		// next movement animation is flagged and movement returns to state 0.
		if (!pointOn && playerServe.time > 1.9f) {
			StartCoroutine(serve());
		}
		if (playerServe.time > 6.9f) {
			serveMode = false;
			serveSwipe = false;
			served = false;
			playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
			newMovementIndex = true;
			playerMovementIndex = 0;

			// With runModeIndex 0 the tap plane and courtTapLocation are moved under the player,
			// so movement state 0 starts with a zero tap distance instead of running to an old
			// tap.
			if (runModeIndex == 0) {
				pos = tapPlaneTransform.position; pos.x = playerCharacterTransform.position.x; tapPlaneTransform.position = pos;
				pos = tapPlaneTransform.position; pos.z = playerCharacterTransform.position.z; tapPlaneTransform.position = pos;
				courtTapLocation = tapPlaneTransform.position;
			}
		}
	}
	if (AIserved) {
		if (!pointOn && aiServe.time > 1.9f) {
			StartCoroutine(serve());
		}
		if (aiServe.time > 6.9f) {
			serveMode = false;
			serveSwipe = false;
			AIserved = false;
			aiRacquetTransform.localEulerAngles = new Vector3(25, 171.4f, 86.44f);
			newAImovementIndex = true;
			aiMovementIndex = 0;
		} else if (AIstrategy == 4 && aiServe.time > 4.9f) {
			serveMode = false;
			serveSwipe = false;
			AIserved = false;
			aiRacquetTransform.localEulerAngles = new Vector3(25, 171.4f, 86.44f);
			newAImovementIndex = true;
			aiMovementIndex = 0;
		}
	}

// RETURN TO MID COURT LOGIC
	if ((levelLaunched) && !serveMode && !served || (levelLaunched && playerPositionsIndex == 2 || levelLaunched && playerPositionsIndex == 3)) {
		// Outside the power and topspin drills a finished point forces walk state 4. On entering
		// it, courtTapLocation becomes the player's position and distanceFromTap becomes 0, so no
		// tap is pending.
		if (pointEnded && trainingIndex != 11 && trainingIndex != 12 && trainingIndex != 31 && trainingIndex != 32) {
			if (playerMovementIndex != 4) {
			newMovementIndex = true;
			courtTapLocation = playerCharacterTransform.position;
			distanceFromTap = 0;
			}
			playerMovementIndex = 4;
		}
		// Player movement states: 0 stands near the tap, 1 runs to it, 4 walks to
		// playerCoarseMoveTarget after a point. newMovementIndex is raised only when the state
		// changes, which makes newMovementAnimation start for that transition.
		switch (playerMovementIndex) {
		case 0:
			if (newMovementIndex) StartCoroutine(newMovementAnimation());
			StartCoroutine(getPlayerDistanceFromTap());
			StartCoroutine(checkPlayerStroke());
			// A tap more than 1.9 units away switches to running, and state 1 switches back once
			// the distance drops below 1.9.
			if (distanceFromTap > 1.9f) {
				if (playerMovementIndex != 1) newMovementIndex = true;
				playerMovementIndex = 1;
			}
			// The player aims 1.5 units to the −x side of the tap point, behind it on his own
			// half. SmoothDamp moves x and z separately with playerSmoothTime and playerMaxSpeed,
			// and nothing moves while the game is paused.
			movePlayerX = tapPlaneTransform.position - new Vector3(1.5f, 0, 0);
			if (!gamePaused) {
				pos = playerCharacterTransform.position; pos.x = Mathf.SmoothDamp (playerCharacterTransform.position.x, movePlayerX.x, ref velocityPlayer.x, playerSmoothTime, playerMaxSpeed); playerCharacterTransform.position = pos;
				pos = playerCharacterTransform.position; pos.z = Mathf.SmoothDamp(playerCharacterTransform.position.z, tapPlaneTransform.position.z, ref velocityPlayer.z, playerSmoothTime, playerMaxSpeed); playerCharacterTransform.position = pos;
			}
			playerCharacterTransform.LookAt(tapPlaneTransform.position);
			break;
		case 1:
			if (newMovementIndex) StartCoroutine(newMovementAnimation());
			// Footstep pitch and both run clips play at playerRunAnimateSpeed, which a court tap
			// sets to a third of the tap distance (a 6-unit tap gives 2).
			foostepsAudio.audio.pitch = playerRunAnimateSpeed;
			StartCoroutine(getPlayerDistanceFromTap());

			playerRunFast.speed = playerRunAnimateSpeed;
			playerRunFastBlend.speed = playerRunAnimateSpeed;

			movePlayerX = tapPlaneTransform.position - new Vector3(1.5f, 0, 0);
			// With playerMovementOverride set the player is not moved by SmoothDamp;
			// checkPlayerStroke is started instead.
			if (!playerMovementOverride) {
				if (!gamePaused) {
					pos = playerCharacterTransform.position; pos.x = Mathf.SmoothDamp (playerCharacterTransform.position.x, movePlayerX.x, ref velocityPlayer.x, playerSmoothTime, playerMaxSpeed); playerCharacterTransform.position = pos;
					pos = playerCharacterTransform.position; pos.z = Mathf.SmoothDamp(playerCharacterTransform.position.z, tapPlaneTransform.position.z, ref velocityPlayer.z, playerSmoothTime, playerMaxSpeed); playerCharacterTransform.position = pos;
				}
			} else StartCoroutine(checkPlayerStroke());
			playerCharacterTransform.LookAt(tapPlaneTransform.position);
			if (distanceFromTap < 1.9f) {
				if (playerMovementIndex != 0) newMovementIndex = true;
				playerMovementIndex = 0;
			}
			break;
		case 4:
			if (newMovementIndex) StartCoroutine(newMovementAnimation());
			StartCoroutine(getPlayerRunDistance());
			playerWalk.speed = 1.1f;

			// After a point the player walks at 4.5 units per second toward the coarse target. The
			// target is shifted 1 unit in +z for a forehand or −z for a backhand, and 1.5 in −x.
			// No walk happens while the player is idling or set not to react.
			if (playerHitForehand) playerCoarseMoveTargetZ = playerCoarseMoveTarget + new Vector3(0, 0, 1);
			else playerCoarseMoveTargetZ = playerCoarseMoveTarget - new Vector3(0, 0, 1);

			playerCoarseMoveTargetX = playerCoarseMoveTarget - new Vector3(1.5f, 0, 0);
			if (trainingIndex != 21 && trainingIndex != 22) {
				if (!playerIdleAnimation && !playerDontReact) {
					pos = playerCharacterTransform.position; pos.x = Vector3.MoveTowards(playerCharacterTransform.position, playerCoarseMoveTargetX, Time.deltaTime * 4.5f).x; playerCharacterTransform.position = pos;
					pos = playerCharacterTransform.position; pos.z = Vector3.MoveTowards(playerCharacterTransform.position, playerCoarseMoveTargetZ, Time.deltaTime * 4.5f).z; playerCharacterTransform.position = pos;
				}
			}
			if (trainingIndex != 21 && trainingIndex != 22) {
				if (!playerIdleAnimation && !playerDontReact) {
					playerCharacterTransform.LookAt(playerCoarseMoveTarget);
					// In serve drills 21 and 22 the player neither walks nor turns toward the
					// target; he only looks at the point (0, 0, 1).
					break;
				}
			}
			if (trainingIndex == 21 || trainingIndex == 22) playerCharacterTransform.LookAt(new Vector3(0, 0, 1));

			break;
		}
	}

// RETURN TO MID COURT LOGIC AI
	if ((levelLaunched) && !serveMode && !AIserved) {
		// AI movement runs only in normal play and the accuracy drills. A finished point forces
		// walk state 4 and serve mode forces state 0, each raising newAImovementIndex only on an
		// actual change.
		if (trainingIndex == 0 || trainingIndex == 41 || trainingIndex == 42) {
			if (pointEnded && !serveMode) {
				if (aiMovementIndex != 4) newAImovementIndex = true;
				aiMovementIndex = 4;
			}
			if (serveMode) {
				if (aiMovementIndex != 0) newAImovementIndex = true;
				aiMovementIndex = 0;
			}
			// AI states: 0 waits and reacts, 1 runs to the predicted hit point, 2 and 3 shuffle
			// toward the centre line z 0 from below or above, and 4 walks after the point.
			switch (aiMovementIndex) {
			case 0:
				if (newAImovementIndex) StartCoroutine(newAImovementAnimation());
				// aiReactTimer delays the AI after the player's shot: it moves once the timer
				// passes aiReactTime, or serveReactTime when a serve call is pending. It then
				// picks a strategy if it holds none and heads for aiCoarseMoveTarget, shifted 0.8
				// in z (−z for forehand, +z for backhand) and 1.5 in +x. It switches to running
				// when more than 2 units remain.
				aiReactTimer += Time.deltaTime;
				if (!isPlayerTurn) {
					aiCentering = false;
					if (aiReactTimer > aiReactTime && !needServeCall) {
						if (!aiHaveStrategy) StartCoroutine(aiStrategy());
						StartCoroutine(getAIrunDistance());
						if (aiRunDistance > 2) {
							if (aiMovementIndex != 1) newAImovementIndex = true;
							aiMovementIndex = 1;
							aiRunAnimateSpeed = 20f;
						}
						if (aiHitForehand) aiCoarseMoveTargetZ = aiCoarseMoveTarget - new Vector3(0, 0, 0.8f);
						else aiCoarseMoveTargetZ = aiCoarseMoveTarget + new Vector3(0, 0, 0.8f);
						aiCoarseMoveTargetX = aiCoarseMoveTarget + new Vector3(1.5f, 0, 0);
						pos = simpleAItransform.position; pos.x = Mathf.SmoothDamp (simpleAItransform.position.x, aiCoarseMoveTargetX.x, ref velocityAI.x, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
						pos = simpleAItransform.position; pos.z = Mathf.SmoothDamp (simpleAItransform.position.z, aiCoarseMoveTargetZ.z, ref velocityAI.z, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
						// The AI looks at a point 4 units to the −x side of its target, toward the
						// player's half.
						simpleAItransform.LookAt(aiCoarseMoveTarget - new Vector3(4, 0, 0));
					} else if (aiReactTimer > serveReactTime && needServeCall) {
						if (!aiHaveStrategy) StartCoroutine(aiStrategy());
						StartCoroutine(getAIrunDistance());
						if (aiRunDistance > 2) {
							if (aiMovementIndex != 1) newAImovementIndex = true;
							aiMovementIndex = 1;
							aiRunAnimateSpeed = 20f;
						}
						if (aiHitForehand) aiCoarseMoveTargetZ = aiCoarseMoveTarget - new Vector3(0, 0, 0.8f);
						else aiCoarseMoveTargetZ = aiCoarseMoveTarget + new Vector3(0, 0, 0.8f);
						aiCoarseMoveTargetX = aiCoarseMoveTarget + new Vector3(1.5f, 0, 0);
						pos = simpleAItransform.position; pos.x = Mathf.SmoothDamp (simpleAItransform.position.x, aiCoarseMoveTargetX.x, ref velocityAI.x, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
						pos = simpleAItransform.position; pos.z = Mathf.SmoothDamp (simpleAItransform.position.z, aiCoarseMoveTargetZ.z, ref velocityAI.z, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
						simpleAItransform.LookAt(aiCoarseMoveTarget - new Vector3(4, 0, 0));
					}
				} else {
					// By precedence this reads (serveMode || strategy 4 || strategy 5 || (strategy
					// 6 && !waitingForApproach)), combined with the AI being at least 2 units off
					// its target in x. Under these net-approach strategies the AI keeps moving
					// during the player's turn, but only once aiStrokeComplete is set.
					if ((serveMode || AIstrategy == 4 || AIstrategy == 5 || AIstrategy == 6 && !waitingForApproach) && Mathf.Abs(simpleAItransform.position.x - aiCoarseMoveTarget.x) >= 2) {
						// This inner test leaves out serveMode, so in serve mode under any other
						// strategy nothing here moves the AI.
						if (AIstrategy == 4 || AIstrategy == 5 || AIstrategy == 6 && !waitingForApproach) {
							if (!aiHaveStrategy) StartCoroutine(aiStrategy());
							StartCoroutine(checkAIstroke());
							StartCoroutine(getAIrunDistance());
							if (aiRunDistance > 2 && aiStrokeComplete){
								if (aiMovementIndex != 1) newAImovementIndex = true;
								aiMovementIndex = 1;
							}

							if (aiHitForehand) aiCoarseMoveTargetZ = aiCoarseMoveTarget - new Vector3(0, 0, 0.8f);
							else aiCoarseMoveTargetZ = aiCoarseMoveTarget + new Vector3(0, 0, 0.8f);
							aiCoarseMoveTargetX = aiCoarseMoveTarget + new Vector3(1.5f, 0, 0);
							if (aiStrokeComplete) {
								pos = simpleAItransform.position; pos.x = Mathf.SmoothDamp (simpleAItransform.position.x, aiCoarseMoveTargetX.x, ref velocityAI.x, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
								pos = simpleAItransform.position; pos.z = Mathf.SmoothDamp (simpleAItransform.position.z, aiCoarseMoveTargetZ.z, ref velocityAI.z, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
							}
							simpleAItransform.LookAt(aiCoarseMoveTarget - new Vector3(4, 0, 0));
						}
					} else {
						// Otherwise the AI recentres. Once its stroke is complete and it is more
						// than 1 unit from z 0, it shuffles: state 2 if below 0 and state 3 if
						// above, while facing the player.
						aiCentering = true;
						StartCoroutine(getAIrunDistance());
						StartCoroutine(checkAIstroke());
						aiCenteringTarget = new Vector3(simpleAItransform.position.x, simpleAItransform.position.y, 0);
						if (Vector3.Distance(simpleAItransform.position, aiCenteringTarget) > 1 && aiStrokeComplete) {
							if (simpleAItransform.position.z < aiCenteringTarget.z) {
								if (aiMovementIndex != 2) newAImovementIndex = true;
								aiMovementIndex = 2;
							} else {
								if (aiMovementIndex != 3) newAImovementIndex = true;
								aiMovementIndex = 3;
							}
						}
						simpleAItransform.LookAt(playerCharacterTransform.position);
					}
				}
				break;
			case 1:
				if (newAImovementIndex) StartCoroutine(newAImovementAnimation());
				aiCentering = false;
				StartCoroutine(getAIrunDistance());
				foostepsAudioAI.audio.pitch = aiRunAnimateSpeed;
				aiRunFast.speed = aiRunAnimateSpeed;
				aiRunFastBlend.speed = aiRunAnimateSpeed;
				if (aiHitForehand) aiCoarseMoveTargetZ = aiCoarseMoveTarget - new Vector3(0, 0, 0.8f);
				else aiCoarseMoveTargetZ = aiCoarseMoveTarget + new Vector3(0, 0, 0.8f);
				aiCoarseMoveTargetX = aiCoarseMoveTarget + new Vector3(1.5f, 0, 0);
				pos = simpleAItransform.position; pos.x = Mathf.SmoothDamp (simpleAItransform.position.x, aiCoarseMoveTargetX.x, ref velocityAI.x, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
				pos = simpleAItransform.position; pos.z = Mathf.SmoothDamp (simpleAItransform.position.z, aiCoarseMoveTargetZ.z, ref velocityAI.z, aiSmoothTime, aiMaxSpeed); simpleAItransform.position = pos;
				simpleAItransform.LookAt(aiCoarseMoveTarget - new Vector3(4, 0, 0));
				if (aiRunDistance < 2) {
					if (aiMovementIndex != 0) newAImovementIndex = true;
					aiMovementIndex = 0;
				}
				break;

			case 2:
				if (newAImovementIndex) StartCoroutine(newAImovementAnimation());
				aiCentering = true;
				aiRunFast.speed = aiCenteringAnimateSpeed * 0.2f;
				aiRunFastBlend.speed = aiCenteringAnimateSpeed * 0.2f;
				// The shuffle rate uses aiCenteringTarget as it stood before the recomputation on
				// the next line, that is, the previous frame's value.
				aiShuffleRight.speed = Vector3.Distance(simpleAItransform.position, aiCenteringTarget) * 0.32f;
				aiCenteringTarget = new Vector3(simpleAItransform.position.x, simpleAItransform.position.y, 0);
				if (aiCenteringTarget.z > 7) aiCenteringTarget.z = 7;

				// Translate moves along the AI's own right axis at a speed equal to its distance
				// from the centring target, so it slows as it nears the line. The state ends
				// within 1 unit of the line or when the turn passes to the AI.
				if (aiStrokeComplete) simpleAItransform.Translate(Vector3.right * Vector3.Distance(simpleAItransform.position, aiCenteringTarget) * 1 * Time.deltaTime);
				simpleAItransform.LookAt(playerCharacterTransform.position);
				if (simpleAItransform.position.z > aiCenteringTarget.z - 1 || !isPlayerTurn) {
					if (aiMovementIndex != 0) newAImovementIndex = true;
					aiMovementIndex = 0;
				}
				break;

			case 3:
				if (newAImovementIndex) StartCoroutine(newAImovementAnimation());
				aiCentering = true;
				aiRunFast.speed = aiCenteringAnimateSpeed * 0.2f;
				aiRunFastBlend.speed = aiCenteringAnimateSpeed * 0.2f;
				aiShuffleLeft.speed = Vector3.Distance(simpleAItransform.position, aiCenteringTarget) * 0.32f;
				aiCenteringTarget = new Vector3(simpleAItransform.position.x, simpleAItransform.position.y, 0);
				if (aiCenteringTarget.z < -7) aiCenteringTarget.z = -7;

				// Mirror of state 2, moving along the AI's own left axis.
				if (aiStrokeComplete) simpleAItransform.Translate(-Vector3.right * Vector3.Distance(simpleAItransform.position, aiCenteringTarget) * 1 * Time.deltaTime);
				simpleAItransform.LookAt(playerCharacterTransform.position);
				if (simpleAItransform.position.z < aiCenteringTarget.z + 1 || !isPlayerTurn) {
					if (aiMovementIndex != 0) newAImovementIndex = true;
					aiMovementIndex = 0;
				}
				break;
			case 4:
				if (newAImovementIndex) StartCoroutine(newAImovementAnimation());
				StartCoroutine(getAIrunDistance());
				aiWalk.speed = 1.1f;
				if (aiHitForehand) aiCoarseMoveTargetZ = aiCoarseMoveTarget - new Vector3(0, 0, 0.8f);
				else aiCoarseMoveTargetZ = aiCoarseMoveTarget + new Vector3(0, 0, 0.8f);
				aiCoarseMoveTargetX = aiCoarseMoveTarget + new Vector3(1.5f, 0, 0);
				// After a point the AI walks at 4.5 units per second toward its shifted target,
				// unless it is set not to react or is idling.
				if (!aiDontReact && !aiIdleAnimation) {
					pos = simpleAItransform.position; pos.x = Vector3.MoveTowards(simpleAItransform.position, aiCoarseMoveTargetX, Time.deltaTime * 4.5f).x; simpleAItransform.position = pos;
					pos = simpleAItransform.position; pos.z = Vector3.MoveTowards(simpleAItransform.position, aiCoarseMoveTargetZ, Time.deltaTime * 4.5f).z; simpleAItransform.position = pos;
				}
				if (!aiDontReact && !aiIdleAnimation) simpleAItransform.LookAt(aiCoarseMoveTarget - new Vector3(2, 0, 0));
				break;
			}
		}
	}

	// Before prep, the side is picked from where the ball will cross the player's line: a crossing
	// at lower z than the tap location means forehand.
	if (!racquetPrepped && pointOn && levelLaunched && tennisBall1Active && isPlayerTurn && !doubleCheckedStroke) {
		doubleCheckedStroke = false;
			if (strokeChooseTransform.position.z < courtTapLocation.z) {
				playerHitForehand = true;
			} else playerHitForehand = false;
	}

	// With runModeIndex 1000, inside 15 units of the ball and past x −50, the choice is checked
	// once more. If the crossing lies on the wrong side of the player's z (with a 0.15 margin),
	// the side flips and the stroke completes at once; doubleCheckedStroke stops a second flip. A
	// prepped overhead is completed on the first frame here whatever the run mode.
	if (racquetPrepped && !doubleCheckedStroke) {
		if (!playerOverhead && runModeIndex == 1000) {
			if ((playerCharacterTransform.position.x > -50) && (playerDistanceFromBall < 15)) {
				if (playerHitForehand) {
					if (strokeChooseTransform.position.z > playerCharacterTransform.position.z + 0.15f) {
						playerHitForehand = false;
						doubleCheckedStroke = true;
						playerCompleteStroke();
						playerHitFollowThrough();
						racquetPrepped = false;
					}
				}
				if (!playerHitForehand) {
					if (strokeChooseTransform.position.z < playerCharacterTransform.position.z + 0.15f) {
						playerHitForehand = true;
						doubleCheckedStroke = true;
						playerCompleteStroke();
						playerHitFollowThrough();
						racquetPrepped = false;
					}
				}
			}
		} else if (playerOverhead) {
			doubleCheckedStroke = true;
			playerCompleteStroke();
			playerHitFollowThrough();
			racquetPrepped = false;
		}
	}

	if (!aiRacquetPrepped && pointOn && tennisBall1Active && !isPlayerTurn && !doubleCheckedStrokeAI) {
		doubleCheckedStrokeAI = false;
		// The AI's side is the mirror of the player's: a crossing at lower z than the AI means
		// backhand.
		if (strokeChooseTransformAI.position.z < simpleAItransform.position.z) {
			aiHitForehand = false;
		} else aiHitForehand = true;
	}

//TOUCH INPUT PROCESSING

	if (willNeedTapWaitTimer) {
		// After a two-finger touch, waitForTap starts on the first frame with fewer than two
		// touches, and only once per such touch.
		numTouches = Input.touchCount;
		if (numTouches < 2)  {
			StartCoroutine(waitForTap());
			willNeedTapWaitTimer = false;
		}
	}
	// Input is ignored while options, a challenge request, game over or pause is showing.
	if (!isOptions && !challengeRequestInvoked && !gameOver && !pauseSelected) {
		if (!isMouseInput) {
			// With no touches the swipe candidate and the d-pad are reset every frame.
			if (Input.touchCount == 0) {
				couldBeSwipe = false;
				dPadBase.SetActiveRecursively(false);
				dPad.SetActiveRecursively(false);
				isDpadOn = false;
			}
			if (Input.touchCount > 0) {
				numTouches = Input.touchCount;
				Touch touch = Input.touches[0];
				// Only the first touch is read. A second finger marks the gesture as a possible
				// two-finger swipe and sets noTapYet, which blocks the court-tap branch below
				// while it is true.
				if (numTouches > 1) {
					willNeedTapWaitTimer = true;
					noTapYet = true;
					mightBe2Fingers = true;
				}
				TouchPhase phase = touch.phase;
				if (phase == TouchPhase.Began)
				{
					// single touch controls
					if (controlsIndex == 0) {
						// With d-pad controls, a touch on the left half of the screen shows the
						// pad under the finger. The GUI position is shifted down by screenWidth +
						// 200, and the base sits at z 50, behind the knob at 42.
						if (touch.position.x < screenWidth * 0.5f && !preventDpad) {
							dPadBase.SetActiveRecursively(true);
							dPad.SetActiveRecursively(true);
							dPadBaseTransform.localPosition = new Vector3(GUIcameraAccess.ScreenToWorldPoint(touch.position).x, GUIcameraAccess.ScreenToWorldPoint(touch.position).y - (screenWidth + 200), 50);
							dPadTransform.localPosition = new Vector3(GUIcameraAccess.ScreenToWorldPoint(touch.position).x, GUIcameraAccess.ScreenToWorldPoint(touch.position).y - (screenWidth + 200), 42);
							isDpadOn = true;
						}
					}
					// swipe controls
					if (controlsIndex == 1) {
						if (challengeOver) closeChallenge();
						if (!challengeOver) {
							// Swipe controls start a candidate on each touch. If no point is on
							// and the touch is below deadzoneY, serve mode either marks a swipe
							// serve (ball already tossed) or starts autoServe. Touches in two
							// bottom zones 80 scaled units high, left of x 80 or right of x 400,
							// do not start autoServe.
							couldBeSwipe = true;
							swipeDataCounter = 0;
							startPos = touch.position;
							if (!pointOn && !(startPos.y >= deadzoneY) && (playerPositionsIndex == 0 || playerPositionsIndex == 1)) {
								if (serveMode && !challengeOver) {
									if (tossed) {
										serveSwipe = true;
										animationTargetAI.CrossFade("runPrep", 0.2f);
										countQueues++;
									} else {
										if (!revealingChallenges) {
											if (!(touch.position.y < 80 / resolutionFactorHeight && touch.position.x < 80 / resolutionFactorWidth)) {
												if (!(touch.position.y < 80 / resolutionFactorHeight && touch.position.x > 400 / resolutionFactorWidth)) {
													StartCoroutine(autoServe());
												}
											}
										}
									}
								}
							}
						}
					}
				}
				if (phase == TouchPhase.Stationary) {
					if (controlsIndex == 0) {
						if (isDpadOn) {
						if (touch.position.x < screenWidth * 0.5f && !preventDpad)  StartCoroutine(analyzeDpad());
						}
					}
				}

				if (phase == TouchPhase.Moved) {
					if (controlsIndex == 0) {
						if (isDpadOn) {
						if (touch.position.x < screenWidth * 0.5f && !preventDpad) {
							dPadTransform.localPosition = new Vector3(GUIcameraAccess.ScreenToWorldPoint(touch.position).x, GUIcameraAccess.ScreenToWorldPoint(touch.position).y - (screenWidth + 200), 42);
							float by = 0.25f * screenWidth;
							float bx = dPadBaseTransform.localPosition.x;
							float yy = dPadBaseTransform.localPosition.y;
							// The knob is clamped to a square of half-width 0.25 × screenWidth
							// around the base, 250 units on a 1000-wide screen.
							if (dPadTransform.localPosition.x > bx + (by)) {
								pos = dPadTransform.localPosition; pos.x = bx + by; dPadTransform.localPosition = pos;
							}
							if (dPadTransform.localPosition.x < bx - (by)) {
								pos = dPadTransform.localPosition; pos.x = bx - by; dPadTransform.localPosition = pos;
							}
							if (dPadTransform.localPosition.y > yy + (by)) {
								pos = dPadTransform.localPosition; pos.y = yy + by; dPadTransform.localPosition = pos;
							}
							if (dPadTransform.localPosition.y < yy - (by)) {
								pos = dPadTransform.localPosition; pos.y = yy - by; dPadTransform.localPosition = pos;
							}
							StartCoroutine(analyzeDpad());
							}
						}
					}
					if (controlsIndex == 1) {
						swipeDist = (touch.position - startPos).magnitude;
						// A move counts as a swipe once it is farther than minSwipeDist from the
						// start. During a tossed serve the first such move sets served and pauses
						// the serve meter. Offsets from the start are stored in swipeData until
						// swipeArraySize samples are kept, and aim is updated on every move.
						if (couldBeSwipe && !(swipeDist <= minSwipeDist)) {
							hasSwiped = true;
							if (mightBe2Fingers) is2Fingers = true;
							// serve
							if (serveMode && tossed) {
								if (playerPositionsIndex == 0 || playerPositionsIndex == 1) {
									served = true;
									serveSwipe = false;
									StartCoroutine(pauseServeMeter());
								}
							}

							if (swipeDataCounter < swipeArraySize) {
								swipeData[swipeDataCounter] = touch.position - startPos;
								swipeDataCounter++;
							}

							StartCoroutine(analyzeSwipe());
							swipeVector = touch.position - startPos;
							setAim();
						}
					}
				}
				if (phase == TouchPhase.Ended) {
					if (controlsIndex == 0) {
						// Lifting a finger on the left half hides the d-pad.
						if (touch.position.x < screenWidth * 0.5f) {
							dPadBase.SetActiveRecursively(false);
							dPad.SetActiveRecursively(false);
							isDpadOn = false;
						}
					}
					// swipe controls
					if (controlsIndex == 1) {
						swipeDist = (touch.position - startPos).magnitude;

						renderLineEnabled = false;
						// A lift beyond minSwipeDist finishes the swipe. The final vector sets
						// aim, lastSwipeIndex marks the last stored sample, and the power meter
						// starts if the player is to hit in a rally. A shorter lift is a tap,
						// handled in the else branch.
						if (couldBeSwipe && !(swipeDist <= minSwipeDist)) {
							if (mightBe2Fingers) is2Fingers = true;
							swipeVector = touch.position - startPos;
							lastSwipeIndex = swipeDataCounter - 1;
							swipeDataCounter = 0;

							setAim();

							// power meter
							if (!serveMode && pointOn && isPlayerTurn) StartCoroutine(playPowerMeter());

						} else {
							// tap the court to run
							StartCoroutine(stopPowerMeter());
							hitPlane = true;
							raySwipe = mainCameraAccess.ScreenPointToRay(touch.position);
							if (Physics.Raycast(raySwipe, out hitSwipe, 500f, layerMask.value)) {
								if (hitSwipe.collider == courtCol) {
									// By precedence, taps count when a point is on, in serve mode,
									// or during a listed drill not yet won.
									if (pointOn || serveMode || trainingOn && (trainingIndex == 1 || trainingIndex == 2 || trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 21 || trainingIndex == 22 || trainingIndex == 31 || trainingIndex == 32 || trainingIndex == 41 || trainingIndex == 42) && !trainingSuccess) {
										if (runModeIndex == 1 || trainingIndex == 1 || trainingIndex == 2) {
											if (!noTapYet) {							
												// Tapped points are clamped to x 0, so the player
												// never targets the AI's half, which lies at
												// positive x.
												if (hitSwipe.point.x > 0) {
													pos = hitSwipe.point; pos.x = 0; hitSwipe.point = pos;
												}
												courtTapLocation = hitSwipe.point;
												if (runModeIndex == 1 || trainingIndex == 1 || trainingIndex == 2) {
													tapPlaneTransform.position = hitSwipe.point + new Vector3(0, 0.5f, 0);
													// assistedRun is set when the tap lies within
													// assistedRunThresh of the ball marker in z.
													if (Mathf.Abs(ballMarkerPosition.z - tapPlaneTransform.position.z) < assistedRunThresh) {
														if (hitPlane) assistedRun = true;
													}
												} else if (runModeIndex == 1000){
													tapPlaneTransform.position = hitSwipe.point + new Vector3(0, 0.5f, 0);
												}
												distanceFromTap = Vector3.Distance(courtTapLocation, playerCharacterTransform.position);
												if (distanceFromTap > 1.9f) {
													// Only taps farther than 1.9 units start a run, at a
													// third of that distance as animation speed; in
													// serve mode the movement state is left alone.
													playerRunAnimateSpeed = distanceFromTap/3;
													if (!serveMode) {
														if (playerMovementIndex != 0) newMovementIndex = true;
														playerMovementIndex = 0;
													}
												}
												StartCoroutine(eraseSwipes());
											}
									}
									}
								}
							}
						}
						// Both flags are cleared on every lift, whether swipe or tap.
						couldBeSwipe = false;
						mightBe2Fingers = false;
					}
				}
			}
		} else {
			Vector3 mouseInput = Input.mousePosition;
			// Mouse input copies the touch handling. A press that begins while no swipe is active
			// and below deadzoneY acts like TouchPhase.Began; Input.anyKey is true for mouse
			// buttons as well as keys.
			if (Input.anyKey && !couldBeSwipe && !(mouseInput.y >= deadzoneY)) {
				if (challengeOver) closeChallenge();
				if (!challengeOver) {
					couldBeSwipe = true;
					swipeDataCounter = 0;
					startPos = mouseInput;
					// This if has no braces, so the serve handling below runs only while no point
					// is on.
					if (!pointOn)
					if (playerPositionsIndex == 0 || playerPositionsIndex == 1) {
						if (serveMode && !challengeOver) {
							if (tossed) {
								serveSwipe = true;
								animationTargetAI.CrossFade("runPrep", 0.2f);
								countQueues++;
							} else {
								if (!revealingChallenges) {
									if (!(mouseInput.y < 80 / resolutionFactorHeight && mouseInput.x < 80 / resolutionFactorWidth)) {
										if (!(mouseInput.y < 80 / resolutionFactorHeight && mouseInput.x > 400 / resolutionFactorWidth)) {
											StartCoroutine(autoServe());
										}
									}
								}
							}
						}
					}
				}

					// With controlsIndex 2 the court tap happens at press time rather than on
					// release, and it also records swipeStartPos.
					if (controlsIndex == 2) {
						// tap the court to run
						StartCoroutine(stopPowerMeter());
						hitPlane = true;
						raySwipe = mainCameraAccess.ScreenPointToRay(mouseInput);
						if (Physics.Raycast(raySwipe, out hitSwipe, 500f, layerMask.value)) {
							if (hitSwipe.collider == courtCol) {
								if (pointOn || serveMode || trainingOn && (trainingIndex == 1 || trainingIndex == 2 || trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 21 || trainingIndex == 22 || trainingIndex == 31 || trainingIndex == 32 || trainingIndex == 41 || trainingIndex == 42) && !trainingSuccess) {
									if (runModeIndex == 1 || trainingIndex == 1 || trainingIndex == 2) {
										if (hitSwipe.point.x > 0) {
											pos = hitSwipe.point; pos.x = 0; hitSwipe.point = pos;
										}
										courtTapLocation = hitSwipe.point;
										swipeStartPos = courtTapLocation;
										if (runModeIndex == 1 || trainingIndex == 1 || trainingIndex == 2) {
											tapPlaneTransform.position = hitSwipe.point + new Vector3(0, 0.5f, 0);
											if (Mathf.Abs(ballMarkerPosition.z - tapPlaneTransform.position.z) < assistedRunThresh) {
												if (hitPlane) assistedRun = true;
											}
										} else if (runModeIndex == 1000) {
											tapPlaneTransform.position = hitSwipe.point + new Vector3(0, 0.5f, 0);
										}
										distanceFromTap = Vector3.Distance(courtTapLocation, playerCharacterTransform.position);
										if (distanceFromTap > 1.9f) {
											playerRunAnimateSpeed = distanceFromTap/3;
											if (!serveMode) {
												if (playerMovementIndex != 0) newMovementIndex = true;
												playerMovementIndex = 0;
											}
										}

											StartCoroutine(eraseSwipes());
										}
									}
								}
							}
						}
				}
					if (Input.anyKey) {
						// With couldBeSwipe true the negated part is always true, so this runs on
						// every held frame and acts like TouchPhase.Moved. During a point, a drag
						// also turns on the aim line for controlsIndex 2.
						if (couldBeSwipe && !(Input.anyKey && !couldBeSwipe && !(mouseInput.y >= deadzoneY)) && couldBeSwipe) {
							swipeDist = ((Vector2)mouseInput - startPos).magnitude;
							
								if (couldBeSwipe && !(swipeDist <= minSwipeDist)) {
									hasSwiped = true;
									if (pointOn && controlsIndex == 2) renderLineEnabled = true;
									// serve
									if (serveMode && tossed) {
										if (playerPositionsIndex == 0 || playerPositionsIndex == 1) {
											served = true;
											serveSwipe = false;
											StartCoroutine(pauseServeMeter());
										}
									}

									if (swipeDataCounter < swipeArraySize) {
										swipeData[swipeDataCounter] = mouseInput - (Vector3)startPos;
										swipeDataCounter++;
									}

									StartCoroutine(analyzeSwipe());
									swipeVector = (Vector2)mouseInput - startPos;
									setAim();
								}
							}
						}
				// Releasing the button acts like TouchPhase.Ended: a drag beyond minSwipeDist ends
				// the swipe as with touch. Otherwise controlsIndex 1 runs its court tap on
				// release, while controlsIndex 2, which tapped at press time, only clears
				// hasSwiped.
				if (couldBeSwipe && !Input.anyKey) {
					renderLineEnabled = false;
					swipeDist = ((Vector2)mouseInput - startPos).magnitude;

					if (couldBeSwipe && !(swipeDist <= minSwipeDist)) {
						swipeVector = (Vector2)mouseInput - startPos;
						setAim();
						lastSwipeIndex = swipeDataCounter - 1;
						swipeDataCounter = 0;

						// power meter
						if (!serveMode && pointOn && isPlayerTurn) StartCoroutine(playPowerMeter());

					} else {
						// tap the court to run
						if (controlsIndex == 1) {
							StartCoroutine(stopPowerMeter());
							hitPlane = true;
							hasSwiped = false;
							raySwipe = mainCameraAccess.ScreenPointToRay(mouseInput);
							if (Physics.Raycast(raySwipe, out hitSwipe, 500f, layerMask.value)) {
								if (hitSwipe.collider == courtCol) {
									if (pointOn || serveMode || trainingOn && (trainingIndex == 1 || trainingIndex == 2 || trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 21 || trainingIndex == 22 || trainingIndex == 31 || trainingIndex == 32 || trainingIndex == 41 || trainingIndex == 42) && !trainingSuccess) {
											if (runModeIndex == 1 || trainingIndex == 1 || trainingIndex == 2) {
												if (hitSwipe.point.x > 0) {
													pos = hitSwipe.point; pos.x = 0; hitSwipe.point = pos;
												}
												courtTapLocation = hitSwipe.point;
												if (runModeIndex == 1 || trainingIndex == 1 || trainingIndex == 2) {
													tapPlaneTransform.position = hitSwipe.point + new Vector3(0, 0.5f, 0);
													if (Mathf.Abs(ballMarkerPosition.z - tapPlaneTransform.position.z) < assistedRunThresh) {
														if (hitPlane) assistedRun = true;
													}
												} else if (runModeIndex == 1000) {
													tapPlaneTransform.position = hitSwipe.point + new Vector3(0, 0.5f, 0);
												}
												distanceFromTap = Vector3.Distance(courtTapLocation, playerCharacterTransform.position);
												if (distanceFromTap > 1.9f) {
													playerRunAnimateSpeed = distanceFromTap/3;
													if (!serveMode) {
														if (playerMovementIndex != 0) newMovementIndex = true;
														playerMovementIndex = 0;
													}
												}

												StartCoroutine(eraseSwipes());
											}
								}
							}
						}
						}
						if (controlsIndex == 2) hasSwiped = false;
					}
					couldBeSwipe = false;
				}
			}
		}

//CHALLENGE MOVE

	if (ballChallengeMove) {
		// The replay ball steps through challengeData until the bounce and through challengeData2
		// after it. Its index advances once it is within 0.1 units of the current point, and it
		// moves toward that point at 4 units per second.
		if (!challengeBallBounced && Vector3.Distance(challengeData[challengeBallPosIndex], challengeBall.transform.position) < 0.1f) {
			challengeBallPosIndex++;
			challengeIndexCount++;
		}
		if (challengeBallBounced && Vector3.Distance(challengeData2[challengeIndexCount], challengeBall.transform.position) < 0.1f && challengeIndexCount < challengeArraySize - 1) challengeIndexCount++;

		// The wrap sits between the increment above and the lookup below, so the index used there
		// stays below challengeArraySize.
		if (challengeBallPosIndex == challengeArraySize) challengeBallPosIndex = 0;

		// When challengeIndexCount reaches challengeArraySize the flight is done: the count
		// restarts at 0 and the ball follows the post-bounce points, stopping at the last one.
		if (challengeIndexCount < challengeArraySize && !challengeBallBounced) challengeBallMoveTarget = challengeData[challengeBallPosIndex];
		else if (!challengeBallBounced) {
			challengeIndexCount = 0;
			challengeBallBounced = true;
		}
		if (challengeIndexCount < challengeArraySize && challengeBallBounced) challengeBallMoveTarget = challengeData2[challengeIndexCount];

		challengeBall.transform.position = Vector3.MoveTowards(challengeBall.transform.position, challengeBallMoveTarget, 4 * Time.deltaTime);

		if (!realBounce) {
			// The skid mark is placed once, when the ball first goes below y −199.84 or reaches
			// the second post-bounce point. It sits 5% of the way from the lowest pre-bounce point
			// toward the first post-bounce point, at y −199.98. It is turned toward the last
			// post-bounce point, with the angle mirrored when that point lies at lower x.
			if (challengeBall.transform.position.y <= -199.84f || challengeBallBounced && challengeIndexCount == 1) {
				skidMark.transform.position = new Vector3(challengeData[lowestBallIndex].x + ((challengeData2[0].x - challengeData[lowestBallIndex].x) * 0.05f), -199.98f, challengeData[lowestBallIndex].z + ((challengeData2[0].z - challengeData[lowestBallIndex].z) * 0.05f));
				Vector3 skid = challengeData2[challengeArraySize-1] - skidMark.transform.position;
				Vector3 skidding = skidMark.transform.forward;
				float angle = Vector3.Angle(skid, skidding);
				if (challengeData2[challengeArraySize-1].x < skidMark.transform.position.x) skidMark.transform.eulerAngles = new Vector3(0, 180-angle, 0);
				else skidMark.transform.eulerAngles = new Vector3(0, angle, 0);

				cameraTargetSkid = true;
				realBounce = true;

			}
		}
		if (realBounce) {
			if (challengeBall.transform.position.y <= -199.84f) {
				// Squash near the ground: at y −199.9 the ball's y scale is 0.95, at −199.84 it is
				// 0.9875, and above that it goes back to 1.
				float difference = 1f - 0.05f * (1 - (Mathf.Abs(-199.9f - challengeBall.transform.position.y) / 0.08f));
				pos = challengeBall.transform.localScale; pos.y = difference; challengeBall.transform.localScale = pos;
			} else {
				pos = challengeBall.transform.localScale; pos.y = 1; challengeBall.transform.localScale = pos;
			}
		}
	}
	}

//INTRO TWEENING AND ANIMATING

	if (isIntro) {
		// tween animation
		if (bringInMenu) {
			// Menu buttons slide in one after another. Button 2 starts once button 1 is within
			// 0.65 × screenWidth of its place, and button 3 once button 2 is, but only when
			// fullGameUnlocked. Each stops within a small fraction of screenWidth of its target.
			if (button1Distance > screenWidth * 0.005f) {
				button1.transform.localPosition = Vector3.SmoothDamp(button1.transform.localPosition, button1TargetPosition, ref velocity, smoothTime);
				button1Distance = Vector3.Distance(button1TargetPosition, button1.transform.localPosition);
			}
			if (button2Distance > screenWidth * 0.01f && button1Distance < screenWidth * 0.65f) {
				button2.transform.localPosition = Vector3.SmoothDamp(button2.transform.localPosition, button2TargetPosition, ref button2Velocity, smoothTime);
				button2Distance = Vector3.Distance(button2TargetPosition, button2.transform.localPosition);
			}
			if (fullGameUnlocked && button3Distance > screenWidth * 0.01f && button2Distance < screenWidth * 0.65f) {
				button3.transform.localPosition = Vector3.SmoothDamp(button3.transform.localPosition, button3TargetPosition, ref button3Velocity, smoothTime);
				button3Distance = Vector3.Distance(button3TargetPosition, button3.transform.localPosition);
			}
		} 
		
		// Once the idle intro clip is past 4 seconds the next intro animation starts, unless
		// playedYet is set.
		if (animState["introIdle"].time > 4 && !playedYet) {
			StartCoroutine(playNewIntroAnimation());
		}
	}

//FADEOUT

	if (fadeOutEnabled) {
		// Alpha rises by 0.1 per frame, so a fade from 0 takes about 10 frames and its length
		// depends on frame rate. On completion each pending follow-up runs: the side change,
		// closing or opening the challenge, restartTraining when resettingTraining is set, and the
		// options buttons for the deployed or other layout.
		if (fadeInPlane.renderer.material.color.a < 1) {
			Color fadeColor = fadeInPlane.renderer.material.color; fadeColor.a += 0.1f; fadeInPlane.renderer.material.color = fadeColor;
		}
		else {
			fadeOutEnabled = false;
			// The side change waits while a training reset is pending.
			if(changingSides && !resettingTraining && levelLaunched) StartCoroutine(changeOver1());
			if (challengeOver) StartCoroutine(closeChallengePart2());
			if (challengeRequestInvoked) StartCoroutine(challengeSystem());
			if (resettingTraining) StartCoroutine(restartTraining());
			if (isOptions) {
				if (!isDeploying) {
					resumeSpriteHiRes.SetActiveRecursively(true);
					playerPowerIncrementSpriteHiRes.SetActiveRecursively(true);
					playerPowerDecrementSpriteHiRes.SetActiveRecursively(true);
					aiPowerIncrementSpriteHiRes.SetActiveRecursively(true);
					aiPowerDecrementSpriteHiRes.SetActiveRecursively(true);
					playerSpinIncrementSpriteHiRes.SetActiveRecursively(true);
					playerSpinDecrementSpriteHiRes.SetActiveRecursively(true);
					exitToMainSpriteHiRes.SetActiveRecursively(true);
					resetChallengesSpriteHiRes.SetActiveRecursively(true);
				} else {
					resumeSpriteHiRes.SetActiveRecursively(true);
					resetCareerHiRes.SetActiveRecursively(true);
					exitToMainSpriteHiRes.SetActiveRecursively(true);
					gamesPerSetSpriteHiRes.SetActiveRecursively(true);
				}
			}
		}
	}

	if (fadeInEnabled) {
		if (fadeInPlane.renderer.material.color.a > 0) {
			Color fadeColor = fadeInPlane.renderer.material.color; fadeColor.a -= 0.1f; fadeInPlane.renderer.material.color = fadeColor;
		}  else {
			// The fade-in ends by turning off the plane and bringing back the options button. The
			// camera button returns only when challenges are enabled.
			fadeInEnabled = false;
			fadeInPlane.SetActiveRecursively(false);
			if (exittingChallenge) optionsSpriteHiRes.SetActiveRecursively(true);
			if (isOptions) {
				isOptions = false;
				optionsSpriteHiRes.SetActiveRecursively(true);
				if (challengeEnabled) cameraSpriteHiRes.SetActiveRecursively(true);
			}
		}
	}

	intervalTimer += Time.deltaTime;
	
	// Every second checkAndDestroyBalls runs; the timer restarts at 0, dropping any excess over
	// one second.
	if (intervalTimer > 1) {
		checkAndDestroyBalls();
		intervalTimer = 0;
	}

	intervalTimer2 += Time.deltaTime;
	
	// The AI's target is refreshed about every 0.2 s, but only while no AI override is active and
	// the point is live. While these fail the timer keeps growing, so the refresh fires on the
	// first frame they hold again.
	if (intervalTimer2 > 0.2f && !aiMovementOverride && levelLaunched && !pointEnded) {
		if (isTestAI || isTestRally || isTestAIvsAI) {
			if (getBallLanding && tennisBall1Active) {
				// Landing is predicted only while ballLandingCount is at most 2; after that
				// getBallLanding and aiChooseStroke are cleared.
				if (ballLandingCount <= 2) {
					// Landing is estimated as the hit position plus velocity times a factor that
					// grows as playerPower falls: 0.9 at 6, 1.0 at 5, 1.1 at 4, 1.2 at 3, 1.5 at
					// 2, 1.7 at 1 and 2.2 at 0. Example: a hit at x −30 with velocity x 40 at
					// power 6 lands at x 6. The AI target becomes x 7, clamped to 2..40, with z
					// stretched by 3%.
					if (playerPower == 6) {
						pos = ballLandingTransform.position; pos.x = ballHitPosition.x + 0.9f * tennisBall1.rigidbody.velocity.x; ballLandingTransform.position = pos;
						pos = ballLandingTransform.position; pos.z = ballHitPosition.z + 0.9f * tennisBall1.rigidbody.velocity.z; ballLandingTransform.position = pos;
						aiCoarseMoveTarget = new Vector3(ballLandingTransform.position.x, simpleAItransform.position.y, ballLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
						if (aiCoarseMoveTarget.x > 40) aiCoarseMoveTarget.x = 40;
						if (aiCoarseMoveTarget.x < 2) aiCoarseMoveTarget.x = 2;
						// for lobs to recover
						if (aiReturning) {
							// An AI recovering from a lob instead goes back to a depth that
							// shrinks with power, from 35 at power 6 to 28 at power 2 and below,
							// level with targetObjectTransform in z.
							aiCoarseMoveTarget = new Vector3(35, simpleAItransform.position.y, targetObjectTransform.position.z);
						}
					}
					if (playerPower == 5) {
						pos = ballLandingTransform.position; pos.x = ballHitPosition.x + 1 * tennisBall1.rigidbody.velocity.x; ballLandingTransform.position = pos;
						pos = ballLandingTransform.position; pos.z = ballHitPosition.z + 1 * tennisBall1.rigidbody.velocity.z; ballLandingTransform.position = pos;
						aiCoarseMoveTarget = new Vector3(ballLandingTransform.position.x, simpleAItransform.position.y, ballLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
						if (aiCoarseMoveTarget.x > 40) aiCoarseMoveTarget.x = 40;
						if (aiCoarseMoveTarget.x < 2) aiCoarseMoveTarget.x = 2;
						// for lobs to recover
						if (aiReturning) {
							aiCoarseMoveTarget = new Vector3(33, simpleAItransform.position.y, targetObjectTransform.position.z);
						}
					}
					if (playerPower == 4) {
						pos = ballLandingTransform.position; pos.x = ballHitPosition.x + 1.1f * tennisBall1.rigidbody.velocity.x; ballLandingTransform.position = pos;
						pos = ballLandingTransform.position; pos.z = ballHitPosition.z + 1.1f * tennisBall1.rigidbody.velocity.z; ballLandingTransform.position = pos;
						aiCoarseMoveTarget = new Vector3(ballLandingTransform.position.x, simpleAItransform.position.y, ballLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
						if (aiCoarseMoveTarget.x > 40) aiCoarseMoveTarget.x = 40;
						if (aiCoarseMoveTarget.x < 2) aiCoarseMoveTarget.x = 2;
						// for lobs to recover
						if (aiReturning) {
							aiCoarseMoveTarget = new Vector3(31.5f, simpleAItransform.position.y, targetObjectTransform.position.z);
						}
					}
					if (playerPower == 3) {
						pos = ballLandingTransform.position; pos.x = ballHitPosition.x + 1.2f * tennisBall1.rigidbody.velocity.x; ballLandingTransform.position = pos;
						pos = ballLandingTransform.position; pos.z = ballHitPosition.z + 1.2f * tennisBall1.rigidbody.velocity.z; ballLandingTransform.position = pos;
						aiCoarseMoveTarget = new Vector3(ballLandingTransform.position.x, simpleAItransform.position.y, ballLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
						if (aiCoarseMoveTarget.x > 40) aiCoarseMoveTarget.x = 40;
						if (aiCoarseMoveTarget.x < 2) aiCoarseMoveTarget.x = 2;
						// for lobs to recover
						if (aiReturning) {
							aiCoarseMoveTarget = new Vector3(30, simpleAItransform.position.y, targetObjectTransform.position.z);
						}
					} 
					if (playerPower == 2) {
						pos = ballLandingTransform.position; pos.x = ballHitPosition.x + 1.5f * tennisBall1.rigidbody.velocity.x; ballLandingTransform.position = pos;
						pos = ballLandingTransform.position; pos.z = ballHitPosition.z + 1.5f * tennisBall1.rigidbody.velocity.z; ballLandingTransform.position = pos;
						aiCoarseMoveTarget = new Vector3(ballLandingTransform.position.x, simpleAItransform.position.y, ballLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
						if (aiCoarseMoveTarget.x > 40) aiCoarseMoveTarget.x = 40;
						if (aiCoarseMoveTarget.x < 2) aiCoarseMoveTarget.x = 2;
						// for lobs to recover
						if (aiReturning) {
							aiCoarseMoveTarget = new Vector3(28, simpleAItransform.position.y, targetObjectTransform.position.z);
						}
					}
					if (playerPower == 1) {
						pos = ballLandingTransform.position; pos.x = ballHitPosition.x + 1.7f * tennisBall1.rigidbody.velocity.x; ballLandingTransform.position = pos;
						pos = ballLandingTransform.position; pos.z = ballHitPosition.z + 1.7f * tennisBall1.rigidbody.velocity.z; ballLandingTransform.position = pos;
						aiCoarseMoveTarget = new Vector3(ballLandingTransform.position.x, simpleAItransform.position.y, ballLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
						if (aiCoarseMoveTarget.x > 40) aiCoarseMoveTarget.x = 40;
						if (aiCoarseMoveTarget.x < 2) aiCoarseMoveTarget.x = 2;
						// for lobs to recover
						if (aiReturning) {
							aiCoarseMoveTarget = new Vector3(28, simpleAItransform.position.y, targetObjectTransform.position.z);
						}
					} 
					if (playerPower == 0) {
						pos = ballLandingTransform.position; pos.x = ballHitPosition.x + 2.2f * tennisBall1.rigidbody.velocity.x; ballLandingTransform.position = pos;
						pos = ballLandingTransform.position; pos.z = ballHitPosition.z + 2.2f * tennisBall1.rigidbody.velocity.z; ballLandingTransform.position = pos;
						aiCoarseMoveTarget = new Vector3(ballLandingTransform.position.x, simpleAItransform.position.y, ballLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
						if (aiCoarseMoveTarget.x > 40) aiCoarseMoveTarget.x = 40;
						if (aiCoarseMoveTarget.x < 2) aiCoarseMoveTarget.x = 2;
						// for lobs to recover
						if (aiReturning) {
							aiCoarseMoveTarget = new Vector3(28, simpleAItransform.position.y, targetObjectTransform.position.z);
						}
					}




					if (!aiReturning) {
						// Deep or fast balls keep the AI back. If the target is at x 27 or more,
						// or the ball is faster than 35, an AI already behind the target goes to
						// 35. Otherwise, at 18 or more or faster than 28, it goes to 30.
						if (!(aiCoarseMoveTarget.x < 27) || tennisBall1.rigidbody.velocity.x > 35) {
							if (simpleAItransform.position.x > aiCoarseMoveTarget.x) aiCoarseMoveTarget.x = 35;
						} else if (!(aiCoarseMoveTarget.x < 18) || tennisBall1.rigidbody.velocity.x > 28) {
							if (simpleAItransform.position.x > aiCoarseMoveTarget.x) aiCoarseMoveTarget.x = 30;
						}
					}

					ballLandingCount++;

					// A landing predicted on the player's half (x below 0) is held at x 0.1 on the
					// AI's side.
					if (ballLandingTransform.position.x < 0) {
						pos = ballLandingTransform.position; pos.x = 0.1f; ballLandingTransform.position = pos;
					}
				} else {
					getBallLanding = false;
					aiChooseStroke = false;
				}
			}
			settingAim = false;

			// for net cords
			if (netCord && tennisBall1Active) {
				// For a net cord slower than 50 in x the AI runs to 4 units short of the ball, or
				// of the precise landing once that lies on its half.
				if (tennisBall1.rigidbody.velocity.x < 50) {
					if (preciseBallLandingTransform.position.x < 0) aiCoarseMoveTarget = tennisBall1Transform.position - new Vector3(4, 0, 0);
					else aiCoarseMoveTarget = preciseBallLandingTransform.position - new Vector3(4, 0, 0);
				}
			}

			if (isDropshot || isDefensiveLob) if (tennisBall1Active)  {
				// Drop shots and defensive lobs set the AI's x to the precise landing plus 40% of
				// the ball's x velocity, minus 2.5.
				aiCoarseMoveTarget.x = preciseBallLandingTransform.position.x + (tennisBall1.rigidbody.velocity.x * 0.4f) - 2.5f;
			}

			if (isLob && tennisBall1Active) {
				// Lobs with playerLobSkill 0: a deep AI (past x 25) goes back to 34, or to the
				// landing plus half the velocity minus 3 when the ball lands short of 34. A
				// forward AI runs to 80% of the ceiling-hit x, or to the same landing estimate
				// when the landing lies between 0 and 30. Skill 1 uses the landing itself and 70%
				// of the ceiling x.
				if (playerLobSkill == 0) {
					if (!(preciseBallLandingTransform.position.x > 0)) if (simpleAItransform.position.x > 25) aiCoarseMoveTarget.x = 34;
					if (preciseBallLandingTransform.position.x > 0) if (simpleAItransform.position.x > 25) if (preciseBallLandingTransform.position.x < 34) {
						aiCoarseMoveTarget.x = preciseBallLandingTransform.position.x + (tennisBall1.rigidbody.velocity.x * 0.5f) - 3;
					} else aiCoarseMoveTarget.x = 34;
					if (!(simpleAItransform.position.x > 25)) {
						aiCoarseMoveTarget.x = ceilingHitTransform.position.x * 0.80f;
						if (preciseBallLandingTransform.position.x > 0) if (preciseBallLandingTransform.position.x < 30) {
							aiCoarseMoveTarget.x = preciseBallLandingTransform.position.x + (tennisBall1.rigidbody.velocity.x * 0.5f) - 3;
						}
					}
				}
				if (playerLobSkill == 1) {
					if (!(preciseBallLandingTransform.position.x > 0)) if (simpleAItransform.position.x > 25) aiCoarseMoveTarget.x = 34;
					if (preciseBallLandingTransform.position.x > 0) if (simpleAItransform.position.x > 25) aiCoarseMoveTarget.x = preciseBallLandingTransform.position.x;
					if (!(simpleAItransform.position.x > 25)) {
						aiCoarseMoveTarget.x = ceilingHitTransform.position.x * 0.7f;
						if (preciseBallLandingTransform.position.x > 0) if (preciseBallLandingTransform.position.x < 30) aiCoarseMoveTarget.x = preciseBallLandingTransform.position.x;
					}
				}
			}
			if (tennisBall1Active && !isPlayerTurn) {
				if (!isLob && !netCord && !isDropshot) {
					// Same line-crossing solution as the stretch test, now at the target x. A
					// crossing more than 30 units from the AI in z falls back to the ball's own z,
					// including an infinite one when the ball's path has no x change.
					b1 = aiCoarseMoveTarget.x;
					m2 = (ballLandingTransform.position.x - tennisBall1Transform.position.x)/(ballLandingTransform.position.z - tennisBall1Transform.position.z);
					b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
					aiCoarseMoveTarget.z = -(b2-b1)/m2;
					if (Mathf.Abs(aiCoarseMoveTarget.z - simpleAItransform.position.z) < 30) aiCoarseMoveTarget.z = -(b2-b1)/m2; else aiCoarseMoveTarget.z = tennisBall1Transform.position.z;
					strokeChooseTransformAI.position = new Vector3(simpleAItransform.position.x, 1, -(b2-b1)/m2);
				}
				if (netCord) {
					b1 = aiCoarseMoveTarget.x;
					m2 = (ballLandingTransform.position.x - tennisBall1Transform.position.x)/(ballLandingTransform.position.z - tennisBall1Transform.position.z);
					b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
					aiCoarseMoveTarget.z = -(b2-b1)/m2;
					// Both branches give the ball's current z, so for net cords the AI lines up
					// with the ball and the crossing is used only for strokeChooseTransformAI.
					if (Mathf.Abs(aiCoarseMoveTarget.z - simpleAItransform.position.z) < 30) aiCoarseMoveTarget.z = tennisBall1Transform.position.z; else aiCoarseMoveTarget.z = tennisBall1Transform.position.z;
					strokeChooseTransformAI.position = new Vector3(simpleAItransform.position.x, 1, -(b2-b1)/m2);
				}
				if (isDropshot) {
					b1 = aiCoarseMoveTarget.x;
					m2 = (ballLandingTransform.position.x - tennisBall1Transform.position.x)/(ballLandingTransform.position.z - tennisBall1Transform.position.z);
					b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
					aiCoarseMoveTarget.z = -(b2-b1)/m2;
					if (Mathf.Abs(aiCoarseMoveTarget.z - simpleAItransform.position.z) < 30) aiCoarseMoveTarget.z = -(b2-b1)/m2; else aiCoarseMoveTarget.z = tennisBall1Transform.position.z;
					strokeChooseTransformAI.position = new Vector3(simpleAItransform.position.x, 1, -(b2-b1)/m2);
				}
				if (isLob) {
					b1 = aiCoarseMoveTarget.x;
					m2 = (ballLandingTransform.position.x - tennisBall1Transform.position.x)/(ballLandingTransform.position.z - tennisBall1Transform.position.z);
					b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
					aiCoarseMoveTarget.z = -(b2-b1)/m2;
					if (Mathf.Abs(aiCoarseMoveTarget.z - simpleAItransform.position.z) < 30) aiCoarseMoveTarget.z = -(b2-b1)/m2; else aiCoarseMoveTarget.z = tennisBall1Transform.position.z;
					strokeChooseTransformAI.position = new Vector3(simpleAItransform.position.x, 1, -(b2-b1)/m2);
				}
			}
			// The AI's target x never goes to 0 or below; such values are held at 0.5.
			if (aiCoarseMoveTarget.x <= 0) aiCoarseMoveTarget.x = 0.5f;
			if (AIstrategy == 4 || AIstrategy == 5 || AIstrategy == 6 && !waitingForApproach) {
				if (!isLob && !netCord && !isDropshot) {
					// Net-approach strategies pull a deep AI (past x 15, not yet at the net) in to
					// x 6 plus half the player's crossing distance from the centre. Near the net
					// it follows its own crossing in z, or half the player's crossing while
					// following a serve in or during the player's turn. Passing x 10 sets
					// aiGetintoNet.
					if (simpleAItransform.position.x > 15 && !aiGetintoNet) aiCoarseMoveTarget.x = 6 + Mathf.Abs(strokeChooseTransform.position.z) * 0.5f;
					if (!aiReturning && !isPlayerTurn)if (simpleAItransform.position.x < 15 && !followServeIn) aiCoarseMoveTarget.z = strokeChooseTransformAI.position.z;
					if (followServeIn) aiCoarseMoveTarget.z = strokeChooseTransform.position.z * 0.5f;
					if (simpleAItransform.position.x < 10) aiGetintoNet = true;
					if (isPlayerTurn) aiCoarseMoveTarget.z = strokeChooseTransform.position.z * 0.5f;
				}
			}
		}

		intervalTimer2 = 0;

	}
	
	// The player's coarse target is predicted only in the AI-versus-AI and rally tests, again
	// about every 0.2 s while no player override is active.
	if (isTestAIvsAI || isTestRally) intervalTimer3 += Time.deltaTime;
	
	if (intervalTimer3 > 0.2f && !playerMovementOverride) {
		if (isTestAIvsAI || isTestRally) {
				if (getBallLandingPlayer && tennisBall1Active) {
					// With runModeIndex 0 the player's prediction runs at most 3 times unless
					// smashing, and up to 100 times when smashing or with runModeIndex 1. Other
					// run modes keep the previous maxCount.
					if (runModeIndex == 0 && !smashIt) {
						maxCount = 3;
					} else if (runModeIndex == 0 && smashIt) {
						maxCount = 100;
					} else if (runModeIndex == 1) {
						maxCount = 100;
					}
					if (ballLandingPlayerCount <= maxCount) {
						// Mirror of the AI prediction, starting from the AI's hit point. The
						// factors are 1.2 at power 5 or 6, then 1.3, 1.4, 1.5, 1.7 and 2 at power
						// 0, clamped to −40..−2; lob recovery goes back to between −33 and −28.
						if (AIpower == 5 || AIpower == 6) {
							pos = playerBallLandingTransform.position; pos.x = aiBallHitPosition.x + 1.2f * tennisBall1.rigidbody.velocity.x; playerBallLandingTransform.position = pos;
							pos = playerBallLandingTransform.position; pos.z = aiBallHitPosition.z + 1.2f * tennisBall1.rigidbody.velocity.z; playerBallLandingTransform.position = pos;
							playerCoarseMoveTarget = new Vector3(playerBallLandingTransform.position.x, playerCharacterTransform.position.y, playerBallLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
							if (playerCoarseMoveTarget.x < -40) playerCoarseMoveTarget.x = -40;
							if (playerCoarseMoveTarget.x > -2) playerCoarseMoveTarget.x = -2;
							// for lobs to recover
							if (playerReturning) {
								playerCoarseMoveTarget = new Vector3(-33, playerCharacterTransform.position.y, activeAItargetTransform.position.z);
							}
						}
						if (AIpower == 4) {
							pos = playerBallLandingTransform.position; pos.x = aiBallHitPosition.x + 1.3f * tennisBall1.rigidbody.velocity.x; playerBallLandingTransform.position = pos;
							pos = playerBallLandingTransform.position; pos.z = aiBallHitPosition.z + 1.3f * tennisBall1.rigidbody.velocity.z; playerBallLandingTransform.position = pos;
							playerCoarseMoveTarget = new Vector3(playerBallLandingTransform.position.x, playerCharacterTransform.position.y, playerBallLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
							if (playerCoarseMoveTarget.x < -40) playerCoarseMoveTarget.x = -40;
							if (playerCoarseMoveTarget.x > -2) playerCoarseMoveTarget.x = -2;
							// for lobs to recover
							if (playerReturning) {
								playerCoarseMoveTarget = new Vector3(-31.5f, playerCharacterTransform.position.y, activeAItargetTransform.position.z);
							}
						}
						if (AIpower == 3) {
							pos = playerBallLandingTransform.position; pos.x = aiBallHitPosition.x + 1.4f * tennisBall1.rigidbody.velocity.x; playerBallLandingTransform.position = pos;
							pos = playerBallLandingTransform.position; pos.z = aiBallHitPosition.z + 1.4f * tennisBall1.rigidbody.velocity.z; playerBallLandingTransform.position = pos;
							playerCoarseMoveTarget = new Vector3(playerBallLandingTransform.position.x, playerCharacterTransform.position.y, playerBallLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
							if (playerCoarseMoveTarget.x < -40) playerCoarseMoveTarget.x = -40;
							if (playerCoarseMoveTarget.x > -2) playerCoarseMoveTarget.x = -2;
							// for lobs to recover
							if (playerReturning) {
								playerCoarseMoveTarget = new Vector3(-30, playerCharacterTransform.position.y, activeAItargetTransform.position.z);
							}
						}
						if (AIpower == 2) {
							pos = playerBallLandingTransform.position; pos.x = aiBallHitPosition.x + 1.5f * tennisBall1.rigidbody.velocity.x; playerBallLandingTransform.position = pos;
							pos = playerBallLandingTransform.position; pos.z = aiBallHitPosition.z + 1.5f * tennisBall1.rigidbody.velocity.z; playerBallLandingTransform.position = pos;
							playerCoarseMoveTarget = new Vector3(playerBallLandingTransform.position.x, playerCharacterTransform.position.y, playerBallLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
							if (playerCoarseMoveTarget.x < -40) playerCoarseMoveTarget.x = -40;
							if (playerCoarseMoveTarget.x > -2) playerCoarseMoveTarget.x = -2;
							// for lobs to recover
							if (playerReturning) {
								playerCoarseMoveTarget = new Vector3(-28, playerCharacterTransform.position.y, activeAItargetTransform.position.z);
							}
						}
						if (AIpower == 1) {
							pos = playerBallLandingTransform.position; pos.x = aiBallHitPosition.x + 1.7f * tennisBall1.rigidbody.velocity.x; playerBallLandingTransform.position = pos;
							pos = playerBallLandingTransform.position; pos.z = aiBallHitPosition.z + 1.7f * tennisBall1.rigidbody.velocity.z; playerBallLandingTransform.position = pos;
							playerCoarseMoveTarget = new Vector3(playerBallLandingTransform.position.x, playerCharacterTransform.position.y, playerBallLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
							if (playerCoarseMoveTarget.x < -40) playerCoarseMoveTarget.x = -40;
							if (playerCoarseMoveTarget.x > -2) playerCoarseMoveTarget.x = -2;
							// for lobs to recover
							if (playerReturning) {
								playerCoarseMoveTarget = new Vector3(-28, playerCharacterTransform.position.y, activeAItargetTransform.position.z);
							}
						} 
						if (AIpower == 0) {
							pos = playerBallLandingTransform.position; pos.x = aiBallHitPosition.x + 2 * tennisBall1.rigidbody.velocity.x; playerBallLandingTransform.position = pos;
							pos = playerBallLandingTransform.position; pos.z = aiBallHitPosition.z + 2 * tennisBall1.rigidbody.velocity.z; playerBallLandingTransform.position = pos;
							playerCoarseMoveTarget = new Vector3(playerBallLandingTransform.position.x, playerCharacterTransform.position.y, playerBallLandingTransform.position.z * 1.03f) + new Vector3(1, 0, 0);
							if (playerCoarseMoveTarget.x < -40) playerCoarseMoveTarget.x = -40;
							if (playerCoarseMoveTarget.x > -2) playerCoarseMoveTarget.x = -2;
							// for lobs to recover
							if (playerReturning) {
								playerCoarseMoveTarget = new Vector3(-28, playerCharacterTransform.position.y, activeAItargetTransform.position.z);
							}
						}

						// The deep-ball retreat applies to the player only when the AI plays both
						// sides.
						if (isTestAIvsAI) {
							if (!(playerCoarseMoveTarget.x > -27) || tennisBall1.rigidbody.velocity.x < -35) {
								if (playerCharacterTransform.position.x < playerCoarseMoveTarget.x) playerCoarseMoveTarget.x = -35;
							} else if (!(playerCoarseMoveTarget.x > -18) || tennisBall1.rigidbody.velocity.x < -28) {
								if (playerCharacterTransform.position.x < playerCoarseMoveTarget.x) playerCoarseMoveTarget.x = -30;
							}
						}

						// A landing predicted on the AI's half is held at x −0.1.
						if (playerBallLandingTransform.position.x > 0) {
							pos = playerBallLandingTransform.position; pos.x = -0.1f; playerBallLandingTransform.position = pos;
						}
						// ballIntersect runs until the racquet is prepped. Its ballIntersectZ
						// places strokeChooseTransform, the point whose z decides forehand or
						// backhand for the player.
						if (!racquetPrepped) StartCoroutine(ballIntersect());

						if (pointOn || trainingOn) strokeChooseTransform.position = new Vector3(playerCharacterTransform.position.x, 1, ballIntersectZ);
						
						ballLandingPlayerCount++;
					} else {
						getBallLandingPlayer = false;
					}
				}
			// The net-cord, drop-shot and lob adjustments and the line crossing below steer the
			// player only in AI-versus-AI tests, with signs mirrored from the AI's.
			if (isTestAIvsAI) {
				// for net cords
				if (netCord && tennisBall1Active) {
					if (tennisBall1.rigidbody.velocity.x > -50) {
						if (preciseBallLandingTransform.position.x > 0)  playerCoarseMoveTarget = tennisBall1Transform.position + new Vector3(4, 0, 0);
						else playerCoarseMoveTarget = preciseBallLandingTransform.position + new Vector3(4, 0, 0);
					}
				}

				if (isDropshotAI) {
					// For AI drop shots the player's target x is pulled back from the landing by
					// twice the z distance the player has to run.
					playerCoarseMoveTarget.x = playerBallLandingTransform.position.x - (2 * Mathf.Abs(playerCoarseMoveTarget.z - playerCharacterTransform.position.z));
				}
				// for lobs


				if (isLobAI && tennisBall1Active) {
					if (!(preciseBallLandingTransform.position.x < 0)) if (playerCharacterTransform.position.x < -25) playerCoarseMoveTarget.x = -34;
					if (preciseBallLandingTransform.position.x < 0) if (playerCharacterTransform.position.x < -25) if (preciseBallLandingTransform.position.x > -34) {
						playerCoarseMoveTarget.x = preciseBallLandingTransform.position.x - 3;
					} else playerCoarseMoveTarget.x = -34;
					// A lob target not behind x −25 is replaced by the ceiling-hit x.
					if (!(playerCoarseMoveTarget.x < -25)) playerCoarseMoveTarget.x = ceilingHitTransform.position.x;
				}

				if (tennisBall1Active && pointOn) {
					if (!isLobAI && !netCord && !isDropshotAI) {
						b1 = playerCoarseMoveTarget.x;
						m2 = (playerBallLandingTransform.position.x - tennisBall1Transform.position.x)/(playerBallLandingTransform.position.z - tennisBall1Transform.position.z);
						b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
						playerCoarseMoveTarget.z = -(b2-b1)/m2;
						strokeChooseTransform.position = new Vector3(playerCoarseMoveTarget.x, 1, -(b2-b1)/m2);
					}
					if (netCord) {
						b1 = playerCoarseMoveTarget.x;
						m2 = (playerBallLandingTransform.position.x - tennisBall1Transform.position.x)/(playerBallLandingTransform.position.z - tennisBall1Transform.position.z);
						b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
						playerCoarseMoveTarget.z = -(b2-b1)/m2;
						strokeChooseTransform.position = new Vector3(playerCoarseMoveTarget.x, 1, -(b2-b1)/m2);
					}
					if (isDropshotAI) {
						b1 = playerCharacterTransform.position.x;
						m2 = (playerBallLandingTransform.position.x - tennisBall1Transform.position.x)/(playerBallLandingTransform.position.z - tennisBall1Transform.position.z);
						b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
						playerCoarseMoveTarget.z = -(b2-b1)/m2;
						strokeChooseTransform.position = new Vector3(playerCharacterTransform.position.x, 1, -(b2-b1)/m2);
					}
					if (isLobAI) {
						b1 = playerCoarseMoveTarget.x;
						m2 = (playerBallLandingTransform.position.x - tennisBall1Transform.position.x)/(playerBallLandingTransform.position.z - tennisBall1Transform.position.z);
						b2 = tennisBall1Transform.position.x - m2 * tennisBall1Transform.position.z;
						playerCoarseMoveTarget.z = -(b2-b1)/m2;
						strokeChooseTransform.position = new Vector3(playerCoarseMoveTarget.x, 1, -(b2-b1)/m2);
					}
				}

				// The player's target stays on his own half: any positive x becomes −0.5.
				if (playerCoarseMoveTarget.x > 0) playerCoarseMoveTarget.x = -0.5f;
			}
		}
		// The reset sits inside the 0.2 s test, so as with intervalTimer2 the block fires on the
		// first frame its conditions hold again after a pause.
		intervalTimer3 = 0;
	}

}
}
