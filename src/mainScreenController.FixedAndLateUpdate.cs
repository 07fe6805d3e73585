/*
 * Runs the tennis ball's per-step physics and the per-frame view for the match screen. FixedUpdate
 * casts rays along the ball's velocity to catch net cords, net faults, bounces, ceiling hits and
 * player overheads. It also adds extra gravity over a window of physics steps and records ball
 * positions for line challenges. LateUpdate runs after animation: it aims the player's head, keeps
 * both characters upright and moves the camera in bands. During a challenge it flies the camera to
 * the ball or skid mark and settles the challenge once it gets close. Both methods share score,
 * serve and point state through the class's fields.
 */
using UnityEngine;
using System;

public partial class mainScreenController : MonoBehaviour{
public virtual void FixedUpdate(){
if(pointOn && tennisBall1Active && !netHit){
// The look-ahead ray is 1.5% of the ball's speed, so at 20 units/s it only reaches 0.3 units
// ahead, which catches the net just before contact.
if(Physics.Raycast(tennisBall1Transform.position, tennisBall1.rigidbody.velocity, out ballNetHitInfo, tennisBall1.rigidbody.velocity.magnitude * 0.015f, layerMaskBall.value)){
// If the AI serve animation is still playing when the ball nears the net, the serve state is
// cleared and the racquet pose is reset so the AI can move again.
if(this.animationTargetAI.IsPlaying("serve")){
this.animationTargetAI.Stop("serve");
serveMode = false;
serveSwipe = false;
AIserved = false;
aiRacquetTransform.localEulerAngles = new Vector3(25, 171.4f, 86.44f);
newAImovementIndex = true;
aiMovementIndex = 0;
}
// A hit point with y in (2.3, 2.45] is a net cord. Lower is a net hit. Above 2.45 neither branch
// runs and the ball passes on.
if(!(ballNetHitInfo.point.y <= 2.3f) && !(ballNetHitInfo.point.y > 2.45f)){
netCordAudio();
// The x speed is scaled by a random factor in [-0.1, 0.8), so the ball may slow down, stop or even
// bounce back off the cord.
var NetTouch = (tennisBall1.rigidbody.velocity.x * UnityEngine.Random.Range(-0.1f, 0.8f));
tennisBall1.rigidbody.velocity = new Vector3(NetTouch, tennisBall1.rigidbody.velocity.y, tennisBall1.rigidbody.velocity.z);
if(tennisBall1.rigidbody.velocity.x > -0.5f && tennisBall1.rigidbody.velocity.x <= 0) tennisBall1.rigidbody.velocity = new Vector3( -(0.5f), tennisBall1.rigidbody.velocity.y, tennisBall1.rigidbody.velocity.z);
else if(tennisBall1.rigidbody.velocity.x < 0.5f && tennisBall1.rigidbody.velocity.x >= 0) tennisBall1.rigidbody.velocity = new Vector3( 0.5f, tennisBall1.rigidbody.velocity.y, tennisBall1.rigidbody.velocity.z);
// The integer Random.Range excludes its upper bound, so the new vertical speed is a whole number
// from -1 to 9.
tennisBall1.rigidbody.velocity = new Vector3(tennisBall1.rigidbody.velocity.x, UnityEngine.Random.Range(-1,10), tennisBall1.rigidbody.velocity.z);
// Sideways speed shrinks with the reduced x speed. At x = 14 the z speed is multiplied by 0.2.
tennisBall1.rigidbody.velocity = new Vector3(tennisBall1.rigidbody.velocity.x, tennisBall1.rigidbody.velocity.y, (Mathf.Abs(tennisBall1.rigidbody.velocity.x) /70) * tennisBall1.rigidbody.velocity.z);
// gravityForce is a field, so this scaling also weakens the extra gravity applied later in this
// method. At x = 5 it becomes a tenth.
gravityForce = gravityForce * (Mathf.Abs(tennisBall1.rigidbody.velocity.x) / 50);  
if(!isDeploying)debugOnScreen2.guiText.text = "net cord".ToString();  
netCord = true;
// A cord on the player's stroke in run mode 0 finishes that stroke, then starts the ball marker
// and intersect coroutines.
if(runModeIndex == 0 && isPlayerTurn){
racquetPrepped = false;
playerHitForehand = false;
playerCompleteStroke();
playerStrokeComplete = true;
StartCoroutine(instanceBallMarker());
StartCoroutine(ballIntersect());
}
if(aiRacquetPrepped){
aiRacquetPrepped = false;
aiHitFollowThrough();
}
if(needServeCall){
if(playerPositionsIndex == 2 || playerPositionsIndex == 3)playerIdleAnimation = true;
}
}
else if(!(ballNetHitInfo.point.y > 2.3f)){
// A plain net hit in a rally: if it isn't the player's turn, the AI scores, otherwise the player
// does. The ball is then pushed away from the net at 2.5 units/s in x.
if(!netCord && !needServeCall){
if(!isPlayerTurn){
aiScore++;
tennisBall1.rigidbody.velocity = new Vector3(-2.5f, 0, 0);
playerLostPoint = true;
} 
else{
playerScore++;
tennisBall1.rigidbody.velocity = new Vector3(2.5f, 0, 0);
}
// Setting netHit stops the whole net block from running again on later steps.
netHit = true;
// In training, pointOver is started only for indices 41 and 42.
if(!trainingOn || trainingIndex == 41 || trainingIndex == 42) StartCoroutine(pointOver());
}
else if(!netCord && needServeCall){
// serveIndex 1 is the first serve. Netting it moves to the second serve without a score change.
// Positions 2 and 3 also idle the player.
if(serveIndex == 1){
if(playerPositionsIndex == 0){
aiIdleAnimation = true;
serveIndex = 2;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString();
StartCoroutine(pointOver());
}
else if(playerPositionsIndex == 1){
aiIdleAnimation = true;
serveIndex = 2;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString();
StartCoroutine(pointOver());
}
else if(playerPositionsIndex == 2){
aiIdleAnimation = true;
playerIdleAnimation = true;
serveIndex = 2;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString();
StartCoroutine(pointOver());
}
else if(playerPositionsIndex == 3){
aiIdleAnimation = true;
playerIdleAnimation = true;
serveIndex = 2;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString(); 
StartCoroutine(pointOver());
}
}
else if(serveIndex == 2){
// Netting the second serve awards a point. At positions 0 and 1 it goes to the AI, at positions 2
// and 3 to the player. The next point starts again on serveIndex 1.
if(playerPositionsIndex == 0){
aiScore ++;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString();
playerLostPoint = true;
serveIndex = 1;
StartCoroutine(pointOver());
}
else if(playerPositionsIndex == 1){
aiScore ++;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString();
playerLostPoint = true;
serveIndex = 1;
StartCoroutine(pointOver());
}
else if(playerPositionsIndex == 2){
aiIdleAnimation = true;
playerIdleAnimation = true;
playerScore ++;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString();
playerLostPoint = false;
serveIndex = 1;
StartCoroutine(pointOver());
}
else if(playerPositionsIndex == 3){
aiIdleAnimation = true;
playerIdleAnimation = true;
playerScore ++;
if(!isDeploying)debugOnScreen.guiText.text = "hit net".ToString();
playerLostPoint = false;
serveIndex = 1;
StartCoroutine(pointOver());
}
}
netHit = true;
}
}
}
// A falling ball is probed along its velocity tilted 5 units downward, over a length of speed + 1.
if(tennisBall1.rigidbody.velocity.y < 0){
if(Physics.Raycast(tennisBall1Transform.position, tennisBall1.rigidbody.velocity - new Vector3(0, 5, 0), out ballCourtHitInfo, (tennisBall1.rigidbody.velocity.magnitude + 1), layerMaskBallCourt.value)){
// A hit below y = 1 counts as a coming bounce. The landing marker is placed at y 0.5, and only
// while the ball has not yet bounced.
if(!(ballCourtHitInfo.point.y >= 1)){
ballWillBounce = true;
if(!ballBounced) preciseBallLandingTransform.position = new Vector3(ballCourtHitInfo.point.x, 0.5f, ballCourtHitInfo.point.z);
}
}
}
else{ 
if(Physics.Raycast(tennisBall1Transform.position, tennisBall1.rigidbody.velocity, out ballCourtHitInfo, (tennisBall1.rigidbody.velocity.magnitude * 10), layerMaskBallCourt.value)){
// A rising ball's ray is ten times its speed. Only hits above y = 10 move the ceiling marker.
if(!(ballCourtHitInfo.point.y <= 10)) ceilingHitTransform.position = ballCourtHitInfo.point;
}
}
if(tennisBall1Active && racquetPrepped){
if(Physics.Raycast(tennisBall1Transform.position, tennisBall1.rigidbody.velocity, out ballPlayerHitInfo, (tennisBall1.rigidbody.velocity.magnitude * 10), layerMaskBallPlayer.value)){ 
// An overhead needs all of these: an AI lob, the player beyond x = -13, the ray's hit point and
// the ball both above 6.8, a z gap under 2.5, and the ball coming at faster than 10 units/s in -x.
if(isLobAI || isDefensiveLobAI){
if(!(playerCharacterTransform.position.x <= -13)){
if(!(ballPlayerHitInfo.point.y <= 6.8f)){
if(!(Mathf.Abs(ballPlayerHitInfo.point.z - playerCharacterTransform.position.z) >= 2.5f)){
if(!(tennisBall1.rigidbody.velocity.x >= -10)){
if(!(tennisBall1Transform.position.y <= 6.8f)){
playerOverhead = true;
playerRacquetTransform.localPosition = new Vector3(-0.226f, -0.414f, 0.13f);
}}}}}}
}
}
}
// Outside a point, a ball reaching the net layer is stopped dead.
if(!pointOn && tennisBall1Active){
if(Physics.Raycast(tennisBall1Transform.position, tennisBall1.rigidbody.velocity, out ballNetHitInfo, tennisBall1.rigidbody.velocity.magnitude * 0.015f, layerMaskBall.value)){
tennisBall1.rigidbody.velocity = new Vector3(0,0,0);
}
}
if(captureChallengeData && tennisBall1Active && levelLaunched){
// Before writing, the counter wraps to 0, so challengeData keeps the latest challengeArraySize
// positions as a ring.
if(challengeDataCounter >= challengeArraySize)challengeDataCounter = 0;
challengeData[challengeDataCounter] = tennisBall1Transform.position;
challengeDataCounter = challengeDataCounter + 1;
}
if(captureAfterBounceData && levelLaunched && tennisBall1Active){
// After a bounce the same counter fills challengeData2 once. When full, capture stops and the
// counter is reset for the next use.
if(challengeDataCounter < challengeArraySize){
challengeData2[challengeDataCounter] = tennisBall1Transform.position;
challengeDataCounter = challengeDataCounter + 1;
} else { captureAfterBounceData = false; challengeDataCounter = 0; }
}
if(tennisBall1Active){
// clocksSinceHit counts physics steps. Extra gravity applies only strictly between
// gravityStartClockCount and gravityStopClockCount.
clocksSinceHit = clocksSinceHit + 1;
if(!ballBounced && clocksSinceHit > gravityStartClockCount && clocksSinceHit < gravityStopClockCount){
// For drop shots, a horizontal brake of 0.9 × gravityForce is added before the bounce and 0.45 ×
// after it. It is negative in x for the player's drop shot and positive for the AI's.
if(isDropshot) tennisBall1.rigidbody.AddForce(-gravityForce * 0.9f, -gravityForce, 0);
else if(isDropshotAI) tennisBall1.rigidbody.AddForce(gravityForce * 0.9f, -gravityForce, 0);
else tennisBall1.rigidbody.AddForce(0, -gravityForce, 0);
}
else if(ballBounced && clocksSinceHit > gravityStartClockCount && clocksSinceHit < gravityStopClockCount){
if(isDropshot) tennisBall1.rigidbody.AddForce(-gravityForce * 0.45f, -gravityForce, 0);
else if(isDropshotAI) tennisBall1.rigidbody.AddForce(gravityForce * 0.45f, -gravityForce, 0);
else tennisBall1.rigidbody.AddForce(0, -gravityForce * 0.95f, 0);
}
if(!isLob && !isDropshot && !isLobAI && !isDropshotAI && !serveMode && !netCord){
if(playerBallBounced || aiBallBounced || ((trainingOn) && (serveTrainingBounced))){
// After a bounce on ordinary shots, a ball above y = 3 gets extra downward force in proportion to
// its height. At y = 6 that is -4.2.
if(!(tennisBall1Transform.position.y <= 3)) tennisBall1.rigidbody.AddForce(0,-2.1f * (tennisBall1Transform.position.y / 3),0);
}}
}
// In test modes hits are started automatically. Clearing the allow flag limits each side to one
// hit coroutine until the flag is set again.
if(isTestAI || isTestRally || isTestAIvsAI){
if(!isPlayerTurn && !serveMode && aiHitAllowed){
StartCoroutine(aiHitBall());
aiHitAllowed = false;
}
if(isPlayerTurn && !serveMode && hitAllowed){
StartCoroutine(hitBall());
hitAllowed = false;
}
}
}
public virtual void LateUpdate(){
if(levelLaunched && tennisBall1Active && pointOn){
if(!(tennisBall1Transform.position.x <= playerCharacterTransform.position.x + 10)){
// The head turns to the ball only when the ball is more than 10 units past the player in x and the
// player's yaw is above 300 or below 220.
if((playerCharacterTransform.localEulerAngles.y > 300) || !(playerCharacterTransform.localEulerAngles.y >= 220)){
if(!pointEnded && !playerStretched && !isTestHits)playerHeadTransform.LookAt(tennisBall1Transform);
}}
}
if(levelLaunched && !isTestHits){
// Pitch and roll of both characters are forced to zero each frame after animation, so only yaw
// survives.
if(simpleAItransform.localEulerAngles.x != 0) simpleAItransform.localEulerAngles = new Vector3(0, simpleAItransform.localEulerAngles.y, simpleAItransform.localEulerAngles.z );
if(simpleAItransform.localEulerAngles.z != 0) simpleAItransform.localEulerAngles = new Vector3(simpleAItransform.localEulerAngles.x, simpleAItransform.localEulerAngles.y, 0);
if(playerCharacterTransform.localEulerAngles.x != 0) playerCharacterTransform.localEulerAngles = new Vector3(0, playerCharacterTransform.localEulerAngles.y, playerCharacterTransform.localEulerAngles.z );
if(playerCharacterTransform.localEulerAngles.z != 0) playerCharacterTransform.localEulerAngles = new Vector3(playerCharacterTransform.localEulerAngles.x, playerCharacterTransform.localEulerAngles.y, 0);
if(aiStretched || aiMovementOverride || aiDidntReach){
// A stretched, overridden or late AI is turned to yaw 270 and the player to 90, facing each other
// along x.
if(!pointEnded) simpleAItransform.localEulerAngles = new Vector3(simpleAItransform.localEulerAngles.x, 90+180, simpleAItransform.localEulerAngles.z);
}
if(playerStretched || playerMovementOverride || playerDidntReach){
playerCharacterTransform.localEulerAngles = new Vector3(playerCharacterTransform.localEulerAngles.x, 90, playerCharacterTransform.localEulerAngles.z);
}
}
if(tennisBall1Active || resettingCamera || trainingIndex == 1 || trainingIndex == 2 || trainingIndex == 11 || trainingIndex == 12 || trainingIndex == 21 || trainingIndex == 22 || trainingIndex == 31 || trainingIndex == 32 || trainingIndex == 41 || trainingIndex == 42 ) {
if(!challengeRequestInvoked && !coolCameraAngle && !isTestHits && levelLaunched && !pauseSelected && !cameraTargetSkid){ 
// targetX simplifies to the player's x plus the offset. targetZ lies 90% of the way from the
// camera's z to the player's z.
targetX = ((((playerCharacterTransform.position.x + mainCameraOffset.x) - mainCameraTransform.position.x) * 1) + mainCameraTransform.position.x);
targetZ = ((playerCharacterTransform.position.z - mainCameraTransform.position.z) * 0.9f) + mainCameraTransform.position.z;
if(!gamePaused){
if(trainingIndex != 1 && trainingIndex != 2){
// Camera x bands by player x: below -33 it uses targetX; above -18 it uses targetX-15; (-23,-18]
// uses -11; (-28,-23] uses -8; [-33,-28] uses -5. For example, x = -20 gives targetX-11.
if(!(playerCharacterTransform.position.x >= -33)){
mainCameraTransform.position = new Vector3(Mathf.SmoothDamp(mainCameraTransform.position.x, targetX, ref velocity2.x, smoothTimeCam ), mainCameraTransform.position.y, mainCameraTransform.position.z);
}
else if(!(playerCharacterTransform.position.x <= -18)){
mainCameraTransform.position = new Vector3(Mathf.SmoothDamp(mainCameraTransform.position.x, targetX-15, ref velocity2.x, smoothTimeCam ), mainCameraTransform.position.y, mainCameraTransform.position.z);
}
else if(!(playerCharacterTransform.position.x <= -23)){
mainCameraTransform.position = new Vector3(Mathf.SmoothDamp(mainCameraTransform.position.x, targetX-11, ref velocity2.x, smoothTimeCam ), mainCameraTransform.position.y, mainCameraTransform.position.z);
}
else if(!(playerCharacterTransform.position.x <= -28)){
mainCameraTransform.position = new Vector3(Mathf.SmoothDamp(mainCameraTransform.position.x, targetX-8, ref velocity2.x, smoothTimeCam ), mainCameraTransform.position.y, mainCameraTransform.position.z);
}
else{
mainCameraTransform.position = new Vector3(Mathf.SmoothDamp(mainCameraTransform.position.x, targetX-5, ref velocity2.x, smoothTimeCam ), mainCameraTransform.position.y, mainCameraTransform.position.z);
}}
else if(!(playerCharacterTransform.position.x >= -33)){
mainCameraTransform.position = new Vector3(Mathf.SmoothDamp(mainCameraTransform.position.x, targetX, ref velocity2.x, smoothTimeCam ), mainCameraTransform.position.y, mainCameraTransform.position.z);
}
// Camera z is smoothed on every unpaused frame that reaches this point, whatever the x band.
mainCameraTransform.position = new Vector3(mainCameraTransform.position.x, mainCameraTransform.position.y, Mathf.SmoothDamp(mainCameraTransform.position.z, targetZ, ref velocity2.z, smoothTimeCam ));
}
}
}
// The camera chases the challenge ball, then the skid mark. Lerping by deltaTime covers about that
// fraction of the remaining gap each frame.
if(cameraChallengeFollow && !cameraTargetSkid){
mainCameraTransform.LookAt(challengeBall.transform);
mainCameraTransform.position = Vector3.Lerp (mainCameraTransform.position, challengeBall.transform.position + challengeCameraOffset, Time.deltaTime * 1f);
}
else if(cameraChallengeFollow && cameraTargetSkid){
mainCameraTransform.LookAt(skidMark.transform);
mainCameraTransform.position = Vector3.Lerp (mainCameraTransform.position, skidMark.transform.position + new Vector3(0,3,0), Time.deltaTime * 1f);
// The result is settled once the camera is within 4 units of the mark. challengeOver then keeps it
// from being settled again.
if(!(Vector3.Distance(mainCameraTransform.position, skidMark.transform.position) >= 4) && !challengeOver){
// When challengingPlayerShot is set, a ball that is in wins the challenge and an out ball loses
// it. The opposite holds when it is not set. A lost challenge costs one of playerChallenges.
if(shotIn){
ballIsInHiRes.SetActiveRecursively(true);
if(!serveChallenge){ 
if(challengingPlayerShot){
clearText(); debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight); debugOnScreen.guiText.text = "Player wins challenge.".ToString();
// If both point scores are zero, the point has already rolled into a new game. The saved scores
// and serve are restored, and the player gets one point.
if(aiScore == 0 && playerScore == 0){ 
playerPositionsIndex = playerPositionsIndexLast;
playerScore = playerScoreLast + 1; aiScore = aiScoreLast;
playerGameScore = playerGameScoreLast; aiGameScore = aiGameScoreLast;
playerSetScore = playerSetScoreLast; aiSetScore = aiSetScoreLast;
isPlayerServe = isPlayerServeLast;
resetPoint = true;
}
else{ if(aiScore > 0) aiScore --; playerScore ++; }
resetPoint = true;
}
else{
playerChallenges --;
clearText(); debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight); debugOnScreen.guiText.text = "Player loses challenge.".ToString();
}
}
else if(serveChallenge){
clearText(); debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight); debugOnScreen.guiText.text = "Player wins challenge.".ToString();
StartCoroutine(applause());
serveIn = true;
// A serve shown to be in gives back the serve: a second serve returns to the first. On a first
// serve, the saved scores are restored without an extra point and the point is set up again.
if(serveIndex == 2){
serveIndex = 1;
} else if(serveIndex == 1){ 
playerPositionsIndex = playerPositionsIndexLast;
playerScore = playerScoreLast; aiScore = aiScoreLast;
playerGameScore = playerGameScoreLast; aiGameScore = aiGameScoreLast;
playerSetScore = playerSetScoreLast; aiSetScore = aiSetScoreLast;
isPlayerServe = isPlayerServeLast; 
resetPoint = true; updateScore(); displayScore();
StartCoroutine(setupPoint());
serveIndex = 2;
}
StartCoroutine(pointOver());
}
}
else{
ballIsOutHiRes.SetActiveRecursively(true);
if(!serveChallenge){
if(challengingPlayerShot){
playerChallenges --;
clearText(); debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight); debugOnScreen.guiText.text = "Player loses challenge.".ToString();
}
else{
clearText(); debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight); debugOnScreen.guiText.text = "Player wins challenge.".ToString();
if(aiScore == 0 && playerScore == 0){
playerPositionsIndex = playerPositionsIndexLast;
playerScore = playerScoreLast + 1; aiScore = aiScoreLast;
playerGameScore = playerGameScoreLast; aiGameScore = aiGameScoreLast;
playerSetScore = playerSetScoreLast; aiSetScore = aiSetScoreLast;
isPlayerServe = isPlayerServeLast;
resetPoint = true;
updateScore(); displayScore();
StartCoroutine(setupPoint());
}
else{
if(aiScore > 0) aiScore --; playerScore ++;
resetPoint = true;
}
}
}
else if(serveChallenge){
playerChallenges --;
clearText(); debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight); debugOnScreen.guiText.text = "Player loses challenge.".ToString();
StartCoroutine(pointOver()); 
}
}
// Clearing the request and marking the challenge over lets normal camera following resume and
// leaves the result showing.
challengeRequestInvoked = false;
challengeOver = true;
challengeResultLanguage(); 
}
}
}
}
