/*
 * Builds and tears down the intro scene and the instant-play difficulty screen of the main menu,
 * and turns menu presses into calls of the transition coroutine. loadIntroResources sets up
 * lighting, camera, font colours and the sliding menu buttons, spawns the animated player, court
 * and stadium, then starts launchIntro, which picks which buttons are visible;
 * removeIntroResources undoes this and ends with transitionManagerHandoff. The rally, testHits and
 * instant-level handlers set transitionIndex plus a "selected" flag that ignores repeat presses,
 * then start transitionManager. loadInstantPlayResources and removeInstantPlayResources are the
 * same load and remove pair for the difficulty screen. The shared state is the class's fields: the
 * button1..3 slots with their target positions and distances, the isIntro and isInstantPlay flags,
 * languageIndex, and the screenWidth and screenAspectFactor scaling.
 */
using System.Collections;
using System;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
		/// <summary>
		/// Coroutine that builds the intro scene and chooses which objects fill the three sliding
		/// menu slots; it ends one frame later, after the fuzz object is removed.
		/// </summary>
		public virtual IEnumerator loadIntroResources()
		{
				helpTextGui2.guiText.lineSpacing = 0.6f;
				helpTextGui6.guiText.lineSpacing = 0.6f;
				// Every object tagged launchLogo is destroyed before the intro is built; if none
				// exist, the array is empty and the loop does nothing.
				GameObject[] launchLogos = (GameObject[])GameObject.FindGameObjectsWithTag("launchLogo");
				for (int j = 0; j < launchLogos.Length; j++) {
						GameObject currGO = launchLogos [j];
						UnityEngine.Object.Destroy(currGO);
				}
				// The court guide renderers are switched off so the aim and landing markers do not
				// show in the intro camera.
				hideGuides();
				// The skybox set here is cleared again in removeIntroResources.
				RenderSettings.skybox = skyboxMat;
				RenderSettings.ambientLight = new Color(0.7f, 0.7f, 0.7f);
				mainCameraAccess.backgroundColor = new Color(0.129f, 0.247f, 0.604f);
				mainCamera.transform.localPosition = new Vector3(5.93f, 3.73f, -7.48f);
				mainCamera.transform.localEulerAngles = new Vector3(0, 128.5f, 0);
				mainCameraAccess.fieldOfView = 60;
				directLight.transform.localPosition = new Vector3(9.1f, 6.3f, -16.8f);
				directLight.transform.localEulerAngles = new Vector3(50.7f, 318, 238);
				directLight.light.intensity = 0.9f;
				directLight.light.color = new Color(1, 0.973f, 0.655f);
				// The main font materials turn dark blue for the intro, while the Japanese, Korean
				// and Chinese "2" materials turn white; loadInstantPlayResources sets the four
				// main ones back to white.
				hiResFontMaterial.color = new Color(0, 0.149f, 0.345f);
				hiResFontMaterialJapan.color = new Color(0, 0.149f, 0.345f);
				hiResFontMaterialJapan2.color = new Color(1, 1, 1);
				hiResFontMaterialKorean.color = new Color(0, 0.149f, 0.345f);
				hiResFontMaterialKorean2.color = new Color(1, 1, 1);
				hiResFontMaterialChinese.color = new Color(0, 0.149f, 0.345f);
				hiResFontMaterialChinese2.color = new Color(1, 1, 1);
				// bringInMenu stays false until launchIntro has placed the buttons and sets it to
				// true.
				playedYet = false;
				bringInMenu = false;
				isIntro = true;
				// Started here, resetButtons runs up to its first yield at once, so the button
				// slots are already null with distance 1000 before the assignments below fill
				// them; its flag reset follows 0.5 s later.
				StartCoroutine(resetButtons());
				// Not deploying: the quick play, options and options title objects fill the three
				// slots. Deploying and unlocked: rally, career and options title fill them.
				// Deploying and locked: only rally and options title are used, and button3 stays
				// null from resetButtons.
				if (!isDeploying) {
						button1 = quickPlayButton;
						button2 = optionsButton;
						button3 = optionsTitleHiRes;
				} else
						if (fullGameUnlocked) {
								// Buttons start off screen at x = -3 * screenAspectFactor *
								// screenWidth, on rows at y = 0.2, -0.15 and -0.5 times
								// screenWidth.
								rallyButtonHiRes.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, 0.2f * screenWidth, 5);
								careerButtonHiRes.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.15f * screenWidth, 5);
								optionsTitleHiRes.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.5f * screenWidth, 5);
								button1 = rallyButtonHiRes;
								button2 = careerButtonHiRes;
								button3 = optionsTitleHiRes;
						} else
								if (!fullGameUnlocked) {
										rallyButtonHiRes.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.15f * screenWidth, 5);
										optionsTitleHiRes.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.5f * screenWidth, 5);
										button1 = rallyButtonHiRes;
										button2 = optionsTitleHiRes;
								}
				// Each slot gets a target x of -0.85 and a start x of -3 (times screenAspectFactor
				// * screenWidth), so each button has 2.15 screen-widths to slide in; with
				// screenWidth 1000 and aspect 1 that is from -3000 to -850.
				if (fullGameUnlocked) {
						button1TargetPosition = new Vector3(screenAspectFactor * -0.85f * screenWidth, 0.2f * screenWidth, 5);
						button1.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, 0.2f * screenWidth, 5);
						button2TargetPosition = new Vector3(screenAspectFactor * -0.85f * screenWidth, -0.15f * screenWidth, 5);
						button2.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.15f * screenWidth, 5);
						button3TargetPosition = new Vector3(screenAspectFactor * -0.85f * screenWidth, -0.5f * screenWidth, 5);
						button3.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.5f * screenWidth, 5);
				} else
						if (!fullGameUnlocked) {
								// When locked, only two slots are used and they take the lower two
								// rows (-0.15 and -0.5), so the top row stays empty.
								button1TargetPosition = new Vector3(screenAspectFactor * -0.85f * screenWidth, -0.15f * screenWidth, 5);
								button1.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.15f * screenWidth, 5);
								button2TargetPosition = new Vector3(screenAspectFactor * -0.85f * screenWidth, -0.5f * screenWidth, 5);
								button2.transform.localPosition = new Vector3(screenAspectFactor * -3 * screenWidth, -0.5f * screenWidth, 5);
						}
				// guiHiRes and testButtonsHiRes are switched off here; launchIntro turns guiHiRes
				// back on.
				spritesOff();
				// Weaker devices get the shadowless player prefab; position and rotation are the
				// same for both variants.
				if (isWeakerDevice) {
						menuMan = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("tennisDudeIntroNoShadow"), new Vector3(9.3f, 0, -16.8f), Quaternion.Euler(0, 13, 0));
				} else {
						menuMan = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("tennisDudeIntro"), new Vector3(9.3f, 0, -16.8f), Quaternion.Euler(0, 13, 0));
				}
				blueTennisCourt = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueCourtPrefabIntro"), new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
				introStadium = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("stadiumIntroPrefab"), new Vector3(0, 0, 0), Quaternion.Euler(0, 180, 0));
				// animationTarget and animState both refer to the player's Animation component;
				// animState is the one indexed by clip name to set speed.
				animationTarget = menuMan.animation;
				animState = (Animation)animationTarget.GetComponent(typeof(Animation));
				// The clips are added under short names; removeIntroResources removes them by
				// these same names, so the two lists must match.
				animationTarget.AddClip((AnimationClip)Resources.Load("tennisDude@introBehindBack", typeof(AnimationClip)), "introBehindBack");
				animationTarget.AddClip((AnimationClip)Resources.Load("tennisDude@introBounceBall", typeof(AnimationClip)), "introBounceBall");
				animationTarget.AddClip((AnimationClip)Resources.Load("tennisDude@introIdle", typeof(AnimationClip)), "introIdle");
				// PlayMode.StopAll stops any other clip on the player, so only the idle loop runs.
				animationTarget.Play("introIdle", PlayMode.StopAll);
				countQueues++;
				animState["introIdle"].speed = 1.0f;
				// Both are coroutines; launchIntro runs its body up to the two-second wait before
				// control returns here.
				StartCoroutine(instanceLogo());
				StartCoroutine(launchIntro());
				// With the source volume at 0, these one-shots play without being heard, but each
				// clip is loaded and started once. The volume is still 0 when this method ends.
				audio.volume = 0f;
				audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
				audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt1"));
				audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt2"));
				audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt4"));
				audio.PlayOneShot((AudioClip)Resources.Load("179474_TennisBallBounce"));
				audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
				audio.PlayOneShot((AudioClip)Resources.Load("sliceHit"));
				// The fuzz prefab exists for a single frame: it is spawned, one frame passes at
				// the yield, then it is destroyed.
				GameObject knockFuzzIntro = null;
				knockFuzzIntro = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("knockOffFuzz"), new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
				yield return null;
				UnityEngine.Object.Destroy(knockFuzzIntro);
		}

		/// <summary>
		/// Coroutine that reverses loadIntroResources and then passes control on through
		/// transitionManagerHandoff.
		/// </summary>
		public virtual IEnumerator removeIntroResources()
		{
				RenderSettings.skybox = null;
				isIntro = false;
				// Clears the button slots at once, so the intro buttons no longer take part in the
				// menu.
				StartCoroutine(resetButtons());
				spritesOff();
				playedYet = false;
				bringInMenu = false;
				// The clip names must match those added in loadIntroResources; the fields are
				// nulled only after the clips are removed through them.
				animationTarget.RemoveClip("introBehindBack");
				animationTarget.RemoveClip("introBounceBall");
				animationTarget.RemoveClip("introIdle");
				animationTarget = null;
				animState = null;
				StartCoroutine(destroyLogo());
				UnityEngine.Object.Destroy(menuMan);
				UnityEngine.Object.Destroy(blueTennisCourt);
				UnityEngine.Object.Destroy(introStadium);
				// The flags, flagpoles and languageSelectSprite go with the intro;
				// languageSelectSprite is spawned in launchIntro only when languageIndex is not 0.
				UnityEngine.Object.Destroy(flag1);
				UnityEngine.Object.Destroy(flagpole1);
				UnityEngine.Object.Destroy(flag2);
				UnityEngine.Object.Destroy(flagpole2);
				UnityEngine.Object.Destroy(languageSelectSprite);
				// The light and sun flare are deactivated, not destroyed, because launchIntro
				// activates them again each time the intro runs.
				directLight.SetActiveRecursively(false);
				introSunFlare.SetActiveRecursively(false);
				// Called after the intro objects are destroyed and the fields are nulled, so the
				// assets they held are no longer referenced from here.
				Resources.UnloadUnusedAssets();
				StartCoroutine(transitionManagerHandoff());
				yield return null;
		}

		/// <summary>
		/// Coroutine that shows the intro menu: it turns on the light and fade, sets which buttons
		/// are visible for the build, starts music, and after two seconds closes the options
		/// sprite.
		/// </summary>
		public virtual IEnumerator launchIntro()
		{
				directLight.SetActiveRecursively(true);
				// The sun flare is left off when isIpad2 is set.
				if (!isIpad2) {
						introSunFlare.SetActiveRecursively(true);
				}
				fadeInIntroFunction();
				// SetActiveRecursively(true) turns on every child of guiHiRes, so each button that
				// must stay hidden is turned off one by one after it.
				guiHiRes.SetActiveRecursively(true);
				cameraSpriteHiRes.SetActiveRecursively(false);
				wouldLikeSpriteHiRes.SetActiveRecursively(false);
				challengeYesHiRes.SetActiveRecursively(false);
				challengeNoHiRes.SetActiveRecursively(false);
				ballIsInHiRes.SetActiveRecursively(false);
				ballIsOutHiRes.SetActiveRecursively(false);
				intermediateButton2HiRes.SetActiveRecursively(false);
				advancedButtonHiRes.SetActiveRecursively(false);
				careerButtonHiRes.SetActiveRecursively(false);
				competeButtonHiRes.SetActiveRecursively(false);
				trainingButtonHiRes.SetActiveRecursively(false);
				speedTrainingHiRes.SetActiveRecursively(false);
				playMatchButtonHiRes.SetActiveRecursively(false);
				continueMatchButtonHiRes.SetActiveRecursively(false);
				trainButtonHiRes.SetActiveRecursively(false);
				powerTrainingHiRes.SetActiveRecursively(false);
				topspinTrainingHiRes.SetActiveRecursively(false);
				accuracyTrainingHiRes.SetActiveRecursively(false);
				trainingNoButtonHiRes.SetActiveRecursively(false);
				trainingYesButtonHiRes.SetActiveRecursively(false);
				serveTrainingHiRes.SetActiveRecursively(false);
				topspinSwipeHiRes.SetActiveRecursively(false);
				topspin2SwipeHiRes.SetActiveRecursively(false);
				flatSwipeHiRes.SetActiveRecursively(false);
				rallyButtonHiRes.SetActiveRecursively(false);
				copyrightSpriteHiRes.SetActiveRecursively(false);
				instantBeginnerButtonHiRes.SetActiveRecursively(false);
				instantIntermediateButtonHiRes.SetActiveRecursively(false);
				instantAdvancedButtonHiRes.SetActiveRecursively(false);
				replayMatchYesButtonHiRes.SetActiveRecursively(false);
				replayMatchNoButtonHiRes.SetActiveRecursively(false);
				helpScreenButtonHiRes.SetActiveRecursively(false);
				helpScreen2ButtonHiRes.SetActiveRecursively(false);
				helpScreen1ButtonHiRes.SetActiveRecursively(false);
				playFromInstructionsHiRes.SetActiveRecursively(false);
				creditsButtonHiRes.SetActiveRecursively(false);
				exitButtonHiRes.SetActiveRecursively(false);
				resetGameButtonHiRes.SetActiveRecursively(false);
				resetYesButtonHiRes.SetActiveRecursively(false);
				resetNoButtonHiRes.SetActiveRecursively(false);
				instructionsButtonHiRes.SetActiveRecursively(false);
				instructions2ButtonHiRes.SetActiveRecursively(false);
				instructions1ButtonHiRes.SetActiveRecursively(false);
				bounceMarkerButtonHiRes.SetActiveRecursively(false);
				runModeButtonHiRes.SetActiveRecursively(false);
				moveRightButtonHiRes.SetActiveRecursively(false);
				moveLeftButtonHiRes.SetActiveRecursively(false);
				prefsButtonHiRes.SetActiveRecursively(false);
				difficultySettingButton.SetActiveRecursively(false);
				cameraAngleButton.SetActiveRecursively(false);
				flatShotButton.SetActiveRecursively(false);
				topspinShotButton.SetActiveRecursively(false);
				englishButton.SetActiveRecursively(false);
				japaneseButton.SetActiveRecursively(false);
				koreanButton.SetActiveRecursively(false);
				frenchButton.SetActiveRecursively(false);
				chineseButton.SetActiveRecursively(false);
				spanishButton.SetActiveRecursively(false);
				germanButton.SetActiveRecursively(false);
				exitAppButton.SetActiveRecursively(false);
				languageButton.SetActiveRecursively(false);
				// When deploying, the menu shows rally and options title, career only when
				// fullGameUnlocked is set, and the language button only when not on Nook.
				if (isDeploying) {
						optionsButton.SetActiveRecursively(false);
						quickPlayButton.SetActiveRecursively(false);
						AIvsAIbuttonHiRes.SetActiveRecursively(false);
						if (fullGameUnlocked) {
								if (isNook) {
										careerButtonHiRes.SetActiveRecursively(true);
										// Button scale is 0.8 (Nook) or 0.95 times screenAverage /
										// 1000; with screenAverage 1000 that gives 0.8 or 0.95.
										careerButtonHiRes.transform.localScale = new Vector3(0.8f * screenAverage / 1000, 0.8f * screenAverage / 1000, 1);
								} else {
										careerButtonHiRes.SetActiveRecursively(true);
										careerButtonHiRes.transform.localScale = new Vector3(0.95f * screenAverage / 1000, 0.95f * screenAverage / 1000, 1);
								}
						}
						if (isNook) {
								optionsTitleHiRes.SetActiveRecursively(true);
								optionsTitleHiRes.transform.localScale = new Vector3(0.8f * screenAverage / 1000, 0.8f * screenAverage / 1000, 1);
								rallyButtonHiRes.SetActiveRecursively(true);
								rallyButtonHiRes.transform.localScale = new Vector3(0.8f * screenAverage / 1000, 0.8f * screenAverage / 1000, 1);
						} else {
								optionsTitleHiRes.SetActiveRecursively(true);
								optionsTitleHiRes.transform.localScale = new Vector3(0.95f * screenAverage / 1000, 0.95f * screenAverage / 1000, 1);
								rallyButtonHiRes.SetActiveRecursively(true);
								rallyButtonHiRes.transform.localScale = new Vector3(0.95f * screenAverage / 1000, 0.95f * screenAverage / 1000, 1);
								languageButton.SetActiveRecursively(true);
								languageButton.transform.localScale = new Vector3(0.95f * screenAverage / 1000, 0.95f * screenAverage / 1000, 1);
								languageButton.transform.localPosition = new Vector3(screenAspectFactor * 0.15f * screenWidth, 0.2f * screenWidth, 5);
						}
						competeButtonHiRes.SetActiveRecursively(false);
						playMatchButtonHiRes.SetActiveRecursively(false);
						continueMatchButtonHiRes.SetActiveRecursively(false);
						trainingButtonHiRes.SetActiveRecursively(false);
						speedTrainingHiRes.SetActiveRecursively(false);
						trainButtonHiRes.SetActiveRecursively(false);
						powerTrainingHiRes.SetActiveRecursively(false);
						topspinTrainingHiRes.SetActiveRecursively(false);
						accuracyTrainingHiRes.SetActiveRecursively(false);
						trainingNoButtonHiRes.SetActiveRecursively(false);
						trainingYesButtonHiRes.SetActiveRecursively(false);
						serveTrainingHiRes.SetActiveRecursively(false);
						topspinSwipeHiRes.SetActiveRecursively(false);
						flatSwipeHiRes.SetActiveRecursively(false);
						topspin2SwipeHiRes.SetActiveRecursively(false);
						copyrightSpriteHiRes.SetActiveRecursively(true);
						copyrightSpriteHiRes.transform.localScale = new Vector3(0.55f * screenAverage / 1000, 0.55f * screenAverage / 1000, 1);
						copyrightSpriteHiRes.transform.localPosition = new Vector3(screenAspectFactor * 0.08f * screenWidth, -0.61f * screenWidth, 5);
						instantBeginnerButtonHiRes.SetActiveRecursively(false);
						instantIntermediateButtonHiRes.SetActiveRecursively(false);
						instantAdvancedButtonHiRes.SetActiveRecursively(false);
						replayMatchYesButtonHiRes.SetActiveRecursively(false);
						replayMatchNoButtonHiRes.SetActiveRecursively(false);
						helpScreenButtonHiRes.SetActiveRecursively(false);
						helpScreen2ButtonHiRes.SetActiveRecursively(false);
						helpScreen1ButtonHiRes.SetActiveRecursively(false);
						playFromInstructionsHiRes.SetActiveRecursively(false);
						creditsButtonHiRes.SetActiveRecursively(false);
						exitButtonHiRes.SetActiveRecursively(false);
						resetGameButtonHiRes.SetActiveRecursively(false);
						resetYesButtonHiRes.SetActiveRecursively(false);
						resetNoButtonHiRes.SetActiveRecursively(false);
						instructionsButtonHiRes.SetActiveRecursively(false);
						instructions2ButtonHiRes.SetActiveRecursively(false);
						instructions1ButtonHiRes.SetActiveRecursively(false);
						bounceMarkerButtonHiRes.SetActiveRecursively(false);
						runModeButtonHiRes.SetActiveRecursively(false);
						moveRightButtonHiRes.SetActiveRecursively(false);
						moveLeftButtonHiRes.SetActiveRecursively(false);
						prefsButtonHiRes.SetActiveRecursively(false);
						difficultySettingButton.SetActiveRecursively(false);
						cameraAngleButton.SetActiveRecursively(false);
						proShopButton.SetActiveRecursively(false);
						proShopButtonTranslated.SetActiveRecursively(false);
						exitAppButton.SetActiveRecursively(false);
						// isFullGame decides the pro shop button, separately from the
						// fullGameUnlocked flag used above. English (index 0) uses proShopButton
						// at 1.05 scale. Indices 1 and 2 use the translated button at 2.1, and 3
						// to 6 at 2.2, all at the same position. Any other index shows neither
						// button.
						if (!isFullGame) {
								if (languageIndex == 0) {
										proShopButton.SetActiveRecursively(true);
										proShopButton.transform.localScale = new Vector3(1.05f * screenWidth / 1000, 1.05f * screenWidth / 1000, 1);
										proShopButton.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
								} else
										if (languageIndex == 1) {
												proShopButtonTranslated.SetActiveRecursively(true);
												proShopButtonTranslated.transform.localScale = new Vector3(2.1f * screenWidth / 1000, 2.1f * screenWidth / 1000, 1);
												proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
										} else
												if (languageIndex == 2) {
														proShopButtonTranslated.SetActiveRecursively(true);
														proShopButtonTranslated.transform.localScale = new Vector3(2.1f * screenWidth / 1000, 2.1f * screenWidth / 1000, 1);
														proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
												} else
														if (languageIndex == 3) {
																proShopButtonTranslated.SetActiveRecursively(true);
																proShopButtonTranslated.transform.localScale = new Vector3(2.2f * screenWidth / 1000, 2.2f * screenWidth / 1000, 1);
																proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
														} else
																if (languageIndex == 4) {
																		proShopButtonTranslated.SetActiveRecursively(true);
																		proShopButtonTranslated.transform.localScale = new Vector3(2.2f * screenWidth / 1000, 2.2f * screenWidth / 1000, 1);
																		proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
																} else
																		if (languageIndex == 5) {
																				proShopButtonTranslated.SetActiveRecursively(true);
																				proShopButtonTranslated.transform.localScale = new Vector3(2.2f * screenWidth / 1000, 2.2f * screenWidth / 1000, 1);
																				proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
																		} else
																				if (languageIndex == 6) {
																						proShopButtonTranslated.SetActiveRecursively(true);
																						proShopButtonTranslated.transform.localScale = new Vector3(2.2f * screenWidth / 1000, 2.2f * screenWidth / 1000, 1);
																						proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * screenWidth, -0.28f * screenWidth, 5);
																				}
								// Called for every languageIndex whenever isFullGame is false,
								// even when no pro shop button was shown above.
								proShopButtonLanguages();
						}
						buyNowButton.SetActiveRecursively(false);
						restorePurchasesButton.SetActiveRecursively(false);
						flatShotButton.SetActiveRecursively(false);
						topspinShotButton.SetActiveRecursively(false);
						englishButton.SetActiveRecursively(false);
						japaneseButton.SetActiveRecursively(false);
						koreanButton.SetActiveRecursively(false);
						frenchButton.SetActiveRecursively(false);
						chineseButton.SetActiveRecursively(false);
						spanishButton.SetActiveRecursively(false);
						germanButton.SetActiveRecursively(false);
				}
				// Music is only started when it is not already playing, so a running track is not
				// restarted.
				if (!isMusicOn) {
						musicOn();
				}
				// Set only after the buttons above are placed; loadIntroResources clears it first.
				bringInMenu = true;
				// The pixel offset is divided by the resolution factors, so the text keeps the
				// same place at any screen resolution.
				textBoxText.guiText.pixelOffset = new Vector2(22 / resolutionFactorWidth, -85 / resolutionFactorHeight);
				textBoxText.guiText.text = ("Bluefield Studio 2011").ToString();
				// For any language other than English, a language sprite is placed near the top
				// right of the GUI camera view; removeIntroResources destroys it.
				if (languageIndex != 0) {
						languageSelectSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("languageSelectSprite"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 0.87f * screenWidth, GUIcamera.transform.localPosition.y + screenAspectFactor * 0.62f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						languageSelectSprite.transform.localScale = new Vector3(1.75f * screenWidth / 1000, 1.75f * screenWidth / 1000, 1);
				}
				bringInAd();
				introButtonsLanguages();
				// isOptions and the options sprite are reset only after this two-second wait, not
				// at once.
				yield return new WaitForSeconds(2.0f);
				isOptions = false;
				optionsSpriteHiRes.SetActiveRecursively(false);
		}

		/// <summary>
		/// Either branch sets isMusicOn and plays a track. A playerRanking above 1 picks tallboy_a,
		/// while 1 or below picks tallboy_b.
		/// </summary>
		public virtual void musicOn()
		{
				if (playerRanking > 1) {
						isMusicOn = true;
						soundTrackSource.audio.clip = (AudioClip)Resources.Load("tallboy_a");
						soundTrackSource.audio.Play();
				} else {
						isMusicOn = true;
						soundTrackSource.audio.clip = (AudioClip)Resources.Load("tallboy_b");
						soundTrackSource.audio.Play();
				}
		}

		/// <summary>
		/// Stops the soundtrack and drops its clip reference; musicOn loads a clip again.
		/// </summary>
		public virtual void musicOff()
		{
				isMusicOn = false;
				soundTrackSource.audio.Stop();
				soundTrackSource.audio.clip = null;
		}

		/// <summary>
		/// Deactivates the whole hi-res GUI and test button hierarchies with their children.
		/// </summary>
		public virtual void spritesOff()
		{
				guiHiRes.SetActiveRecursively(false);
				testButtonsHiRes.SetActiveRecursively(false);
		}

		/// <summary>
		/// material.color returns a copy, so alpha is set on a local Color and written back; the
		/// fade starts fully opaque and fadeInIntro marks that it is running.
		/// </summary>
		public virtual void fadeInIntroFunction()
		{
				Color fadeColor = fadeInPlane.renderer.material.color;
				fadeColor.a = 1;
				fadeInPlane.renderer.material.color = fadeColor;
				fadeInPlane.SetActiveRecursively(true);
				fadeInIntro = true;
		}

		/// <summary>
		/// Clears the three menu slots at once, with a distance of 1000 each. After 0.5 s it clears
		/// the test selection flags, so for that time a second press of testHits is ignored.
		/// </summary>
		public virtual IEnumerator resetButtons()
		{
				button1 = null;
				button1Distance = 1000;
				button2 = null;
				button2Distance = 1000;
				button3 = null;
				button3Distance = 1000;
				yield return new WaitForSeconds(0.5f);
				testHitsSelected = false;
				testAIselected = false;
				testAIvsAIselected = false;
		}

		/// <summary>
		/// A press starts transition 1 only if no test-hits selection is pending; the flag is
		/// cleared by resetButtons.
		/// </summary>
		public virtual void testHits()
		{
				if (!testHitsSelected) {
						testHitsSelected = true;
						transitionIndex = 1;
						isTestHits = true;
						StartCoroutine(transitionManager());
				}
		}

		/// <summary>
		/// Ignored while instant play, career, options or language select is already chosen;
		/// otherwise starts transition 6. instantPlaySelected is cleared in
		/// removeInstantPlayResources.
		/// </summary>
		public virtual void rally()
		{
				if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected) {
						transitionIndex = 6;
						instantPlaySelected = true;
						isInstantPlay = true;
						StartCoroutine(transitionManager());
				}
		}

		/// <summary>
		/// Coroutine that builds the difficulty screen: background, title in the chosen language,
		/// three level boxes, and the matching buttons.
		/// </summary>
		public virtual IEnumerator loadInstantPlayResources()
		{
				hiResFontMaterial.color = new Color(1, 1, 1);
				hiResFontMaterialJapan.color = new Color(1, 1, 1);
				hiResFontMaterialKorean.color = new Color(1, 1, 1);
				hiResFontMaterialChinese.color = new Color(1, 1, 1);
				clearText();
				isInstantPlay = true;
				// The background is scaled to 133 by 90 per 1000 of screenWidth and placed at z
				// 210, behind the boxes at 20 and the title at 10.
				backgroundSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210), Quaternion.Euler(0, 0, 0));
				backgroundSprite.transform.position = new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210);
				backgroundSprite.transform.localScale = new Vector3(133 * screenWidth / 1000, 90 * screenWidth / 1000, 1);
				// The title prefab depends on languageIndex 0 to 6. Japanese, Korean and Chinese
				// sit at 0.8 * screenWidth above the camera, the others at 0.9.
				if (languageIndex == 0) {
						instantPlayText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("instantPlayText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				} else
						if (languageIndex == 1) {
								instantPlayText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("instantPlayTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						} else
								if (languageIndex == 2) {
										instantPlayText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("instantPlayTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
								} else
										if (languageIndex == 3) {
												instantPlayText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("instantPlayTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
										} else
												if (languageIndex == 4) {
														instantPlayText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("instantPlayTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
												} else
														if (languageIndex == 5) {
																instantPlayText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("instantPlayTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
														} else
																if (languageIndex == 6) {
																		instantPlayText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("instantPlayTextGerman"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
																}
				// Scale is set only for indices 0 to 6, the only ones for which a title was
				// spawned just above.
				if (languageIndex >= 0 && languageIndex <= 6) {
						instantPlayText.transform.localScale = new Vector3(0.99f * screenWidth / 1000, 0.99f * screenWidth / 1000, 1);
				}
				// The three boxes sit at x = -0.98, 0 and 0.98 times screenAspectFactor *
				// screenWidth, on one row at y = -0.35 * screenWidth.
				beginnerBox = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("beginnerBox"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * -0.98f * screenWidth, GUIcamera.transform.localPosition.y - 0.35f * screenWidth, 20), Quaternion.Euler(0, 0, 0));
				beginnerBox.transform.localScale = new Vector3(0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
				intermediateBox = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("intermediateBox"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.35f * screenWidth, 20), Quaternion.Euler(0, 0, 0));
				intermediateBox.transform.localScale = new Vector3(0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
				advancedBox = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("advancedBox"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 0.98f * screenWidth, GUIcamera.transform.localPosition.y - 0.35f * screenWidth, 20), Quaternion.Euler(0, 0, 0));
				advancedBox.transform.localScale = new Vector3(0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
				instantBeginnerButtonHiRes.SetActiveRecursively(true);
				instantIntermediateButtonHiRes.SetActiveRecursively(true);
				instantAdvancedButtonHiRes.SetActiveRecursively(true);
				goBackSpriteHiRes.SetActiveRecursively(true);
				// As in launchIntro, English uses proShopButton and any other language the
				// translated one; neither shows when isFullGame is true.
				if (!isFullGame) {
						if (languageIndex == 0)
								proShopButton.SetActiveRecursively(true);
						else
								proShopButtonTranslated.SetActiveRecursively(true);
				}
				yield return null;
		}

		/// <summary>
		/// Coroutine that clears the instant-play flags, hides the level and pro shop buttons,
		/// destroys the objects spawned in loadInstantPlayResources, and then passes control on
		/// through transitionManagerHandoff.
		/// </summary>
		public virtual IEnumerator removeInstantPlayResources()
		{
				instantPlaySelected = false;
				isInstantPlay = false;
				clearText();
				instantBeginnerButtonHiRes.SetActiveRecursively(false);
				instantIntermediateButtonHiRes.SetActiveRecursively(false);
				instantAdvancedButtonHiRes.SetActiveRecursively(false);
				goBackSpriteHiRes.SetActiveRecursively(false);
				proShopButton.SetActiveRecursively(false);
				proShopButtonTranslated.SetActiveRecursively(false);
				UnityEngine.Object.Destroy(backgroundSprite);
				UnityEngine.Object.Destroy(instantPlayText);
				UnityEngine.Object.Destroy(beginnerBox);
				UnityEngine.Object.Destroy(intermediateBox);
				UnityEngine.Object.Destroy(advancedBox);
				Resources.UnloadUnusedAssets();
				StartCoroutine(transitionManagerHandoff());
				yield return null;
		}

		/// <summary>
		/// All three level handlers share one guard, so only the first press among them starts
		/// transition 1009. Each sets round 100, zeroes both game scores and picks a random
		/// opponent.
		/// </summary>
		public virtual void instantBeginner()
		{
				if (!instantBeginnerSelected && !instantIntermediateSelected && !instantAdvancedSelected) {
						transitionIndex = 1009;
						instantBeginnerSelected = true;
						// Random.Range with ints excludes the upper bound, so aiIndex is 1 to 10
						// here, 101 to 110 for intermediate and 201 to 210 for advanced.
						tournamentIndex = 101;
						tournamentRound = 100;
						aiIndex = UnityEngine.Random.Range(1, 11);
						playerGameScore = 0;
						aiGameScore = 0;
						StartCoroutine(transitionManager());
				}
		}

		public virtual void instantIntermediate()
		{
				if (!instantBeginnerSelected && !instantIntermediateSelected && !instantAdvancedSelected) {
						transitionIndex = 1009;
						instantIntermediateSelected = true;
						// Tournament index 102 marks intermediate, next to 101 for beginner and
						// 103 for advanced.
						tournamentIndex = 102;
						tournamentRound = 100;
						aiIndex = UnityEngine.Random.Range(101, 111);
						playerGameScore = 0;
						aiGameScore = 0;
						StartCoroutine(transitionManager());
				}
		}

		public virtual void instantAdvanced()
		{
				if (!instantBeginnerSelected && !instantIntermediateSelected && !instantAdvancedSelected) {
						transitionIndex = 1009;
						instantAdvancedSelected = true;
						// Tournament index 103 with opponents from the 201 to 210 range.
						tournamentIndex = 103;
						tournamentRound = 100;
						aiIndex = UnityEngine.Random.Range(201, 211);
						playerGameScore = 0;
						aiGameScore = 0;
						StartCoroutine(transitionManager());
				}
		}

		// The court guides: the markers of the aim and landing points used in play, shown only in
		// the editor's scene; hidden for the intro and for each match, shown again after one.
		public virtual Transform[] courtGuides()
		{
				// A new array of the thirty guide transforms is built on each call; entries may be
				// null, and the callers below skip them.
				return new Transform[] {oppIndex1Transform, oppIndex2Transform, oppIndex3Transform, oppIndex4Transform, oppIndex5Transform, oppIndex6Transform, oppIndex7Transform, oppIndex8Transform, oppIndex9Transform,
						playerIndex1Transform, playerIndex2Transform, playerIndex3Transform, playerIndex4Transform, playerIndex5Transform, playerIndex6Transform, playerIndex7Transform, playerIndex8Transform, playerIndex9Transform,
						playerSafe1IndexTransform, playerSafe2IndexTransform, playerSafe3IndexTransform, playerSafe4IndexTransform,
						ballLandingTransform, playerBallLandingTransform, preciseBallLandingTransform, strokeChooseTransform, strokeChooseTransformAI, ceilingHitTransform, targetObjectTransform, dropShotTransform};
		}

		public virtual void hideGuides()
		{
				// Entries that are null or have no renderer are skipped, so a missing guide does
				// not stop the rest from being hidden.
				foreach (Transform guide in courtGuides()) {
						if (guide != null && guide.renderer != null)
								guide.renderer.enabled = false;
				}
		}

		public virtual void showGuides()
		{
				// Same checks as hideGuides, with the renderers switched back on.
				foreach (Transform guide in courtGuides()) {
						if (guide != null && guide.renderer != null)
								guide.renderer.enabled = true;
				}
		}

}
