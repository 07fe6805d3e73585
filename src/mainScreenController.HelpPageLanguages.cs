/*
 * Fills the second help page with the gameplay, serving and stroke instructions in the current
 * language, starting one second after the coroutine begins and freeing the back action a second
 * after the page is built. For languageIndex 0, 3, 5 and 6 the text is written straight into the
 * GUIText objects helpTextGui1, helpTextGui2 and helpTextGui6. For 1, 2 and 4 those GUIText
 * objects are emptied and moved down, and one text-image prefab per line is instantiated instead.
 * Every language also gets the fullBar and shotTimer pictures. Positions come from the GUI camera,
 * screenWidth and screenAspectFactor, and pixel offsets are divided by the resolution factors so
 * the layout follows the screen.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	
	/// <summary>
	/// aac refers to this instance. The first one-second wait delays everything, including the ad
	/// and the flag changes, so nothing on the page changes until a second after the coroutine
	/// starts.
	/// </summary>
	private IEnumerator waitASecState()
	{		
		mainScreenController aac = this;
			yield return new WaitForSeconds(1);
			
			// The ad is brought in and the page is marked as shown before its contents are built.
			// helpScreenSelected returns to false here, a flag the gamePrefs guard also checks.
			aac.bringInAd();
			aac.helpScreenSelected = false;
		    aac.isHelpScreen = true;
			
			// A languageIndex outside 0 to 6 skips every branch below, so the three GUIText
			// objects keep their old text and no images are created.
			aac.helpScreen2ButtonHiRes.SetActiveRecursively(true);
			
			// 7 languages help page
			if (aac.languageIndex == 0) // English
			{
			 // Latin-script languages keep the text in the GUIText at offset (-220, 115) divided
			 // by the resolution factors; a width factor of 2, for example, gives -110.
			 aac.helpTextGui1.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 115/aac.resolutionFactorHeight);
			 aac.helpTextGui1.guiText.text = ("GamePlay: \n     4 games per match").ToString();
			} 
			else if (aac.languageIndex == 1) // Japanese
			{
			 // Japanese, Korean and Chinese empty the GUIText and move it to (0, -80), which is
			 // -40 vertically at factor 2. They then show two image lines: the heading 1.51
			 // aspect-scaled widths left of the camera and the indented second line at 1.31, 0.12
			 // widths lower.
			 aac.helpTextGui1.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui1.guiText.text = (string.Empty).ToString();
			 // Worked case with screenWidth 1000, screenAspectFactor 1 and the camera at the
			 // origin: the heading lands at (-1510, 750) and the second line at (-1310, 630), both
			 // at depth 10.
			 aac.gamePlayText = (GameObject)(Instantiate(Resources.Load("gamePlayTextJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.75f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 // Text images are scaled 0.51 per 1000 units of screenWidth, so at width 1000 they
			 // get scale 0.51; the Chinese images use 0.55.
			 aac.gamePlayText.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.gamePlayTextB = (GameObject)(Instantiate(Resources.Load("gamePlayTextBJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.63f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.gamePlayTextB.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);	
			}
			else if (aac.languageIndex == 2) // Korean
			{
			 aac.helpTextGui1.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui1.guiText.text = (string.Empty).ToString();
			 aac.gamePlayText = (GameObject)(Instantiate(Resources.Load("gamePlayTextKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.75f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.gamePlayText.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.gamePlayTextB = (GameObject)(Instantiate(Resources.Load("gamePlayTextBKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.63f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.gamePlayTextB.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			}
			else if (aac.languageIndex == 3) // French
			{
			 aac.helpTextGui1.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 115/aac.resolutionFactorHeight);
			 aac.helpTextGui1.guiText.text = ("Jouabilite:\n     4 jeux par match").ToString();
			}
			else if (aac.languageIndex == 4) // Chinese
			{
			 aac.helpTextGui1.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui1.guiText.text = (string.Empty).ToString();
			 // The Chinese images use the same positions as the Japanese and Korean ones, but a
			 // larger scale of 0.55.
			 aac.gamePlayText = (GameObject)(Instantiate(Resources.Load("gamePlayTextChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.75f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.gamePlayText.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			 aac.gamePlayTextB = (GameObject)(Instantiate(Resources.Load("gamePlayTextBChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.63f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.gamePlayTextB.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			}
			else if (aac.languageIndex == 5) // Spanish
			{
			 aac.helpTextGui1.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 115/aac.resolutionFactorHeight);
			 aac.helpTextGui1.guiText.text = ("Modo de juego:\n 4 games por partido").ToString();
			}
			else if (aac.languageIndex == 6) // German
			{
			 aac.helpTextGui1.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 115/aac.resolutionFactorHeight);
			 aac.helpTextGui1.guiText.text = ("Spiel:\n 4 Spiele pro Match").ToString();
			}
			
			// 7 languages help page
			if (aac.languageIndex == 0) // English
			{
			 // The serving text for English sits at offset 65, 50 units below the gameplay
			 // heading's 115 before division.
			 aac.helpTextGui2.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 65/aac.resolutionFactorHeight);
			 aac.helpTextGui2.guiText.text = ("To Serve: \n     1- Tap Screen to toss ball...\n     2- Swipe at full bar!").ToString();
			 // Every language gets fullBar at the same place. It is instantiated at its position
			 // and then given the same localPosition again, and its scale, unlike the text images,
			 // also carries screenAspectFactor: 0.65 at width 1000 and aspect 1.
			 aac.fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.fingerSwipe1.transform.localScale = new Vector3(aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , 1);
			 aac.fingerSwipe1.transform.localPosition = new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10);
			} 
			else if (aac.languageIndex == 1) // Japanese
			{
			 aac.helpTextGui2.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui2.guiText.text = (string.Empty).ToString();
			 // Three serving lines continue the 0.12-width step: 0.48, 0.36 and 0.24 widths above
			 // the camera, with the heading further left than the two following lines.
			 aac.toServeText = (GameObject)(Instantiate(Resources.Load("toServeTextJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.48f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeText.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toServeTextB = (GameObject)(Instantiate(Resources.Load("toServeTextBJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.36f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeTextB.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toServeTextC = (GameObject)(Instantiate(Resources.Load("toServeTextCJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.24f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeTextC.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);	
			 aac.fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.fingerSwipe1.transform.localScale = new Vector3(aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , 1);
			 aac.fingerSwipe1.transform.localPosition = new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 2) // Korean
			{
			 aac.helpTextGui2.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui2.guiText.text = (string.Empty).ToString();
			 aac.toServeText = (GameObject)(Instantiate(Resources.Load("toServeTextKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.48f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeText.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toServeTextB = (GameObject)(Instantiate(Resources.Load("toServeTextBKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.36f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeTextB.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toServeTextC = (GameObject)(Instantiate(Resources.Load("toServeTextCKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.24f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeTextC.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);	
			 aac.fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.fingerSwipe1.transform.localScale = new Vector3(aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , 1);	
			 aac.fingerSwipe1.transform.localPosition = new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 3) // French
			{
			 // The longer wrapped French, Spanish and German serving texts use lineSpacing 0.45
			 // and start at offset 84 instead of 65, 19 units higher before division.
			 aac.helpTextGui2.guiText.lineSpacing = 0.45f;
			 aac.helpTextGui2.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 84/aac.resolutionFactorHeight);
			 aac.helpTextGui2.guiText.text = ("Pour servir:\n1-Appuyez sur l'ecran pour \n    lancer la balle...\n2-Frappez a toute volee avec \n    la barre au max!").ToString();
			 aac.fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.fingerSwipe1.transform.localScale = new Vector3(aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , 1);	
			 aac.fingerSwipe1.transform.localPosition = new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 4) // Chinese
			{
			 aac.helpTextGui2.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui2.guiText.text = (string.Empty).ToString();
			 aac.toServeText = (GameObject)(Instantiate(Resources.Load("toServeTextChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.48f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 // As in the gameplay block, the Chinese serving lines use scale 0.55 while the other
			 // image languages use 0.51.
			 aac.toServeText.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			 aac.toServeTextB = (GameObject)(Instantiate(Resources.Load("toServeTextBChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.36f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeTextB.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			 aac.toServeTextC = (GameObject)(Instantiate(Resources.Load("toServeTextCChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.24f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toServeTextC.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			 aac.fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.fingerSwipe1.transform.localScale = new Vector3(aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , 1);	
			 aac.fingerSwipe1.transform.localPosition = new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 5) // Spanish
			{
			 // Spanish repeats the French layout exactly: same spacing, offset and fullBar
			 // placement.
			 aac.helpTextGui2.guiText.lineSpacing = 0.45f;
			 aac.helpTextGui2.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 84/aac.resolutionFactorHeight);
			 aac.helpTextGui2.guiText.text = ("Para sacar:\n 1- Toca la pantalla para \n levantar la pelota...\n 2-Golpeala con la \n barra al maximo!").ToString();
			 aac.fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.fingerSwipe1.transform.localScale = new Vector3(aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , 1);	
			 aac.fingerSwipe1.transform.localPosition = new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 6) // German
			{
			 // German matches the French and Spanish layout as well, so these three always render
			 // their serving text at one size and place.
			 aac.helpTextGui2.guiText.lineSpacing = 0.45f;
			 aac.helpTextGui2.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 84/aac.resolutionFactorHeight);
			 aac.helpTextGui2.guiText.text = ("Aufschlag:\n 1- Tippe auf den Bildschirm,\n um den Ball zu schlagen...\n 2- Wische so,\n dass die Leiste MAX!").ToString();
			 aac.fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.fingerSwipe1.transform.localScale = new Vector3(aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , aac.screenAspectFactor * 0.65f * aac.screenWidth/1000 , 1);	
			 aac.fingerSwipe1.transform.localPosition = new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.3f * aac.screenWidth, 10);
			}
			
			// 7 languages help page
			if (aac.languageIndex == 0) // English
			{
			 // For English the stroke text sits at offset 0. shotTimer is created 0.85 widths
			 // right of the origin and 0.3 below the camera, then moved to 1.08 widths right and
			 // 0.2 below. At width 1000 and aspect 1 that is (1080, -200), scale 1.4.
			 aac.helpTextGui6.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 0/aac.resolutionFactorHeight);
			 aac.helpTextGui6.guiText.text = ("Strokes: \n     On Swipe, shot timer begins...\n     Swipe Early for MAX power!").ToString();
			 aac.shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.shotTimer.transform.localScale = new Vector3(aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , 1);
			 aac.shotTimer.transform.localPosition = new Vector3(aac.screenAspectFactor * 1.08f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.2f * aac.screenWidth, 10);
			} 
			else if (aac.languageIndex == 1) // Japanese
			{
			 aac.helpTextGui6.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui6.guiText.text = (string.Empty).ToString();
			 // The stroke lines carry on the same 0.12 step below the serving lines: 0.09, -0.03
			 // and -0.15 widths from the camera.
			 aac.toStrokeText = (GameObject)(Instantiate(Resources.Load("toStrokeTextJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.09f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toStrokeText.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toStrokeTextB = (GameObject)(Instantiate(Resources.Load("toStrokeTextBJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.03f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toStrokeTextB.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toStrokeTextC = (GameObject)(Instantiate(Resources.Load("toStrokeTextCJapanese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.15f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));	
			 aac.toStrokeTextC.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 // Japanese, Korean and Chinese place shotTimer exactly as English does, since their
			 // stroke text is as narrow.
			 aac.shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.shotTimer.transform.localScale = new Vector3(aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , 1);
			 aac.shotTimer.transform.localPosition = new Vector3(aac.screenAspectFactor * 1.08f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.2f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 2) // Korean
			{
			 aac.helpTextGui6.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui6.guiText.text = (string.Empty).ToString();
			 aac.toStrokeText = (GameObject)(Instantiate(Resources.Load("toStrokeTextKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.09f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toStrokeText.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toStrokeTextB = (GameObject)(Instantiate(Resources.Load("toStrokeTextBKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.03f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toStrokeTextB.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.toStrokeTextC = (GameObject)(Instantiate(Resources.Load("toStrokeTextCKorean"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.15f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));	
			 aac.toStrokeTextC.transform.localScale = new Vector3(0.51f * aac.screenWidth/1000 , 0.51f * aac.screenWidth/1000 , 1);
			 aac.shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.shotTimer.transform.localScale = new Vector3(aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , 1);
			 aac.shotTimer.transform.localPosition = new Vector3(aac.screenAspectFactor * 1.08f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.2f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 3) // French
			{
			 // French, Spanish and German move shotTimer further right, to 1.21 widths. Their text
			 // sits at offset 17 with lineSpacing 0.45 because it wraps onto more lines.
			 aac.helpTextGui6.guiText.lineSpacing = 0.45f;
			 aac.helpTextGui6.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 17/aac.resolutionFactorHeight);
			 aac.helpTextGui6.guiText.text = ("Coups: \nlors de la frappe a la volee, le minuteur \n   de coup se met en route... \nPour une puissance MAX, frappez \n   a toute volee au plus tot!").ToString();
			 aac.shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.shotTimer.transform.localScale = new Vector3(aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , 1);
			 aac.shotTimer.transform.localPosition = new Vector3(aac.screenAspectFactor * 1.21f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.2f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 4) // Chinese
			{
			 aac.helpTextGui6.guiText.pixelOffset = new Vector2(0/aac.resolutionFactorWidth, -80/aac.resolutionFactorHeight);
			 aac.helpTextGui6.guiText.text = (string.Empty).ToString();
			 aac.toStrokeText = (GameObject)(Instantiate(Resources.Load("toStrokeTextChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.51f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y + 0.09f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toStrokeText.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			 aac.toStrokeTextB = (GameObject)(Instantiate(Resources.Load("toStrokeTextBChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.03f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.toStrokeTextB.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			 aac.toStrokeTextC = (GameObject)(Instantiate(Resources.Load("toStrokeTextCChinese"), new Vector3(aac.GUIcamera.transform.localPosition.x - aac.screenAspectFactor * 1.31f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.15f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));	
			 aac.toStrokeTextC.transform.localScale = new Vector3(0.55f * aac.screenWidth/1000 , 0.55f * aac.screenWidth/1000 , 1);
			 // Chinese repeats the English shotTimer placement while its stroke lines keep the
			 // 0.55 scale.
			 aac.shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.shotTimer.transform.localScale = new Vector3(aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , 1);
			 aac.shotTimer.transform.localPosition = new Vector3(aac.screenAspectFactor * 1.08f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.2f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 5) // Spanish
			{
			 aac.helpTextGui6.guiText.lineSpacing = 0.45f;
			 aac.helpTextGui6.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 17/aac.resolutionFactorHeight);
			 aac.helpTextGui6.guiText.text = ("Golpe desde el fondo de la cancha:\n Para ejecutar el golpe \n aparecera un temporizador \n de tiro... Golpea con anticipacion \n para obtener maxima potencia!").ToString();
			 aac.shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.shotTimer.transform.localScale = new Vector3(aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , 1);
			 aac.shotTimer.transform.localPosition = new Vector3(aac.screenAspectFactor * 1.21f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.2f * aac.screenWidth, 10);
			}
			else if (aac.languageIndex == 6) // German
			{
			 aac.helpTextGui6.guiText.lineSpacing = 0.45f;
			 aac.helpTextGui6.guiText.pixelOffset = new Vector2(-220/aac.resolutionFactorWidth, 17/aac.resolutionFactorHeight);
			 // Same layout as French and Spanish; only the string differs.
			 aac.helpTextGui6.guiText.text = ("Schlage:\n Beim Wischen beginnt der Schlagzahler...\n Wische zeitig, um die grobte\n Schlagkraft zu erzielen!").ToString();
			 aac.shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(aac.screenAspectFactor * 0.85f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.3f * aac.screenWidth, 10), Quaternion.Euler(0,0,0)));
			 aac.shotTimer.transform.localScale = new Vector3(aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , aac.screenAspectFactor * 1.4f * aac.screenWidth/1000 , 1);
			 aac.shotTimer.transform.localPosition = new Vector3(aac.screenAspectFactor * 1.21f * aac.screenWidth, aac.GUIcamera.transform.localPosition.y - 0.2f * aac.screenWidth, 10);
			}
			
			// The language buttons are set up only after all text and images exist.
			aac.helpScreenButtonsLanguages();
			// The second one-second wait keeps backToHelp1Selected unchanged until the page has
			// been up for a second; only then is it cleared.
			yield return new WaitForSeconds(1);
			
			aac.backToHelp1Selected = false;
	}
}
