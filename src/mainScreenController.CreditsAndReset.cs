/*
 * Drives the credits screen, the return from the pause menu, the reset confirmation dialog and the
 * predicted bounce marker. The credits path runs loadCreditsScreenResources, which starts
 * launchCreditsScreen, which starts rollCredits. removeCreditsScreenResources clears
 * isCreditsScreen, so rollCredits stops at its next resume; it then destroys every object tagged
 * creditsText and hands over to transitionManagerHandoff. The pause and reset coroutines restore
 * the UI and clear their selection flags after a short wait. displayBounceMarker loops while
 * levelLaunched, estimating every 0.015 s where the ball will reach the ground and placing a
 * marker there.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Font materials for every language family are set to white, with a dark blue second colour,
	/// before any credits text is created.
	/// </summary>
	public IEnumerator loadCreditsScreenResources() {
		hiResFontMaterial.color = new Color(1, 1, 1);
		hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
		
		hiResFontMaterialJapan.color = new Color(1, 1, 1);
		hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
		
		hiResFontMaterialKorean.color = new Color(1, 1, 1);
		hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
		
		hiResFontMaterialChinese.color = new Color(1, 1, 1);
		hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
		
		clearText();
		
		// The Instantiate position is replaced two lines down by one tied to screen size and the
		// GUI camera.
		creditsBox = (GameObject)Instantiate(Resources.Load("creditsBoxPrefab"), new Vector3(-80, 135, 60), Quaternion.Euler(0, 0, 0));
		// At screenAspectFactor 1 and screenWidth 1000 the box is scaled 11.5 in x and y.
		creditsBox.transform.localScale = new Vector3(screenAspectFactor * 11.5f * screenWidth / 1000, screenAspectFactor * 11.5f * screenWidth / 1000, 1);
		creditsBox.transform.localPosition = new Vector3(((screenAspectFactor * -0.92f) * screenWidth), GUIcamera.transform.localPosition.y - ((0.21f) * screenWidth), 4);

		backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3((screenAspectFactor * -1.1f) * screenWidth, GUIcamera.transform.localPosition.y + ((1.75f) * screenWidth), 210), Quaternion.Euler(0, 0, 0));
		backgroundSprite.transform.position = new Vector3((screenAspectFactor * -1.1f) * screenWidth, GUIcamera.transform.localPosition.y + ((1.75f) * screenWidth), 210);
		// At screenWidth 1000 the background is 133 wide and 90 tall, and its z of 210 puts it far
		// behind the box at z 4.
		backgroundSprite.transform.localScale = new Vector3(133 * screenWidth / 1000, 90 * screenWidth / 1000, 1);
		
		// Japanese, Korean and Chinese text sits slightly lower (0.85 instead of 0.9 screen widths
		// up) and smaller (1.1 instead of 1.2); an index outside 0 to 6 creates no credits text.
		if (languageIndex == 0) {
			creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + (0.9f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			creditsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
			
		} else if (languageIndex == 1) {
			creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + (0.85f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			creditsScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			
		} else if (languageIndex == 2) {
			creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + (0.85f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			creditsScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			
		} else if (languageIndex == 3) {
			creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + (0.9f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			creditsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
			
		} else if (languageIndex == 4) {
			creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + (0.85f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			creditsScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			
		} else if (languageIndex == 5) {
			creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + (0.9f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			creditsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
		} else if (languageIndex == 6) {
			creditsScreenText = (GameObject)Instantiate(Resources.Load("creditsScreenTextGerman"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + (0.9f * screenWidth), 10), Quaternion.Euler(0, 0, 0));
			creditsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
		}
		
		// launchCreditsScreen runs to its first wait inside this call, so when this returns
		// isCreditsScreen is already true and, if creditsArraySize is above zero, rollCredits has
		// created its first line.
		StartCoroutine(launchCreditsScreen());
		yield return null;
	}

	public IEnumerator removeCreditsScreenResources() {
		// Clearing isCreditsScreen first makes rollCredits leave its wait and break out on its
		// next frame, so no new line appears after the tagged lines below are destroyed.
		creditsScreenSelected = false;
		isCreditsScreen = false;
		
		// FindGameObjectsWithTag returns only active objects carrying the creditsText tag, which
		// every line from rollCredits gets.
		GameObject[] objectVarsArray = GameObject.FindGameObjectsWithTag("creditsText");
		foreach (GameObject objectVars in objectVarsArray) {
			Destroy(objectVars); 
		}
		
		clearText();
		
		goBackSpriteHiRes.SetActiveRecursively(false);
		helpScreen2ButtonHiRes.SetActiveRecursively(false);
		helpScreen1ButtonHiRes.SetActiveRecursively(false);
		playFromInstructionsHiRes.SetActiveRecursively(false);
		
		Destroy(backgroundSprite);
		Destroy(creditsScreenText);
		Destroy(fingerSwipe1);
		Destroy(serveSwipeSprite);
		Destroy(creditsBox);
		
		Destroy(shotTimer);
		
		// Releases assets loaded through Resources that nothing references any longer.
		Resources.UnloadUnusedAssets();
		
		// The next screen is handed to transitionManagerHandoff only after every credits object
		// has been passed to Destroy.
		StartCoroutine(transitionManagerHandoff());
		yield return null;
	}

	public IEnumerator launchCreditsScreen() {
		creditsScreenSelected = false;
		// isCreditsScreen stays true until removeCreditsScreenResources clears it; rollCredits
		// checks it before each new line and on each frame of waiting.
		isCreditsScreen = true;
		
		goBackSpriteHiRes.SetActiveRecursively(true);
		
		StartCoroutine(rollCredits());
		
		yield return new WaitForSeconds(1);
		
		// creditsScreenSelected is cleared again one second later, so a selection made during that
		// second does not carry over.
		creditsScreenSelected = false;
	}

	public IEnumerator pause() {
		// Resumes play from the pause menu; with pauseSelected false the coroutine ends at once
		// and changes nothing.
		if (pauseSelected) {
			instructionsSelected = false;
			isInstructions = false;
			
			pauseSelected = false;
		
			// The scoreboard and the shot buttons below return only when trainingIndex is 0.
			if (trainingIndex == 0) scoreboardGUI.SetActiveRecursively(true);
			optionsSpriteHiRes.SetActiveRecursively(true);
			if (challengeEnabled) cameraSpriteHiRes.SetActiveRecursively(true);
			// Serve controls return only while pointOn and tossed are both false and for player
			// positions 0 and 1: controlsIndex 0 shows the flat shot button, 1 and 2 the two move
			// buttons.
			if (trainingIndex == 0 && pointOn == false && tossed == false) {
				if (playerPositionsIndex == 0 || playerPositionsIndex == 1) {
					if (controlsIndex == 0) flatShotButton.SetActiveRecursively(true);
					if (controlsIndex == 1 || controlsIndex == 2) {
						moveRightButtonHiRes.SetActiveRecursively(true);
						moveLeftButtonHiRes.SetActiveRecursively(true);
					}
				
				}
			
			}
			// While pointOn is true and controlsIndex is 2, the topspin button comes back.
			if (trainingIndex == 0 && pointOn && controlsIndex == 2) topspinShotButton.SetActiveRecursively(true);
							
			clearText();
			
			goBackSpriteHiRes.SetActiveRecursively(false);
			exitButtonHiRes.SetActiveRecursively(false);
			instructionsButtonHiRes.SetActiveRecursively(false);
			bounceMarkerButtonHiRes.SetActiveRecursively(false);
			runModeButtonHiRes.SetActiveRecursively(false);
			difficultySettingButton.SetActiveRecursively(false);
			exitAppButton.SetActiveRecursively(false);	
			cameraAngleButton.SetActiveRecursively(false);   
			proShopButton.SetActiveRecursively(false);
			proShopButtonTranslated.SetActiveRecursively(false);
			
			// Restoring timeScale to 1 lets scaled-time waits, such as the 0.015 s loop in
			// displayBounceMarker, run again.
			Time.timeScale = 1;
			gamePaused = false;

			
			if (trainingIndex == 0) {
				scoreBoardText.guiText.pixelOffset = new Vector2(-237 / resolutionFactorWidth, 146 / resolutionFactorHeight);
				// The dash marks a side: after p1 for player positions 0 and 1, after COM for 2
				// and 3, and none for any other value.
				if (playerPositionsIndex == 0 || playerPositionsIndex == 1) scoreBoardText.guiText.text = "p1  -\n" + "COM";
				else if (playerPositionsIndex == 2 || playerPositionsIndex == 3) scoreBoardText.guiText.text = "p1  \n" + "COM-";
				else scoreBoardText.guiText.text = "p1\n" + "COM";
				scoreBoardText2.guiText.pixelOffset = new Vector2(-185 / resolutionFactorWidth, 146 / resolutionFactorHeight);
				scoreBoardText2.guiText.text = playerGameScore + "\n" + aiGameScore;
				scoreBoardText3.guiText.pixelOffset = new Vector2(-162 / resolutionFactorWidth, 146 / resolutionFactorHeight);
				// A tennis score of 50 is shown as "ad"; with the player on 50 and the AI on 40
				// the column reads ad over 40.
				if (playerTennisScore != 50 && aiTennisScore != 50) scoreBoardText3.guiText.text = playerTennisScore + "\n" + aiTennisScore;
				else if (playerTennisScore == 50) scoreBoardText3.guiText.text = "ad" + "\n" + aiTennisScore;
				else if (aiTennisScore == 50) scoreBoardText3.guiText.text = playerTennisScore + "\n" + "ad";
			}
			
			foostepsAudioAI.audio.mute = false;
			foostepsAudio.audio.mute = false;
			ambienceAudioSource.audio.mute = false;
			applauseAudio.audio.mute = false;
			applauseAudio2.audio.mute = false;
			
			Destroy(backgroundSprite);
			Destroy(pausedText);
			// Translated menus use separate label objects, so for any language but index 0 those
			// four labels are destroyed as well.
			if (languageIndex != 0) {
				Destroy(bounceMarkerText);
				Destroy(runModeText);
				Destroy(difficultyText);
				Destroy(cameraAngleText);
			}
			
			goBackSelected = false;
			
			// hideAd runs two frames after the menu is torn down and play resumes.
			yield return null;
			yield return null;
			
			hideAd();
		}
	}

	/// <summary>
	/// Leaves the reset confirmation without resetting: the yes/no buttons and warning texts go,
	/// the options screen and its buttons return, and optionsButtonsLanguages runs for the current
	/// language.
	/// </summary>
	public IEnumerator resetGame2() {
		clearText();
		
		Destroy(confirmResetText);
		Destroy(resettingGameWarningText);
		
		resetYesButtonHiRes.SetActiveRecursively(false);
		resetNoButtonHiRes.SetActiveRecursively(false);
		
		optionsScreenText.SetActiveRecursively(true);

		helpScreenButtonHiRes.SetActiveRecursively(true);
		goBackSpriteHiRes.SetActiveRecursively(true);
		creditsButtonHiRes.SetActiveRecursively(true);
		resetGameButtonHiRes.SetActiveRecursively(true);
		prefsButtonHiRes.SetActiveRecursively(true);
		
		optionsButtonsLanguages();

		// resettingGame and resetNoSelected stay set for one more second, then clear.
		yield return new WaitForSeconds(1);
		
		resettingGame = false;
		resetNoSelected = false;
	}

	/// <summary>
	/// Confirmed reset: resetGame runs before goBack, and resettingGame and resetYesSelected stay
	/// set for two seconds afterwards.
	/// </summary>
	public IEnumerator confirmResetGame() {
		resetGame();
		goBack();
		yield return new WaitForSeconds(2);
				
		resettingGame = false;
		resetYesSelected = false;
	}

	/// <summary>
	/// The estimate is recomputed every 0.015 s of scaled time while levelLaunched holds and
	/// tennisBall1Active is set; clearing levelLaunched ends the loop after its current wait.
	/// </summary>
	public IEnumerator displayBounceMarker() {
		//display bounce marker
		StartCoroutine(destroyBallMarker());
		
		
		while (levelLaunched) {
			yield return new WaitForSeconds(.015f);
			if (levelLaunched && tennisBall1Active) {
				float bounceMarkerPositionX = 0;
				float bounceMarkerPositionZ = 0;
				float netDistanceX = 0;
				float velY = 0;
				float vel = 0;
				float timeToGround = 0;
				float xc = 0;
				float et = 0;
				float etX = 0;
				float etZ = 0;
				
				// et is the constant downward rate used in the fall-time formula below.
				et = 11.591f;
				
				xc = tennisBall1.rigidbody.velocity.x;
				velY = tennisBall1.rigidbody.velocity.y;
				vel = tennisBall1.rigidbody.velocity.z;
				
				// timeToGround is the positive root of y + velY*t - et*t*t/2 = 0, the time for the
				// height to go from the ball's y to 0. With velY 0 and y 1.4 it is sqrt(2.8 /
				// 11.591), about 0.49 s.
				timeToGround = (velY / et) + Mathf.Sqrt(((velY * velY) / (et * et)) - 2 * (-tennisBall1Transform.position.y / et));
				
				float timeToGround2;
				// gravityStartClockCount is multiplied by the loop's 0.015 s period, so a count of
				// 10 removes 0.15 s; a negative count would push timeToGround2 above timeToGround,
				// so it is capped there.
				timeToGround2 = timeToGround - (gravityStartClockCount * .015f);
				if (!(timeToGround2 <= timeToGround)) timeToGround2 = timeToGround;	
				
				// Each adjusted form reduces to timeToGround - timeToGround2 * gravityForce / k,
				// with k picked by AIpower, aiSpinSkill and isTopspinAI: with timeToGround 0.6,
				// timeToGround2 0.4 and gravityForce / k of 0.5 it gives 0.4. Drop shots scale by
				// 0.8 and non-defensive lobs by 0.7 instead. Combinations not listed, such as
				// AIpower above 6, leave the time unchanged.
				if (needServeCall == false) {
					// AIpower 0 and 1 share this branch, and within it aiSpinSkill 0 and 1 use the
					// same divisors.
					if (AIpower <= 1) {
						if (isDropshotAI) timeToGround = .8f * timeToGround;
						else if (isLobAI && isDefensiveLobAI == false) timeToGround = .7f * timeToGround;
						else if (aiSpinSkill == 0) {
							if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 7.9f)));
							if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 6.5f)));
						} else if (aiSpinSkill == 1) {
							if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 7.9f)));
							if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 6.5f)));
						}

					} else if (AIpower == 2) {
						if (isLobAI && isDefensiveLobAI == false) timeToGround = .7f * timeToGround;
						else if (aiSpinSkill == 0) {
							if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 7.9f)));
							if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 6.7f)));
						} else if (aiSpinSkill == 1) {
							if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 7.7f)));
							if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 7)));
						}
					} else if (AIpower == 3) {
						if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 7.7f)));
						if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 7.6f)));
					} else if (AIpower == 4) {
						if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 9.1f)));
						if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 10)));
					} else if (AIpower == 5) {
						if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 11)));
						if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 10.5f)));
					} else if (AIpower == 6) {
						if (!isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 11.5f)));
						if (isTopspinAI) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 11)));
					}
				}
				else if (AIpower == 0) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 13)));
				else if (AIpower == 1) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 13)));
				else if (AIpower == 2) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 13)));
				else if (AIpower == 3) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 14)));
				else if (AIpower == 4) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 15)));
				else if (AIpower == 5) timeToGround = (.5f * timeToGround) + ((.5f * timeToGround) - (timeToGround2 * (gravityForce / 15)));
				
				
				// The ball is taken to keep its current horizontal velocity for timeToGround: at
				// an x velocity of 20 and 0.4 s the marker moves 8 units along x. On a serve call
				// the time was adjusted with divisors 13 to 15 by AIpower alone, and AIpower
				// outside 0 to 5 left it unadjusted.
				netDistanceX = xc * timeToGround;
				float netDistanceZ = 0;
				netDistanceZ = vel * timeToGround;
				bounceMarkerPositionX = tennisBall1Transform.position.x + netDistanceX;
				bounceMarkerPositionZ = tennisBall1Transform.position.z + netDistanceZ;
				
				//position bounce marker relative to what side of the net the ball is on
				if (needServeCall == false) {
					// Predicted x values from -60 up to -33.2 are pulled to -33.2; z values up to
					// 0.5 beyond 11.2 on either side are pulled onto 11.2 or -11.2, so -11.5
					// becomes -11.2. Values further out are left as they are.
					if (bounceMarkerPositionX <= -33.2f && bounceMarkerPositionX >= -60) bounceMarkerPositionX = -33.2f;
					
					if (bounceMarkerPositionZ <= -11.2f && bounceMarkerPositionZ >= -11.7f) bounceMarkerPositionZ = -11.2f;
								
					if (bounceMarkerPositionZ >= 11.2f && bounceMarkerPositionZ <= 11.7f) bounceMarkerPositionZ = 11.2f;
				} else {
					// On a serve call the x limit is -18.2 instead, and z is not adjusted.
					if (bounceMarkerPositionX <= -18.2f && bounceMarkerPositionX >= -60) bounceMarkerPositionX = -18.2f;
				}
								
				// The marker height is fixed at 0.01 whatever the ball's height.
				ballMarkerPosition = new Vector3(bounceMarkerPositionX, 0.01f, bounceMarkerPositionZ);
				
				// ballMarkerPosition is updated on every pass, but a particle is instantiated only
				// when bounceMarkerIndex is 0, one per pass.
				if (bounceMarkerIndex == 0) ballMarker = (GameObject)Instantiate(Resources.Load("ballMarkerParticle"), ballMarkerPosition, Quaternion.Euler(0, 0, 0));
				
			}
		}
	}

	// One GUIText line per entry of creditsArray, started below the credits box; Update scrolls the
	// lines tagged creditsText up and destroys each at the top of the box. The next line follows
	// when the last one has moved up a line's height.
	public virtual IEnumerator rollCredits()
	{
		GameObject creditLine = null;
		int i = 0;
		// Each iteration creates one line from creditsArray and then waits for it to rise before
		// the next.
		for (i = 0; i < creditsArraySize; i++) {
			if (!isCreditsScreen) break;
			creditLine = new GameObject("creditsText");
			creditLine.AddComponent(typeof(GUIText));
			creditLine.tag = "creditsText";
			// GUIText is placed in viewport coordinates, so (0.5, 0.5) is the screen centre and
			// pixelOffset moves the text from there.
			creditLine.transform.position = new Vector3(0.5f, 0.5f, 0);
			creditLine.guiText.font = messageToUser.guiText.font;
			// Every line starts at the same offset; with both resolution factors at 1 that is
			// (-130, -120), and the next line is created once this one reaches -100, 20 pixels
			// higher.
			creditLine.guiText.pixelOffset = new Vector2(-130 / resolutionFactorWidth, -120 / resolutionFactorHeight);
			creditLine.guiText.text = creditsArray[i];
			// isCreditsScreen is tested first, so a closed screen ends the wait without touching
			// the destroyed line, and the next iteration then breaks.
			while (isCreditsScreen && creditLine.guiText.pixelOffset.y < -100 / resolutionFactorHeight) {
				yield return null;
			}
		}
	}

}
