/*
 * Runs the main screen controller's startup and intro scene as Boo.Lang generator state machines
 * that Unity drives as coroutines. Each generator class only stores the controller and hands out a
 * new enumerator whose MoveNext switches on _state: the default branch runs first, YieldDefault(n)
 * or Yield(n, value) records the next branch and pauses, and branch 1 ends the sequence. The
 * startup enumerator sizes fonts and cameras to the screen, loads saved state, picks fonts and
 * device flags, waits for sprite layout, then wires ads and billing and starts the transition
 * manager. The intro setup builds the court, stadium, animated player and menu buttons, and the
 * intro teardown removes them, so teardown relies on setup having run before it on the same
 * controller.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

public partial class mainScreenController : MonoBehaviour
{
    internal sealed partial class l : GenericGenerator<Coroutine>
    {
        /// <summary>
        /// Controller whose fields the enumerator reads and writes; it is passed on unchanged to
        /// each enumerator this generator creates.
        /// </summary>
        internal mainScreenController ly;

        public l(mainScreenController self_)
        {
            ly = self_;
        }

        /// <summary>
        /// Each call builds a new enumerator that starts in the default branch, so the startup
        /// sequence reruns from the top every time the generator is enumerated again.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<Coroutine> GetEnumerator()
        {
            return new m(ly);
        }

        internal sealed partial class m : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Launch logo found by tag in the first step and hidden in the third. It stays null
            /// when no object carries the tag, which is why both uses check it first.
            /// </summary>
            internal GameObject lz;

            /// <summary>
            /// Sized to hold one entry per credits line once the credits list is built.
            /// </summary>
            internal Vector3[] ma;

            internal mainScreenController mb;

            public m(mainScreenController self_)
            {
                mb = self_;
            }

            /// <summary>
            /// Four-step sequence. The default branch runs at once, branches 2 and 3 each run one
            /// frame later, and branch 4 waits until the sizeAndPositionSprites coroutine has
            /// finished. Branch 4 records state 1 and returns false, and branch 1 also returns
            /// false, so any later MoveNext call ends at once.
            /// </summary>
            public override bool MoveNext()
            {
                bool result = default(bool);
                switch (_state)
                {
                    default:
                        {
                            // Screen metrics come first because every later size, position and
                            // font choice in this sequence is derived from screenWidth and
                            // screenHeight.
                            mb.controlsIndex = 1;
                            mb.getScreenRes();
                            mb.screenAverage = (mb.screenHeight + mb.screenWidth) / 2;
                            mb.screenAspectFactor = 0.6f * (mb.screenWidth / mb.screenHeight);
                            // The font tier comes from the sum of the two screen sides: below 850
                            // gives 1, 850 to 1399 gives 2, and 1400 or more gives 3. For example,
                            // 480x320 sums to 800 (tier 1), 800x480 sums to 1280 (tier 2), and
                            // 960x640 sums to 1600 (tier 3).
                            if (!(mb.screenHeight + mb.screenWidth >= 850))
                            {
                                mb.fontIndex = 1;
                            }
                            else if (!(mb.screenHeight + mb.screenWidth >= 1400))
                            {
                                mb.fontIndex = 2;
                            }
                            else
                            {
                                mb.fontIndex = 3;
                            }
                            // The GUI camera sits screenWidth + 200 units up, and its orthographic
                            // half-height equals screenWidth. With a width of 800, the camera is
                            // at y = 1000 and its view spans 1600 units vertically.
                            mb.GUIcamera.transform.position = new Vector3(0, mb.screenWidth + 200, 0);
                            mb.GUIcameraAccess.orthographic = true;
                            mb.GUIcameraAccess.orthographicSize = mb.screenWidth;
                            lz = GameObject.FindGameObjectWithTag("launchLogo");
                            if (lz != null)
                            {
                                // The logo is placed relative to the GUI camera's height. With
                                // width 800 and height 480, it lands at x = -640 and y = 1000 +
                                // 408 = 1408, at depth 20.
                                lz.transform.position = new Vector3(-0.8f * mb.screenWidth, mb.GUIcamera.transform.localPosition.y + 0.85f * mb.screenHeight, 20);
                            }
                            // Yielding null here, and again in branch 2, holds the launch logo on
                            // screen for two frames before the heavier setup in branch 3 runs.
                            result = YieldDefault(2);
                            break;
                        }
                    case 2:
                        {
                            result = YieldDefault(3);
                            break;
                        }
                    case 3:
                        {
                            if (lz != null)
                            {
                                lz.renderer.enabled = false;
                            }
                            EtceteraAndroid.hideProgressDialog();
                            // Saved values must be loaded before the checks below, because
                            // adsEnabledIndex, inAppIndex and playerRanking are all read right
                            // after this call.
                            mb.loadGame();
                            // An adsEnabledIndex of 1 turns ads off, and any other value, 0
                            // included, turns them on. Likewise, only an inAppIndex of 1 marks the
                            // full game as unlocked.
                            if (mb.adsEnabledIndex == 1)
                            {
                                mb.adsEnabled = false;
                            }
                            else
                            {
                                mb.adsEnabled = true;
                            }
                            if (mb.inAppIndex == 1)
                            {
                                mb.fullGameUnlocked = true;
                            }
                            else
                            {
                                mb.fullGameUnlocked = false;
                            }
                            // A ranking of 0 is treated as unset and replaced by the default 1000.
                            // Because this runs after loadGame, a nonzero saved ranking is left as
                            // it is.
                            if (mb.playerRanking == 0)
                            {
                                mb.playerRanking = 1000;
                            }
                            // The vertical dead zone is 250 scaled by the height resolution
                            // factor; a factor of 2 gives 125.
                            mb.deadzoneY = 250 / mb.resolutionFactorHeight;
                            // These arrays are reallocated at their configured sizes each time the
                            // sequence runs, which discards any earlier contents.
                            mb.swipeData = new Vector2[mb.swipeArraySize];
                            mb.challengeData = new Vector3[mb.challengeArraySize];
                            mb.challengeData2 = new Vector3[mb.challengeArraySize];
                            // The credits are built as a UnityScript Array and converted to a
                            // built-in string[]. Lines holding a single space act as blank spacer
                            // rows, and the stored size follows the array length, so adding or
                            // removing entries needs no other change here.
                            mb.creditsArray = (string[])new UnityScript.Lang.Array(new object[]
                        {
                            "Game Design:", "Alex Carter", " ", " ", " ", "Sound Effects:", "SoundRangers", "AudioSnap", "AudioSparx", "Acapela Box",
                            " ", " ", " ", "Models / Animations:", "3DRT", "Mixamo", " ", " ", " ", "Special Thanks:",
                            "Sam Carter", "Casey Brooks", "Jordan Carter", "Taylor Reed", "Morgan Lee", "Above & Beyond Software", "Prime31", "Rage Spline", "Unity Dev Team", " ",
                            " ", " ", "Copyright 2011 Example Studio LLC"
                        }).ToBuiltin(typeof(string));
                            mb.creditsArraySize = Extensions.get_length(mb.creditsArray);
                            ma = new Vector3[mb.creditsArraySize];
                            // Every high-resolution font material gets the same dark blue tint,
                            // while the general fonts are set to white. The score fonts differ:
                            // the first set is black and the second set is white.
                            mb.hiResFontMaterial.color = new Color(0, 0.149f, 0.345f);
                            mb.hiResFontMaterialJapan.color = new Color(0, 0.149f, 0.345f);
                            mb.hiResFontMaterialKorean.color = new Color(0, 0.149f, 0.345f);
                            mb.hiResFontMaterialChinese.color = new Color(0, 0.149f, 0.345f);
                            mb.loResFont.material.color = new Color(1, 1, 1);
                            mb.hiResFont.material.color = new Color(1, 1, 1);
                            mb.scoreLoResFont.material.color = new Color(0, 0, 0);
                            mb.scoreMidResFont.material.color = new Color(0, 0, 0);
                            mb.scoreHiResFont.material.color = new Color(0, 0, 0);
                            mb.score2LoResFont.material.color = new Color(1, 1, 1);
                            mb.score2MidResFont.material.color = new Color(1, 1, 1);
                            mb.score2HiResFont.material.color = new Color(1, 1, 1);
                            // The tier chosen in the first step picks one font for every GUI text.
                            // The scoreboard texts are the exception: the first and third
                            // scoreboard texts use the black score font of the same tier, and the
                            // second uses the white one. Any tier other than 1, 2 or 3 leaves all
                            // fonts unchanged.
                            if (mb.fontIndex == 1)
                            {
                                mb.debugOnScreen.guiText.font = mb.loResFont;
                                mb.debugOnScreen2.guiText.font = mb.loResFont;
                                mb.messageToUser.guiText.font = mb.loResFont;
                                mb.messageToUser2.guiText.font = mb.loResFont;
                                mb.messageToUser3.guiText.font = mb.loResFont;
                                mb.messageToUser4.guiText.font = mb.loResFont;
                                mb.textBoxText.guiText.font = mb.loResFont;
                                mb.textBoxText2.guiText.font = mb.loResFont;
                                mb.textBoxText3.guiText.font = mb.loResFont;
                                mb.challengeTimerText.guiText.font = mb.loResFont;
                                mb.scoreBoardText.guiText.font = mb.scoreLoResFont;
                                mb.scoreBoardText2.guiText.font = mb.score2LoResFont;
                                mb.scoreBoardText3.guiText.font = mb.scoreLoResFont;
                                mb.helpTextGui1.guiText.font = mb.loResFont;
                                mb.helpTextGui2.guiText.font = mb.loResFont;
                                mb.helpTextGui3.guiText.font = mb.loResFont;
                                mb.helpTextGui4.guiText.font = mb.loResFont;
                                mb.helpTextGui5.guiText.font = mb.loResFont;
                                mb.helpTextGui6.guiText.font = mb.loResFont;
                                mb.moreGUItext.guiText.font = mb.loResFont;
                            }
                            else if (mb.fontIndex == 2)
                            {
                                mb.debugOnScreen.guiText.font = mb.midResFont;
                                mb.debugOnScreen2.guiText.font = mb.midResFont;
                                mb.messageToUser.guiText.font = mb.midResFont;
                                mb.messageToUser2.guiText.font = mb.midResFont;
                                mb.messageToUser3.guiText.font = mb.midResFont;
                                mb.messageToUser4.guiText.font = mb.midResFont;
                                mb.textBoxText.guiText.font = mb.midResFont;
                                mb.textBoxText2.guiText.font = mb.midResFont;
                                mb.textBoxText3.guiText.font = mb.midResFont;
                                mb.challengeTimerText.guiText.font = mb.midResFont;
                                mb.scoreBoardText.guiText.font = mb.scoreMidResFont;
                                mb.scoreBoardText2.guiText.font = mb.score2MidResFont;
                                mb.scoreBoardText3.guiText.font = mb.scoreMidResFont;
                                mb.helpTextGui1.guiText.font = mb.midResFont;
                                mb.helpTextGui2.guiText.font = mb.midResFont;
                                mb.helpTextGui3.guiText.font = mb.midResFont;
                                mb.helpTextGui4.guiText.font = mb.midResFont;
                                mb.helpTextGui5.guiText.font = mb.midResFont;
                                mb.helpTextGui6.guiText.font = mb.midResFont;
                                mb.moreGUItext.guiText.font = mb.midResFont;
                            }
                            else if (mb.fontIndex == 3)
                            {
                                mb.debugOnScreen.guiText.font = mb.hiResFont;
                                mb.debugOnScreen2.guiText.font = mb.hiResFont;
                                mb.messageToUser.guiText.font = mb.hiResFont;
                                mb.messageToUser2.guiText.font = mb.hiResFont;
                                mb.messageToUser3.guiText.font = mb.hiResFont;
                                mb.messageToUser4.guiText.font = mb.hiResFont;
                                mb.textBoxText.guiText.font = mb.hiResFont;
                                mb.textBoxText2.guiText.font = mb.hiResFont;
                                mb.textBoxText3.guiText.font = mb.hiResFont;
                                mb.challengeTimerText.guiText.font = mb.hiResFont;
                                mb.scoreBoardText.guiText.font = mb.scoreHiResFont;
                                mb.scoreBoardText2.guiText.font = mb.score2HiResFont;
                                mb.scoreBoardText3.guiText.font = mb.scoreHiResFont;
                                mb.helpTextGui1.guiText.font = mb.hiResFont;
                                mb.helpTextGui2.guiText.font = mb.hiResFont;
                                mb.helpTextGui3.guiText.font = mb.hiResFont;
                                mb.helpTextGui4.guiText.font = mb.hiResFont;
                                mb.helpTextGui5.guiText.font = mb.hiResFont;
                                mb.helpTextGui6.guiText.font = mb.hiResFont;
                                mb.moreGUItext.guiText.font = mb.hiResFont;
                            }
                            // Offsets are written as design pixels and divided by the resolution
                            // factors to fit the current screen. With a height factor of 2, the
                            // -80 offset becomes -40.
                            mb.debugOnScreen.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, -80 / mb.resolutionFactorHeight);
                            mb.debugOnScreen2.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, -120 / mb.resolutionFactorHeight);
                            mb.messageToUser.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 120 / mb.resolutionFactorHeight);
                            mb.messageToUser2.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 150 / mb.resolutionFactorHeight);
                            mb.messageToUser3.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 150 / mb.resolutionFactorHeight);
                            mb.textBoxText.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 0 / mb.resolutionFactorHeight);
                            mb.textBoxText2.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 0 / mb.resolutionFactorHeight);
                            mb.textBoxText3.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 0 / mb.resolutionFactorHeight);
                            mb.scoreBoardText.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 150 / mb.resolutionFactorHeight);
                            mb.scoreBoardText2.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 150 / mb.resolutionFactorHeight);
                            mb.scoreBoardText3.guiText.pixelOffset = new Vector2(0 / mb.resolutionFactorWidth, 150 / mb.resolutionFactorHeight);
                            mb.numHitsForReaction = 2;
                            // The power meter transform is cached after the sprite is scaled, so
                            // later code can use it without looking it up again.
                            mb.activeServeMeterSprite.transform.localScale = new Vector3(0.026f, 0.045f, 1);
                            mb.activePowerMeterSprite.transform.localScale = new Vector3(0.12f, 0.12f, 1);
                            mb.activePowerMeterTransform = mb.activePowerMeterSprite.transform;
                            mb.playerDeucePositionZ = new Vector3(0, 0, -2.6f);
                            mb.playerAdPositionZ = new Vector3(0, 0, 2.6f);
                            Screen.orientation = ScreenOrientation.LandscapeLeft;
                            // isIpad2 and isIpad are only ever set to true here and are never
                            // cleared. isThirdGenDevice and isWeakerDevice are assigned on both
                            // branches, so each run of this sequence overwrites them.
                            if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen)
                            {
                                mb.isIpad2 = true;
                            }
                            if (iPhoneSettings.generation == iPhoneGeneration.iPad1Gen)
                            {
                                mb.isIpad = true;
                            }
                            if (iPhoneSettings.generation == iPhoneGeneration.iPhone3GS || iPhoneSettings.generation == iPhoneGeneration.iPodTouch3Gen)
                            {
                                mb.isThirdGenDevice = true;
                            }
                            else
                            {
                                mb.isThirdGenDevice = false;
                            }
                            // The six earliest iPhone and iPod touch generations count as weaker
                            // devices. The intro setup later reads this flag to load a player
                            // model without shadows.
                            if (iPhoneSettings.generation == iPhoneGeneration.iPhone || iPhoneSettings.generation == iPhoneGeneration.iPhone3G || iPhoneSettings.generation == iPhoneGeneration.iPodTouch1Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch2Gen || iPhoneSettings.generation == iPhoneGeneration.iPhone3GS || iPhoneSettings.generation == iPhoneGeneration.iPodTouch3Gen)
                            {
                                mb.isWeakerDevice = true;
                            }
                            else
                            {
                                mb.isWeakerDevice = false;
                            }
                            // The quality level starts at Fast, and only an iPad 2 overrides it to
                            // Simple.
                            QualitySettings.currentLevel = QualityLevel.Fast;
                            if (mb.isIpad2)
                            {
                                QualitySettings.currentLevel = QualityLevel.Simple;
                            }
                            // The line renderer uses an additive particle shader. It is switched
                            // off through renderLineEnabled, and the hideLine coroutine is started
                            // before any line is drawn.
                            mb.lineRenderer.material = new Material(Shader.Find("Particles/Additive"));
                            mb.lineRenderer.SetColors(mb.c1, mb.c2);
                            mb.lineRenderer.SetWidth(0.1f, 0.1f);
                            mb.renderLineEnabled = false;
                            mb.StartCoroutine_Auto(mb.hideLine());
                            // Yielding the Coroutine returned by StartCoroutine_Auto makes Unity
                            // resume this enumerator, in branch 4, only after sprite sizing and
                            // positioning have finished.
                            result = Yield(4, mb.StartCoroutine_Auto(mb.sizeAndPositionSprites()));
                            break;
                        }
                    case 4:
                        {
                            // After a 2-second delay, sprite sizes are checked again every 2
                            // seconds. These repeated checks only start once the first layout is
                            // complete.
                            mb.InvokeRepeating("checkSizeAndPositionSprites", 2, 2);
                            // AdMob and billing initialisation run only when isFullGame is false.
                            // Billing events are subscribed only while the full game is still
                            // locked, and the subscriptions are added to static events each time
                            // this branch runs.
                            if (!mb.isFullGame)
                            {
                                AdMobAndroid.init("YOUR_ADMOB_PUBLISHER_ID");
                                mb.testDevicesArray = (string[])new UnityScript.Lang.Array(new object[3] { "TEST_DEVICE_ID_1", "TEST_DEVICE_ID_2", "TEST_DEVICE_ID_3" }).ToBuiltin(typeof(string));
                                AdMobAndroid.setTestDevices(mb.testDevicesArray);
                            }
                            if (!mb.isFullGame)
                            {
                                IABAndroid.init("YOUR_BILLING_PUBLIC_KEY");
                                IABAndroidManager.purchaseRefundedEvent += mb.purchaseRefundedEvent;
                            }
                            if (!mb.fullGameUnlocked)
                            {
                                // Several handlers are wrapped in lambdas, while others are
                                // attached as method groups. In both cases each event forwards its
                                // argument to the matching controller method.
                                IABAndroidManager.billingSupportedEvent += supported => mb.billingSupportedEvent(supported);
                                IABAndroidManager.purchaseSignatureVerifiedEvent += mb.purchaseSignatureVerifiedEvent;
                                IABAndroidManager.purchaseSucceededEvent += mb.purchaseSucceededEvent;
                                IABAndroidManager.purchaseCancelledEvent += error => mb.purchaseCancelledEvent(error);
                                IABAndroidManager.purchaseFailedEvent += error => mb.purchaseFailedEvent(error);
                                IABAndroidManager.transactionsRestoredEvent += mb.transactionsRestoredEvent;
                                IABAndroidManager.transactionRestoreFailedEvent += error => mb.transactionRestoreFailedEvent(error);
                                IABAndroid.startCheckBillingAvailableRequest();
                            }
                            // If no language has been chosen yet (languageSelected is 0),
                            // transitionIndex is set to 9999; otherwise it is reset to 0. It is
                            // set before transitionManager starts, so that coroutine sees the
                            // chosen value from its first step.
                            if (mb.languageSelected == 0)
                            {
                                mb.transitionIndex = 9999;
                            }
                            else
                            {
                                mb.transitionIndex = 0;
                            }
                            mb.StartCoroutine_Auto(mb.transitionManager());
                            // YieldDefault's return value is ignored here. Only the recorded state
                            // 1 matters, and returning false ends the startup sequence without
                            // yielding a last value.
                            YieldDefault(1);
                            result = false;
                            break;
                        }
                    case 1:
                        result = false;
                        break;
                }
                return result;
            }
        }
    }

    [Serializable]
    internal sealed class SetUpIntroGenerator : GenericGenerator<object>
    {
        /// <summary>
        /// Controller that the intro scene is built on; passed on to every enumerator this
        /// generator creates.
        /// </summary>
        internal mainScreenController self;

        public SetUpIntroGenerator(mainScreenController self_)
        {
            self = self_;
        }

        public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            return new SetUpIntroEnumerator(self);
        }

        [Serializable]
        internal sealed class SetUpIntroEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            /// <summary>
            /// These fields hold the array of tagged logos and the loop cursor over it. Keeping
            /// them as fields, rather than locals, lets them live on the enumerator between steps.
            /// </summary>
            internal GameObject[] launchLogos;

            /// <summary>
            /// Object instantiated at the end of the first step and destroyed one frame later in
            /// branch 2.
            /// </summary>
            internal GameObject fuzz;

            internal int logoIndex;

            internal GameObject[] logoList;

            internal int logoCount;

            internal mainScreenController self;

            public SetUpIntroEnumerator(mainScreenController self_)
            {
                self = self_;
            }

            /// <summary>
            /// Two-step sequence. The default branch builds the whole intro scene, and branch 2
            /// runs one frame later to remove the temporary fuzz object before the sequence ends.
            /// </summary>
            public override bool MoveNext()
            {
                bool result = default(bool);
                switch (_state)
                {
                    default:
                        {
                            self.helpTextGui2.guiText.lineSpacing = 0.6f;
                            self.helpTextGui6.guiText.lineSpacing = 0.6f;
                            // Every object tagged launchLogo is destroyed. Unity defers object
                            // destruction to the end of the frame, so these objects are still
                            // present for the rest of this step.
                            launchLogos = GameObject.FindGameObjectsWithTag("launchLogo");
                            for (logoIndex = 0, logoList = launchLogos, logoCount = logoList.Length; logoIndex < logoCount; logoIndex++)
                            {
                                UnityEngine.Object.Destroy(logoList[logoIndex]);
                            }
                            self.hideGuides();
                            RenderSettings.skybox = self.skyboxMat;
                            RenderSettings.ambientLight = new Color(0.7f, 0.7f, 0.7f);
                            self.mainCameraAccess.backgroundColor = new Color(0.129f, 0.247f, 0.604f);
                            self.mainCamera.transform.localPosition = new Vector3(5.93f, 3.73f, -7.48f);
                            self.mainCamera.transform.localEulerAngles = new Vector3(0, 128.5f, 0);
                            self.mainCameraAccess.fieldOfView = 60;
                            self.directLight.transform.localPosition = new Vector3(9.1f, 6.3f, -16.8f);
                            self.directLight.transform.localEulerAngles = new Vector3(50.7f, 318, 238);
                            self.directLight.light.intensity = 0.9f;
                            self.directLight.light.color = new Color(1, 0.973f, 0.655f);
                            self.hiResFontMaterial.color = new Color(0, 0.149f, 0.345f);
                            self.hiResFontMaterialJapan.color = new Color(0, 0.149f, 0.345f);
                            self.hiResFontMaterialJapan2.color = new Color(1, 1, 1);
                            self.hiResFontMaterialKorean.color = new Color(0, 0.149f, 0.345f);
                            self.hiResFontMaterialKorean2.color = new Color(1, 1, 1);
                            self.hiResFontMaterialChinese.color = new Color(0, 0.149f, 0.345f);
                            self.hiResFontMaterialChinese2.color = new Color(1, 1, 1);
                            // isIntro is set to true, and playedYet and bringInMenu are cleared,
                            // before resetButtons starts, so that coroutine sees intro state from
                            // its first step. The teardown sequence sets these three flags back.
                            self.playedYet = false;
                            self.bringInMenu = false;
                            self.isIntro = true;
                            self.StartCoroutine_Auto(self.resetButtons());
                            // Buttons are chosen by mode. Outside deployment, the quick play,
                            // options and options title buttons are used. When deploying with the
                            // full game unlocked, there are three buttons (rally, career,
                            // options). When deploying with it locked, only rally and options are
                            // used, and button3 is left as it was.
                            if (!self.isDeploying)
                            {
                                self.button1 = self.quickPlayButton;
                                self.button2 = self.optionsButton;
                                self.button3 = self.optionsTitleHiRes;
                            }
                            else if (self.fullGameUnlocked)
                            {
                                // Buttons start off-screen to the left at x = screenAspectFactor *
                                // -3 * screenWidth. With an aspect factor of 1 and a width of 800,
                                // that is x = -2400.
                                self.rallyButtonHiRes.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, 0.2f * self.screenWidth, 5);
                                self.careerButtonHiRes.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.15f * self.screenWidth, 5);
                                self.optionsTitleHiRes.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.5f * self.screenWidth, 5);
                                self.button1 = self.rallyButtonHiRes;
                                self.button2 = self.careerButtonHiRes;
                                self.button3 = self.optionsTitleHiRes;
                            }
                            else if (!self.fullGameUnlocked)
                            {
                                self.rallyButtonHiRes.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.15f * self.screenWidth, 5);
                                self.optionsTitleHiRes.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.5f * self.screenWidth, 5);
                                self.button1 = self.rallyButtonHiRes;
                                self.button2 = self.optionsTitleHiRes;
                            }
                            // Each button gets a starting position and a target position;
                            // presumably other code then slides each button from start to target.
                            // The target x is screenAspectFactor * -0.85 * screenWidth, and the
                            // rows sit at y = 0.2, -0.15 and -0.5 times screenWidth. With an
                            // aspect factor of 1 and width 800, the targets are at x = -680 and y
                            // = 160, -120 and -400. When the game is locked, only the lower two
                            // rows are used.
                            if (self.fullGameUnlocked)
                            {
                                self.button1TargetPosition = new Vector3(self.screenAspectFactor * -0.85f * self.screenWidth, 0.2f * self.screenWidth, 5);
                                self.button1.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, 0.2f * self.screenWidth, 5);
                                self.button2TargetPosition = new Vector3(self.screenAspectFactor * -0.85f * self.screenWidth, -0.15f * self.screenWidth, 5);
                                self.button2.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.15f * self.screenWidth, 5);
                                self.button3TargetPosition = new Vector3(self.screenAspectFactor * -0.85f * self.screenWidth, -0.5f * self.screenWidth, 5);
                                self.button3.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.5f * self.screenWidth, 5);
                            }
                            else if (!self.fullGameUnlocked)
                            {
                                self.button1TargetPosition = new Vector3(self.screenAspectFactor * -0.85f * self.screenWidth, -0.15f * self.screenWidth, 5);
                                self.button1.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.15f * self.screenWidth, 5);
                                self.button2TargetPosition = new Vector3(self.screenAspectFactor * -0.85f * self.screenWidth, -0.5f * self.screenWidth, 5);
                                self.button2.transform.localPosition = new Vector3(self.screenAspectFactor * -3 * self.screenWidth, -0.5f * self.screenWidth, 5);
                            }
                            self.spritesOff();
                            // On weaker devices, a model variant without shadows is spawned, at
                            // the same position and rotation as the standard model.
                            if (self.isWeakerDevice)
                            {
                                self.menuMan = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("tennisDudeIntroNoShadow"), new Vector3(9.3f, 0, -16.8f), Quaternion.Euler(0, 13, 0));
                            }
                            else
                            {
                                self.menuMan = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("tennisDudeIntro"), new Vector3(9.3f, 0, -16.8f), Quaternion.Euler(0, 13, 0));
                            }
                            self.blueTennisCourt = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueCourtPrefabIntro"), new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                            self.introStadium = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("stadiumIntroPrefab"), new Vector3(0, 0, 0), Quaternion.Euler(0, 180, 0));
                            // The three intro clips are added under fixed names. The teardown
                            // sequence removes clips by these same names, so the names in both
                            // places must match.
                            self.animationTarget = self.menuMan.animation;
                            self.animState = (Animation)self.animationTarget.GetComponent(typeof(Animation));
                            self.animationTarget.AddClip((AnimationClip)Resources.Load("tennisDude@introBehindBack", typeof(AnimationClip)), "introBehindBack");
                            self.animationTarget.AddClip((AnimationClip)Resources.Load("tennisDude@introBounceBall", typeof(AnimationClip)), "introBounceBall");
                            self.animationTarget.AddClip((AnimationClip)Resources.Load("tennisDude@introIdle", typeof(AnimationClip)), "introIdle");
                            // PlayMode.StopAll stops any other animation on the model, so the idle
                            // clip is the only one playing.
                            self.animationTarget.Play("introIdle", PlayMode.StopAll);
                            // This is a checked increment, so it throws an OverflowException
                            // rather than wrapping around at int.MaxValue.
                            self.countQueues = checked(self.countQueues + 1);
                            self.animState["introIdle"].speed = 1f;
                            self.StartCoroutine_Auto(self.instanceLogo());
                            self.StartCoroutine_Auto(self.launchIntro());
                            // The volume is set to zero before these clips play, so they play
                            // silently. Each Resources.Load in this block still brings its clip
                            // into memory.
                            self.audio.volume = 0f;
                            self.audio.PlayOneShot((AudioClip)Resources.Load("topspinHit"));
                            self.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt1"));
                            self.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt2"));
                            self.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt4"));
                            self.audio.PlayOneShot((AudioClip)Resources.Load("179474_TennisBallBounce"));
                            self.audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
                            self.audio.PlayOneShot((AudioClip)Resources.Load("sliceHit"));
                            fuzz = null;
                            // Instantiated at the world origin; the next branch destroys it one
                            // frame later.
                            fuzz = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("knockOffFuzz"), new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
                            result = YieldDefault(2);
                            break;
                        }
                    case 2:
                        {
                            // YieldDefault's return value is ignored; only the recorded state 1
                            // matters, and returning false ends the setup.
                            UnityEngine.Object.Destroy(fuzz);
                            YieldDefault(1);
                            result = false;
                            break;
                        }
                    case 1:
                        result = false;
                        break;
                }
                return result;
            }
        }
    }

    [Serializable]
    internal sealed class TearDownIntroGenerator : GenericGenerator<object>
    {
        /// <summary>
        /// Controller whose intro objects are removed; passed on to every enumerator this generator
        /// creates.
        /// </summary>
        internal mainScreenController self;

        public TearDownIntroGenerator(mainScreenController self_)
        {
            self = self_;
        }

        public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            return new TearDownIntroEnumerator(self);
        }

        [Serializable]
        internal sealed class TearDownIntroEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            internal mainScreenController self;

            public TearDownIntroEnumerator(mainScreenController self_)
            {
                self = self_;
            }

            /// <summary>
            /// Runs the whole teardown in one step, waits one frame, then ends.
            /// </summary>
            public override bool MoveNext()
            {
                bool result = default(bool);
                switch (_state)
                {
                    default:
                        {
                            // Clearing the skybox and isIntro first reverses what the setup
                            // sequence did; resetButtons then starts with isIntro already false.
                            RenderSettings.skybox = null;
                            self.isIntro = false;
                            self.StartCoroutine_Auto(self.resetButtons());
                            self.spritesOff();
                            self.playedYet = false;
                            self.bringInMenu = false;
                            // The clips are removed by the names the setup sequence gave them.
                            // animationTarget is then set to null, so it must still be non-null
                            // when this runs; running the teardown twice without a new setup would
                            // throw here.
                            self.animationTarget.RemoveClip("introBehindBack");
                            self.animationTarget.RemoveClip("introBounceBall");
                            self.animationTarget.RemoveClip("introIdle");
                            self.animationTarget = null;
                            self.animState = null;
                            // destroyLogo is started before the scene objects are destroyed. Unity
                            // performs each Destroy call at the end of the frame rather than at
                            // once.
                            self.StartCoroutine_Auto(self.destroyLogo());
                            UnityEngine.Object.Destroy(self.menuMan);
                            UnityEngine.Object.Destroy(self.blueTennisCourt);
                            UnityEngine.Object.Destroy(self.introStadium);
                            UnityEngine.Object.Destroy(self.flag1);
                            UnityEngine.Object.Destroy(self.flagpole1);
                            UnityEngine.Object.Destroy(self.flag2);
                            UnityEngine.Object.Destroy(self.flagpole2);
                            UnityEngine.Object.Destroy(self.languageSelectSprite);
                            // The directional light and sun flare are deactivated along with all
                            // their children rather than destroyed, so the objects themselves are
                            // kept.
                            self.directLight.SetActiveRecursively(false);
                            self.introSunFlare.SetActiveRecursively(false);
                            Resources.UnloadUnusedAssets();
                            // transitionManagerHandoff is started only after the intro objects are
                            // released and unused assets are queued for unloading.
                            self.StartCoroutine_Auto(self.transitionManagerHandoff());
                            result = YieldDefault(2);
                            break;
                        }
                    case 2:
                        {
                            YieldDefault(1);
                            result = false;
                            break;
                        }
                    case 1:
                        result = false;
                        break;
                }
                return result;
            }
        }
    }

    [Serializable]
    internal sealed partial class r : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// Controller passed unchanged to each enumerator this generator creates.
        /// </summary>
        internal mainScreenController mm;

        public r(mainScreenController self_)
        {
            mm = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new s(mm);
        }

        [Serializable]
        internal sealed partial class s : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal mainScreenController mn;

            public s(mainScreenController self_)
            {
                mn = self_;
            }

            /// <summary>
            /// Returns false on the first call, so a coroutine built from this enumerator ends
            /// without yielding anything.
            /// </summary>
            public override bool MoveNext()
            {
                // body lost: the plain launchIntro() is the one built and called
                return false;
            }
        }
    }
}
