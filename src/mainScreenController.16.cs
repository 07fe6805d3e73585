using System.Collections;
using System.Collections.Generic;
using System;

using UnityEngine;

public partial class mainScreenController : MonoBehaviour{
	
	
	
	
	

	
	
	
	
	
	
	
	
	
	
	
	
	

	//********************** Below here should include playerprefs for options menu settings
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	


	public virtual void  saveGame (){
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
		if ((tournamentIndex != 101) && (tournamentIndex != 102) && (tournamentIndex != 103)) {
			playerRanking = PlayerPrefs.GetInt("playerRanking");
			playerSpeedSkill = PlayerPrefs.GetInt("playerSpeedSkill");
			playerServeSkill = PlayerPrefs.GetInt("playerServeSkill");
			playerPowerSkill = PlayerPrefs.GetInt("playerPowerSkill");
			playerSpinSkill = PlayerPrefs.GetInt("playerSpinSkill");
			playerAccuracySkill = PlayerPrefs.GetInt("playerAccuracySkill");
			playerLobSkill = PlayerPrefs.GetInt("playerLobSkill");
			playerDropshotSkill = PlayerPrefs.GetInt("playerDropshotSkill");
			isTournamentGoingIndex = PlayerPrefs.GetInt("isTournamentGoingIndex");
			drawSlot2AI = PlayerPrefs.GetInt("drawSlot2AI");
			drawSlot3AI = PlayerPrefs.GetInt("drawSlot3AI");
			drawSlot4AI = PlayerPrefs.GetInt("drawSlot4AI");
			drawSlot5AI = PlayerPrefs.GetInt("drawSlot5AI");
			drawSlot6AI = PlayerPrefs.GetInt("drawSlot6AI");
			drawSlot7AI = PlayerPrefs.GetInt("drawSlot7AI");
			drawSlot8AI = PlayerPrefs.GetInt("drawSlot8AI");
			semifinalSlot2AI = PlayerPrefs.GetInt("semifinalSlot2AI");
			semifinalSlot3AI = PlayerPrefs.GetInt("semifinalSlot3AI");
			semifinalSlot4AI = PlayerPrefs.GetInt("semifinalSlot4AI");
			finalSlot2AI = PlayerPrefs.GetInt("finalSlot2AI");
			tournamentIndex = PlayerPrefs.GetInt("tournamentIndex");
			lastTournamentIndex = PlayerPrefs.GetInt("lastTournamentIndex");
			playedCareerYetIndex = PlayerPrefs.GetInt("playedCareerYetIndex");
			gamesPerSet = PlayerPrefs.GetInt("gamesPerSet");
			tournamentRound = PlayerPrefs.GetInt("tournamentRound");
			tiersIndex = PlayerPrefs.GetInt("tiersIndex");
			trainingCredits = PlayerPrefs.GetInt("trainingCredits");
			serveTrainingPaidFor = PlayerPrefs.GetInt("serveTrainingPaidFor");
			speedTrainingPaidFor = PlayerPrefs.GetInt("speedTrainingPaidFor");
			powerTrainingPaidFor = PlayerPrefs.GetInt("powerTrainingPaidFor");
			topspinTrainingPaidFor = PlayerPrefs.GetInt("topspinTrainingPaidFor");
			accuracyTrainingPaidFor = PlayerPrefs.GetInt("accuracyTrainingPaidFor");
			playerGameScore = PlayerPrefs.GetInt("playerGameScore");
			aiGameScore = PlayerPrefs.GetInt("aiGameScore");
			isMatchGoingIndex = PlayerPrefs.GetInt("isMatchGoingIndex");
			playerChallenges = PlayerPrefs.GetInt("playerChallenges");
		}
		playInstructionsIndex = PlayerPrefs.GetInt("playInstructionsIndex");
		revealChallengesIndex = PlayerPrefs.GetInt("revealChallengesIndex");
		bounceMarkerIndex = PlayerPrefs.GetInt("bounceMarkerIndex");
		runModeIndex = PlayerPrefs.GetInt("runModeIndex");
		difficultyIndex = PlayerPrefs.GetInt("difficultyIndex");
		cameraAngleIndex = PlayerPrefs.GetInt("cameraAngleIndex");
		adsEnabledIndex = PlayerPrefs.GetInt("adsEnabledIndex");
		inAppIndex = PlayerPrefs.GetInt("inAppIndex");
		languageSelected = PlayerPrefs.GetInt("languageSelected");
		languageIndex = PlayerPrefs.GetInt("languageIndex");
	}
	
	
	
	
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
		
		playInstructionsIndex = 0;
		
		revealChallengesIndex = 0;
    playerChallenges = 3;

        languageSelected = 0;
		
		saveGame();
		
	}
	
	
	
	
	public virtual void  resetCareerInitiate (){
		
		if(!resettingCareer){
			resettingCareer = true;
			StartCoroutine(resetCareerFunction());
			}
		
		}
	
	public virtual IEnumerator  resetCareerFunction (){
		resetGame();
		
		goBack();
		
		yield return new WaitForSeconds(2);
		
		 resettingCareer = false;
	}
}
