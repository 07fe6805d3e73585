/*
 * Runs the screen transitions and the tennis ball's life cycle for a partial MonoBehaviour
 * controller. Callers such as goBack and testAI set a numeric transitionIndex and start
 * transitionManager. For that index, transitionManager fades out, waits half a second and starts a
 * remove coroutine. transitionManagerHandoff reads the same index to load the next screen and fade
 * back in, so the index must hold its value across both halves. instanceBall spawns one ball at a
 * spot that depends on side and drill, and checkAndDestroyBalls removes it when it flies off,
 * stalls or is forced out, scoring the point by the sign of the bounce's x. goBackOnce and
 * releaseGoBackOnce turn a held Escape key into a single goBack.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// This is the first half of a transition. Each listed index fades out, waits 0.5 s so the fade
	/// can show, then starts the remove coroutine that the index picks. The ifs are independent and
	/// re-read transitionIndex after every wait, so one branch runs unless the index changes while
	/// waiting. An unlisted index, such as 7, goes straight to the closing wait.
	/// </summary>
	public virtual IEnumerator transitionManager()
	{
		if (transitionIndex == 0)
		{
			// Index 0 has no fade-out and no removal; it starts the load half at once.
			StartCoroutine(transitionManagerHandoff());
		}
		if (transitionIndex == 1)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			// StartCoroutine without yield: this method does not wait for the removal to end
			// before its closing wait.
			StartCoroutine(removeIntroResources());
		}
		if (transitionIndex == 2)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		if (transitionIndex == 3)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		if (transitionIndex == 4)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		if (transitionIndex == 5)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		if (transitionIndex == 6)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		// Indexes 10 and 20 fade out but start no removal and no handoff from this method.
		if (transitionIndex == 10)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
		}
		if (transitionIndex == 20)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
		}
		if (transitionIndex == 30)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 40)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 1000)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeCareerHomeResources());
		}
		if (transitionIndex == 1001)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTournamentResources());
		}
		if (transitionIndex == 1002)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeCareerHomeResources());
		}
		if (transitionIndex == 1003)
		{
			// comingFromTraining is raised before the fade; transitionManagerHandoff's 1003 branch
			// clears it once the career home resources have loaded.
			comingFromTraining = true;
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 1004)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeCareerHomeResources());
		}
		if (transitionIndex == 1005)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTournamentResources());
		}
		if (transitionIndex == 1006)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 1007)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 1008)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeInstantPlayResources());
		}
		if (transitionIndex == 1009)
		{
			// When a match is being replayed, the fade-out is skipped but the wait and the removal
			// still run; the flag is then cleared so the next 1009 fades out normally.
			if (!replayingMatch)
			{
				fadeOut();
			}
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeInstantPlayResources());
			replayingMatch = false;
		}
		if (transitionIndex == 1010)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 1011)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 1012)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		if (transitionIndex == 1013)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeOptionsScreenResources());
		}
		if (transitionIndex == 1014)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeOptionsScreenResources());
		}
		if (transitionIndex == 1015)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeHelpScreenResources());
		}
		if (transitionIndex == 1016)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeHelpScreenResources());
		}
		if (transitionIndex == 1017)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeHelpScreen2Resources());
		}
		if (transitionIndex == 1018)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeHelpScreen2Resources());
		}
		if (transitionIndex == 1019)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeHelpScreen2Resources());
		}
		if (transitionIndex == 1020)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeOptionsScreenResources());
		}
		if (transitionIndex == 1021)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeCreditsScreenResources());
		}
		if (transitionIndex == 1022)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(transitionManagerHandoff());
		}
		if (transitionIndex == 1023)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeOptionsScreenResources());
		}
		if (transitionIndex == 1024)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeOptionsScreenResources());
		}
		if (transitionIndex == 1025)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeGamePrefsResources());
		}
		if (transitionIndex == 1026)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		if (transitionIndex == 1027)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeProShopResources());
		}
		if (transitionIndex == 1028)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeInstantPlayResources());
		}
		if (transitionIndex == 1029)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeTestRallyResources());
		}
		if (transitionIndex == 1030)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeCareerHomeResources());
		}
		if (transitionIndex == 9999)
		{
			// Index 9999 hands off at once with no fade-out, so the language-select load starts on
			// the same frame.
			StartCoroutine(transitionManagerHandoff());
		}
		if (transitionIndex == 10000)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeLanguageSelectResources());
		}
		if (transitionIndex == 10001)
		{
			fadeOut();
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeIntroResources());
		}
		// This wait keeps goBackSelected raised. For 1013, for example, goBack raises it, then
		// come the 0.5 s fade wait and this 0.5 s, so repeat presses are ignored for about 1 s.
		// For 0 and 9999 the lockout is only 0.5 s.
		yield return new WaitForSeconds(0.5f);
		goBackSelected = false;
	}

	/// <summary>
	/// This is the second half. yield return StartCoroutine holds this method until the load
	/// coroutine has finished, and only then does fadeIn run, so the overlay clears over a screen
	/// that is already built.
	/// </summary>
	public virtual IEnumerator transitionManagerHandoff()
	{
		if (transitionIndex == 0)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1)
		{
			// Indexes 1, 2 and 4 only fade in; nothing is loaded here.
			fadeIn();
		}
		if (transitionIndex == 2)
		{
			fadeIn();
		}
		if (transitionIndex == 3)
		{
			yield return StartCoroutine(loadTestRallyResources());
			fadeIn();
		}
		if (transitionIndex == 4)
		{
			fadeIn();
		}
		if (transitionIndex == 5)
		{
			yield return StartCoroutine(loadCareerHomeResources());
			fadeIn();
		}
		if (transitionIndex == 6)
		{
			yield return StartCoroutine(loadInstantPlayResources());
			fadeIn();
		}
		if (transitionIndex == 10)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 20)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 30)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 40)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1000)
		{
			yield return StartCoroutine(loadTournamentResources());
			fadeIn();
		}
		if (transitionIndex == 1001)
		{
			// playInstructionsIndex 0 means the instructions have not been shown yet. The help
			// screen loads instead of the match, and the index becomes 1 and is saved, so every
			// later 1001 goes straight to launchNextMatch.
			if (playInstructionsIndex == 0)
			{
				playingInstructions = true;
				yield return StartCoroutine(loadHelpScreenResources());
				playInstructionsIndex = 1;
				saveGame();
			}
			else
			{
				yield return StartCoroutine(launchNextMatch());
			}
			fadeIn();
		}
		if (transitionIndex == 1002)
		{
			yield return StartCoroutine(launchNextTraining());
			fadeIn();
		}
		if (transitionIndex == 1003)
		{
			yield return StartCoroutine(loadCareerHomeResources());
			// The flag is cleared after career home loads and before training() runs; the 2-second
			// wait then delays the fade-in.
			comingFromTraining = false;
			training();
			yield return new WaitForSeconds(2f);
			fadeIn();
		}
		if (transitionIndex == 1004)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1005)
		{
			yield return StartCoroutine(loadCareerHomeResources());
			// The 2-second pause comes after career home has loaded and before the fade-in, as in
			// 1007.
			yield return new WaitForSeconds(2f);
			fadeIn();
		}
		if (transitionIndex == 1006)
		{
			yield return StartCoroutine(loadTournamentResources());
			fadeIn();
		}
		if (transitionIndex == 1007)
		{
			yield return StartCoroutine(loadCareerHomeResources());
			yield return new WaitForSeconds(2f);
			fadeIn();
		}
		if (transitionIndex == 1008)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1009)
		{
			if (playInstructionsIndex == 0)
			{
				playingInstructions = true;
				yield return StartCoroutine(loadHelpScreenResources());
				playInstructionsIndex = 1;
				saveGame();
			}
			else
			{
				// After the first run, 1009 loads the test rally, not the match that 1001
				// launches.
				yield return StartCoroutine(loadTestRallyResources());
			}
			fadeIn();
		}
		if (transitionIndex == 1010)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1011)
		{
			// tournamentIndex 101, 102 or 103 picks the instant game; any other value does
			// nothing. This branch never calls fadeIn.
			if (tournamentIndex == 101)
			{
				instantBeginner();
			}
			else
			{
				if (tournamentIndex == 102)
				{
					instantIntermediate();
				}
				else
				{
					if (tournamentIndex == 103)
					{
						instantAdvanced();
					}
				}
			}
		}
		if (transitionIndex == 1012)
		{
			yield return StartCoroutine(loadOptionsScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1013)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1014)
		{
			yield return StartCoroutine(loadHelpScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1015)
		{
			yield return StartCoroutine(loadOptionsScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1016)
		{
			yield return StartCoroutine(loadHelpScreen2Resources());
			fadeIn();
		}
		if (transitionIndex == 1017)
		{
			yield return StartCoroutine(loadOptionsScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1018)
		{
			yield return StartCoroutine(loadHelpScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1019)
		{
			yield return StartCoroutine(loadTestRallyResources());
			fadeIn();
		}
		if (transitionIndex == 1020)
		{
			yield return StartCoroutine(loadCreditsScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1021)
		{
			yield return StartCoroutine(loadOptionsScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1024)
		{
			yield return StartCoroutine(loadGamePrefsResources());
			fadeIn();
		}
		if (transitionIndex == 1025)
		{
			yield return StartCoroutine(loadOptionsScreenResources());
			fadeIn();
		}
		if (transitionIndex == 1026)
		{
			yield return StartCoroutine(loadProShopResources());
			fadeIn();
		}
		if (transitionIndex == 1027)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1028)
		{
			yield return StartCoroutine(loadProShopResources());
			fadeIn();
		}
		if (transitionIndex == 1029)
		{
			yield return StartCoroutine(loadProShopResources());
			fadeIn();
		}
		if (transitionIndex == 1030)
		{
			yield return StartCoroutine(loadProShopResources());
			fadeIn();
		}
		if (transitionIndex == 9999)
		{
			yield return StartCoroutine(loadLanguageSelectResources());
			fadeIn();
		}
		if (transitionIndex == 10000)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 10001)
		{
			yield return StartCoroutine(loadLanguageSelectResources());
			fadeIn();
		}
	}

	/// <summary>
	/// Color is a struct, so the material's color is copied, its alpha changed and the copy
	/// assigned back; assigning to material.color.a directly would not compile. Alpha becomes 0
	/// except for index 30 or while isTraining, when the plane keeps its current alpha. The plane
	/// is then activated and fadeOutEnabled raised.
	/// </summary>
	public virtual void fadeOut()
	{
		if (transitionIndex != 30 && !isTraining)
		{
			int num = 0;
			Color color = fadeInPlane.renderer.material.color;
			float num2 = (color.a = num);
			Color color2 = (fadeInPlane.renderer.material.color = color);
		}
		fadeInPlane.SetActiveRecursively(true);
		fadeOutEnabled = true;
	}

	public virtual void fadeIn()
	{
		// The plane starts fully opaque (alpha 1) before fadeInEnabled is raised.
		int num = 1;
		Color color = fadeInPlane.renderer.material.color;
		float num2 = (color.a = num);
		Color color2 = (fadeInPlane.renderer.material.color = color);
		fadeInPlane.SetActiveRecursively(true);
		fadeInEnabled = true;
	}

	public virtual void resetSpins()
	{
	}

	/// <summary>
	/// Clears the reference and flags without destroying the object; destroyBalls calls Destroy
	/// first and then this.
	/// </summary>
	public virtual void resetBalls()
	{
		tennisBall1 = null;
		tennisBall1Active = false;
		waitForBall = false;
	}

	/// <summary>
	/// A ball is made only when none is active and a level is launched; otherwise waitForBall is
	/// raised and nothing spawns. Player positions 0 and 1 spawn at x = -36, and 2 and 3 at x =
	/// +36. The prefab depends on isIpad.
	/// </summary>
	public virtual void instanceBall()
	{
		if (!tennisBall1Active && levelLaunched)
		{
			// Drills 11, 12, 31, 32, 41 and 42 skip spawning by position and use the blocks
			// further down. A playerPositionsIndex outside 0 to 3 spawns nothing here.
			if (trainingIndex != 11 && trainingIndex != 12 && trainingIndex != 31 && trainingIndex != 32 && trainingIndex != 41 && trainingIndex != 42)
			{
				if (playerPositionsIndex == 0)
				{
					waitForBall = false;
					if (isIpad)
					{
						// The position given to Instantiate is replaced a few lines down by one
						// relative to the player.
						tennisBall1 = (GameObject)Instantiate(tennisBallPrefab, new Vector3(-36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
					}
					else
					{
						tennisBall1 = (GameObject)Instantiate(tennisBallPrefabIphone, new Vector3(-36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
					}
					tennisBall1Transform = tennisBall1.transform;
					tennisBall1Active = true;
					if (serveMode)
					{
						// A serve places the ball at (1, 2.5, -1.1) from the player. In a rally it
						// goes 2 units along x at initialBallHeight.
						tennisBall1Transform.position = playerCharacterTransform.position + new Vector3(1f, 2.5f, -1.1f);
					}
					else
					{
						tennisBall1Transform.position = playerCharacterTransform.position + new Vector3(2f, initialBallHeight, 0f);
					}
				}
				else
				{
					if (playerPositionsIndex == 1)
					{
						waitForBall = false;
						if (isIpad)
						{
							tennisBall1 = (GameObject)Instantiate(tennisBallPrefab, new Vector3(-36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
						}
						else
						{
							tennisBall1 = (GameObject)Instantiate(tennisBallPrefabIphone, new Vector3(-36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
						}
						tennisBall1Transform = tennisBall1.transform;
						tennisBall1Active = true;
						if (serveMode)
						{
							tennisBall1Transform.position = playerCharacterTransform.position + new Vector3(1f, 2.5f, -1.1f);
						}
						else
						{
							tennisBall1Transform.position = playerCharacterTransform.position + new Vector3(2f, initialBallHeight, 0f);
						}
					}
					else
					{
						if (playerPositionsIndex == 2)
						{
							waitForBall = false;
							if (isIpad)
							{
								tennisBall1 = (GameObject)Instantiate(tennisBallPrefab, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
							}
							else
							{
								tennisBall1 = (GameObject)Instantiate(tennisBallPrefabIphone, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
							}
							tennisBall1Transform = tennisBall1.transform;
							tennisBall1Active = true;
							if (serveMode)
							{
								// The AI serve offset (-1, 2.6, 1.15) mirrors the player's (1,
								// 2.5, -1.1) in x and z.
								tennisBall1Transform.position = simpleAItransform.position + new Vector3(-1f, 2.6f, 1.15f);
							}
							else
							{
								tennisBall1Transform.position = simpleAItransform.position + new Vector3(2f, initialBallHeight, 0f);
							}
						}
						else
						{
							if (playerPositionsIndex == 3)
							{
								waitForBall = false;
								if (isIpad)
								{
									tennisBall1 = (GameObject)Instantiate(tennisBallPrefab, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
								}
								else
								{
									tennisBall1 = (GameObject)Instantiate(tennisBallPrefabIphone, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
								}
								tennisBall1Transform = tennisBall1.transform;
								tennisBall1Active = true;
								if (serveMode)
								{
									tennisBall1Transform.position = simpleAItransform.position + new Vector3(-1f, 2.6f, 1.15f);
								}
								else
								{
									tennisBall1Transform.position = simpleAItransform.position + new Vector3(2f, initialBallHeight, 0f);
								}
							}
						}
					}
				}
			}
			if (trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 31 || trainingIndex == 32)
			{
				waitForBall = false;
				if (isIpad)
				{
					tennisBall1 = (GameObject)Instantiate(tennisBallPrefab, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
				}
				else
				{
					tennisBall1 = (GameObject)Instantiate(tennisBallPrefabIphone, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
				}
				tennisBall1Transform = tennisBall1.transform;
				tennisBall1Active = true;
				// Ball-machine drills 11, 12, 31 and 32 feed from the machine, offset by (-1,
				// 1.85, 0).
				tennisBall1Transform.position = ballMachine.transform.position + new Vector3(-1f, 1.85f, 0f);
			}
			if (trainingIndex == 41 || trainingIndex == 42)
			{
				waitForBall = false;
				if (isIpad)
				{
					tennisBall1 = (GameObject)Instantiate(tennisBallPrefab, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
				}
				else
				{
					tennisBall1 = (GameObject)Instantiate(tennisBallPrefabIphone, new Vector3(36f, initialBallHeight, 0f), Quaternion.Euler(0f, 0f, 0f));
				}
				tennisBall1Transform = tennisBall1.transform;
				tennisBall1Active = true;
				// Drills 41 and 42 start the ball from the AI's serve spot.
				tennisBall1Transform.position = simpleAItransform.position + new Vector3(-1f, 2.6f, 1.15f);
			}
		}
		else
		{
			waitForBall = true;
		}
	}

	/// <summary>
	/// testAIselected stops repeat calls. Index 2 makes transitionManager fade out and start
	/// removeIntroResources. isTestAI later makes goBack choose 20.
	/// </summary>
	public virtual void testAI()
	{
		if (!testAIselected)
		{
			transitionIndex = 2;
			testAIselected = true;
			isTestAI = true;
			StartCoroutine(transitionManager());
		}
	}

	public virtual void checkAndDestroyBalls()
	{
		// A ball more than 100 units from the origin is out of play. For example, at (80, 0, 70)
		// the distance is about 106.3, so the ball is destroyed.
		if (tennisBall1Active && !(Vector3.Distance(Vector3.zero, tennisBall1Transform.position) <= 100f))
		{
			UnityEngine.Object.Destroy(tennisBall1);
			tennisBall1Transform = null;
			tennisBall1Active = false;
			initializeAI();
			if (pointOn)
			{
				// The point goes by the sign of the bounce's x. Above 0 scores for the player; 0
				// or less scores for the AI and raises playerLostPoint.
				if (!(ballBouncePosition.x <= 0f))
				{
					playerScore = checked(playerScore + 1);
				}
				else
				{
					aiScore = checked(aiScore + 1);
					playerLostPoint = true;
				}
				// In training only drills 41 and 42 end the point with pointOver; other drills
				// just keep the score.
				if (!trainingOn || trainingIndex == 41 || trainingIndex == 42)
				{
					hitNetWinner = true;
					StartCoroutine(pointOver());
				}
			}
		}
		if (pointOn)
		{
			// During a point the stall threshold is 0, so the movement check below removes the
			// ball only if it has not moved at all since the last call.
			ballMoveThreshhold = 0f;
			if (!isTestHits)
			{
				// Once speed drops below 2, a timer starts from 0; this method does not advance
				// destroyBallTimer. If the ball is still slow once the timer passes 5,
				// forceDestroyBall is raised. Drills 11, 12, 31 and 32 are exempt.
				if (!startDestroyBallTimer && !(tennisBall1.rigidbody.velocity.magnitude >= 2f))
				{
					startDestroyBallTimer = true;
					destroyBallTimer = 0f;
				}
				if (startDestroyBallTimer && !(destroyBallTimer <= 5f) && !(tennisBall1.rigidbody.velocity.magnitude >= 2f) && trainingIndex != 11 && trainingIndex != 12 && trainingIndex != 31 && trainingIndex != 32)
				{
					forceDestroyBall = true;
					startDestroyBallTimer = false;
					destroyBallTimer = 0f;
				}
			}
		}
		else
		{
			ballMoveThreshhold = 1.5f;
		}
		// These overrides run after the pointOn choice; tossed comes last, so a tossed ball always
		// gets threshold 0.
		if (isTestHits)
		{
			ballMoveThreshhold = 1.5f;
		}
		if (tossed)
		{
			ballMoveThreshhold = 0f;
		}
		// With threshold 1.5, a ball that moved from (0, 1, 0) to (1, 1, 1) covers about 1.41
		// units and is destroyed. The else branch also runs whenever no ball is active, calling
		// initializeAI again.
		if (tennisBall1Active && !(Vector3.Distance(tennisBall1LastPos, tennisBall1Transform.position) <= ballMoveThreshhold))
		{
			tennisBall1LastPos = tennisBall1Transform.position;
		}
		else
		{
			UnityEngine.Object.Destroy(tennisBall1);
			tennisBall1Transform = null;
			tennisBall1Active = false;
			initializeAI();
			if (pointOn && (!trainingOn || trainingIndex == 41 || trainingIndex == 42))
			{
				StartCoroutine(pointOver());
			}
		}
		if (!forceDestroyBall)
		{
			return;
		}
		// This second scoring path matches the out-of-bounds one but neither raises hitNetWinner
		// nor calls initializeAI.
		UnityEngine.Object.Destroy(tennisBall1);
		tennisBall1Transform = null;
		tennisBall1Active = false;
		if (pointOn)
		{
			if (!(ballBouncePosition.x <= 0f))
			{
				playerScore = checked(playerScore + 1);
			}
			else
			{
				aiScore = checked(aiScore + 1);
				playerLostPoint = true;
			}
			if (!trainingOn || trainingIndex == 41 || trainingIndex == 42)
			{
				StartCoroutine(pointOver());
			}
		}
	}

	/// <summary>
	/// goBackSelected blocks re-entry until transitionManager clears it at its end. The flags are
	/// tested in order, so a later match overwrites an earlier one: isTraining with isCareer gives
	/// 1004. isCareer outranks isTournament through the else. If no flag is set, the previous
	/// transitionIndex is replayed.
	/// </summary>
	public virtual void goBack()
	{
		if (!goBackSelected)
		{
			if (!pauseSelected)
			{
				levelLaunched = false;
				if (isOptions)
				{
					isOptions = false;
				}
				goBackSelected = true;
				if (isTestHits)
				{
					transitionIndex = 10;
				}
				if (isTestAI)
				{
					transitionIndex = 20;
				}
				// isTestRally splits on proShopSelected: 30 goes back through the intro path, and
				// 1029 further down returns to the pro shop.
				if (isTestRally && !proShopSelected)
				{
					transitionIndex = 30;
				}
				if (isTestAIvsAI)
				{
					transitionIndex = 40;
				}
				if (isTraining)
				{
					transitionIndex = 1003;
				}
				if (isCareer)
				{
					transitionIndex = 1004;
				}
				else
				{
					if (isTournament)
					{
						transitionIndex = 1005;
					}
				}
				if (isInstantPlay)
				{
					transitionIndex = 1008;
				}
				if (isOptionsScreen)
				{
					transitionIndex = 1013;
				}
				if (isHelpScreen)
				{
					transitionIndex = 1015;
				}
				if (isHelpScreen2)
				{
					transitionIndex = 1017;
				}
				if (isCreditsScreen)
				{
					transitionIndex = 1021;
				}
				if (isGamePrefs)
				{
					transitionIndex = 1025;
				}
				if (isProShop)
				{
					transitionIndex = 1027;
				}
				if (isTestRally && proShopSelected)
				{
					transitionIndex = 1029;
				}
				StartCoroutine(transitionManager());
			}
			else
			{
				// While paused, back unpauses the game. If instructions are showing, it removes
				// them instead and does not raise goBackSelected.
				if (!isInstructions)
				{
					goBackSelected = true;
					StartCoroutine(unpauseGame());
				}
				else
				{
					removeInstructionsResources();
				}
			}
		}
	}

	public virtual void destroyBalls()
	{
		// A ball in the serve toss is kept.
		if (!tossed)
		{
			UnityEngine.Object.Destroy(tennisBall1);
			resetBalls();
		}
	}

	public virtual void displayBallLocation()
	{
		if (!isTestRally)
		{
			// Boo's RuntimeServices.op_Addition joins the label and the float; the readout is
			// skipped during a test rally.
			debugOnScreen.guiText.text = RuntimeServices.op_Addition("ball height:  ", initialBallHeight).ToString();
		}
	}

	public virtual void AIoff()
	{
		// Unlike initializeAI, this also clears AIserved but leaves aiReactTimer as it is.
		aiHitAllowed = false;
		AIserved = false;
	}

	public virtual void initializeAI()
	{
		aiHitAllowed = false;
		aiReactTimer = 0f;
	}

	public virtual void playerOff()
	{
		// Resets power, movement and the served flag, but leaves isPlayerTurn, which only
		// initializePlayer sets.
		playerPower = 0;
		playerMovementIndex = 0;
		served = false;
	}

	public virtual void initializePlayer()
	{
		isPlayerTurn = true;
	}

	// The back key (Escape) reads as held on every frame: one goBack for each press. The language
	// screen (9999 on a first start, 10001 from the intro) has no way back: a flag is its way out.
	public virtual void goBackOnce()
	{
		if (!goBackOnceSelected && transitionIndex != 9999 && transitionIndex != 10001)
		{
			goBackOnceSelected = true;
			goBack();
			StartCoroutine(releaseGoBackOnce());
		}
	}

	/// <summary>
	/// Polls once per frame while Escape is held, then re-arms goBackOnce. StartCoroutine runs this
	/// body up to its first yield at once, so a key no longer held re-arms on the spot.
	/// </summary>
	public virtual IEnumerator releaseGoBackOnce()
	{
		while (Input.GetKey(KeyCode.Escape))
		{
			yield return null;
		}
		goBackOnceSelected = false;
	}

}
