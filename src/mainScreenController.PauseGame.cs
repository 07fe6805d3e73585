/*
 * Opens a pause menu over the running match, and does so only once until pauseSelected is set back
 * to false. It first hides the in-play controls, coach text and scoreboard and shows the
 * navigation buttons. It then freezes time-scaled updates and mutes the court audio. Next it
 * spawns a background, a "paused" title and one value label per setting row, chosen by
 * languageIndex and by the current bounce-marker, run-mode, difficulty and camera-angle indices.
 * Last, it hides every renderer tagged "particle". The fields it sets (pauseSelected, gamePaused,
 * the spawned GameObjects and the messageToUser texts) are shared with the rest of the partial
 * class, which must undo them to resume play.
 */
using System;
using UnityEngine;
public partial class mainScreenController : MonoBehaviour
{

	/// <summary>
	/// Builds the pause screen in a single pass, in a fixed order: reset flags, tear down the play
	/// HUD, show navigation, freeze time and audio, spawn the menu graphics, fill the setting
	/// labels, hide particles. Nothing is returned; all effects land on shared fields and scene
	/// objects.
	/// </summary>
	public virtual void pauseGame()
	{
		// Both locals end up referring to the same array; particleArray is only the loop's alias
		// for particles.
		GameObject[] particles;
		GameObject[] particleArray;
		// Re-entry guard: while pauseSelected is true the whole body is skipped. Repeated calls
		// therefore cannot stack extra background, title or label instances on top of the ones
		// already spawned.
		if (pauseSelected == false)
		{
                    	// Each "2" material gets the same RGB value, and its partner material is
                    	// set to white, so hi-res text drawn with these materials has fixed
                    	// colours on the pause screen whatever language is active.
                    	hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
			// set hi-res font material for other languages to white text
			hiResFontMaterialJapan.color = Color.white;
			hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
			hiResFontMaterialKorean.color = Color.white;
			hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
			hiResFontMaterialChinese.color = Color.white;

                    	// Called before any pause state is set, so bringInAd still sees
                    	// pauseSelected and gamePaused as they were during play.
                    	bringInAd();

			// Leaving the instructions view and entering pause are exclusive states. Both
			// instructions flags are cleared before pauseSelected is raised, which also closes the
			// guard above for later calls.
			instructionsSelected = false;
			isInstructions = false;
			pauseSelected = true;
			// The scoreboard is hidden only when trainingIndex is 0; for any other value it stays
			// visible under the pause menu.
			if (trainingIndex == 0)
			{
				scoreboardGUI.SetActiveRecursively(false);
			}
			// SetActiveRecursively(false) deactivates each object together with all its children,
			// so the swipe areas and movement and shot buttons stop rendering and stop receiving
			// input while paused.
			cameraSpriteHiRes.SetActiveRecursively(false);
			optionsSpriteHiRes.SetActiveRecursively(false);
			topspinSwipeHiRes.SetActiveRecursively(false);
			flatSwipeHiRes.SetActiveRecursively(false);
			topspin2SwipeHiRes.SetActiveRecursively(false);
			moveRightButtonHiRes.SetActiveRecursively(false);
			moveLeftButtonHiRes.SetActiveRecursively(false);
			flatShotButton.SetActiveRecursively(false);
			topspinShotButton.SetActiveRecursively(false);
			// clearText runs before the Destroy calls and before the three scoreboard GUIText
			// fields are blanked, so those fields end up empty whatever clearText leaves in them.
			clearText();

			// Unity's Destroy is deferred to the end of the frame, so these coach and tip objects
			// still exist for the rest of this call. Their fields keep references that Unity
			// treats as null once destruction has happened.
			UnityEngine.Object.Destroy(tapTheCourtText);
			UnityEngine.Object.Destroy(levelUpText);
			UnityEngine.Object.Destroy(trainingTipText);
			UnityEngine.Object.Destroy(trainingTipTextB);
			UnityEngine.Object.Destroy(swipeAtPinsText);
			UnityEngine.Object.Destroy(curvedSwipeText);
			UnityEngine.Object.Destroy(serveTrainingText);
			UnityEngine.Object.Destroy(keepBallInText);
			// Only the text is blanked; the scoreboard GUIText objects themselves stay alive for
			// reuse after the pause ends.
			scoreBoardText.guiText.text = "";
			scoreBoardText2.guiText.text = "";
			scoreBoardText3.guiText.text = "";

			// Navigation buttons for going back and leaving the app are switched on in every
			// language and game mode.
			goBackSpriteHiRes.SetActiveRecursively(true);
			exitAppButton.SetActiveRecursively(true);
			
			// The pro shop button appears only when isFullGame is false. Each languageIndex from 0
			// to 6 places exactly one of the two button variants; any other index activates
			// neither, but proShopButtonLanguages is still called.
			if (isFullGame == false)
			{
				// toggle pro shop ad any time nav is going to be displayed
				if (languageIndex == 0)
				{
					// Scale and position are proportional to screenWidth. With screenWidth 1000
					// the button gets scale (1.1, 1.1, 1) and sits at (-900, 400, 5); with 2000 it
					// gets (2.2, 2.2, 1) and (-1800, 800, 5).
					proShopButton.SetActiveRecursively(true);
					proShopButton.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);
					proShopButton.transform.localPosition = new Vector3(-0.9f*screenWidth, 0.4f*screenWidth, 5);
				}
				else if (languageIndex == 1)
				{
					// Indices 1 to 6 all share one translated button with identical numbers. It is
					// drawn at twice the index-0 scale (2.2 versus 1.1 per 1000 of screenWidth)
					// but at the same position.
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth, 0.4f*screenWidth, 5);
				}
				else if (languageIndex == 2)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth, 0.4f*screenWidth, 5);
				}
				else if (languageIndex == 3)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth, 0.4f*screenWidth, 5);
				}
				else if (languageIndex == 4)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth, 0.4f*screenWidth, 5);
				}
				else if (languageIndex == 5)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth, 0.4f*screenWidth, 5);
				}
				else if (languageIndex == 6)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
					proShopButtonTranslated.transform.localPosition = new Vector3(-0.9f*screenWidth, 0.4f*screenWidth, 5);
				}
				// Called after the button that matches the language has been activated and placed.
				proShopButtonLanguages();
			}
			// gamePaused is set before timeScale, and both are set before any pause graphics are
			// spawned. With timeScale 0, Time.deltaTime reads 0 and physics steps stop, while code
			// driven by unscaled time keeps running.
			gamePaused = true;
			Time.timeScale = 0;

			// mute audio when game is paused
			foostepsAudioAI.audio.mute = true;
			// timeScale does not halt AudioSource playback, so footsteps, ambience and both
			// applause sources are muted explicitly. mute keeps each clip's playback position
			// rather than stopping it.
			foostepsAudio.audio.mute = true;
			ambienceAudioSource.audio.mute = true;
			applauseAudio.audio.mute = true;
			applauseAudio2.audio.mute = true;
			// The background is loaded from Resources by name and spawned each time the menu
			// opens. It is placed left of centre by screenAspectFactor and above the GUI camera by
			// 1.75 screenWidth, at z 210, further along z than the title and labels at z 10.
			backgroundSprite = UnityEngine.Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor*-1.1f*screenWidth,(float)GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210), Quaternion.Euler(0, 0, 0)) as GameObject;
			// Writes the same world position that Instantiate was given.
			backgroundSprite.transform.position = new Vector3(screenAspectFactor*-1.1f*screenWidth, (float)GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210);
			// Size follows screenWidth: with screenWidth 1000 the sprite scales to (133, 90, 1),
			// and with 500 to (66.5, 45, 1).
			backgroundSprite.transform.localScale = new Vector3(133*screenWidth/1000, 90*screenWidth/1000, 1);
			
			// show pauseText depending on which language is selected
			if (languageIndex == 0)
			{
				// The title is centred on the GUI camera's x and raised 0.9 screenWidth. With
				// screenWidth 1000 and camera y 0 it lands at y 900 with scale 1.2.
				pausedText = UnityEngine.Object.Instantiate(Resources.Load("pausedText"), new Vector3(GUIcamera.transform.localPosition.x , GUIcamera.transform.localPosition.y + 0.9f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
				pausedText.transform.localScale = new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);
			}
			else if (languageIndex == 1)
			{
				// Indices 1, 2 and 4 use image resources placed slightly lower (0.88 instead of
				// 0.9 screenWidth) and scaled down to 0.8, or 1.0 for index 4.
				pausedText = UnityEngine.Object.Instantiate(Resources.Load("pausedTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x , GUIcamera.transform.localPosition.y + 0.88f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
				pausedText.transform.localScale = new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if (languageIndex == 2)
			{
				pausedText = UnityEngine.Object.Instantiate(Resources.Load("pausedTextKorean"), new Vector3(GUIcamera.transform.localPosition.x , GUIcamera.transform.localPosition.y + 0.88f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
				pausedText.transform.localScale = new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if (languageIndex == 3)
			{
				pausedText = UnityEngine.Object.Instantiate(Resources.Load("pausedTextFrench"), new Vector3(GUIcamera.transform.localPosition.x , GUIcamera.transform.localPosition.y + 0.9f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
				pausedText.transform.localScale = new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);
			}
			else if (languageIndex == 4)
			{
				pausedText = UnityEngine.Object.Instantiate(Resources.Load("pausedTextChinese"), new Vector3(GUIcamera.transform.localPosition.x , GUIcamera.transform.localPosition.y + 0.88f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
				pausedText.transform.localScale = new Vector3(1*screenWidth/1000, 1*screenWidth/1000, 1);	
			}
			else if (languageIndex == 5)
			{
				pausedText = UnityEngine.Object.Instantiate(Resources.Load("pausedTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x , GUIcamera.transform.localPosition.y + 0.9f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
				pausedText.transform.localScale = new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);	
			}
			else if (languageIndex == 6)
			{
				// If languageIndex lies outside 0 to 6, no title is spawned and pausedText keeps
				// whatever it referred to before.
				pausedText = UnityEngine.Object.Instantiate(Resources.Load("pausedTextGerman"), new Vector3(GUIcamera.transform.localPosition.x , GUIcamera.transform.localPosition.y + 0.9f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
				pausedText.transform.localScale = new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);	
			}
			
			// toggle menu selections for run mode, bounce markers
			runModeButtonHiRes.SetActiveRecursively(true);
			// These setting-row buttons are shown before any row label is written, so each label
			// below lines up with a button that is already active.
			bounceMarkerButtonHiRes.SetActiveRecursively(true);
			instructionsButtonHiRes.SetActiveRecursively(true);
			exitButtonHiRes.SetActiveRecursively(true);
			difficultySettingButton.SetActiveRecursively(true);
			cameraAngleButton.SetActiveRecursively(true);
				
			// Called once the six menu buttons are active and before the row labels are filled in.
			pauseScreenButtonLanguages();
			
			// display pause screen bounce state text
			if (bounceMarkerIndex == 0)
			{
				// The bounce row reads ON when bounceMarkerIndex is 0 and OFF for any other value.
				// Indices 0, 3, 5 and 6 write the word into messageToUser's GUIText. Indices 1, 2
				// and 4 blank that GUIText and spawn a localized image into bounceMarkerText
				// instead.
				if (languageIndex == 0)
				{
					// GUIText pixelOffset is in screen pixels, so the design offset is divided by
					// the resolution factors. With resolutionFactorWidth 2 and
					// resolutionFactorHeight 1, (100, 85) becomes (50, 85).
					messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);	
					messageToUser.guiText.text = "ON";
				}
				// This test starts a new if chain rather than continuing one. For index 0 none of
				// the following tests match, so index 0 still gets only the label set just above.
				if (languageIndex == 1)
				{
					// When an image replaces the text, the emptied GUIText is also moved to (0,
					// -80) in design pixels, the same parking offset used by every image branch in
					// all four rows.
					messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser.guiText.text = "";
					// The image goes 0.71 screenWidth right of the GUI camera and 0.51 above it,
					// at scale 0.55. For indices 2 and 4 it sits at 0.61 right. The row heights
					// below step down to 0.255, 0.01 and -0.255, about a quarter of screenWidth
					// apart.
					bounceMarkerText = UnityEngine.Object.Instantiate(Resources.Load("bounceMarkerOnTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth , GUIcamera.transform.localPosition.y + 0.51f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 2)
				{
					messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser.guiText.text = "";
					bounceMarkerText = UnityEngine.Object.Instantiate(Resources.Load("bounceMarkerOnTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.51f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					// Text offsets vary per word (124 here, 100 for ON) to fit each label's length
					// against the row. Only x changes; y stays at 85 for this row.
					messageToUser.guiText.pixelOffset = new Vector2(124/resolutionFactorWidth,85/resolutionFactorHeight);	
					messageToUser.guiText.text = "MARCHE";
				}
				else if (languageIndex == 4)
				{
					messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser.guiText.text = "";
					bounceMarkerText = UnityEngine.Object.Instantiate(Resources.Load("bounceMarkerOnTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.51f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 5)
				{
					messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);	
					messageToUser.guiText.text = "ON";	
				}
				else if (languageIndex == 6)
				{
					messageToUser.guiText.pixelOffset = new Vector2(96/resolutionFactorWidth,85/resolutionFactorHeight);	
					messageToUser.guiText.text = "EIN";
				}
			}
			else
			{
				// Every bounceMarkerIndex other than 0 reaches this branch. It mirrors the ON
				// branch, using the Off resource names and the OFF words.
				if (languageIndex == 0)
				{
					messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
					messageToUser.guiText.text = "OFF";
				}
				else if (languageIndex == 1)
				{
					messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser.guiText.text = "";
					bounceMarkerText = UnityEngine.Object.Instantiate(Resources.Load("bounceMarkerOffTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth , GUIcamera.transform.localPosition.y + 0.51f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser.guiText.text = "";
					bounceMarkerText = UnityEngine.Object.Instantiate(Resources.Load("bounceMarkerOffTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.51f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser.guiText.pixelOffset = new Vector2(118/resolutionFactorWidth, 85/resolutionFactorHeight);
					messageToUser.guiText.text = "ARRET";
				}
				else if (languageIndex == 4)
				{
					messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser.guiText.text = "";
					bounceMarkerText = UnityEngine.Object.Instantiate(Resources.Load("bounceMarkerOffTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.51f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
					messageToUser.guiText.text = "OFF";
				}
				else if (languageIndex == 6)
				{
					messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
					messageToUser.guiText.text = "AUS";
				}
			}

			// The run-mode row shows AUTO when runModeIndex is 0 and the free-run wording for any
			// other value. Its GUIText row uses y offset 45, 40 design pixels below the bounce
			// row's 85.
			if (runModeIndex == 0)
			{
				if (languageIndex == 0)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(112/resolutionFactorWidth,45/resolutionFactorHeight);	
					messageToUser2.guiText.text = "AUTO";
				}
				else if (languageIndex == 1)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser2.guiText.text = "";
					// Same image layout as the bounce row, but at 0.255 screenWidth above the
					// camera, so with screenWidth 1000 the image's y is camera y plus 255.
					runModeText = UnityEngine.Object.Instantiate(Resources.Load("runModeAutoTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth , GUIcamera.transform.localPosition.y + 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser2.guiText.text = "";
					runModeText = UnityEngine.Object.Instantiate(Resources.Load("runModeAutoTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(148/resolutionFactorWidth,45/resolutionFactorHeight);	
					messageToUser2.guiText.text = "AUTOMATIQUE";
				}
				else if (languageIndex == 4)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser2.guiText.text = "";
					runModeText = UnityEngine.Object.Instantiate(Resources.Load("runModeAutoTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(112/resolutionFactorWidth,45/resolutionFactorHeight);	
					messageToUser2.guiText.text = "AUTO";	
				}
				else if (languageIndex == 6)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth,45/resolutionFactorHeight);	
					messageToUser2.guiText.text = "AUTOM.";
				}
			}
			else
			{
				if (languageIndex == 0)
				{
					
					// The longer label uses a larger x offset, 130 instead of 112. With
					// resolutionFactorWidth 1 it is drawn at x 130.
					messageToUser2.guiText.pixelOffset = new Vector2(130/resolutionFactorWidth,45/resolutionFactorHeight);
					messageToUser2.guiText.text = "FREE RUN";
				}
				else if (languageIndex == 1)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser2.guiText.text = "";
					// For index 1 this is the only image in the run-mode row placed at 0.85
					// screenWidth to the right; every other image in this row uses 0.71 or 0.61.
					runModeText = UnityEngine.Object.Instantiate(Resources.Load("runModeFreeRunTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.85f*screenWidth , GUIcamera.transform.localPosition.y + 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser2.guiText.text = "";
					runModeText = UnityEngine.Object.Instantiate(Resources.Load("runModeFreeRunTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(145/resolutionFactorWidth,45/resolutionFactorHeight);	
					messageToUser2.guiText.text = "ACTION LIBRE";
				}
				else if (languageIndex == 4)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser2.guiText.text = "";
					runModeText = UnityEngine.Object.Instantiate(Resources.Load("runModeFreeRunTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(147/resolutionFactorWidth,45/resolutionFactorHeight);	
					messageToUser2.guiText.text = "CORRIDA LIBRE";	
				}
				else if (languageIndex == 6)
				{
					messageToUser2.guiText.pixelOffset = new Vector2(154/resolutionFactorWidth,45/resolutionFactorHeight);	
					messageToUser2.guiText.text = "FREIES RENNEN";
				}
			}
			// Difficulty is indexed from 1: 1 gives the easy label, 2 gives medium, and every
			// other value, 0 included, falls to the hard label. Its GUIText row uses y offset 5.
			if (difficultyIndex == 1)
			{
				if (languageIndex == 0)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
					messageToUser3.guiText.text = "Easy";
				}
				else if (languageIndex == 1)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser3.guiText.text = "";
					// Difficulty images for index 1 sit at 0.65 screenWidth right and 0.01 above
					// the camera. For indices 2 and 4 they sit at 0.61 right.
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyEasyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyEasyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Facile";
				}
				else if (languageIndex == 4)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyEasyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Facil";	
				}
				else if (languageIndex == 6)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Leicht";
				}
			}
			else if (difficultyIndex == 2)
			{
				if (languageIndex == 0)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
					messageToUser3.guiText.text = "Med";
				}
				else if (languageIndex == 1)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyMediumTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyMediumTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Moyen";
				}
				else if (languageIndex == 4)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyMediumTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Medio";	
				}
				else if (languageIndex == 6)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Mittel";
				}
			}
			else
			{
				// This else branch catches every difficultyIndex other than 1 or 2, so an
				// out-of-range value still shows the hard label.
				if (languageIndex == 0)
				{
					
					messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
					messageToUser3.guiText.text = "Hard";
				}
				else if (languageIndex == 1)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyHardTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyHardTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(126/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Difficile";
				}
				else if (languageIndex == 4)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser3.guiText.text = "";
					difficultyText = UnityEngine.Object.Instantiate(Resources.Load("difficultyHardTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y + 0.01f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(121/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Dificil";	
				}
				else if (languageIndex == 6)
				{
					messageToUser3.guiText.pixelOffset = new Vector2(121/resolutionFactorWidth,5/resolutionFactorHeight);	
					messageToUser3.guiText.text = "Schwer";
				}
			}

			// Only cameraAngleIndex 0 and 1 are handled, and there is no final else. For any other
			// value messageToUser4 keeps its previous text and offset, and no camera-angle image
			// is spawned. Images in this row sit 0.255 screenWidth below the camera, and the
			// GUIText row uses y offset -36.
			if (cameraAngleIndex == 0)
			{
				if (languageIndex == 0)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "Above";
				}
				else if (languageIndex == 1)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser4.guiText.text = "";
					cameraAngleText = UnityEngine.Object.Instantiate(Resources.Load("cameraAngleAboveTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth , GUIcamera.transform.localPosition.y - 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser4.guiText.text = "";
					cameraAngleText = UnityEngine.Object.Instantiate(Resources.Load("cameraAngleAboveTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y - 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(135/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "Au-dessus";	
				}
				else if (languageIndex == 4)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser4.guiText.text = "";
					cameraAngleText = UnityEngine.Object.Instantiate(Resources.Load("cameraAngleAboveTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y - 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "Sobre";	
				}
				else if (languageIndex == 6)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(131/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "Uber dem";	
				}
			}
			else if (cameraAngleIndex == 1)
			{
				// The court label for index 0 uses the same offset as the above label, (115, -36).
				if (languageIndex == 0)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "Court";
				}
				else if (languageIndex == 1)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser4.guiText.text = "";
					// For index 1 the court image sits further right (0.75 screenWidth) than the
					// above image (0.71 screenWidth).
					cameraAngleText = UnityEngine.Object.Instantiate(Resources.Load("cameraAngleCourtTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.75f*screenWidth , GUIcamera.transform.localPosition.y - 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);	
				}
				else if (languageIndex == 2)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
					messageToUser4.guiText.text = "";
					cameraAngleText = UnityEngine.Object.Instantiate(Resources.Load("cameraAngleCourtTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y - 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 3)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "court";	
				}
				else if (languageIndex == 4)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);	
					messageToUser4.guiText.text = "";
					cameraAngleText = UnityEngine.Object.Instantiate(Resources.Load("cameraAngleCourtTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth , GUIcamera.transform.localPosition.y - 0.255f*screenWidth, (int)10), Quaternion.Euler(0, 0, 0)) as GameObject;
					cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				}
				else if (languageIndex == 5)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "court";	
				}
				else if (languageIndex == 6)
				{
					messageToUser4.guiText.pixelOffset = new Vector2(144/resolutionFactorWidth, -36/resolutionFactorHeight);
					messageToUser4.guiText.text = "Tennisplatz";
				}
			}
			// FindGameObjectsWithTag returns only active objects that carry the tag, and it throws
			// if the tag is not defined in the project's tag list. With timeScale 0 any particles
			// already on screen would stay frozen in view, so they are hidden instead.
			particles = GameObject.FindGameObjectsWithTag("particle");
			int index = 0;
			particleArray = particles;
			// The length is read once into count. The checked increment would throw on overflow,
			// but index never passes count, so it cannot.
			for (int count = particleArray.Length; index < count; index = checked(index + 1))
			{
				// Only the renderer is switched off; the particle objects stay active. Each tagged
				// object must have a Renderer, otherwise this access throws. Restoring visibility
				// is left to whatever code ends the pause.
				particleArray[index].renderer.enabled = false;
			}	
		}
	}
}
