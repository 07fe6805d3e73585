/*
 * Stores the career and the option settings in Unity's PlayerPrefs, reads them back, and wipes the
 * career. The keys are the field names. saveGame and loadGame handle the same keys in the same
 * order. Both skip the career block while tournamentIndex is 101, 102 or 103, so those matches
 * neither overwrite nor replace the stored career. resetGame writes default values into the fields
 * and then calls saveGame to store them. resetCareerInitiate runs that reset through a coroutine,
 * which also calls goBack and blocks another reset for two seconds.
 */
using System.Collections;
using System.Collections.Generic;
using System;

using UnityEngine;

public partial class mainScreenController : MonoBehaviour{
	
	
	
	
	

	
	
	
	
	
	
	
	
	
	
	
	
	

	//********************** Below here should include playerprefs for options menu settings
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	


	public virtual void  saveGame (){
    // Career progress, the open draw, the running match score and the training purchases are
    // written only outside tournament indexes 101–103. With tournamentIndex at 101, only the
    // settings further down are written and the stored career stays as it was.
    if ((tournamentIndex != 101) && (tournamentIndex != 102) && (tournamentIndex != 103)) {
        PlayerPrefs.SetInt("playerRanking", playerRanking);
									
        PlayerPrefs.SetInt("playerSpeedSkill", playerSpeedSkill);
									
        PlayerPrefs.SetInt("playerServeSkill", playerServeSkill);
									
        PlayerPrefs.SetInt("playerPowerSkill", playerPowerSkill);
									
        PlayerPrefs.SetInt("playerSpinSkill", playerSpinSkill);
									
        PlayerPrefs.SetInt("playerAccuracySkill", playerAccuracySkill);
									
        PlayerPrefs.SetInt("playerLobSkill", playerLobSkill);
									
        PlayerPrefs.SetInt("playerDropshotSkill", playerDropshotSkill);
									
        PlayerPrefs.SetInt("isTournamentGoingIndex", isTournamentGoingIndex);
									
        PlayerPrefs.SetInt("drawSlot2AI", drawSlot2AI);
									
        PlayerPrefs.SetInt("drawSlot3AI", drawSlot3AI);
									
        PlayerPrefs.SetInt("drawSlot4AI", drawSlot4AI);
									
        PlayerPrefs.SetInt("drawSlot5AI", drawSlot5AI);
									
        PlayerPrefs.SetInt("drawSlot6AI", drawSlot6AI);
									
        PlayerPrefs.SetInt("drawSlot7AI", drawSlot7AI);
									
        PlayerPrefs.SetInt("drawSlot8AI", drawSlot8AI);
									
        PlayerPrefs.SetInt("semifinalSlot2AI", semifinalSlot2AI);
									
        PlayerPrefs.SetInt("semifinalSlot3AI", semifinalSlot3AI);
									
        PlayerPrefs.SetInt("semifinalSlot4AI", semifinalSlot4AI);
									
        PlayerPrefs.SetInt("finalSlot2AI", finalSlot2AI);
									
        // tournamentIndex sits inside the guarded block, so 101–103 is never stored. The saved
        // index is always the last one outside that range.
        PlayerPrefs.SetInt("tournamentIndex", tournamentIndex);
									
        PlayerPrefs.SetInt("lastTournamentIndex", lastTournamentIndex);
									
        PlayerPrefs.SetInt("playedCareerYetIndex", playedCareerYetIndex);
									
        PlayerPrefs.SetInt("gamesPerSet", gamesPerSet);
									
        PlayerPrefs.SetInt("tournamentRound", tournamentRound);
									
        PlayerPrefs.SetInt("tiersIndex", tiersIndex);
									
        PlayerPrefs.SetInt("trainingCredits", trainingCredits);
									
        PlayerPrefs.SetInt("serveTrainingPaidFor", serveTrainingPaidFor);
									
        PlayerPrefs.SetInt("speedTrainingPaidFor", speedTrainingPaidFor);
									
        PlayerPrefs.SetInt("powerTrainingPaidFor", powerTrainingPaidFor);
									
        PlayerPrefs.SetInt("topspinTrainingPaidFor", topspinTrainingPaidFor);
									
        PlayerPrefs.SetInt("accuracyTrainingPaidFor", accuracyTrainingPaidFor);
									
        PlayerPrefs.SetInt("playerGameScore", playerGameScore);
									
        PlayerPrefs.SetInt("aiGameScore", aiGameScore);
									
        PlayerPrefs.SetInt("isMatchGoingIndex", isMatchGoingIndex);
									
        PlayerPrefs.SetInt("playerChallenges", playerChallenges);
									
        }
								// The settings from here on are written whatever the tournament,
								// so an option changed during one of those matches is still kept.
								PlayerPrefs.SetInt("playInstructionsIndex", playInstructionsIndex);
									
        PlayerPrefs.SetInt("revealChallengesIndex", revealChallengesIndex);
									
        PlayerPrefs.SetInt("bounceMarkerIndex", bounceMarkerIndex);
									
        PlayerPrefs.SetInt("runModeIndex", runModeIndex);
									
        PlayerPrefs.SetInt("difficultyIndex", difficultyIndex);
									
        PlayerPrefs.SetInt("cameraAngleIndex", cameraAngleIndex);
									
        PlayerPrefs.SetInt("adsEnabledIndex", adsEnabledIndex);
									
        PlayerPrefs.SetInt("inAppIndex", inAppIndex);
									
        PlayerPrefs.SetInt("languageSelected", languageSelected);
									
        PlayerPrefs.SetInt("languageIndex", languageIndex); 
	}

	public virtual void  loadGame (){
		// The guard reads the in-memory tournamentIndex before anything is loaded, so the result
		// depends on its value before the call. At 0 the career block is read, and tournamentIndex
		// is replaced by the stored one. At 102 the whole block is skipped and those fields keep
		// their current values.
		if ((tournamentIndex != 101) && (tournamentIndex != 102) && (tournamentIndex != 103)) {
			// Each GetInt passes the field's current value as the default. A key that has never
			// been saved therefore leaves its field unchanged instead of setting it to zero.
			playerRanking = PlayerPrefs.GetInt("playerRanking", playerRanking);
			playerSpeedSkill = PlayerPrefs.GetInt("playerSpeedSkill", playerSpeedSkill);
			playerServeSkill = PlayerPrefs.GetInt("playerServeSkill", playerServeSkill);
			playerPowerSkill = PlayerPrefs.GetInt("playerPowerSkill", playerPowerSkill);
			playerSpinSkill = PlayerPrefs.GetInt("playerSpinSkill", playerSpinSkill);
			playerAccuracySkill = PlayerPrefs.GetInt("playerAccuracySkill", playerAccuracySkill);
			playerLobSkill = PlayerPrefs.GetInt("playerLobSkill", playerLobSkill);
			playerDropshotSkill = PlayerPrefs.GetInt("playerDropshotSkill", playerDropshotSkill);
			isTournamentGoingIndex = PlayerPrefs.GetInt("isTournamentGoingIndex", isTournamentGoingIndex);
			drawSlot2AI = PlayerPrefs.GetInt("drawSlot2AI", drawSlot2AI);
			drawSlot3AI = PlayerPrefs.GetInt("drawSlot3AI", drawSlot3AI);
			drawSlot4AI = PlayerPrefs.GetInt("drawSlot4AI", drawSlot4AI);
			drawSlot5AI = PlayerPrefs.GetInt("drawSlot5AI", drawSlot5AI);
			drawSlot6AI = PlayerPrefs.GetInt("drawSlot6AI", drawSlot6AI);
			drawSlot7AI = PlayerPrefs.GetInt("drawSlot7AI", drawSlot7AI);
			drawSlot8AI = PlayerPrefs.GetInt("drawSlot8AI", drawSlot8AI);
			semifinalSlot2AI = PlayerPrefs.GetInt("semifinalSlot2AI", semifinalSlot2AI);
			semifinalSlot3AI = PlayerPrefs.GetInt("semifinalSlot3AI", semifinalSlot3AI);
			semifinalSlot4AI = PlayerPrefs.GetInt("semifinalSlot4AI", semifinalSlot4AI);
			finalSlot2AI = PlayerPrefs.GetInt("finalSlot2AI", finalSlot2AI);
			tournamentIndex = PlayerPrefs.GetInt("tournamentIndex", tournamentIndex);
			lastTournamentIndex = PlayerPrefs.GetInt("lastTournamentIndex", lastTournamentIndex);
			playedCareerYetIndex = PlayerPrefs.GetInt("playedCareerYetIndex", playedCareerYetIndex);
			gamesPerSet = PlayerPrefs.GetInt("gamesPerSet", gamesPerSet);
			tournamentRound = PlayerPrefs.GetInt("tournamentRound", tournamentRound);
			tiersIndex = PlayerPrefs.GetInt("tiersIndex", tiersIndex);
			trainingCredits = PlayerPrefs.GetInt("trainingCredits", trainingCredits);
			serveTrainingPaidFor = PlayerPrefs.GetInt("serveTrainingPaidFor", serveTrainingPaidFor);
			speedTrainingPaidFor = PlayerPrefs.GetInt("speedTrainingPaidFor", speedTrainingPaidFor);
			powerTrainingPaidFor = PlayerPrefs.GetInt("powerTrainingPaidFor", powerTrainingPaidFor);
			topspinTrainingPaidFor = PlayerPrefs.GetInt("topspinTrainingPaidFor", topspinTrainingPaidFor);
			accuracyTrainingPaidFor = PlayerPrefs.GetInt("accuracyTrainingPaidFor", accuracyTrainingPaidFor);
			playerGameScore = PlayerPrefs.GetInt("playerGameScore", playerGameScore);
			aiGameScore = PlayerPrefs.GetInt("aiGameScore", aiGameScore);
			isMatchGoingIndex = PlayerPrefs.GetInt("isMatchGoingIndex", isMatchGoingIndex);
			playerChallenges = PlayerPrefs.GetInt("playerChallenges", playerChallenges);
		}
		// As in saveGame, the settings are read whatever the tournament guard decided above.
		playInstructionsIndex = PlayerPrefs.GetInt("playInstructionsIndex", playInstructionsIndex);
		revealChallengesIndex = PlayerPrefs.GetInt("revealChallengesIndex", revealChallengesIndex);
		bounceMarkerIndex = PlayerPrefs.GetInt("bounceMarkerIndex", bounceMarkerIndex);
		runModeIndex = PlayerPrefs.GetInt("runModeIndex", runModeIndex);
		difficultyIndex = PlayerPrefs.GetInt("difficultyIndex", difficultyIndex);
		cameraAngleIndex = PlayerPrefs.GetInt("cameraAngleIndex", cameraAngleIndex);
		adsEnabledIndex = PlayerPrefs.GetInt("adsEnabledIndex", adsEnabledIndex);
		inAppIndex = PlayerPrefs.GetInt("inAppIndex", inAppIndex);
		languageSelected = PlayerPrefs.GetInt("languageSelected", languageSelected);
		languageIndex = PlayerPrefs.GetInt("languageIndex", languageIndex);
	}
	
	
	
	
	/// <summary>
	/// Puts the career back to a new player: ranking 1000, every skill 0, an empty draw, 4 games
	/// per set, 2 training credits and 3 challenges. tournamentIndex becomes 0 before saveGame
	/// runs, so the guard there passes and these defaults overwrite the stored career.
	/// </summary>
	public virtual void  resetGame (){
		playerRanking =  1000;
	
		playerSpeedSkill =  0;
		playerServeSkill =  0;
		playerPowerSkill =  0;
		playerSpinSkill =  0;
	
		playerAccuracySkill = 0;
		playerLobSkill = 0;
	
		playerDropshotSkill = 0;
	
	
		isTournamentGoingIndex = 0;
		
		
		drawSlot2AI = 0;
		drawSlot3AI = 0;
		drawSlot4AI = 0;
		drawSlot5AI = 0;
		drawSlot6AI = 0;
		drawSlot7AI = 0;
		drawSlot8AI = 0;
		semifinalSlot2AI = 0;
		semifinalSlot3AI = 0;
		semifinalSlot4AI = 0;
		finalSlot2AI = 0;
	
		tournamentIndex = 0;  //0
		lastTournamentIndex = 0;
		playedCareerYetIndex = 0;
	
		gamesPerSet = 4;
	
		tournamentRound = 0;
	
		tiersIndex = 0;
	
		trainingCredits = 2;
		
		serveTrainingPaidFor = 0;
		speedTrainingPaidFor = 0;
		powerTrainingPaidFor = 0;
		topspinTrainingPaidFor = 0;
		accuracyTrainingPaidFor = 0;
		
		playerGameScore  = 0;
		aiGameScore = 0;
		isMatchGoingIndex = 0;
		
		// playInstructionsIndex and revealChallengesIndex return to 0, so the one-time challenge
		// explanation in launchTestRally is allowed again. bounceMarkerIndex, runModeIndex,
		// difficultyIndex, cameraAngleIndex, adsEnabledIndex, inAppIndex and languageIndex are not
		// touched, and saveGame writes their current values back.
		playInstructionsIndex = 0;
		
		revealChallengesIndex = 0;
    playerChallenges = 3;

        // languageSelected is cleared, while languageIndex keeps its value.
        languageSelected = 0;
		
		saveGame();
		
	}
	
	
	
	
	/// <summary>
	/// resettingCareer stays true from the first call until the coroutine finishes. Calls made in
	/// that window start no second reset.
	/// </summary>
	public virtual void  resetCareerInitiate (){
		
		if(!resettingCareer){
			resettingCareer = true;
			StartCoroutine(resetCareerFunction());
			}
		
		}
	
	/// <summary>
	/// The career is reset and saved before goBack runs. The two-second wait only holds the
	/// resettingCareer lock.
	/// </summary>
	public virtual IEnumerator  resetCareerFunction (){
		resetGame();
		
		goBack();
		
		yield return new WaitForSeconds(2);
		
		 resettingCareer = false;
	}
}
