/*
 * Builds the scene objects for a match or a training drill and starts play. launchTestRally is a
 * coroutine that prepares the controller's shared state: input, score, skills and who serves. It
 * then sets up one of three things: a quick default match, a tournament match that resumes from
 * the saved game score, or a drill chosen by trainingIndex. The instance methods load prefabs by
 * name from Resources and pick them from tournamentIndex, trainingIndex and the device flags. They
 * keep each created object and each bone found in the rigs in fields. instanceAI depends on
 * instanceAImodel setting simpleAItransform, and instanceFlags depends on USAflag from
 * instanceUSAflag.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {
	/// <summary>
	/// Must be started with StartCoroutine. It suspends only on the challenge-explanation path, for
	/// seven seconds; otherwise it runs to the end in one step. The resets at the top come before
	/// the branches, so every kind of launch starts from the same input, replay and text state.
	/// </summary>
	public virtual IEnumerator  launchTestRally (){
		StartCoroutine(stopPowerMeter());
		enableServeTimer = false;
		assistedRun = false;
		// Only z of the tap plane changes. A Transform position is a Vector3 copy, so it is edited
		// in a local variable and assigned back.
		Vector3 tapPlanePosition = tapPlaneTransform.position;
		tapPlanePosition.z = 0;
		tapPlaneTransform.position = tapPlanePosition;
		playerMovementIndex = 0;
		replayingMatch = false;
		playFromSelected = false;
	optionsSpriteHiRes.SetActiveRecursively(true);          
		intermediateButton2HiRes.SetActiveRecursively(false);
		getScreenRes();
		// getScreenRes runs just before this line, so resolutionFactorAverage is current when the
		// minimum swipe length of 35 is divided by it.
		minSwipeDist = 35/resolutionFactorAverage;
		clearText();
		musicOff();
		
		// The target, the AI and the player are initialised first, because the branches below
		// overwrite their skills.
		updatePlayer();
		updateTarget();
		initializeAI();
		initializePlayer();
		
		//hides menu and launches default match setup
		if(!isDeploying){
			// Without a deployed career, both sides get fixed skills: power 1, no accuracy, lob or
			// drop shot, and speed 12.5 for a side whose speed skill is 0. The three style weights
			// 0.33, 0.33 and 0.34 add up to 1.
			playerPowerSkill = 1;
			aiPowerSkill = 1;
			playerSpinSkill = 1;
			if(playerSpeedSkill == 0){
				playerSpeed = 12.5f;
			}
			if(aiSpeedSkill == 0){
				aiSpeed = 12.5f;
			}
			aiSpinSkill = 0;
			// aiSpinSkill was just set to 0, so topspinAI is always cleared on this path.
			if(aiSpinSkill == 0){
				topspinAI = 0;
			}
			playerAccuracySkill = 0;
			aiAccuracySkill = 0;
			playerLobSkill = 0;
			aiLobSkill = 0;          
			playerDropshotSkill = 0;          
			aiDropshotSkill = 0;
			
			isFlatHitter = 0.33f;  
			isTopspinner = 0.33f;
			isSlicer = 0.34f;
			aiAgressiveRating = 0; 
			spinRisk = 0.30f;
			flatRisk = 0.20f;
			serveVolleyRisk = 0.10f;
			chipChargeRisk = 0.10f;
			dropShotRisk = 0.10f;
			dropShotChargeRisk = 0.10f;
			riskChargeRisk = 0.10f;
			serveIndex = 1;
			playerPositionsIndex = 3;
			// The AI serves first. isPlayerServeLast becomes the opposite, true, which records the
			// player as the previous server.
			isPlayerServe = false;   
			StartCoroutine(intializeAIserveDuece());
			isPlayerServeLast = !isPlayerServe;
		}	
		resetScore();
		levelLaunched = true; 
		//set up a tournament match
		if(isDeploying && trainingIndex == 0){
			int addUpGames = 0;
			addUpGames = aiGameScore + playerGameScore;
			getAIaccuracy();
			getPlayerSkills();
			
			// The challenge explanation needs a ranking below 50 and revealChallengesIndex still
			// at 0. After the seven-second wait below, revealChallengesIndex is set to 1 and
			// saved.
			if(playerRanking < 50 && revealChallengesIndex == 0){
				revealingChallenges = true;
			}
			// The server comes from the parity of the games already played in the saved match. A
			// 2–2 score gives 4, which is even, so the player serves. A 2–1 score gives 3, which
			// is odd, so the AI serves. Both start through their Duece initialiser.
			if(addUpGames % 2 == 0){
				serveIndex = 1;
				playerPositionsIndex = 0;
				isPlayerServe = true;
				if(!revealingChallenges){
					StartCoroutine(intializePlayerServeDuece());
				} else {		
					//arrow west facing
					GameObject arrowLeft;
       				// During the explanation, an arrow, the camera sprite and a localized hint are
       				// shown, the options sprite is hidden, and challengeDisabled is set. Sizes
       				// scale with screenWidth/1000: at width 1000 the arrow's scale is 0.8.
       				arrowLeft = (GameObject)Instantiate(Resources.Load("arrowPointingLeft"), new Vector3((screenAspectFactor * -0.3f * screenWidth),GUIcamera.transform.localPosition.y+(0.83f*screenWidth),20), Quaternion.Euler( 0,0,0 ));
			        arrowLeft.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					optionsSpriteHiRes.SetActiveRecursively(false);
					challengeDisabled = true;
					cameraSpriteHiRes.SetActiveRecursively(true);
					
					StartCoroutine(intializePlayerServeDuece());
					// Languages 0, 3, 5 and 6 write the hint into the GUI text. Languages 1, 2 and
					// 4 blank the text and place two prefab text images instead, at 0.66 and 0.51
					// of screenWidth above the GUI camera.
					if(languageIndex == 0){
						moreGUItext.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
						moreGUItext.guiText.text = "When you see the camera,\ntap to challenge call.\nYou have 3 challenges."; 
					} else if(languageIndex == 1){
						moreGUItext.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth,145/resolutionFactorHeight);
						moreGUItext.guiText.text = ""; 
						challengeCallText = (GameObject)Instantiate(Resources.Load("challengeCallTextJapanese"), new Vector3((GUIcamera.transform.localPosition.x-(screenAspectFactor * 0.11f * screenWidth)),GUIcamera.transform.localPosition.y+(0.66f*screenWidth),10), Quaternion.Euler( 0,0,0 ));
				        challengeCallText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
						challengeCallTextB = (GameObject)Instantiate(Resources.Load("challengeCallTextBJapanese"), new Vector3((GUIcamera.transform.localPosition.x-(screenAspectFactor * 0.11f * screenWidth)),GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler( 0,0,0 ));
				        challengeCallTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
					
					} else if(languageIndex == 2){
						moreGUItext.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth,145/resolutionFactorHeight);
						moreGUItext.guiText.text = ""; 

						challengeCallText = (GameObject)Instantiate(Resources.Load("challengeCallTextKorean"), new Vector3((GUIcamera.transform.localPosition.x-(screenAspectFactor * 0.11f * screenWidth)),GUIcamera.transform.localPosition.y+(0.66f*screenWidth),10), Quaternion.Euler( 0,0,0 ));
				        challengeCallText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
						challengeCallTextB = (GameObject)Instantiate(Resources.Load("challengeCallTextBKorean"), new Vector3((GUIcamera.transform.localPosition.x-(screenAspectFactor * 0.11f * screenWidth)),GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler( 0,0,0 ));
				        challengeCallTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
					} else if(languageIndex == 3){
						moreGUItext.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
						moreGUItext.guiText.text = "Lorsque vous voyez la camera, \nappuyez pour contester la decision. \nVous disposez de 3 challenges."; 
					} else if(languageIndex == 4){
						moreGUItext.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth,145/resolutionFactorHeight);
						moreGUItext.guiText.text = ""; 

						challengeCallText = (GameObject)Instantiate(Resources.Load("challengeCallTextChinese"), new Vector3((GUIcamera.transform.localPosition.x-(screenAspectFactor * 0.11f * screenWidth)),GUIcamera.transform.localPosition.y+(0.66f*screenWidth),10), Quaternion.Euler( 0,0,0 ));
				        challengeCallText.transform.localScale = new Vector3(0.68f*screenWidth/1000,0.68f*screenWidth/1000,1);
						challengeCallTextB = (GameObject)Instantiate(Resources.Load("challengeCallTextBChinese"), new Vector3((GUIcamera.transform.localPosition.x-(screenAspectFactor * 0.11f * screenWidth)),GUIcamera.transform.localPosition.y+(0.51f*screenWidth),10), Quaternion.Euler( 0,0,0 ));
				        challengeCallTextB.transform.localScale = new Vector3(0.68f*screenWidth/1000,0.68f*screenWidth/1000,1);
					
					} else if(languageIndex == 5){
						moreGUItext.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
						moreGUItext.guiText.text = "Cuando veas la camara, \npulsa para pedir un challenge. \nTienes 3 challenges."; 
					} else if(languageIndex == 6){
						moreGUItext.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,93.7f/resolutionFactorHeight);
						moreGUItext.guiText.text = "Wenn die Kamera erscheint, \nkannst du eine Challenge verlangen, \nindem du auf die Kamera tippst. \nDu hast 3 Challenges."; 
					}
     				// The player's serve setup was already started above, so play is prepared
     				// while the explanation stays up for seven seconds.
     				yield return new WaitForSeconds(7);
				        cameraSpriteHiRes.SetActiveRecursively(false);
					revealingChallenges=false;
			
					// The explanation is marked as seen and saved at once, so later launches skip
					// it.
					revealChallengesIndex = 1;
					saveGame();
					
					clearText();
					optionsSpriteHiRes.SetActiveRecursively(true);
					GameObject scoreParticle1;
					// A per-language banner prefab follows the explanation. The Chinese banner is
					// drawn at 1.2 rather than 0.8 of screenWidth/1000, and an index outside 0–6
					// shows no banner.
					if(languageIndex == 0){
       					scoreParticle1 = (GameObject)Instantiate(Resources.Load("4GameMatch"), new Vector3(0,GUIcamera.transform.localPosition.y,20), Quaternion.Euler( 0,0,0 ));
				        scoreParticle1.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					} else if(languageIndex == 1){
       					scoreParticle1 = (GameObject)Instantiate(Resources.Load("4GameMatchJapanese"), new Vector3(0,GUIcamera.transform.localPosition.y,20), Quaternion.Euler( 0,0,0 ));
				        scoreParticle1.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						
					} else if(languageIndex == 2){
       					scoreParticle1 = (GameObject)Instantiate(Resources.Load("4GameMatchKorean"), new Vector3(0,GUIcamera.transform.localPosition.y,20), Quaternion.Euler( 0,0,0 ));
				        scoreParticle1.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
				
					} else if(languageIndex == 3){
       					scoreParticle1 = (GameObject)Instantiate(Resources.Load("4GameMatchFrench"), new Vector3(0,GUIcamera.transform.localPosition.y,20), Quaternion.Euler( 0,0,0 ));
				        scoreParticle1.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					} else if(languageIndex == 4){
       					scoreParticle1 = (GameObject)Instantiate(Resources.Load("4GameMatchChinese"), new Vector3(0,GUIcamera.transform.localPosition.y,20), Quaternion.Euler( 0,0,0 ));
				        scoreParticle1.transform.localScale = new Vector3(1.2f*screenWidth/1000,1.2f*screenWidth/1000,1);
				
					} else if(languageIndex == 5){
       					scoreParticle1 = (GameObject)Instantiate(Resources.Load("4GameMatchSpanish"), new Vector3(0,GUIcamera.transform.localPosition.y,20), Quaternion.Euler( 0,0,0 ));
				        scoreParticle1.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
						
					} else if(languageIndex == 6){
       					scoreParticle1 = (GameObject)Instantiate(Resources.Load("4GameMatchGerman"), new Vector3(0,GUIcamera.transform.localPosition.y,20), Quaternion.Euler( 0,0,0 ));
				        scoreParticle1.transform.localScale = new Vector3(0.8f*screenWidth/1000,0.8f*screenWidth/1000,1);
					}
					// The arrow and the two text images are removed once the banner is up.
					Destroy(arrowLeft);
					Destroy(challengeCallText);
					Destroy(challengeCallTextB);
					
				}
				
			} else {
				// With an odd total, the AI serves first through its Duece initialiser.
				serveIndex = 1;
				playerPositionsIndex = 0;
				StartCoroutine(intializeAIserveDuece());
			}
		}
		// Each drill code below does the same steps: it loads the player's skills, makes the
		// player serve with serveIndex 1 and position 0, and calls its own initialiser. Going by
		// those initialisers, 1 and 2 are the two speed levels, 11 and 12 power, 21 and 22 serve,
		// 31 and 32 topspin, and 41 and 42 accuracy. Only one block can match a given
		// trainingIndex.
		if(isDeploying && trainingIndex == 1){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerSpeedTraining();
		}
		if(isDeploying && trainingIndex == 2){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerSpeed2Training();
		}
		if(isDeploying && trainingIndex == 11){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerPowerTraining();
		}
		if(isDeploying && trainingIndex == 12){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerPower2Training();
		}
		if(isDeploying && trainingIndex == 21){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerServeTraining();
		}
		if(isDeploying && trainingIndex == 22){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerServe2Training();
		}
		if(isDeploying && trainingIndex == 31){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerTopspinTraining();
		}
		if(isDeploying && trainingIndex == 32){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerTopspin2Training();
		}
		if(isDeploying && trainingIndex == 41){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerAccuracyTraining();
		}
		if(isDeploying && trainingIndex == 42){
			getPlayerSkills();
			serveIndex = 1;
			playerPositionsIndex = 0;
			isPlayerServe = true;   
			intializePlayerAccuracy2Training();
		}
		
		testRallySelected = false;
		loadMatchRequested = false;
		loadTraining = false;
		trainingRequested = false;
		matchLaunch = true;
		
		// Applause plays only for matches; the drills start without it.
		if(trainingIndex == 0){
			StartCoroutine(applause());
		}
	}
	/// <summary>
	/// instanceAImodel must run first, because it creates the AI rig and sets simpleAItransform,
	/// which the hips lookup and the drill move below use.
	/// </summary>
	public virtual void instanceAI(){
		instanceAImodel();
		
		getAIskills();
		
		// The shadow exists only when isWeakerDevice is false, and every later use of
		// aiShadowTransform in this method sits under the same check.
		if(!isWeakerDevice){
			aiShadow = (GameObject)Instantiate(Resources.Load("shadowMale"), new Vector3(0,0.05f,0), Quaternion.Euler( 0, 0, 0 ));
			aiShadowTransform = aiShadow.transform;
		}
     	aiHipsTransform = simpleAItransform.Find("hips");
		
		
		// In the speed, power, serve and topspin drills, the AI and its shadow are moved 200 units
		// below the court, out of view. The accuracy drills 41 and 42 are not in the list, so the
		// AI stays on court for them.
		if(trainingIndex == 1 || trainingIndex == 2 || trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 21 || trainingIndex == 22 || trainingIndex == 31 || trainingIndex == 32){
			simpleAItransform.position = new Vector3(0, -200, 0);
			if(!isWeakerDevice){
				aiShadowTransform.position = new Vector3(0, -200, 0);
			}
		}
	}
	/// <summary>
	/// Builds the player rig at (-37, 0, -9), turned 90 degrees about y, and stores the bones it
	/// needs in fields.
	/// </summary>
	public virtual void instancePlayer(){
		playerCharacter = (GameObject)Instantiate(Resources.Load("playerRiggedHiRes"), new Vector3(-30-7,0,-9), Quaternion.Euler( 0, 90, 0 ));
		playerCharacterTransform = playerCharacter.transform;
	     	// Bones are found by path from the rig root. A path that does not match the prefab's
	     	// hierarchy returns null.
	     	playerSpine1Transform = playerCharacterTransform.Find("hips/spine1");
     		playerLeftLegTransform = playerCharacterTransform.Find("hips/leftThigh");
     		playerRightLegTransform = playerCharacterTransform.Find("hips/rightThigh");
		// The speed drills 1 and 2 use a different collider prefab. Both prefabs are created at
		// the same point.
		if(trainingIndex == 1 || trainingIndex == 2){
			playerCollider = (GameObject)Instantiate(Resources.Load("trainingCollider"), new Vector3(-33.1f, 3.05f, -9.22f), Quaternion.Euler( 0, 0, 0 ));
		} else{
			playerCollider = (GameObject)Instantiate(Resources.Load("playerCollider"), new Vector3(-33.1f, 3.05f, -9.22f), Quaternion.Euler( 0, 0, 0 ));
		}
		playerColliderTransform = playerCollider.transform;
		playerColliderTransform.position = new Vector3(-33.1f, 2.05f, -9.22f);
		playerColliderTransform.localPosition = new Vector3(0.22f, 3.52f, 0);
		playerColliderTransform.localEulerAngles = new Vector3(0, 0, 4);
		if(!isWeakerDevice){
			playerShadow = (GameObject)Instantiate(Resources.Load("shadowMale"), new Vector3(0,0.05f,0), Quaternion.Euler( 0, 0, 0 ));
			playerShadowTransform = playerShadow.transform;
		}
		playerHipsTransform = playerCharacterTransform.Find("hips");		
     		playerRacquet = (GameObject)Instantiate(Resources.Load("tennis_racket_low_poly"), new Vector3(-30-7,0,-9), Quaternion.Euler( 0, 0, 0 ));
		playerRacquetTransform = playerRacquet.transform;
		    	playerRightWristTransform = playerCharacterTransform.Find("hips/spine1/spine2/rightShoulder/rightElbow/rightWrist");
		// The racquet is parented to the right wrist before its local offset and angle are set.
		// Those values are therefore relative to the wrist, and the racquet follows the hand.
		playerRacquetTransform.parent = playerRightWristTransform;
			playerLeftWristTransform = playerCharacterTransform.Find("hips/spine1/spine2/leftShoulder/leftElbow/leftWrist");
			playerLeftShoulderTransform = playerCharacterTransform.Find("hips/spine1/spine2/leftShoulder");
			playerRightShoulderTransform = playerCharacterTransform.Find("hips/spine1/spine2/rightShoulder");
		playerRacquetTransform.localPosition =  new Vector3(0.194f, -0.191f, 0.070f);
		playerRacquetTransform.localEulerAngles = new Vector3(33.3f, 171.4f, 86.44f);
		hairBandanaPlayer = (GameObject)Instantiate(Resources.Load("HairBandana"), new Vector3(0,0,0), Quaternion.Euler( 0, 0, 0 ));
	            // The bandana is likewise parented to the neck before it is offset, so it moves
	            // with the head.
	            hairBandanaPlayer.transform.parent = playerCharacterTransform.Find("hips/spine1/spine2/neck");
	            hairBandanaPlayer.transform.localPosition = new Vector3(0,0.37f,-0.08f);
	            hairBandanaPlayer.transform.localEulerAngles = new Vector3(0,0,0);
		playerHeadTransform = playerCharacterTransform.Find("hips/spine1/spine2/neck");
		
		// In any drill, the hips, bandana and racquet switch to the training material. The UK
		// material below applies only to matches at tournament 23 or 103, so the two never apply
		// together. renderer.material gives each object its own copy.
		if(trainingIndex != 0){
			playerHipsTransform.renderer.material = (Material)Resources.Load("playerTrainingMat", typeof(Material));
			hairBandanaPlayer.renderer.material = (Material)Resources.Load("playerTrainingMat", typeof(Material));
			playerRacquet.renderer.material = (Material)Resources.Load("playerTrainingMat", typeof(Material));

			
		}
		
		if(tournamentIndex == 23 || tournamentIndex == 103){
			if(trainingIndex == 0){
				playerHipsTransform.renderer.material = (Material)Resources.Load("playerUKmaterial", typeof(Material));
				hairBandanaPlayer.renderer.material = (Material)Resources.Load("playerUKmaterial", typeof(Material));
			}
		}
	}
	
	
	/// <summary>
	/// Creates the USA flag and its pole, then waits 71 steps of 0.01 seconds (wait runs from 0 to
	/// 70 inclusive) plus one more frame. Each WaitForSeconds lasts at least one frame, so the
	/// total time depends on frame rate. Both objects exist as soon as the coroutine starts,
	/// because they are created before the first yield.
	/// </summary>
	public virtual IEnumerator  instanceUSAflag (){
 		USAflag = (GameObject)Instantiate(Resources.Load("USAflag"), new Vector3(29, 37, -81.2f), Quaternion.Euler( 0, 90, 0 ));
		flagpoleUSA = (GameObject)Instantiate(Resources.Load("flagPole"), new Vector3(32.3f, 34.3f, -81.2f), Quaternion.Euler( 0, 0, 0 ));
		int wait = 0;
		for (wait = 0; wait <= 70; wait++) { 
	 	  yield return new WaitForSeconds(0.01f);
		}
	    yield return null;
	}
	/// <summary>
	/// Works only in the intro. It activates the USA flag and pole, which must already exist from
	/// instanceUSAflag, and the world flags controller. It then adds a pole and flag on each side,
	/// with poles at x 48.3 and 16.3. The three-second wait runs in every case.
	/// </summary>
	public virtual IEnumerator  instanceFlags (){
		if(isIntro){
			USAflag.SetActiveRecursively(true);
			flagpoleUSA.SetActiveRecursively(true);
			worldFlagsController.SetActiveRecursively(true);
			flagpole1 = (GameObject)Instantiate(Resources.Load("flagPole"), new Vector3(48.3f, 34.3f, -81.2f), Quaternion.Euler( 0, 0, 0 ));
			flag1 = (GameObject)Instantiate(Resources.Load("chinaflag"), new Vector3(45, 37, -81.2f), Quaternion.Euler( 0, 90, 0 ));
			flagpole2 = (GameObject)Instantiate(Resources.Load("flagPole"), new Vector3(16.3f, 34.3f, -81.2f), Quaternion.Euler( 0, 0, 0 ));
			flag2 = (GameObject)Instantiate(Resources.Load("spainflag"), new Vector3(13, 37, -81.2f), Quaternion.Euler( 0, 90, 0 ));		
		}
		yield return new WaitForSeconds(3);	
	    yield return null;
		
	}
	
	/// <summary>
	/// Creates one crowd per venue, chosen by tournamentIndex; indexes not listed get no crowd. The
	/// nested ifs have no braces, so each else belongs to the nearest if. For index 10, isIpad2
	/// gets the full crowd; other devices get the weaker crowd if weaker or third generation, and
	/// the medium one otherwise.
	/// </summary>
	public virtual void instanceCrowd(){
		if(tournamentIndex == 1 || tournamentIndex == 101)
			crowdPark =(GameObject)Instantiate(Resources.Load("crowdPark"), new Vector3(-42.64f+96.2f, -0.737f, -14.895f), Quaternion.Euler( 8.94f, 90, 0 ));
		if(tournamentIndex == 2)
			crowdPark =(GameObject)Instantiate(Resources.Load("crowdPark"), new Vector3(-42.64f+96.2f, -0.737f, -14.895f), Quaternion.Euler( 8.94f, 90, 0 ));
		
		if(tournamentIndex == 10)
			if(!isIpad2)
				if(isWeakerDevice || isThirdGenDevice)
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumWeaker"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
				else
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumMedium"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
			else
				crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadium"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
		
		// For 11, 12 and 102, the weaker crowd needs isWeakerDevice without isThirdGenDevice.
		// Other devices without isIpad2 get the GEN4IPAD1 crowd, placed at (33.36, 0.4, 30.90)
		// rather than at the origin.
		if(tournamentIndex == 11 || tournamentIndex == 102)
			if(!isIpad2)
				if(isWeakerDevice && !isThirdGenDevice)
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumWeaker"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
				else
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumGEN4IPAD1"), new Vector3( 33.3575f , 0.4f , 30.8983f), Quaternion.Euler( 0, 0, 0 ));
			else
				crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadium"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
	
		if(tournamentIndex == 12)
			if(!isIpad2)
				if(isWeakerDevice && !isThirdGenDevice)
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumWeaker"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
				else
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumGEN4IPAD1"), new Vector3( 33.3575f , 0.4f , 30.8983f), Quaternion.Euler( 0, 0, 0 ));
			else
				crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadium"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
		// Indexes 21 and 24 use the same device split, but isIpad2 gets the Aussie crowd.
		if(tournamentIndex == 21 || tournamentIndex == 24)
			if(!isIpad2)
				if(isWeakerDevice && !isThirdGenDevice)
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumWeaker"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
				else
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumGEN4IPAD1"), new Vector3( 33.3575f , 0.4f , 30.8983f), Quaternion.Euler( 0, 0, 0 ));
			else
				crowdStadium =(GameObject)Instantiate(Resources.Load("crowdStadiumAussie"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
		// Arena crowds for 22, 23 and 103. Here isWeakerDevice alone picks the weaker crowd, and
		// the GEN4IPAD1 arena crowd sits at x 51.3 (25.3 + 26), turned 90 degrees.
		if(tournamentIndex == 22 || tournamentIndex == 23 || tournamentIndex == 103)
			if(!isIpad2)
				if(isWeakerDevice)
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdArenaWeaker"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
				else
					crowdStadium =(GameObject)Instantiate(Resources.Load("crowdArenaGEN4IPAD1"), new Vector3( 25.3f+26 , 0 , 0), Quaternion.Euler( 0, 90, 0 ));
			else
				crowdStadium =(GameObject)Instantiate(Resources.Load("crowdArena"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
	}
	
	// The training centre: the court's dressing plus what the chosen drill needs (ball machine, pins, targets).
	public virtual void instanceTrainingCenter(){
		// The training centre prefab is kept in parkCourt.
		parkCourt =(GameObject)Instantiate(Resources.Load("trainingCenterPrefab"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
		// The ball machine stands at x 36, turned 270 degrees about y, for the power drills (11,
		// 12) and the topspin drills (31, 32).
		if(trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 31 || trainingIndex == 32)
			ballMachine =(GameObject)Instantiate(Resources.Load("ballMachinePrefab"), new Vector3(36, 0, 0), Quaternion.Euler( 0, 270, 0 ));
		// Drill 11 gets three pins in a triangle. Drill 12 adds a row of three at x 29, for six in
		// all.
		if(trainingIndex == 11 || trainingIndex == 12){
			bowlingPin1 =(GameObject)Instantiate(Resources.Load("bowlingPinPrefab"), new Vector3(24, 0, 4.5f), Quaternion.Euler( 0, 0, 0 ));
			bowlingPin2 =(GameObject)Instantiate(Resources.Load("bowlingPinPrefab"), new Vector3(26.5f, 0, 3), Quaternion.Euler( 0, 0, 0 ));
			bowlingPin3 =(GameObject)Instantiate(Resources.Load("bowlingPinPrefab"), new Vector3(26.5f, 0, 6), Quaternion.Euler( 0, 0, 0 ));
		}
		if(trainingIndex == 12){
			bowlingPin4 =(GameObject)Instantiate(Resources.Load("bowlingPinPrefab"), new Vector3(29, 0, 1.5f), Quaternion.Euler( 0, 0, 0 ));
			bowlingPin5 =(GameObject)Instantiate(Resources.Load("bowlingPinPrefab"), new Vector3(29, 0, 4.5f), Quaternion.Euler( 0, 0, 0 ));
			bowlingPin6 =(GameObject)Instantiate(Resources.Load("bowlingPinPrefab"), new Vector3(29, 0, 7.5f), Quaternion.Euler( 0, 0, 0 ));
		}
		// serve targets: 1-3 in the deuce box, 4-6 in the ad box
		if(trainingIndex == 21 || trainingIndex == 22){
			// Level 2 swaps in the serve2 prefab; the six positions are the same for both levels.
			string servePrefab = "serveTargetPrefab";
			if(trainingIndex == 22)
				servePrefab = "serve2TargetPrefab";
			serveTarget1 =(GameObject)Instantiate(Resources.Load(servePrefab), new Vector3(18, 0.1f, 2), Quaternion.Euler( 0, 0, 0 ));
			serveTarget2 =(GameObject)Instantiate(Resources.Load(servePrefab), new Vector3(18, 0.1f, 9), Quaternion.Euler( 0, 0, 0 ));
			serveTarget3 =(GameObject)Instantiate(Resources.Load(servePrefab), new Vector3(13, 0.1f, 5.5f), Quaternion.Euler( 0, 0, 0 ));
			serveTarget4 =(GameObject)Instantiate(Resources.Load(servePrefab), new Vector3(18, 0.1f, -2), Quaternion.Euler( 0, 0, 0 ));
			serveTarget5 =(GameObject)Instantiate(Resources.Load(servePrefab), new Vector3(18, 0.1f, -9), Quaternion.Euler( 0, 0, 0 ));
			serveTarget6 =(GameObject)Instantiate(Resources.Load(servePrefab), new Vector3(13, 0.1f, -5.5f), Quaternion.Euler( 0, 0, 0 ));
		}
		// the topspin drills use the first two target slots, deep in the far court
		if(trainingIndex == 31 || trainingIndex == 32){
			string topspinPrefab = "topspinTargetPrefab";
			if(trainingIndex == 32)
				topspinPrefab = "topspin2TargetPrefab";
			// Topspin targets sit at z 6 and -6, mirrored about z = 0, in the serveTarget1 and
			// serveTarget2 fields.
			serveTarget1 =(GameObject)Instantiate(Resources.Load(topspinPrefab), new Vector3(28, 0.1f, 6), Quaternion.Euler( 0, 0, 0 ));
			serveTarget2 =(GameObject)Instantiate(Resources.Load(topspinPrefab), new Vector3(28, 0.1f, -6), Quaternion.Euler( 0, 0, 0 ));
		}
	}
	
	/// <summary>
	/// Only playerIndex values 1 to 9 change activeAItargetTransform; any other value leaves the
	/// previous target in place.
	/// </summary>
	public virtual void updatePlayer(){
		// the AI's target on the player's half, chosen by playerIndex
		if(playerIndex == 1) activeAItargetTransform = playerIndex1Transform;
		if(playerIndex == 2) activeAItargetTransform = playerIndex2Transform;
		if(playerIndex == 3) activeAItargetTransform = playerIndex3Transform;
		if(playerIndex == 4) activeAItargetTransform = playerIndex4Transform;
		if(playerIndex == 5) activeAItargetTransform = playerIndex5Transform;
		if(playerIndex == 6) activeAItargetTransform = playerIndex6Transform;
		if(playerIndex == 7) activeAItargetTransform = playerIndex7Transform;
		if(playerIndex == 8) activeAItargetTransform = playerIndex8Transform;
		if(playerIndex == 9) activeAItargetTransform = playerIndex9Transform;
	}

	// The sun over the court (match, training centre) and over the career home.
	public virtual void setupLighting(){
		// The light is activated, placed 40 units up, tilted 50 degrees down and turned 330
		// degrees about y, with 0.8 intensity and a warm yellow tint.
		directLight.SetActiveRecursively(true);
		directLight.transform.localPosition = new Vector3(0, 40, 0);
		directLight.transform.localEulerAngles = new Vector3(50, 330, 0);
		directLight.light.intensity = 0.8f;
		directLight.light.color = new Color(1, 0.973f, 0.655f);
	}
	
	// The opponent: the same rig as the player, at the far baseline facing the net, in the
	// colours of aiIndex, with racquet and bandana.
	public virtual void instanceAImodel(){
		// The AI rig starts at (37, 0, 9), mirroring the player's (-37, 0, -9), and is turned 270
		// degrees about y.
		simpleAI = (GameObject)Instantiate(Resources.Load("playerRiggedHiRes"), new Vector3(37,0,9), Quaternion.Euler( 0, 270, 0 ));
		simpleAItransform = simpleAI.transform;
		// AIcolliderObject is reparented to the new rig, so it moves with the AI.
		AIcolliderObject.transform.parent = simpleAItransform;
		simpleAIhips = simpleAItransform.Find("hips").gameObject;
		// renderer.material gives the hips their own material copy, so the texture swap does not
		// reach the player's rig. aiIndex 3 loads aiTexture3.
		simpleAIhips.renderer.material.mainTexture = (Texture)Resources.Load("aiTexture" + aiIndex, typeof(Texture));
		aiSpine1Transform = simpleAItransform.Find("hips/spine1");
		aiRacquet = (GameObject)Instantiate(Resources.Load("tennis_racket_low_poly"), new Vector3(37,0,9), Quaternion.Euler( 0, 0, 0 ));
		aiRacquetTransform = aiRacquet.transform;
		aiRightWristTransform = simpleAItransform.Find("hips/spine1/spine2/rightShoulder/rightElbow/rightWrist");
		aiRacquetTransform.parent = aiRightWristTransform;
		aiLeftShoulderTransform = simpleAItransform.Find("hips/spine1/spine2/leftShoulder");
		aiRightShoulderTransform = simpleAItransform.Find("hips/spine1/spine2/rightShoulder");
		aiRacquetTransform.localPosition =  new Vector3(0.194f, -0.191f, 0.070f);
		// The racquet uses the same wrist offset as the player's, but is tilted 25 instead of 33.3
		// degrees about x.
		aiRacquetTransform.localEulerAngles = new Vector3(25, 171.4f, 86.44f);
		hairBandanaAI = (GameObject)Instantiate(Resources.Load("HairBandana"), new Vector3(0,0,0), Quaternion.Euler( 0, 0, 0 ));
		hairBandanaAI.transform.parent = simpleAItransform.Find("hips/spine1/spine2/neck");
		hairBandanaAI.transform.localPosition = new Vector3(0,0.37f,-0.08f);
		hairBandanaAI.transform.localEulerAngles = new Vector3(0,0,0);
	}
	
	// The match venue of tournamentIndex: the court of its surface, a park (futures, instant beginner)
	// or a stadium with its dressing, the net and the scoreboard. The dressing is what rotateModels
	// turns at the changeovers.
	public virtual void instanceVenue(){
		// The surface follows the tournament: 22 is clay, 23 and 103 are grass, and every other
		// index gets the blue court.
		string courtPrefab = "blueCourtPrefab";
		if(tournamentIndex == 22)
			courtPrefab = "clayCourtPrefab";
		if(tournamentIndex == 23 || tournamentIndex == 103)
			courtPrefab = "grassCourtPrefab";
		blueTennisCourt =(GameObject)Instantiate(Resources.Load(courtPrefab), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
		net =(GameObject)Instantiate(Resources.Load("netPrefab"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
		// Park venues 1, 2 and 101 store their dressing transforms, and every other index builds a
		// stadium. Only one of the two sets of fields is filled in a given call.
		if(tournamentIndex == 1 || tournamentIndex == 2 || tournamentIndex == 101){
			park =(GameObject)Instantiate(Resources.Load("parkPrefab"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
			chainLinks =(GameObject)Instantiate(Resources.Load("chainLinkFencePrefab"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
			parkFenceColliders =(GameObject)Instantiate(Resources.Load("parkFenceColliders"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
			grassTransform = park.transform.Find("grass");
			grassTransform2 = park.transform.Find("grass2");
			pathTransform = park.transform.Find("path");
			benchTransform = park.transform.Find("bench");
			bench1Transform = park.transform.Find("bench1");
			bench2Transform = park.transform.Find("bench2");
			primroseTransform = park.transform.Find("primrose");
		} else{
			string stadiumPrefab = "stadiumPrefab";
			// Indexes 21 and 24 take the Aussie stadium, 22, 23 and 103 the arena, and the rest
			// the standard stadium. The staff, adverts and scoreboard are then looked up by name
			// inside it.
			if(tournamentIndex == 21 || tournamentIndex == 24)
				stadiumPrefab = "stadiumAussiePrefab";
			if(tournamentIndex == 22 || tournamentIndex == 23 || tournamentIndex == 103)
				stadiumPrefab = "arenaPrefab";
			stadium =(GameObject)Instantiate(Resources.Load(stadiumPrefab), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
			stadiumWallColliders =(GameObject)Instantiate(Resources.Load("stadiumWallColliders"), new Vector3(0, 0, 0), Quaternion.Euler( 0, 0, 0 ));
			umpChairTransform = stadium.transform.Find("umpChair");
			umpTransform = stadium.transform.Find("ump");
			cameraManTransform = stadium.transform.Find("cameraMan");
			ballBoyTransform = stadium.transform.Find("ballBoy");
			linesManTransform = stadium.transform.Find("linesMan");
			linesWomanTransform = stadium.transform.Find("linesWoman");
			advertsTransform = stadium.transform.Find("adverts");
			stadiumScoreboardTransform = stadium.transform.Find("stadiumScoreboard");
		}
		// The scoreboard is placed relative to GUIcamera and scaled by screenWidth/1000. At
		// screenWidth 2000 it sits 1720 above the camera at scale 2.
		scoreboardGUI =(GameObject)Instantiate(Resources.Load("scoreboardGUI"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * -1.3f * screenWidth, GUIcamera.transform.localPosition.y + 0.86f * screenWidth, 10), Quaternion.Euler( 0, 0, 0 ));
		scoreboardGUI.transform.localScale = new Vector3(screenWidth/1000, screenWidth/1000, 1);
	}

}
