/*
 * Runs the training coroutines for the main screen as hand-built generator state machines. Each
 * MoveNext runs one slice of work, yields a WaitForSeconds to Unity and records in _state which
 * slice to run on the next call. The target enumerator counts topspin hits, alternates the two
 * serve targets and starts topspinTrainingSuccess at the fourth hit. The two success enumerators
 * stop play, set a skill to 1, save, show a localized Level Up and finish by calling
 * trainingNoFunction; another starts the 15-hit rally drill and arms its countdown. Apart from
 * _state, all work happens on fields of the mainScreenController each generator is given, and in
 * every switch state 1 means finished.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
    internal sealed partial class fs : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal sealed partial class ft : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// A _state not matched by the switch, including the starting one, runs the opening
            /// block below. From there, a topspin hit yields to state 4. Any other call shows the
            /// prompt and yields to state 2, which waits 2 s, shows the count in state 3, and ends
            /// through state 4.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        // YieldDefault(1) sets state 1 just before the enumerator ends, so any
                        // later MoveNext keeps reporting completion.
                        return false;
                    case 2:
                        // Reached 0.25 s after the prompt. Clearing the flag lets a later run pass
                        // the guard at the top of the opening block.
                        xn.targetTriggerred = false;
                        // Keeps the prompt on screen for 2 seconds before the remaining-target
                        // count replaces it.
                        return Yield(3, new WaitForSeconds(2));
                    case 3:
                        {
                            // Uses the prompt's offset so the count appears in the same place. The
                            // nominal -145 is divided by the height factor so it follows the
                            // screen resolution.
                            xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -145 / xn.resolutionFactorHeight);
                            // The drill has four targets. With numTargets 1 the text reads "3
                            // targets remain.", and with 3 it reads "1 target remains.". At 4 or
                            // more neither branch writes, so the earlier text stays. checked turns
                            // an int overflow into an exception instead of a wrapped count.
                            int remaining = checked(4 - xn.numTargets);
                            if (remaining > 1)
                                xn.messageToUser3.guiText.text = remaining + " targets remain.";
                            else if (remaining == 1)
                                xn.messageToUser3.guiText.text = remaining + " target remains.";
                            // Short pause before state 4 clears the flag and finishes.
                            return Yield(4, new WaitForSeconds(0.25f));
                        }
                    case 4:
                        // Both paths end here, so the guard at the top of the opening block is
                        // reopened however the run went.
                        xn.targetTriggerred = false;
                        // YieldDefault(1) marks the enumerator finished. Returning false tells
                        // Unity the coroutine is over, so nothing more is yielded.
                        YieldDefault(1);
                        return false;
                }

                // A run handling a hit keeps targetTriggerred set until its state 4. A run started
                // meanwhile therefore ends at once without touching numTargets or the targets.
                if (xn.targetTriggerred)
                {
                    YieldDefault(1);
                    return false;
                }

                if (xn.wasTopspinHit)
                {
                    // Set first so that other runs meet the guard above during the 0.25 s wait
                    // that follows.
                    xn.targetTriggerred = true;
                    xn.numTargets = checked(xn.numTargets + 1);
                    // Flipping toggleTargets alternates the visible serve target. True shows
                    // serveTarget2 and false shows serveTarget1, so each hit moves the target to
                    // the other one.
                    xn.toggleTargets = !xn.toggleTargets;
                    if (xn.toggleTargets)
                    {
                        xn.serveTarget1.SetActiveRecursively(false);
                        xn.serveTarget2.SetActiveRecursively(true);
                    }
                    else
                    {
                        xn.serveTarget1.SetActiveRecursively(true);
                        xn.serveTarget2.SetActiveRecursively(false);
                    }
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -145 / xn.resolutionFactorHeight);
                    // Same count and wording as state 3. The message is English whatever
                    // languageIndex holds.
                    int remaining = checked(4 - xn.numTargets);
                    if (remaining > 1)
                        xn.messageToUser3.guiText.text = remaining + " targets remain.";
                    if (remaining == 1)
                        xn.messageToUser3.guiText.text = remaining + " target remains.";
                    // Pitch and volume are set on the source before PlayOneShot. They remain set
                    // afterwards until another assignment changes them.
                    xn.audio.pitch = 1;
                    xn.audio.volume = 0.5f;
                    // The clip is loaded by name from Resources on every hit. PlayOneShot lets it
                    // overlap other sounds already playing on the source.
                    xn.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
                    // The fourth hit hands off to topspinTrainingSuccess as a separate coroutine.
                    // This run still finishes its own 0.25 s wait and state 4.
                    if (xn.numTargets >= 4)
                        xn.StartCoroutine_Auto(xn.topspinTrainingSuccess());
                    return Yield(4, new WaitForSeconds(0.25f));
                }

                // No hit, so the localized "use topspin" prompt is shown. Indexes 0, 3, 5 and 6
                // write text into messageToUser3. Indexes 1, 2 and 4 blank that text and
                // instantiate a prefab instead, and any other index changes nothing.
                if (xn.languageIndex == 0)
                {
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -145 / xn.resolutionFactorHeight);
                    xn.messageToUser3.guiText.text = "Use a Topspin shot for this training.";
                }
                else if (xn.languageIndex == 1)
                {
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -145 / xn.resolutionFactorHeight);
                    xn.messageToUser3.guiText.text = "";
                    // The prefab is placed relative to the GUI camera at depth 10. It is moved
                    // left by screenAspectFactor·0.11·screenWidth and down by 0.9·screenWidth.
                    // With screenWidth 1000 and factor 1, that is 110 left and 900 down.
                    xn.useTopspinText = (GameObject)Instantiate(Resources.Load("useTopspinTextJapanese"), new Vector3(xn.GUIcamera.transform.localPosition.x - xn.screenAspectFactor * 0.11f * xn.screenWidth,
                                                                                                                      xn.GUIcamera.transform.localPosition.y - 0.9f * xn.screenWidth, 10),
                                                                                                                      Quaternion.Euler(0, 0, 0));
                    // Scale follows screen width: 0.45·screenWidth/1000 gives 0.45 at width 1000
                    // and 0.9 at width 2000, with z left at 1.
                    xn.useTopspinText.transform.localScale = new Vector3(0.45f * xn.screenWidth / 1000, 0.45f * xn.screenWidth / 1000, 1);
                }
                else if (xn.languageIndex == 2)
                {
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -145 / xn.resolutionFactorHeight);
                    xn.messageToUser3.guiText.text = "";
                    // Same placement rule as the Japanese prefab, but the vertical drop is
                    // 0.88·screenWidth.
                    xn.useTopspinText = (GameObject)Instantiate(Resources.Load("useTopspinTextKorean"), new Vector3(xn.GUIcamera.transform.localPosition.x - xn.screenAspectFactor * 0.11f * xn.screenWidth,
                                                                                                                    xn.GUIcamera.transform.localPosition.y - 0.88f * xn.screenWidth, 10),
                                                                                                                    Quaternion.Euler(0, 0, 0));
                    // Korean scale is 0.5 per 1000 pixels of width, so 0.5 at width 1000.
                    xn.useTopspinText.transform.localScale = new Vector3(0.5f * xn.screenWidth / 1000, 0.5f * xn.screenWidth / 1000, 1);
                }

                // This chain starts a new if rather than continuing the else-if above. Its indexes
                // (3 to 6) do not overlap 0 to 2, so at most one branch of the two chains runs.
                if (xn.languageIndex == 3)
                {
                    // The texts that contain a line break use lineSpacing 0.5 and a vertical
                    // offset of -138 instead of -145.
                    xn.messageToUser3.guiText.lineSpacing = 0.5f;
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -138 / xn.resolutionFactorHeight);
                    xn.messageToUser3.guiText.text = "Pour cet entraînement, \nutilisez un coup lifté.";
                }
                else if (xn.languageIndex == 4)
                {
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -145 / xn.resolutionFactorHeight);
                    xn.messageToUser3.guiText.text = "";
                    // The Chinese prefab drops 0.86·screenWidth below the GUI camera, less than
                    // the 0.9 and 0.88 used for the other two prefabs.
                    xn.useTopspinText = (GameObject)Instantiate(Resources.Load("useTopspinTextChinese"), new Vector3(xn.GUIcamera.transform.localPosition.x - xn.screenAspectFactor * 0.11f * xn.screenWidth,
                                                                                                                     xn.GUIcamera.transform.localPosition.y - 0.86f * xn.screenWidth, 10),
                                                                                                                     Quaternion.Euler(0, 0, 0));
                    // Chinese scale is 0.6 per 1000 pixels of width.
                    xn.useTopspinText.transform.localScale = new Vector3(0.6f * xn.screenWidth / 1000, 0.6f * xn.screenWidth / 1000, 1);
                }
                else if (xn.languageIndex == 5)
                {
                    xn.messageToUser3.guiText.lineSpacing = 0.5f;
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -138 / xn.resolutionFactorHeight);
                    xn.messageToUser3.guiText.text = "Haz un tiro Topspin \npara este entrenamiento.";
                }
                else if (xn.languageIndex == 6)
                {
                    xn.messageToUser3.guiText.lineSpacing = 0.5f;
                    xn.messageToUser3.guiText.pixelOffset = new Vector2(0 / xn.resolutionFactorWidth, -138 / xn.resolutionFactorHeight);
                    xn.messageToUser3.guiText.text = "Fuhre in diesem Training \neinen Topspin-Schlag aus.";
                }
                // Prompt path: wait 0.25 s, then continue in state 2.
                return Yield(2, new WaitForSeconds(0.25f));
            }
        }
    }

    /// <summary>
    /// Keeps the controller it was built with. Every GetEnumerator call returns a new
    /// TopspinSuccessEnumerator, so each enumeration runs the success sequence from its start.
    /// </summary>
    [Serializable]
    internal sealed class fu : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController controller;

        public fu(mainScreenController self_)
        {
            controller = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new TopspinSuccessEnumerator(controller);
        }

        /// <summary>
        /// Timeline: the opening block at 0 s ends the drill, saves the raised spin skill and shows
        /// Level Up. State 2 at 1 s plays the "yeah" cheer. State 3 at 3 s calls trainingNoFunction
        /// and finishes.
        /// </summary>
        [Serializable]
        internal sealed class TopspinSuccessEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal mainScreenController controller;

            public TopspinSuccessEnumerator(mainScreenController self_)
            {
                controller = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // The cheer uses the same pitch of 1.1 as the success sound but is
                        // quieter, at volume 0.4 instead of 0.9.
                        controller.audio.pitch = 1.1f;
                        controller.audio.volume = 0.4f;
                        controller.audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
                        // Waits 2 more seconds after the cheer before the training is closed.
                        return Yield(3, new WaitForSeconds(2));
                    case 3:
                        // trainingNoFunction runs at 3 s. YieldDefault(1) then leaves the
                        // enumerator in the finished state.
                        controller.trainingNoFunction();
                        YieldDefault(1);
                        return false;
                }

                // Everything below runs in one frame before the first wait. The options sprite and
                // both serve targets are hidden, and the point, speed timer, countdown and ball
                // machine are all switched off.
                controller.optionsSpriteHiRes.SetActiveRecursively(false);
                controller.gameOver = true;
                controller.serveTarget1.SetActiveRecursively(false);
                controller.serveTarget2.SetActiveRecursively(false);
                controller.pointOn = false;
                controller.pointEnded = true;
                controller.speedTimerEnabled = false;
                controller.countdownToStart = false;
                controller.ballMachineEnabled = false;
                controller.trainingSuccess = true;
                // saveGame is called only after trainingSuccess and playerSpinSkill are updated,
                // so it runs against the new values.
                controller.playerSpinSkill = 1;
                controller.saveGame();
                // The success sound is louder and higher-pitched than the per-target sound, which
                // plays at pitch 1 and volume 0.5.
                controller.audio.pitch = 1.1f;
                controller.audio.volume = 0.9f;
                controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
                // Destroys the instantiated text prefabs held in these fields before clearText
                // runs, so none of them stays over the Level Up message.
                Destroy(controller.tapTheCourtText);
                Destroy(controller.levelUpText);
                Destroy(controller.trainingTipText);
                Destroy(controller.trainingTipTextB);
                Destroy(controller.swipeAtPinsText);
                Destroy(controller.curvedSwipeText);
                Destroy(controller.serveTrainingText);
                Destroy(controller.keepBallInText);
                controller.clearText();
                // Uses the same layout rule as the prompts. Indexes 0, 3, 5 and 6 put text in
                // messageToUser at offset 100. Indexes 1, 2 and 4 blank it and instantiate a
                // levelUpText prefab above the GUI camera at y plus 0.8·screenWidth.
                if (controller.languageIndex == 0)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Level Up!";
                }
                else if (controller.languageIndex == 1)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "";
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth,
                                                                                                                controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10),
                                                                                                                Quaternion.Euler(0, 0, 0));
                    // Scale at width 1000: Japanese 0.45, Korean 0.6 and Chinese 0.65.
                    controller.levelUpText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 2)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "";
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth,
                                                                                                                controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10),
                                                                                                                Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 3)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Passez au niveau superieur!";
                }
                else if (controller.languageIndex == 4)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "";
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth,
                                                                                                                 controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10),
                                                                                                                 Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.65f * controller.screenWidth / 1000, 0.65f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 5)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Sube de nivel!";
                }
                else if (controller.languageIndex == 6)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Steig auf!";
                }
                controller.speedTimerEnabled = false;
                // Restarts playerLevelUp from time 0 at speed 0.8 on layer 2. The cross-fade then
                // blends into "rallying_1" over 0.4 s with PlayMode.StopAll.
                controller.playerLevelUp.layer = 2;
                controller.playerLevelUp.speed = 0.8f;
                controller.playerLevelUp.time = 0;
                controller.animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopAll);
                // One second before the cheer in state 2.
                return Yield(2, new WaitForSeconds(1));
            }
        }
    }

    /// <summary>
    /// Keeps the controller it was built with and returns a new KeepBallInPlayStartEnumerator on
    /// every GetEnumerator call.
    /// </summary>
    [Serializable]
    internal sealed class fw : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController controller;

        public fw(mainScreenController self_)
        {
            controller = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new KeepBallInPlayStartEnumerator(controller);
        }

        /// <summary>
        /// Has two slices. The opening block starts the AI and shows the 15-hit instructions. After
        /// 3 s, state 2 shows "Ready!", arms a 4-unit countdown and clears gameOver.
        /// </summary>
        [Serializable]
        internal sealed class KeepBallInPlayStartEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal mainScreenController controller;

            public KeepBallInPlayStartEnumerator(mainScreenController self_)
            {
                controller = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // "Ready!" is shown in English for every languageIndex, at the offset the
                        // Level Up text also uses.
                        controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                        controller.messageToUser.guiText.text = "Ready!";
                        // The countdown is reset to 0 with length 4 in the same step that enables
                        // it, so a value left from an earlier drill does not carry over.
                        controller.countdownToStart = true;
                        controller.countdownTimer = 0;
                        controller.countdownTime = 4;
                        // gameOver is cleared last, after the countdown fields are in place, and
                        // the enumerator then finishes.
                        controller.gameOver = false;
                        YieldDefault(1);
                        return false;
                }

                // aiStrategy runs as its own coroutine, started before the instructions, so it
                // runs alongside this one's 3 s wait.
                controller.StartCoroutine_Auto(controller.aiStrategy());
                // Puts the racquet and stroke flags into a not-prepped, stroke-complete state
                // before the drill begins.
                controller.racquetPrepped = false;
                controller.playerStrokeComplete = true;
                // English uses messageToUser2 at offset 145. Indexes 1, 2 and 4 use offset (-25,
                // 130) with blank text plus a prefab 0.94·screenWidth above the GUI camera, or
                // 0.925 for Chinese. Indexes 3, 5 and 6 use two-line text at offset 152 with
                // lineSpacing 0.5.
                if (controller.languageIndex == 0)
                {
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 145 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "Keep the ball in play for 15 hits.";
                }
                else if (controller.languageIndex == 1)
                {
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(-25 / controller.resolutionFactorWidth, 130 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "";
                    controller.keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallInTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth,
                                                                                                                       controller.GUIcamera.transform.localPosition.y + 0.94f * controller.screenWidth, 10),
                                                                                                                       Quaternion.Euler(0, 0, 0));
                    // Instruction prefab scale at width 1000: Japanese 0.45, Korean 0.5 and
                    // Chinese 0.6.
                    controller.keepBallInText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 2)
                {
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(-25 / controller.resolutionFactorWidth, 130 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "";
                    controller.keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallInTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth,
                                                                                                                      controller.GUIcamera.transform.localPosition.y + 0.94f * controller.screenWidth, 10),
                                                                                                                      Quaternion.Euler(0, 0, 0));
                    controller.keepBallInText.transform.localScale = new Vector3(0.5f * controller.screenWidth / 1000, 0.5f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 3)
                {
                    controller.messageToUser2.guiText.lineSpacing = 0.5f;
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 152 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "Maintenez la balle en jeu \npendant 15 frappes.";
                }
                else if (controller.languageIndex == 4)
                {
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(-25 / controller.resolutionFactorWidth, 130 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "";
                    controller.keepBallInText = (GameObject)Instantiate(Resources.Load("keepBallInTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.11f * controller.screenWidth,
                                                                                                                      controller.GUIcamera.transform.localPosition.y + 0.925f * controller.screenWidth, 10),
                                                                                                                      Quaternion.Euler(0, 0, 0));
                    controller.keepBallInText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 5)
                {
                    controller.messageToUser2.guiText.lineSpacing = 0.5f;
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 152 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "Manten la bola en juego \npor 15 golpes.";
                }
                else if (controller.languageIndex == 6)
                {
                    controller.messageToUser2.guiText.lineSpacing = 0.5f;
                    controller.messageToUser2.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 152 / controller.resolutionFactorHeight);
                    controller.messageToUser2.guiText.text = "Behalte den Ball 15 Schlage \nlang im Spiel.";
                }
                // The instructions stay for 3 seconds before state 2 replaces the main message
                // with "Ready!".
                return Yield(2, new WaitForSeconds(3));
            }
        }
    }

    /// <summary>
    /// Keeps the controller it was built with and returns a new AccuracySuccessEnumerator on every
    /// GetEnumerator call.
    /// </summary>
    [Serializable]
    internal sealed class fy : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController controller;

        public fy(mainScreenController self_)
        {
            controller = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new AccuracySuccessEnumerator(controller);
        }

        /// <summary>
        /// Timeline: at 0 s the point is stopped, the accuracy skill saved and Level Up shown. At 1
        /// s the cheer plays, at 2 s playerIdleAnimation is cleared, and at 3 s trainingNoFunction
        /// runs.
        /// </summary>
        [Serializable]
        internal sealed class AccuracySuccessEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal mainScreenController controller;

            public AccuracySuccessEnumerator(mainScreenController self_)
            {
                controller = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        controller.audio.pitch = 1.1f;
                        controller.audio.volume = 0.4f;
                        controller.audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
                        return Yield(3, new WaitForSeconds(1));
                    case 3:
                        // The idle flag set in the opening block is turned off 2 s later, one
                        // second before trainingNoFunction.
                        controller.playerIdleAnimation = false;
                        return Yield(4, new WaitForSeconds(1));
                    case 4:
                        // Closes the training at 3 s. YieldDefault(1) leaves the enumerator
                        // finished.
                        controller.trainingNoFunction();
                        YieldDefault(1);
                        return false;
                }

                // Unlike the topspin success sequence, this one sets playerIdleAnimation and
                // leaves the serve targets, countdown and ball machine untouched.
                // speedTimerEnabled is switched off further down.
                controller.optionsSpriteHiRes.SetActiveRecursively(false);
                controller.playerIdleAnimation = true;
                controller.gameOver = true;
                controller.pointOn = false;
                controller.pointEnded = true;
                controller.trainingSuccess = true;
                // playerAccuracySkill is set before saveGame so the save runs against the raised
                // value.
                controller.playerAccuracySkill = 1;
                controller.saveGame();
                controller.audio.pitch = 1.1f;
                controller.audio.volume = 0.9f;
                controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
                // Same clean-up as the topspin success: destroy the text prefabs, then call
                // clearText before the Level Up message.
                Destroy(controller.tapTheCourtText);
                Destroy(controller.levelUpText);
                Destroy(controller.trainingTipText);
                Destroy(controller.trainingTipTextB);
                Destroy(controller.swipeAtPinsText);
                Destroy(controller.curvedSwipeText);
                Destroy(controller.serveTrainingText);
                Destroy(controller.keepBallInText);
                controller.clearText();
                if (controller.languageIndex == 0)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Level Up!";
                }
                else if (controller.languageIndex == 1)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "";
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth,
                                                                                                               controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10),
                                                                                                               Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 2)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "";
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth,
                                                                                                               controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10),
                                                                                                               Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 3)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Passez au niveau superieur!";
                }
                else if (controller.languageIndex == 4)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "";
                    controller.levelUpText = (GameObject)Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * 0.01f * controller.screenWidth,
                                                                                                                controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, 10),
                                                                                                                Quaternion.Euler(0, 0, 0));
                    controller.levelUpText.transform.localScale = new Vector3(0.65f * controller.screenWidth / 1000, 0.65f * controller.screenWidth / 1000, 1);
                }
                else if (controller.languageIndex == 5)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Sube de nivel!";
                }
                else if (controller.languageIndex == 6)
                {
                    controller.messageToUser.guiText.pixelOffset = new Vector2(0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight);
                    controller.messageToUser.guiText.text = "Steig auf!";
                }
                controller.speedTimerEnabled = false;
                // Restarts playerLevelUp from time 0 at speed 0.8 on layer 2, then cross-fades
                // into "rallying_1" over 0.4 s.
                controller.playerLevelUp.layer = 2;
                controller.playerLevelUp.speed = 0.8f;
                controller.playerLevelUp.time = 0;
                controller.animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopAll);
                // One second before state 2 plays the cheer.
                return Yield(2, new WaitForSeconds(1));
            }
        }
    }

    [Serializable]
    internal sealed partial class ge : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The controller passed to the constructor, handed to every gf this generator creates.
        /// </summary>
        internal mainScreenController xy;

        public ge(mainScreenController self_)
        {
            xy = self_;
        }

        /// <summary>
        /// Builds a new gf around the stored controller on every call, so enumerations share no
        /// position.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new gf(xy);
        }

        [Serializable]
        internal sealed partial class gf : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal GameObject xz;
            internal mainScreenController ya;

            public gf(mainScreenController self_)
            {
                ya = self_;
            }

            public override bool MoveNext()
            {
                // body lost: the plain changeOver1() is the one built and called
                return false;
            }
        }
    }
}
