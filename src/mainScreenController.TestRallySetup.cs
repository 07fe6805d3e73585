/*
 * Builds the test-rally scene as a Unity coroutine, written as a hand-rolled Boo-style generator
 * whose MoveNext is a small state machine. On its first step it may wait for optimizeRoutine to
 * finish, which happens only while the controller's isOptimizedYet flag is still false. It then
 * does all setup in a single frame. It resets a long list of controller flags, spawns the AI,
 * player, ball shadow and lighting, and loads either the venue plus crowd or the training centre.
 * It registers nearly the same animation clips on the player's and the AI's Animation components
 * and caches each resulting AnimationState in a controller field. Finally it starts
 * launchTestRally, yields one null step and ends. All reads and writes go through the self
 * back-reference to the one shared controller, so later controller code sees the state in exactly
 * the order these steps set it.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Each call builds a new generator and a new enumerator, so every coroutine started from this
    /// runs the full setup from the first state. The generic IEnumerator&lt;Coroutine&gt; also
    /// satisfies the non-generic IEnumerator that StartCoroutine accepts.
    /// </summary>
    public virtual IEnumerator loadTestRallyResources(){ return new TestRallySetupGenerator(this).GetEnumerator(); }

    /// <summary>
    /// The flag is set before the single yield, so it is already true when the StartCoroutine call
    /// that launched this returns. The yield null keeps the coroutine alive for one frame, which is
    /// exactly what a caller yielding the returned Coroutine ends up waiting for.
    /// </summary>
    public virtual IEnumerator optimizeRoutine(){ isOptimizedYet = true; yield return null; }

    internal sealed partial class TestRallySetupGenerator : GenericGenerator<Coroutine>
    {
        /// <summary>
        /// The controller handed to every enumerator this generator creates; the generator only
        /// passes it on and never uses it itself.
        /// </summary>
        internal mainScreenController self;

        /// <summary>
        /// Only stores the controller; no setup work happens until an enumerator's MoveNext runs.
        /// </summary>
        public TestRallySetupGenerator(mainScreenController self_)
        {
            self = self_;
        }

        /// <summary>
        /// Returns a new enumerator on each call, so two enumerations never share _state or the
        /// per-run fields.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<Coroutine> GetEnumerator()
        {
            return new TestRallySetupEnumerator(self);
        }

        internal sealed partial class TestRallySetupEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
        {
            /// <summary>
            /// Per-run scratch values live in fields rather than locals because MoveNext returns
            /// and is re-entered once per step. resetFlag is only cleared here.
            /// </summary>
            internal bool resetFlag;

            /// <summary>
            /// Fixed at 0 during setup and copied into the tap plane's z coordinate.
            /// </summary>
            internal float panOffset;

            /// <summary>
            /// Scratch copy of the tap plane position. Vector3 is a value type, so the position has
            /// to be read, edited and written back as a whole.
            /// </summary>
            internal Vector3 tapPlanePosition;

            /// <summary>
            /// Every field write and method call in MoveNext targets this controller, including
            /// StartCoroutine_Auto, so the coroutines started here belong to it.
            /// </summary>
            internal mainScreenController self;

            public TestRallySetupEnumerator(mainScreenController self_)
            {
                self = self_;
            }

            /// <summary>
            /// Each call advances one step, and true means the coroutine is not done yet. On the
            /// first call with isOptimizedYet false, it yields optimizeRoutine's Coroutine (state
            /// 2). The second call resumes in state 2, runs the setup and yields null (state 3).
            /// The third call moves to state 1 and returns false. If the flag is already true, the
            /// first call goes straight to setup, so the run takes two calls instead of three.
            /// </summary>
            public override bool MoveNext()
            {
                // _state records where the previous call stopped. Any value other than 1, 2 or 3,
                // which covers a freshly created enumerator, falls to the default branch.
                switch (_state)
                {
                    // Finished state: any further MoveNext keeps reporting that the coroutine is
                    // over without repeating the setup.
                    case 1:
                        return false;
                    // Reached one step after the setup's final null yield. YieldDefault only
                    // records state 1, and its true result is discarded so that this call ends the
                    // enumeration.
                    case 3:
                        YieldDefault(1);
                        return false;
                    // Resuming after the optimizeRoutine Coroutine has finished; falls through to
                    // the setup below.
                    case 2:
                        break;
                    default:
                        // Yielding a Coroutine makes Unity resume this enumerator only after
                        // optimizeRoutine completes, about one frame later. When the flag is
                        // already true, no wait happens and setup runs on this same call.
                        if (!self.isOptimizedYet)
                            return Yield(2, self.StartCoroutine_Auto(self.optimizeRoutine()));
                        break;
                }

                // From here to the final yield everything runs inside one MoveNext call, so the
                // whole reset and load happens in a single frame with no yield in between.
                self.topspinOverride = false;
                self.renderLineEnabled = false;
                // hideLine is started but not waited on. Its code up to its first yield runs
                // inside this call, after renderLineEnabled has already been set to false, and the
                // rest runs alongside the remaining setup.
                self.StartCoroutine_Auto(self.hideLine());
                self.ace = false;
                self.needAutoTap = false;
                self.sendToMidCourt = false;
                self.faceOpponent = false;
                self.movingRight = false;
                self.maxServe = false;
                self.enableServeTimer = false;
                // resetFlag belongs to this enumerator, not to the controller, so clearing it
                // affects only this run.
                resetFlag = false;
                self.assistedRun = false;
                panOffset = 0;
                // Read-modify-write of the tap plane position: only z changes, to panOffset (0),
                // while x and y keep their current values.
                tapPlanePosition = self.tapPlaneTransform.position;
                tapPlanePosition.z = panOffset;
                // Assigning the edited copy back is what actually moves the transform; changing
                // tapPlanePosition alone would leave the plane where it was.
                self.tapPlaneTransform.position = tapPlanePosition;
                // Starting index value for the rally; the later playerIndex and targetIndex start
                // at 1 instead.
                self.playerMovementIndex = 0;
                self.instructionsSelected = false;
                self.isInstructions = false;
                self.isInstructions2 = false;
                self.instantBeginnerSelected = false;
                self.instantIntermediateSelected = false;
                self.instantAdvancedSelected = false;
                self.playerWinsTournament = false;
                self.playerJustWon = false;
                self.announced = false;
                self.isBeginner = false;
                self.matchLaunch = false;
                self.isLet = false;
                self.modelsAreRotated = false;
                self.changingSides = false;
                self.trainingShotIn = false;
                self.trainingSuccess = false;
                self.levelLaunched = false;
                self.gameOver = false;
                self.paused = false;
                self.isSlice = false;
                self.isLob = false;
                self.isDropshot = false;
                self.challengingPlayerShot = false;
                self.challengeRequestInvoked = false;
                self.captureChallengeData = false;
                self.challengeEnabled = false;
                self.racquetPrepped = false;
                self.hasSwiped = false;
                self.tossed = false;
                // Guides are hidden while the flags above are already false, before any scene
                // objects are created.
                self.hideGuides();
                // Both indices start at 1 here, unlike playerMovementIndex, which starts at 0.
                self.playerIndex = 1;
                self.targetIndex = 1;
                self.pointOn = false;
                // resetHits, playerOff and AIoff all run before instanceAI and instancePlayer, so
                // the switch-off happens ahead of the new instances being created.
                self.resetHits();
                self.playerOff();
                self.AIoff();
                // The transform is re-cached from AIcolliderObject on every run, then given a
                // fixed pose. Position (37, 4.75, 11) is in world space, and the 10-degree z
                // rotation is local.
                self.AIcolliderTransform = self.AIcolliderObject.transform;
                self.AIcolliderTransform.position = new Vector3(37f, 4.75f, 11f);
                self.AIcolliderTransform.localEulerAngles = new Vector3(0f, 0f, 10f);
                // Three-component Color leaves alpha at 1, so all four font materials are set to
                // opaque white. This changes the shared material assets, not per-object copies.
                self.hiResFontMaterial.color = new Color(1f, 1f, 1f);
                self.hiResFontMaterialJapan.color = new Color(1f, 1f, 1f);
                self.hiResFontMaterialKorean.color = new Color(1f, 1f, 1f);
                self.hiResFontMaterialChinese.color = new Color(1f, 1f, 1f);
                // Both instances are created before the animation blocks below, which read
                // playerCharacter and simpleAI; those must refer to live objects by then.
                self.instanceAI();
                self.instancePlayer();
                // Instantiate is reached unqualified because it is a static member inherited
                // through MonoBehaviour by the enclosing controller. The shadow is placed at the
                // origin with no rotation. A missing "shadowBall" resource makes Instantiate fail
                // with an exception, which stops the rest of this step.
                self.ballShadow = (GameObject) Instantiate(Resources.Load("shadowBall"), new Vector3(0f, 0f, 0f), Quaternion.Euler(0f, 0f, 0f));
                // The transform is cached once so later per-frame code can move the shadow without
                // looking the transform up again.
                self.ballShadowTransform = self.ballShadow.transform;
                self.setupLighting();
                // Runs after setupLighting, so whatever ambient light setupLighting leaves in
                // RenderSettings is replaced with full white.
                RenderSettings.ambientLight = new Color(1f, 1f, 1f);
                self.setCameraAngle();
                // Set before resetButtons starts, so that coroutine's first segment, which runs
                // inside StartCoroutine_Auto, already sees the test-rally flag as true.
                self.isTestRally = true;
                // resetButtons is fire-and-forget like hideLine: setup continues in this frame
                // without waiting for it to finish.
                self.StartCoroutine_Auto(self.resetButtons());
                self.spritesOff();
                // trainingIndex 0 loads the venue and crowd; any other value, including negative
                // ones, loads the training centre instead.
                if (self.trainingIndex == 0)
                {
                    self.instanceVenue();
                    self.instanceCrowd();
                }
                else
                    self.instanceTrainingCenter();
                // Same test as above, so ambience audio plays only with the venue and crowd, and
                // it starts after they are instanced.
                if (self.trainingIndex == 0)
                    self.playAmbienceAudio();
                // Both fields hold the player's Animation component: GetComponent on a component
                // searches its GameObject. Clips added through animationTarget are therefore
                // visible through animState's indexer.
                self.animationTarget = self.playerCharacter.animation;
                self.animState = (Animation) self.animationTarget.GetComponent(typeof(Animation));
                // Every clip is added before any AnimationState is looked up, because the name
                // indexer only finds states for clips already added. Each clip is registered under
                // the name the lookups below use; renaming one side without the other leaves the
                // matching field null.
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehand", typeof(AnimationClip)), "forehand");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandLow", typeof(AnimationClip)), "forehandLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandHigh", typeof(AnimationClip)), "forehandHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandJammed", typeof(AnimationClip)), "forehandJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhand", typeof(AnimationClip)), "backhand");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandLow", typeof(AnimationClip)), "backhandLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandHigh", typeof(AnimationClip)), "backhandHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandJammed", typeof(AnimationClip)), "backhandJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@running_1", typeof(AnimationClip)), "running_1");
                // The same running_1 clip is added a second time under another name. This creates
                // a second, independent AnimationState, so running_1 and running_1Blend can carry
                // different speed, weight and time while blending.
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@running_1", typeof(AnimationClip)), "running_1Blend");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@serveIdle", typeof(AnimationClip)), "serveIdle");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@serve", typeof(AnimationClip)), "serve");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@runPrep", typeof(AnimationClip)), "runPrep");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFull", typeof(AnimationClip)), "forehandFull");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullLow", typeof(AnimationClip)), "forehandFullLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullHigh", typeof(AnimationClip)), "forehandFullHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullJammed", typeof(AnimationClip)), "forehandFullJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFull", typeof(AnimationClip)), "backhandFull");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullLow", typeof(AnimationClip)), "backhandFullLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullHigh", typeof(AnimationClip)), "backhandFullHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullJammed", typeof(AnimationClip)), "backhandFullJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@shuffleRight", typeof(AnimationClip)), "shuffleRight");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@shuffleLeft", typeof(AnimationClip)), "shuffleLeft");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSlice", typeof(AnimationClip)), "forehandSlice");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSliceLow", typeof(AnimationClip)), "forehandSliceLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSliceHigh", typeof(AnimationClip)), "forehandSliceHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSliceJammed", typeof(AnimationClip)), "forehandSliceJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSlice", typeof(AnimationClip)), "forehandFullSlice");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSliceLow", typeof(AnimationClip)), "forehandFullSliceLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSliceHigh", typeof(AnimationClip)), "forehandFullSliceHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSliceJammed", typeof(AnimationClip)), "forehandFullSliceJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSlice", typeof(AnimationClip)), "backhandSlice");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSliceLow", typeof(AnimationClip)), "backhandSliceLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSliceHigh", typeof(AnimationClip)), "backhandSliceHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSliceJammed", typeof(AnimationClip)), "backhandSliceJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSlice", typeof(AnimationClip)), "backhandFullSlice");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSliceLow", typeof(AnimationClip)), "backhandFullSliceLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSliceHigh", typeof(AnimationClip)), "backhandFullSliceHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSliceJammed", typeof(AnimationClip)), "backhandFullSliceJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@walking_6", typeof(AnimationClip)), "walking_6");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFull", typeof(AnimationClip)), "forehandVolleyFull");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFullLow", typeof(AnimationClip)), "forehandVolleyFullLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFullHigh", typeof(AnimationClip)), "forehandVolleyFullHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFullJammed", typeof(AnimationClip)), "forehandVolleyFullJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFull", typeof(AnimationClip)), "backhandVolleyFull");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFullLow", typeof(AnimationClip)), "backhandVolleyFullLow");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFullHigh", typeof(AnimationClip)), "backhandVolleyFullHigh");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFullJammed", typeof(AnimationClip)), "backhandVolleyFullJammed");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@stretchRight", typeof(AnimationClip)), "stretchRight");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@stretchLeft", typeof(AnimationClip)), "stretchLeft");
                // The jumpOverhead and overheadBlend clips, and look_around_1 further down, are
                // added only to the player; the AI's Animation gets no states by these names.
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@jumpOverheadFull", typeof(AnimationClip)), "jumpOverheadFull");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@jumpOverheadFullRight", typeof(AnimationClip)), "jumpOverheadFullRight");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@jumpOverheadFullLeft", typeof(AnimationClip)), "jumpOverheadFullLeft");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@overheadBlend", typeof(AnimationClip)), "overheadBlend");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@overheadBlendRight", typeof(AnimationClip)), "overheadBlendRight");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@overheadBlendLeft", typeof(AnimationClip)), "overheadBlendLeft");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@callOut", typeof(AnimationClip)), "callOut");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@rallying_1", typeof(AnimationClip)), "rallying_1");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@victory_4", typeof(AnimationClip)), "victory_4");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@disappointed_1", typeof(AnimationClip)), "disappointed_1");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@banging_fist_1", typeof(AnimationClip)), "banging_fist_1");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@defeat_1", typeof(AnimationClip)), "defeat_1");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@fistPump", typeof(AnimationClip)), "fistPump");
                // Clip names here must match files stored under Resources with the same name;
                // Resources.Load returns null for a name it cannot find.
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@hip_hop_dancing_70", typeof(AnimationClip)), "hip_hop_dancing_70");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@picking_up_2", typeof(AnimationClip)), "picking_up_2");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@sitting_victory_1", typeof(AnimationClip)), "sitting_victory_1");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@warming_up_2", typeof(AnimationClip)), "warming_up_2");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@look_around_1", typeof(AnimationClip)), "look_around_1");
                self.animationTarget.AddClip((AnimationClip) Resources.Load("playerRigged@baseball_pitching_1", typeof(AnimationClip)), "baseball_pitching_1");
                // playerOnToes and playerRunPrep both hold the same runPrep AnimationState, so a
                // speed or weight set through one is seen through the other.
                self.playerOnToes = self.animState["runPrep"];
                self.playerForehand = self.animState["forehand"];
                self.playerForehandLow = self.animState["forehandLow"];
                self.playerForehandHigh = self.animState["forehandHigh"];
                self.playerForehandJammed = self.animState["forehandJammed"];
                self.playerBackhand = self.animState["backhand"];
                self.playerBackhandLow = self.animState["backhandLow"];
                self.playerBackhandHigh = self.animState["backhandHigh"];
                self.playerBackhandJammed = self.animState["backhandJammed"];
                // running_1 and running_1Blend resolve to two separate states created from the one
                // clip added twice above.
                self.playerRunFast = self.animState["running_1"];
                self.playerRunFastBlend = self.animState["running_1Blend"];
                self.playerServeIdle = self.animState["serveIdle"];
                self.playerServe = self.animState["serve"];
                self.playerRunPrep = self.animState["runPrep"];
                self.playerForehandFull = self.animState["forehandFull"];
                self.playerForehandFullLow = self.animState["forehandFullLow"];
                self.playerForehandFullHigh = self.animState["forehandFullHigh"];
                self.playerForehandFullJammed = self.animState["forehandFullJammed"];
                self.playerBackhandFull = self.animState["backhandFull"];
                self.playerBackhandFullLow = self.animState["backhandFullLow"];
                self.playerBackhandFullHigh = self.animState["backhandFullHigh"];
                self.playerBackhandFullJammed = self.animState["backhandFullJammed"];
                self.playerShuffleRight = self.animState["shuffleRight"];
                self.playerShuffleLeft = self.animState["shuffleLeft"];
                self.playerForehandSlice = self.animState["forehandSlice"];
                self.playerForehandSliceLow = self.animState["forehandSliceLow"];
                self.playerForehandSliceHigh = self.animState["forehandSliceHigh"];
                self.playerForehandSliceJammed = self.animState["forehandSliceJammed"];
                self.playerForehandFullSlice = self.animState["forehandFullSlice"];
                self.playerForehandFullSliceLow = self.animState["forehandFullSliceLow"];
                self.playerForehandFullSliceHigh = self.animState["forehandFullSliceHigh"];
                self.playerForehandFullSliceJammed = self.animState["forehandFullSliceJammed"];
                self.playerBackhandSlice = self.animState["backhandSlice"];
                self.playerBackhandSliceLow = self.animState["backhandSliceLow"];
                self.playerBackhandSliceHigh = self.animState["backhandSliceHigh"];
                self.playerBackhandSliceJammed = self.animState["backhandSliceJammed"];
                self.playerBackhandFullSlice = self.animState["backhandFullSlice"];
                self.playerBackhandFullSliceLow = self.animState["backhandFullSliceLow"];
                self.playerBackhandFullSliceHigh = self.animState["backhandFullSliceHigh"];
                self.playerBackhandFullSliceJammed = self.animState["backhandFullSliceJammed"];
                self.playerWalk = self.animState["walking_6"];
                self.playerForehandVolleyFull = self.animState["forehandVolleyFull"];
                self.playerForehandVolleyFullLow = self.animState["forehandVolleyFullLow"];
                self.playerForehandVolleyFullHigh = self.animState["forehandVolleyFullHigh"];
                self.playerForehandVolleyFullJammed = self.animState["forehandVolleyFullJammed"];
                self.playerBackhandVolleyFull = self.animState["backhandVolleyFull"];
                self.playerBackhandVolleyFullLow = self.animState["backhandVolleyFullLow"];
                self.playerBackhandVolleyFullHigh = self.animState["backhandVolleyFullHigh"];
                self.playerBackhandVolleyFullJammed = self.animState["backhandVolleyFullJammed"];
                self.playerStretchRight = self.animState["stretchRight"];
                self.playerStretchLeft = self.animState["stretchLeft"];
                self.playerJumpOverhead = self.animState["jumpOverheadFull"];
                self.playerJumpOverheadRight = self.animState["jumpOverheadFullRight"];
                self.playerJumpOverheadLeft = self.animState["jumpOverheadFullLeft"];
                self.playerOverheadBlend = self.animState["overheadBlend"];
                self.playerOverheadBlendRight = self.animState["overheadBlendRight"];
                self.playerOverheadBlendLeft = self.animState["overheadBlendLeft"];
                self.playerCallOut = self.animState["callOut"];
                // Field names and clip names do not line up one-to-one, for example playerLevelUp
                // gets rallying_1 and playerLookAround gets picking_up_2. The clip string, not the
                // field name, decides what plays.
                self.playerLevelUp = self.animState["rallying_1"];
                self.playerCelebrate1 = self.animState["victory_4"];
                self.playerCelebrate2 = self.animState["fistPump"];
                self.playerCelebrate3 = self.animState["hip_hop_dancing_70"];
                self.playerCelebrate4 = self.animState["sitting_victory_1"];
                self.playerDisgust1 = self.animState["disappointed_1"];
                self.playerDisgust2 = self.animState["banging_fist_1"];
                // There is no playerDisgust3 assignment in this sequence; the disgust fields set
                // here are 1, 2, 4 and 5.
                self.playerDisgust4 = self.animState["defeat_1"];
                self.playerLookAround = self.animState["picking_up_2"];
                self.playerWarmingUp = self.animState["warming_up_2"];
                self.playerLookAround2 = self.animState["look_around_1"];
                self.playerDisgust5 = self.animState["baseball_pitching_1"];
                // StopAll stops every other state on the player's Animation before serveIdle
                // starts, so the player begins in the serve-idle pose whatever was playing before.
                self.animationTarget.Play("serveIdle", PlayMode.StopAll);
                // Checked arithmetic: if countQueues is already at int.MaxValue, this throws
                // OverflowException instead of wrapping to a negative value. Each run of this
                // setup adds 2, here and after the AI Play.
                self.countQueues = checked(self.countQueues + 1);
                // Speed is set after Play on the cached state, which is the same object Play just
                // started.
                self.playerServeIdle.speed = 1f;
                // The AI goes through the same add-then-lookup order on its own Animation
                // component, loading the clips from the same Resources names the player uses.
                self.animationTargetAI = self.simpleAI.animation;
                self.animStateAI = (Animation) self.animationTargetAI.GetComponent(typeof(Animation));
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehand", typeof(AnimationClip)), "forehand");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandLow", typeof(AnimationClip)), "forehandLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandHigh", typeof(AnimationClip)), "forehandHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandJammed", typeof(AnimationClip)), "forehandJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhand", typeof(AnimationClip)), "backhand");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandLow", typeof(AnimationClip)), "backhandLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandHigh", typeof(AnimationClip)), "backhandHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandJammed", typeof(AnimationClip)), "backhandJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@running_1", typeof(AnimationClip)), "running_1");
                // The AI also gets two independent states from the one running_1 clip, matching
                // the player's blend setup.
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@running_1", typeof(AnimationClip)), "running_1Blend");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@serveIdle", typeof(AnimationClip)), "serveIdle");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@serve", typeof(AnimationClip)), "serve");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@runPrep", typeof(AnimationClip)), "runPrep");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFull", typeof(AnimationClip)), "forehandFull");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullLow", typeof(AnimationClip)), "forehandFullLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullHigh", typeof(AnimationClip)), "forehandFullHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullJammed", typeof(AnimationClip)), "forehandFullJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFull", typeof(AnimationClip)), "backhandFull");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullLow", typeof(AnimationClip)), "backhandFullLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullHigh", typeof(AnimationClip)), "backhandFullHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullJammed", typeof(AnimationClip)), "backhandFullJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@shuffleRight", typeof(AnimationClip)), "shuffleRight");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@shuffleLeft", typeof(AnimationClip)), "shuffleLeft");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSlice", typeof(AnimationClip)), "forehandSlice");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSliceLow", typeof(AnimationClip)), "forehandSliceLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSliceHigh", typeof(AnimationClip)), "forehandSliceHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandSliceJammed", typeof(AnimationClip)), "forehandSliceJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSlice", typeof(AnimationClip)), "forehandFullSlice");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSliceLow", typeof(AnimationClip)), "forehandFullSliceLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSliceHigh", typeof(AnimationClip)), "forehandFullSliceHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandFullSliceJammed", typeof(AnimationClip)), "forehandFullSliceJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSlice", typeof(AnimationClip)), "backhandSlice");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSliceLow", typeof(AnimationClip)), "backhandSliceLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSliceHigh", typeof(AnimationClip)), "backhandSliceHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandSliceJammed", typeof(AnimationClip)), "backhandSliceJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSlice", typeof(AnimationClip)), "backhandFullSlice");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSliceLow", typeof(AnimationClip)), "backhandFullSliceLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSliceHigh", typeof(AnimationClip)), "backhandFullSliceHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandFullSliceJammed", typeof(AnimationClip)), "backhandFullSliceJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@walking_6", typeof(AnimationClip)), "walking_6");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFull", typeof(AnimationClip)), "forehandVolleyFull");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFullLow", typeof(AnimationClip)), "forehandVolleyFullLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFullHigh", typeof(AnimationClip)), "forehandVolleyFullHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@forehandVolleyFullJammed", typeof(AnimationClip)), "forehandVolleyFullJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFull", typeof(AnimationClip)), "backhandVolleyFull");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFullLow", typeof(AnimationClip)), "backhandVolleyFullLow");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFullHigh", typeof(AnimationClip)), "backhandVolleyFullHigh");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@backhandVolleyFullJammed", typeof(AnimationClip)), "backhandVolleyFullJammed");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@stretchRight", typeof(AnimationClip)), "stretchRight");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@stretchLeft", typeof(AnimationClip)), "stretchLeft");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@callOut", typeof(AnimationClip)), "callOut");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@rallying_1", typeof(AnimationClip)), "rallying_1");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@victory_4", typeof(AnimationClip)), "victory_4");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@disappointed_1", typeof(AnimationClip)), "disappointed_1");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@banging_fist_1", typeof(AnimationClip)), "banging_fist_1");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@defeat_1", typeof(AnimationClip)), "defeat_1");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@fistPump", typeof(AnimationClip)), "fistPump");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@hip_hop_dancing_70", typeof(AnimationClip)), "hip_hop_dancing_70");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@picking_up_2", typeof(AnimationClip)), "picking_up_2");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@sitting_victory_1", typeof(AnimationClip)), "sitting_victory_1");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@warming_up_2", typeof(AnimationClip)), "warming_up_2");
                // strut_walking_2 is added only to the AI; the player has no state by that name.
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@strut_walking_2", typeof(AnimationClip)), "strut_walking_2");
                self.animationTargetAI.AddClip((AnimationClip) Resources.Load("playerRigged@baseball_pitching_1", typeof(AnimationClip)), "baseball_pitching_1");
                // aiOnToes and aiRunPrep share the runPrep state, so the 0.75 speed set below
                // applies to both.
                self.aiOnToes = self.animStateAI["runPrep"];
                self.aiForehand = self.animStateAI["forehand"];
                self.aiForehandLow = self.animStateAI["forehandLow"];
                self.aiForehandHigh = self.animStateAI["forehandHigh"];
                self.aiForehandJammed = self.animStateAI["forehandJammed"];
                self.aiBackhand = self.animStateAI["backhand"];
                self.aiBackhandLow = self.animStateAI["backhandLow"];
                self.aiBackhandHigh = self.animStateAI["backhandHigh"];
                self.aiBackhandJammed = self.animStateAI["backhandJammed"];
                self.aiRunFast = self.animStateAI["running_1"];
                self.aiRunFastBlend = self.animStateAI["running_1Blend"];
                self.aiServeIdle = self.animStateAI["serveIdle"];
                self.aiServe = self.animStateAI["serve"];
                self.aiRunPrep = self.animStateAI["runPrep"];
                self.aiForehandFull = self.animStateAI["forehandFull"];
                self.aiForehandFullLow = self.animStateAI["forehandFullLow"];
                self.aiForehandFullHigh = self.animStateAI["forehandFullHigh"];
                self.aiForehandFullJammed = self.animStateAI["forehandFullJammed"];
                self.aiBackhandFull = self.animStateAI["backhandFull"];
                self.aiBackhandFullLow = self.animStateAI["backhandFullLow"];
                self.aiBackhandFullHigh = self.animStateAI["backhandFullHigh"];
                self.aiBackhandFullJammed = self.animStateAI["backhandFullJammed"];
                self.aiShuffleRight = self.animStateAI["shuffleRight"];
                self.aiShuffleLeft = self.animStateAI["shuffleLeft"];
                self.aiForehandSlice = self.animStateAI["forehandSlice"];
                self.aiForehandSliceLow = self.animStateAI["forehandSliceLow"];
                self.aiForehandSliceHigh = self.animStateAI["forehandSliceHigh"];
                self.aiForehandSliceJammed = self.animStateAI["forehandSliceJammed"];
                self.aiForehandFullSlice = self.animStateAI["forehandFullSlice"];
                self.aiForehandFullSliceLow = self.animStateAI["forehandFullSliceLow"];
                self.aiForehandFullSliceHigh = self.animStateAI["forehandFullSliceHigh"];
                self.aiForehandFullSliceJammed = self.animStateAI["forehandFullSliceJammed"];
                self.aiBackhandSlice = self.animStateAI["backhandSlice"];
                self.aiBackhandSliceLow = self.animStateAI["backhandSliceLow"];
                self.aiBackhandSliceHigh = self.animStateAI["backhandSliceHigh"];
                self.aiBackhandSliceJammed = self.animStateAI["backhandSliceJammed"];
                self.aiBackhandFullSlice = self.animStateAI["backhandFullSlice"];
                self.aiBackhandFullSliceLow = self.animStateAI["backhandFullSliceLow"];
                self.aiBackhandFullSliceHigh = self.animStateAI["backhandFullSliceHigh"];
                self.aiBackhandFullSliceJammed = self.animStateAI["backhandFullSliceJammed"];
                self.aiWalk = self.animStateAI["walking_6"];
                self.aiForehandVolleyFull = self.animStateAI["forehandVolleyFull"];
                self.aiForehandVolleyFullLow = self.animStateAI["forehandVolleyFullLow"];
                self.aiForehandVolleyFullHigh = self.animStateAI["forehandVolleyFullHigh"];
                self.aiForehandVolleyFullJammed = self.animStateAI["forehandVolleyFullJammed"];
                self.aiBackhandVolleyFull = self.animStateAI["backhandVolleyFull"];
                self.aiBackhandVolleyFullLow = self.animStateAI["backhandVolleyFullLow"];
                self.aiBackhandVolleyFullHigh = self.animStateAI["backhandVolleyFullHigh"];
                self.aiBackhandVolleyFullJammed = self.animStateAI["backhandVolleyFullJammed"];
                self.aiStretchRight = self.animStateAI["stretchRight"];
                self.aiStretchLeft = self.animStateAI["stretchLeft"];
                self.aiCallOut = self.animStateAI["callOut"];
                self.aiLevelUp = self.animStateAI["rallying_1"];
                self.aiCelebrate1 = self.animStateAI["victory_4"];
                self.aiCelebrate2 = self.animStateAI["fistPump"];
                self.aiCelebrate3 = self.animStateAI["hip_hop_dancing_70"];
                self.aiCelebrate4 = self.animStateAI["sitting_victory_1"];
                self.aiDisgust1 = self.animStateAI["disappointed_1"];
                self.aiDisgust2 = self.animStateAI["banging_fist_1"];
                self.aiDisgust4 = self.animStateAI["defeat_1"];
                self.aiLookAround = self.animStateAI["picking_up_2"];
                self.aiWarmingUp = self.animStateAI["warming_up_2"];
                // Looked up by the AI-only strut_walking_2 name added above; this lookup would
                // come back null on the player's Animation.
                self.aiStrutWalk = self.animStateAI["strut_walking_2"];
                self.aiDisgust5 = self.animStateAI["baseball_pitching_1"];
                // The AI starts in runPrep with all its other states stopped, while the player
                // starts in serveIdle.
                self.animationTargetAI.Play("runPrep", PlayMode.StopAll);
                self.countQueues = checked(self.countQueues + 1);
                // With the shared runPrep state at speed 0.75, the clip plays at three quarters of
                // its authored rate; a 2-second clip, for example, takes about 2.67 seconds per
                // loop.
                self.aiOnToes.speed = 0.75f;
                // Forces a blocking collection of the managed heap at this point, in the same
                // frame as all the loading above and before the rally starts.
                GC.Collect();
                // launchTestRally is started last, after every flag, object and animation state
                // above is in place. It is not waited on, so its first segment runs inside this
                // call.
                self.StartCoroutine_Auto(self.launchTestRally());
                // Yields null so that Unity resumes this enumerator on the next frame in state 3,
                // which then ends it. The end of this setup does not depend on launchTestRally's
                // progress.
                return YieldDefault(3);
            }
        }
    }
}
