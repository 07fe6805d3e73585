// The menus behind the intro's Options button (help pages, credits, preferences, reset), the
// pause menu of a match with its instructions, the language of the captions, and the settings
// read back at the next start, pressed through the host as a player presses them.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test writes the saved-game file and starts the host, then presses buttons by name and
/// checks the controller's screen flags and which buttons exist.
/// </summary>
public class MenuTests : Play
{
	mainScreenController main;

	/// <summary>
	/// Only languageSelected=1 is fixed here. playInstructionsIndex is left to each test, since the
	/// first-match test needs it at 0 to get the teaching screens.
	/// </summary>
	void Begin(params string[] prefs)
	{
		File.WriteAllLines(PlayerPrefs.Path, new[] { "languageSelected=1" }.Concat(prefs));
		Host.Start();
		Host.Run("wait 6");
		main = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
	}

	static bool Shown(string name)
	{
		// GameObject.Find returns only active objects, so a hidden button counts as not shown.
		return GameObject.Find(name) != null;
	}

	/// <summary>
	/// The wait after each press lets the screen change finish; the times differ by screen, and the
	/// credits need eight seconds to roll.
	/// </summary>
	void Press(string button, float seconds)
	{
		Host.Run("press " + button);
		Host.Run("wait " + seconds);
	}

	[Fact]
	public void OptionsLeadToBothHelpPagesAndTheRollingCreditsAndBackToTheIntro()
	{
		Begin("playInstructionsIndex=1");
		Press("optionsTitleHiRes", 2);
		Assert.True(main.isOptionsScreen && Shown("prefsButtonHiRes") && Shown("creditsButtonHiRes"));
		Press("helpScreenButtonHiRes", 3);
		Assert.True(main.isHelpScreen && Shown("helpScreen2ButtonHiRes") && Shown("goBackSpriteHiRes"));
		Assert.StartsWith("GamePlay:", main.helpTextGui1.guiText.text);
		Press("helpScreen2ButtonHiRes", 3);
		// The two help pages exclude each other: the second clears the first's flag and swaps the
		// next-page button for a back-to-page-one button.
		Assert.True(main.isHelpScreen2 && !main.isHelpScreen && Shown("helpScreen1ButtonHiRes"));
		Assert.Equal("Swipe Shots:", main.helpTextGui1.guiText.text);
		Press("helpScreen1ButtonHiRes", 3);
		Assert.True(main.isHelpScreen && !main.isHelpScreen2 && Shown("helpScreen2ButtonHiRes"));
		// the back key leaves one screen per press
		Host.Run("key escape");
		Host.Run("wait 2");
		Assert.True(main.isOptionsScreen && !main.isHelpScreen && Shown("helpScreenButtonHiRes"));
		// Leaving the help screen empties its text.
		Assert.Equal("", main.helpTextGui1.guiText.text);

		Press("creditsButtonHiRes", 8);
		Assert.True(main.isCreditsScreen);
		string shown = output.ToString();
		Assert.Contains("[creditsText] Game Design:", shown);
		Assert.Contains("[creditsText] Mixamo", shown);
		// the lines scroll up and leave at the top of the box
		Assert.InRange(GameObject.FindGameObjectsWithTag("creditsText").Length, 1, 12);
		Press("goBackSpriteHiRes", 2);
		Assert.Empty(GameObject.FindGameObjectsWithTag("creditsText"));
		Assert.True(main.isOptionsScreen);
		Press("goBackSpriteHiRes", 3);
		Assert.True(main.isIntro && Shown("rallyButtonHiRes") && !Shown("prefsButtonHiRes"));
	}

	[Fact]
	public void EachPreferenceTogglesAndIsThereAtTheNextStart()
	{
		Begin("difficultyIndex=2");
		Press("optionsTitleHiRes", 2);
		Press("prefsButtonHiRes", 2);
		// difficultyIndex=2 shows Med. One press of the difficulty button gives Hard and a second
		// gives Easy, which the next start reads back as 1, as it does the toggled run mode,
		// bounce marker and camera angle.
		Assert.Equal("Med", main.messageToUser3.guiText.text);
		Assert.Equal("Above", main.messageToUser4.guiText.text);
		Host.Run("press runModeButtonHiRes");
		Host.Run("press bounceMarkerButtonHiRes");
		Host.Run("press difficultySettingButton");
		Host.Run("press cameraAngleButton");
		Assert.Equal("FREE RUN", main.messageToUser2.guiText.text);
		Assert.Equal("OFF", main.messageToUser.guiText.text);
		Assert.Equal("Hard", main.messageToUser3.guiText.text);
		Assert.Equal("Court", main.messageToUser4.guiText.text);
		Host.Run("press difficultySettingButton");
		Assert.Equal("Easy", main.messageToUser3.guiText.text);
		Host.Run("wait 1");
		Press("goBackSpriteHiRes", 2);
		Assert.True(main.isOptionsScreen && !main.isGamePrefs);

		// The prefs file is not rewritten here, so the next start reads what the preferences
		// screen saved.
		Host.Start();
		Host.Run("wait 6");
		main = GameObject.FindWithTag("mainController").GetComponent<mainScreenController>();
		Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { main.runModeIndex, main.bounceMarkerIndex, main.difficultyIndex, main.cameraAngleIndex });
	}

	[Fact]
	public void ResetAsksFirstNoKeepsTheGameYesResetsItAndGoesToTheIntro()
	{
		Begin("playerRanking=500", "trainingCredits=7");
		Press("optionsTitleHiRes", 2);
		Press("resetGameButtonHiRes", 1);
		// The reset question hides the options buttons while it is up and brings them back on No.
		Assert.True(Shown("resetYesButtonHiRes") && Shown("resetNoButtonHiRes") && !Shown("creditsButtonHiRes"));
		Press("resetNoButtonHiRes", 2);
		Assert.True(!main.resettingGame && Shown("creditsButtonHiRes") && !Shown("resetYesButtonHiRes"));
		Assert.Equal(500, PlayerPrefs.GetInt("playerRanking", 0));
		Press("resetGameButtonHiRes", 1);
		Press("resetYesButtonHiRes", 4);
		// Yes puts the ranking back at 1000 and the credits at 2 in the saved game, whatever they
		// were before.
		Assert.Equal(1000, PlayerPrefs.GetInt("playerRanking", 0));
		Assert.Equal(2, PlayerPrefs.GetInt("trainingCredits", 0));
		Assert.True(main.isIntro && !main.isOptionsScreen && Shown("rallyButtonHiRes"));
	}

	[Fact]
	public void TheFirstMatchTeachesFirstAndItsPauseMenuShowsTheInstructionsAndExits()
	{
		Begin("playInstructionsIndex=0");
		Press("rallyButtonHiRes", 2);
		Press("instantBeginnerButtonHiRes", 3);
		// With playInstructionsIndex=0 the first match opens on the help screen without the back
		// button, and its second page offers play in place of the page-one button.
		Assert.True(main.isHelpScreen && Shown("helpScreen2ButtonHiRes") && !Shown("goBackSpriteHiRes"));
		Press("helpScreen2ButtonHiRes", 3);
		Assert.True(Shown("playFromInstructionsHiRes") && !Shown("helpScreen1ButtonHiRes"));
		Press("playFromInstructionsHiRes", 4);
		Assert.True(main.isTestRally && main.levelLaunched && !main.playingInstructions);

		Press("optionsSpriteHiRes", 1);
		// The pause menu's instructions show the same two pages as the help screens, under other
		// button names.
		Assert.True(main.gamePaused && Shown("instructionsButtonHiRes") && Shown("exitButtonHiRes"));
		Press("instructionsButtonHiRes", 1);
		Assert.True(Shown("instructions2ButtonHiRes") && !Shown("exitButtonHiRes"));
		Assert.StartsWith("GamePlay:", main.helpTextGui1.guiText.text);
		Press("instructions2ButtonHiRes", 1);
		Assert.True(main.isInstructions2 && Shown("instructions1ButtonHiRes") && !Shown("instructions2ButtonHiRes"));
		Assert.Equal("Swipe Shots:", main.helpTextGui1.guiText.text);
		Press("instructions1ButtonHiRes", 1);
		Assert.True(!main.isInstructions2 && Shown("instructions2ButtonHiRes"));
		Press("goBackSpriteHiRes", 1);
		// Back from the instructions returns to the pause menu, not to the match.
		Assert.True(main.gamePaused && !main.isInstructions && Shown("exitButtonHiRes"));
		Press("exitButtonHiRes", 4);
		// Exit leaves the match for the intro and takes the pause away with it.
		Assert.True(main.isIntro && !main.isTestRally && !main.gamePaused);
	}

	[Fact]
	public void InFrenchTheCaptionsAndTextsAreFrenchAndExitAppQuitsFromTheOptions()
	{
		// languageIndex=3 is the value the French flag saves, as the start test shows. Captioned
		// buttons carry one child per language, and only the chosen language's child is active.
		Begin("languageIndex=3");
		Transform options = main.optionsTitleHiRes.transform;
		Assert.True(options.Find("optionsFrench").gameObject.active);
		Assert.False(options.Find("optionsEnglish").gameObject.active);
		Press("optionsTitleHiRes", 2);
		Assert.False(main.helpScreenButtonHiRes.transform.Find("helpEnglish").gameObject.active);
		Press("helpScreenButtonHiRes", 3);
		Assert.StartsWith("Jouabilite:", main.helpTextGui1.guiText.text);
		Assert.True(main.helpScreen2ButtonHiRes.transform.Find("nextHelpFrench").gameObject.active);
		Assert.False(main.helpScreen2ButtonHiRes.transform.Find("nextHelpEnglish").gameObject.active);
		Press("goBackSpriteHiRes", 2);
		Press("exitAppButton", 2);
		// The exit-app button asks the engine to quit, which the test engine records in
		// quitRequested.
		Assert.True(Engine.quitRequested);
	}
}
