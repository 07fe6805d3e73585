/*
 * Builds the game preferences screen. It shows the back, run mode, bounce marker, difficulty and
 * camera angle buttons, then fills four value labels from the stored setting indices in the chosen
 * language. For each setting, languages 0, 3, 5 and 6 write a string into a guiText label and
 * place it with a pixel offset. Languages 1, 2 and 4 blank that label and instead instantiate a
 * prefab, loaded by name from Resources and positioned relative to the GUI camera. The coroutine
 * then waits one second and clears the selection flag again. It reads and writes fields of this
 * partial class, so its result depends on languageIndex, the setting indices and the screen
 * measurements already holding their values.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Calling this method directly only creates an iterator and runs none of its body. It must be
	/// started with StartCoroutine for the steps to run and the one second wait to take effect. The
	/// body runs without pausing up to the yield, so every label and prefab is in place within the
	/// frame that starts it.
	/// </summary>
	public IEnumerator launchGamePrefs() {
		
		// Cleared both now and again after the wait, so a selection recorded during the one second
		// pause is reset when the coroutine resumes.
		gamePrefsSelected = false;
		// Marks the preferences screen as open; nothing in this method sets it back to false.
		isGamePrefs = true;
		// SetActiveRecursively also activates every child of each object, so a child hidden
		// elsewhere becomes visible again here.
		goBackSpriteHiRes.SetActiveRecursively(true);
		runModeButtonHiRes.SetActiveRecursively(true);
		bounceMarkerButtonHiRes.SetActiveRecursively(true);
		difficultySettingButton.SetActiveRecursively(true);
		cameraAngleButton.SetActiveRecursively(true);
		// Called before the value labels are filled. The branches below only touch messageToUser
		// through messageToUser4 and the four prefab fields, so anything else this call sets is
		// left as it is.
		gamePrefsButtonsLanguages();
		
		
		// Index 0 selects the ON wording; every other value, including negatives and values above
		// 1, falls to the OFF branch. Within each branch a languageIndex outside 0 to 6 matches no
		// case, so the label keeps whatever text and offset it already had.
		if (bounceMarkerIndex == 0) {
			
			if(languageIndex == 0)
			{
				// Offsets are written in reference pixels and divided by the resolution factors;
				// for example, a width factor of 2 turns the x value 100 into 50. The x value
				// differs from string to string (100 here, 124 for MARCHE), so a changed string
				// keeps its old position until its offset is edited too.
				messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "ON";
			}
			else if(languageIndex == 1) // Japanese
			{
				// For Japanese, Korean and Chinese the guiText is emptied and moved to (0, -80) in
				// reference pixels. The visible value comes from the prefab created on the next
				// line instead.
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				
				// The prefab is loaded by exact name from a Resources folder. If the asset is
				// missing, the instantiate call fails; if it is not a GameObject, the as cast
				// yields null and the scale line below throws. The position is the GUI camera's
				// local position plus fractions of screenWidth, at z 10 with no rotation. With
				// screenWidth 1000 this lands 710 units right of and 510 above the camera; Korean
				// and Chinese use 0.61 for x instead of 0.71.
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				// Scale grows linearly with screenWidth: 0.55 × screenWidth / 1000 gives 0.55 at
				// width 1000 and 1.1 at width 2000, with z kept at 1. The field keeps only the
				// newest instance, and this method never destroys an earlier one, so removing it
				// is left to other code.
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser.guiText.pixelOffset = new Vector2(124/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "MARCHE";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOnTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "ON";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser.guiText.pixelOffset = new Vector2(96/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "EIN";
			}
		} 
		else {
			
			// Reached for any bounceMarkerIndex other than 0. It mirrors the ON branch with the
			// Off prefab names, but the French and German x offsets (118 and 100) differ from
			// their ON values.
			if(languageIndex == 0)
			{
				messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "OFF";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				
				// Loads the Off variant into the same bounceMarkerText field used by the On
				// branch, at the same position and scale.
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser.guiText.pixelOffset = new Vector2(118/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "ARRET";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser.guiText.text = "";
				
				bounceMarkerText = Instantiate(Resources.Load("bounceMarkerOffTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "OFF";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser.guiText.pixelOffset = new Vector2(100/resolutionFactorWidth, 85/resolutionFactorHeight);
				messageToUser.guiText.text = "AUS";
			}
		}
		
		// Run mode row: 0 shows AUTO and any other value shows FREE RUN. Its guiText sits at y 45,
		// 40 reference pixels below the bounce marker row at 85. Its prefabs sit at 0.255 ×
		// screenWidth above the camera, half the 0.51 used for the bounce marker row.
		if (runModeIndex == 0) {
			
			if(languageIndex == 0)
			{
			messageToUser2.guiText.pixelOffset = new Vector2(112/resolutionFactorWidth, 45/resolutionFactorHeight);
			messageToUser2.guiText.text = "AUTO";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser2.guiText.text = "";
				
				// Same loading pattern as the bounce marker prefabs, stored in runModeText. Only
				// the y fraction changes, which places it on its own row.
				runModeText = Instantiate(Resources.Load("runModeAutoTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser2.guiText.text = "";
				
				runModeText = Instantiate(Resources.Load("runModeAutoTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				// The longer French string starts at x 148 instead of the 112 used for AUTO.
				messageToUser2.guiText.pixelOffset = new Vector2(148/resolutionFactorWidth, 45/resolutionFactorHeight);
				messageToUser2.guiText.text = "AUTOMATIQUE";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser2.guiText.text = "";
				
				runModeText = Instantiate(Resources.Load("runModeAutoTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser2.guiText.pixelOffset = new Vector2(112/resolutionFactorWidth, 45/resolutionFactorHeight);
				messageToUser2.guiText.text = "AUTO";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser2.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth, 45/resolutionFactorHeight);
				messageToUser2.guiText.text = "AUTOM.";
			}
		} 
		else {
			
			if(languageIndex == 0)
			{
				// FREE RUN is placed at x 130, 18 reference pixels further than AUTO at 112.
				messageToUser2.guiText.pixelOffset = new Vector2(130/resolutionFactorWidth, 45/resolutionFactorHeight);				
				messageToUser2.guiText.text = "FREE RUN";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser2.guiText.text = "";
				
				// The Japanese free-run prefab sits further right than the other prefabs, at 0.85
				// × screenWidth. At width 1000 that is 850 units right of the camera, against 610
				// for Korean and Chinese.
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.85f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser2.guiText.text = "";
				
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser2.guiText.pixelOffset = new Vector2(145/resolutionFactorWidth, 45/resolutionFactorHeight);
				messageToUser2.guiText.text = "ACTION LIBRE";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser2.guiText.text = "";
				
				runModeText = Instantiate(Resources.Load("runModeFreeRunTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser2.guiText.pixelOffset = new Vector2(147/resolutionFactorWidth, 45/resolutionFactorHeight);
				messageToUser2.guiText.text = "CORRIDA LIBRE";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser2.guiText.pixelOffset = new Vector2(154/resolutionFactorWidth, 45/resolutionFactorHeight);
				messageToUser2.guiText.text = "FREIES RENNEN";
			}
		}
		
		// Difficulty checks 1 and 2 explicitly; every other value, including 0, shows the Hard
		// wording and prefab. Its guiText row is at y 5 and its prefabs at 0.01 × screenWidth
		// above the camera.
		if (difficultyIndex == 1) {
			if(languageIndex == 0)
			{
				// In English, Easy, Med and Hard all share x 110, unlike the other rows, where the
				// x offset changes with the string.
				messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Easy";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				// Japanese difficulty prefabs use an x fraction of 0.65. That lies between the
				// 0.61 of Korean and Chinese and the 0.71 used for Japanese in the rows above.
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Facile";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyEasyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser3.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Facil";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser3.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Leicht";
			}
		}
		else if (difficultyIndex == 2) {
			// Medium difficulty; English shows the short form Med at the same offset as Easy and
			// Hard.
			if(languageIndex == 0)
			{
				messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Med";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Moyen";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyMediumTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Medio";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser3.guiText.pixelOffset = new Vector2(117/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Mittel";
			}
		}
		else {
			// Reached for every difficultyIndex that is neither 1 nor 2.
			if(languageIndex == 0)
			{
				messageToUser3.guiText.pixelOffset = new Vector2(110/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Hard";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyHardTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.65f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyHardTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser3.guiText.pixelOffset = new Vector2(126/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Difficile";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser3.guiText.text = "";
				
				difficultyText = Instantiate(Resources.Load("difficultyHardTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser3.guiText.pixelOffset = new Vector2(121/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Dificil";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser3.guiText.pixelOffset = new Vector2(121/resolutionFactorWidth, 5/resolutionFactorHeight);
				messageToUser3.guiText.text = "Schwer";
			}
		}

		// Camera angle row: only 0 and 1 are handled, with no final else. Any other
		// cameraAngleIndex leaves messageToUser4 and cameraAngleText exactly as they were before
		// this call. Its guiText is at y -36 and its prefabs at 0.255 × screenWidth below the
		// camera, the only row placed under it.
		if (cameraAngleIndex == 0) {

			if(languageIndex == 0)
			{
				// Every Latin-script camera angle label shares y -36; only the x value changes
				// with the string.
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Above";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser4.guiText.text = "";
				
				// Stored in cameraAngleText. The y fraction is subtracted here rather than added,
				// so at width 1000 the prefab sits 255 units below the camera.
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser4.guiText.text = "";
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser4.guiText.pixelOffset = new Vector2(135/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Au-dessus";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser4.guiText.text = "";
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleAboveTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Sobre";
			}
			else if(languageIndex == 6) // German
			{
				messageToUser4.guiText.pixelOffset = new Vector2(131/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Uber dem";
			}
		}
		else if (cameraAngleIndex == 1) {
			
			// Index 1 shows Court; the French and Spanish branches below use the same lowercase
			// word at the same offset.
			if(languageIndex == 0)
			{
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Court";
			}
			else if(languageIndex == 1) // Japanese
			{
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser4.guiText.text = "";
				
				// The Japanese court prefab uses an x fraction of 0.75, for example 750 units
				// right of the camera at width 1000.
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.75f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 2) // Korean
			{
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser4.guiText.text = "";
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 3) // French
			{
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "court";
			}
			else if(languageIndex == 4) //  Chinese
			{
				messageToUser4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
				messageToUser4.guiText.text = "";
				
				cameraAngleText = Instantiate(Resources.Load("cameraAngleCourtTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0, 0, 0)) as GameObject; 
				cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			}
			else if(languageIndex == 5) // Spanish
			{
				messageToUser4.guiText.pixelOffset = new Vector2(115/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "court";
			}
			else if(languageIndex == 6) // German
			{
				// German uses the longest string in this row and the largest x offset, 144.
				messageToUser4.guiText.pixelOffset = new Vector2(144/resolutionFactorWidth, -36/resolutionFactorHeight);
				messageToUser4.guiText.text = "Tennisplatz";
			}
		}

		// Pauses this coroutine for one second of scaled game time. While Time.timeScale is 0 it
		// does not resume, and the reset below does not run.
		yield return new WaitForSeconds (1.0f);

		// Runs after the wait, so gamePrefsSelected reads false both as the screen opens and one
		// second later, whatever was written to it in between.
		gamePrefsSelected = false;

	}

}
