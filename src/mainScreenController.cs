/*
 * Holds the shared state of one Unity MonoBehaviour, and declares nothing but fields. Most fields
 * are references set in the Inspector: scene objects, bone Transforms, Animation components,
 * cameras, fonts, materials, audio sources and on-screen buttons. The rest are numbers, flags and
 * vectors, mostly in matching player and AI pairs. Seven fields are private; every other field is
 * public, so any script holding this component can read or write them directly, and Unity saves
 * the public fields of serializable types with the scene or prefab. Nothing ties related fields
 * together, such as a GameObject and its separately stored Transform, so code that replaces one
 * must update the other itself.
 */
using UnityEngine;

[System.Serializable]
public partial class mainScreenController : MonoBehaviour {
	
	/// <summary>
	/// Plain serialized bools: each starts false unless the scene or prefab stores another value.
	/// Code that reads them at startup sees whatever was saved with the scene.
	/// </summary>
	public bool isMouseInput;
	public bool isFullGame;
	public bool isNook;
	
	/// <summary>
	/// Two Animation references per side, each its own Inspector slot. Pointing animationTarget at
	/// a new character does not change animState. A slot left empty throws an exception the first
	/// time code uses a member on it.
	/// </summary>
	public Animation animationTarget;
	public Animation animState;
	public Animation animationTargetAI;
	public Animation animStateAI;
	public bool isDeploying;
	public int countQueues;
	public bool playedYet;
	public GameObject mainControllerObject;
	
	public Material hiResFontMaterial;
	public Material hiResFontMaterial2;
	
	public GameObject guiHiRes;
	public float playerDistanceFromBall;
	public float aiDistanceFromBall;
	
	
	public int tournamentIndex;
	public int lastTournamentIndex;
	public bool aiHaveStrategy;
	/// <summary>
	/// aiAgressiveRating is spelled as declared and should stay that way. Unity stores serialized
	/// values by field name, so renaming this or any other public field here loses the value saved
	/// in the scene unless the rename is marked with FormerlySerializedAs.
	/// </summary>
	public float aiAgressiveRating;
	public bool aiHitComplete;
	public int AIstrategy;
	/// <summary>
	/// Although isTopspinner and isSlicer are named like flags, they are floats. They hold a graded
	/// amount rather than true or false, unlike the bool shot flags declared just after them.
	/// </summary>
	public float isTopspinner;
	public float isSlicer;
	public bool hitFlat;
	public bool hitTopspin;
	public bool hitSlice;
	public bool isSliceAI;
	public bool isLobAI;
	public bool isDropshotAI;
	public bool isTopspinAI;
	public bool isDefensiveLobAI;
	public float randomFloat;
	/// <summary>
	/// Seven risk floats start at 0 unless the Inspector sets them. A value left at 0 compares
	/// equal to any other value also left at 0, so tests between them can tie.
	/// </summary>
	public float spinRisk;
	public float flatRisk;
	public float serveVolleyRisk;
	public float chipChargeRisk;
	public float dropShotRisk;
	public float dropShotChargeRisk;
	public float riskChargeRisk;
	public bool aiGetintoNet;
	public bool aiHitVolley;
	public float offensiveLob;
	public bool aiReturning;
	public bool serveMode;
	public bool served;
	public bool AIserved;
	public float playerRunDistance;
	public float distanceFromTap;
	public float aiRunDistance;
	public float distanceFromTarget;
	public float AIdistanceFromTarget;
	public int playerMovementIndex;
	public int aiMovementIndex;
	
	public bool aiHitAllowed;
	public bool hitAllowed;
	public bool playerStrokeComplete;
	public bool aiStrokeComplete;
	public bool racquetPrepped;
	
	/// <summary>
	/// Two Transform references held by value of reference. Reassigning either one changes what it
	/// points at, but moving the old target never updates the field.
	/// </summary>
	public Transform activeTargetTransform;
	public Transform activeAItargetTransform;

	
	public float distanceFromNet;
	
	public float ballHeight;
	public float aimZangle;
	public float aimZ;
	public float liftY;
	public float powerX;
	public int playerPower;
	public int playerServePower;
	public int AIpower;
	public int ballLandingPlayerCount;
	
	/// <summary>
	/// Skill ratings come in player/AI pairs for power, spin, speed, accuracy, lob and dropshot.
	/// Serve is the exception: only playerServeSkill exists, so code that treats both sides alike
	/// has no AI serve skill to read here.
	/// </summary>
	public int playerPowerSkill;
	public int aiPowerSkill;
	public int playerSpinSkill;
	public int aiSpinSkill;
	public int playerSpeedSkill;
	public int aiSpeedSkill;
	public int playerServeSkill;
	public int playerAccuracySkill;
	public int aiAccuracySkill;
	public int playerLobSkill;
	public int aiLobSkill;
	public int playerDropshotSkill;
	public int aiDropshotSkill;
	
	public GameObject menuMan;
	public GameObject directLight;
	public GameObject soundTrackSource;
	public GameObject blueTennisCourt;
	public GameObject introStadium;
	public GameObject introSunFlare;
	public bool isIntro;
	public GameObject fadeInPlane;
	public bool fadeInIntro;
	public bool fadeOutEnabled;
	public bool fadeInEnabled;
	public bool isWeakerDevice;
	public bool bringInMenu;
	public GameObject button1;
	public GameObject button2;
	public GameObject button3;
	public GameObject quickPlayButton;
	public GameObject optionsButton;
	public bool isTestHits;
	
	public bool testHitsSelected;
	/// <summary>
	/// mainCamera, mainCameraTransform and mainCameraAccess are three independent references.
	/// Nothing makes them name the same object, so they agree only if all three are pointed at one
	/// camera.
	/// </summary>
	public GameObject mainCamera;
	public Transform mainCameraTransform;
	public Camera mainCameraAccess;
	public GameObject stadium;
	
	/// <summary>
	/// Two prefab slots sit beside a separate tennisBall1 reference and its own Transform field.
	/// Replacing tennisBall1 leaves tennisBall1Transform pointing at the old object until it is
	/// reassigned too. If the old object has been destroyed, Unity treats the stale reference as
	/// null.
	/// </summary>
	public GameObject tennisBallPrefab;
	public GameObject tennisBallPrefabIphone;
	public GameObject tennisBall1;
	public Transform tennisBall1Transform;
	public bool tennisBall1Active;
	
	public bool isIpad;
	public bool isIpad2;
	/// <summary>
	/// Three timer floats that start at 0. Being public and serialized, any value saved in the
	/// scene is restored on load instead of 0.
	/// </summary>
	public float intervalTimer;
	public float intervalTimer2;
	public float intervalTimer3;
	public bool waitForBall;
	
	public int playerHitIndex;
	
	public GameObject simpleAI;
	public Transform simpleAItransform;
	public GameObject simpleAIhips;
	public bool testAIselected;
	public bool isTestAI;
	
	public int transitionIndex;
	public bool goBackSelected;
	public bool goBackOnceSelected;
	
	public GameObject debugOnScreen;
	public GameObject debugOnScreen2;
	
	public float aiReactTimer;
	
	
	/// <summary>
	/// There are nine numbered opponent Transforms, nine numbered player Transforms and four safe
	/// ones. They are separate fields rather than arrays, so choosing one by an integer needs an
	/// explicit branch per field, and adding a tenth position means declaring another field.
	/// </summary>
	public Transform oppIndex1Transform;
	public Transform oppIndex2Transform;
	public Transform oppIndex3Transform;
	public Transform oppIndex4Transform;
	public Transform oppIndex5Transform;
	public Transform oppIndex6Transform;
	public Transform oppIndex7Transform;
	public Transform oppIndex8Transform;
	public Transform oppIndex9Transform;
	
	public Transform playerIndex1Transform;
	public Transform playerIndex2Transform;
	public Transform playerIndex3Transform;
	public Transform playerIndex4Transform;
	public Transform playerIndex5Transform;
	public Transform playerIndex6Transform;
	public Transform playerIndex7Transform;
	public Transform playerIndex8Transform;
	public Transform playerIndex9Transform;
	
	public Transform playerSafe1IndexTransform;
	public Transform playerSafe2IndexTransform;
	public Transform playerSafe3IndexTransform;
	public Transform playerSafe4IndexTransform;
	
	
	/// <summary>
	/// A GameObject and its Transform kept as two fields. They stay in step only if both are
	/// assigned to the same object.
	/// </summary>
	public GameObject AIcolliderObject;
	public Transform AIcolliderTransform;
	
	public int clocksSinceHit;
	
	/// <summary>
	/// Integer clock counts paired with a float force. Each is 0 until set, so a start count and a
	/// stop count both left at 0 describe an empty range.
	/// </summary>
	public int gravityStartClockCount;
	public int gravityStopClockCount;
	public float gravityForce;
	public Material skyboxMat;

	public bool ballBounced;
	public bool pointOn;
	
	public int playerIndex;
	public int targetIndex;
	public float powerXcalc;
	
	public Transform ballLandingTransform;
	

	public bool getBallLanding;
	public int ballLandingCount;
	
	public bool isTestRally;
	public bool testRallySelected;
	public GameObject hitBallButton;
	
	public Transform playerCharacterTransform;
	
	public bool settingAim;
	
	/// <summary>
	/// A Vector3 offset that defaults to (0, 0, 0) when the Inspector leaves it alone. Adding that
	/// default to a position leaves the position unchanged.
	/// </summary>
	public Vector3 mainCameraOffset;
	
	public float ballMoveThreshhold;
	
	/// <summary>
	/// Private and therefore not serialized. These Vector3 values are not shown in the Inspector,
	/// cannot be touched by other scripts, and start at zero every time the component is created or
	/// the scene loads.
	/// </summary>
	private Vector3 velocityPlayer;
	private Vector3 velocityAI;
	/// <summary>
	/// Screen-derived floats that are 0 until assigned. Dividing by a float 0 yields Infinity or
	/// NaN rather than throwing, so a read before they are filled spreads silently into any result.
	/// </summary>
	public float resolutionFactorWidth;
	public float resolutionFactorHeight;
	public float resolutionFactorAverage;
	public float screenWidthHalf;
	public float screenHeightHalf;

	public Vector3 movePlayerX;

	public bool tossed;
	
	public GameObject playerCharacter;
	public GameObject playerCollider;
	public Transform playerColliderTransform;
	public Vector3 playerRelativePos;
	public Vector3 aiRelativePos;
	/// <summary>
	/// Quaternion fields left at the C# default are all zeros, not Quaternion.identity. Using such
	/// a value as a rotation does not give "no rotation".
	/// </summary>
	public Quaternion playerRotation;
	public Quaternion aiRotation;
	public bool aiRunning;
	public bool hasSwiped;
	
	public Transform playerSpine1Transform;
	public Transform aiSpine1Transform;
	
/// <summary>
/// Racquet and arm bone Transforms for the player: racquet, right wrist, left wrist, left shoulder,
/// right shoulder. The AI block below has the same set minus a left wrist, so mirrored code must
/// not expect aiLeftWristTransform.
/// </summary>
public GameObject playerRacquet;
	public Transform playerRacquetTransform;
	public Transform playerRightWristTransform;
	public Transform playerLeftWristTransform;
	public Transform playerLeftShoulderTransform;
	public Transform playerRightShoulderTransform;

public GameObject aiRacquet;
	public Transform aiRacquetTransform;
	public Transform aiRightWristTransform;
	public Transform aiLeftShoulderTransform;
	public Transform aiRightShoulderTransform;
	
	public Vector3 aiBallHitPosition;

	public Transform playerBallLandingTransform;
	public bool getBallLandingPlayer;
	
	public bool playerHitForehand;
	public bool aiHitForehand;
	
	public bool aiRacquetPrepped;
	
	public bool isOptions;
	
	public GameObject playerPowerIncrementSpriteHiRes;
	public GameObject playerPowerDecrementSpriteHiRes;
	public GameObject aiPowerIncrementSpriteHiRes;
	public GameObject aiPowerDecrementSpriteHiRes;
	public GameObject playerSpinIncrementSpriteHiRes;
	public GameObject playerSpinDecrementSpriteHiRes;
	public GameObject optionsSpriteHiRes;
	public GameObject resumeSpriteHiRes;
	public GameObject resetCareerHiRes;
	public GameObject gamesPerSetSpriteHiRes;
	public GameObject exitToMainSpriteHiRes;
	public GameObject testButtonsHiRes;
	public GameObject resetChallengesSpriteHiRes;
	public GameObject cameraSpriteHiRes;

	private Vector3 velocity2;
	public float targetX;
	public float targetZ;
	/// <summary>
	/// The 0.01f initializer applies only when no saved value exists. Once the component is saved
	/// in a scene or prefab, the Inspector value replaces it on load.
	/// </summary>
	public float deadzoneY = 0.01f;
	
	/// <summary>
	/// Ray and RaycastHit are structs held by value. A copy read out of hitSwipe keeps its old
	/// contents when the field is later overwritten, and the field itself changes only when
	/// something writes into it.
	/// </summary>
	public Ray raySwipe;
	public RaycastHit hitSwipe;	
	public Collider courtCol;
	
	public float startTime;
	public Vector2 startPos;
	public bool couldBeSwipe;
	public Vector3 courtTapLocation;
	public Transform tapPlaneTransform;
	
	/// <summary>
	/// A LayerMask left at its default of 0 selects no layers. A physics query filtered by it would
	/// hit nothing until layers are ticked in the Inspector.
	/// </summary>
	public LayerMask layerMask;
	
	public float swipeDist;
	public Vector2 swipeVector;
	
	/// <summary>
	/// The length of swipeData comes from the Inspector or a later assignment; nothing here
	/// allocates it. Any integer used to index it, such as a counter, must stay below
	/// swipeData.Length or the access throws IndexOutOfRangeException.
	/// </summary>
	public Vector2[] swipeData;
	public int swipeDataCounter;
	public int lastSwipeIndex;
	/// <summary>
	/// Angle floats that start at 0. A maximum and a minimum both left at 0 form a zero-width range
	/// until set.
	/// </summary>
	public float swipeSlopeAngle;
	public float swipeAngleDelta;
	public float maxSwipeAngle;
	public float minSwipeAngle;
	public float swipeYcumulative;
	public float swipeYaverage;
	
	public bool serveSwipe;
	public int numTouches;
	
	public bool challengeEnabled;
	public bool captureChallengeData;
	/// <summary>
	/// Two Vector3 arrays share one counter field by name only. Each array's Length is independent,
	/// so an index that fits one need not fit the other.
	/// </summary>
	public Vector3[] challengeData;
	public Vector3[] challengeData2;
	public int challengeDataCounter;
	public GameObject wouldLikeSpriteHiRes;
	public GameObject challengeYesHiRes;
	public GameObject challengeNoHiRes;
	public bool challengeRequestInvoked;
	public bool captureAfterBounceData;
	public Vector3 ballBouncePosition;
	public GameObject challengeCourt;
	public GameObject challengeBall;
	public GameObject challengeStadium;
	
	public GameObject skidMark;
	public GameObject lines;
	
	/// <summary>
	/// A Vector3 that defaults to the origin. A "lowest" value that starts at (0, 0, 0) is already
	/// below any point above zero height.
	/// </summary>
	public Vector3 lowestBallPosBeforeBounce;
	
	/// <summary>
	/// Plain integer indices, 0 unless set. As array indices they must stay within the bounds of
	/// whatever they index.
	/// </summary>
	public int lowestBallIndex;
	public int challengeBallInitalPosIndex;
	public int challengeBallPosIndex;
	public bool cameraChallengeFollow;
	public bool ballChallengeMove;
	
	public Vector3 challengeBallMoveTarget;
	public Vector3 challengeCameraOffset;
	public int challengeIndexCount;
	public bool challengeBallBounced;
	public bool realBounce;
	
	public bool cameraTargetSkid;
	
	public bool shotIn;
	
	public GameObject ballIsInHiRes;
	public GameObject ballIsOutHiRes;
	public bool challengeOver;
	public bool exittingChallenge;
	
	/// <summary>
	/// Private and not serialized, so the initializer always applies. Each new instance or scene
	/// load starts with 3, regardless of any Inspector setting, and other scripts cannot read or
	/// change it.
	/// </summary>
	private int playerChallenges = 3;
	
	public bool challengingPlayerShot;
	
	/// <summary>
	/// AnimationState is not a UnityEngine.Object, so the Inspector cannot fill these slots. Each
	/// stays null until code assigns it at runtime, and using one before then throws.
	/// </summary>
	public AnimationState playerOnToes;
	public AnimationState playerForehand;
	public AnimationState playerForehandLow;
	public AnimationState playerForehandHigh;
	public AnimationState playerForehandJammed;
	public AnimationState playerBackhand;
	public AnimationState playerBackhandLow;
	public AnimationState playerBackhandHigh;
	public AnimationState playerBackhandJammed;
	public AnimationState playerRunFast;
	public AnimationState playerRunFastBlend;

	public AnimationState playerServeIdle;
	public AnimationState playerServe;
	public AnimationState playerRunPrep;
	public AnimationState playerForehandFull;
	public AnimationState playerForehandFullLow;
	public AnimationState playerForehandFullHigh;
	public AnimationState playerForehandFullJammed;
	public AnimationState playerBackhandFull;
	public AnimationState playerBackhandFullLow;
	public AnimationState playerBackhandFullHigh;
	public AnimationState playerBackhandFullJammed;
	public AnimationState playerShuffleRight;
	public AnimationState playerShuffleLeft;
	public AnimationState playerForehandSlice;
	public AnimationState playerForehandSliceLow;
	public AnimationState playerForehandSliceHigh;
	public AnimationState playerForehandSliceJammed;
	public AnimationState playerForehandFullSlice;
	public AnimationState playerForehandFullSliceLow;
	public AnimationState playerForehandFullSliceHigh;
	public AnimationState playerForehandFullSliceJammed;
	public AnimationState playerBackhandSlice;
	public AnimationState playerBackhandSliceLow;
	public AnimationState playerBackhandSliceHigh;
	public AnimationState playerBackhandSliceJammed;
	public AnimationState playerBackhandFullSlice;
	public AnimationState playerBackhandFullSliceLow;
	public AnimationState playerBackhandFullSliceHigh;
	public AnimationState playerBackhandFullSliceJammed;
	public AnimationState playerWalk;	
	public AnimationState playerForehandVolleyFull;
	public AnimationState playerForehandVolleyFullLow;
	public AnimationState playerForehandVolleyFullHigh;
	public AnimationState playerForehandVolleyFullJammed;
	public AnimationState playerBackhandVolleyFull;
	public AnimationState playerBackhandVolleyFullLow;
	public AnimationState playerBackhandVolleyFullHigh;
	public AnimationState playerBackhandVolleyFullJammed;
	public AnimationState playerStretchRight;
	public AnimationState playerStretchLeft;
	/// <summary>
	/// The six jump-overhead and overhead-blend states, together with playerLookAround2 further
	/// down, have no AI counterpart. The AI list is therefore not a one-to-one mirror of this one.
	/// </summary>
	public AnimationState playerJumpOverhead;
	public AnimationState playerJumpOverheadRight;
	public AnimationState playerJumpOverheadLeft;
	public AnimationState playerOverheadBlend;
	public AnimationState playerOverheadBlendRight;
	public AnimationState playerOverheadBlendLeft;
	public AnimationState playerCallOut;
	public AnimationState playerLevelUp;
	public AnimationState playerCelebrate1;
	public AnimationState playerCelebrate2;
	public AnimationState playerCelebrate3;
	public AnimationState playerCelebrate4;
	public AnimationState playerLookAround;
	public AnimationState playerDisgust1;
	public AnimationState playerDisgust2;
	public AnimationState playerDisgust3;
	public AnimationState playerDisgust4;
	public AnimationState playerDisgust5;
	public AnimationState playerWarmingUp;
	public AnimationState playerLookAround2;
	
	
	/// <summary>
	/// Most player states above have an AI twin here with the same suffix. aiStrutWalk exists only
	/// on this side.
	/// </summary>
	public AnimationState aiOnToes;
	public AnimationState aiForehand;
	public AnimationState aiForehandLow;
	public AnimationState aiForehandHigh;
	public AnimationState aiForehandJammed;
	public AnimationState aiBackhand;
	public AnimationState aiBackhandLow;
	public AnimationState aiBackhandHigh;
	public AnimationState aiBackhandJammed;
	public AnimationState aiRunFast;
	public AnimationState aiRunFastBlend;

	public AnimationState aiServeIdle;
	public AnimationState aiServe;
	public AnimationState aiRunPrep;
	public AnimationState aiForehandFull;
	public AnimationState aiForehandFullLow;
	public AnimationState aiForehandFullHigh;
	public AnimationState aiForehandFullJammed;
	public AnimationState aiBackhandFull;
	public AnimationState aiBackhandFullLow;
	public AnimationState aiBackhandFullHigh;
	public AnimationState aiBackhandFullJammed;
	public AnimationState aiShuffleRight;
	public AnimationState aiShuffleLeft;
	public AnimationState aiForehandSlice;
	public AnimationState aiForehandSliceLow;
	public AnimationState aiForehandSliceHigh;
	public AnimationState aiForehandSliceJammed;
	public AnimationState aiForehandFullSlice;
	public AnimationState aiForehandFullSliceLow;
	public AnimationState aiForehandFullSliceHigh;
	public AnimationState aiForehandFullSliceJammed;
	public AnimationState aiBackhandSlice;
	public AnimationState aiBackhandSliceLow;
	public AnimationState aiBackhandSliceHigh;
	public AnimationState aiBackhandSliceJammed;
	public AnimationState aiBackhandFullSlice;
	public AnimationState aiBackhandFullSliceLow;
	public AnimationState aiBackhandFullSliceHigh;
	public AnimationState aiBackhandFullSliceJammed;
	public AnimationState aiWalk;
	public AnimationState aiStrutWalk;
	public AnimationState aiForehandVolleyFull;
	public AnimationState aiForehandVolleyFullLow;
	public AnimationState aiForehandVolleyFullHigh;
	public AnimationState aiForehandVolleyFullJammed;
	public AnimationState aiBackhandVolleyFull;
	public AnimationState aiBackhandVolleyFullLow;
	public AnimationState aiBackhandVolleyFullHigh;
	public AnimationState aiBackhandVolleyFullJammed;
	public AnimationState aiStretchRight;
	public AnimationState aiStretchLeft;
	public AnimationState aiCallOut;
	public AnimationState aiLevelUp;
	public AnimationState aiCelebrate1;
	public AnimationState aiCelebrate2;
	public AnimationState aiCelebrate3;
	public AnimationState aiCelebrate4;
	public AnimationState aiLookAround;
	public AnimationState aiDisgust1;
	public AnimationState aiDisgust2;
	public AnimationState aiDisgust3;
	public AnimationState aiDisgust4;
	public AnimationState aiDisgust5;
	public AnimationState aiWarmingUp;
	
	/// <summary>
	/// A TrailRenderer reference assigned in the Inspector. Like every component slot here, it
	/// throws on use if left empty.
	/// </summary>
	public TrailRenderer ballTrail;

	public bool isSlice;

	/// <summary>
	/// Private float with no initializer, so it is 0 on every load and cannot be set in the
	/// Inspector.
	/// </summary>
	private float velocityServePrep;
	
	public bool isLob;
	
	public bool isDefensiveLob;
	
	public bool isDropshot;
	/// <summary>
	/// layerMaskBall, layerMaskBallCourt and layerMaskBallPlayer are separate masks, each 0 and
	/// matching no layer until configured. The RaycastHit beside each is a value struct, refilled
	/// only by an explicit write.
	/// </summary>
	public LayerMask layerMaskBall;
	public RaycastHit ballNetHitInfo;
	public bool newMovementIndex;
	
	public Transform preciseBallLandingTransform;
	public LayerMask layerMaskBallCourt;
	public RaycastHit ballCourtHitInfo;
	public bool ballWillBounce;
	public bool newAImovementIndex;

	/// <summary>
	/// Another private, non-serialized float that resets to 0 with each instance.
	/// </summary>
	private float yVelocity;
	public Vector3 aiCenteringTarget;
	
	public bool aiCentering;
	
	public GameObject hairBandanaAI;
	public GameObject hairBandanaPlayer;
	
	
	public bool isTestAIvsAI;
	
	public bool testAIvsAIselected;
	
	public bool aiChooseStroke;
	
	public bool willNeedTapWaitTimer;
	
	public bool noTapYet;
	
	public int playerStrokeIndex;
	public int aiStrokeIndex;
	
	/// <summary>
	/// Shadow objects and their Transforms are four separate slots. Each GameObject/Transform pair
	/// agrees only if the Inspector points both at the same object.
	/// </summary>
	public GameObject playerShadow;
	public GameObject aiShadow;
	public Transform playerShadowTransform;
	public Transform aiShadowTransform;
	public Transform playerHipsTransform;
	public Transform aiHipsTransform;
	
	public bool levelLaunched;
	
	public GameObject ballShadow;
	public Transform ballShadowTransform;
	public float playerReactTimer;
	public bool playerCentering;
	
	
	public int playerStrategyIndex;
	
	public Vector3 playerCoarseMoveTarget;
	public Vector3 playerCenteringTarget;
	public Vector3 playerCoarseMoveTargetX;
	public Vector3 playerCoarseMoveTargetZ;
	public Vector3 aiCoarseMoveTargetZ;
	
	public bool coolCameraAngle;
	
	public GameObject AIvsAIbuttonHiRes;
	
	/// <summary>
	/// Error and power values come in player/AI pairs. The bools and ints default to false and 0,
	/// so both scores start level at 0 unless the scene saved other values.
	/// </summary>
	public float playerLiftError;
	public float playerAimError;
	public float aiLiftError;
	public float aiAimError;
	public bool playerPowerHit;
	public bool aiPowerHit;
	public int playerScore;
	public int aiScore;
	
	public Transform playerHeadTransform;

	public bool playerCanGetThere;

	public bool netHit;
	public bool netCord;
	
	public bool pointEnded;
	
	public float b1;
	public float b2;
	
	public float m2;
	
	public Transform strokeChooseTransform;
	public Transform strokeChooseTransformAI;
	
	public bool windingUp;
	
	public GameObject rallyButtonHiRes;
	public GameObject resetScoreButtonHiRes;
	public GameObject beginnerButtonHiRes;
	public GameObject intermediateButtonHiRes;
	public bool isIntermediate;
	
	public Transform ceilingHitTransform;
	public Transform targetObjectTransform;
	
	public float topspinAI;
	
	public int playerPositionsIndex;
	public bool playerReturning;
	public bool followServeIn;
	public Vector3 serveTarget;
	
	public bool waitingForApproach;
	
	public bool initialApproach;
	
	public float aiCenteringDistance;
	public float aiCenteringAnimateSpeed;
	
	public bool mightBe2Fingers;
	public bool is2Fingers;
	
	public int playerFollowThroughIndex;
	public int aiFollowThroughIndex;

	public Transform playerLeftLegTransform;
	public Transform playerRightLegTransform;
	
	public bool aiStretched;
	public bool aiMovementOverride;
	public bool aiDidntReach;
	
	public bool playerStretched;
	public bool playerMovementOverride;
	public bool playerDidntReach;
	
	public bool doubleCheckedStroke;
	public bool doubleCheckedStrokeAI;
	
	public bool playerLostPoint;
	public bool needServeCall;
	public int serveIndex;
	public bool serveIn;
	public bool serveCalledOut;
	public bool serveChallenge;
	
	public bool isTiebreak;
	
	/// <summary>
	/// Game, set and point scores are plain ints with no upper bound here. Any limit on their range
	/// has to be applied where they are changed.
	/// </summary>
	public int aiGameScore;
	public int playerGameScore;
	public int aiSetScore;
	public int playerSetScore;
	public bool newGame;
	public int playerTennisScore;
	public int aiTennisScore;
	
	public bool isPlayerServe;
	
	/// <summary>
	/// Each Last field matches a live field above by name and type: point, game and set scores for
	/// both sides, playerPositionsIndex and isPlayerServe, eight in all. They are separate storage,
	/// so changing a live value never changes its Last partner or the reverse.
	/// </summary>
	public int aiScoreLast;
	public int playerScoreLast;
	public int aiGameScoreLast;
	public int playerGameScoreLast;
	public int aiSetScoreLast;
	public int playerSetScoreLast;
	public int playerPositionsIndexLast;
	public bool isPlayerServeLast;
	
	public GameObject challengeTimerText;
	public float challengeTimer;
	public bool challengeTimerEnabled;
	public bool resetPoint;
	/// <summary>
	/// With no access modifier C# makes this private. Like the other private fields, it is not
	/// serialized and starts at 0 on each load.
	/// </summary>
	float challengeTimerAtCall;
	
	public GameObject audioSource1;
	public GameObject audioSource2;
	
	public bool gameOver;
	
	/// <summary>
	/// Low, mid and high resolution Font slots, repeated further down for two score font sets. That
	/// makes three tiers each for three uses, all assigned in the Inspector.
	/// </summary>
	public Font loResFont;
	public Font midResFont;
	public Font hiResFont;
	
	public bool playerBallBounced;
	public bool aiBallBounced;
	
	public GameObject intermediateButton2HiRes;
	public GameObject advancedButtonHiRes;
	public bool replayMatchPressed;
	
	public bool paused;
	public bool isAdvanced;
	
	public bool startDestroyBallTimer;
	public float destroyBallTimer;
	public bool forceDestroyBall;
	
	public bool playerOverhead;
	
	public LayerMask layerMaskBallPlayer;
	public RaycastHit ballPlayerHitInfo;
	/// <summary>
	/// Maximum speeds default to 0. A speed limit of 0 allows no movement until the Inspector or
	/// code sets it.
	/// </summary>
	public float playerMaxSpeed;
	public float aiMaxSpeed;
	
	public bool careerSelected;
	public bool isCareer;
	public GameObject careerButtonHiRes;
	public GameObject competeButtonHiRes;
	public bool loadMatchRequested;
	public GameObject parkCourt;
	public GameObject park;
	public GameObject crowdStadium;
	public GameObject crowdPark;
	public bool isThirdGenDevice;
	public GameObject chainLinks;
	public GameObject parkFenceColliders;
	public GameObject stadiumWallColliders;
	public GameObject net;
	public GameObject ambienceAudioSource;
	
	public GameObject tournamentDrawSprite;
	public bool loadTournamentRequested;
	public GameObject trophy;
	public GameObject flag;
	public bool rotateTrophy;
	public bool isTournament;
	public GameObject tournamentName;
	public GameObject playMatchButtonHiRes;
	/// <summary>
	/// Eight numbered position objects are kept as separate fields. Matching them to an integer
	/// takes explicit branching.
	/// </summary>
	public GameObject position1;
	public GameObject position2;
	public GameObject position3;
	public GameObject position4;
	public GameObject position5;
	public GameObject position6;
	public GameObject position7;
	public GameObject position8;
	public GameObject foostepsAudio;
	public GameObject foostepsAudioAI;
	public GameObject trainingButtonHiRes;
	public bool trainingRequested;
	public bool isTraining;
	public GameObject messageToUser;
	public GameObject messageToUser2;
	public GameObject messageToUser3;
	public GameObject messageToUser4;
	public GameObject scoreBoardText;
	public GameObject scoreBoardText2;
	public GameObject scoreBoardText3;
	public GameObject speedTrainingHiRes;
	public GameObject trainButtonHiRes;
	public GameObject powerTrainingHiRes;
	public bool isSpeedTraining;
	public bool isPowerTraining;
	public int trainingIndex;
	public bool loadTraining;
	public GameObject playerHips;
	public bool trainingOn;
	public bool countdownToStart;
	public float countdownTimer;
	public bool speedTimerEnabled;
	public float speedTimer;
	public int countdown;
	public int numTargets;
	/// <summary>
	/// Nine speed targets are held as individual GameObjects. currentTarget and lastTarget are
	/// plain ints, so keeping them between 1 and 9 depends on the code that sets them.
	/// </summary>
	public GameObject speedTarget1;
	public GameObject speedTarget2;
	public GameObject speedTarget3;
	public GameObject speedTarget4;
	public GameObject speedTarget5;
	public GameObject speedTarget6;
	public GameObject speedTarget7;
	public GameObject speedTarget8;
	public GameObject speedTarget9;
	public int currentTarget;
	public int lastTarget;
	public bool targetTriggerred;
	public int countdownTime;
	public GameObject trainingNoButtonHiRes;
	public GameObject trainingYesButtonHiRes;
	public GameObject tryAgainSprite;
	public bool resettingTraining;
	public GameObject levelUpEffect;
	public bool trainingSuccess;
	public GameObject serveTrainingHiRes;
	public GameObject goBackSpriteHiRes;
	public bool isTrainingPage;
	
	public bool isCareerHome;
	
	public GameObject speedSkillSprite1;
	public GameObject speedSkillSprite2;
	public GameObject serveSkillSprite1;
	public GameObject serveSkillSprite2;
	public GameObject powerSkillSprite1;
	public GameObject powerSkillSprite2;
	public GameObject topspinSkillSprite1;
	public GameObject topspinSkillSprite2;
	public GameObject accuracySkillSprite1;
	public GameObject accuracySkillSprite2;
	
	public bool isServeTraining;
	
	public bool serveTrainingBounced;
	
	public GameObject worldFlagsController;
	public GameObject USAflag;
	public GameObject flagpoleUSA;
	public GameObject flagpole1;
	public GameObject flag1;
	public GameObject flagpole2;
	public GameObject flag2;
	
	/// <summary>
	/// Six serve targets, again as separate fields rather than an array.
	/// </summary>
	public GameObject serveTarget1;
	public GameObject serveTarget2;
	public GameObject serveTarget3;
	public GameObject serveTarget4;
	public GameObject serveTarget5;
	public GameObject serveTarget6;
	
	public int numServes;
	public bool resettingCareer;
	
	public int aiIndex;
	/// <summary>
	/// Seven draw-slot ints numbered 2 to 8, three semifinal slots numbered 2 to 4 and one final
	/// slot numbered 2. None of these groups has a slot-1 field.
	/// </summary>
	public int drawSlot2AI;
	public int drawSlot3AI;
	public int drawSlot4AI;
	public int drawSlot5AI;
	public int drawSlot6AI;
	public int drawSlot7AI;
	public int drawSlot8AI;
	public int semifinalSlot2AI;
	public int semifinalSlot3AI;
	public int semifinalSlot4AI;
	public int finalSlot2AI;
	public int isTournamentGoingIndex;
	public int isMatchGoingIndex;
	public int playedCareerYetIndex;
	public GameObject continueMatchButtonHiRes;
	public GameObject applauseAudio;
	public GameObject applauseAudio2;
	public Transform dropShotTransform;
	public int tournamentRound;
	public GameObject semifinalist1;
	public GameObject semifinalist2;
	public GameObject semifinalist3;
	public GameObject semifinalist4;
	public GameObject finalist1;
	public GameObject finalist2;
	public bool isMusicOn;
	public bool playerIdleAnimation;
	public bool playerDontReact;
	
	public int numHits;
	public bool aiReacting;
	public bool playerReacting;
	public bool aiDontReact;
	public bool aiIdleAnimation;
	
	public bool fadeApplauseEnabled;
	
	public string aiName;
	public string tournamentNameText;
	public int tiersIndex;
	
	/// <summary>
	/// Five PaidFor ints, one per training kind, sit beside a single bool and a credits int. All
	/// are stored independently, so the bool does not update itself from the ints.
	/// </summary>
	public int trainingCredits;
	public int serveTrainingPaidFor;
	public int speedTrainingPaidFor;
	public int powerTrainingPaidFor;
	public int topspinTrainingPaidFor;
	public int accuracyTrainingPaidFor;
	public bool isTrainingPaidFor;
	public bool comingFromTraining;
	
	public GameObject courtSupportCollider;
	public GameObject wallSupportCollider;
	public GameObject ballMachine;
	public GameObject bowlingPin1;
	public GameObject bowlingPin2;
	public GameObject bowlingPin3;
	public GameObject bowlingPin4;
	public GameObject bowlingPin5;
	public GameObject bowlingPin6;
	
	public bool ballMachineEnabled;
	public float ballMachineTimer;
	
	/// <summary>
	/// One bool per pin, pin1down to pin6down. They match bowlingPin1 to bowlingPin6 by number
	/// only.
	/// </summary>
	public bool pin1down;
	public bool pin2down;
	public bool pin3down;
	public bool pin4down;
	public bool pin5down;
	public bool pin6down;
	
	public float ballIntersectZ;
	public GameObject topspinTrainingHiRes;
	public bool isTopspinTraining;
	
	public bool toggleTargets;
	
	public GameObject topspinSwipeHiRes;
	public GameObject flatSwipeHiRes;
	public GameObject topspin2SwipeHiRes;
	
	public GameObject accuracyTrainingHiRes;
	public bool isAccuracyTraining;
	
	
	public GameObject backgroundSprite;
	public bool backgroundCreated;
	public GameObject logo;
	
	public bool wasTopspinHit;
	public bool firstRoundBye;
	
	public bool changingSides;
	
	public bool modelsAreRotated;
	
	/// <summary>
	/// Scene Transforms are held directly. Moving or swapping the objects in the scene needs these
	/// slots reassigned, or they point at the old ones.
	/// </summary>
	public Transform umpChairTransform;
	public Transform umpTransform;
	public Transform grassTransform;
	public Transform grassTransform2;
	public Transform pathTransform;
	public Transform benchTransform;
	public Transform primroseTransform;
	public GameObject banner;

	public Transform bench1Transform;
	public Transform bench2Transform;
	
	public bool animateProgressUV;
	public float ProgressUVoffset;
	
	public Transform cameraManTransform;
	public Transform ballBoyTransform;
	public Transform linesManTransform;
	public Transform linesWomanTransform;
	public Transform advertsTransform;
	
	public GameObject announcerAudio;
	
	public bool isLet;
	public bool matchLaunch;
	
	public bool hitNetWinner;
	
	public bool announced;
	
	public GameObject scoreboardGUI;
	public Font scoreLoResFont;
	public Font scoreMidResFont;
	public Font scoreHiResFont;
	public Font score2LoResFont;
	public Font score2MidResFont;
	public Font score2HiResFont;
	
	public string aiInitials;
	
	public PhysicMaterial courtMaterial;
	public Vector3 decalPosition;
	
	public Transform stadiumScoreboardTransform;
	
	/// <summary>
	/// Five "2Training" bools stand beside the five training bools declared earlier for speed,
	/// serve, power, topspin and accuracy. They are separate flags, so setting one does not touch
	/// its partner.
	/// </summary>
	public bool isSpeed2Training;
	public bool isServe2Training;
	public bool isPower2Training;
	public bool isTopspin2Training;
	public bool isAccuracy2Training;
	
	public GameObject copyrightSpriteHiRes;
	
	public GameObject creditParticle;
	public GameObject repeatParticle;
	
	public GameObject GUIcamera;
	/// <summary>
	/// A Camera component kept apart from the GUIcamera GameObject above. The two agree only if
	/// both name the same object.
	/// </summary>
	public Camera GUIcameraAccess;
	
	public bool rankParticlesGrow;
	
	public GameObject textBox;
	public GameObject textBoxText;
	public GameObject textBoxText2;
	public GameObject textBoxText3;
	
	public bool playerJustWon;
	
	/// <summary>
	/// Career figure objects with their Transforms, including a wrist bone. Each Transform is
	/// stored independently of its GameObject.
	/// </summary>
	public GameObject careerMan;
	public Transform careerManTransform;
	public GameObject careerRacquet;
	public Transform careerRacquetTransform;
	public Transform careerManWristTransform;
	public bool isCareerManInstanced;
	public GameObject dudeBox;
	public GameObject careerDudeShadow;
	public GameObject optionsTitleHiRes;
	public bool playerWinsTournament;
	public GameObject careerManTrophy;
	public GameObject careerFireworks;
	
	public bool instantPlaySelected;
	public bool isInstantPlay;
	
	public GameObject instantBeginnerButtonHiRes;
	public GameObject instantIntermediateButtonHiRes;
	public GameObject instantAdvancedButtonHiRes;
	public GameObject beginnerBox;
	public GameObject intermediateBox;
	public GameObject advancedBox;
	public GameObject instantPlayText;
	
	public bool instantBeginnerSelected;
	public bool instantIntermediateSelected;
	public bool instantAdvancedSelected;
	
	public GameObject replayMatchText;
	public GameObject replayMatchYesButtonHiRes;
	public GameObject replayMatchNoButtonHiRes;
	
	public bool replayingMatch;
	
	public bool optionsScreenSelected;
	public bool isOptionsScreen;
	
	public GameObject optionsScreenText;
	
	public GameObject helpScreenButtonHiRes;
	public bool isHelpScreen;
	
	public bool helpScreenSelected;
	public GameObject helpScreenText;
	public GameObject helpTextGui1;
	public GameObject helpTextGui2;
	public GameObject helpTextGui3;
	public GameObject helpTextGui4;
	public GameObject helpTextGui5;
	public GameObject helpTextGui6;
	
	public GameObject fingerSwipe1;
	public GameObject serveSwipeSprite;

	public GameObject helpScreen2ButtonHiRes;
	public bool isHelpScreen2;
	public bool helpScreen2Selected;
	public GameObject helpScreen1ButtonHiRes;
	public bool backToHelp1Selected;
	
	public GameObject flatSwipeSprite;
	public GameObject topspinSwipeSprite;
	public GameObject sliceSwipeSprite;

	public int playInstructionsIndex;
	public bool playingInstructions;
	public GameObject playFromInstructionsHiRes;

	public bool playFromSelected;
	
	public int revealChallengesIndex;
	public bool revealingChallenges;
	
	public GameObject moreGUItext;
	
	public bool challengeDisabled;
	
	public int countForGarbage;
	
	public GameObject careerNumber1Particles;
	
	public GameObject creditsButtonHiRes;
	public bool creditsScreenSelected;
	public bool isCreditsScreen;
	
	public GameObject creditsScreenText;
	public GameObject creditsBox;
	public int creditsArraySize;
	/// <summary>
	/// creditsArraySize is an independent int, not the array's Length. If the two disagree, a loop
	/// bounded by creditsArraySize can run past the end of creditsArray and throw
	/// IndexOutOfRangeException.
	/// </summary>
	public string[] creditsArray;
	
	public bool pauseSelected;
	public GameObject pausedText;
	public GameObject exitButtonHiRes;
	public bool exitSelected;

	public GameObject resetGameButtonHiRes;
	public bool resettingGame;
	public GameObject resetYesButtonHiRes;
	public GameObject resetNoButtonHiRes;
	public bool resetYesSelected;
	public bool resetNoSelected;
	public GameObject confirmResetText;
	
	public GameObject instructionsButtonHiRes;
	public bool instructionsSelected;
	
	public bool isInstructions;
	public GameObject instructions2ButtonHiRes;
	public GameObject instructions1ButtonHiRes;
	public bool isInstructions2;

	public GameObject ballMarker;
	public GameObject bounceMarkerButtonHiRes;
	public int bounceMarkerIndex;

	public bool gamePaused;
	
	public int runModeIndex;
	
	public Vector3 ballMarkerPosition;
	public bool assistedRun;

	public GameObject runModeButtonHiRes;
	
	public PackedSprite activeServeMeterSprite;
	public float serveMeterTimer;
	public bool enableServeTimer;
	
	public bool maxServe;
	
	public bool movingRight;
	public bool movingLeft;
	/// <summary>
	/// Despite the Z suffix, both of these hold full Vector3 values, so their X and Y parts are
	/// stored too.
	/// </summary>
	public Vector3 playerDeucePositionZ;
	public Vector3 playerAdPositionZ;
	
	public bool faceOpponent;
	public GameObject moveRightButtonHiRes;
	public GameObject moveLeftButtonHiRes;
	
	public PackedSprite activePowerMeterSprite;

	public Transform activePowerMeterTransform;

	public bool enablePowerTimer;
	public float powerMeterTimer;
	public GameObject audioSource3;
	public GameObject shotTimer;
	
	public bool needAutoTap;
	
	public bool sendToMidCourt;
	
	public GameObject prefsButtonHiRes;
	public bool isGamePrefs;
	public GameObject gamePrefsText;
	public GameObject proShopText;
	public bool gamePrefsSelected;
	public bool newCareer;
	public bool smashIt;
	public int maxCount;
	public bool ace;
	public float screenAverage;
	public int fontIndex;
	public float screenAspectFactor;
	public float screenWidth;
	public float screenHeight;
	public GameObject difficultySettingButton;
	public bool didShowDifficultyAlert;
	public bool isOptimizedYet;
	public int cameraAngleIndex;
	public GameObject cameraAngleButton;
	public bool adsEnabled;
	public int adsEnabledIndex;
	public bool proShopSelected;
	public bool isProShop;
	public GameObject proShopButton;
	public GameObject buyNowButton;
	public GameObject careerAd;
	public GameObject replayAd;
	public bool fullGameUnlocked;
	public int inAppIndex;
	public GameObject restorePurchasesButton;
	public bool resettingCamera;
	/// <summary>
	/// D-pad objects and their Transforms. dPadDirVector is a Vector2 that starts at (0, 0), a zero
	/// direction until written.
	/// </summary>
	public GameObject dPadBase;
	public Transform dPadBaseTransform;
	public GameObject dPad;
	public Transform dPadTransform;
	public bool isDpadOn;
	public Vector2 dPadDirVector;
	public GameObject flatShotButton;
	public int buttonIndex;
	public bool preventDpad;
	public bool stopRunning;
	
    /// <summary>
    /// A LineRenderer slot with a separate enable flag. The flag is a plain bool and does not
    /// switch the renderer by itself.
    /// </summary>
    public LineRenderer lineRenderer;
	public bool renderLineEnabled;
	
	/// <summary>
	/// swipeStartPos is a Vector3, while startPos above is a Vector2. Copying between them drops or
	/// zero-fills the z component.
	/// </summary>
	public Vector3 swipeStartPos;
	
	public GameObject topspinShotButton;
	public bool topspinOverride;
	
	public GameObject exitAppButton;
	
	public string[] testDevicesArray;
	public bool canBill;
	
	/// <summary>
	/// Two language ints followed by seven button/flag pairs: English, Japanese, Korean, French,
	/// Chinese, Spanish and German.
	/// </summary>
	public int languageSelected;
	public int languageIndex;
	public GameObject languageSelectText;
	public bool languageSelectSelected;
	public bool islanguageSelect;
	public GameObject englishButton;
	public GameObject englishFlag;
	public GameObject japaneseButton;
	public GameObject japaneseFlag;
	public GameObject koreanButton;
	public GameObject koreanFlag;
	public GameObject frenchButton;
	public GameObject frenchFlag;
	public GameObject chineseButton;
	public GameObject chineseFlag;
	public GameObject spanishButton;
	public GameObject spanishFlag;
	public GameObject germanButton;
	public GameObject germanFlag;
	public GameObject languageButton;
	
	public bool selectedOneLanguage;
	
	/// <summary>
	/// Four pairs of font materials are declared: a base pair plus Japanese, Korean and Chinese.
	/// French, Spanish and German have no materials of their own here.
	/// </summary>
	public Material hiResFontMaterialJapan;
	public Material hiResFontMaterialJapan2;
	
	public Material hiResFontMaterialKorean;
	public Material hiResFontMaterialKorean2;
	
	public Material hiResFontMaterialChinese;
	public Material hiResFontMaterialChinese2;

	/// <summary>
	/// Each translated text or sprite below is its own GameObject slot. Any of them left unassigned
	/// is null, and it fails only when code first uses it.
	/// </summary>
	public GameObject languageSelectSprite;
	public GameObject chooseLevelText;
	public GameObject proShopButtonTranslated;
	public GameObject bounceMarkerText;
	public GameObject runModeText;
	public GameObject difficultyText;
	public GameObject cameraAngleText;
	public GameObject gamePlayText;
	public GameObject gamePlayTextB;
	public GameObject toServeText;
	public GameObject toServeTextB;
	public GameObject toServeTextC;
	public GameObject toStrokeText;
	public GameObject toStrokeTextB;
	public GameObject toStrokeTextC;
	public GameObject swipeShotsText;
	public GameObject flatSwipeText;
	public GameObject flatSwipeTextB;
	public GameObject topspinSwipeText;
	public GameObject topspinSwipeTextB;
	public GameObject sliceSwipeText;
	public GameObject twoFingersText;
	public GameObject movementText;
	public GameObject movementTextB;
	public GameObject resettingGameWarningText;
	public GameObject featuresText;
	public GameObject featuresTextB;
	public GameObject featuresTextC;
	public GameObject featuresTextD;
	public GameObject featuresTextE;
	public GameObject featuresTextF;
	public GameObject featuresTextG;
	/// <summary>
	/// Purchase and restore status texts, one GameObject each. Their visibility is whatever the
	/// scene saved until code changes it.
	/// </summary>
	public GameObject purchasedAlreadyText;
	public GameObject settingsText;
	public GameObject settingsTextB;
	public GameObject settingsTextC;
	public GameObject settingsTextD;
	public GameObject restoringText;
	public GameObject purchasingText;
	public GameObject havePurchasedAlreadyText;
	public GameObject havePurchasedAlreadyTextB;
	public GameObject loadingProductText;
	public GameObject cancellingPurchaseText;
	public GameObject purchaseFailedText;
	public GameObject unableToLoadText;
	public GameObject unableToLoadTextB;
	public GameObject unableToLoadTextC;
	public GameObject restoreFailedText;
	/// <summary>
	/// Career, training and challenge text objects end the field list. Like every reference above,
	/// each must be wired in the Inspector before use.
	/// </summary>
	public GameObject currentRankText;
	public GameObject careerStatusText;
	public GameObject selectSkillText;
	public GameObject trainingCreditsText;
	public GameObject tapTheCourtText;
	public GameObject levelUpText;
	public GameObject trainingTipText;
	public GameObject trainingTipTextB;
	public GameObject swipeAtPinsText;
	public GameObject curvedSwipeText;
	public GameObject useTopspinText;
	public GameObject serveTrainingText;
	public GameObject keepBallInText;
	public GameObject challengeCallText;
	public GameObject challengeCallTextB;
	
}
