/*
 * Runs the second-level serve and power trainings and a topspin target drill for the main screen.
 * Each coroutine is a generator class whose MoveNext switches on _state and resumes after every
 * WaitForSeconds. The hit handlers share a targetTriggerred flag so that each trigger is counted
 * once, and they share numTargets, currentTarget, numServes and the six serveTarget objects. When
 * a drill is finished, its success coroutine raises a skill to 2, saves, clears the instruction
 * objects, shows a localized level-up message and hands over to trainingNoFunction after about 3
 * s. intializePlayerServe2Training must run before the serve hit handler, because it sets the
 * counters and the single visible target that the handler cycles from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class mainScreenController : MonoBehaviour
{
	#region gq
	/// <summary>
	/// Each call builds a new generator, so every target trigger runs its own copy of the handler.
	/// A copy started while targetTriggerred is still set ends at once.
	/// </summary>
	public virtual IEnumerator switchServe2Target(){ return new gq(this).GetEnumerator(); }

	internal sealed partial class gq : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal mainScreenController controller;

		public gq(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new gr(controller);
		}

		#region gr
		internal sealed partial class gr : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal mainScreenController yp;

			public gr(mainScreenController self_)
			{
				yp = self_;
			}

			/// <summary>
			/// The first call lands in default. The state passed to Yield picks the case that the
			/// next call resumes at, and returning true makes Unity wait the yielded time first.
			/// YieldDefault(1) moves to state 1, where MoveNext returns false and the coroutine
			/// ends.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					default:
						// The hit is ignored while an earlier hit is still being handled or while
						// serveTrainingBounced is set. The coroutine then finishes without
						// waiting.
						if (yp.targetTriggerred || yp.serveTrainingBounced)
						{
							YieldDefault(1);
							break;
						}
						yp.audio.pitch = 1f;
						yp.audio.volume = 0.5f;
						yp.audio.PlayOneShot((AudioClip) Resources.Load("success_playful_01"));
						// The flag is set before the 0.25 s wait and cleared in case 2, so a
						// second trigger within that quarter second is dropped and each hit is
						// counted only once.
						yp.targetTriggerred = true;
						// All six targets are hidden first, so at most the one chosen below is
						// visible afterwards.
						yp.serveTarget1.SetActiveRecursively(false);
						yp.serveTarget2.SetActiveRecursively(false);
						yp.serveTarget3.SetActiveRecursively(false);
						yp.serveTarget4.SetActiveRecursively(false);
						yp.serveTarget5.SetActiveRecursively(false);
						yp.serveTarget6.SetActiveRecursively(false);
						yp.currentTarget += 1;
						// numServes picks the bank. At 5 or more the targets cycle through 1–3,
						// and below 5 they cycle through 4–6, each bank wrapping to its first
						// target. Example: currentTarget 3 with numServes 7 becomes 4, which is
						// above 3 and wraps to 1, so target 1 is shown. With numServes 4,
						// currentTarget 6 becomes 7 and wraps to 4.
						if (yp.numServes >= 5)
						{
							if (yp.currentTarget > 3)
							{
								yp.currentTarget = 1;
							}
							if (yp.currentTarget == 1)
							{
								yp.serveTarget1.SetActiveRecursively(true);
							}
							else if (yp.currentTarget == 2)
							{
								yp.serveTarget2.SetActiveRecursively(true);
							}
							else if (yp.currentTarget == 3)
							{
								yp.serveTarget3.SetActiveRecursively(true);
							}
						}
						if (yp.numServes < 5)
						{
							if (yp.currentTarget > 6)
							{
								yp.currentTarget = 4;
							}
							if (yp.currentTarget == 4)
							{
								yp.serveTarget4.SetActiveRecursively(true);
							}
							else if (yp.currentTarget == 5)
							{
								yp.serveTarget5.SetActiveRecursively(true);
							}
							else if (yp.currentTarget == 6)
							{
								yp.serveTarget6.SetActiveRecursively(true);
							}
						}
						// numTargets counts hits toward six. The counter shows hits still needed
						// and numServes, so numTargets 2 with numServes 7 reads "4 targets / 7
						// serves". This handler never changes numServes.
						yp.numTargets += 1;
						yp.messageToUser.guiText.pixelOffset = new Vector2(0f / yp.resolutionFactorWidth, -145f / yp.resolutionFactorHeight);
						yp.messageToUser.guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition((object) (6 - yp.numTargets), " targets / "), (object) yp.numServes), " serves").ToString();
						// The sixth hit starts the success coroutine. This run still finishes its
						// own wait and clears the flag in case 2.
						if (yp.numTargets >= 6)
						{
							yp.StartCoroutine_Auto(yp.serve2TrainingSuccess());
						}
						if (!Yield(2, new WaitForSeconds(0.25f)))
						{
							break;
						}
						return true;
					case 2:
						// Re-arms hit detection 0.25 s after the counted hit.
						yp.targetTriggerred = false;
						YieldDefault(1);
						break;
					case 1:
						break;
				}
				return false;
			}
		}
		#endregion
	}
	#endregion

	#region gs
	/// <summary>
	/// Plays the serve level-2 success sequence in three steps spread over about 3 s.
	/// </summary>
	public virtual IEnumerator serve2TrainingSuccess(){ return new gs(this).GetEnumerator(); }

	[Serializable]
	internal sealed class gs : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal mainScreenController controller;

		public gs(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(controller);
		}

		#region Enumerator
		[Serializable]
		internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal mainScreenController controller;

			public Enumerator(mainScreenController self_)
			{
				controller = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					default:
						controller.optionsSpriteHiRes.SetActiveRecursively(false);
						// gameOver and trainingSuccess are set at the start, and
						// serveTrainingBounced is cleared so the hit handler's bounce check no
						// longer blocks.
						controller.gameOver = true;
						controller.serveTrainingBounced = false;
						controller.trainingSuccess = true;
						// The skill is raised before saveGame so that the saved data holds level
						// 2.
						controller.playerServeSkill = 2;
						controller.saveGame();
						controller.audio.pitch = 1.1f;
						controller.audio.volume = 0.9f;
						controller.audio.PlayOneShot((AudioClip) Resources.Load("success_playful_22"));
						controller.serveTarget1.SetActiveRecursively(false);
						controller.serveTarget2.SetActiveRecursively(false);
						controller.serveTarget3.SetActiveRecursively(false);
						controller.serveTarget4.SetActiveRecursively(false);
						controller.serveTarget5.SetActiveRecursively(false);
						controller.serveTarget6.SetActiveRecursively(false);
						// Every leftover instruction or level-up object is destroyed. levelUpText
						// is destroyed before the language branches below may assign a new
						// instance to it, so the new one is not removed.
						UnityEngine.Object.Destroy(controller.tapTheCourtText);
						UnityEngine.Object.Destroy(controller.levelUpText);
						UnityEngine.Object.Destroy(controller.trainingTipText);
						UnityEngine.Object.Destroy(controller.trainingTipTextB);
						UnityEngine.Object.Destroy(controller.swipeAtPinsText);
						UnityEngine.Object.Destroy(controller.curvedSwipeText);
						UnityEngine.Object.Destroy(controller.serveTrainingText);
						UnityEngine.Object.Destroy(controller.keepBallInText);
						controller.clearText();
						// Languages 0, 3, 5 and 6 write text into messageToUser. Languages 1, 2
						// and 4 blank it and instead place a prefab from Resources relative to the
						// GUI camera. Any other index leaves messageToUser as it is here.
						if (controller.languageIndex == 0)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Level Up!".ToString();
						}
						else if (controller.languageIndex == 1)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = string.Empty.ToString();
							// The prefab sits 0.8 × screenWidth above the camera at z 10, and its
							// scale is 0.45 × screenWidth / 1000. A 1000-wide screen gives 0.45
							// and a 2000-wide screen gives 0.9. Korean and Chinese use 0.6 and
							// 0.65.
							controller.levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.levelUpText.transform.localScale = new Vector3((0.45f * controller.screenWidth) / 1000f, (0.45f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 2)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = string.Empty.ToString();
							controller.levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.levelUpText.transform.localScale = new Vector3((0.6f * controller.screenWidth) / 1000f, (0.6f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 3)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
						}
						else if (controller.languageIndex == 4)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = string.Empty.ToString();
							controller.levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.levelUpText.transform.localScale = new Vector3((0.65f * controller.screenWidth) / 1000f, (0.65f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 5)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Sube de nivel!".ToString();
						}
						else if (controller.languageIndex == 6)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Steig auf!".ToString();
						}
						// Rewinds playerLevelUp to time 0 at 0.8 speed on layer 2, then crossfades
						// the figure to "rallying_1" over 0.4 s.
						controller.playerLevelUp.layer = 2;
						controller.playerLevelUp.speed = 0.8f;
						controller.playerLevelUp.time = 0f;
						controller.animationTarget.CrossFade("rallying_1", 0.4f);
						// Waits 1 s. Case 2 then plays the "yeah" clip at lower volume and waits 2
						// s more. Case 3 calls trainingNoFunction about 3 s after the start and
						// ends.
						if (!Yield(2, new WaitForSeconds(1f)))
						{
							break;
						}
						return true;
					case 2:
						controller.audio.pitch = 1.1f;
						controller.audio.volume = 0.4f;
						controller.audio.PlayOneShot((AudioClip) Resources.Load("yeah"));
						if (!Yield(3, new WaitForSeconds(2f)))
						{
							break;
						}
						return true;
					case 3:
						controller.trainingNoFunction();
						YieldDefault(1);
						break;
					case 1:
						break;
				}
				return false;
			}
		}
		#endregion
	}
	#endregion

	#region gw
	/// <summary>
	/// Each pin flag is set the first time that pin's y position is above 0.4, and this method
	/// never clears it. Once all six are set, every further call starts power2TrainingSuccess
	/// again. That coroutine cancels any pending Invoke of checkPins2 by name.
	/// </summary>
	public virtual void checkPins2()
	{
		if (!pin1down && !(bowlingPin1.transform.position.y <= 0.4f)) pin1down = true;
		if (!pin2down && !(bowlingPin2.transform.position.y <= 0.4f)) pin2down = true;
		if (!pin3down && !(bowlingPin3.transform.position.y <= 0.4f)) pin3down = true;
		if (!pin4down && !(bowlingPin4.transform.position.y <= 0.4f)) pin4down = true;
		if (!pin5down && !(bowlingPin5.transform.position.y <= 0.4f)) pin5down = true;
		if (!pin6down && !(bowlingPin6.transform.position.y <= 0.4f)) pin6down = true;
		if (pin1down && pin2down && pin3down && pin4down && pin5down && pin6down)
		{
			StartCoroutine(power2TrainingSuccess());
		}
	}

	/// <summary>
	/// Plays the power level-2 success sequence, which follows the same timing as the serve
	/// version.
	/// </summary>
	public virtual IEnumerator power2TrainingSuccess(){ return new gw(this).GetEnumerator(); }

	[Serializable]
	internal sealed class gw : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal mainScreenController controller;

		public gw(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(controller);
		}

		#region Enumerator
		[Serializable]
		internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal mainScreenController controller;

			public Enumerator(mainScreenController self_)
			{
				controller = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					default:
						controller.optionsSpriteHiRes.SetActiveRecursively(false);
						controller.gameOver = true;
						// Stops the pin checks and the rally: it cancels pending Invokes of
						// checkPins2, ends the point, and switches off the speed timer, the
						// countdown and the ball machine.
						controller.CancelInvoke("checkPins2");
						controller.pointOn = false;
						controller.pointEnded = true;
						controller.speedTimerEnabled = false;
						controller.countdownToStart = false;
						controller.ballMachineEnabled = false;
						controller.trainingSuccess = true;
						// As with the serve skill, playerPowerSkill is set before saveGame so that
						// the new level is stored.
						controller.playerPowerSkill = 2;
						controller.saveGame();
						controller.audio.pitch = 1.1f;
						controller.audio.volume = 0.9f;
						controller.audio.PlayOneShot((AudioClip) Resources.Load("success_playful_22"));
						// Unlike the serve version, this one leaves the serve targets as they are.
						// It only removes the instruction and level-up objects, with levelUpText
						// again destroyed before any new assignment below.
						UnityEngine.Object.Destroy(controller.tapTheCourtText);
						UnityEngine.Object.Destroy(controller.levelUpText);
						UnityEngine.Object.Destroy(controller.trainingTipText);
						UnityEngine.Object.Destroy(controller.trainingTipTextB);
						UnityEngine.Object.Destroy(controller.swipeAtPinsText);
						UnityEngine.Object.Destroy(controller.curvedSwipeText);
						UnityEngine.Object.Destroy(controller.serveTrainingText);
						UnityEngine.Object.Destroy(controller.keepBallInText);
						controller.clearText();
						if (controller.languageIndex == 0)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Level Up!".ToString();
						}
						else if (controller.languageIndex == 1)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = string.Empty.ToString();
							controller.levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.levelUpText.transform.localScale = new Vector3((0.45f * controller.screenWidth) / 1000f, (0.45f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 2)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = string.Empty.ToString();
							controller.levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.levelUpText.transform.localScale = new Vector3((0.6f * controller.screenWidth) / 1000f, (0.6f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 3)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
						}
						else if (controller.languageIndex == 4)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = string.Empty.ToString();
							controller.levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.01f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y + (0.8f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.levelUpText.transform.localScale = new Vector3((0.65f * controller.screenWidth) / 1000f, (0.65f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 5)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Sube de nivel!".ToString();
						}
						else if (controller.languageIndex == 6)
						{
							controller.messageToUser.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, 100f / controller.resolutionFactorHeight);
							controller.messageToUser.guiText.text = "Steig auf!".ToString();
						}
						controller.speedTimerEnabled = false;
						controller.playerLevelUp.layer = 2;
						controller.playerLevelUp.speed = 0.8f;
						controller.playerLevelUp.time = 0f;
						controller.animationTarget.CrossFade("rallying_1", 0.4f);
						// Same 1 s, then 2 s chain as the serve success: cheer in case 2,
						// trainingNoFunction in case 3.
						if (!Yield(2, new WaitForSeconds(1f)))
						{
							break;
						}
						return true;
					case 2:
						controller.audio.pitch = 1.1f;
						controller.audio.volume = 0.4f;
						controller.audio.PlayOneShot((AudioClip) Resources.Load("yeah"));
						if (!Yield(3, new WaitForSeconds(2f)))
						{
							break;
						}
						return true;
					case 3:
						controller.trainingNoFunction();
						YieldDefault(1);
						break;
					case 1:
						break;
				}
				return false;
			}
		}
		#endregion
	}
	#endregion

	#region ha
	/// <summary>
	/// Generator for a topspin target drill. Each run handles one target trigger, targets 1 and 2
	/// take turns, and four topspin hits complete the drill.
	/// </summary>
	[Serializable]
	internal sealed class ha : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal mainScreenController controller;

		public ha(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(controller);
		}

		#region Enumerator
		[Serializable]
		internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal mainScreenController controller;

			public Enumerator(mainScreenController self_)
			{
				controller = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					default:
						// A trigger that arrives while targetTriggerred is set is dropped at once.
						if (controller.targetTriggerred)
						{
							YieldDefault(1);
							break;
						}
						// Only a topspin shot counts. It raises numTargets, flips toggleTargets so
						// that target 1 and target 2 swap on every counted hit, and plays the
						// success chime.
						if (controller.wasTopspinHit)
						{
							controller.targetTriggerred = true;
							controller.numTargets += 1;
							controller.toggleTargets = !controller.toggleTargets;
							if (controller.toggleTargets)
							{
								controller.serveTarget1.SetActiveRecursively(false);
								controller.serveTarget2.SetActiveRecursively(true);
							}
							else
							{
								controller.serveTarget1.SetActiveRecursively(true);
								controller.serveTarget2.SetActiveRecursively(false);
							}
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -145f / controller.resolutionFactorHeight);
							// Remaining is 4 − numTargets. numTargets 1 gives "3 targets remain."
							// and numTargets 3 gives "1 target remains." At 4 neither branch
							// matches, and the text is left as it was.
							if (4 - controller.numTargets > 1)
							{
								controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object) (4 - controller.numTargets), " targets remain.").ToString();
							}
							else if (4 - controller.numTargets == 1)
							{
								controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object) (4 - controller.numTargets), " target remains.").ToString();
							}
							controller.audio.pitch = 1f;
							controller.audio.volume = 0.5f;
							controller.audio.PlayOneShot((AudioClip) Resources.Load("success_playful_01"));
							// The fourth counted hit starts topspin2TrainingSuccess. This run
							// still waits 0.25 s and clears the flag in case 4.
							if (controller.numTargets >= 4)
							{
								controller.StartCoroutine_Auto(controller.topspin2TrainingSuccess());
							}
							// A counted hit skips the hint states 2 and 3 and resumes straight at
							// case 4.
							if (!Yield(4, new WaitForSeconds(0.25f)))
							{
								break;
							}
							return true;
						}
						// A hit that is not topspin is not counted. It sets the flag and shows a
						// hint in place of the count for about 2 s.
						controller.targetTriggerred = true;
						// Languages 0–2 form one chain and 3–6 a second, separate chain. Because
						// languageIndex holds one value, at most one branch runs. Languages 1, 2
						// and 4 place a prefab in useTopspinText, with slightly different height
						// and scale for each.
						if (controller.languageIndex == 0)
						{
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -145f / controller.resolutionFactorHeight);
							controller.messageToUser3.guiText.text = "Use a Topspin shot for this training.".ToString();
						}
						else if (controller.languageIndex == 1)
						{
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -145f / controller.resolutionFactorHeight);
							controller.messageToUser3.guiText.text = string.Empty.ToString();
							controller.useTopspinText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("useTopspinTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y - (0.9f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.useTopspinText.transform.localScale = new Vector3((0.45f * controller.screenWidth) / 1000f, (0.45f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 2)
						{
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -145f / controller.resolutionFactorHeight);
							controller.messageToUser3.guiText.text = string.Empty.ToString();
							controller.useTopspinText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("useTopspinTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y - (0.88f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.useTopspinText.transform.localScale = new Vector3((0.5f * controller.screenWidth) / 1000f, (0.5f * controller.screenWidth) / 1000f, 1f);
						}
						if (controller.languageIndex == 3)
						{
							// The French, Spanish and German hints span two lines, so they use
							// lineSpacing 0.5 and an offset 7 px higher than the one-line text.
							controller.messageToUser3.guiText.lineSpacing = 0.5f;
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -138f / controller.resolutionFactorHeight);
							controller.messageToUser3.guiText.text = "Pour cet entra�nement, \nutilisez un coup lifte.".ToString();
						}
						else if (controller.languageIndex == 4)
						{
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -145f / controller.resolutionFactorHeight);
							controller.messageToUser3.guiText.text = string.Empty.ToString();
							controller.useTopspinText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("useTopspinTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - (controller.screenAspectFactor * 0.11f * controller.screenWidth), controller.GUIcamera.transform.localPosition.y - (0.86f * controller.screenWidth), 10f), Quaternion.Euler(0f, 0f, 0f));
							controller.useTopspinText.transform.localScale = new Vector3((0.6f * controller.screenWidth) / 1000f, (0.6f * controller.screenWidth) / 1000f, 1f);
						}
						else if (controller.languageIndex == 5)
						{
							controller.messageToUser3.guiText.lineSpacing = 0.5f;
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -138f / controller.resolutionFactorHeight);
							controller.messageToUser3.guiText.text = "Haz un tiro Topspin \npara este entrenamiento.".ToString();
						}
						else if (controller.languageIndex == 6)
						{
							controller.messageToUser3.guiText.lineSpacing = 0.5f;
							controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -138f / controller.resolutionFactorHeight);
							controller.messageToUser3.guiText.text = "Fuhre in diesem Training \neinen Topspin-Schlag aus.".ToString();
						}
						// Hint path: a 0.25 s pause, then case 2 re-arms detection and waits 2 s,
						// case 3 restores the count and waits 0.25 s, and case 4 clears the flag
						// and ends.
						if (!Yield(2, new WaitForSeconds(0.25f)))
						{
							break;
						}
						return true;
					case 2:
						// The flag is cleared after 0.25 s rather than after the hint, so a hit
						// during the 2 s hint starts a new run while this one is still waiting.
						controller.targetTriggerred = false;
						if (!Yield(3, new WaitForSeconds(2f)))
						{
							break;
						}
						return true;
					case 3:
						// Writes the remaining count back in the same format as a counted hit. As
						// there, nothing is written when none remain.
						controller.messageToUser3.guiText.pixelOffset = new Vector2(0f / controller.resolutionFactorWidth, -145f / controller.resolutionFactorHeight);
						if (4 - controller.numTargets > 1)
						{
							controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object) (4 - controller.numTargets), " targets remain.").ToString();
						}
						else if (4 - controller.numTargets == 1)
						{
							controller.messageToUser3.guiText.text = RuntimeServices.op_Addition((object) (4 - controller.numTargets), " target remains.").ToString();
						}
						if (!Yield(4, new WaitForSeconds(0.25f)))
						{
							break;
						}
						return true;
					case 4:
						// Final re-arm for both paths. On the hint path the flag may already be
						// false, and clearing it again has no further effect.
						controller.targetTriggerred = false;
						YieldDefault(1);
						break;
					case 1:
						break;
				}
				return false;
			}
		}
		#endregion
	}
	#endregion

	#region hc
	[Serializable]
	internal sealed partial class hc : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Generator wrapper built like the ones above. Its enumerator hd returns false on its
		/// first MoveNext, so running it yields nothing.
		/// </summary>
		internal mainScreenController controller;

		public hc(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new hd(controller);
		}

		#region hd
		[Serializable]
		internal sealed partial class hd : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal mainScreenController zb;

			public hd(mainScreenController self_)
			{
				zb = self_;
			}

			public override bool MoveNext()
			{
				// body lost: the plain topspin2TrainingSuccess() is the one built and called
				return false;
			}
		}
		#endregion
	}
	#endregion
	/// <summary>
	/// Sets up the serve level-2 drill. It must run before the hit handler, because it sets the
	/// counters and the single visible target that the handler advances from.
	/// </summary>
	public virtual void intializePlayerServe2Training()
	{
		optionsSpriteHiRes.SetActiveRecursively(true);
		// trainingOn is held false during setup and set true only at the end, together with
		// gameOver false.
		trainingSuccess = false;
		trainingOn = false;
		pointEnded = false;
		aiHaveStrategy = false;
		// Moves the AI figure and its collider to y −200, well below the court. It also resets the
		// AI movement, idle and stroke state, taking the opponent out of play for the drill.
		simpleAItransform.position = new Vector3(34, -200, 8.6f);
		AIcolliderTransform.position = new Vector3(34, -200, 8.6f);
		aiMovementIndex = 0;
		aiIdleAfterStroke();
		// The AI animation is stopped only if the racquet was prepped. The flag is then cleared in
		// either case.
		if (aiRacquetPrepped)
			animationTargetAI.Stop();
		aiRacquetPrepped = false;
		resetAIstrokes();
		aiStrokeComplete = false;
		clearText();
		// ten serves, from the deuce court first: the first targets are in the deuce box
		numServes = 10;
		numTargets = 0;
		currentTarget = 1;
		// Only target 1 starts active, matching currentTarget 1 and numServes 10. The first
		// counted hit therefore moves on to target 2 in the 1–3 bank.
		serveTarget1.SetActiveRecursively(true);
		serveTarget2.SetActiveRecursively(false);
		serveTarget3.SetActiveRecursively(false);
		serveTarget4.SetActiveRecursively(false);
		serveTarget5.SetActiveRecursively(false);
		serveTarget6.SetActiveRecursively(false);
		speedTimerEnabled = false;
		countdownToStart = false;
		// Languages 0, 3, 5 and 6 write the instruction into messageToUser2, with the two-line
		// texts using lineSpacing 0.5 and a higher offset. Languages 1, 2 and 4 blank it and place
		// a prefab in serveTrainingText, which both the success and failure paths destroy.
		if (languageIndex == 0)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 145 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Hit 6 targets with 10 serves.").ToString();
		}
		else if (languageIndex == 1)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("").ToString();
			serveTrainingText = (GameObject)Instantiate(Resources.Load("serveTraining2TextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			serveTrainingText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 2)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("").ToString();
			serveTrainingText = (GameObject)Instantiate(Resources.Load("serveTraining2TextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			serveTrainingText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 3)
		{
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Touchez 6 cibles \navec 10 services.").ToString();
		}
		else if (languageIndex == 4)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("").ToString();
			serveTrainingText = (GameObject)Instantiate(Resources.Load("serveTraining2TextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.925f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			serveTrainingText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 5)
		{
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Acierta 6 objetivos \ncon 10 saques.").ToString();
		}
		else if (languageIndex == 6)
		{
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Triff 6 Zielpunkte \nmit 10 Aufschlagen.").ToString();
		}
		// The counter starts at "6 targets / 10 serves", in the same format the hit handler
		// rewrites after each hit.
		messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
		messageToUser.guiText.text = (6 - numTargets) + " targets / " + numServes + " serves";
		// Places the player for the deuce-side serve before the drill flags are switched on.
		// isServe2Training is set and isServeTraining cleared, so only the level-2 drill is
		// flagged as active.
		playerServe2TrainingDuece();
		isServe2Training = true;
		isServeTraining = false;
		trainingOn = true;
		gameOver = false;
	}
	// the serve positions are the same at both levels
	public virtual void playerServe2TrainingDuece()
	{
		playerServeTrainingDuece();
	}
	// the serve positions are the same at both levels
	public virtual void playerServe2TrainingAd()
	{
		playerServeTrainingAd();
	}
	/// <summary>
	/// Ends the serve level-2 drill as a failure. It hides the targets, removes the instruction
	/// objects, shows a localized try-again sprite and offers the Yes and No buttons.
	/// </summary>
	public virtual void serve2TrainingFailure()
	{
		gameOver = true;
		clearText();
		serveTarget1.SetActiveRecursively(false);
		serveTarget2.SetActiveRecursively(false);
		serveTarget3.SetActiveRecursively(false);
		serveTarget4.SetActiveRecursively(false);
		serveTarget5.SetActiveRecursively(false);
		serveTarget6.SetActiveRecursively(false);
		// The same objects are destroyed as on success, so no instruction text stays on top of the
		// try-again sprite.
		Destroy(tapTheCourtText);
		Destroy(levelUpText);
		Destroy(trainingTipText);
		Destroy(trainingTipTextB);
		Destroy(swipeAtPinsText);
		Destroy(curvedSwipeText);
		Destroy(serveTrainingText);
		Destroy(keepBallInText);
		// Every language 0–6 loads its own try-again prefab. Languages 1, 2 and 4 also blank
		// messageToUser and move it to offset y 100.
		if (languageIndex == 0)
		{
			// The spawn point (0, 150, 70) is overwritten at once by localPosition, which puts the
			// sprite 0.35 × screenWidth above the camera at z 5. The scale is 1.1 × screenWidth /
			// 1000, so an 800-wide screen gives 0.88.
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 1)
		{
			messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
			messageToUser.guiText.text = ("").ToString();
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 2)
		{
			messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
			messageToUser.guiText.text = ("").ToString();
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 3)
		{
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 4)
		{
			messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
			messageToUser.guiText.text = ("").ToString();
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 5)
		{
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteSpanish"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 6)
		{
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteGerman"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		// The drill is left stopped, with the timer off, the training buttons shown and the
		// options sprite hidden. trainingFailedButtonLanguages runs after the buttons are active.
		speedTimerEnabled = false;
		trainingOn = false;
		trainingNoButtonHiRes.SetActiveRecursively(true);
		trainingYesButtonHiRes.SetActiveRecursively(true);
		optionsSpriteHiRes.SetActiveRecursively(false);
		trainingFailedButtonLanguages();
	}
}
