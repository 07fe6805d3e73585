/*
 * Runs the tutorial's mini-game steps as coroutines that share the controller's game-state flags,
 * skill values and on-screen text objects. The two success routines follow the same path: stop
 * play, raise one skill to 2 and save, remove the tutorial text objects, show a localized "level
 * up" message, play the level-up animation and two sounds, then call trainingNoFunction after
 * three seconds. playMiniGame2 sets up the 21-hit rally: it starts the AI, shows a localized
 * instruction, waits three seconds and then turns on the countdown and the second
 * accuracy-training mode. Each must be run with StartCoroutine, or its waits and the calls after
 * them never happen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class mainScreenController : MonoBehaviour
{

 /// <summary>
 /// Ends the spin-coaching step in success. Play is stopped first (gameOver set, point closed,
 /// timers, countdown and ball machine off) so nothing else can score or serve during the
 /// celebration. The skill is raised and saved before any wait, so it is already stored during the
 /// three seconds that pass before trainingNoFunction.
 /// </summary>
 IEnumerator tutorialPaddleCoachingMiniGame2()
 {
  optionsSpriteHiRes.SetActiveRecursively(false);
  gameOver = true;
  serveTarget1.SetActiveRecursively(false);
  serveTarget2.SetActiveRecursively(false);
  pointOn = false;
  pointEnded = true;
  speedTimerEnabled = false;
  countdownToStart = false;
  ballMachineEnabled = false;
  trainingSuccess = true;
  // Assigns 2 directly rather than adding to the old value, so running this again leaves the skill
  // at 2.
  playerSpinSkill = 2;
  saveGame();
        audio.pitch = 1.1f;
	audio.volume = 0.9f;
	audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
  // Every tutorial text object is destroyed before the language branch below can create a new
  // levelUpText, so an earlier copy is not left on screen under the new one.
  Destroy (tapTheCourtText);
  Destroy (levelUpText);
  Destroy (trainingTipText);
  Destroy (trainingTipTextB);
  Destroy (swipeAtPinsText);
  Destroy (curvedSwipeText);
  Destroy (serveTrainingText);
  Destroy (keepBallInText);
        clearText();
        // Languages 0, 3, 5 and 6 write the message as GUIText. Languages 1, 2 and 4 clear that
        // text and load a prefab for the message. With any other languageIndex, no branch matches
        // and no level-up message is set here.
        if (languageIndex == 0)
        {
        // The x offset is always 0. The y offset of 100 is divided by resolutionFactorHeight, so a
        // factor of 2 gives 50 pixels.
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Level Up!".ToString();
        }
        else if (languageIndex == 1)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = string.Empty.ToString();
        levelUpText = Instantiate (Resources.Load("levelUpTextJapanese")) as GameObject;
        // The prefab is placed relative to the GUI camera and scaled from screenWidth. With
        // screenWidth 1000 it sits 800 units above the camera, and its scale below is 0.45. At
        // screenWidth 2000 these become 1600 and 0.9.
        levelUpText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.8f*screenWidth,10);
        levelUpText.transform.eulerAngles = new Vector3 (0,0,0);
        levelUpText.transform.localScale = new Vector3(0.45f*screenWidth/1000,0.45f*screenWidth/1000,1);
        }
        else if (languageIndex == 2)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = string.Empty.ToString();
        levelUpText = Instantiate (Resources.Load("levelUpTextKorean")) as GameObject;
        levelUpText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.8f*screenWidth,10);
        levelUpText.transform.eulerAngles = new Vector3 (0,0,0);
        // Korean uses 0.6 instead of the Japanese 0.45. Position and the rest of the setup are the
        // same.
        levelUpText.transform.localScale = new Vector3(0.6f*screenWidth/1000,0.6f*screenWidth/1000,1);
        }
        else if (languageIndex == 3)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
        }
        else if (languageIndex == 4)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = string.Empty.ToString();
        levelUpText = Instantiate (Resources.Load("levelUpTextChinese")) as GameObject;
        levelUpText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.8f*screenWidth,10);
        levelUpText.transform.eulerAngles = new Vector3 (0,0,0);
        // Chinese uses a larger scale, 0.65. The position matches the other prefab languages.
        levelUpText.transform.localScale = new Vector3(0.65f*screenWidth/1000,0.65f*screenWidth/1000,1);
        }
        else if (languageIndex == 5)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Sube de nivel!".ToString();
        }
        else if (languageIndex == 6)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Steig auf!".ToString();
        }
  speedTimerEnabled = false;
  // Resets the level-up animation state to layer 2, 0.8 speed and the start of its clip. The
  // crossfade then blends the character into "rallying_1" over 0.4 seconds, stopping other
  // animations on that layer.
  playerLevelUp.layer = 2;
  playerLevelUp.speed = 0.8f;
  playerLevelUp.time = 0; 
  animationTarget.CrossFade ("rallying_1",0.4f,PlayMode.StopSameLayer);
  // The second sound plays one second later and at lower volume than the success jingle, so the
  // two do not start together.
  yield return new WaitForSeconds(1);
        audio.pitch = 1.1f;
	audio.volume = 0.4f;
	audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
  yield return new WaitForSeconds(2);
  // Runs only after the whole three-second sequence. A change to the waits changes how long the
  // level-up screen stays up.
  trainingNoFunction();
 }

 /// <summary>
 /// Starts the 21-hit rally. The AI coroutine is started before the instruction and the
 /// three-second wait. Play itself only starts after that wait, when gameOver is cleared.
 /// </summary>
 IEnumerator playMiniGame2()
 {
  StartCoroutine(aiStrategy());
  // Puts the player's racquet state in a finished-stroke, unprepared state so the rally does not
  // begin mid-swing.
  racquetPrepped = false;
  playerStrokeComplete = true;
        if (languageIndex == 0)
        {
        messageToUser2.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 145/resolutionFactorHeight);
        messageToUser2.guiText.text = "Keep the ball in play for 21 hits.".ToString();
        }
        else if (languageIndex == 1)
        {
        // The prefab languages move the GUIText offset left by 25 and down to 130. The text is
        // empty, so only the prefab shows.
        messageToUser2.guiText.pixelOffset = new Vector2 (-25/resolutionFactorWidth, 130/resolutionFactorHeight);
        messageToUser2.guiText.text = string.Empty.ToString();
        keepBallInText = Instantiate (Resources.Load("keepBallIn2TextJapanese")) as GameObject;
        // Placed 0.94 × screenWidth above the GUI camera and shifted left by 0.11 × screenWidth ×
        // screenAspectFactor. With screenWidth 1000 and aspect factor 1, that is 940 up and 110
        // left.
        keepBallInText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.11f*screenWidth, GUIcamera.transform.localPosition.y+0.94f*screenWidth,10);
        keepBallInText.transform.eulerAngles = new Vector3(0,0,0);
        keepBallInText.transform.localScale = new Vector3(0.45f*screenWidth/1000,0.45f*screenWidth/1000,1);
        }
        else if (languageIndex == 2)
        {
        messageToUser2.guiText.pixelOffset = new Vector2 (-25/resolutionFactorWidth, 130/resolutionFactorHeight);
        messageToUser2.guiText.text = string.Empty.ToString();
        keepBallInText = Instantiate (Resources.Load("keepBallIn2TextKorean")) as GameObject;
        keepBallInText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.11f*screenWidth, GUIcamera.transform.localPosition.y+0.94f*screenWidth,10);
        keepBallInText.transform.eulerAngles = new Vector3(0,0,0);
        keepBallInText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
        }
        else if (languageIndex == 3)
        {
        // The French, Spanish and German strings break onto two lines with "\n". Line spacing 0.5
        // and a higher offset of 152 keep both lines in the space the one-line English text uses.
        messageToUser2.guiText.lineSpacing = 0.5f;
        messageToUser2.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 152/resolutionFactorHeight);
        messageToUser2.guiText.text = "Maintenez la balle en jeu \npendant 21 frappes.".ToString();
        }
        else if (languageIndex == 4)
        {
        messageToUser2.guiText.pixelOffset = new Vector2 (-25/resolutionFactorWidth, 130/resolutionFactorHeight);
        messageToUser2.guiText.text = string.Empty.ToString();
        keepBallInText = Instantiate (Resources.Load("keepBallIn2TextChinese")) as GameObject;
        // Chinese sits slightly lower, at 0.925 instead of 0.94, and uses a larger scale, 0.6.
        keepBallInText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.11f*screenWidth, GUIcamera.transform.localPosition.y+0.925f*screenWidth,10);
        keepBallInText.transform.eulerAngles = new Vector3(0,0,0);
        keepBallInText.transform.localScale = new Vector3(0.6f*screenWidth/1000,0.6f*screenWidth/1000,1);
        }
        else if (languageIndex == 5)
        {
        messageToUser2.guiText.lineSpacing = 0.5f;
        messageToUser2.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 152/resolutionFactorHeight);
        messageToUser2.guiText.text = "Manten la bola en juego \npor 21 golpes.".ToString();
        }
        else if (languageIndex == 6)
        {
        messageToUser2.guiText.lineSpacing = 0.5f;
        messageToUser2.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 152/resolutionFactorHeight);
        messageToUser2.guiText.text = "Behalte den Ball 21 Schlage \nlang im Spiel.".ToString();
        }
  yield return new WaitForSeconds(3);
        // "Ready!" is not localized. It appears on the second text object in every language while
        // the instruction stays on messageToUser2.
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Ready!".ToString();
  // Arms a countdown from 0 toward 4. isAccuracy2Training is set and isAccuracyTraining cleared,
  // so only the second accuracy mode is active. gameOver is cleared last, so play resumes only
  // once the countdown and mode flags are in place.
  countdownToStart = true;
  countdownTimer = 0;
  countdownTime = 4;
  isAccuracy2Training = true;
  isAccuracyTraining = false;
  gameOver = false;
 }

 /// <summary>
 /// Ends the first accuracy training in success, following the same path as the spin-coaching
 /// success. The differences are that it raises playerAccuracySkill, keeps the player idle for the
 /// first two seconds, and leaves the serve targets, ball machine and countdown flags untouched.
 /// </summary>
 IEnumerator tutorialAccuracyTraining1Success()
 {
  optionsSpriteHiRes.SetActiveRecursively(false);
  gameOver = true;
  // Keeps the player in the idle animation during the celebration. It is cleared after two
  // seconds, one second before trainingNoFunction runs.
  playerIdleAnimation = true;
  pointOn = false;
  pointEnded = true;
  trainingSuccess = true;
  // Assigns 2 directly rather than incrementing, and saves at once, before any wait can be
  // interrupted.
  playerAccuracySkill = 2;
  saveGame();
        audio.pitch = 1.1f;
	audio.volume = 0.9f;
	audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
  Destroy (tapTheCourtText);
  Destroy (levelUpText);
  Destroy (trainingTipText);
  Destroy (trainingTipTextB);
  Destroy (swipeAtPinsText);
  Destroy (curvedSwipeText);
  Destroy (serveTrainingText);
  Destroy (keepBallInText);
                      clearText();
        if (languageIndex == 0)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Level Up!".ToString();
        }
        else if (languageIndex == 1)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = string.Empty.ToString();
        levelUpText = Instantiate (Resources.Load("levelUpTextJapanese")) as GameObject;
        levelUpText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.8f*screenWidth,10);
        levelUpText.transform.eulerAngles = new Vector3 (0,0,0);
        levelUpText.transform.localScale = new Vector3(0.45f*screenWidth/1000,0.45f*screenWidth/1000,1);
        }
        else if (languageIndex == 2)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = string.Empty.ToString();
        levelUpText = Instantiate (Resources.Load("levelUpTextKorean")) as GameObject;
        levelUpText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.8f*screenWidth,10);
        levelUpText.transform.eulerAngles = new Vector3 (0,0,0);
        levelUpText.transform.localScale = new Vector3(0.6f*screenWidth/1000,0.6f*screenWidth/1000,1);
        }
        else if (languageIndex == 3)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
        }
        else if (languageIndex == 4)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = string.Empty.ToString();
        levelUpText = Instantiate (Resources.Load("levelUpTextChinese")) as GameObject;
        levelUpText.transform.position = new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth,GUIcamera.transform.localPosition.y+0.8f*screenWidth,10);
        levelUpText.transform.eulerAngles = new Vector3 (0,0,0);
        levelUpText.transform.localScale = new Vector3(0.65f*screenWidth/1000,0.65f*screenWidth/1000,1);
        }
        else if (languageIndex == 5)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Sube de nivel!".ToString();
        }
        else if (languageIndex == 6)
        {
        messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
        messageToUser.guiText.text = "Steig auf!".ToString();
        }
  // The speed timer is turned off only here in this routine. The spin-coaching success also turns
  // it off earlier, before saving.
  speedTimerEnabled = false;
  playerLevelUp.layer = 2;
  playerLevelUp.speed = 0.8f;
  playerLevelUp.time = 0; 
  animationTarget.CrossFade ("rallying_1",0.4f,PlayMode.StopSameLayer);
  yield return new WaitForSeconds(1);
        audio.pitch = 1.1f;
	audio.volume = 0.4f;
	audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
  // The original two-second wait is split into two one-second waits so the idle flag can be
  // cleared between them. The total time before trainingNoFunction is still three seconds.
  yield return new WaitForSeconds(1);
  playerIdleAnimation = false;
  yield return new WaitForSeconds(1);
                trainingNoFunction();
 }
}
