/*
 * Builds and runs the training menu, where the player picks one of five skills (speed, power,
 * serve, topspin, accuracy) and spends a training credit to train it. trainingPage tears down the
 * career screen and lays out localised text, skill buttons and skill-level markers. Each select
 * method sets exactly one skill flag, then calls trainingPaidFor to learn whether the current tier
 * of that skill is already paid, and shows a cost or repeat marker. trainNow1 then charges a
 * credit if needed, records the paid tier, saves, hides the menu and starts the transition. The
 * yes/no handlers answer the retry prompt after a session.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {
	/// <summary>
	/// Switches the screen from the career view to the training menu. The career objects and the
	/// skill-text objects are destroyed first, so calling this twice does not stack copies of the
	/// prefabs it creates below.
	/// </summary>
	public virtual void trainingPage (){
		hideAd ();
		Destroy (textBox);
		Destroy (dudeBox);
		Destroy (careerDudeShadow);
		Destroy (careerRacquet);
		Destroy (careerFireworks);
		Destroy (careerNumber1Particles);
		Destroy (careerManTrophy);
		Destroy (careerMan);
		Destroy (currentRankText);
		Destroy (careerStatusText);
		Destroy (selectSkillText);
		Destroy (trainingCreditsText);
		// Cleared together with the destroyed career figure, so the career screen knows it must
		// build that figure again.
		isCareerManInstanced=false;
		// Stops the repeating ranking particle call. Otherwise it would keep spawning particles
		// over the training menu.
		CancelInvoke ("emitRankingParticles");
		// Emitters tagged "particle" are hidden rather than destroyed, so they stay in the scene
		// but are no longer drawn.
		GameObject[] emitters = GameObject.FindGameObjectsWithTag("particle");
		foreach ( GameObject uaa in emitters){
			uaa.renderer.enabled=false;
		}
		clearText ();
		isTrainingPage = true;
		// The "2" font materials are set to a dark blue and the plain ones to white, for every
		// supported script. Any text drawn with these materials on this page uses those colours.
		hiResFontMaterial2.color = new Color (0, 0.149f, 0.345f);
		hiResFontMaterialJapan2.color = new Color (0, 0.149f, 0.345f);
		hiResFontMaterialKorean2.color = new Color (0, 0.149f, 0.345f);
		hiResFontMaterialChinese2.color = new Color (0, 0.149f, 0.345f);
		hiResFontMaterial.color = new Color (1, 1, 1);
		hiResFontMaterialJapan.color = new Color (1, 1, 1);
		hiResFontMaterialKorean.color = new Color (1, 1, 1);
		hiResFontMaterialChinese.color = new Color (1, 1, 1);
		competeButtonHiRes.SetActiveRecursively (false);
		trainingButtonHiRes.SetActiveRecursively (false);
		// Languages 0, 3, 5 and 6 show the prompt as GUIText. Languages 1, 2 and 4 blank the
		// GUIText and instead place a prebuilt image prefab near the top of the screen, scaled per
		// language. Any other languageIndex leaves the prompt untouched by this block.
		if (languageIndex == 0) {
			// Pixel offsets are divided by the resolution factors so the same nominal layout lands
			// in the same place at other screen sizes.
			messageToUser.guiText.pixelOffset = new Vector2 (-10 / resolutionFactorWidth, 145 / resolutionFactorHeight);
			messageToUser.guiText.text = "Select a skill then tap 'Train' below.".ToString ();
		} else if (languageIndex == 1) {
			messageToUser.guiText.pixelOffset = new Vector2 (-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
			messageToUser.guiText.text = (string.Empty).ToString ();
			// The image sits 0.9 screen widths above the GUI camera and is shifted left by 0.11
			// screen widths times the aspect factor; z = 10 keeps it at a fixed depth in front of
			// that camera.
			selectSkillText = (GameObject)(Instantiate (Resources.Load ("selectSkillTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler (0, 0, 0)));
			// Scale is relative to a 1000-unit screen width. For example, screenWidth 2000 gives
			// 0.45 × 2000 / 1000 = 0.9.
			selectSkillText.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
		} else if (languageIndex == 2) {
			messageToUser.guiText.pixelOffset = new Vector2 (-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
			messageToUser.guiText.text = (string.Empty).ToString ();
			selectSkillText = (GameObject)(Instantiate (Resources.Load ("selectSkillTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler (0, 0, 0)));
			selectSkillText.transform.localScale = new Vector3 (0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
		} else if (languageIndex == 3) {
			messageToUser.guiText.pixelOffset = new Vector2 (-10 / resolutionFactorWidth, 145 / resolutionFactorHeight);
			messageToUser.guiText.text = "Selectionnez une technique.".ToString ();
		} else if (languageIndex == 4) {
			messageToUser.guiText.pixelOffset = new Vector2 (-130 / resolutionFactorWidth, 95 / resolutionFactorHeight);
			messageToUser.guiText.text = (string.Empty).ToString ();
			selectSkillText = (GameObject)(Instantiate (Resources.Load ("selectSkillTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler (0, 0, 0)));
			selectSkillText.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
		} else if (languageIndex == 5) {
			messageToUser.guiText.pixelOffset = new Vector2 (-10 / resolutionFactorWidth, 145 / resolutionFactorHeight);
			messageToUser.guiText.text = "Selecciona una habilidad.".ToString ();
		} else if (languageIndex == 6) {
			messageToUser.guiText.pixelOffset = new Vector2 (-10 / resolutionFactorWidth, 145 / resolutionFactorHeight);
			messageToUser.guiText.text = "Wahle eine Fahigkeit aus.".ToString ();
		}
		// The credit counter follows the same split. Text languages print a label plus the number,
		// while languages 1, 2 and 4 print only the number and add a label image 0.93 screen
		// widths below the camera. The number's x offset differs per language so it sits beside
		// that image.
		if (languageIndex == 0) {
			messageToUser3.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
			messageToUser3.guiText.text = ("Training Credits: " + trainingCredits).ToString ();
		} else if (languageIndex == 1) {
			messageToUser3.guiText.pixelOffset = new Vector2 (87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser3.guiText.text = trainingCredits.ToString ();
			trainingCreditsText = (GameObject)(Instantiate (Resources.Load ("trainingCreditsTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y - 0.93f * screenWidth, 10), Quaternion.Euler (0, 0, 0)));
			trainingCreditsText.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
		} else if (languageIndex == 2) {
			messageToUser3.guiText.pixelOffset = new Vector2 (67 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser3.guiText.text = trainingCredits.ToString ();
			trainingCreditsText = (GameObject)(Instantiate (Resources.Load ("trainingCreditsTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y - 0.93f * screenWidth, 10), Quaternion.Euler (0, 0, 0)));
			trainingCreditsText.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		} else if (languageIndex == 3) {
			messageToUser3.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
			messageToUser3.guiText.text = ("Credits d'entra»nement: " + trainingCredits).ToString ();
		} else if (languageIndex == 4) {
			messageToUser3.guiText.pixelOffset = new Vector2 (57 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser3.guiText.text = trainingCredits.ToString ();
			trainingCreditsText = (GameObject)(Instantiate (Resources.Load ("trainingCreditsTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y - 0.93f * screenWidth, 10), Quaternion.Euler (0, 0, 0)));
			trainingCreditsText.transform.localScale = new Vector3 (0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
		} else if (languageIndex == 5) {
			messageToUser3.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
			messageToUser3.guiText.text = ("Creditos de entrenamiento: " + trainingCredits).ToString ();
		} else if (languageIndex == 6) {
			messageToUser3.guiText.pixelOffset = new Vector2 (0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
			messageToUser3.guiText.text = ("Trainingspunkte: " + trainingCredits).ToString ();
		}
		// Turns on the five skill buttons. Their positions are read later by the select methods
		// and getSkillsSprites to line up markers with each row.
		speedTrainingHiRes.SetActiveRecursively (true);
		powerTrainingHiRes.SetActiveRecursively (true);
		topspinTrainingHiRes.SetActiveRecursively (true);
		serveTrainingHiRes.SetActiveRecursively (true);
		accuracyTrainingHiRes.SetActiveRecursively (true);
		trainingButtonLanguages ();
		goBackSpriteHiRes.SetActiveRecursively (true);
		// Runs after the buttons are active, so the marker sprites are placed against the buttons'
		// current positions.
		getSkillsSprites ();
	}
	/// <summary>
	/// Handles a tap on the speed button. The four other select methods follow the same steps and
	/// differ only in the flag they set and the button row they use.
	/// </summary>
	public virtual void selectSpeed (){
		// Any marker from an earlier selection is removed first, so at most one cost or repeat
		// marker is shown at a time.
		Destroy (creditParticle);
		Destroy (repeatParticle);
		// Exactly one skill flag is left true and all "2" variants are cleared. trainingPaidFor
		// and trainNow1 both pick the skill from these flags, so a stale flag could select the
		// wrong skill.
		isSpeedTraining = true;
		isSpeed2Training = false;
		isPowerTraining = false;
		isPower2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		// Must run after the flags are set, because it reads them to decide which paid-for record
		// to check.
		trainingPaidFor ();
		if (!isTrainingPaidFor) {
			// Not paid: shows the one-credit marker at the left edge (−0.9 screen widths times the
			// aspect factor), level with the speed button and 0.01 screen widths lower.
			creditParticle = (GameObject)(Instantiate (Resources.Load ("1creditParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + speedTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		} else {
			// Already paid: shows the repeat marker in the same spot, meaning training again will
			// not cost a credit.
			repeatParticle = (GameObject)(Instantiate (Resources.Load ("repeatParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + speedTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		}
		// The train button appears only once a skill has been chosen, so trainNow cannot run
		// before a select method has set a flag and refreshed isTrainingPaidFor.
		trainButtonHiRes.SetActiveRecursively (true);
		trainButtonLanguages ();
	}
	/// <summary>
	/// Power-button counterpart of selectSpeed, aligned to the power row.
	/// </summary>
	public virtual void selectPower (){
		Destroy (creditParticle);
		Destroy (repeatParticle);
		isPowerTraining = true;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		trainingPaidFor ();
		if (!isTrainingPaidFor) {
			creditParticle = (GameObject)(Instantiate (Resources.Load ("1creditParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + powerTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		} else {
			repeatParticle = (GameObject)(Instantiate (Resources.Load ("repeatParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + powerTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		}
		trainButtonHiRes.SetActiveRecursively (true);
		trainButtonLanguages ();
	}
	/// <summary>
	/// Serve-button counterpart of selectSpeed, aligned to the serve row.
	/// </summary>
	public virtual void selectServe (){
		Destroy (creditParticle);
		Destroy (repeatParticle);
		isPowerTraining = false;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = true;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		trainingPaidFor ();
		if (!isTrainingPaidFor) {
			creditParticle = (GameObject)(Instantiate (Resources.Load ("1creditParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + serveTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		} else {
			repeatParticle = (GameObject)(Instantiate (Resources.Load ("repeatParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + serveTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		}
		trainButtonHiRes.SetActiveRecursively (true);
		trainButtonLanguages ();
	}
	/// <summary>
	/// Topspin-button counterpart of selectSpeed, aligned to the topspin row.
	/// </summary>
	public virtual void selectTopspin (){
		Destroy (creditParticle);
		Destroy (repeatParticle);
		isPowerTraining = false;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = true;
		isTopspin2Training = false;
		isAccuracyTraining = false;
		isAccuracy2Training = false;
		trainingPaidFor ();
		if (!isTrainingPaidFor) {
			creditParticle = (GameObject)(Instantiate (Resources.Load ("1creditParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + topspinTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		} else {
			repeatParticle = (GameObject)(Instantiate (Resources.Load ("repeatParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + topspinTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		}
		trainButtonHiRes.SetActiveRecursively (true);
		trainButtonLanguages ();
	}
	/// <summary>
	/// Accuracy-button counterpart of selectSpeed, aligned to the accuracy row.
	/// </summary>
	public virtual void selectAccuracy (){
		Destroy (creditParticle);
		Destroy (repeatParticle);
		isPowerTraining = false;
		isPower2Training = false;
		isSpeedTraining = false;
		isSpeed2Training = false;
		isServeTraining = false;
		isServe2Training = false;
		isTopspinTraining = false;
		isTopspin2Training = false;
		isAccuracyTraining = true;
		isAccuracy2Training = false;
		trainingPaidFor ();
		if (!isTrainingPaidFor) {
			creditParticle = (GameObject)(Instantiate (Resources.Load ("1creditParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + accuracyTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)creditParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		} else {
			repeatParticle = (GameObject)(Instantiate (Resources.Load ("repeatParticle"), new Vector3 (screenAspectFactor * -0.9f * screenWidth, GUIcamera.transform.localPosition.y + accuracyTrainingHiRes.transform.localPosition.y + -0.01f * screenWidth, 20), Quaternion.Euler (0, 0, 0)));
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).maxSize = 0.7f * screenWidth;
			((ParticleEmitter)repeatParticle.GetComponent(typeof(ParticleEmitter))).minSize = 0.7f * screenWidth;
		}
		trainButtonHiRes.SetActiveRecursively (true);
		trainButtonLanguages ();
	}
	/// <summary>
	/// Sets isTrainingPaidFor for the selected skill. Skills are checked in the order serve, speed,
	/// power, topspin, accuracy. The tier is 1 when the skill level is 0 or tiersIndex is below 6,
	/// otherwise 2. Training counts as paid when the skill's paid-for record equals that tier.
	/// </summary>
	public virtual void trainingPaidFor (){
		if (isServeTraining || isServe2Training) {
			// Same tier rule that trainNow1 uses when it records a purchase, so a paid session is
			// recognised on the next selection.
			if (playerServeSkill == 0 || tiersIndex < 6) {
				if (serveTrainingPaidFor == 1) {
					isTrainingPaidFor = true;
				} else {
					isTrainingPaidFor = false;
				}
			} else {
				// Tier 2 is checked only for skill levels 1 and 2. For example, serve skill 1 with
				// tiersIndex 7 is paid only if serveTrainingPaidFor is 2.
				if (playerServeSkill == 1 || playerServeSkill == 2) {
					if (serveTrainingPaidFor == 2) {
						isTrainingPaidFor = true;
					} else {
						isTrainingPaidFor = false;
					}
				}
			}
		} else {
			if (isSpeedTraining || isSpeed2Training) {
				if (playerSpeedSkill == 0 || tiersIndex < 6) {
					if (speedTrainingPaidFor == 1) {
						isTrainingPaidFor = true;
					} else {
						isTrainingPaidFor = false;
					}
				} else {
					if (playerSpeedSkill == 1 || playerSpeedSkill == 2) {
						if (speedTrainingPaidFor == 2) {
							isTrainingPaidFor = true;
						} else {
							isTrainingPaidFor = false;
						}
					}
				}
			} else {
				if (isPowerTraining || isPower2Training) {
					if (playerPowerSkill == 0 || tiersIndex < 6) {
						if (powerTrainingPaidFor == 1) {
							isTrainingPaidFor = true;
						} else {
							isTrainingPaidFor = false;
						}
					} else {
						if (playerPowerSkill == 1 || playerPowerSkill == 2) {
							if (powerTrainingPaidFor == 2) {
								isTrainingPaidFor = true;
							} else {
								isTrainingPaidFor = false;
							}
						}
					}
				} else {
					if (isTopspinTraining || isTopspin2Training) {
						if (playerSpinSkill == 0 || tiersIndex < 6) {
							if (topspinTrainingPaidFor == 1) {
								isTrainingPaidFor = true;
							} else {
								isTrainingPaidFor = false;
							}
						} else {
							if (playerSpinSkill == 1 || playerSpinSkill == 2) {
								if (topspinTrainingPaidFor == 2) {
									isTrainingPaidFor = true;
								} else {
									isTrainingPaidFor = false;
								}
							}
						}
					} else {
						if (isAccuracyTraining || isAccuracy2Training) {
							if (playerAccuracySkill == 0 || tiersIndex < 6) {
								if (accuracyTrainingPaidFor == 1) {
									isTrainingPaidFor = true;
								} else {
									isTrainingPaidFor = false;
								}
							} else {
								if (playerAccuracySkill == 1 || playerAccuracySkill == 2) {
									if (accuracyTrainingPaidFor == 2) {
										isTrainingPaidFor = true;
									} else {
										isTrainingPaidFor = false;
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Entry point for the train button. The work is a coroutine so it can stop early with yield
	/// break when credits run out.
	/// </summary>
	public virtual void trainNow (){
		StartCoroutine (trainNow1 ());
	}
	/// <summary>
	/// Runs the purchase and launch once per request. Relies on isTrainingPaidFor having been
	/// refreshed by the last select call.
	/// </summary>
	public virtual IEnumerator trainNow1 (){
		// trainingRequested guards against repeated taps starting several purchases or
		// transitions. It is not reset in this method.
		if (!trainingRequested) {
			// Blocks only unpaid training with no credits. The exit happens before
			// trainingRequested is set, so the player can still choose a paid skill or try again
			// later.
			if (!isTrainingPaidFor && trainingCredits < 1) {
				EtceteraAndroid.showAlert ("Training Credits", "You have no training credits left.  Win tournament matches to earn more.", "OK");
				yield break;
			}
			trainingRequested = true;
			// trainingIndex encodes skill and tier: the tens digit picks the skill (0 speed, 1
			// power, 2 serve, 3 topspin, 4 accuracy) and the units digit is the tier, 1 or 2.
			if (isSpeedTraining || isSpeed2Training) {
				if (playerSpeedSkill == 0 || tiersIndex < 6) {
					trainingIndex = 1;
				} else {
					trainingIndex = 2;
				}
				// Only a new purchase updates the record, so replaying a paid tier leaves it as it
				// is.
				if (!isTrainingPaidFor) {
					speedTrainingPaidFor = trainingIndex;
				}
			} else if (isPowerTraining || isPower2Training) {
				// Example: power skill 1 with tiersIndex 6 gives trainingIndex 12, and
				// powerTrainingPaidFor becomes 12 − 10 = 2. If the skill level is still 1 or 2
				// when power is selected again, trainingPaidFor finds the record equal to tier 2
				// and shows the repeat marker.
				if (playerPowerSkill == 0 || tiersIndex < 6) {
					trainingIndex = 11;
				} else {
					trainingIndex = 12;
				}
				if (!isTrainingPaidFor) {
					powerTrainingPaidFor = trainingIndex - 10;
				}
			} else if (isServeTraining || isServe2Training) {
				if (playerServeSkill == 0 || tiersIndex < 6) {
					trainingIndex = 21;
				} else {
					trainingIndex = 22;
				}
				if (!isTrainingPaidFor) {
					serveTrainingPaidFor = trainingIndex - 20;
				}
			} else if (isTopspinTraining || isTopspin2Training) {
				if (playerSpinSkill == 0 || tiersIndex < 6) {
					trainingIndex = 31;
				} else {
					trainingIndex = 32;
				}
				if (!isTrainingPaidFor) {
					topspinTrainingPaidFor = trainingIndex - 30;
				}
			} else if (isAccuracyTraining || isAccuracy2Training) {
				if (playerAccuracySkill == 0 || tiersIndex < 6) {
					trainingIndex = 41;
				} else {
					trainingIndex = 42;
				}
				if (!isTrainingPaidFor) {
					accuracyTrainingPaidFor = trainingIndex - 40;
				}
			}
			// A credit is spent only for an unpaid session. The check above guarantees at least
			// one credit in that case, so the count does not go below zero here.
			if (!isTrainingPaidFor) {
				trainingCredits -= 1;
			}
			// The new credit count and paid-for record are saved before the menu is torn down and
			// the transition begins.
			saveGame ();
			// Removes the cost or repeat marker and hides every menu control, so nothing on the
			// menu can be tapped during the transition.
			Destroy (creditParticle);
			Destroy (repeatParticle);
			trainButtonHiRes.SetActiveRecursively (false);
			speedTrainingHiRes.SetActiveRecursively (false);
			powerTrainingHiRes.SetActiveRecursively (false);
			topspinTrainingHiRes.SetActiveRecursively (false);
			serveTrainingHiRes.SetActiveRecursively (false);
			accuracyTrainingHiRes.SetActiveRecursively (false);
			goBackSpriteHiRes.SetActiveRecursively (false);
			// transitionIndex is assigned before transitionManager is started.
			transitionIndex = 1002;
			StartCoroutine (transitionManager ());
		}
		yield return null;
	}
	/// <summary>
	/// Marks the session as training before waiting for loadTestRallyResources to finish.
	/// </summary>
	public virtual IEnumerator launchNextTraining (){
		isTraining = true;
		yield return StartCoroutine (loadTestRallyResources ());
	}
	/// <summary>
	/// Alias that opens the training menu through trainingPage.
	/// </summary>
	public virtual void training (){
		trainingPage ();
	}
	/// <summary>
	/// Handles "No" on the retry prompt. goBackSelected makes it act once, hiding both prompt
	/// buttons and the try-again sprite before starting transition 1003.
	/// </summary>
	public virtual void trainingNoFunction (){
		if (!goBackSelected) {
			goBackSelected = true;
			// levelLaunched is cleared along with leaving, so a later launch is not blocked by
			// this session.
			levelLaunched = false;
			trainingYesButtonHiRes.SetActiveRecursively (false);
			trainingNoButtonHiRes.SetActiveRecursively (false);
			Destroy (tryAgainSprite);
			transitionIndex = 1003;
			StartCoroutine (transitionManager ());
		}
	}
	/// <summary>
	/// Handles "Yes" on the retry prompt. resettingTraining makes repeated taps act once. The
	/// prompt buttons, sprite and text are removed before the fade starts.
	/// </summary>
	public virtual void trainingYesFunction (){
		if (!resettingTraining) {
			resettingTraining = true;
			trainingYesButtonHiRes.SetActiveRecursively (false);
			trainingNoButtonHiRes.SetActiveRecursively (false);
			Destroy (tryAgainSprite);
			clearText ();
			fadeOut ();
		}
	}
	/// <summary>
	/// Places one marker per skill level, with up to two per skill, to the right of each skill
	/// button. Level 1 puts a marker at 0.75 screen widths times the aspect factor, and level 2
	/// adds one at 0.9. Example: playerPowerSkill 2 gives markers at both x positions on the power
	/// row, while 0 gives none.
	/// </summary>
	public virtual void getSkillsSprites (){
		if (playerSpeedSkill >= 1) {
			speedSkillSprite1 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.75f * screenWidth, GUIcamera.transform.localPosition.y + speedTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			// Marker scale is 0.5 at a 1000-unit screen width and grows in proportion with
			// screenWidth.
			speedSkillSprite1.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerSpeedSkill >= 2) {
			speedSkillSprite2 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + speedTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			speedSkillSprite2.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerPowerSkill >= 1) {
			powerSkillSprite1 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.75f * screenWidth, GUIcamera.transform.localPosition.y + powerTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			powerSkillSprite1.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerPowerSkill >= 2) {
			powerSkillSprite2 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + powerTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			powerSkillSprite2.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerSpinSkill >= 1) {
			topspinSkillSprite1 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.75f * screenWidth, GUIcamera.transform.localPosition.y + topspinTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			topspinSkillSprite1.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerSpinSkill >= 2) {
			topspinSkillSprite2 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + topspinTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			topspinSkillSprite2.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerServeSkill >= 1) {
			serveSkillSprite1 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.75f * screenWidth, GUIcamera.transform.localPosition.y + serveTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			serveSkillSprite1.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerServeSkill >= 2) {
			serveSkillSprite2 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + serveTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			serveSkillSprite2.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerAccuracySkill >= 1) {
			accuracySkillSprite1 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.75f * screenWidth, GUIcamera.transform.localPosition.y + accuracyTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			accuracySkillSprite1.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		if (playerAccuracySkill >= 2) {
			accuracySkillSprite2 = (GameObject)(Instantiate (Resources.Load ("skillLevelSprite"), new Vector3 (screenAspectFactor * 0.9f * screenWidth, GUIcamera.transform.localPosition.y + accuracyTrainingHiRes.transform.localPosition.y, 20), Quaternion.Euler (0, 0, 0)));
			accuracySkillSprite2.transform.localScale = new Vector3 (0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
	}
	/// <summary>
	/// Counterpart of getSkillsSprites. It destroys all ten marker fields, whether or not the
	/// current skill levels created them.
	/// </summary>
	public virtual void DestroySkillsSprites (){
		Destroy (speedSkillSprite1);
		Destroy (speedSkillSprite2);
		Destroy (powerSkillSprite1);
		Destroy (powerSkillSprite2);
		Destroy (topspinSkillSprite1);
		Destroy (topspinSkillSprite2);
		Destroy (serveSkillSprite1);
		Destroy (serveSkillSprite2);
		Destroy (accuracySkillSprite1);
		Destroy (accuracySkillSprite2);
	}
}
