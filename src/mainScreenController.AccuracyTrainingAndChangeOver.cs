/*
 * Runs the accuracy-training drill and its endings on the main screen:
 * launchPlayerAccuracyTraining shows a localized instruction, then after three seconds arms a
 * four-second countdown and clears gameOver. practiceRallyStart resets the balls and, unless
 * waitForBall is set, has the AI hit a fresh ball toward the player and resets the bounce and
 * landing flags the rally code reads. accuracyTrainingSuccess and accuracyTrainingFailure both
 * destroy the same set of overlay text objects, then either save the raised skill and play a short
 * celebration or show the try-again sprite and yes/no buttons. The remaining methods place or
 * remove the logo and run the change-over.
 */
using UnityEngine;
using System.Collections;


public partial class mainScreenController: MonoBehaviour {
	
	/// <summary>
	/// Coroutine, so the caller must start it with StartCoroutine; the AI strategy coroutine starts
	/// at once, while the countdown flags are only set after the three-second wait below.
	/// </summary>
	public virtual IEnumerator  launchPlayerAccuracyTraining (){
		StartCoroutine(aiStrategy());
		racquetPrepped = false;
		playerStrokeComplete = true;
		
		
		// English, French, Spanish and German write into the GUIText, the last three on two lines
		// with 0.5 line spacing. Japanese, Korean and Chinese blank it and instead instantiate an
		// image prefab into keepBallInText. Any other index leaves the text unchanged.
		if (languageIndex == 0) {//eng
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 145/resolutionFactorHeight);
			messageToUser2.guiText.text = ("Keep the ball in play for 15 hits.");
			
		}else if (languageIndex == 1) {//jap
			messageToUser2.guiText.pixelOffset = new Vector2(-25/resolutionFactorWidth, 130/resolutionFactorHeight);
			messageToUser2.guiText.text = ("");
			// Position is relative to GUIcamera and scale is screenWidth/1000 times a factor, so
			// with screenWidth 1000 this image is scaled 0.45 and sits 110*screenAspectFactor left
			// of the camera.
			keepBallInText = (GameObject) Instantiate(Resources.Load("keepBallInTextJapanese"),new Vector3((GUIcamera.transform.localPosition.x-screenAspectFactor*0.11f*screenWidth), (GUIcamera.transform.localPosition.y+0.94f*(screenWidth)), 10), Quaternion.Euler( 0, 0, 0 ));
			keepBallInText.transform.localScale =  new Vector3((0.45f*screenWidth/1000), (0.45f*screenWidth/1000),1);
			
		}else if (languageIndex == 2) {//korean
			messageToUser2.guiText.pixelOffset = new Vector2(-25/resolutionFactorWidth, 130/resolutionFactorHeight);
			messageToUser2.guiText.text = ("");
			keepBallInText = (GameObject) Instantiate(Resources.Load("keepBallInTextKorean"),new Vector3((GUIcamera.transform.localPosition.x-screenAspectFactor*0.11f*screenWidth), (GUIcamera.transform.localPosition.y+0.94f*(screenWidth)), 10), Quaternion.Euler( 0, 0, 0 ));
			keepBallInText.transform.localScale =  new Vector3((0.5f*screenWidth/1000), (0.5f*screenWidth/1000),1);
			
		}else if (languageIndex == 3) {//french
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 152/resolutionFactorHeight);
			messageToUser2.guiText.text = ("Maintenez la balle en jeu "+"\n"+"pendant 15 frappes.");
			
		}else if (languageIndex == 4) {//chinese
			messageToUser2.guiText.pixelOffset = new Vector2(-25/resolutionFactorWidth, 130/resolutionFactorHeight);
			messageToUser2.guiText.text = ("");
			keepBallInText = (GameObject) Instantiate(Resources.Load("keepBallInTextChinese"),new Vector3((GUIcamera.transform.localPosition.x-screenAspectFactor*0.11f*screenWidth), (GUIcamera.transform.localPosition.y+0.925f*(screenWidth)), 10), Quaternion.Euler( 0, 0, 0 ));
			keepBallInText.transform.localScale =  new Vector3((0.6f*screenWidth/1000), (0.6f*screenWidth/1000),1);
			
		}else if (languageIndex == 5) {//spanish
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 152/resolutionFactorHeight);
			messageToUser2.guiText.text = ("Manten la bola en juego "+"\n"+"por 15 golpes.");
			
		}else if (languageIndex == 6) {//german
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 152/resolutionFactorHeight);
			messageToUser2.guiText.text = ("Behalte den Ball 15 Schlage "+"\n"+"lang im Spiel.");
		}
		
		// Gives the player three seconds to read the instruction before the "Ready!" prompt
		// replaces the hint.
		yield return  new WaitForSeconds(3);
		
		messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
		messageToUser.guiText.text = ("Ready!");
		// Arms a four-second countdown from zero; gameOver is cleared only after the wait, so
		// until then the game stays in its previous over state.
		countdownToStart = true;
		countdownTimer = 0;
		countdownTime = 4;
		
		gameOver = false;
	}
	
	
	

	/// <summary>
	/// Starts a practice rally. y feeds the gravity clock counts and x the ball's z force.
	/// </summary>
	public virtual void  practiceRallyStart (){
		float y = 54f;
		clearText();
		int x = 0;
		
		playerIdleAnimation = false;
		playerDontReact = false;
		
		
		// Old balls are removed before a new one is made, so tennisBall1 refers to the fresh ball
		// when it is launched below.
		destroyBalls();
		instanceBall();
		
		// With waitForBall set no ball is hit; the rally state below is still reset.
		if (!waitForBall) {
			// Jumps the AI forehand to 1.4 s at speed 4.5 on layer 1 so the swing meets the ball
			// right away instead of playing from its start.
			aiForehandFullLow.time = 1.4f;
			aiForehandFullLow.speed = 4.5f;
			aiForehandFullLow.layer = 1;
			animationTargetAI.CrossFade("forehandFullLow", 0.2f);
			aiFollowThroughIndex = 1;

		
			audio.pitch = 1;
			audio.volume = 0.5f;
			audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));

			// Gravity is applied between clock counts 54 and 78 (54 + 24) after the hit, at
			// strength 2.4.
			clocksSinceHit = 0;
			gravityStartClockCount = ((int)(y));
			gravityStopClockCount = (gravityStartClockCount+24);
			gravityForce = 2.4f;

			// The ball must be non-kinematic for the force to act, and its velocity is zeroed
			// first so the launch depends only on this force.
			tennisBall1.rigidbody.isKinematic = false;
			tennisBall1.rigidbody.velocity = new Vector3(0,0,0);
			
			// Random.value is in [0,1], so the x force falls between -310 and -280; the y force is
			// 50 and the z force is 0.
			tennisBall1.rigidbody.AddForce((-280-(Random.value*30)), 50, x);
			
				
			StartCoroutine(instanceBallMarker());
		}else{
			if (!isTestRally) {
				debugOnScreen.guiText.text = ("wait for ball");
			}
		}
		
		// Puts the stroke chooser at the player's x, at height 1 and z 0.
		strokeChooseTransform.position = new Vector3(playerCharacterTransform.position.x,1,0);
		
		
		aiBallHitPosition = simpleAItransform.position;
		
		
		
		// Landing and bounce tracking start fresh with the player to return the ball.
		getBallLandingPlayer = true;
		getBallLanding = true;
		AIpower = 2;
		ballLandingPlayerCount = 0;
		ballLandingCount=0;
		isPlayerTurn = true;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		
		
	}
	
	
	
	
	
	/// <summary>
	/// Coroutine; the options sprite is hidden, the point ended and the game marked over before
	/// anything else.
	/// </summary>
	public virtual IEnumerator  accuracyTrainingSuccess (){
		
		optionsSpriteHiRes.SetActiveRecursively(false);
		playerIdleAnimation = true;
		gameOver = true;
		pointOn = false;
		pointEnded = true;
		
		trainingSuccess = true;
		
		// The skill is raised before saveGame so that the saved data includes it.
		playerAccuracySkill = 1;
		
		saveGame();
		
		audio.pitch = 1.1f;
		audio.volume = 0.9f;
		audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
		
		
		// Both ending methods destroy the same overlay set, so an instruction or earlier level-up
		// image does not remain on screen.
		Destroy(tapTheCourtText);
		Destroy(levelUpText);
		Destroy(trainingTipText);
		Destroy(trainingTipTextB);
		Destroy(swipeAtPinsText);
		Destroy(curvedSwipeText);
		Destroy(serveTrainingText);
		Destroy(keepBallInText);

		
		clearText();
		// Only Japanese, Korean and Chinese show an image; for those the level-up prefab is scaled
		// 0.45, 0.6 or 0.65 times screenWidth/1000.
		if (languageIndex == 0) {//eng
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("Level Up!");
			
		}else if (languageIndex == 1) {//jap
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			levelUpText = (GameObject) Instantiate(Resources.Load("levelUpTextJapanese"),new Vector3((GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y+0.8f*(screenWidth)), 10), Quaternion.Euler( 0, 0, 0 ));
			levelUpText.transform.localScale =  new Vector3((0.45f*screenWidth/1000), (0.45f*screenWidth/1000),1);
			
		}else if (languageIndex == 2) {//korean
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			levelUpText = (GameObject) Instantiate(Resources.Load("levelUpTextKorean"),new Vector3((GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y+0.8f*(screenWidth)), 10), Quaternion.Euler( 0, 0, 0 ));
			levelUpText.transform.localScale =  new Vector3((0.6f*screenWidth/1000), (0.6f*screenWidth/1000),1);
			
		}else if (languageIndex == 3) {//french
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("Passez au niveau superieur!");
			
		}else if (languageIndex == 4) {//chinese
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			levelUpText = (GameObject) Instantiate(Resources.Load("levelUpTextChinese"),new Vector3((GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth), (GUIcamera.transform.localPosition.y+0.8f*(screenWidth)), 10), Quaternion.Euler( 0, 0, 0 ));
			levelUpText.transform.localScale =  new Vector3((0.65f*screenWidth/1000), (0.65f*screenWidth/1000),1);
			
		}else if (languageIndex == 5) {//spanish
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("Sube de nivel!");
			
		}else if (languageIndex == 6) {//german
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("Steig auf!");
		}
		
		speedTimerEnabled = false;
		
		// Prepares the level-up animation state at layer 2 and speed 0.8 from its start, then
		// cross-fades the player to "rallying_1" over 0.4 s.
		playerLevelUp.layer = 2;
		playerLevelUp.speed = 0.8f;
		playerLevelUp.time = 0;
		
		animationTarget.CrossFade("rallying_1", 0.4f);
		
		// Three one-second steps: the cheer sound plays at 1 s, idle animation is turned off at 2
		// s, and at 3 s trainingNoFunction ends training.
		yield return  new WaitForSeconds(1);
		audio.pitch = 1.1f;
		audio.volume = 0.4f;
		audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
		
		yield return  new WaitForSeconds(1);
		playerIdleAnimation = false;
		
		
		yield return  new WaitForSeconds(1);
		trainingNoFunction();
	}
	
	
	/// <summary>
	/// Runs at once, unlike the success path; it stops training, shows the yes/no buttons and
	/// replaces the overlays with a try-again sprite.
	/// </summary>
	public virtual void  accuracyTrainingFailure (){
		
		clearText();
		
		gameOver = true;
		
		trainingOn = false;
		
		trainingNoButtonHiRes.SetActiveRecursively(true);
		trainingYesButtonHiRes.SetActiveRecursively(true);
		optionsSpriteHiRes.SetActiveRecursively(false);
		
		Destroy(tapTheCourtText);
		Destroy(levelUpText);
		Destroy(trainingTipText);
		Destroy(trainingTipTextB);
		Destroy(swipeAtPinsText);
		Destroy(curvedSwipeText);
		Destroy(serveTrainingText);
		Destroy(keepBallInText);

				
		// Each language loads its own sprite; English uses the unsuffixed one, and only Japanese,
		// Korean and Chinese also blank messageToUser.
		if (languageIndex == 0) {//eng
			// The spawn point is overwritten by localPosition two lines below. Scale is
			// 1.1*screenWidth/1000, so screenWidth 800 gives 0.88.
			tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSprite"),new Vector3(0, 150, 70), Quaternion.Euler( 0, 0, 0 ));
			tryAgainSprite.transform.localScale =  new Vector3((1.1f*screenWidth/1000), (1.1f*screenWidth/1000),1);
			tryAgainSprite.transform.localPosition =  new Vector3((screenAspectFactor*0.001f*screenWidth), (GUIcamera.transform.localPosition.y+0.35f*(screenWidth)), 5);
			
		}else if (languageIndex == 1) {//jap
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteJapanese"),new Vector3(0, 150, 70), Quaternion.Euler( 0, 0, 0 ));
			tryAgainSprite.transform.localScale =  new Vector3((1.1f*screenWidth/1000), (1.1f*screenWidth/1000),1);
			tryAgainSprite.transform.localPosition =  new Vector3((screenAspectFactor*0.001f*screenWidth), (GUIcamera.transform.localPosition.y+0.35f*(screenWidth)), 5);
			
		}else if (languageIndex == 2) {//korean
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteKorean"),new Vector3(0, 150, 70), Quaternion.Euler( 0, 0, 0 ));
			tryAgainSprite.transform.localScale =  new Vector3((1.1f*screenWidth/1000), (1.1f*screenWidth/1000),1);
			tryAgainSprite.transform.localPosition =  new Vector3((screenAspectFactor*0.001f*screenWidth), (GUIcamera.transform.localPosition.y+0.35f*(screenWidth)), 5);
			
		}else if (languageIndex == 3) {//french
			tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteFrench"),new Vector3(0, 150, 70), Quaternion.Euler( 0, 0, 0 ));
			tryAgainSprite.transform.localScale =  new Vector3((1.1f*screenWidth/1000), (1.1f*screenWidth/1000),1);
			tryAgainSprite.transform.localPosition =  new Vector3((screenAspectFactor*0.001f*screenWidth), (GUIcamera.transform.localPosition.y+0.35f*(screenWidth)), 5);
			
		}else if (languageIndex == 4) {//chinese
			messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, 100/resolutionFactorHeight);
			messageToUser.guiText.text = ("");
			tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteChinese"),new Vector3(0, 150, 70), Quaternion.Euler( 0, 0, 0 ));
			tryAgainSprite.transform.localScale =  new Vector3((1.1f*screenWidth/1000), (1.1f*screenWidth/1000),1);
			tryAgainSprite.transform.localPosition =  new Vector3((screenAspectFactor*0.001f*screenWidth), (GUIcamera.transform.localPosition.y+0.35f*(screenWidth)), 5);
			
		}else if (languageIndex == 5) {//spanish
			tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteSpanish"),new Vector3(0, 150, 70), Quaternion.Euler( 0, 0, 0 ));
			tryAgainSprite.transform.localScale =  new Vector3((1.1f*screenWidth/1000), (1.1f*screenWidth/1000),1);
			tryAgainSprite.transform.localPosition =  new Vector3((screenAspectFactor*0.001f*screenWidth), (GUIcamera.transform.localPosition.y+0.35f*(screenWidth)), 5);
			
		}else if (languageIndex == 6) {//german
			tryAgainSprite = (GameObject) Instantiate(Resources.Load("tryAgainSpriteGerman"),new Vector3(0, 150, 70), Quaternion.Euler( 0, 0, 0 ));
			tryAgainSprite.transform.localScale =  new Vector3((1.1f*screenWidth/1000), (1.1f*screenWidth/1000),1);
			tryAgainSprite.transform.localPosition =  new Vector3((screenAspectFactor*0.001f*screenWidth), (GUIcamera.transform.localPosition.y+0.35f*(screenWidth)), 5);
		}
		
		speedTimerEnabled = false;
		trainingOn = false;
		
		trainingNoButtonHiRes.SetActiveRecursively(true);
		trainingYesButtonHiRes.SetActiveRecursively(true);
		optionsSpriteHiRes.SetActiveRecursively(false);
		
		// Called last, after the buttons are turned on.
		trainingFailedButtonLanguages();
		
	}
	
	
	
	
	
	
	/// <summary>
	/// All work happens before the yield, so StartCoroutine places the logo right away and the
	/// coroutine ends on the next frame.
	/// </summary>
	public virtual IEnumerator instanceLogo (){
	
		logo = (GameObject) Instantiate(Resources.Load("crossCourtLogo"),new Vector3(0, 180, 50), Quaternion.Euler( 0, 0, 0 ));
		// x is 0.4*screenAspectFactor*screenWidth to the left, and y is taken from screenHeight,
		// not screenWidth.
		logo.transform.localPosition =  new Vector3((screenAspectFactor*-0.4f*screenWidth), (GUIcamera.transform.localPosition.y+0.85f*(screenHeight)), 10);
		// Scaled by screenAverage with 1.6 in x and 1.4 in y, so the logo is wider than it is
		// tall.
		logo.transform.localScale =  new Vector3((1.6f*screenAverage/1000), (1.4f*screenAverage/1000),1);
		
		yield return null;
	}
	
	
	
	
	
	/// <summary>
	/// Removes the logo, then asks Unity to unload assets that nothing references any more.
	/// </summary>
	public virtual IEnumerator destroyLogo (){
		Destroy(logo);
		
		Resources.UnloadUnusedAssets();
		
		yield return null;
	}
	
	
	
	
	/// <summary>
	/// Brings in the ad before the fade-out starts.
	/// </summary>
	public virtual void changeOver (){
		bringInAd();
		fadeOut();
	}
	
	
	
	

}
