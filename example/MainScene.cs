// The host's MainScene: the part of the lost scene file that the scripts need, in its plainest
// working form. The main controller with the Inspector values that no code sets, a blank
// placeholder for each reference the scene assigned, the court and its zones with their trigger
// scripts and colliders on the layers that the code's masks test, and each menu button bound to
// the handler that its GUI component called.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class MainScene
{
	const int CourtLayer = 8, NetLayer = 9, PlayerLayer = 10;

	// The reference fields of the controller that the scene assigned and no code sets.
	const string SceneFields = "mainControllerObject guiHiRes directLight soundTrackSource introSunFlare fadeInPlane quickPlayButton optionsButton mainCamera stadium tennisBallPrefab tennisBallPrefabIphone simpleAI simpleAIhips debugOnScreen debugOnScreen2 AIcolliderObject hitBallButton aiRacquet playerPowerIncrementSpriteHiRes playerPowerDecrementSpriteHiRes aiPowerIncrementSpriteHiRes aiPowerDecrementSpriteHiRes playerSpinIncrementSpriteHiRes playerSpinDecrementSpriteHiRes optionsSpriteHiRes resumeSpriteHiRes resetCareerHiRes gamesPerSetSpriteHiRes exitToMainSpriteHiRes testButtonsHiRes resetChallengesSpriteHiRes cameraSpriteHiRes wouldLikeSpriteHiRes challengeYesHiRes challengeNoHiRes ballIsInHiRes ballIsOutHiRes hairBandanaAI AIvsAIbuttonHiRes rallyButtonHiRes resetScoreButtonHiRes beginnerButtonHiRes intermediateButtonHiRes challengeTimerText audioSource1 audioSource2 intermediateButton2HiRes advancedButtonHiRes careerButtonHiRes competeButtonHiRes parkCourt park chainLinks parkFenceColliders stadiumWallColliders net ambienceAudioSource playMatchButtonHiRes position1 position3 position4 position5 position6 position7 position8 foostepsAudio foostepsAudioAI trainingButtonHiRes messageToUser messageToUser2 messageToUser3 messageToUser4 scoreBoardText scoreBoardText2 scoreBoardText3 speedTrainingHiRes trainButtonHiRes powerTrainingHiRes speedTarget1 speedTarget2 speedTarget3 speedTarget4 speedTarget5 speedTarget6 speedTarget7 speedTarget8 speedTarget9 trainingNoButtonHiRes trainingYesButtonHiRes levelUpEffect serveTrainingHiRes goBackSpriteHiRes speedSkillSprite1 speedSkillSprite2 serveSkillSprite1 serveSkillSprite2 powerSkillSprite1 powerSkillSprite2 topspinSkillSprite1 topspinSkillSprite2 accuracySkillSprite1 accuracySkillSprite2 worldFlagsController serveTarget1 serveTarget2 serveTarget3 serveTarget4 serveTarget5 serveTarget6 continueMatchButtonHiRes applauseAudio applauseAudio2 semifinalist1 semifinalist2 semifinalist3 semifinalist4 finalist1 finalist2 courtSupportCollider wallSupportCollider ballMachine bowlingPin1 bowlingPin2 bowlingPin3 bowlingPin4 bowlingPin5 bowlingPin6 topspinTrainingHiRes topspinSwipeHiRes flatSwipeHiRes topspin2SwipeHiRes accuracyTrainingHiRes banner announcerAudio scoreboardGUI copyrightSpriteHiRes GUIcamera textBox textBoxText textBoxText2 textBoxText3 dudeBox optionsTitleHiRes instantBeginnerButtonHiRes instantIntermediateButtonHiRes instantAdvancedButtonHiRes beginnerBox intermediateBox advancedBox instantPlayText replayMatchText replayMatchYesButtonHiRes replayMatchNoButtonHiRes optionsScreenText helpScreenButtonHiRes helpTextGui1 helpTextGui2 helpTextGui3 helpTextGui4 helpTextGui5 helpTextGui6 serveSwipeSprite helpScreen2ButtonHiRes helpScreen1ButtonHiRes playFromInstructionsHiRes moreGUItext creditsButtonHiRes exitButtonHiRes resetGameButtonHiRes resetYesButtonHiRes resetNoButtonHiRes instructionsButtonHiRes instructions2ButtonHiRes instructions1ButtonHiRes bounceMarkerButtonHiRes runModeButtonHiRes moveRightButtonHiRes moveLeftButtonHiRes audioSource3 prefsButtonHiRes difficultySettingButton cameraAngleButton proShopButton buyNowButton restorePurchasesButton dPadBase dPad flatShotButton topspinShotButton exitAppButton englishButton japaneseButton koreanButton frenchButton chineseButton spanishButton germanButton languageButton chooseLevelText proShopButtonTranslated loadingProductText tapTheCourtText serveTrainingText " +
		"hiResFontMaterial hiResFontMaterial2 mainCameraTransform mainCameraAccess oppIndex1Transform oppIndex2Transform oppIndex3Transform oppIndex4Transform oppIndex5Transform oppIndex6Transform oppIndex7Transform oppIndex8Transform oppIndex9Transform playerIndex1Transform playerIndex2Transform playerIndex3Transform playerIndex4Transform playerIndex5Transform playerIndex6Transform playerIndex7Transform playerIndex8Transform playerIndex9Transform playerSafe1IndexTransform playerSafe2IndexTransform playerSafe3IndexTransform playerSafe4IndexTransform skyboxMat ballLandingTransform aiSpine1Transform aiRacquetTransform aiRightWristTransform aiLeftShoulderTransform aiRightShoulderTransform playerBallLandingTransform courtCol tapPlaneTransform ballTrail preciseBallLandingTransform strokeChooseTransform strokeChooseTransformAI ceilingHitTransform targetObjectTransform loResFont midResFont hiResFont dropShotTransform scoreLoResFont scoreMidResFont scoreHiResFont score2LoResFont score2MidResFont score2HiResFont courtMaterial GUIcameraAccess activeServeMeterSprite activePowerMeterSprite dPadBaseTransform dPadTransform lineRenderer hiResFontMaterialJapan hiResFontMaterialJapan2 hiResFontMaterialKorean hiResFontMaterialKorean2 hiResFontMaterialChinese hiResFontMaterialChinese2";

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
	};

	static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();

	public static void Build()
	{
		made.Clear();
		GameObject controllerObject = new GameObject("mainController") { tag = "mainController", active = false };
		controllerObject.AddComponent<AudioSource>();
		mainScreenController main = controllerObject.AddComponent<mainScreenController>();
		main.isDeploying = true;
		main.isFullGame = false;
		main.layerMask.value = 1 << CourtLayer;
		main.layerMaskBallCourt.value = 1 << CourtLayer;
		main.layerMaskBall.value = 1 << NetLayer;
		main.layerMaskBallPlayer.value = 1 << PlayerLayer;
		made["mainControllerObject"] = controllerObject;
		foreach (string name in SceneFields.Split(' '))
			Assign(main, name);
		foreach (KeyValuePair<string, string> button in Buttons)
			Bind(main, made[button.Key], button.Value);
		controllerObject.active = true;
	}

	static GameObject Placeholder(string name)
	{
		if (!made.TryGetValue(name, out GameObject placeholder))
		{
			placeholder = new GameObject(name) { isPlaceholder = true };
			placeholder.AddComponent<Renderer>();
			if (Array.IndexOf(TextHolders.Split(' '), name) >= 0)
				placeholder.AddComponent<GUIText>();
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
			GameObject ball = new GameObject(name) { isPlaceholder = true };
			ball.AddComponent<Renderer>();
			ball.AddComponent<SphereCollider>().material = bounce;
			ball.AddComponent<Rigidbody>();
			ball.AddComponent<TrailRenderer>();
			return ball;
		};
		return (GameObject)Resources.Load(name, typeof(GameObject));
	}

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
		if (field.GetValue(main) == null)
			field.SetValue(main, value);
	}

	static void Bind(mainScreenController main, GameObject button, string handler)
	{
		UIButton ui = button.AddComponent<UIButton>();
		ui.scriptWithMethodToInvoke = main;
		ui.methodToInvoke = handler;
	}
}
