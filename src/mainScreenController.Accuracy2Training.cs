/*
 * Ends an accuracy training round, with a coroutine for success and a plain method for failure.
 * Both set gameOver, destroy the same group of prompt objects, call clearText, then show a message
 * chosen by languageIndex. Success sets playerAccuracySkill to 2, saves, and plays sounds and an
 * animation across three one-second waits before calling trainingNoFunction. Failure shows a
 * try-again sprite, turns training off, activates the yes/no training buttons and finishes with
 * trainingFailedButtonLanguages.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Because this returns IEnumerator, it must be started with StartCoroutine. Called directly,
    /// it only builds the enumerator and none of the body runs. Everything before the first yield
    /// runs in the frame it starts.
    /// </summary>
    public IEnumerator accuracy2TrainingSuccess ()
    {
        optionsSpriteHiRes.SetActiveRecursively (false);
        gameOver = true;
        playerIdleAnimation = true;
        pointOn = false;
        pointEnded = true;
        trainingSuccess = true;
        // Skill is assigned before saveGame so the saved state holds it. It is set to 2 rather
        // than incremented, so a repeated success still leaves it at 2.
        playerAccuracySkill = 2;
        saveGame ();
        // Pitch and volume are set on the shared audio source just before each one-shot, so the
        // clip plays with these settings.
        audio.pitch = 1.1f;
        audio.volume = .9f;
        audio.PlayOneShot ((AudioClip)Resources.Load ("success_playful_22"));
        // Clears any prompts still on screen. An earlier levelUpText is destroyed here before some
        // branches below replace it with a new instance.
        Destroy (tapTheCourtText);
        Destroy (levelUpText);
        Destroy (trainingTipText);
        Destroy (trainingTipTextB);
        Destroy (swipeAtPinsText);
        Destroy (curvedSwipeText);
        Destroy (serveTrainingText);
        Destroy (keepBallInText);
        clearText ();
        // Indexes 0, 3, 5 and 6 put the message in messageToUser. Indexes 1, 2 and 4 blank it and
        // instantiate a levelUpText prefab instead. Any index outside 0 to 6 leaves messageToUser
        // as clearText left it.
        if (languageIndex == 0) //English
        {
            // The y offset scales with resolution: with resolutionFactorHeight 2, the 100 becomes
            // 50 pixels.
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "Level Up!".ToString ();
        }
        else if (languageIndex == 1) //Japanese
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString ();
            // The prefab sits screenAspectFactor*.01*screenWidth left of the GUI camera and
            // .8*screenWidth above it, at z 10.
            levelUpText = (GameObject)Instantiate (Resources.Load ("levelUpTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x-screenAspectFactor*.01f*screenWidth, GUIcamera.transform.localPosition.y+.8f*screenWidth, 10), Quaternion.Euler(0,0,0));
            // Scale follows screen width: with screenWidth 1000 the scale is 0.45, and with 2000
            // it is 0.9. The Korean and Chinese branches use 0.6 and 0.65 in the same way.
            levelUpText.transform.localScale = new Vector3 (0.45f*screenWidth/1000, 0.45f*screenWidth/1000, 1);
        }
        else if (languageIndex == 2) //Korean
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString ();
            levelUpText = (GameObject)Instantiate (Resources.Load ("levelUpTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x-screenAspectFactor*.01f*screenWidth, GUIcamera.transform.localPosition.y+.8f*screenWidth, 10), Quaternion.Euler(0,0,0));
            levelUpText.transform.localScale = new Vector3 (0.6f*screenWidth/1000, 0.6f*screenWidth/1000, 1);
        }
        else if (languageIndex == 3) //French
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "Passez au niveau superieur!".ToString ();
        }
        else if (languageIndex == 4) //Shanghai Dialect
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString ();
            levelUpText = (GameObject)Instantiate (Resources.Load ("levelUpTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x-screenAspectFactor*.01f*screenWidth, GUIcamera.transform.localPosition.y+.8f*screenWidth, 10), Quaternion.Euler(0,0,0));
            levelUpText.transform.localScale = new Vector3 (0.65f*screenWidth/1000, 0.65f*screenWidth/1000, 1);
        }
        else if (languageIndex == 5) //Spanish
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "Sube de nivel!".ToString ();
        }
        else if (languageIndex == 6) //German
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "Steig auf!".ToString ();
        }
        speedTimerEnabled = false;
        // Resetting time to 0 makes the state play from its start, at 0.8 speed on layer 2.
        playerLevelUp.layer = 2; //animation layer 2
        playerLevelUp.speed = .8f;
        playerLevelUp.time = 0;
        // Blends into rallying_1 over 0.4 seconds rather than cutting to it.
        animationTarget.CrossFade ("rallying_1", .4f); //fade in rallying_1 animation
        // The timeline is as follows. After 1 s the second sound plays. At 2 s playerIdleAnimation
        // is cleared. At 3 s trainingNoFunction runs.
        yield return new WaitForSeconds (1);
        audio.pitch = 1.1f;
        audio.volume = .4f;
        audio.PlayOneShot ((AudioClip)Resources.Load ("yeah"));
        yield return new WaitForSeconds (1);
        playerIdleAnimation = false;
        yield return new WaitForSeconds (1);
        trainingNoFunction ();
    }
    
    /// <summary>
    /// Runs in one frame with no waits, unlike the success coroutine.
    /// </summary>
    public void accuracy2TrainingFailure ()
    {
        gameOver = true;
        clearText ();
        Destroy (tapTheCourtText);
        Destroy (levelUpText);
        Destroy (trainingTipText);
        Destroy (trainingTipTextB);
        Destroy (swipeAtPinsText);
        Destroy (curvedSwipeText);
        Destroy (serveTrainingText);
        Destroy (keepBallInText);
        if (languageIndex == 0) //English
        {
            // The spawn position is temporary, because localPosition is overwritten two lines
            // below.
            tryAgainSprite = (GameObject)Instantiate (Resources.Load ("tryAgainSprite"), new Vector3 (0, 150, 70), Quaternion.Euler (0, 0, 0));
            // With screenWidth 1000 the scale is 1.1 in x and y.
            tryAgainSprite.transform.localScale = new Vector3 (1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
            // The final position is screenAspectFactor*.001*screenWidth in x and .35*screenWidth
            // above the GUI camera, at z 5.
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor*.001f*screenWidth, GUIcamera.transform.localPosition.y+.35f*screenWidth, 5);
        }
        else if (languageIndex == 1) //Japanese
        {
            // Only the Japanese, Korean and Chinese branches blank messageToUser here. The other
            // languages rely on clearText above.
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString ();
            tryAgainSprite = (GameObject)Instantiate (Resources.Load ("tryAgainSpriteJapanese"), new Vector3 (0, 150, 70), Quaternion.Euler (0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3 (1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor*.001f*screenWidth, GUIcamera.transform.localPosition.y+.35f*screenWidth, 5);
        }
        else if (languageIndex == 2) //Korean
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString ();
            tryAgainSprite = (GameObject)Instantiate (Resources.Load ("tryAgainSpriteKorean"), new Vector3 (0, 150, 70), Quaternion.Euler (0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3 (1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor*.001f*screenWidth, GUIcamera.transform.localPosition.y+.35f*screenWidth, 5);
        }
        else if (languageIndex == 3) //French
        {
            tryAgainSprite = (GameObject)Instantiate (Resources.Load ("tryAgainSpriteFrench"), new Vector3 (0, 150, 70), Quaternion.Euler (0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3 (1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor*.001f*screenWidth, GUIcamera.transform.localPosition.y+.35f*screenWidth, 5);
        }
        else if (languageIndex == 4) //Shanghai Dialect
        {
            messageToUser.guiText.pixelOffset = new Vector2 (0/resolutionFactorWidth, 100/resolutionFactorHeight);
            messageToUser.guiText.text = "".ToString ();
            tryAgainSprite = (GameObject)Instantiate (Resources.Load ("tryAgainSpriteChinese"), new Vector3 (0, 150, 70), Quaternion.Euler (0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3 (1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor*.001f*screenWidth, GUIcamera.transform.localPosition.y+.35f*screenWidth, 5);
        }
        else if (languageIndex == 5) //Spanish
        {
            tryAgainSprite = (GameObject)Instantiate (Resources.Load ("tryAgainSpriteSpanish"), new Vector3 (0, 150, 70), Quaternion.Euler (0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3 (1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor*.001f*screenWidth, GUIcamera.transform.localPosition.y+.35f*screenWidth, 5);
        }
        else if (languageIndex == 6) //German
        {
            tryAgainSprite = (GameObject)Instantiate (Resources.Load ("tryAgainSpriteGerman"), new Vector3 (0, 150, 70), Quaternion.Euler (0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3 (1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3 (screenAspectFactor*.001f*screenWidth, GUIcamera.transform.localPosition.y+.35f*screenWidth, 5);
        }
        // If languageIndex is outside 0 to 6, no sprite is created, but these steps still run.
        speedTimerEnabled = false;
        trainingOn = false;
        // The yes/no buttons are activated before trainingFailedButtonLanguages runs, and the
        // options sprite is hidden.
        trainingNoButtonHiRes.SetActiveRecursively (true);
        trainingYesButtonHiRes.SetActiveRecursively (true);
        optionsSpriteHiRes.SetActiveRecursively (false);
        trainingFailedButtonLanguages ();
    }

}
