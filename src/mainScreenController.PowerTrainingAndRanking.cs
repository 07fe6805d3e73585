using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour 
{

 public virtual void  increaseRanking (){
int randm = 0;
if(playerRanking >= 300){
	if(tournamentRound == 2){
		randm =  Random.Range(0,30);
		if(playerRanking > 720){
			playerRanking = 750 - randm;	
		}
	}
	else if(tournamentRound == 3){
		randm =  Random.Range(0,30);
		if(playerRanking > 470){
			playerRanking = 500 - randm;
		}
	}
	else if(tournamentRound == 4){
		randm =  Random.Range(0,30);
		if(playerRanking > 250){
			playerRanking = 280 - randm;
		}
	}
}
else if(playerRanking >= 50 && playerRanking < 300){
	if(tournamentRound == 2){
		randm =  Random.Range(0,30);
		if(playerRanking > 170){
			playerRanking = 200 - randm;
		}
	}
	else if(tournamentRound == 3){
		randm =  Random.Range(0,20);
		if(playerRanking > 80){
			playerRanking = 100 - randm;	
		}
	}
	else if(tournamentRound == 4){
		randm =  Random.Range(0,5); 
		if(playerRanking > 40){
			playerRanking = 45 - randm;	
		}
	}
}
else if(playerRanking >= 10 && playerRanking < 50){
	if(tournamentRound == 2){
		randm =  Random.Range(0,5); 
		if(playerRanking > 35){
			playerRanking = 40 - randm;
		}
	}
	else if(tournamentRound == 3){
		randm =  Random.Range(0,5); 
		if(playerRanking > 15){
			playerRanking = 20 - randm;	
		}
	}
	else if(tournamentRound == 4){
		randm =  Random.Range(0,3); 
		if(playerRanking > 7){
			playerRanking = 9 - randm;	
		}
	}
}
else if(playerRanking >= 1 && playerRanking < 10){
	if(tournamentRound == 2){
		randm =  Random.Range(0,2); 
		if(playerRanking > 4){
			playerRanking = 5 - randm;
		}
	}
	else if(tournamentRound == 3){
		if(playerRanking > 2){
			playerRanking = 2;	
		}
	}
	else if(tournamentRound == 4){
		playerRanking = 1;	
	}
}
}

 public virtual void  decreaseRanking (){	
//Decrease the ranking...
int randm = 0;
if(playerRanking >= 300){
	if(tournamentRound == 1){
		randm =  Random.Range(0,249);
		playerRanking = 1000;
	}
	else if(tournamentRound == 2){
		randm =  Random.Range(0,249);
		playerRanking = 500 + randm;
	}
	else if(tournamentRound == 3){
		randm =  Random.Range(0,198);
		playerRanking = 301 + randm;
	}
}
else if(playerRanking >= 50 && playerRanking < 300){
	if(tournamentRound == 1){
		if(playerRanking <= 280){
			randm =  Random.Range(0,18);
			playerRanking = 281 + randm;
		}
		else{
			randm =  Random.Range(0,30);
			playerRanking = 300 + randm;
		}
	}
	else if(tournamentRound == 2){
		randm =  Random.Range(0,20);
		playerRanking = 200 + randm;
	}
	else if(tournamentRound == 3){
		randm =  Random.Range(0,20);
		playerRanking = 79 + randm;
	}
}
else if(playerRanking >= 10 && playerRanking < 50){
	if(tournamentRound == 1){
		if(playerRanking <= 45){
			randm =  Random.Range(0,4);
			playerRanking = 46 + randm;	
		}
		else{
			randm =  Random.Range(0,15);
			playerRanking = 50 + randm;
		}
	}
	else if(tournamentRound == 2){
		randm =  Random.Range(0,5);
		playerRanking = 30 + randm;
	}
	else if(tournamentRound == 3){
		randm =  Random.Range(0,9);
		playerRanking = 10 + randm;
	}
}
else{
	if(tournamentRound == 1){
		randm =  Random.Range(0,5); 
		playerRanking = 10 + randm;	
	}
	else if(tournamentRound == 2){
		randm =  Random.Range(1,6); 
		playerRanking += randm;	
	}
	else if(tournamentRound == 3){
		randm =  Random.Range(1,5);
		playerRanking +=  randm; 
	}
}
}

// Now we need to give the player accolades!!

 public virtual void  accolades (){

// Set guitext real low on screen so that it doesn't interfere with game play, or cause a "diss-engagement"
// due to it appearing on screen, while a rally is taking place! :)
messageToUser2.guiText.pixelOffset = new Vector2((0/resolutionFactorWidth), -80/resolutionFactorHeight);

if(playerRanking >= 300){
	if(tournamentRound == 2){
		if(tiersIndex < 1){
			tiersIndex = 1;
		}	
	}
	else if(tournamentRound == 3){
		if(tiersIndex < 2){
			tiersIndex = 2;	
		}
	}
	else if(tournamentRound == 4){
		if(tiersIndex < 3){
			trainingCredits+=1;	
			messageToUser2.guiText.text = ("+1 training credit").ToString();
			tiersIndex = 3;
		}
	}
}
else if(playerRanking >= 50 && playerRanking < 300){
	if(tournamentRound == 2){
		if(tiersIndex < 4){
			trainingCredits+=1;	
			messageToUser2.guiText.text = ("+1 training credit").ToString();
			tiersIndex = 4;
		}
	}
	else if(tournamentRound == 3){
		if(tiersIndex < 5){
			tiersIndex = 5;	
		}
	}
	else if(tournamentRound == 4){
		if(tiersIndex < 6){
			trainingCredits+=1;	
			trainingCredits+=1;
			trainingCredits+=1;
			messageToUser2.guiText.text = ("+3 training credits").ToString();
			tiersIndex = 6;
		}
	}
}
else if(playerRanking >= 10 && playerRanking < 50){
	if(tournamentRound == 2){
		if(tiersIndex < 7){
			trainingCredits+=1;	
			messageToUser2.guiText.text = ("+1 training credit").ToString();
			tiersIndex = 7;
		}
	}
	else if(tournamentRound == 3){
		if(tiersIndex < 8){
			trainingCredits+=1;	
			messageToUser2.guiText.text = ("+1 training credit").ToString();
			tiersIndex = 8;
		}
	}
	else if(tournamentRound == 4){
		if(tiersIndex < 9){
			trainingCredits+=1;	
			messageToUser2.guiText.text = ("+1 training credit").ToString();
			tiersIndex = 9;
		}
	}
}
else{
	if(tournamentRound == 2){
		if(tiersIndex < 10){
			tiersIndex = 10;	
		}
	}
	else if(tournamentRound == 3){
		if(tiersIndex < 11){
			tiersIndex = 10;	
		}
	}
	else if(tournamentRound == 4){
		if(tiersIndex < 12){
			tiersIndex = 11;	
		}
	}
}
}

 public virtual void  intializePlayerPowerTraining (){

optionsSpriteHiRes.SetActiveRecursively(true);

/////////////////////////////////////////////////////////////////
// BOOL's FOR SCORING/ISNET/ISLOB/ISTOPSPIN/ISDROPSHOT/ISSLICE //
/////////////////////////////////////////////////////////////////

trainingSuccess = false;

trainingOn = false;

pointEnded = false;
playerOverhead = false;
destroyBallTimer = 0;
startDestroyBallTimer = false;
forceDestroyBall = false;
serveCalledOut = false;
serveIn = false;
needServeCall = false;
playerLostPoint = false;

doubleCheckedStroke = false;
doubleCheckedStrokeAI = false;
 
/////////////////////////////////
// AI AND PLAYER MOVEMENT BOOL //
/////////////////////////////////
aiDidntReach = false;
aiMovementOverride = false;
aiStretched = false;

playerDidntReach = false;
playerMovementOverride = false;
playerStretched = false;

aiHaveStrategy = false;
///////////////////////////////////////////////////////
// RACQUET 2 FINGERS - IF TRUE, RACQUET STRETCHED	//
/////////////////////////////////////////////////////
is2Fingers = false;
isSlice = false;
isLob = false;
isDropshot = false;


isSliceAI = false;
isTopspinAI = false;
isLobAI = false;
isDropshotAI = false;
/////////////////////////////////////////////
// MOUSE PUSH POINT FOR PLAYERS!!!!!!!!!!! //
/////////////////////////////////////////////
playerPositionsIndex = 0;

/////////////////////
// MISC SHIT FOR AI //
/////////////////////
windingUp = false;
netCord = false;     
netHit = false;                                     //If this = true, it means there was a net cord, and the ball is headed towards the player
served = false;                                     // The main handler for what shit to do after serving
animationTarget.CrossFade("serveIdle",0.2f,PlayMode.StopAll);

/////////////////////////////////////////////////
//    THIS IS THE DEFAULT POSITION AFTER SERVE  //
/////////////////////////////////////////////////

simpleAItransform.position = new Vector3(34,-200,8.6f);
AIcolliderTransform.position = new Vector3(34,-200,8.6f);
playerCharacterTransform.position = new Vector3(-34.6f,0.1f,0);
// Put the tappable plane in the default position
tapPlaneTransform.position = new Vector3(-34.6f,0.5f,0);
serveMode = false;

// reset the the player to the correct rotation for serve or volley -->
Vector3 randm1;
float randm2;

// change the player
randm2 = 90;
randm1 = playerCharacterTransform.localEulerAngles;

randm1.y = randm2;
playerCharacterTransform.localEulerAngles = randm1;

// change the simpleAI
randm2 = 270;
randm1 = simpleAItransform.localEulerAngles;
 
randm1.y = randm2;
simpleAItransform.localEulerAngles = randm1;



// shouldn't matter if serve == false;
tossed = false;
aiReturning = false;
ballBounced = false;
playerBallBounced = false;
aiBallBounced = false;

// Player Racquet Stuff
playerRacquetTransform.localPosition = new Vector3(0.282f,-0.286f,0.141f);
playerRacquetTransform.localEulerAngles = new Vector3(2.72f,169.7f,99.5f);

aiDistanceFromBall = 1000;
playerDistanceFromBall = 1000;

 	aiMovementIndex = 0;
 	aiIdleAfterStroke();
 	playerMovementIndex = 0;
 	playerIdleAfterStroke();
if(aiRacquetPrepped){
	animationTargetAI.Stop();
}
aiRacquetPrepped = false;
aiWalk.layer = 0;
aiStrutWalk.layer = 0;
countQueues +=1;
// this might seem odd, but it makes aiRunPrep fast...no time to take a long backswing.
aiRunPrep.speed = 0.885f;

resetAIstrokes();
resetPlayerStrokes();
aiStrokeComplete = false;
playerStrokeComplete = false;


// Reset player ball landing position, and look for action positions
playerBallLandingTransform.position = playerCharacterTransform.position+new Vector3(0,.5f,0);

// These next two transforms help the character run to the correct ball landing spot
playerCoarseMoveTarget = playerBallLandingTransform.position;
courtTapLocation = playerCharacterTransform.position;
 
// This variable is used to position the for where the AI is running/aimed
ballLandingTransform.position = simpleAItransform.position+new Vector3(0,.5f,0);
aiCoarseMoveTarget = ballLandingTransform.position;

clearText();
numTargets = 0;
 
 
/////////////////////////////////////////////
// Start the countdown...on Ball Bounce... //
/////////////////////////////////////////////
speedTimerEnabled = false;
speedTimer = 0;
countdown = 100;
countdownToStart = false;

StartCoroutine(launchPlayerPowerTraining());
}

public virtual IEnumerator  launchPlayerPowerTraining (){

racquetPrepped = false;

playerStrokeComplete = true;

// SETUP THE BOWLING PINS...
flatSwipeHiRes.SetActiveRecursively(true);

bowlingPin1.transform.position = new Vector3(24,0,4.5f);
bowlingPin1.transform.eulerAngles = new Vector3(0,0,0);

bowlingPin2.transform.position = bowlingPin1.transform.position+new Vector3(2.5f,0,-1.5f);
bowlingPin2.transform.eulerAngles = new Vector3(0,0,0);


bowlingPin3.transform.position = bowlingPin1.transform.position+new Vector3(2.5f,0,1.5f);
bowlingPin3.transform.eulerAngles = new Vector3(0,0,0);

pin1down = false;
pin2down = false;
pin3down = false;
pin4down = false;
pin5down = false;
pin6down = false;

CancelInvoke("checkPins");
ballMachineEnabled=false;
if(languageIndex==0){
messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,145/resolutionFactorHeight);
messageToUser2.guiText.text = ("Take a swipe at the pins!").ToString();
}
else if(languageIndex==1){
	messageToUser2.guiText.pixelOffset = new Vector2(87/resolutionFactorWidth,-148/resolutionFactorHeight);
	messageToUser2.guiText.text = (string.Empty).ToString();
	swipeAtPinsText = (GameObject)Instantiate(Resources.Load("swipeAtPinsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.11f*screenWidth), GUIcamera.transform.localPosition.y+(0.94f*screenWidth), 10), Quaternion.Euler(0,0,0));
    swipeAtPinsText.transform.localScale = new Vector3((0.45f*screenWidth/1000),(0.45f*screenWidth/1000),1);
}
else if(languageIndex==2){
	messageToUser2.guiText.pixelOffset = new Vector2(87/resolutionFactorWidth,-148/resolutionFactorHeight);
	messageToUser2.guiText.text = (string.Empty).ToString();
	swipeAtPinsText = (GameObject)Instantiate(Resources.Load("swipeAtPinsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.11f*screenWidth), GUIcamera.transform.localPosition.y+(0.94f*screenWidth), 10), Quaternion.Euler(0,0,0));
    swipeAtPinsText.transform.localScale = new Vector3((0.5f*screenWidth/1000),(0.5f*screenWidth/1000),1);
}
else if(languageIndex==3){
	// If it's french, substitute that for the guitext.
	messageToUser2.guiText.lineSpacing = 0.5f;
	messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,153/resolutionFactorHeight);
	messageToUser2.guiText.text = ("Frappez a toute volee "+"\n"+"en direction des quilles!").ToString();
}
else if(languageIndex==4){
	messageToUser2.guiText.pixelOffset = new Vector2(87/resolutionFactorWidth,-148/resolutionFactorHeight);
	messageToUser2.guiText.text = (string.Empty).ToString();
	swipeAtPinsText = (GameObject)Instantiate(Resources.Load("swipeAtPinsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.11f*screenWidth), GUIcamera.transform.localPosition.y+(0.925f*screenWidth), 10), Quaternion.Euler(0,0,0));
    swipeAtPinsText.transform.localScale = new Vector3((0.6f*screenWidth/1000),(0.6f*screenWidth/1000),1);
}
else if(languageIndex==5){
	// If it's spanish, substitute that for the guitext.
	messageToUser2.guiText.lineSpacing = 0.5f;
	messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,153/resolutionFactorHeight);
	messageToUser2.guiText.text = ("Ejecuta el golpe hacia "+"\n"+"los pines!").ToString();
}
else if(languageIndex==6){
	// If it's german, substitute that for the guitext.
	messageToUser2.guiText.lineSpacing = 0.5f;
	messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,153/resolutionFactorHeight);
	messageToUser2.guiText.text = ("Wische in Richtung der Pins!").ToString();
}
yield return new WaitForSeconds(3);
messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
messageToUser.guiText.text = ("Ready!").ToString();

countdownToStart = true;
countdownTimer = 0;
countdownTime = 4;

gameOver = false;
}

public virtual void  fireBallMachine (){
int intrandm2 = 0;
// Winding
float floatrandm1 = 54.0f;
		if(!gameOver)
			{  
				intrandm2 =  Random.Range(-20,20);
				aiBallHitPosition = ballMachine.transform.position;
				getBallLandingPlayer = true;
				getBallLanding = true;
				AIpower = 3;
				ballLandingPlayerCount = 0;
				ballLandingCount = 0;
				isPlayerTurn = true;
				
				// Destroy all balls anywhere near the machine...
				destroyBalls();
				StartCoroutine(destroyBallMarker());
				instanceBall();
				
				wasTopspinHit = false;
				
				if(!waitForBall){
					audio.pitch = 1;

					audio.volume = 0.7f;
					audio.PlayOneShot((AudioClip)Resources.Load("plunger"));
					clocksSinceHit = 0;
					gravityStartClockCount = (int)floatrandm1;
					gravityStopClockCount = gravityStartClockCount+24;
					gravityForce = 2.4f;
					tennisBall1.rigidbody.isKinematic = false;
					tennisBall1.rigidbody.velocity = new Vector3(0,0,0);
					if(trainingIndex == 11){
						tennisBall1.rigidbody.AddForce(-280-(Random.value*30),50,10+(Random.value*40));
					}
					else if(trainingIndex == 31){
						tennisBall1.rigidbody.AddForce(-280-(Random.value*30),50,intrandm2);
					}
 				}
				else if (!isTestRally){
					debugOnScreen.guiText.text = ("wait for ball").ToString();	
				}
				ballBounced = false;
				playerBallBounced = false;
				aiBallBounced = false;
				
				ballMachineTimer = 0;
				
				assistedRun = false;
			    StartCoroutine(instanceBallMarker());
	}
  }
  

public virtual void  powerTrainingFailure (){
// This wants there to be the same set up as a power training success...!!
gameOver = true;


CancelInvoke("checkPins");
///////////////////
// Training Text //
///////////////////
Destroy(tapTheCourtText);

Destroy(levelUpText);
Destroy(trainingTipText);
Destroy(trainingTipTextB);

Destroy(swipeAtPinsText);
Destroy(curvedSwipeText);
Destroy(serveTrainingText);
Destroy(keepBallInText);

clearText();
// Put up a try Again! Message...
if(languageIndex==0){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSprite"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==1){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("").ToString();
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==2){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("").ToString();
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteKorean"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==3){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteFrench"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==4){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("").ToString();
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteChinese"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==5){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteSpanish"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==6){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteGerman"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
if(languageIndex >= 0 && languageIndex <= 6){
tryAgainSprite.transform.localScale = new Vector3((1.1f*screenWidth/1000),(1.1f*screenWidth/1000),1);
tryAgainSprite.transform.localPosition= new Vector3(screenAspectFactor*(0.001f)*screenWidth,(GUIcamera.transform.localPosition.y+(0.35f*screenWidth)),5);
}
// Just shut it off instead!
speedTimerEnabled = false;

trainingOn = false;
trainingNoButtonHiRes.SetActiveRecursively(true);
trainingYesButtonHiRes.SetActiveRecursively(true);
optionsSpriteHiRes.SetActiveRecursively(false);
trainingFailedButtonLanguages();
}

public virtual void checkPins (){
	if(!pin1down){
	if(!(bowlingPin1.transform.position.y <= 0.4f)){
			pin1down = true;
		}
	}
	if(!pin2down){
	if(!(bowlingPin2.transform.position.y <= 0.4f)){
			pin2down = true;
		}
	}
	if(!pin3down){
	if(!(bowlingPin3.transform.position.y <= 0.4f)){
			pin3down = true;
		}	
	}
	if(pin1down && pin2down && pin3down ){	
		 StartCoroutine(powerTrainingSuccess());
	}
}

public virtual IEnumerator  powerTrainingSuccess (){
optionsSpriteHiRes.SetActiveRecursively(false);
gameOver = true;
CancelInvoke("checkPins");
///////////////////////////////////////
// Display swinging animation on End //
///////////////////////////////////////
pointOn = false;
pointEnded = true;
speedTimerEnabled = false;
countdownToStart = false;
ballMachineEnabled=false;
///////////////////////////////////////

trainingSuccess = true;
playerPowerSkill = 1;
saveGame();
audio.pitch = 1.1f;
	audio.volume = 0.9f;
	audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
Destroy(tapTheCourtText);
Destroy(levelUpText);
Destroy(trainingTipText);
Destroy(trainingTipTextB);

Destroy(swipeAtPinsText);
Destroy(curvedSwipeText);
Destroy(serveTrainingText);
Destroy(keepBallInText);

clearText();
if(languageIndex==0){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("Level Up!").ToString();
}
else if(languageIndex==1){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = (string.Empty).ToString();
	levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f*screenWidth), GUIcamera.transform.localPosition.y+(0.8f*screenWidth), 10), Quaternion.Euler(0,0,0));
    levelUpText.transform.localScale = new Vector3((0.45f*screenWidth/1000),(0.45f*screenWidth/1000),1);
}
else if(languageIndex==2){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = (string.Empty).ToString();
	levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f*screenWidth), GUIcamera.transform.localPosition.y+(0.8f*screenWidth), 10), Quaternion.Euler(0,0,0));
    levelUpText.transform.localScale = new Vector3((0.6f*screenWidth/1000),(0.6f*screenWidth/1000),1);
}
else if(languageIndex==3){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("Passez au niveau superieur!").ToString();
}
else if(languageIndex==4){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = (string.Empty).ToString();
	levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.01f*screenWidth), GUIcamera.transform.localPosition.y+(0.8f*screenWidth), 10), Quaternion.Euler(0,0,0));
    levelUpText.transform.localScale = new Vector3((0.65f*screenWidth/1000),(0.65f*screenWidth/1000),1);
}
else if(languageIndex==5){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("Sube de nivel!").ToString();
}
else if(languageIndex==6){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("Steig auf!").ToString();
}
speedTimerEnabled = false;
// First do their swing -->
playerLevelUp.layer = 2;
playerLevelUp.speed = 0.8f;
playerLevelUp.time = 0;
animationTarget.CrossFade("rallying_1",0.4f,PlayMode.StopSameLayer);
yield return new WaitForSeconds(1);
audio.pitch = 1.1f;
	audio.volume = 0.4f;
	audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
yield return new WaitForSeconds(2);
// When you return, go back to their Ranking...
trainingNoFunction();
}

#if BALL_MACHINE // a ball-machine routine that nothing can call; the built ballIntersect is the generator fo
// Ball Intersect...
 public virtual IEnumerator ballIntersect (){
float floatrandm1 = 0.0f;
int randm1 = 0;
		if(!pointEnded &&  true)	
		{	
		if(!(aiBallHitPosition.z == 0)){
			getBallLanding = false;
			getBallLandingPlayer = false;
			destroyBalls();
			int intrandm1;
			
			if(isSliceAI){
				floatrandm1 =  Random.Range(-2f,2.7f);
			}
			else{
				floatrandm1 =  Random.Range(-3.7f,3.0f);
			}
			speedTimerEnabled = false;
			speedTimer = 0;
			randomizeBallMachine();
			filterFirings+=1;
			filterFilings =  Mathf.Clamp(filterFirings,1,ballMachineFirings);
			clearText();
			animationTarget.CrossFade("serveIdle",0.2f,PlayMode.StopAll);
		    strokeStartPosition = playerRacquetTransform.position;
		    startDestroyBallTimer = false;
		    getBallLandingPlayer = false;
		    direction = new Vector3(0,0,0);
		    strokeDistance = new Vector3(0,0,0);
		    strokeVector = new Vector3(0,0,0);
		    mag = 0;
		    
		    aiMovementOverride = false;
			
			tossed = true;
			ballBounced = false;
			playerBallBounced = false;
			aiBallBounced = false;
			
			gravityForce = -(((floatrandm1/50.0f)+.1f));                  			
			
			if (isTestRally){
				debugOnScreen.guiText.text = (floatrandm1.ToString());
			}

			wasTopspinHit = false;
			/////////////////////////////
			/// serveNums are for prep///
			/////////////////////////////
			intrandm1 =  Random.Range(0,5);
			randm1 = intrandm1;
			serveNum = randm1;
			// This is the ball machine gun...!
			if(ballMachineNumber == 0){
				
	    		// This one fires heavy...
	    		florandm3 =  Random.Range(3.7f,4.2f);
	    		sliceSpeedAI = 0;
	    		topspinSpeedAI = 0;
	    		intrandm1 = batDirection;
				aiHaveStrategy = false;
	  	streakRunSonar(1);
	  	ballMachineTargetsPlayerIndex+=1;
	  	if(ballMachineTargetsPlayerIndex>filterFirings){
	  		randomizeBallMachine();
	  		filterFirings = 0;
	  		filterFirings+=1;
	  		filterFirings =  Mathf.Clamp(filterFirings,1,ballMachineFirings);
	  	}
	  	
			}
			else if(ballMachineNumber == 1){
				
	    		// Slice AI
	    		florandm3 =  Random.Range(3.3f,3.7f);
	    		sliceSpeedAI = 0.4f;
	    		topspinSpeedAI = 0;
	    		intrandm1 = batDirection;
				isSliceAI = true;
				isTopspinAI = false;
				randm1 =  Random.Range(0,3);
				if(randm1 == 0){ sliceSpeedBallMachine = 1.0f;}
				else if(randm1 == 1){ sliceSpeedBallMachine = .9f;}
				else if(randm1 == 2 ){ sliceSpeedBallMachine = .8f;}
	    	streakRunSonar(1);
	  	ballMachineTargetsPlayerIndex+=1;
	  	if(ballMachineTargetsPlayerIndex>filterFirings){
	  		randomizeBallMachine();
	  		filterFirings = 0;
	  		filterFirings+=1;
	  		filterFirings =  Mathf.Clamp(filterFirings,1,ballMachineFirings);
	  	}

			}
			else if(ballMachineNumber == 2){
				
	    		// Hit it flat
	    		florandm3 =  Random.Range(3.7f,4.0f);
	    		sliceSpeedAI = 0;
	    		topspinSpeedAI = 0;
	    		intrandm1 = batDirection;
				isSliceAI = false;
				isTopspinAI = false;
	    		streakRunSonar(1);
	  	ballMachineTargetsPlayerIndex+=1;
	  	if(ballMachineTargetsPlayerIndex>filterFirings){
	  		randomizeBallMachine();
	  		filterFirings = 0;
	  		filterFirings+=1;
	  		filterFirings =  Mathf.Clamp(filterFirings,1,ballMachineFirings);
	  	}

			}
			else if(ballMachineNumber == 3){
				
	    		// Hit it flat, heavy
	    		florandm3 =  Random.Range(3.7f,4.0f);
	    		sliceSpeedAI = 0;
	    		topspinSpeedAI = 0;
	    		intrandm1 =  Random.Range(88,90);
	    		intrandm1 = batDirection;
				isSliceAI = false;
				isTopspinAI = false;
	    		streakRunSonar(1);
	  	ballMachineTargetsPlayerIndex+=1;
	  	if(ballMachineTargetsPlayerIndex>filterFirings){
	  		randomizeBallMachine();
	  		filterFirings = 0;
	  		filterFirings+=1;
	  		filterFirings =  Mathf.Clamp(filterFirings,1,ballMachineFirings);
	  	}

			}
			// Hit the topspin!!
			else if(ballMachineNumber == 4){
	    		aiHaveStrategy = false;
				randm1 =  Random.Range(0,3);
	    		if(randm1 == 0){ florandm3 = 3.9f;}
				else if(randm1 == 1){ florandm3 = 3.1f;}
				else if(randm1 == 2 ){ florandm3 = 3.5f;}
				sliceSpeedAI = 0;
	    		topspinSpeedAI = 0.4f;
	    		intrandm1 = batDirection;
	    		wasTopspinHit = true;
	    		streakRunSonar(1);
	  	ballMachineTargetsPlayerIndex+=1;
	  	if(ballMachineTargetsPlayerIndex>filterFirings){
	  		randomizeBallMachine();
	  		filterFirings = 0;
	  		filterFirings+=1;
	  		filterFirings =  Mathf.Clamp(filterFirings,1,ballMachineFirings);
	  	}

			}
			
			gravForce = gravityForce;
			StartCoroutine(gravityLerp(gravityForce));
			
			ballMachinePrepPose.wrapMode = WrapMode.Once;
			getBallLanding = true;			
			
			if(isSliceAI){
				if(distanceFromNet >12){
					destroyBallTimerInt = 16;
					destroyBallTimer = 0;
				}
				else{
					destroyBallTimerInt = 15;
					destroyBallTimer = 0;
				}
				StartCoroutine(instanceBallMarker());
				getBallLandingPlayer = true;
				
			}
			else{
				destroyBallTimerInt = 15;
				destroyBallTimer = 0;
				StartCoroutine(instanceBallMarker());
			    getBallLandingPlayer = true;
			}
		}
		}
		yield break;
}
#endif

public virtual void  intializePlayerPower2Training (){

optionsSpriteHiRes.SetActiveRecursively(true);

trainingSuccess = false;

trainingOn = false;

pointEnded = false;
playerOverhead = false;
destroyBallTimer = 0;
startDestroyBallTimer = false;
forceDestroyBall = false;
serveCalledOut = false;
serveIn = false;
needServeCall = false;
playerLostPoint = false;

doubleCheckedStroke = false;
doubleCheckedStrokeAI = false;

aiDidntReach = false;
aiMovementOverride = false;
aiStretched = false;

playerDidntReach = false;
playerMovementOverride = false;
playerStretched = false;

aiHaveStrategy = false;

is2Fingers = false;
isSlice = false;
isLob = false;
isDropshot = false;

isSliceAI = false;
isTopspinAI = false;
isLobAI = false;
isDropshotAI = false;

playerPositionsIndex = 0;

windingUp = false;
netCord = false;     
netHit = false;
served = false;
animationTarget.CrossFade("serveIdle",0.2f,PlayMode.StopAll);

simpleAItransform.position = new Vector3(34,-200,8.6f);
AIcolliderTransform.position = new Vector3(34,-200,8.6f);
playerCharacterTransform.position = new Vector3(-34.6f,0.1f,0);
tapPlaneTransform.position = new Vector3(-34.6f,0.5f,0);
serveMode = false;

Vector3 randm1;
float randm2;

randm2 = 90;
randm1 = playerCharacterTransform.localEulerAngles;
randm1.y = randm2;
playerCharacterTransform.localEulerAngles = randm1;

randm2 = 270;
randm1 = simpleAItransform.localEulerAngles;
randm1.y = randm2;
simpleAItransform.localEulerAngles = randm1;

tossed = false;
aiReturning = false;
ballBounced = false;
playerBallBounced = false;
aiBallBounced = false;

playerRacquetTransform.localPosition = new Vector3(0.282f,-0.286f,0.141f);
playerRacquetTransform.localEulerAngles = new Vector3(2.72f,169.7f,99.5f);

aiDistanceFromBall = 1000;
playerDistanceFromBall = 1000;

 	aiMovementIndex = 0;
 	aiIdleAfterStroke();
 	playerMovementIndex = 0;
 	playerIdleAfterStroke();
if(aiRacquetPrepped){
	animationTargetAI.Stop();
}
aiRacquetPrepped = false;
aiWalk.layer = 0;
aiStrutWalk.layer = 0;
countQueues +=1;
aiRunPrep.speed = 0.885f;

resetAIstrokes();
resetPlayerStrokes();
aiStrokeComplete = false;
playerStrokeComplete = false;

playerBallLandingTransform.position = playerCharacterTransform.position+new Vector3(0,.5f,0);
playerCoarseMoveTarget = playerBallLandingTransform.position;
courtTapLocation = playerCharacterTransform.position;
ballLandingTransform.position = simpleAItransform.position+new Vector3(0,.5f,0);
aiCoarseMoveTarget = ballLandingTransform.position;

clearText();
numTargets = 0;

speedTimerEnabled = false;
speedTimer = 0;
countdown = 100;
countdownToStart = false;

// There is no launcher for the second level: the six pins and the countdown are set up here.
racquetPrepped = false;
playerStrokeComplete = true;
flatSwipeHiRes.SetActiveRecursively(true);

bowlingPin1.transform.position = new Vector3(24,0,4.5f);
bowlingPin1.transform.eulerAngles = new Vector3(0,0,0);
bowlingPin2.transform.position = bowlingPin1.transform.position+new Vector3(2.5f,0,-1.5f);
bowlingPin2.transform.eulerAngles = new Vector3(0,0,0);
bowlingPin3.transform.position = bowlingPin1.transform.position+new Vector3(2.5f,0,1.5f);
bowlingPin3.transform.eulerAngles = new Vector3(0,0,0);
bowlingPin4.transform.position = bowlingPin1.transform.position+new Vector3(5,0,-3);
bowlingPin4.transform.eulerAngles = new Vector3(0,0,0);
bowlingPin5.transform.position = bowlingPin1.transform.position+new Vector3(5,0,0);
bowlingPin5.transform.eulerAngles = new Vector3(0,0,0);
bowlingPin6.transform.position = bowlingPin1.transform.position+new Vector3(5,0,3);
bowlingPin6.transform.eulerAngles = new Vector3(0,0,0);

pin1down = false;
pin2down = false;
pin3down = false;
pin4down = false;
pin5down = false;
pin6down = false;

CancelInvoke("checkPins2");
ballMachineEnabled=false;
if(languageIndex==0){
messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,145/resolutionFactorHeight);
messageToUser2.guiText.text = ("Take a swipe at the pins!").ToString();
}
else if(languageIndex==1){
	messageToUser2.guiText.pixelOffset = new Vector2(87/resolutionFactorWidth,-148/resolutionFactorHeight);
	messageToUser2.guiText.text = (string.Empty).ToString();
	swipeAtPinsText = (GameObject)Instantiate(Resources.Load("swipeAtPinsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.11f*screenWidth), GUIcamera.transform.localPosition.y+(0.94f*screenWidth), 10), Quaternion.Euler(0,0,0));
    swipeAtPinsText.transform.localScale = new Vector3((0.45f*screenWidth/1000),(0.45f*screenWidth/1000),1);
}
else if(languageIndex==2){
	messageToUser2.guiText.pixelOffset = new Vector2(87/resolutionFactorWidth,-148/resolutionFactorHeight);
	messageToUser2.guiText.text = (string.Empty).ToString();
	swipeAtPinsText = (GameObject)Instantiate(Resources.Load("swipeAtPinsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.11f*screenWidth), GUIcamera.transform.localPosition.y+(0.94f*screenWidth), 10), Quaternion.Euler(0,0,0));
    swipeAtPinsText.transform.localScale = new Vector3((0.5f*screenWidth/1000),(0.5f*screenWidth/1000),1);
}
else if(languageIndex==3){
	messageToUser2.guiText.lineSpacing = 0.5f;
	messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,153/resolutionFactorHeight);
	messageToUser2.guiText.text = ("Frappez a toute volee "+"\n"+"en direction des quilles!").ToString();
}
else if(languageIndex==4){
	messageToUser2.guiText.pixelOffset = new Vector2(87/resolutionFactorWidth,-148/resolutionFactorHeight);
	messageToUser2.guiText.text = (string.Empty).ToString();
	swipeAtPinsText = (GameObject)Instantiate(Resources.Load("swipeAtPinsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-(screenAspectFactor*0.11f*screenWidth), GUIcamera.transform.localPosition.y+(0.925f*screenWidth), 10), Quaternion.Euler(0,0,0));
    swipeAtPinsText.transform.localScale = new Vector3((0.6f*screenWidth/1000),(0.6f*screenWidth/1000),1);
}
else if(languageIndex==5){
	messageToUser2.guiText.lineSpacing = 0.5f;
	messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,153/resolutionFactorHeight);
	messageToUser2.guiText.text = ("Ejecuta el golpe hacia "+"\n"+"los pines!").ToString();
}
else if(languageIndex==6){
	messageToUser2.guiText.lineSpacing = 0.5f;
	messageToUser2.guiText.pixelOffset = new Vector2(-10/resolutionFactorWidth,153/resolutionFactorHeight);
	messageToUser2.guiText.text = ("Wische in Richtung der Pins!").ToString();
}
messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
messageToUser.guiText.text = ("Ready!").ToString();

isPower2Training = true;
isPowerTraining = false;
countdownToStart = true;
countdownTimer = 0;
countdownTime = 4;

gameOver = false;
}

public virtual void  fireBallMachine2 (){
int intrandm2 = 0;
// Winding
float floatrandm1 = 54.0f;
		if(!gameOver)
			{  
				intrandm2 =  Random.Range(-20,20);
				aiBallHitPosition = ballMachine.transform.position;
				getBallLandingPlayer = true;
				getBallLanding = true;
				AIpower = 3;
				ballLandingPlayerCount = 0;
				ballLandingCount = 0;
				isPlayerTurn = true;
				
				// Destroy all balls anywhere near the machine...
				destroyBalls();
				StartCoroutine(destroyBallMarker());
				instanceBall();
				
				wasTopspinHit = false;
				
				if(!waitForBall){
					audio.pitch = 1;

					audio.volume = 0.7f;
					audio.PlayOneShot((AudioClip)Resources.Load("plunger"));
					clocksSinceHit = 0;
					gravityStartClockCount = (int)floatrandm1;
					gravityStopClockCount = gravityStartClockCount+24;
					gravityForce = 2.4f;
					tennisBall1.rigidbody.isKinematic = false;
					tennisBall1.rigidbody.velocity = new Vector3(0,0,0);
					// the second level feeds faster balls, spread over both sides of the player
					if(trainingIndex == 12){
						tennisBall1.rigidbody.AddForce(-300-(Random.value*40),50,-20+(Random.value*70));
					}
					else if(trainingIndex == 32){
						tennisBall1.rigidbody.AddForce(-300-(Random.value*40),50,intrandm2);
					}
 				}
				else if (!isTestRally){
					debugOnScreen.guiText.text = ("wait for ball").ToString();	
				}
				ballBounced = false;
				playerBallBounced = false;
				aiBallBounced = false;
				
				ballMachineTimer = 0;
				
				assistedRun = false;
			    StartCoroutine(instanceBallMarker());
	}
  }

public virtual void  power2TrainingFailure (){
gameOver = true;

CancelInvoke("checkPins2");
///////////////////
// Training Text //
///////////////////
Destroy(tapTheCourtText);

Destroy(levelUpText);
Destroy(trainingTipText);
Destroy(trainingTipTextB);

Destroy(swipeAtPinsText);
Destroy(curvedSwipeText);
Destroy(serveTrainingText);
Destroy(keepBallInText);

clearText();
// Put up a try Again! Message...
if(languageIndex==0){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSprite"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==1){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("").ToString();
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==2){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("").ToString();
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteKorean"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==3){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteFrench"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==4){
	messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,100/resolutionFactorHeight);
	messageToUser.guiText.text = ("").ToString();
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteChinese"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==5){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteSpanish"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
else if(languageIndex==6){
	tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteGerman"),new Vector3(0,150,70), Quaternion.Euler(0,0,0));
}
if(languageIndex >= 0 && languageIndex <= 6){
tryAgainSprite.transform.localScale = new Vector3((1.1f*screenWidth/1000),(1.1f*screenWidth/1000),1);
tryAgainSprite.transform.localPosition= new Vector3(screenAspectFactor*(0.001f)*screenWidth,(GUIcamera.transform.localPosition.y+(0.35f*screenWidth)),5);
}
speedTimerEnabled = false;

trainingOn = false;
trainingNoButtonHiRes.SetActiveRecursively(true);
trainingYesButtonHiRes.SetActiveRecursively(true);
optionsSpriteHiRes.SetActiveRecursively(false);
trainingFailedButtonLanguages();
}
public virtual void  getNextTournament (){
if(isTournamentGoingIndex == 0){
	if(playerRanking >= 300){
		if(lastTournamentIndex == 1){
			tournamentIndex = 2;
		}
		else{
			tournamentIndex = 1;
		}
	}
	else if(playerRanking >= 50){
		if(lastTournamentIndex == 11){
			tournamentIndex = 12;
		}
		else{
			tournamentIndex = 11;
		}
	}
	else{
		if(lastTournamentIndex == 21){
			tournamentIndex = 22;
		}
		else if(lastTournamentIndex == 22){
			tournamentIndex = 23;
		}
		else if(lastTournamentIndex == 23){
			tournamentIndex = 24;
		}
		else{
			tournamentIndex = 21;
		}
	}
}
if(tournamentIndex == 1){
	tournamentNameText = "US Futures 1";
}
else if(tournamentIndex == 2){
	tournamentNameText = "US Futures 2";
}
else if(tournamentIndex == 11){
	tournamentNameText = "Canada Challenger";
}
else if(tournamentIndex == 12){
	tournamentNameText = "Japan Challenger";
}
else if(tournamentIndex == 21){
	tournamentNameText = "Australian Championship";
}
else if(tournamentIndex == 22){
	tournamentNameText = "French Championship";
}
else if(tournamentIndex == 23){
	tournamentNameText = "UK Championship";
}
else if(tournamentIndex == 24){
	tournamentNameText = "US Championship";
}
}
}
