/*
 * Sets up the career home screen of the main menu as a two-step generator built on the Boo runtime
 * base classes. The first MoveNext call reads flags, ranking, language and device fields on the
 * outer controller held in ss. It shows or hides the compete, training and pro shop buttons, fills
 * the rank and status labels or places label prefabs for some languages, starts the repeating rank
 * particles and writes the tournament and training text. It then yields a one-second
 * WaitForSeconds; the second call clears careerSelected and ends the sequence, and every later
 * call returns false. All state lives on ss, so the order of the blocks decides which text is left
 * on screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class ds: GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class dt: GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			
			/// <summary>
			/// Each call runs one step chosen by _state: state 2 finishes the sequence, state 1
			/// means it is already finished, and any other value, including the starting state,
			/// builds the whole screen once and yields.
			/// </summary>
			public override bool MoveNext()
			{
				// Only states 1 and 2 are handled here; the setup below runs for every other
				// value, so the starting state must be neither 1 nor 2 or the screen is never
				// built.
				switch (_state)
				{
					// State 1 is the terminal state that YieldDefault sets below.
					case 1:
						// Returning false without touching ss lets extra calls after the end do
						// nothing.
						return false;
					// State 2 is set by the Yield at the end of the setup, so this branch runs on
					// the call that follows the one-second wait.
					case 2:
						// careerSelected therefore stays true during the setup and the yielded
						// second, and is cleared only when the caller resumes the sequence.
						ss.careerSelected = false;
						// Moves to the terminal state 1 so this branch cannot run twice; the false
						// returned next tells the caller the sequence is over.
						YieldDefault(1);
						return false;
				}
				// The welcome alert appears only for a new career, and the flag is cleared at once
				// so a later pass through this screen does not show it again.
				if (ss.newCareer)
				{
					EtceteraAndroid.showAlert("Welcome to the Cross Court Career!", "You can begin with training up skills... or jump right into a tournament match.  Swipe your way to number 1!", "OK");
					ss.newCareer = false;
				}
				// Button visibility is skipped entirely when transitionIndex is 1003, which leaves
				// the buttons as they were; the label and text setup further down still runs in
				// that case.
				if (ss.transitionIndex != 1003)
				{
					// The same test, a ranking of at least 300 or the full game unlocked, gates
					// the training credit, tournament and qualification text below, and its exact
					// negation gates the pro shop message at the end, so all copies have to change
					// together to stay consistent.
					if (ss.playerRanking >= 300 || ss.fullGameUnlocked)
					{
						// SetActiveRecursively switches the button object together with all of its
						// children.
						ss.competeButtonHiRes.SetActiveRecursively(true);
						ss.trainingButtonHiRes.SetActiveRecursively(true);
						// Language-specific setup of the career buttons runs only on this path;
						// the locked path below calls proShopButtonLanguages instead.
						ss.careerHomeButtonLanguages();
					}
					else if (!ss.fullGameUnlocked)
					{
						// Locked path: both career buttons are hidden before any pro shop button
						// is placed.
						ss.competeButtonHiRes.SetActiveRecursively(false);
						ss.trainingButtonHiRes.SetActiveRecursively(false);
						// A pro shop button is placed only when isFullGame is false; with
						// isFullGame true the locked path ends with neither career buttons nor a
						// pro shop button activated here.
						if (!ss.isFullGame)
						{
							// Sizes and positions scale with screenWidth: at screenWidth 1000 the
							// index 0 button gets scale 1.1 and sits at (500, -400, 5); index 0
							// uses proShopButton, while every other handled index uses
							// proShopButtonTranslated.
							if (ss.languageIndex == 0)
							{
								ss.proShopButton.SetActiveRecursively(true);
								ss.proShopButton.transform.localScale = new Vector3(1.1f * ss.screenWidth / 1000, 1.1f * ss.screenWidth / 1000, 1);
								ss.proShopButton.transform.localPosition = new Vector3(0.5f * ss.screenWidth, -0.4f * ss.screenWidth, 5);
							}
							else if (ss.languageIndex == 1)
							{
								// The translated button is scaled twice as large as the index 0
								// one (2.2 against 1.1), and index 1 alone keeps the index 0
								// position at half a width right and 0.4 of a width down.
								ss.proShopButtonTranslated.SetActiveRecursively(true);
								ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * ss.screenWidth / 1000, 2.2f * ss.screenWidth / 1000, 1);
								ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.5f * ss.screenWidth, -0.4f * ss.screenWidth, 5);
							}
							else if (ss.languageIndex == 2)
							{
								// Indexes 2 to 6 move the translated button to x 0.08 and y -0.28
								// of screenWidth, for example (80, -280, 5) at width 1000; index 2
								// alone uses the smaller scale 2.1.
								ss.proShopButtonTranslated.SetActiveRecursively(true);
								ss.proShopButtonTranslated.transform.localScale = new Vector3(2.1f * ss.screenWidth / 1000, 2.1f * ss.screenWidth / 1000, 1);
								ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * ss.screenWidth, -0.28f * ss.screenWidth, 5);
							}
							else if (ss.languageIndex == 3)
							{
								ss.proShopButtonTranslated.SetActiveRecursively(true);
								ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * ss.screenWidth / 1000, 2.2f * ss.screenWidth / 1000, 1);
								ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * ss.screenWidth, -0.28f * ss.screenWidth, 5);
							}
							else if (ss.languageIndex == 4)
							{
								ss.proShopButtonTranslated.SetActiveRecursively(true);
								ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * ss.screenWidth / 1000, 2.2f * ss.screenWidth / 1000, 1);
								ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * ss.screenWidth, -0.28f * ss.screenWidth, 5);
							}
							else if (ss.languageIndex == 5)
							{
								ss.proShopButtonTranslated.SetActiveRecursively(true);
								ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * ss.screenWidth / 1000, 2.2f * ss.screenWidth / 1000, 1);
								ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * ss.screenWidth, -0.28f * ss.screenWidth, 5);
							}
							else if (ss.languageIndex == 6)
							{
								ss.proShopButtonTranslated.SetActiveRecursively(true);
								ss.proShopButtonTranslated.transform.localScale = new Vector3(2.2f * ss.screenWidth / 1000, 2.2f * ss.screenWidth / 1000, 1);
								ss.proShopButtonTranslated.transform.localPosition = new Vector3(0.08f * ss.screenWidth, -0.28f * ss.screenWidth, 5);
							}
							// Runs after whichever button was activated; a languageIndex outside 0
							// to 6 activates no button but still reaches this call.
							ss.proShopButtonLanguages();
						}
					}
				}
				// Summary for an ordinary return to the screen; it is skipped after training and
				// after a tournament win, and the win has its own block further down, so at most
				// one of the two runs, while a return from training runs neither.
				if (!ss.comingFromTraining && !ss.playerWinsTournament)
				{
					// Phone and iPad branches differ only in some x offsets: on iPad indexes 0 and
					// 3 use -130 instead of -120.
					if (!ss.isIpad)
					{
						if (ss.languageIndex == 0)
						{
							// The offset is divided by the resolution factors so it follows the
							// screen size; with resolutionFactorWidth 2 the x offset becomes -60.
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Current Rank: ".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							// For index 1 the text label is blanked and a label prefab loaded from
							// Resources by name is placed instead.
							ss.messageToUser.guiText.text = String.Empty.ToString();
							// The prefab is placed relative to the GUI camera: with the camera at
							// the origin, screenAspectFactor 1 and screenWidth 1000 it lands at
							// (-810, 910, 10), and the new instance is stored in currentRankText.
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							// Scale 0.5 times screenWidth over 1000 gives 0.5 at width 1000; the
							// index 4 prefab below uses 0.65, so it is drawn 30 percent larger.
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							// Indexes 0, 3, 5 and 6 keep the plain text label and create no
							// prefab.
							ss.messageToUser.guiText.text = "Classement actuel: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Ranking actual:".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Aktuelle Position:".ToString();
						}
					}
						
					else
					{
						// iPad branch; apart from the x offsets it loads the same prefabs with the
						// same positions and scales as the phone branch.
						if (ss.languageIndex == 0)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Current Rank: ".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Classement actuel: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Ranking actual:".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Aktuelle Position:".ToString();
						}
					}
						
					// Starts calling emitRankingParticles on ss every 0.5 seconds after a 0.5
					// second delay; since Unity finds the method by its name string, renaming that
					// method stops the particles without any compile error.
					ss.InvokeRepeating("emitRankingParticles", 0.5f, 0.5f);
					// The flag is cleared before the immediate call below, so that first emission
					// and the repeating ones all start with it false.
					ss.rankParticlesGrow = false;
					// Emits once at once so the particles appear without waiting half a second for
					// the first repeat.
					ss.emitRankingParticles();
					// Training credits appear only on the unlocked path; for example 3 credits
					// give "Training Credits: 3".
					if (ss.fullGameUnlocked || ss.playerRanking >= 300)
					{
						ss.textBoxText3.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, -8 / ss.resolutionFactorHeight);
						// When tiersIndex is 6 a second line about new training is appended under
						// the credit count.
						if (ss.tiersIndex != 6)
						{
							ss.textBoxText3.guiText.text = ("Training Credits: " + ss.trainingCredits).ToString();
						}
						else
						{
							ss.textBoxText3.guiText.text = ("Training Credits: " + ss.trainingCredits + "\n    New training is available.").ToString();
						}
					}
					// Status label follows the rank label pattern: indexes 0, 3, 5 and 6 set text,
					// while 1, 2 and 4 blank it and place a careerStatusText prefab 0.58 screen
					// widths above the camera instead of 0.91.
					if (!ss.isIpad)
					{
						if (ss.languageIndex == 0)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status:".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							// At screenWidth 1000, with the camera at the origin and aspect factor
							// 1, this lands at (-810, 580, 10), 330 units below the rank prefab.
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Statut: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Estado: ".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status: ".ToString();
						}
					}
						
					else
					{
						// On iPad, indexes 0, 1 and 3 use the -130 status offset; the others keep
						// -120.
						if (ss.languageIndex == 0)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status:".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Statut: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Estado: ".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status: ".ToString();
						}
					}
					// Tournament text is written only for an unlocked career; a locked one gets
					// its text from the last block instead.
					if (ss.fullGameUnlocked || ss.playerRanking >= 300)
					{
						// isTournamentGoingIndex 0 announces the next tournament and 1 describes
						// the one in progress; any other value leaves textBoxText as it was.
						if (ss.isTournamentGoingIndex == 0)
						{
							ss.textBoxText.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, 48 / ss.resolutionFactorHeight);
							ss.textBoxText.guiText.text = ("Next Tournament:\n    " + ss.tournamentNameText).ToString();
						}
						else if (ss.isTournamentGoingIndex == 1)
						{
							ss.textBoxText.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, 48 / ss.resolutionFactorHeight);
							// Round 0 adds no suffix, and rounds 1 to 3 add Round 1, Semifinal or
							// Final; a round above 3 leaves the earlier text in place.
							if (ss.tournamentRound == 0)
							{
								ss.textBoxText.guiText.text = ("Current Tournament:\n    " + ss.tournamentNameText).ToString();
							}
							else if (ss.tournamentRound == 1)
							{
								ss.textBoxText.guiText.text = ("Current Tournament:\n    " + ss.tournamentNameText + ", Round 1").ToString();
							}
							else if (ss.tournamentRound == 2)
							{
								ss.textBoxText.guiText.text = ("Current Tournament:\n    " + ss.tournamentNameText + ", Semifinal").ToString();
							}
							else if (ss.tournamentRound == 3)
							{
								ss.textBoxText.guiText.text = ("Current Tournament:\n    " + ss.tournamentNameText + ", Final").ToString();
							}
								
							ss.textBoxText2.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, 20 / ss.resolutionFactorHeight);
							// The score line is written only when the player has not just won and
							// aiIndex is not 1000; otherwise textBoxText2 keeps whatever text it
							// had.
							if (!ss.playerJustWon && ss.aiIndex != 1000)
							{
								// The leader's score is always printed first: player 3 and AI 1
								// gives "Currently Player1 leads 3 - 1", while AI 4 and player 2
								// gives the AI name followed by "leads 4 - 2".
								if (ss.playerGameScore > ss.aiGameScore)
								{
									ss.textBoxText2.guiText.text = ("Currently Player1 leads " + ss.playerGameScore + " - " + ss.aiGameScore).ToString();
								}
								else
								{
									if (ss.playerGameScore < ss.aiGameScore)
									{
										ss.textBoxText2.guiText.text = ("Currently " + ss.aiName + " leads " + ss.aiGameScore + " - " + ss.playerGameScore).ToString();
									}
									else
									{
										// Reached when neither score is greater, as in 2 - 2.
										if (ss.playerGameScore == ss.aiGameScore)
										{
											ss.textBoxText2.guiText.text = ("Current match is even at " + ss.aiGameScore + " - " + ss.playerGameScore).ToString();
										}
									}
								}
							}
						}
					}
				}
				// Tournament win path; it repeats the rank label, particles and status label setup
				// of the ordinary path, then writes a qualification message instead of the
				// tournament summary.
				if (ss.playerWinsTournament)
				{
					if (!ss.isIpad)
					{
						if (ss.languageIndex == 0)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Current Rank: ".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Classement actuel: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Ranking actual:".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Aktuelle Position:".ToString();
						}
					}
						
					else
					{
						if (ss.languageIndex == 0)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Current Rank: ".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Classement actuel: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = String.Empty.ToString();
							ss.currentRankText = (GameObject) Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.91f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.currentRankText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Ranking actual:".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 145 / ss.resolutionFactorHeight);
							ss.messageToUser.guiText.text = "Aktuelle Position:".ToString();
						}
					}
						
					// Particles have to be started here too, because the ordinary path above is
					// skipped whenever playerWinsTournament is true.
					ss.InvokeRepeating("emitRankingParticles", 0.5f, 0.5f);
					ss.rankParticlesGrow = false;
					ss.emitRankingParticles();
							
					if (!ss.isIpad)
					{
						if (ss.languageIndex == 0)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status:".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Statut: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Estado: ".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status: ".ToString();
						}
					}
					else
					{
						if (ss.languageIndex == 0)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status:".ToString();
						}
						else if (ss.languageIndex == 1)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 2)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.5f * ss.screenWidth / 1000, 0.5f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 3)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-130 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Statut: ".ToString();
						}
						else if (ss.languageIndex == 4)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = String.Empty.ToString();
							ss.careerStatusText = (GameObject) Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(ss.GUIcamera.transform.localPosition.x - ss.screenAspectFactor * 0.81f * ss.screenWidth, ss.GUIcamera.transform.localPosition.y + 0.58f * ss.screenWidth, 10), Quaternion.Euler(0, 0, 0));
							ss.careerStatusText.transform.localScale = new Vector3(0.65f * ss.screenWidth / 1000, 0.65f * ss.screenWidth / 1000, 1);
						}
						else if (ss.languageIndex == 5)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Estado: ".ToString();
						}
						else if (ss.languageIndex == 6)
						{
							ss.messageToUser4.guiText.pixelOffset = new Vector2(-120 / ss.resolutionFactorWidth, 95 / ss.resolutionFactorHeight);
							ss.messageToUser4.guiText.text = "Status: ".ToString();
						}
					}
					// Only unlocked careers get the title, qualification and credit text; a locked
					// career gets the pro shop message below.
					if (ss.fullGameUnlocked || ss.playerRanking >= 300)
					{
						ss.textBoxText.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, 48 / ss.resolutionFactorHeight);
						// The title depends on ranking: 50 or more gives Challenger, 2 to 49 gives
						// Pro, 1 gives Super Star, and 0 or below leaves textBoxText unchanged;
						// ranking 12, for example, shows Pro.
						if (ss.playerRanking >= 50)
						{
							ss.textBoxText.guiText.text = "Congratulations!  \nYou are a Challenger!".ToString();
						}
						else if (ss.playerRanking > 1)
						{
							ss.textBoxText.guiText.text = "You are a Pro!".ToString();
						}
						else if (ss.playerRanking == 1)
						{
							ss.textBoxText.guiText.text = "You are a Super Star!".ToString();
						}
						ss.textBoxText2.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, 20 / ss.resolutionFactorHeight);
						// Uses the same tournamentNameText that the ordinary path shows as the
						// next or current tournament.
						ss.textBoxText2.guiText.text = ("You have qualified for the\n" + ss.tournamentNameText + " tournament!").ToString();
						ss.textBoxText3.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, -8 / ss.resolutionFactorHeight);
						// Same credit text as the ordinary path, including the extra line when
						// tiersIndex is 6.
						if (ss.tiersIndex != 6)
						{
							ss.textBoxText3.guiText.text = ("Training Credits: " + ss.trainingCredits).ToString();
						}
						else
						{
							ss.textBoxText3.guiText.text = ("Training Credits: " + ss.trainingCredits + "\n    New training is available.").ToString();
						}
					}
				}
				// Runs after every block above, so for a locked career these two boxes always end
				// up with this message, on every path including a return from training;
				// textBoxText3 is not written for a locked career.
				if (!ss.fullGameUnlocked && ss.playerRanking < 300)
				{
					ss.textBoxText.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, 48 / ss.resolutionFactorHeight);
					ss.textBoxText.guiText.text = "Congratulations on winning!".ToString();
					ss.textBoxText2.guiText.pixelOffset = new Vector2(-186 / ss.resolutionFactorWidth, 20 / ss.resolutionFactorHeight);
					ss.textBoxText2.guiText.text = "To unlock all tournaments,\nor to restore a previous purchase,\nvisit the Pro Shop.".ToString();
				}
				// Hands a one-second WaitForSeconds to the caller and sets state 2, so the next
				// MoveNext, normally after that second, clears careerSelected and ends the
				// sequence.
				return Yield(2, new WaitForSeconds(1));
			}
			
		}
		
	}
	
}
