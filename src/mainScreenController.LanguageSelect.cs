/*
 * Builds the language picker and sets the restore-failed message for the main screen controller.
 * loadLanguageSelectResources tints the font materials and spawns the background and title. It
 * then starts launchLanguageSelect, which turns on the seven language buttons and spawns a flag
 * for each language. Each select method stores a languageIndex from 0 (selectEnglish) to 6
 * (selectGerman), calls saveGame and starts transitionManager with transitionIndex 10000;
 * languageSelect starts it with 10001 to open this screen. removeLanguageSelectResources hides and
 * destroys what the screen made and hands control to transitionManagerHandoff, and
 * transactionRestoreFailedEvent uses the same languageIndex to pick a GUIText string or a prefab
 * image.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Runs only while isProShop is true; otherwise nothing happens, not even showInAppDetails.
	/// Indices 0, 3, 5 and 6 call clearText and write the message into textBoxText. Indices 1, 2
	/// and 4 blank textBoxText, clear the pro-shop sprite text and spawn a prefab image instead. An
	/// index outside 0 to 6 matches no branch but still starts showInAppDetails.
	/// </summary>
	public void transactionRestoreFailedEvent(string error){
		if (isProShop){
			if (languageIndex == 0){
				clearText();
				// Nominal offsets are divided by resolutionFactorWidth and resolutionFactorHeight
				// before use, as every GUIText offset in these files is.
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth,80 /resolutionFactorHeight);
				textBoxText.guiText.text = "Restore\nfailed\nto\ncomplete.".ToString();
			}
			else if (languageIndex == 1){
			
				// clearText is not called on this path. The text is emptied directly and the
				// sprite text is removed with clearProShopSpriteText instead.
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth,80 /resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				
				
				clearProShopSpriteText();
		
				// Placed left of and above the GUI camera. With screenAspectFactor 1 and
				// screenWidth 1000, x is camera x minus 580 and y is camera y plus 650, at depth
				// 10.
				restoreFailedText = (GameObject)Instantiate(Resources.Load("restoreFailedTextJapanese"),new Vector3(GUIcamera.transform.localPosition.x -1*screenAspectFactor * 0.58f*screenWidth, GUIcamera.transform.localPosition.y + 0.65f*screenWidth, 10), Quaternion.Euler(0,0,0));
				// Scale grows linearly with screenWidth: 0.5 at a width of 1000, 0.4 at 800.
				restoreFailedText.transform.localScale = new Vector3(0.5f*screenWidth / 1000,0.5f*screenWidth / 1000, 1);
			
			}
			else if (languageIndex == 2){
			
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth,80 /resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				
				
				clearProShopSpriteText();
		
				restoreFailedText = (GameObject)Instantiate(Resources.Load("restoreFailedTextKorean"),new Vector3(GUIcamera.transform.localPosition.x -1*screenAspectFactor * 0.58f*screenWidth, GUIcamera.transform.localPosition.y + 0.65f*screenWidth, 10), Quaternion.Euler(0,0,0));
				restoreFailedText.transform.localScale = new Vector3(0.5f*screenWidth / 1000,0.5f*screenWidth / 1000, 1);
			
			}
			else if (languageIndex == 3){
				clearText();
				// French, Spanish and German raise the text to a y offset of 100 instead of the 80
				// used for English.
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth,100 /resolutionFactorHeight);
				textBoxText.guiText.text = "Echec \nde la \nrestauration.".ToString();
			}
			else if (languageIndex == 4){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth,80 /resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				
				
				clearProShopSpriteText();
		
				restoreFailedText = (GameObject)Instantiate(Resources.Load("restoreFailedTextChinese"),new Vector3(GUIcamera.transform.localPosition.x -1*screenAspectFactor * 0.58f*screenWidth, GUIcamera.transform.localPosition.y + 0.65f*screenWidth, 10), Quaternion.Euler(0,0,0));
				// The Chinese image is scaled 0.55 instead of 0.5, so at width 1000 it is ten
				// percent larger than the Japanese and Korean ones.
				restoreFailedText.transform.localScale = new Vector3(0.55f*screenWidth / 1000,0.55f*screenWidth / 1000, 1);
			
			}
			else if (languageIndex == 5){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth,100 /resolutionFactorHeight);
				textBoxText.guiText.text = "No se pudo \ncompletar \nla \nrestauracion.".ToString();
			}
			else if (languageIndex == 6){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth,100 /resolutionFactorHeight);
				textBoxText.guiText.text = "Die \nWiederher-\nstellung \nkonnte nicht \nabgeschlossen \nwerden.".ToString();
			}
			// Started after the message is in place, for any index, including one that matched no
			// branch.
			StartCoroutine(showInAppDetails());
		
		
		}
	}
	
	/// <summary>
	/// Both test hooks only forward to IABAndroid and touch none of this class's fields.
	/// </summary>
	public void testPurchase(){
		IABAndroid.testPurchaseProduct();
	}
	
	public void testRefund(){
		IABAndroid.testRefundedProduct();
	
	}
	
	/// <summary>
	/// Resetting selectedOneLanguage lets the select methods accept a new pick.
	/// </summary>
	public IEnumerator loadLanguageSelectResources(){
		selectedOneLanguage = false;
		// Each font material pair gets white for its first material and the same dark blue for its
		// second, for the base, Japanese, Korean and Chinese sets alike.
		hiResFontMaterial.color = new Color(1, 1, 1);
    	hiResFontMaterial2.color = new Color(0.000f, 0.149f, 0.345f);
    	
    	
    	
    	hiResFontMaterialJapan.color = new Color(1, 1, 1);
    	hiResFontMaterialJapan2.color = new Color(0.000f, 0.149f, 0.345f);
    	
    	hiResFontMaterialKorean.color = new Color(1, 1, 1);
    	hiResFontMaterialKorean2.color = new Color(0.000f, 0.149f, 0.345f);
    	
    	hiResFontMaterialChinese.color = new Color(1, 1, 1);
    	hiResFontMaterialChinese2.color = new Color(0.000f, 0.149f, 0.345f);
	
		clearText();
		
		// Depth 210 is far larger than the 10 used by the title and the 30 used by the flags. With
		// screenAspectFactor 1 and screenWidth 1000, the background spawns at x -1100, camera y
		// plus 1750.
		backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"),new Vector3(screenAspectFactor*-1.1f*screenWidth,GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210), Quaternion.Euler(0,0,0));
		
		
		backgroundSprite.transform.position = new Vector3(screenAspectFactor*-1.1f*screenWidth,GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 210);
		
		// At screenWidth 1000 the background is scaled 133 by 90; at 500 it is 66.5 by 45.
		backgroundSprite.transform.localScale = new Vector3(133*screenWidth / 1000,90*screenWidth / 1000 , 1);
		
		// The title is centred on the GUI camera's x, 0.9 widths above it, and scaled 1.01 per
		// 1000 of width.
		languageSelectText = (GameObject)Instantiate(Resources.Load("LanguageSelectText"),new Vector3(GUIcamera.transform.localPosition.x,GUIcamera.transform.localPosition.y + 0.9f*screenWidth, 10), Quaternion.Euler(0,0,0));
		
		languageSelectText.transform.localScale = new Vector3(1.01f*screenWidth / 1000,1.01f*screenWidth / 1000, 1);
		
		
		// launchLanguageSelect runs as its own coroutine, so this one ends after one frame without
		// waiting for its one-second delay.
		StartCoroutine(launchLanguageSelect());
		
		
		yield return null;
	
	
	}

	public IEnumerator removeLanguageSelectResources(){

		
		// Clearing both flags lets languageSelect and the select methods respond again the next
		// time the screen is loaded.
		languageSelectSelected = false;
		
		directLight.SetActiveRecursively(false);
		
	    clearText();
		
		goBackSpriteHiRes.SetActiveRecursively(false);
		
		englishButton.SetActiveRecursively(false);
		japaneseButton.SetActiveRecursively(false);
		koreanButton.SetActiveRecursively(false);
		frenchButton.SetActiveRecursively(false);
		chineseButton.SetActiveRecursively(false);
		spanishButton.SetActiveRecursively(false);
		germanButton.SetActiveRecursively(false);
		
		selectedOneLanguage = false;
		
		// Destroy takes effect at the end of the frame, and these fields keep referring to the
		// destroyed objects until they are assigned again.
		Destroy(backgroundSprite);
		Destroy(languageSelectText);
		
		Destroy(englishFlag);
		Destroy(japaneseFlag);
		Destroy(koreanFlag);
		Destroy(frenchFlag);
		Destroy(chineseFlag);
		Destroy(spanishFlag);
		Destroy(germanFlag);
		
		
		// Runs after the Destroy calls so the assets loaded for this screen can be released once
		// nothing uses them.
		Resources.UnloadUnusedAssets();
		
		
		
		// The next screen is reached through transitionManagerHandoff, not transitionManager.
		StartCoroutine(transitionManagerHandoff());
			
		yield return null;
		
	}

	public IEnumerator launchLanguageSelect(){
		directLight.SetActiveRecursively(true);
		
		// This prompt is written in English whatever languageIndex holds.
		messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth,-120 /resolutionFactorHeight);
	  	                messageToUser.guiText.text = "Choose your main language.".ToString();
	  	                
		englishButton.SetActiveRecursively(true);
		japaneseButton.SetActiveRecursively(true);
		koreanButton.SetActiveRecursively(true);
		frenchButton.SetActiveRecursively(true);
		chineseButton.SetActiveRecursively(true);
		spanishButton.SetActiveRecursively(true);
		germanButton.SetActiveRecursively(true);
		
		
		// Flags form two columns at z 30: the left column sits at camera x minus 0.25 widths and
		// the right at plus 1.3 widths. Rows are 0.35 widths apart starting 0.565 above the
		// camera, so at width 1000 they fall at +565, +215, -135 and -485. The left column holds
		// four flags and the right three, each rotated (90, 180, 0) and scaled 30 by 35 by 18 per
		// 1000 of width.
		englishFlag = (GameObject)Instantiate(Resources.Load("englishFlag"),new Vector3(GUIcamera.transform.localPosition.x + -0.25f*screenWidth,GUIcamera.transform.localPosition.y+0.565f*screenWidth, 30), Quaternion.Euler(90,180,0));
		englishFlag.transform.localScale = new Vector3(30*screenWidth / 1000,35*screenWidth / 1000, 18*screenWidth / 1000);
		
		japaneseFlag = (GameObject)Instantiate(Resources.Load("japaneseFlag"),new Vector3(GUIcamera.transform.localPosition.x + -0.25f*screenWidth,GUIcamera.transform.localPosition.y + 0.215f*screenWidth, 30), Quaternion.Euler(90,180,0));
		japaneseFlag.transform.localScale = new Vector3(30*screenWidth / 1000,35*screenWidth / 1000, 18*screenWidth / 1000);
		
		koreanFlag = (GameObject)Instantiate(Resources.Load("koreanFlag"),new Vector3(GUIcamera.transform.localPosition.x + -0.25f*screenWidth,GUIcamera.transform.localPosition.y - 0.135f*screenWidth, 30), Quaternion.Euler(90,180,0));
		koreanFlag.transform.localScale = new Vector3(30*screenWidth / 1000,35*screenWidth / 1000, 18*screenWidth / 1000);
		
		frenchFlag = (GameObject)Instantiate(Resources.Load("franceFlag"),new Vector3(GUIcamera.transform.localPosition.x + -0.25f*screenWidth,GUIcamera.transform.localPosition.y - 0.485f*screenWidth, 30), Quaternion.Euler(90,180,0));
		frenchFlag.transform.localScale = new Vector3(30*screenWidth / 1000,35*screenWidth / 1000, 18*screenWidth / 1000);
		
		chineseFlag = (GameObject)Instantiate(Resources.Load("chinaFlag"),new Vector3(GUIcamera.transform.localPosition.x + 1.3f*screenWidth,GUIcamera.transform.localPosition.y+0.565f*screenWidth, 30), Quaternion.Euler(90,180,0));
		chineseFlag.transform.localScale = new Vector3(30*screenWidth / 1000,35*screenWidth / 1000, 18*screenWidth / 1000);
		
		spanishFlag = (GameObject)Instantiate(Resources.Load("spainFlag"),new Vector3(GUIcamera.transform.localPosition.x + 1.3f*screenWidth,GUIcamera.transform.localPosition.y + 0.215f*screenWidth, 30), Quaternion.Euler(90,180,0));
		spanishFlag.transform.localScale = new Vector3(30*screenWidth / 1000,35*screenWidth / 1000, 18*screenWidth / 1000);
		
		germanFlag = (GameObject)Instantiate(Resources.Load("germanyFlag"),new Vector3(GUIcamera.transform.localPosition.x + 1.3f*screenWidth,GUIcamera.transform.localPosition.y - 0.135f*screenWidth, 30), Quaternion.Euler(90,180,0));
		germanFlag.transform.localScale = new Vector3(30*screenWidth / 1000,35*screenWidth / 1000, 18*screenWidth / 1000);
		
		// languageSelectSelected stays true for one second after the screen appears, so
		// languageSelect ignores presses until then.
		yield return new WaitForSeconds(1);
		
		languageSelectSelected = false;
	}
	
	/// <summary>
	/// selectedOneLanguage stops a second tap from saving again and starting another transition. It
	/// is reset only by loadLanguageSelectResources and removeLanguageSelectResources. The seven
	/// select methods differ only in the languageIndex they store.
	/// </summary>
	public void selectEnglish(){
		if (!selectedOneLanguage){
			selectedOneLanguage = true;
			languageSelected = 1;
			languageIndex = 0;
			// saveGame runs after languageIndex and languageSelected are set, so anything it
			// writes sees the new choice.
			saveGame();
			// Set before the coroutine starts, because StartCoroutine runs transitionManager up to
			// its first yield immediately.
			transitionIndex = 10000;
			StartCoroutine(transitionManager());
		}
	
	}

	public void selectJapanese(){
		if (!selectedOneLanguage){
			selectedOneLanguage = true;
			languageSelected = 1;
			languageIndex = 1; 
			saveGame();
			transitionIndex = 10000;
			StartCoroutine(transitionManager());
		}
	
	}
	
	public void selectKorean(){
		if (!selectedOneLanguage){
			selectedOneLanguage = true;
			languageSelected = 1;
			languageIndex = 2;
			saveGame();
			transitionIndex = 10000;
			StartCoroutine(transitionManager());
		}
	
	}
	
	public void selectFrench(){
		if (!selectedOneLanguage){
			selectedOneLanguage = true;
			languageSelected = 1;
			languageIndex = 3;
			saveGame();
			transitionIndex = 10000;
			StartCoroutine(transitionManager());
		}
	}
	
	public void selectChinese(){
		if (!selectedOneLanguage){
			selectedOneLanguage = true;
			languageSelected = 1;
			languageIndex = 4;
			saveGame();
			transitionIndex = 10000;
			StartCoroutine(transitionManager());
		}
	
	}
	
	public void selectSpanish(){
		if (!selectedOneLanguage){
			selectedOneLanguage = true;
			languageSelected = 1;
			languageIndex = 5;
			saveGame();
			transitionIndex = 10000;
			StartCoroutine(transitionManager());
		}
	
	}
	
	public void selectGerman(){
		if (!selectedOneLanguage){
			selectedOneLanguage = true;
			languageSelected = 1;
			languageIndex = 6;
			saveGame();
			transitionIndex = 10000;
			StartCoroutine(transitionManager());
		}
	
	}


	/// <summary>
	/// Opens the language screen only when none of the instant play, career, options or language
	/// flags is set. languageSelectSelected is set before transitionManager starts, which blocks
	/// re-entry until launchLanguageSelect or removeLanguageSelectResources clears it.
	/// </summary>
	public void languageSelect(){
		if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected){
			transitionIndex = 10001;
			languageSelectSelected = true;
			
			StartCoroutine(transitionManager());
		}
	
	}
	
	
}
