/*
 * Runs the pause, options, help, credits, reset and exit flows of the main screen. Most entry
 * points are tap handlers guarded by a Selected flag, so a repeated tap does nothing. They then
 * set transitionIndex and start transitionManager to change screens. unpauseGame restores the
 * match HUD, scoreboard, audio and time scale. The reset path shows a localized confirmation that
 * resetYesFunction or resetNoFunction resolves and clears. loadOptionsScreenResources builds the
 * options screen, and removeOptionsScreenResources tears it down and hands off through
 * transitionManagerHandoff.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	public virtual IEnumerator  unpauseGame (){
		// Does nothing unless pauseSelected is set, which makes it safe to start from exitToIntro
		// or exitApp when no pause is open. It restores only the controls that fit the moment.
		// Outside training, the flat-shot or movement buttons appear between points (pointOn
		// false, ball not tossed) for playerPositionsIndex 0 or 1. topspinShotButton appears
		// during a point when controlsIndex is 2.
		if (pauseSelected)
		{
			instructionsSelected = false;
			isInstructions = false;
			pauseSelected = false;
			
			if (trainingIndex == 0)
				scoreboardGUI.SetActiveRecursively(true);
			
			optionsSpriteHiRes.SetActiveRecursively(true);
			
			if (challengeEnabled == true)
				cameraSpriteHiRes.SetActiveRecursively(true);
			
			if (trainingIndex == 0 && pointOn == false && tossed == false)
				if (playerPositionsIndex == 0 || playerPositionsIndex == 1)
			{
				if (controlsIndex == 0)
					flatShotButton.SetActiveRecursively(true);
				
				if (controlsIndex == 1 || controlsIndex == 2)
				{
					moveRightButtonHiRes.SetActiveRecursively(true);
					moveLeftButtonHiRes.SetActiveRecursively(true);
				}
			}
			
			
			if (trainingIndex == 0 && pointOn == true && controlsIndex == 2)
				topspinShotButton.SetActiveRecursively(true);
			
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
			
			// WaitForSeconds is scaled by Time.timeScale, so coroutines waiting on it run normally
			// again once this is 1.
			Time.timeScale = 1;
			
			gamePaused = false;
			
			if (trainingIndex == 0)
			{
				// Each offset is divided by resolutionFactorWidth or resolutionFactorHeight, so
				// the scoreboard layout scales with the screen.
				scoreBoardText.guiText.pixelOffset = new Vector2( -237 / resolutionFactorWidth, 146 / resolutionFactorHeight);
				// The dash follows p1 for playerPositionsIndex 0 or 1 and follows COM for 2 or 3.
				// Other values show neither.
				if (playerPositionsIndex == 0 || playerPositionsIndex == 1)
					scoreBoardText.guiText.text = ("p1  -\nCOM").ToString();
				else if (playerPositionsIndex == 2 || playerPositionsIndex == 3)
					scoreBoardText.guiText.text = ("p1  \nCOM-").ToString();
				else
					scoreBoardText.guiText.text = ("p1\nCOM").ToString();
				scoreBoardText2.guiText.pixelOffset = new Vector2( -185 / resolutionFactorWidth, 146 / resolutionFactorHeight);
				scoreBoardText2.guiText.text = ((playerGameScore) + "\n" + (aiGameScore)).ToString();
				scoreBoardText3.guiText.pixelOffset = new Vector2( -162 / resolutionFactorWidth, 146 / resolutionFactorHeight);
				
				// A tennis score of 50 is drawn as "ad". Player 50 against AI 40 reads "ad" over
				// "40".
				if(playerTennisScore != 50 && aiTennisScore != 50)
					scoreBoardText3.guiText.text = ((playerTennisScore) + "\n" + (aiTennisScore)).ToString();
				else if(playerTennisScore == 50)
					scoreBoardText3.guiText.text = ("ad\n" + (aiTennisScore)).ToString();
				else if(aiTennisScore == 50)
					scoreBoardText3.guiText.text = ((playerTennisScore) + "\nad").ToString();
			}
			
			foostepsAudioAI.audio.mute = false;
			foostepsAudio.audio.mute = false;
			ambienceAudioSource.audio.mute = false;
			applauseAudio.audio.mute = false;
			applauseAudio2.audio.mute = false;
			
			GameObject.Destroy(backgroundSprite);
			
			GameObject.Destroy(pausedText);
			
			// The translated option labels are destroyed only when languageIndex is not 0.
			if(languageIndex != 0)
			{
				GameObject.Destroy(bounceMarkerText);
				GameObject.Destroy(runModeText);
				GameObject.Destroy(difficultyText);
				GameObject.Destroy(cameraAngleText);
			}
			
			goBackSelected = false;
			// hideAd runs two frames after the rest of the unpause.
			yield return null; 
			yield return null; 
			hideAd();


		}
	}
	
	
	public virtual void  exitToIntro (){
		// exitSelected blocks a second tap and is not cleared here. unpauseGame runs at once up to
		// its first yield, past resetting Time.timeScale, so the pause menu is already gone when
		// goBack runs.
		if (exitSelected == false)
		{
			exitSelected = true;
			StartCoroutine(unpauseGame());			
			goBack();
		}
	}
	
	
	public virtual void  resetGameInitiate (){
		// Blocked while credits, help or a reset is already under way, because resettingGame stays
		// true until a reset choice completes. The method hides the options controls and shows a
		// confirmation title for the current language. The warning goes to messageToUser for
		// English, French, Spanish and German, while Japanese, Korean and Chinese instantiate a
		// resettingGameWarningText prefab instead.
		if (creditsScreenSelected == false && helpScreenSelected == false && resettingGame == false)
		{
			resettingGame = true;
			clearText();
			goBackSpriteHiRes.SetActiveRecursively(false);
			helpScreenButtonHiRes.SetActiveRecursively(false);
			helpScreen2ButtonHiRes.SetActiveRecursively(false);
			helpScreen1ButtonHiRes.SetActiveRecursively(false);
			playFromInstructionsHiRes.SetActiveRecursively(false);
			creditsButtonHiRes.SetActiveRecursively(false);
			prefsButtonHiRes.SetActiveRecursively(false);
			resetGameButtonHiRes.SetActiveRecursively(false);
			optionsScreenText.SetActiveRecursively(false);
			
			if(languageIndex == 0)
			{
				// Position and scale follow screenWidth. At 1000 the title sits 900 above the GUI
				// camera at scale 1.2.
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				confirmResetText.transform.localScale = new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1.0f);
			}
			else if(languageIndex == 1)
			{
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				confirmResetText.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
			}
			else if(languageIndex == 2)
			{
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				confirmResetText.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
			}
			
			else if(languageIndex == 3)
			{
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				// French, Spanish and German use an x scale of 0.7 against a y scale of 1.1, which
				// narrows the longer text.
				confirmResetText.transform.localScale = new Vector3(0.7f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
			}
			
			else if(languageIndex == 4)
			{
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				confirmResetText.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
			}
			
			else if(languageIndex == 5)
			{
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				confirmResetText.transform.localScale = new Vector3(0.7f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
			}
			
			else if(languageIndex == 6)
			{
				confirmResetText = (GameObject)Instantiate(Resources.Load("confirmResetTextGerman"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				confirmResetText.transform.localScale = new Vector3(0.7f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
			}
			
			resetYesButtonHiRes.SetActiveRecursively(true);
			resetNoButtonHiRes.SetActiveRecursively(true);
			resetButtonsLanguages();
			
			if(languageIndex == 0)
			{	
				messageToUser.guiText.pixelOffset = new Vector2( 0 / resolutionFactorWidth, 0 / resolutionFactorHeight);
				messageToUser.guiText.text = ("Resetting Game will also\ndelete all of its data.").ToString();
			}
			else if(languageIndex == 1)
			{
				resettingGameWarningText = (GameObject)Instantiate(Resources.Load("resettingGameWarningTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.01f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				resettingGameWarningText.transform.localScale = new Vector3(0.65f*screenWidth/1000, 0.65f*screenWidth/1000, 1.0f);
			}
			else if(languageIndex == 2)
			{
				resettingGameWarningText = (GameObject)Instantiate(Resources.Load("resettingGameWarningTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.01f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				resettingGameWarningText.transform.localScale = new Vector3(0.65f*screenWidth/1000, 0.65f*screenWidth/1000, 1.0f);
			}
			else if(languageIndex == 3)
			{
				messageToUser.guiText.pixelOffset = new Vector2( 0 / resolutionFactorWidth, 0 / resolutionFactorHeight);
				messageToUser.guiText.text = ("En reinitialisant le jeu, \ntoutes les donnees seront supprimees.").ToString();
			}
			else if(languageIndex == 4)
			{
				resettingGameWarningText = (GameObject)Instantiate(Resources.Load("resettingGameWarningTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y - 0.01f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
				resettingGameWarningText.transform.localScale = new Vector3(0.65f*screenWidth/1000, 0.65f*screenWidth/1000, 1.0f);
			}
			else if(languageIndex == 5)
			{	
				messageToUser.guiText.pixelOffset = new Vector2( 0 / resolutionFactorWidth, 0 / resolutionFactorHeight);
				messageToUser.guiText.text = ("Reiniciar el juego \nborrara tambien todos los datos de este. ").ToString();
			}
			else if(languageIndex == 6)
			{	
				messageToUser.guiText.pixelOffset = new Vector2( 0 / resolutionFactorWidth, 0 / resolutionFactorHeight);
				messageToUser.guiText.text = ("Wenn du das Spiel zurucksetzt, \ngehen alle Daten des Spiels verloren.").ToString();
			}
		}
	}
	
	
	public virtual void  resetYesFunction (){
		// resetGameFunction runs resetGame and goBack before its first wait, so both finish before
		// the confirmation prefabs are destroyed below. resetYesSelected blocks repeat taps until
		// resetGameFunction clears it.
		if (resetYesSelected == false)
		{
			resetYesSelected = true;
			StartCoroutine(resetGameFunction());
			clearText();
			GameObject.Destroy(confirmResetText);
			GameObject.Destroy(resettingGameWarningText);
			resetYesButtonHiRes.SetActiveRecursively(false);
			resetNoButtonHiRes.SetActiveRecursively(false);
			
		}
	}
	
	
	public virtual void  resetNoFunction (){
		if (resetNoSelected == false)
		{
			resetNoSelected = true;
			StartCoroutine(resetNoFunction2());
			
		}
	}
	
	
	/// <summary>
	/// Puts the options screen controls back. For one more second, resettingGame remains set, which
	/// keeps resetGameInitiate, helpScreen and creditsScreen blocked, and resetNoSelected blocks a
	/// second No.
	/// </summary>
	public virtual IEnumerator  resetNoFunction2 (){
		clearText();
		GameObject.Destroy(confirmResetText);
		GameObject.Destroy(resettingGameWarningText);
		resetYesButtonHiRes.SetActiveRecursively(false);
		resetNoButtonHiRes.SetActiveRecursively(false);
		optionsScreenText.SetActiveRecursively(true);
		helpScreenButtonHiRes.SetActiveRecursively(true);
		goBackSpriteHiRes.SetActiveRecursively(true);
		creditsButtonHiRes.SetActiveRecursively(true);
		resetGameButtonHiRes.SetActiveRecursively(true);
		prefsButtonHiRes.SetActiveRecursively(true);
		optionsButtonsLanguages();
		yield return new WaitForSeconds(1);
		resettingGame = false;
		resetNoSelected = false;
	}
	
	
	/// <summary>
	/// Both flags are released two seconds after resetGame and goBack have run.
	/// </summary>
	public virtual IEnumerator  resetGameFunction (){
		resetGame();
		goBack();
		yield return new WaitForSeconds(2);
		resettingGame = false;
		resetYesSelected = false;
	}
	
	
	public virtual void  instructions (){		
		// unpauseGame clears instructionsSelected, so instructions open once per pause.
		if (instructionsSelected == false)
		{
			instructionsSelected = true;
			isInstructions = true;
			loadInstructionsResources();
		}
	}
	
	
	public virtual void  loadInstructionsResources (){
		// The option labels are destroyed first. When isInstructions2 is set, that view's sprites
		// and texts are destroyed and Resources.UnloadUnusedAssets is called before the help title
		// is built.
		GameObject.Destroy(bounceMarkerText);
		GameObject.Destroy(runModeText);
		GameObject.Destroy(difficultyText);
		GameObject.Destroy(cameraAngleText);
		
		if (isInstructions2 == true)
		{
			isInstructions2 = false;
			instructions1ButtonHiRes.SetActiveRecursively(false);
			clearText();
			GameObject.Destroy(helpScreenText);
			GameObject.Destroy(fingerSwipe1);
			GameObject.Destroy(serveSwipeSprite);
			GameObject.Destroy(flatSwipeSprite);
			GameObject.Destroy(topspinSwipeSprite);
			GameObject.Destroy(sliceSwipeSprite);
			GameObject.Destroy(shotTimer);
			
			
			GameObject.Destroy(swipeShotsText);
			GameObject.Destroy(flatSwipeText);
			GameObject.Destroy(flatSwipeTextB);
			GameObject.Destroy(topspinSwipeText);		
			GameObject.Destroy(topspinSwipeTextB);
			GameObject.Destroy(sliceSwipeText);
			GameObject.Destroy(twoFingersText);
			GameObject.Destroy(movementText);
			GameObject.Destroy(movementTextB);
			
			Resources.UnloadUnusedAssets();
			
		}
		
		// Each script set gets a white main font material and a second one in the dark blue (0,
		// 0.149, 0.345). loadOptionsScreenResources sets the same values.
		hiResFontMaterial.color = new Color(1.0f, 1.0f, 1.0f);
		hiResFontMaterial2.color = new Color(0.0f, 0.149f, 0.345f);
		
		hiResFontMaterialJapan.color = new Color(1.0f, 1.0f, 1.0f);
		hiResFontMaterialJapan2.color = new Color(0.0f, 0.149f, 0.345f);
		
		hiResFontMaterialKorean.color = new Color(1.0f, 1.0f, 1.0f);
		hiResFontMaterialKorean2.color = new Color(0.0f, 0.149f, 0.345f);

		hiResFontMaterialChinese.color = new Color(1.0f, 1.0f, 1.0f);
		hiResFontMaterialChinese2.color = new Color(0.0f, 0.149f, 0.345f);
		
		clearText();
		
		if(languageIndex == 0)
		{
			// Japanese, Korean and Chinese titles sit slightly lower (0.88 rather than 0.9 of
			// screenWidth) and smaller (0.8 rather than 1.1).
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
		}
		else if(languageIndex == 1)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1.0f);
		}
		else if(languageIndex == 2)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1.0f);
		}
		else if(languageIndex == 3)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
		}
		else if(languageIndex == 4)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1.0f);
		}
		else if(languageIndex == 5)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
		}
		else if(languageIndex == 6)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextGerman"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10.0f), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1.0f);
		}
		// launchInstructions follows once the title is in place.
		launchInstructions();
	}

	public virtual void optionsScreen()
	{
		// Ignored while instant play, career, options or language select is already chosen.
		// loadOptionsScreenResources and removeOptionsScreenResources both clear
		// optionsScreenSelected again.
		if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected)
		{
			transitionIndex = 1012;
			optionsScreenSelected = true;
			isOptionsScreen = true;
			StartCoroutine(transitionManager());
		}
	}

	public virtual void helpScreen()
	{
		// Each screen handler sets its own transitionIndex before starting transitionManager: 1014
		// for help, 1016 for the second help page, 1018 to return, 1019 to play and 1020 for
		// credits.
		if (!creditsScreenSelected && !helpScreenSelected && !resettingGame && !gamePrefsSelected)
		{
			transitionIndex = 1014;
			helpScreenSelected = true;
			isHelpScreen = true;
			StartCoroutine(transitionManager());
		}
	}

	public virtual void helpScreen2()
	{
		// The second help page is blocked while a move to the first help page or back to it is
		// still pending.
		if (!helpScreenSelected && !helpScreen2Selected && !backToHelp1Selected)
		{
			transitionIndex = 1016;
			helpScreen2Selected = true;
			isHelpScreen2 = true;
			StartCoroutine(transitionManager());
		}
	}

	public virtual void backToHelp1()
	{
		if (!helpScreen2Selected && !backToHelp1Selected)
		{
			transitionIndex = 1018;
			backToHelp1Selected = true;
			isHelpScreen = true;
			StartCoroutine(transitionManager());
		}
	}

	// the end of the instructions shown before the first match: the match itself
	public virtual void playFromInstructions()
	{
		// Blocked while a move to the second help page is pending.
		if (!helpScreen2Selected && !playFromSelected)
		{
			transitionIndex = 1019;
			playFromSelected = true;
			playingInstructions = false;
			StartCoroutine(transitionManager());
		}
	}

	public virtual void creditsScreen()
	{
		if (!creditsScreenSelected && !helpScreenSelected && !resettingGame && !gamePrefsSelected)
		{
			transitionIndex = 1020;
			creditsScreenSelected = true;
			isCreditsScreen = true;
			StartCoroutine(transitionManager());
		}
	}

	// Leaves the app after the fade: from the pause menu of a match (1022, unpaused first so
	// that the fade runs) or from the options screen (1023, which is removed first).
	public virtual IEnumerator exitApp()
	{
		if (!exitSelected && !resettingGame)
		{
			exitSelected = true;
			if (pauseSelected)
			{
				StartCoroutine(unpauseGame());
				transitionIndex = 1022;
			}
			else
			{
				transitionIndex = 1023;
			}
			// yield return on StartCoroutine waits for transitionManager to finish before
			// Application.Quit runs. exitSelected and resettingGame stop a second exit or an exit
			// during a reset. Application.Quit has no effect inside the Unity editor.
			yield return StartCoroutine(transitionManager());
			Application.Quit();
		}
	}

	public virtual IEnumerator loadOptionsScreenResources()
	{
		hiResFontMaterial.color = new Color(1, 1, 1);
		hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialJapan.color = new Color(1, 1, 1);
		hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialKorean.color = new Color(1, 1, 1);
		hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialChinese.color = new Color(1, 1, 1);
		hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
		clearText();
		// The background sits at z 210, behind the text at z 10, and is placed again right after
		// instantiation at the same coordinates. At screenWidth 1000 it is scaled 133 by 90.
		backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210), Quaternion.Euler(0, 0, 0));
		backgroundSprite.transform.position = new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210);
		backgroundSprite.transform.localScale = new Vector3(133 * screenWidth / 1000, 90 * screenWidth / 1000, 1);
		// Japanese, Korean and Chinese titles use 0.85 of screenWidth and scale 1.1; the other
		// languages use 0.9 and 1.2.
		if (languageIndex == 0)
		{
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			optionsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 1)
		{
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			optionsScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 2)
		{
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			optionsScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 3)
		{
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			optionsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 4)
		{
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			optionsScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 5)
		{
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			optionsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 6)
		{
			optionsScreenText = (GameObject)Instantiate(Resources.Load("optionsScreenTextGerman"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			optionsScreenText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
		}
		isOptionsScreen = true;
		helpScreenButtonHiRes.SetActiveRecursively(true);
		goBackSpriteHiRes.SetActiveRecursively(true);
		creditsButtonHiRes.SetActiveRecursively(true);
		resetGameButtonHiRes.SetActiveRecursively(true);
		prefsButtonHiRes.SetActiveRecursively(true);
		exitAppButton.SetActiveRecursively(true);
		optionsButtonsLanguages();
		// Clearing optionsScreenSelected once the screen is built lets optionsScreen taps through
		// again. The coroutine ends after one frame.
		optionsScreenSelected = false;
		yield return null;
	}

	public virtual IEnumerator removeOptionsScreenResources()
	{
		// Tears down what loadOptionsScreenResources and an open reset confirmation created,
		// including the reset buttons and prompts. It then starts transitionManagerHandoff to
		// continue the transition.
		optionsScreenSelected = false;
		isOptionsScreen = false;
		clearText();
		helpScreenButtonHiRes.SetActiveRecursively(false);
		goBackSpriteHiRes.SetActiveRecursively(false);
		creditsButtonHiRes.SetActiveRecursively(false);
		resetGameButtonHiRes.SetActiveRecursively(false);
		prefsButtonHiRes.SetActiveRecursively(false);
		resetYesButtonHiRes.SetActiveRecursively(false);
		resetNoButtonHiRes.SetActiveRecursively(false);
		exitAppButton.SetActiveRecursively(false);
		Destroy(backgroundSprite);
		Destroy(optionsScreenText);
		Destroy(confirmResetText);
		Destroy(resettingGameWarningText);
		Resources.UnloadUnusedAssets();
		StartCoroutine(transitionManagerHandoff());
		yield return null;
	}

}
