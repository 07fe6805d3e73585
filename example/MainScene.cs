// The host's MainScene: the part of the lost scene file that the scripts need, in its plainest
// working form. The main controller with the Inspector values that no code sets, a blank
// placeholder for each reference the scene assigned, the court and its zones with their trigger
// scripts and colliders on the layers that the code's masks test, and each menu button bound to
// the handler that its GUI component called.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the main tennis scene that the host registers under "MainScene", by hand and in code.
/// Build first makes the controller object and its masks. It then fills every listed controller
/// field through Assign, binds each menu button to a handler name, adds colliders and trigger
/// scripts for the court, positions the aim targets, and registers prefab factories. Objects are
/// created lazily and cached by name in made, which Placeholder and Box share, so a field and the
/// scene object built later for it are the same GameObject. That sharing fixes the order: Assign
/// must run before Bind, Court and Targets, which all read objects it created.
/// </summary>
public static class MainScene
{
	/// <summary>
	/// Each mask below is one bit per layer, so CourtLayer 8 gives 1 &lt;&lt; 8 = 256, NetLayer 512
	/// and PlayerLayer 1024; a collider only answers a mask test when its GameObject sits on the
	/// matching layer.
	/// </summary>
	const int CourtLayer = 8, NetLayer = 9, PlayerLayer = 10;

	// The reference fields of the controller that the scene assigned and no code sets.
	const string SceneFields = "mainControllerObject guiHiRes directLight soundTrackSource introSunFlare fadeInPlane quickPlayButton optionsButton mainCamera stadium tennisBallPrefab tennisBallPrefabIphone simpleAI simpleAIhips debugOnScreen debugOnScreen2 AIcolliderObject hitBallButton aiRacquet playerPowerIncrementSpriteHiRes playerPowerDecrementSpriteHiRes aiPowerIncrementSpriteHiRes aiPowerDecrementSpriteHiRes playerSpinIncrementSpriteHiRes playerSpinDecrementSpriteHiRes optionsSpriteHiRes resumeSpriteHiRes resetCareerHiRes gamesPerSetSpriteHiRes exitToMainSpriteHiRes testButtonsHiRes resetChallengesSpriteHiRes cameraSpriteHiRes wouldLikeSpriteHiRes challengeYesHiRes challengeNoHiRes ballIsInHiRes ballIsOutHiRes hairBandanaAI AIvsAIbuttonHiRes rallyButtonHiRes resetScoreButtonHiRes beginnerButtonHiRes intermediateButtonHiRes challengeTimerText audioSource1 audioSource2 intermediateButton2HiRes advancedButtonHiRes careerButtonHiRes competeButtonHiRes parkCourt park chainLinks parkFenceColliders stadiumWallColliders net ambienceAudioSource playMatchButtonHiRes foostepsAudio foostepsAudioAI trainingButtonHiRes messageToUser messageToUser2 messageToUser3 messageToUser4 scoreBoardText scoreBoardText2 scoreBoardText3 speedTrainingHiRes trainButtonHiRes powerTrainingHiRes trainingNoButtonHiRes trainingYesButtonHiRes levelUpEffect serveTrainingHiRes goBackSpriteHiRes worldFlagsController continueMatchButtonHiRes applauseAudio applauseAudio2 courtSupportCollider wallSupportCollider topspinTrainingHiRes topspinSwipeHiRes flatSwipeHiRes topspin2SwipeHiRes accuracyTrainingHiRes banner announcerAudio scoreboardGUI copyrightSpriteHiRes GUIcamera textBox textBoxText textBoxText2 textBoxText3 dudeBox optionsTitleHiRes instantBeginnerButtonHiRes instantIntermediateButtonHiRes instantAdvancedButtonHiRes beginnerBox intermediateBox advancedBox instantPlayText replayMatchText replayMatchYesButtonHiRes replayMatchNoButtonHiRes optionsScreenText helpScreenButtonHiRes helpTextGui1 helpTextGui2 helpTextGui3 helpTextGui4 helpTextGui5 helpTextGui6 serveSwipeSprite helpScreen2ButtonHiRes helpScreen1ButtonHiRes playFromInstructionsHiRes moreGUItext creditsButtonHiRes exitButtonHiRes resetGameButtonHiRes resetYesButtonHiRes resetNoButtonHiRes instructionsButtonHiRes instructions2ButtonHiRes instructions1ButtonHiRes bounceMarkerButtonHiRes runModeButtonHiRes moveRightButtonHiRes moveLeftButtonHiRes audioSource3 prefsButtonHiRes difficultySettingButton cameraAngleButton proShopButton buyNowButton restorePurchasesButton dPadBase dPad flatShotButton topspinShotButton exitAppButton englishButton japaneseButton koreanButton frenchButton chineseButton spanishButton germanButton languageButton chooseLevelText proShopButtonTranslated loadingProductText " +
		"hiResFontMaterial hiResFontMaterial2 mainCameraTransform mainCameraAccess oppIndex1Transform oppIndex2Transform oppIndex3Transform oppIndex4Transform oppIndex5Transform oppIndex6Transform oppIndex7Transform oppIndex8Transform oppIndex9Transform playerIndex1Transform playerIndex2Transform playerIndex3Transform playerIndex4Transform playerIndex5Transform playerIndex6Transform playerIndex7Transform playerIndex8Transform playerIndex9Transform playerSafe1IndexTransform playerSafe2IndexTransform playerSafe3IndexTransform playerSafe4IndexTransform skyboxMat ballLandingTransform aiSpine1Transform aiRacquetTransform aiRightWristTransform aiLeftShoulderTransform aiRightShoulderTransform playerBallLandingTransform tapPlaneTransform ballTrail preciseBallLandingTransform strokeChooseTransform strokeChooseTransformAI ceilingHitTransform targetObjectTransform loResFont midResFont hiResFont dropShotTransform scoreLoResFont scoreMidResFont scoreHiResFont score2LoResFont score2MidResFont score2HiResFont courtMaterial GUIcameraAccess activeServeMeterSprite activePowerMeterSprite dPadBaseTransform dPadTransform lineRenderer hiResFontMaterialJapan hiResFontMaterialJapan2 hiResFontMaterialKorean hiResFontMaterialKorean2 hiResFontMaterialChinese hiResFontMaterialChinese2";

	// The menu sprites under the GUI root: the ones that the intro shows or hides after it shows
	// the root.
	const string GuiChildren = "AIvsAIbuttonHiRes accuracyTrainingHiRes advancedButtonHiRes ballIsInHiRes ballIsOutHiRes bounceMarkerButtonHiRes buyNowButton cameraAngleButton cameraSpriteHiRes careerButtonHiRes challengeNoHiRes challengeYesHiRes chineseButton competeButtonHiRes continueMatchButtonHiRes copyrightSpriteHiRes creditsButtonHiRes difficultySettingButton englishButton exitAppButton exitButtonHiRes flatShotButton flatSwipeHiRes frenchButton germanButton helpScreen1ButtonHiRes helpScreen2ButtonHiRes helpScreenButtonHiRes instantAdvancedButtonHiRes instantBeginnerButtonHiRes instantIntermediateButtonHiRes instructions1ButtonHiRes instructions2ButtonHiRes instructionsButtonHiRes intermediateButton2HiRes japaneseButton koreanButton languageButton moveLeftButtonHiRes moveRightButtonHiRes optionsButton optionsSpriteHiRes optionsTitleHiRes playFromInstructionsHiRes playMatchButtonHiRes powerTrainingHiRes prefsButtonHiRes proShopButton proShopButtonTranslated quickPlayButton rallyButtonHiRes replayMatchNoButtonHiRes replayMatchYesButtonHiRes resetGameButtonHiRes resetNoButtonHiRes resetYesButtonHiRes restorePurchasesButton runModeButtonHiRes serveTrainingHiRes spanishButton speedTrainingHiRes topspin2SwipeHiRes topspinShotButton topspinSwipeHiRes topspinTrainingHiRes trainButtonHiRes trainingButtonHiRes trainingNoButtonHiRes trainingYesButtonHiRes wouldLikeSpriteHiRes";

	// The placeholders that the code reads a text or a sound off.
	const string TextHolders = "challengeTimerText messageToUser messageToUser2 messageToUser3 messageToUser4 debugOnScreen debugOnScreen2 helpTextGui1 helpTextGui2 helpTextGui3 helpTextGui4 helpTextGui5 helpTextGui6 moreGUItext scoreBoardText scoreBoardText2 scoreBoardText3 textBoxText textBoxText2 textBoxText3";
	const string SoundHolders = "ambienceAudioSource applauseAudio applauseAudio2 audioSource1 audioSource2 audioSource3 foostepsAudio foostepsAudioAI soundTrackSource announcerAudio";

	// Each menu button and the controller's handler that its GUI component calls.
	static readonly Dictionary<string, string> Buttons = new Dictionary<string, string>
	{
		{ "languageButton", "languageSelect" },
		{ "englishButton", "selectEnglish" },
		{ "japaneseButton", "selectJapanese" },
		{ "koreanButton", "selectKorean" },
		{ "frenchButton", "selectFrench" },
		{ "chineseButton", "selectChinese" },
		{ "spanishButton", "selectSpanish" },
		{ "germanButton", "selectGerman" },
		{ "careerButtonHiRes", "Career" },
		{ "rallyButtonHiRes", "rally" },
		{ "instantBeginnerButtonHiRes", "instantBeginner" },
		{ "instantIntermediateButtonHiRes", "instantIntermediate" },
		{ "instantAdvancedButtonHiRes", "instantAdvanced" },
		{ "replayMatchYesButtonHiRes", "replayMatchYes" },
		{ "replayMatchNoButtonHiRes", "replayMatchNo" },
		{ "competeButtonHiRes", "compete" },
		{ "playMatchButtonHiRes", "playMatch" },
		{ "continueMatchButtonHiRes", "playMatch" },
		{ "trainingButtonHiRes", "trainingPage" },
		{ "speedTrainingHiRes", "selectSpeed" },
		{ "powerTrainingHiRes", "selectPower" },
		{ "serveTrainingHiRes", "selectServe" },
		{ "topspinTrainingHiRes", "selectTopspin" },
		{ "accuracyTrainingHiRes", "selectAccuracy" },
		{ "trainButtonHiRes", "trainNow" },
		{ "trainingYesButtonHiRes", "trainingYesFunction" },
		{ "trainingNoButtonHiRes", "trainingNoFunction" },
		{ "goBackSpriteHiRes", "goBack" },
		{ "optionsSpriteHiRes", "pauseGame" },
		{ "exitButtonHiRes", "exitToIntro" },
		{ "instructionsButtonHiRes", "instructions" },
		{ "instructions2ButtonHiRes", "nextInstructions" },
		{ "instructions1ButtonHiRes", "loadInstructionsResources" },
		{ "bounceMarkerButtonHiRes", "bounceMarker" },
		{ "runModeButtonHiRes", "runMode" },
		{ "prefsButtonHiRes", "gamePrefs" },
		{ "resetGameButtonHiRes", "resetGameInitiate" },
		{ "resetYesButtonHiRes", "resetYesFunction" },
		{ "resetNoButtonHiRes", "resetNoFunction" },
		{ "moveRightButtonHiRes", "moveRight" },
		{ "moveLeftButtonHiRes", "moveLeft" },
		{ "flatShotButton", "flatShot" },
		{ "topspinShotButton", "topspinShot" },
		{ "gamesPerSetSpriteHiRes", "toggleGamesPerSet" },
		{ "resetCareerHiRes", "resetCareerInitiate" },
		{ "proShopButton", "proShop" },
		{ "proShopButtonTranslated", "proShop" },
		{ "cameraSpriteHiRes", "challengeCall" },
		{ "challengeYesHiRes", "challengeYesFunction" },
		{ "challengeNoHiRes", "challengeNoFunction" },
		{ "optionsTitleHiRes", "optionsScreen" },
		{ "helpScreenButtonHiRes", "helpScreen" },
		{ "helpScreen2ButtonHiRes", "helpScreen2" },
		{ "helpScreen1ButtonHiRes", "backToHelp1" },
		{ "playFromInstructionsHiRes", "playFromInstructions" },
		{ "creditsButtonHiRes", "creditsScreen" },
		{ "difficultySettingButton", "difficultySetting" },
		{ "cameraAngleButton", "cameraAngle" },
		{ "exitAppButton", "exitApp" },
		{ "buyNowButton", "buyNow" },
		{ "restorePurchasesButton", "restorePurchases" },
	};

	/// <summary>
	/// Name-keyed cache of every object made for a controller field; it is what lets Box and
	/// Targets find the same object that Assign stored in the field.
	/// </summary>
	static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();

	public static void Build()
	{
		// Clearing first keeps a second Build from handing out objects cached by an earlier one.
		made.Clear();
		GameObject controllerObject = new GameObject("mainController") { tag = "mainController" };
		controllerObject.AddComponent<AudioSource>();
		mainScreenController main = controllerObject.AddComponent<mainScreenController>();
		main.isDeploying = true;
		main.isFullGame = false;
		// The court collider is the only object put on layer 8, so both court masks hit just it;
		// net boxes answer layerMaskBall (512) and hit zones answer layerMaskBallPlayer (1024).
		main.layerMask.value = 1 << CourtLayer;
		main.layerMaskBallCourt.value = 1 << CourtLayer;
		main.layerMaskBall.value = 1 << NetLayer;
		main.layerMaskBallPlayer.value = 1 << PlayerLayer;
		// Registering the controller under its field name first makes Placeholder return it for
		// mainControllerObject instead of making a blank object.
		made["mainControllerObject"] = controllerObject;
		// RemoveEmptyEntries matters because the two joined strings leave a double space after
		// loadingProductText; an empty name would make GetField return null and Assign throw on
		// FieldType.
		foreach (string name in SceneFields.Split(' ', StringSplitOptions.RemoveEmptyEntries))
			Assign(main, name);
		// Bind reads made[button.Key], which throws KeyNotFoundException unless Assign already
		// created an object of that name from SceneFields.
		foreach (KeyValuePair<string, string> button in Buttons)
			Bind(main, made[button.Key], button.Value);
		// Court reuses the net, courtSupportCollider and AIcolliderObject placeholders and reads
		// main.simpleAI, all of which Assign has just filled.
		Court(main, controllerObject);
		Targets(main);
		Prefabs();
		// The serve runs on past 6.9 s of its clip before Update ends the serve phase.
		Engine.ClipLengths["playerRigged@serve"] = 7.5f;
		main.playerDeucePositionZ = new Vector3(0, 0, -3);
		main.playerAdPositionZ = new Vector3(0, 0, 3);
	}

	/// <summary>
	/// When the name is a controller field the collider goes on that cached object; other names
	/// such as "baseline" get a fresh, uncached object per call. Each call adds another
	/// BoxCollider, so boxing one name twice gives it two.
	/// </summary>
	static GameObject Box(string name, Vector3 center, Vector3 size, bool trigger, int layer)
	{
		GameObject box = made.TryGetValue(name, out GameObject field) ? field : new GameObject(name);
		box.transform.position = center;
		box.layer = layer;
		BoxCollider collider = box.AddComponent<BoxCollider>();
		collider.size = size;
		collider.isTrigger = trigger;
		return box;
	}

	/// <summary>
	/// The script's public mainController field is set by reflection, so T must declare a public
	/// field of that exact name; otherwise GetField returns null and SetValue throws.
	/// </summary>
	static T Script<T>(GameObject box, GameObject controller, bool sound) where T : MonoBehaviour
	{
		if (sound)
			box.AddComponent<AudioSource>();
		T script = box.AddComponent<T>();
		typeof(T).GetField("mainController").SetValue(script, controller);
		return script;
	}

	// Net along x = 0, baselines at x = +-33.7, singles sidelines at z = +-11.2, service lines at
	// x = +-18.6; the ground, net and fences stop the ball, the lines and zones only tell.
	static void Court(mainScreenController main, GameObject controller)
	{
		// A 1-unit-thick slab centred at y -0.5, so its top face is the ground at y 0; 120 by 80
		// reaches past the fences at x 55 and z 35.
		main.courtCol = Box("courtCol", new Vector3(0, -0.5f, 0), new Vector3(120, 1, 80), false, CourtLayer).GetComponent<Collider>();
		Script<courtBounce>(main.courtCol.gameObject, controller, true);
		// The net box spans y 0 to 2.45 and z -13 to 13, just past the 11.2 sidelines.
		Box("net", new Vector3(0, 1.225f, 0), new Vector3(1, 2.45f, 26), true, NetLayer);
		// Centre 21.2 with height 37.5 spans y 2.45 to 39.95, so the clearance zone starts exactly
		// where the net box ends.
		Script<netClearance>(Box("netClearance", new Vector3(0, 21.2f, 0), new Vector3(1, 37.5f, 40), true, NetLayer), controller, false);
		// A thrown racquet comes down on the support, just above the court, while it is switched on.
		GameObject support = Box("courtSupportCollider", new Vector3(0, -4.9f, 0), new Vector3(120, 10, 80), false, 0);
		support.tag = "courtSupportCol";
		support.active = false;
		// Centres at 33.55 with width 0.3 put the outer edge at 33.7; the lines sit on layer 0,
		// which none of the controller's masks test.
		foreach (float x in new[] { -33.55f, 33.55f })
			Script<lineTriggered>(Box("baseline", new Vector3(x, 0.05f, 0), new Vector3(0.3f, 0.1f, 22.4f), true, 0), controller, false);
		// 18.45 + 0.15 gives the 18.6 service line.
		foreach (float x in new[] { -18.45f, 18.45f })
			Script<lineTriggered>(Box("serviceLine", new Vector3(x, 0.05f, 0), new Vector3(0.3f, 0.1f, 22.4f), true, 0), controller, false);
		// 11.05 + 0.15 gives the 11.2 sideline, and length 67.4 runs from baseline to baseline.
		foreach (float z in new[] { -11.05f, 11.05f })
			Script<lineTriggered>(Box("sideline", new Vector3(0, 0.05f, z), new Vector3(67.4f, 0.1f, 0.3f), true, 0), controller, false);
		// Length 37.2 spans x -18.6 to 18.6, from one service line to the other.
		Script<lineTriggered>(Box("centreLine", new Vector3(0, 0.05f, 0), new Vector3(37.2f, 0.1f, 0.3f), true, 0), controller, false);
		// Each Vector4 packs x centre, z centre, x size and z size; every fence is 10 high,
		// centred at y 5.
		foreach (Vector4 wall in new[] { new Vector4(-55, 0, 1, 70), new Vector4(55, 0, 1, 70), new Vector4(0, -35, 110, 1), new Vector4(0, 35, 110, 1) })
			Script<chainLinkFenceBounce>(Box("fence", new Vector3(wall.x, 5, wall.y), new Vector3(wall.z, 10, wall.w), false, 0), controller, true);
		// Side 1 covers x -33.7 to -0.3 and side 2 covers 0.3 to 33.7, each 0 to 0.6 high, leaving
		// a 0.6 gap at the net.
		for (int side = 1; side <= 2; side++)
			Script<courtIndexTrigger>(Box("courtIndex" + side, new Vector3(side == 1 ? -17 : 17, 0.3f, 0), new Vector3(33.4f, 0.6f, 22.4f), true, 0), controller, false).myCourtIndex = side;
		// The world position is set before parenting, so the zone keeps its offset from simpleAI
		// and then moves with it.
		GameObject aiZone = Box("AIcolliderObject", main.simpleAI.transform.position + new Vector3(-2, 4, 0), new Vector3(3, 8, 5), true, 0);
		aiZone.transform.parent = main.simpleAI.transform;
		Script<AItriggerHitAllowed>(aiZone, controller, false);
	}

	// The targets that the strategies aim at: a deep and a short row of three on each half, and
	// the player's four safe spots.
	static void Targets(mainScreenController main)
	{
		// Player targets sit on the negative-x half: index 1 is (-28, 0.5, -7) and index 4 is
		// (-14, 0.5, -7); the loop places indices 1 to 6.
		float[] rows = { 28, 28, 28, 14, 14, 14 };
		float[] sides = { -7, 0, 7, -7, 0, 7 };
		for (int i = 0; i < 6; i++)
			made["playerIndex" + (i + 1) + "Transform"].transform.position = new Vector3(-rows[i], 0.5f, sides[i]);
		// Read as (x, z) pairs on the positive-x half: oppIndex1 at (14, 6), oppIndex2 at (28, 0),
		// oppIndex6 at (28, -7).
		float[] opponent = { 14, 6, 28, 0, 14, -6, 28, 7, 14, 0, 28, -7 };
		for (int i = 0; i < 6; i++)
			made["oppIndex" + (i + 1) + "Transform"].transform.position = new Vector3(opponent[2 * i], 0.5f, opponent[2 * i + 1]);
		// Pairs again: safe 1 at (-26, -4), safe 2 at (-26, 4), safe 3 at (-12, -4), safe 4 at
		// (-12, 4).
		float[] safe = { -26, -4, -26, 4, -12, -4, -12, 4 };
		for (int i = 0; i < 4; i++)
			made["playerSafe" + (i + 1) + "IndexTransform"].transform.position = new Vector3(safe[2 * i], 0.5f, safe[2 * i + 1]);
	}

	// The prefabs that carry a script rather than art.
	static void Prefabs()
	{
		// Each factory builds a new object on every call rather than handing out a shared
		// instance.
		Engine.Prefabs["playerCollider"] = () => HitZone("playerCollider", new Vector3(3, 8.2f, 5));
		// The speed drills carry a small one from target to target.
		Engine.Prefabs["trainingCollider"] = () => HitZone("trainingCollider", Vector3.one);
		// The box centre at 0.5 with height 1 puts the pin's collider from its origin up to y 1;
		// the non-kinematic Rigidbody lets it fall and tip.
		Engine.Prefabs["bowlingPinPrefab"] = () =>
		{
			GameObject pin = Host.Art(new GameObject("bowlingPinPrefab"));
			BoxCollider box = pin.AddComponent<BoxCollider>();
			box.center = new Vector3(0, 0.5f, 0);
			box.size = new Vector3(0.5f, 1, 0.5f);
			pin.AddComponent<Rigidbody>();
			pin.AddComponent<AudioSource>();
			pin.AddComponent<bowlingPinBounce>();
			return pin;
		};
		Engine.Prefabs["racquetThrow2"] = () =>
		{
			GameObject racquet = Host.Art(new GameObject("racquetThrow2"));
			racquet.AddComponent<BoxCollider>();
			racquet.AddComponent<Rigidbody>();
			racquet.AddComponent<AudioSource>();
			racquet.AddComponent<racquetBounce>();
			racquet.AddComponent<destroyRacquetThrown>();
			return racquet;
		};
		// Only the two speed targets get an AudioSource; each centre is half the height, so every
		// box rests on its origin, for example 0 to 5 for y 2.5 and height 5.
		Target<speedTargetTrigger>("speedTargetPrefab", new Vector3(0, 2.5f, 0), new Vector3(3, 5, 3), true);
		Target<speed2TargetTrigger>("speed2TargetPrefab", new Vector3(0, 2.5f, 0), new Vector3(3, 5, 3), true);
		Target<serveTargetTrigger>("serveTargetPrefab", new Vector3(0, 1, 0), new Vector3(3.5f, 2, 3.5f), false);
		Target<serve2TargetTrigger>("serve2TargetPrefab", new Vector3(0, 1, 0), new Vector3(2.5f, 2, 2.5f), false);
		Target<topspinTargetTrigger>("topspinTargetPrefab", new Vector3(0, 1, 0), new Vector3(4, 2, 4), false);
		Target<topspin2TargetTrigger>("topspin2TargetPrefab", new Vector3(0, 1, 0), new Vector3(3, 2, 3), false);
	}

	/// <summary>
	/// The zone sits on PlayerLayer to match layerMaskBallPlayer; the kinematic Rigidbody gives the
	/// trigger physics events while the zone is moved by code, not by gravity.
	/// </summary>
	static GameObject HitZone(string name, Vector3 size)
	{
		GameObject zone = new GameObject(name) { layer = PlayerLayer };
		BoxCollider box = zone.AddComponent<BoxCollider>();
		box.size = size;
		box.isTrigger = true;
		zone.AddComponent<Rigidbody>().isKinematic = true;
		zone.AddComponent<triggerHitAllowed>();
		return zone;
	}

	/// <summary>
	/// The lambda captures name, center, size and sound, so each registered factory keeps its own
	/// box dimensions.
	/// </summary>
	static void Target<T>(string name, Vector3 center, Vector3 size, bool sound) where T : MonoBehaviour
	{
		Engine.Prefabs[name] = () =>
		{
			GameObject target = Host.Art(new GameObject(name));
			BoxCollider box = target.AddComponent<BoxCollider>();
			box.center = center;
			box.size = size;
			box.isTrigger = true;
			if (sound)
				target.AddComponent<AudioSource>();
			target.AddComponent<T>();
			return target;
		};
	}

	/// <summary>
	/// Made once per name: guiHiRes is created through the recursive call and cached before its
	/// child.
	/// </summary>
	static GameObject Placeholder(string name)
	{
		if (!made.TryGetValue(name, out GameObject placeholder))
		{
			placeholder = Host.Art(new GameObject(name));
			// The menu sprites are hidden until a screen shows them.
			if (Array.IndexOf(GuiChildren.Split(' '), name) >= 0)
				placeholder.transform.parent = Placeholder("guiHiRes").transform;
			// The test is on name substrings, so guiHiRes itself and names like hitBallButton also
			// start inactive.
			if (name.Contains("Button") || name.Contains("HiRes") || name.Contains("Sprite"))
				placeholder.active = false;
			if (Array.IndexOf(TextHolders.Split(' '), name) >= 0)
				placeholder.AddComponent<GUIText>();
			if (name == "directLight")
				placeholder.AddComponent<Light>();
			if (Array.IndexOf(SoundHolders.Split(' '), name) >= 0)
				placeholder.AddComponent<AudioSource>();
			made[name] = placeholder;
		}
		return placeholder;
	}

	// The ball prefabs: an asset with a rigidbody and a small bouncy collider.
	static GameObject Ball(string name, PhysicMaterial bounce)
	{
		Engine.Prefabs[name] = () =>
		{
			GameObject ball = Host.Art(new GameObject(name));
			SphereCollider collider = ball.AddComponent<SphereCollider>();
			collider.radius = 0.2f;
			collider.material = bounce;
			ball.AddComponent<Rigidbody>().mass = 0.15f;
			ball.AddComponent<TrailRenderer>();
			return ball;
		};
		return (GameObject)Resources.Load(name, typeof(GameObject));
	}

	/// <summary>
	/// Picks a value by name first and then by field type. The tennisBallPrefab test comes first
	/// because those fields are GameObjects that would otherwise get plain placeholders. A
	/// Transform field reuses the object named without "Transform" when one already exists, so
	/// mainCameraTransform becomes mainCamera's transform. A Camera field strips "Access", so
	/// GUIcameraAccess puts a Camera on GUIcamera.
	/// </summary>
	static void Assign(mainScreenController main, string name)
	{
		FieldInfo field = typeof(mainScreenController).GetField(name);
		Type type = field.FieldType;
		object value;
		if (name.StartsWith("tennisBallPrefab"))
			value = Ball(name, main.courtMaterial ?? (main.courtMaterial = new PhysicMaterial { name = "courtMaterial", bounciness = 0.7f }));
		else if (type == typeof(GameObject))
			value = Placeholder(name);
		else if (type == typeof(Transform))
			value = Placeholder(made.ContainsKey(name.Replace("Transform", "")) ? name.Replace("Transform", "") : name).transform;
		else if (type == typeof(Camera))
			value = Placeholder(name.Replace("Access", "")).AddComponent<Camera>();
		else if (type == typeof(Material))
			value = new Material { name = name };
		else if (type == typeof(Font))
			value = new Font { name = name };
		else if (type == typeof(PhysicMaterial))
			value = new PhysicMaterial { name = name, bounciness = 0.7f };
		else
			value = Placeholder(name).AddComponent(type);
		// A value is built either way, but it is stored only into an empty field, so
		// courtMaterial, set while the ball prefabs were made, keeps that shared material.
		if (field.GetValue(main) == null)
			field.SetValue(main, value);
	}

	/// <summary>
	/// Only the target and method name are stored; Host.Press finds objects carrying this UIButton
	/// and calls its Press.
	/// </summary>
	static void Bind(mainScreenController main, GameObject button, string handler)
	{
		UIButton ui = button.AddComponent<UIButton>();
		ui.scriptWithMethodToInvoke = main;
		ui.methodToInvoke = handler;
	}
}
