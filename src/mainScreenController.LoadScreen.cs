/*
 * Runs a screen change in two coroutines keyed on the shared transitionIndex. loadScreen fades out
 * and then starts the teardown routine for the screen being left. loadResources yields until the
 * next screen's resources are built and then fades in. Several transitions also read or reset
 * flags shared with the rest of the class: replayingMatch, comingFromTraining,
 * playInstructionsIndex, playingInstructions, tournamentIndex and goBackSelected. Each index value
 * selects one block in each coroutine. A value with no block gets only the default behaviour of
 * each method.
 */
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Tears down the current screen for the transition held in transitionIndex. The removal and
	/// handoff coroutines are started but not awaited, so they keep running after this method's own
	/// waits finish. For example, with index 1001 it calls fadeOut, waits 0.5 s, starts
	/// removeTournamentResources, waits another 0.5 s at the end and clears goBackSelected: about
	/// one second in total.
	/// </summary>
	public IEnumerator loadScreen()
	{
		// The checks are separate ifs, not else-ifs, and transitionIndex is read again at each
		// one. StartCoroutine runs the started routine up to its first yield at once, so if that
		// routine or other code changes the index during a wait, a later block can also run.
		if (transitionIndex == 0)
		{
			// Index 0 and 9999 hand off at once, with no fadeOut and no 0.5 s wait before the
			// handoff.
			StartCoroutine(transitionManagerHandoff());
		}
		if (transitionIndex == 1)
		{
			fadeOut();
			// The 0.5 s wait gives the fade time to run before resources are removed, so the
			// teardown happens while the screen is faded.
			yield return new WaitForSeconds(0.5f);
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
		// Indexes 10 and 20 only fade out and wait. They start no removal routine.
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
			// The flag is set before the test-rally teardown starts, so that routine and anything
			// it triggers can see that the transition comes from training.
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
			// When a match is being replayed the fade is skipped, but the 0.5 s wait and the
			// teardown still happen.
			if (!replayingMatch)
			{
				fadeOut();
			}
			yield return new WaitForSeconds(0.5f);
			StartCoroutine(removeInstantPlayResources());
			// Cleared after the teardown is started, so only this one transition skips the fade.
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
			// Unlike index 0 and 9999, this handoff comes after a fade and a wait.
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
		// Runs for every index, including values that match no block. goBackSelected is therefore
		// cleared 0.5 s after the last block finishes, or 0.5 s after the start if nothing
		// matched.
		yield return new WaitForSeconds(0.5f);
		goBackSelected = false;
	}

	/// <summary>
	/// Builds the screen being entered for the current transitionIndex, then fades in. Each load is
	/// awaited with yield return StartCoroutine, so fadeIn comes only after that load coroutine has
	/// finished. An index with no block here (for example 1022 or 1023) makes this coroutine return
	/// without loading or fading in.
	/// </summary>
	public IEnumerator loadResources()
	{
		if (transitionIndex == 0)
		{
			yield return StartCoroutine(loadIntroResources());
			fadeIn();
		}
		if (transitionIndex == 1)
		{
			// Indexes 1, 2 and 4 load nothing here and only fade in.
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
			// On the first pass, while playInstructionsIndex is 0, the help screen is shown
			// instead of the match. The index is then set to 1 and saved, so later passes through
			// 1001 go straight to launchNextMatch.
			if (playInstructionsIndex == 0)
			{
				playingInstructions = true;
				yield return StartCoroutine(loadHelpScreenResources());
				playInstructionsIndex = 1;
				// Saving right away keeps the instructions from being shown again after a restart.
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
		// The career home screen is loaded before comingFromTraining is cleared. Any code in
		// loadCareerHomeResources that reads the flag still sees it as true.
		if (transitionIndex == 1003)
		{
			yield return StartCoroutine(loadCareerHomeResources());
			comingFromTraining = false;
			// training() runs after the home screen exists. The 2 s wait then comes before fadeIn,
			// giving it time to finish before the screen is shown.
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
			// The same 2 s pause as in 1003 is used here and in 1007 before fading into the career
			// home screen.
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
			// Uses the same first-time instructions gate as 1001, but after the gate it loads a
			// test rally instead of launching a match.
			if (playInstructionsIndex == 0)
			{
				playingInstructions = true;
				yield return StartCoroutine(loadHelpScreenResources());
				playInstructionsIndex = 1;
				saveGame();
			}
			else
			{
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
			// Only tournamentIndex 101, 102 or 103 starts an instant match. Any other value does
			// nothing. This block calls no fadeIn and does not yield.
			if (tournamentIndex == 101)
			{
				instantBeginner();
			}
			else if (tournamentIndex == 102)
			{
				instantIntermediate();
			}
			else if (tournamentIndex == 103)
			{
				instantAdvanced();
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
		// Only 1024 loads the game preferences screen. Index 1025 goes back to the options screen,
		// matching removeGamePrefsResources in loadScreen.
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
			// Indexes 1026 and 1028 to 1030 all enter the pro shop, each from a different screen
			// torn down in loadScreen.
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
			// Both 9999 and 10001 open the language-select screen. 10000 leaves it for the intro
			// screen.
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
}
