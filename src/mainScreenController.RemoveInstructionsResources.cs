/*
 * Takes the screen from an instructions view back to the menu state. It re-enables the menu
 * buttons and paused text, and shows a pro-shop button when isFullGame is false. It hides both
 * instruction buttons, clears the three instruction flags, and then rewrites four settings labels:
 * bounce marker, run mode, difficulty and camera angle. For each label, languageIndex decides
 * between a literal string in a messageToUser GUIText and a prefab from Resources placed beside
 * the GUI camera. The instruction objects are destroyed last, and Unity is asked to unload assets
 * that nothing references anymore.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{

	/// <summary>
	/// Needs screenWidth, the resolution factors, GUIcamera and languageIndex to be set before it
	/// runs, because every position, scale and label choice below is computed from them.
	/// </summary>
	public virtual void removeInstructionsResources() 
	{
	// SetActiveRecursively(true) turns on each button object together with all of its children, so
	// child sprites and colliders come back with the parent.
	exitButtonHiRes.SetActiveRecursively(true);
	instructionsButtonHiRes.SetActiveRecursively(true);
	bounceMarkerButtonHiRes.SetActiveRecursively(true);
	runModeButtonHiRes.SetActiveRecursively(true);
	difficultySettingButton.SetActiveRecursively(true);
	cameraAngleButton.SetActiveRecursively(true);
	// Runs after the buttons are reactivated, so whatever it changes on them applies to objects
	// that are already active.
	pauseScreenButtonLanguages();

	// The pro-shop button is restored only when isFullGame is false; when it is true, neither
	// pro-shop object is touched here.
	if (!isFullGame) {

		// Index 0 uses the untranslated proShopButton; every other handled index uses
		// proShopButtonTranslated instead. Any index above 6 shows neither object, but
		// proShopButtonLanguages below still runs.
		if (languageIndex==0) {
			proShopButton.SetActiveRecursively(true);
			}
		else if	(languageIndex==1) {
			// Index 1 only activates the translated button and leaves its scale and position as
			// they already are, unlike indices 2 to 6.
			proShopButtonTranslated.SetActiveRecursively(true);
			}
		else if (languageIndex==2) {
			proShopButtonTranslated.SetActiveRecursively(true);
			// Scale follows screen width: with screenWidth 1000 this gives 2.2 × 1000 / 1000 = 2.2
			// on x and y, and 1 on z.
			proShopButtonTranslated.transform.localScale=new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
			// With screenWidth 1000 the button sits at local (-900, 400, 5), the same fractions of
			// width for both axes, so it stays in proportion across screen sizes.
			proShopButtonTranslated.transform.localPosition=new Vector3(-0.90f*screenWidth,0.4f*screenWidth,5);
			}
		else if (languageIndex==3) {
			proShopButtonTranslated.SetActiveRecursively(true);
			proShopButtonTranslated.transform.localScale=new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
			proShopButtonTranslated.transform.localPosition=new Vector3(-0.90f*screenWidth,0.4f*screenWidth,5);
			}
		else if (languageIndex==4) {
			proShopButtonTranslated.SetActiveRecursively(true);
			proShopButtonTranslated.transform.localScale=new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
			proShopButtonTranslated.transform.localPosition=new Vector3(-0.90f*screenWidth,0.4f*screenWidth,5);
			}
		else if (languageIndex==5) {
			proShopButtonTranslated.SetActiveRecursively(true);
			proShopButtonTranslated.transform.localScale=new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
			proShopButtonTranslated.transform.localPosition=new Vector3(-0.90f*screenWidth,0.4f*screenWidth,5);
			}
		else if (languageIndex==6) {
			proShopButtonTranslated.SetActiveRecursively(true);
			proShopButtonTranslated.transform.localScale=new Vector3(2.2f*screenWidth/1000,2.2f*screenWidth/1000,1);
			proShopButtonTranslated.transform.localPosition=new Vector3(-0.90f*screenWidth,0.4f*screenWidth,5);
			}

		// Called for every non-full-game case after the branch above has picked and placed the
		// button for the current language.
		proShopButtonLanguages();

		}			
 

	// The paused text comes back for every language and game mode; only the label contents below
	// depend on settings.
	pausedText.SetActiveRecursively(true);

	// Both instruction buttons are hidden before the flags are cleared, so no instruction control
	// stays visible once the flags say instructions are closed.
	instructions2ButtonHiRes.SetActiveRecursively(false);
	instructions1ButtonHiRes.SetActiveRecursively(false);
	// All three instruction flags go false together, so any code that checks them sees the
	// instructions as fully closed.
	instructionsSelected=false;
	isInstructions=false;
	isInstructions2=false;

	// Runs before the four labels below are written, so any label it resets is given its new value
	// afterwards in this same call.
	clearText();

// Bounce Marker

	if (bounceMarkerIndex==0) {

	// In this block, bounceMarkerIndex 0 selects the first set of texts and resources; any other
	// value falls through to the second set in the else branch. Indices 0, 3, 5 and 6 write a
	// literal word into messageToUser, while 1, 2 and 4 blank the GUIText and instantiate a
	// prefab.
	if (languageIndex==0) {
		// The pixel offset is divided by the resolution factors to scale it to the screen. For
		// example, with resolutionFactorWidth 2 and resolutionFactorHeight 1, the offset (100, 85)
		// becomes (50, 85).
		messageToUser.guiText.pixelOffset=new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="ON";
		}

	else if	(languageIndex==1) {
		// For prefab languages, the GUIText is emptied and moved to (0, -80) scaled, so the prefab
		// instantiated next shows the label in its place.
		messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser.guiText.text="";
		// The prefab goes to the GUI camera's local x plus 0.71 × screenWidth and y plus 0.51 ×
		// screenWidth, at z 10. With the camera at (0, 0) and screenWidth 1000, that is (710, 510,
		// 10). The new instance replaces whatever bounceMarkerText referred to before.
		bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10), Quaternion.Euler(0,0,0));
		// Prefab labels all use 0.55 × screenWidth / 1000 on x and y: 0.55 at width 1000, 1.1 at
		// width 2000.
		bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser.guiText.text="";
		// Same row height as the index 1 prefab, but the x offset is 0.61 instead of 0.71 times
		// screenWidth.
		bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10), Quaternion.Euler(0,0,0));
		bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		// Text-based languages give each word its own x offset (100, 124, 96 …) while sharing the
		// row's y offset of 85.
		messageToUser.guiText.pixelOffset=new Vector2(124/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="MARCHE";
		}

	else if (languageIndex==4) {
		messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser.guiText.text="";
		bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10), Quaternion.Euler(0,0,0));
		bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser.guiText.pixelOffset=new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="ON";
		}

	else if (languageIndex==6) {
		messageToUser.guiText.pixelOffset=new Vector2(96/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="EIN";
		}
// Bounce Marker On ^
	}
	else {
	// The off branch mirrors the on branch, loading the Off-named resources and writing different
	// words, with mostly the same offsets.
	if (languageIndex==0) {
		messageToUser.guiText.pixelOffset=new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="OFF";
		}

	else if	(languageIndex==1) {
		messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser.guiText.text="";
		bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10), Quaternion.Euler(0,0,0));
		bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser.guiText.text="";
		bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10), Quaternion.Euler(0,0,0));
		bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser.guiText.pixelOffset=new Vector2(118/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="ARRET";
		}

	else if (languageIndex==4) {
		messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser.guiText.text="";
		bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.51f*screenWidth,10), Quaternion.Euler(0,0,0));
		bounceMarkerText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser.guiText.pixelOffset=new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="OFF";
		}

	else if (languageIndex==6) {
		messageToUser.guiText.pixelOffset=new Vector2(100/resolutionFactorWidth,85/resolutionFactorHeight);
		messageToUser.guiText.text="AUS";
		}
	}

// Run Mode

	if (runModeIndex==0) {										//  Auto-Play
	if (languageIndex==0) {
		messageToUser2.guiText.pixelOffset=new Vector2(112/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="AUTO";
		}

	else if	(languageIndex==1) {
		messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser2.guiText.text="";
		// Run-mode prefabs sit at y + 0.255 × screenWidth, one row below the bounce-marker prefabs
		// at 0.51. With screenWidth 1000 and the camera at the origin, this is (710, 255, 10).
		runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser2.guiText.text="";
		runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser2.guiText.pixelOffset=new Vector2(148/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="AUTOMATIQUE";
		}

	else if (languageIndex==4) {
		messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser2.guiText.text="";
		runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser2.guiText.pixelOffset=new Vector2(112/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="AUTO";
		}

	else if (languageIndex==6) {
		messageToUser2.guiText.pixelOffset=new Vector2(117/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="AUTOM.";
		}
// Auto-Play ^
	}
	else {													// Free-Run

	if (languageIndex==0) {
		messageToUser2.guiText.pixelOffset=new Vector2(130/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="FREE RUN";
		}

	else if	(languageIndex==1) {
		messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser2.guiText.text="";
		// Unlike the other prefab placements in this row, this one is offset 0.85 × screenWidth on
		// x.
		runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.85f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser2.guiText.text="";
		runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser2.guiText.pixelOffset=new Vector2(145/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="ACTION LIBRE";
		}

	else if (languageIndex==4) {
		messageToUser2.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser2.guiText.text="";
		runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		runModeText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser2.guiText.pixelOffset=new Vector2(147/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="CORRIDA LIBRE";
		}

	else if (languageIndex==6) {
		messageToUser2.guiText.pixelOffset=new Vector2(154/resolutionFactorWidth,45/resolutionFactorHeight);
		messageToUser2.guiText.text="FREIES RENNEN";
		}
	}
// Run Mode

// Difficulty

	if (difficultyIndex==1) {			// Easy
	if (languageIndex==0) {
		messageToUser3.guiText.pixelOffset=new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Easy";
		}

	else if	(languageIndex==1) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		// Difficulty prefabs sit at y + 0.01 × screenWidth, the third row. Index 1 uses x + 0.65 ×
		// screenWidth; the others use 0.61.
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyEasyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.65f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyEasyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser3.guiText.pixelOffset=new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Facile";
		}

	else if (languageIndex==4) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyEasyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser3.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Facil";
		}

	else if (languageIndex==6) {
		messageToUser3.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Leicht";
		}
	}

	else if (difficultyIndex==2) {										//  Medium
	if (languageIndex==0) {
		messageToUser3.guiText.pixelOffset=new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Med";
		}

	else if	(languageIndex==1) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyMediumTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.65f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyMediumTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser3.guiText.pixelOffset=new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Moyen";
		}

	else if (languageIndex==4) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyMediumTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser3.guiText.pixelOffset=new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Medio";
		}

	else if (languageIndex==6) {
		messageToUser3.guiText.pixelOffset=new Vector2(117/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Mittel";
		}
	}

	else {																	// Hard

	if (languageIndex==0) {
		messageToUser3.guiText.pixelOffset=new Vector2(110/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Hard";
		}

	else if	(languageIndex==1) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyHardTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.65f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyHardTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser3.guiText.pixelOffset=new Vector2(126/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Difficile";
		}

	else if (languageIndex==4) {
		messageToUser3.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser3.guiText.text="";
		difficultyText = (GameObject)Instantiate(Resources.Load("difficultyHardTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y+0.01f*screenWidth,10), Quaternion.Euler(0,0,0));
		difficultyText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser3.guiText.pixelOffset=new Vector2(121/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Dificil";
		}

	else if (languageIndex==6) {
		messageToUser3.guiText.pixelOffset=new Vector2(121/resolutionFactorWidth,5/resolutionFactorHeight);
		messageToUser3.guiText.text="Schwer";
		}
	}
// Difficulty

// Camera Angle

	if (cameraAngleIndex==0) {										//  Above

	if (languageIndex==0) {
		messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="Above";
		}

	else if	(languageIndex==1) {
		messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser4.guiText.text="";
		// Camera-angle prefabs sit at y - 0.255 × screenWidth, the fourth and lowest row. With
		// screenWidth 1000 and the camera at the origin, index 1 here lands at (710, -255, 10).
		cameraAngleText = (GameObject)Instantiate(Resources.Load("cameraAngleAboveTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.71f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser4.guiText.text="";
		cameraAngleText = (GameObject)Instantiate(Resources.Load("cameraAngleAboveTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser4.guiText.pixelOffset=new Vector2(135/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="Au-dessus";
		}

	else if (languageIndex==4) {
		messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser4.guiText.text="";
		cameraAngleText = (GameObject)Instantiate(Resources.Load("cameraAngleAboveTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="Sobre";
		}

	else if (languageIndex==6) {
		messageToUser4.guiText.pixelOffset=new Vector2(131/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="Uber dem";
		}

// Above ^
	}
	else if (cameraAngleIndex==1) {													// Court

	if (languageIndex==0) {
		messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="Court";
		}

	else if	(languageIndex==1) {
		messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser4.guiText.text="";
		// For index 1 in this branch, the x offset is 0.75 × screenWidth, not 0.71 as in the first
		// camera-angle branch.
		cameraAngleText = (GameObject)Instantiate(Resources.Load("cameraAngleCourtTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+0.75f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==2) {
		messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser4.guiText.text="";
		cameraAngleText = (GameObject)Instantiate(Resources.Load("cameraAngleCourtTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==3) {
		messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="court";
		}

	else if (languageIndex==4) {
		messageToUser4.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth,-80/resolutionFactorHeight);
		messageToUser4.guiText.text="";
		cameraAngleText = (GameObject)Instantiate(Resources.Load("cameraAngleCourtTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+0.61f*screenWidth,GUIcamera.transform.localPosition.y-0.255f*screenWidth,10), Quaternion.Euler(0,0,0));
		cameraAngleText.transform.localScale=new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
		}

	else if (languageIndex==5) {
		messageToUser4.guiText.pixelOffset=new Vector2(115/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="court";
		}

	else if (languageIndex==6) {
		messageToUser4.guiText.pixelOffset=new Vector2(144/resolutionFactorWidth,-36/resolutionFactorHeight);
		messageToUser4.guiText.text="Tennisplatz";
		}
	}
// Camera Angle

	Destroy(helpScreenText);
	// Each instruction object referenced by these fields is destroyed. Unity's Destroy removes the
	// object at the end of the current frame, not right away.
	Destroy(fingerSwipe1);
	Destroy(serveSwipeSprite);
	Destroy(flatSwipeSprite);
	Destroy(topspinSwipeSprite);
	Destroy(sliceSwipeSprite);
	Destroy(shotTimer);
	Destroy(gamePlayText);
	Destroy(gamePlayTextB);
	Destroy(toServeText);
	Destroy(toServeTextB);
	Destroy(toServeTextC);
	Destroy(toStrokeText);
	Destroy(toStrokeTextB);
	Destroy(toStrokeTextC);
	Destroy(swipeShotsText);
	Destroy(flatSwipeText);
	Destroy(flatSwipeTextB);
	Destroy(topspinSwipeText);
	Destroy(topspinSwipeTextB);
	Destroy(sliceSwipeText);
	Destroy(twoFingersText);
	Destroy(movementText);
	Destroy(movementTextB);
	// Asks Unity to unload assets that nothing references any more, so content used only by the
	// destroyed instruction objects can be released. The call is asynchronous, and the method does
	// not wait for it.
	Resources.UnloadUnusedAssets();
 	}
}
