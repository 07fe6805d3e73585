/*
 * Runs the second-level training drills on the shared controller state: a topspin drill in which
 * four topspin shots must reach two alternating targets, a speed drill in which the player runs to
 * ten court targets in turn, and a rally drill whose instruction asks for 21 hits in play. Each
 * initializer resets the rally, player and AI fields this partial class shares, shows an
 * instruction chosen by languageIndex 0 to 6, and arms the start countdown with countdownTime 4
 * and gameOver cleared. For the rally drill this last step happens in a launcher coroutine after a
 * 3-second pause. The target-switch coroutines advance the shared numTargets counter. At the goal
 * they raise a skill field to 2, call saveGame, show a level-up message and call
 * trainingNoFunction about 3 seconds later. The failure methods set gameOver, remove overlays and
 * show a try-again sprite with the yes/no training buttons.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Ends a failed topspin run. It freezes play, hides both targets, removes every instruction
    /// overlay any drill may have created, and shows a localized try-again sprite. It then hands
    /// control to the yes/no training buttons.
    /// </summary>
    public virtual void topspin2TrainingFailure()
    {
        // gameOver is set before anything else, so other code that checks it stops treating the
        // run as live while the screen is rebuilt.
        gameOver = true;
        clearText();
        serveTarget1.SetActiveRecursively(false);
        serveTarget2.SetActiveRecursively(false);
        // The overlays from all drills are destroyed here, not just the topspin ones. This way no
        // prompt left by an earlier drill or language stays on screen under the try-again sprite.
        UnityEngine.Object.Destroy(tapTheCourtText);
        UnityEngine.Object.Destroy(levelUpText);
        UnityEngine.Object.Destroy(trainingTipText);
        UnityEngine.Object.Destroy(trainingTipTextB);
        UnityEngine.Object.Destroy(swipeAtPinsText);
        UnityEngine.Object.Destroy(curvedSwipeText);
        UnityEngine.Object.Destroy(serveTrainingText);
        UnityEngine.Object.Destroy(keepBallInText);
        UnityEngine.Object.Destroy(useTopspinText);
        // Each index from 0 to 6 loads its own try-again prefab. If languageIndex is outside that
        // range, no sprite is created, but the buttons below are still shown.
        if (languageIndex == 0)
        {
            // The spawn position given to Instantiate is replaced two lines later, so only the
            // localPosition set below decides where the sprite appears.
            tryAgainSprite = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            // The scale grows in step with screen width. A screenWidth of 1000 gives 1.1, and 2000
            // gives 2.2, so the sprite covers the same share of the screen on every device.
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            // The sprite is placed relative to the GUI camera. For example, with screenWidth 1000
            // it sits 350 units above the camera's y, at x = screenAspectFactor and z = 5.
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else{
            if (languageIndex == 1)
            {
                // Only the branches for indices 1, 2 and 4 also reset messageToUser's offset and
                // text. The branches for 0, 3, 5 and 6 leave messageToUser as clearText left it.
                messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                messageToUser.guiText.text = "".ToString();
                tryAgainSprite = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
                tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
                tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
            }
            else{
                if (languageIndex == 2)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = "".ToString();
                    tryAgainSprite = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
                    tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
                    tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
                }
                else{
                    if (languageIndex == 3)
                    {
                        tryAgainSprite = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
                        tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
                        tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
                    }
                    else{
                        if (languageIndex == 4)
                        {
                            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                            messageToUser.guiText.text = "".ToString();
                            tryAgainSprite = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
                            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
                            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
                        }
                        else{
                            if (languageIndex == 5)
                            {
                                tryAgainSprite = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("tryAgainSpriteSpanish"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
                                tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
                                tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
                            }
                            else{
                                if (languageIndex == 6)
                                {
                                    tryAgainSprite = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("tryAgainSpriteGerman"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
                                    tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
                                    tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
                                }
                            }
                        }
                    }
                }
            }
        }
        // The speed timer and the training flag are switched off only after the sprite exists, so
        // the failure screen is complete before the buttons appear.
        speedTimerEnabled = false;
        trainingOn = false;
        // The yes and no buttons are turned on and the options sprite is hidden, so the only way
        // forward is to retry or leave the training.
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        // This is called last, once the yes/no buttons are already active.
        trainingFailedButtonLanguages();
    }

    /// <summary>
    /// Handles a ball reaching a topspin target. A topspin hit counts, flips which of the two
    /// targets is shown, updates the remaining count and starts the success coroutine on the fourth
    /// hit. Any other shot shows a reminder to use topspin for about 2.25 seconds, then shows the
    /// count again.
    /// </summary>
    public virtual IEnumerator switchTopspin2Target()
    {
        // targetTriggerred acts as a latch. While it is set, further calls do nothing, so one ball
        // touching the target several times in quick succession is counted once.
        if (!targetTriggerred)
        {
            // wasTopspinHit is cleared by intializePlayerTopspin2Training. This method only reads
            // it.
            if (wasTopspinHit)
            {
                // The latch is set before the first yield, so a second call that arrives in the
                // same frame already sees it.
                targetTriggerred = true;
                numTargets++;
                // The initializer starts with toggleTargets false and serveTarget1 visible. The
                // first hit flips the flag to true and shows serveTarget2, the second flips it
                // back to serveTarget1, and so on.
                toggleTargets = !toggleTargets;
                if (toggleTargets)
                {
                    serveTarget1.SetActiveRecursively(false);
                    serveTarget2.SetActiveRecursively(true);
                }
                else{
                    serveTarget1.SetActiveRecursively(true);
                    serveTarget2.SetActiveRecursively(false);
                }
                messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
                // numTargets has already been incremented here. After the first hit it is 1, so
                // the text reads "3 targets remain." After the third it reads "1 target remains."
                // On the fourth neither branch matches, and no count is written.
                if ((4 - numTargets) > 1)
                    messageToUser3.guiText.text = (4 - numTargets) + " targets remain.";
                else if ((4 - numTargets) == 1)
                    messageToUser3.guiText.text = (4 - numTargets) + " target remains.";
                // Pitch and volume are set before every PlayOneShot, because the other sounds in
                // this file change these shared audio settings.
                audio.pitch = 1;
                audio.volume = 0.5f;
                audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
                // StartCoroutine runs topspin2TrainingSuccess up to its first yield right away. So
                // gameOver is set and both targets are hidden before this coroutine continues to
                // its 0.25-second wait below.
                if (numTargets >= 4)
                    StartCoroutine(topspin2TrainingSuccess());
            }
            else
            {
                // Any earlier reminder prefab is destroyed before a new one may be created, so
                // repeated misses never stack copies of the sprite.
                UnityEngine.Object.Destroy(useTopspinText);
                targetTriggerred = true;
                // English shows the reminder as text on messageToUser3. Indices 1, 2 and 4
                // instantiate a prefab sprite instead, and 3, 5 and 6 are handled in the chain
                // below.
                if (languageIndex == 0)
                {
                    messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
                    messageToUser3.guiText.text = "Use a Topspin shot for this training.".ToString();
                }
                else
                {
                    if (languageIndex == 1)
                    {
                        messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
                        messageToUser3.guiText.text = "".ToString();
                        // The sprite is placed relative to the GUI camera. With screenWidth 1000
                        // it sits 110 × screenAspectFactor units left of the camera and 900 units
                        // below it. The Korean and Chinese copies use 880 and 860 units and their
                        // own scales.
                        useTopspinText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("useTopspinTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y - 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                        useTopspinText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
                    }
                    else
                    {
                        if (languageIndex == 2)
                        {
                            messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
                            messageToUser3.guiText.text = "".ToString();
                            useTopspinText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("useTopspinTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y - 0.88f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                            useTopspinText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                        }
                    }
                }
                // This chain stands apart from the one above, but since each language matches
                // exactly one index, at most one branch across both chains runs for a given value.
                if (languageIndex == 3)
                {
                    // The French, Spanish and German texts span two lines. So they get a tighter
                    // line spacing of 0.5 and an offset of -138 instead of -145, which keeps the
                    // two lines in the same band as the one-line English text.
                    messageToUser3.guiText.lineSpacing = 0.5f;
                    messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -138 / resolutionFactorHeight);
                    messageToUser3.guiText.text = "Pour cet entraînement, \nutilisez un coup lifte.".ToString();
                }
                else
                {
                    if (languageIndex == 4)
                    {
                        messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
                        messageToUser3.guiText.text = "".ToString();
                        useTopspinText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("useTopspinTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y - 0.86f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                        useTopspinText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
                    }
                    else
                    {
                        if (languageIndex == 5)
                        {
                            messageToUser3.guiText.lineSpacing = 0.5f;
                            messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -138 / resolutionFactorHeight);
                            messageToUser3.guiText.text = "Haz un tiro Topspin \npara este entrenamiento.".ToString();
                        }
                        else
                        {
                            if (languageIndex == 6)
                            {
                                messageToUser3.guiText.lineSpacing = 0.5f;
                                messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -138 / resolutionFactorHeight);
                                messageToUser3.guiText.text = "Fuhre in diesem Training \neinen Topspin-Schlag aus.".ToString();
                            }
                        }
                    }
                }
                // The latch is released after 0.25 seconds, so another shot can be judged while
                // the reminder is still on screen. A second miss in that window starts a second
                // run of this path.
                yield return new WaitForSeconds(0.25f);
                targetTriggerred = false;
                // The reminder stays visible for 2 more seconds before the remaining-count text
                // replaces it.
                yield return new WaitForSeconds(2);
                // The count is rebuilt from numTargets as it stands now, so a hit scored during
                // the 2-second wait is already reflected. If numTargets has reached 4, neither
                // branch writes anything.
                messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
                if ((4 - numTargets) > 1)
                    messageToUser3.guiText.text = (4 - numTargets) + " targets remain.";
                else if ((4 - numTargets) == 1)
                    messageToUser3.guiText.text = (4 - numTargets) + " target remains.";
            }
            // Both paths end with a 0.25-second wait and release the latch here. For a miss, this
            // is a second release after the one above.
            yield return new WaitForSeconds(0.25f);
            targetTriggerred = false;
        }
    }

    /// <summary>
    /// Finishes a won topspin run. It stops play and the ball machine, raises playerSpinSkill to 2
    /// and saves, shows a localized level-up message with an animation, and after 3 seconds leaves
    /// the training through trainingNoFunction.
    /// </summary>
    public virtual IEnumerator topspin2TrainingSuccess()
    {
        // The options sprite is hidden and gameOver is set first, so the screen is locked before
        // the slower steps below.
        optionsSpriteHiRes.SetActiveRecursively(false);
        gameOver = true;
        serveTarget1.SetActiveRecursively(false);
        serveTarget2.SetActiveRecursively(false);
        // The point and countdown flags are closed here so no rally or countdown logic resumes
        // while the celebration plays.
        pointOn = false;
        pointEnded = true;
        speedTimerEnabled = false;
        countdownToStart = false;
        ballMachineEnabled = false;
        trainingSuccess = true;
        // The skill is raised before saveGame is called, so the saved state already includes level
        // 2.
        playerSpinSkill = 2;
        saveGame();
        audio.pitch = 1.1f;
        audio.volume = 0.9f;
        audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
        // The same set of overlays as in the failure path is destroyed, including useTopspinText,
        // so no reminder stays on screen over the level-up message.
        UnityEngine.Object.Destroy(tapTheCourtText);
        UnityEngine.Object.Destroy(levelUpText);
        UnityEngine.Object.Destroy(trainingTipText);
        UnityEngine.Object.Destroy(trainingTipTextB);
        UnityEngine.Object.Destroy(swipeAtPinsText);
        UnityEngine.Object.Destroy(curvedSwipeText);
        UnityEngine.Object.Destroy(serveTrainingText);
        UnityEngine.Object.Destroy(keepBallInText);
        UnityEngine.Object.Destroy(useTopspinText);
        clearText();
        // English, French, Spanish and German write the level-up line to messageToUser at offset
        // 100. Japanese, Korean and Chinese instantiate a prefab sprite 800 units above the GUI
        // camera when screenWidth is 1000, each with its own scale.
        if (languageIndex == 0)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = "Level Up!".ToString();
        }
        else
        {
            if (languageIndex == 1)
            {
                messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                messageToUser.guiText.text = "".ToString();
                levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                levelUpText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
            }
            else
            {
                if (languageIndex == 2)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = "".ToString();
                    levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    levelUpText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
                }
                else
                {
                    if (languageIndex == 3)
                    {
                        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                        messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
                    }
                    else
                    {
                        if (languageIndex == 4)
                        {
                            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                            messageToUser.guiText.text = "".ToString();
                            levelUpText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                            levelUpText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                        }
                        else
                        {
                            if (languageIndex == 5)
                            {
                                messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                                messageToUser.guiText.text = "Sube de nivel!".ToString();
                            }
                            else
                            {
                                if (languageIndex == 6)
                                {
                                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                                    messageToUser.guiText.text = "Steig auf!".ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
        speedTimerEnabled = false;
        // The playerLevelUp state is moved to layer 2, slowed to 0.8 and rewound to 0 before the
        // crossfade. StopSameLayer only stops other animations on the layer of "rallying_1".
        playerLevelUp.layer = 2;
        playerLevelUp.speed = 0.8f;
        playerLevelUp.time = 0;
        animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer);
        // The cheer sound plays 1 second into the celebration, and trainingNoFunction follows 2
        // seconds after that, so the whole sequence lasts about 3 seconds.
        yield return new WaitForSeconds(1);
        audio.pitch = 1.1f;
        audio.volume = 0.4f;
        audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
        yield return new WaitForSeconds(2);
        trainingNoFunction();
    }

    /// <summary>
    /// Prepares the rally drill. It resets every shared rally, stroke and movement flag, places
    /// both players at their baselines, resets the counters and starts
    /// launchPlayerAccuracy2Training, which shows the instruction and arms the countdown.
    /// </summary>
    public virtual void intializePlayerAccuracy2Training()
    {
        // aiCenteringTarget is taken from the AI's position before it is moved below, with z
        // forced to 0. So it records where the AI stood when this method was called, not its new
        // start spot.
        aiCenteringTarget = new Vector3(simpleAItransform.position.x, simpleAItransform.position.y, 0);
        // These resets clear anything a previous point or drill left set, such as serve calls,
        // stroke types, reach and stretch flags, and net contact. Otherwise they would carry over
        // into the first rally.
        trainingShotIn = false;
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
        // StopAll ends every other player animation, so the character starts from the serve-idle
        // pose whatever it was doing before.
        animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
        // The AI and its collider are moved together to x 34, and the player and the tap plane to
        // x -34.6, so their colliders line up with the visible characters.
        simpleAItransform.position = new Vector3(34, 0.1f, 0);
        AIcolliderTransform.position = new Vector3(34, 0.1f, 0);
        playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, 0);
        tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, 0);
        serveMode = false;
        // localEulerAngles returns a copy of the Vector3 struct. So the angles are read into a
        // local, one axis is changed, and the value is written back. The player faces 90 degrees
        // and the AI 270, toward each other.
        Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
        playerAngles.y = 90;
        playerCharacterTransform.localEulerAngles = playerAngles;
        Vector3 aiAngles = simpleAItransform.localEulerAngles;
        aiAngles.y = 270;
        simpleAItransform.localEulerAngles = aiAngles;
        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
        // The racquet is put back to a fixed pose in the player's hand, in case a stroke left it
        // somewhere else.
        playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
        playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
        // Distances of 1000 are far larger than any court distance, so no reach or hit check
        // treats either player as close to a ball until real distances are computed.
        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        aiMovementIndex = 0;
        aiIdleAfterStroke();
        playerMovementIndex = 0;
        playerIdleAfterStroke();
        // The AI animation is stopped only if its racquet was prepped, and the flag is cleared
        // after. Reversing these two steps would skip the stop.
        if (aiRacquetPrepped)
            animationTargetAI.Stop();
        aiRacquetPrepped = false;
        aiWalk.layer = 0;
        aiStrutWalk.layer = 0;
        countQueues++;
        aiRunPrep.speed = 0.885f;
        // The stroke states are reset first. Then both stroke-complete flags start false, and
        // launchPlayerAccuracy2Training sets the player's flag to true.
        resetAIstrokes();
        resetPlayerStrokes();
        aiStrokeComplete = false;
        playerStrokeComplete = false;
        // The landing markers and move targets are placed 0.5 units above each character, so
        // neither side starts moving toward a stale ball landing from the last rally.
        playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
        playerCoarseMoveTarget = playerBallLandingTransform.position;
        courtTapLocation = playerCharacterTransform.position;
        ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
        aiCoarseMoveTarget = ballLandingTransform.position;
        clearText();
        // numTargets goes back to 0, and countdown is set to 100. countdownToStart stays false
        // until the launcher turns it on.
        numTargets = 0;
        speedTimerEnabled = false;
        speedTimer = 0;
        countdown = 100;
        countdownToStart = false;
        StartCoroutine(launchPlayerAccuracy2Training());
    }

    /// <summary>
    /// Second stage of the rally drill setup. It starts the AI strategy coroutine, shows the
    /// localized "21 hits" instruction, waits 3 seconds, then shows "Ready!", arms the countdown
    /// and switches the mode flags to the level-2 accuracy drill.
    /// </summary>
    public virtual IEnumerator launchPlayerAccuracy2Training()
    {
        StartCoroutine(aiStrategy());
        racquetPrepped = false;
        // playerStrokeComplete is set to true here, after the initializer set it to false.
        playerStrokeComplete = true;
        // English, French, Spanish and German use messageToUser2 text. The three languages that
        // need more than one line use line spacing 0.5 at offset 152. Japanese, Korean and Chinese
        // use a prefab placed above the GUI camera with the text shifted to x -25.
        if (languageIndex == 0)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 145 / resolutionFactorHeight);
            messageToUser2.guiText.text = "Keep the ball in play for 21 hits.".ToString();
        }
        else
        {
            if (languageIndex == 1)
            {
                messageToUser2.guiText.pixelOffset = new Vector2((-25) / resolutionFactorWidth, 130 / resolutionFactorHeight);
                messageToUser2.guiText.text = "".ToString();
                keepBallInText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("keepBallIn2TextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                keepBallInText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
            }
            else
            {
                if (languageIndex == 2)
                {
                    messageToUser2.guiText.pixelOffset = new Vector2((-25) / resolutionFactorWidth, 130 / resolutionFactorHeight);
                    messageToUser2.guiText.text = "".ToString();
                    keepBallInText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("keepBallIn2TextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    keepBallInText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
                }
                else
                {
                    if (languageIndex == 3)
                    {
                        messageToUser2.guiText.lineSpacing = 0.5f;
                        messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 152 / resolutionFactorHeight);
                        messageToUser2.guiText.text = "Maintenez la balle en jeu \npendant 21 frappes.".ToString();
                    }
                    else
                    {
                        if (languageIndex == 4)
                        {
                            messageToUser2.guiText.pixelOffset = new Vector2((-25) / resolutionFactorWidth, 130 / resolutionFactorHeight);
                            messageToUser2.guiText.text = "".ToString();
                            keepBallInText = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("keepBallIn2TextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.925f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                            keepBallInText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
                        }
                        else
                        {
                            if (languageIndex == 5)
                            {
                                messageToUser2.guiText.lineSpacing = 0.5f;
                                messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 152 / resolutionFactorHeight);
                                messageToUser2.guiText.text = "Manten la bola en juego \npor 21 golpes.".ToString();
                            }
                            else
                            {
                                if (languageIndex == 6)
                                {
                                    messageToUser2.guiText.lineSpacing = 0.5f;
                                    messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 152 / resolutionFactorHeight);
                                    messageToUser2.guiText.text = "Behalte den Ball 21 Schlage \nlang im Spiel.".ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
        // For 3 seconds only the instruction is visible. The countdown is armed only after this
        // wait.
        yield return new WaitForSeconds(3);
        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
        messageToUser.guiText.text = "Ready!".ToString();
        // countdownToStart, countdownTimer 0 and countdownTime 4 are set together, so the
        // countdown restarts from zero each time the drill is launched.
        countdownToStart = true;
        countdownTimer = 0;
        countdownTime = 4;
        // The level-2 flag is set and the level-1 flag cleared together, so code that checks
        // either sees only this drill as active. gameOver is cleared last.
        isAccuracy2Training = true;
        isAccuracyTraining = false;
        gameOver = false;
    }

    /// <summary>
    /// Starts a rally from the AI side. It replaces the ball, and unless waitForBall is set, plays
    /// the AI forehand, launches the ball toward the player with a slight random spread and starts
    /// the ball marker. In either case it then arms the landing prediction and gives the turn to
    /// the player.
    /// </summary>
    public virtual void practiceRallyStart2()
    {
        // The start clock is kept as a float and cast to int when assigned. 54 becomes 54, and the
        // stop clock is 24 later at 78, which bounds the gravityForce of 2.4 to clocks 54 to 78
        // after clocksSinceHit is reset.
        float gravityStartClockCountFloat = 54;
        clearText();
        // sidespinMultiplier stays 0 here, so the launch force below has no z part and the ball
        // flies straight down the court.
        int sidespinMultiplier = 0;
        sidespinMultiplier = 0;
        playerIdleAnimation = false;
        playerDontReact = false;
        // The old balls are destroyed before instanceBall, so only the new tennisBall1 is in play
        // when the force is applied.
        destroyBalls();
        instanceBall();
        // When waitForBall is set, no shot is fired. A debug line is shown unless isTestRally is
        // set, but the landing and turn state below is still armed.
        if (!waitForBall)
        {
            // The AI forehand is started 1.4 seconds into the clip at 4.5 times speed on layer 1,
            // so the visible swing lines up with the ball leaving at once.
            aiForehandFullLow.time = 1.4f;
            aiForehandFullLow.speed = 4.5f;
            aiForehandFullLow.layer = 1;
            animationTargetAI.CrossFade("forehandFullLow", 0.2f);
            aiFollowThroughIndex = 1;
            audio.pitch = 1;
            audio.volume = 0.5f;
            audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
            clocksSinceHit = 0;
            gravityStartClockCount = (int) gravityStartClockCountFloat;
            gravityStopClockCount = gravityStartClockCount + 24;
            gravityForce = 2.4f;
            // The ball is made non-kinematic and its velocity zeroed before the push, so the
            // launch speed comes from this force alone and not from any motion left over.
            tennisBall1.rigidbody.isKinematic = false;
            tennisBall1.rigidbody.velocity = new Vector3(0, 0, 0);
            // Random.value lies between 0 and 1, so the x force lies between -310 and -280, for
            // example -295 for a value of 0.5. The y force is 50 and the z force 0.
            tennisBall1.rigidbody.AddForce(((-280) - (UnityEngine.Random.value * 30)), 50, sidespinMultiplier);
            StartCoroutine(instanceBallMarker());
        }
        else
        {
            if (!isTestRally)
                debugOnScreen.guiText.text = "wait for ball".ToString();
        }
        // The stroke chooser is moved to the player's x at height 1, and the AI's hit position is
        // recorded for the landing prediction.
        strokeChooseTransform.position = new Vector3(playerCharacterTransform.position.x, 1, 0);
        aiBallHitPosition = simpleAItransform.position;
        // Both landing-prediction flags are raised and their counters reset to 0, so the next
        // landing is computed fresh for both sides.
        getBallLandingPlayer = true;
        getBallLanding = true;
        AIpower = 2;
        ballLandingPlayerCount = 0;
        ballLandingCount = 0;
        // The turn passes to the player, and all three bounce flags are cleared so the coming
        // ball's first bounce is counted.
        isPlayerTurn = true;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
    }
    /// <summary>
    /// Prepares the speed drill. It runs the same reset as the rally drill but parks the AI far
    /// below the court, then shows the "10 targets" instruction and "Ready!" at once, and arms the
    /// countdown without a launcher or a delay. The targets themselves are built by
    /// instanceSpeed2Target.
    /// </summary>
    public virtual void intializePlayerSpeed2Training()
    {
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
        animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
        // The AI and its collider are moved to y -200, well below the court, so the AI plays no
        // part in this drill.
        simpleAItransform.position = new Vector3(34, -200, 8.6f);
        AIcolliderTransform.position = new Vector3(34, -200, 8.6f);
        playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, 0);
        tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, 0);
        serveMode = false;
        Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
        playerAngles.y = 90;
        playerCharacterTransform.localEulerAngles = playerAngles;
        Vector3 aiAngles = simpleAItransform.localEulerAngles;
        aiAngles.y = 270;
        simpleAItransform.localEulerAngles = aiAngles;
        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
        playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
        playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        aiMovementIndex = 0;
        aiIdleAfterStroke();
        playerMovementIndex = 0;
        playerIdleAfterStroke();
        if (aiRacquetPrepped)
            animationTargetAI.Stop();
        aiRacquetPrepped = false;
        aiWalk.layer = 0;
        aiStrutWalk.layer = 0;
        countQueues++;
        aiRunPrep.speed = 0.885f;
        resetAIstrokes();
        resetPlayerStrokes();
        aiStrokeComplete = false;
        playerStrokeComplete = false;
        playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
        playerCoarseMoveTarget = playerBallLandingTransform.position;
        courtTapLocation = playerCharacterTransform.position;
        // Because the AI is parked low, its landing marker ends up at y -199.5, well away from the
        // court.
        ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
        aiCoarseMoveTarget = ballLandingTransform.position;
        clearText();
        numTargets = 0;
        speedTimerEnabled = false;
        speedTimer = 0;
        countdown = 100;
        countdownToStart = false;
        // currentTarget starts at 0, which matches none of the nine targets. instanceSpeed2Target
        // sets it to 1.
        currentTarget = 0;
        // No launcher exists for speed training: the text and the countdown are set up here.
        racquetPrepped = false;
        playerStrokeComplete = true;
        // English, French, Spanish and German use messageToUser2 text. The two-line versions use
        // line spacing 0.5 and a slightly higher offset. Japanese, Korean and Chinese instantiate
        // a tapTheCourt2 prefab and move the text line to offset (87, -148).
        if (languageIndex == 0)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 145 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Tap the court to run to 10 targets!").ToString();
        }
        else if (languageIndex == 1)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("").ToString();
            tapTheCourtText = (GameObject)Instantiate(Resources.Load("tapTheCourt2TextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            tapTheCourtText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("").ToString();
            tapTheCourtText = (GameObject)Instantiate(Resources.Load("tapTheCourt2TextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            tapTheCourtText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Touchez le court pour courir \nvers 10 cibles!").ToString();
        }
        else if (languageIndex == 4)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("").ToString();
            tapTheCourtText = (GameObject)Instantiate(Resources.Load("tapTheCourt2TextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.925f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            tapTheCourtText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 5)
        {
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Toca la pista para correr \nhacia 10 objetivos!").ToString();
        }
        else if (languageIndex == 6)
        {
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Tippe auf den Platz, um zu \n10 Zielpunkten zu laufen!").ToString();
        }
        // "Ready!" appears together with the instruction, with no wait like the 3-second pause in
        // launchPlayerAccuracy2Training.
        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
        messageToUser.guiText.text = ("Ready!").ToString();
        // The level-2 speed flag is set and the level-1 flag cleared together, and the countdown
        // restarts from zero with countdownTime 4.
        isSpeed2Training = true;
        isSpeedTraining = false;
        countdownToStart = true;
        countdownTimer = 0;
        countdownTime = 4;
        gameOver = false;
    }
    /// <summary>
    /// Rebuilds the speed-drill targets: it destroys the nine old targets, creates nine new ones in
    /// a 3 by 3 grid on the player's half, and shows only the first. It then sets the tracking
    /// indices and the "10 targets remain." text.
    /// </summary>
    public virtual IEnumerator instanceSpeed2Target()
    {
        // The old targets are destroyed first, so rebuilding on a retry never leaves two copies of
        // a target in the grid.
        Destroy(speedTarget1);
        Destroy(speedTarget2);
        Destroy(speedTarget3);
        Destroy(speedTarget4);
        Destroy(speedTarget5);
        Destroy(speedTarget6);
        Destroy(speedTarget7);
        Destroy(speedTarget8);
        Destroy(speedTarget9);
        // The grid has rows at x -30, -24 and -18, and columns at z -6, 0 and 6, at height 0.05.
        // Targets 1 to 3 form the row nearest the player's baseline at -34.6.
        speedTarget1 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-30, 0.05f, -6), Quaternion.Euler(0, 0, 0));
        speedTarget2 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-30, 0.05f, 0), Quaternion.Euler(0, 0, 0));
        speedTarget3 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-30, 0.05f, 6), Quaternion.Euler(0, 0, 0));
        speedTarget4 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-24, 0.05f, -6), Quaternion.Euler(0, 0, 0));
        speedTarget5 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-24, 0.05f, 0), Quaternion.Euler(0, 0, 0));
        speedTarget6 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-24, 0.05f, 6), Quaternion.Euler(0, 0, 0));
        speedTarget7 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-18, 0.05f, -6), Quaternion.Euler(0, 0, 0));
        speedTarget8 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-18, 0.05f, 0), Quaternion.Euler(0, 0, 0));
        speedTarget9 = (GameObject)Instantiate(Resources.Load("speed2TargetPrefab"), new Vector3(-18, 0.05f, 6), Quaternion.Euler(0, 0, 0));
        // Only speedTarget1, at x -30 and z -6, stays active as the first goal.
        speedTarget2.SetActiveRecursively(false);
        speedTarget3.SetActiveRecursively(false);
        speedTarget4.SetActiveRecursively(false);
        speedTarget5.SetActiveRecursively(false);
        speedTarget6.SetActiveRecursively(false);
        speedTarget7.SetActiveRecursively(false);
        speedTarget8.SetActiveRecursively(false);
        speedTarget9.SetActiveRecursively(false);
        // currentTarget and lastTarget both start at 1, so the first switch must choose a target
        // other than 1.
        currentTarget = 1;
        lastTarget = 1;
        messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
        messageToUser3.guiText.text = (10 + " targets remain.").ToString();
        // The coroutine does all its work before a single yield, so it finishes within the frame
        // it is started in.
        yield return null;
    }
    /// <summary>
    /// Advances the speed drill when a target is reached. It counts the target and hides all nine.
    /// Below ten, it shows a random target other than the last one and updates the count. At ten,
    /// it raises playerSpeedSkill to 2, saves, and plays the same level-up sequence as the topspin
    /// drill.
    /// </summary>
    public virtual IEnumerator switchSpeed2Target()
    {
        // Nothing happens unless training is on and the run is not over, so a target reached
        // during the countdown or after success or failure is not counted.
        if (trainingOn && !gameOver)
        {
            numTargets++;
            // All nine are hidden first, so exactly one target is active after a switch, or none
            // once the drill is won.
            speedTarget1.SetActiveRecursively(false);
            speedTarget2.SetActiveRecursively(false);
            speedTarget3.SetActiveRecursively(false);
            speedTarget4.SetActiveRecursively(false);
            speedTarget5.SetActiveRecursively(false);
            speedTarget6.SetActiveRecursively(false);
            speedTarget7.SetActiveRecursively(false);
            speedTarget8.SetActiveRecursively(false);
            speedTarget9.SetActiveRecursively(false);
            // numTargets counts targets reached. After the 9th it is 9, so a tenth target is shown
            // and the text reads "1 target remains." The 10th reach goes to the success branch.
            if (numTargets < 10)
            {
                lastTarget = currentTarget;
                // Random.Range with int arguments excludes the maximum, so it draws 1 to 9. The
                // loop redraws until the value differs from the last target, so the same spot
                // never comes up twice in a row. Each draw matches 8 of the 9 values.
                while (currentTarget == lastTarget)
                    currentTarget = UnityEngine.Random.Range(1, 10);
                if (currentTarget == 1)
                    speedTarget1.SetActiveRecursively(true);
                else if (currentTarget == 2)
                    speedTarget2.SetActiveRecursively(true);
                else if (currentTarget == 3)
                    speedTarget3.SetActiveRecursively(true);
                else if (currentTarget == 4)
                    speedTarget4.SetActiveRecursively(true);
                else if (currentTarget == 5)
                    speedTarget5.SetActiveRecursively(true);
                else if (currentTarget == 6)
                    speedTarget6.SetActiveRecursively(true);
                else if (currentTarget == 7)
                    speedTarget7.SetActiveRecursively(true);
                else if (currentTarget == 8)
                    speedTarget8.SetActiveRecursively(true);
                else if (currentTarget == 9)
                    speedTarget9.SetActiveRecursively(true);
                messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
                // At this point numTargets is between 1 and 9, so the count is between 9 and 1.
                // Exactly 1 uses the singular wording.
                if ((10 - numTargets) > 1)
                    messageToUser3.guiText.text = (10 - numTargets) + " targets remain.";
                else
                    messageToUser3.guiText.text = (10 - numTargets) + " target remains.";
            }
            else
            {
                // All targets reached in time: the speed skill goes up.
                optionsSpriteHiRes.SetActiveRecursively(false);
                gameOver = true;
                speedTimerEnabled = false;
                countdownToStart = false;
                trainingSuccess = true;
                // The speed skill is raised before saveGame is called, so the saved state already
                // includes level 2.
                playerSpeedSkill = 2;
                saveGame();
                audio.pitch = 1.1f;
                audio.volume = 0.9f;
                audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
                // The same overlays as in the topspin paths are destroyed, except useTopspinText,
                // which this drill does not create.
                Destroy(tapTheCourtText);
                Destroy(levelUpText);
                Destroy(trainingTipText);
                Destroy(trainingTipTextB);
                Destroy(swipeAtPinsText);
                Destroy(curvedSwipeText);
                Destroy(serveTrainingText);
                Destroy(keepBallInText);
                clearText();
                if (languageIndex == 0)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = ("Level Up!").ToString();
                }
                else if (languageIndex == 1)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = ("").ToString();
                    levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    levelUpText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 2)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = ("").ToString();
                    levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    levelUpText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 3)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = ("Passez au niveau superieur!").ToString();
                }
                else if (languageIndex == 4)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = ("").ToString();
                    levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.8f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
                    levelUpText.transform.localScale = new Vector3(0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
                }
                else if (languageIndex == 5)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = ("Sube de nivel!").ToString();
                }
                else if (languageIndex == 6)
                {
                    messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
                    messageToUser.guiText.text = ("Steig auf!").ToString();
                }
                // The celebration matches topspin2TrainingSuccess. It uses the same playerLevelUp
                // settings and crossfade, the cheer after 1 second, and trainingNoFunction 2
                // seconds after that.
                playerLevelUp.layer = 2;
                playerLevelUp.speed = 0.8f;
                playerLevelUp.time = 0;
                animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer);
                yield return new WaitForSeconds(1);
                audio.pitch = 1.1f;
                audio.volume = 0.4f;
                audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
                yield return new WaitForSeconds(2);
                trainingNoFunction();
            }
        }
    }
    /// <summary>
    /// Ends a failed speed run. It freezes play, hides all nine speed targets, removes the drill
    /// overlays and shows the localized try-again sprite with the yes/no buttons, the same way
    /// topspin2TrainingFailure does.
    /// </summary>
    public virtual void speedTraining2Failure()
    {
        gameOver = true;
        clearText();
        // The targets are hidden rather than destroyed, so instanceSpeed2Target is what removes
        // them when the drill is built again.
        speedTarget1.SetActiveRecursively(false);
        speedTarget2.SetActiveRecursively(false);
        speedTarget3.SetActiveRecursively(false);
        speedTarget4.SetActiveRecursively(false);
        speedTarget5.SetActiveRecursively(false);
        speedTarget6.SetActiveRecursively(false);
        speedTarget7.SetActiveRecursively(false);
        speedTarget8.SetActiveRecursively(false);
        speedTarget9.SetActiveRecursively(false);
        Destroy(tapTheCourtText);
        Destroy(levelUpText);
        Destroy(trainingTipText);
        Destroy(trainingTipTextB);
        Destroy(swipeAtPinsText);
        Destroy(curvedSwipeText);
        Destroy(serveTrainingText);
        Destroy(keepBallInText);
        // The sprite choice, scale and placement follow the topspin failure path: the prefab is
        // scaled by 1.1 × screenWidth / 1000 and placed 0.35 × screenWidth above the GUI camera.
        if (languageIndex == 0)
        {
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 1)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = ("").ToString();
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 2)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = ("").ToString();
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 3)
        {
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 4)
        {
            messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
            messageToUser.guiText.text = ("").ToString();
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 5)
        {
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteSpanish"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        else if (languageIndex == 6)
        {
            tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteGerman"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
            tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
            tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
        }
        // The timer and the training flag are switched off only after the sprite is placed. Then
        // the buttons take over.
        speedTimerEnabled = false;
        trainingOn = false;
        trainingNoButtonHiRes.SetActiveRecursively(true);
        trainingYesButtonHiRes.SetActiveRecursively(true);
        optionsSpriteHiRes.SetActiveRecursively(false);
        trainingFailedButtonLanguages();
    }
    /// <summary>
    /// Prepares the level-2 topspin drill. It runs the same reset as the speed drill with the AI
    /// parked below the court, then clears the topspin and toggle state, shows serveTarget1 and the
    /// swipe hint, turns off the ball machine, shows the curved-swipe instruction and "Ready!", and
    /// arms the countdown.
    /// </summary>
    public virtual void intializePlayerTopspin2Training()
    {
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
        animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
        // The AI is parked at y -200, as in the speed drill, so only the player and the targets
        // take part.
        simpleAItransform.position = new Vector3(34, -200, 8.6f);
        AIcolliderTransform.position = new Vector3(34, -200, 8.6f);
        playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, 0);
        tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, 0);
        serveMode = false;
        Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
        playerAngles.y = 90;
        playerCharacterTransform.localEulerAngles = playerAngles;
        Vector3 aiAngles = simpleAItransform.localEulerAngles;
        aiAngles.y = 270;
        simpleAItransform.localEulerAngles = aiAngles;
        tossed = false;
        aiReturning = false;
        ballBounced = false;
        playerBallBounced = false;
        aiBallBounced = false;
        playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
        playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
        aiDistanceFromBall = 1000;
        playerDistanceFromBall = 1000;
        aiMovementIndex = 0;
        aiIdleAfterStroke();
        playerMovementIndex = 0;
        playerIdleAfterStroke();
        if (aiRacquetPrepped)
            animationTargetAI.Stop();
        aiRacquetPrepped = false;
        aiWalk.layer = 0;
        aiStrutWalk.layer = 0;
        countQueues++;
        aiRunPrep.speed = 0.885f;
        resetAIstrokes();
        resetPlayerStrokes();
        aiStrokeComplete = false;
        playerStrokeComplete = false;
        playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
        playerCoarseMoveTarget = playerBallLandingTransform.position;
        courtTapLocation = playerCharacterTransform.position;
        ballLandingTransform.position = simpleAItransform.position + new Vector3(0, 0.5f, 0);
        aiCoarseMoveTarget = ballLandingTransform.position;
        clearText();
        numTargets = 0;
        speedTimerEnabled = false;
        speedTimer = 0;
        countdown = 100;
        countdownToStart = false;
        // No launcher exists for the second level: the targets, the text and the countdown are set up here.
        wasTopspinHit = false;
        // toggleTargets false together with serveTarget1 active is the starting pair
        // switchTopspin2Target expects. The first hit then moves to serveTarget2.
        toggleTargets = false;
        serveTarget1.SetActiveRecursively(true);
        serveTarget2.SetActiveRecursively(false);
        // The swipe hint object is turned on here. The hide calls elsewhere in this file do not
        // include it.
        topspin2SwipeHiRes.SetActiveRecursively(true);
        racquetPrepped = false;
        playerStrokeComplete = true;
        // The ball machine is turned off during setup. topspin2TrainingSuccess turns it off again
        // when the drill is won.
        ballMachineEnabled = false;
        // English, French, Spanish and German write to messageToUser2. Japanese, Korean and
        // Chinese instantiate a curvedSwipe prefab above the GUI camera and move the text line to
        // offset (87, -148).
        if (languageIndex == 0)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 145 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Hit the targets with a curved swipe.").ToString();
        }
        else if (languageIndex == 1)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("").ToString();
            curvedSwipeText = (GameObject)Instantiate(Resources.Load("curvedSwipeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            curvedSwipeText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("").ToString();
            curvedSwipeText = (GameObject)Instantiate(Resources.Load("curvedSwipeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            curvedSwipeText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Atteignez les cibles \navec une frappe courbee.").ToString();
        }
        else if (languageIndex == 4)
        {
            messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("").ToString();
            curvedSwipeText = (GameObject)Instantiate(Resources.Load("curvedSwipeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.925f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            curvedSwipeText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 5)
        {
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Tira los objetivos \ncon un golpe curvo. ").ToString();
        }
        else if (languageIndex == 6)
        {
            // The German text spans three lines, so it uses offset 148 instead of the 152 used by
            // the two-line French and Spanish versions.
            messageToUser2.guiText.lineSpacing = 0.5f;
            messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 148 / resolutionFactorHeight);
            messageToUser2.guiText.text = ("Wische mit einer gebogenen \nBewegung, um die Zielpunkte \nzu treffen.").ToString();
        }
        // As in the speed drill, "Ready!" appears at once with the instruction.
        messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
        messageToUser.guiText.text = ("Ready!").ToString();
        // The level-2 topspin flag is set and the level-1 flag cleared together, then the
        // countdown restarts from zero with countdownTime 4 and gameOver is cleared.
        isTopspin2Training = true;
        isTopspinTraining = false;
        countdownToStart = true;
        countdownTimer = 0;
        countdownTime = 4;
        gameOver = false;
    }
}
