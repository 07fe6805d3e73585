/*
 * Builds the second help screen, which explains swipe shots, the two-finger lob and movement in
 * the chosen language. The single coroutine launchHelpScreen2 works through six sections in a
 * fixed order, and each section branches on languageIndex. Indices 0, 3, 5 and 6 write strings
 * into the helpTextGui1 to helpTextGui6 GUIText objects, while 1, 2 and 4 empty those texts and
 * instantiate prefab text images instead. The swipe diagram sprites are created in all the
 * matching branches, and every created object is kept in a controller field. After the sections,
 * helpScreen2ButtonsLanguages runs, and helpScreen2Selected is cleared one second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class mainScreenController : MonoBehaviour
{

    /// <summary>
    /// Sets isHelpScreen2 before anything is spawned. If languageIndex is outside 0 to 6, no branch
    /// in any section matches, so no text is written and no sprite is created, but the buttons, the
    /// wait and the final flag reset still happen.
    /// </summary>
    IEnumerator launchHelpScreen2()
    {
        isHelpScreen2 = true;
        // When playingInstructions is false, only helpScreen1ButtonHiRes is activated. Otherwise
        // playFromInstructionsHiRes is activated and playFromInstructionsButtonsLanguages runs.
        if (!playingInstructions) helpScreen1ButtonHiRes.SetActiveRecursively(true);
        else { playFromInstructionsHiRes.SetActiveRecursively(true); playFromInstructionsButtonsLanguages(); }

        //--------------------- Texts & Swipe Overlays, per language

        //-------- Swipe Shots overlay & texts
        if (languageIndex == 0)
        {
            // The text branches place the heading at nominal offset (-220, 115). The first section
            // for indices 0, 3, 5 and 6 follows the same pattern shown here.
            helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (115) / resolutionFactorHeight);
            helpTextGui1.guiText.text = "Swipe Shots:".ToString();
            // Instantiate is given no parent, so setting localPosition two lines below replaces
            // this spawn position entirely. Only the 15 degree tilt about z is kept from these
            // arguments.
            fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x - 85, GUIcamera.transform.localPosition.y + 25, 10), Quaternion.Euler(0, 0, 15));
            // Unlike the text images, the scale includes screenAspectFactor. At screenWidth 1000
            // and factor 1 it is 0.65; at screenWidth 800 with factor 1.5 it is 0.78.
            fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
            // The final x is screenAspectFactor times -1.01 widths and does not add the camera's
            // x, while y is 0.32 widths above the camera. At width 1000 and factor 1 that gives x
            // -1010 and camera y plus 320.
            fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * -1.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.32f * screenWidth, 10);
        }
        else if (languageIndex == 1)
        {
            // The image branches move the unused GUIText to (0, -80) and empty it, so no earlier
            // string stays visible. The heading comes from a swipeShotsText prefab instead.
            helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui1.guiText.text = string.Empty.ToString();
            // The heading image sits 1.51 aspect-scaled widths left of the camera and 0.65 widths
            // above it, about 330 above the finger sprite at width 1000. Its 0.51-per-1000 scale
            // has no aspect term.
            swipeShotsText = (GameObject)Instantiate(Resources.Load("swipeShotsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            swipeShotsText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x - 85, GUIcamera.transform.localPosition.y + 25, 10), Quaternion.Euler(0, 0, 15));
            fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
            // In the image branches the finger sprite is placed at 0.36 widths instead of 0.32,
            // which is 40 higher at width 1000.
            fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * -1.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10);
        }
        else if (languageIndex == 2)
        {
            // The Korean branch matches the Japanese one value for value, except for the prefab
            // name.
            helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui1.guiText.text = string.Empty.ToString();
            swipeShotsText = (GameObject)Instantiate(Resources.Load("swipeShotsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            swipeShotsText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x - 85, GUIcamera.transform.localPosition.y + 25, 10), Quaternion.Euler(0, 0, 15));
            fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
            fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * -1.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10);
        }
        else if (languageIndex == 3)
        {
            helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (115) / resolutionFactorHeight);
            helpTextGui1.guiText.text = "Coups a la volee:".ToString();
            fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x - 85, GUIcamera.transform.localPosition.y + 25, 10), Quaternion.Euler(0, 0, 15));
            fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
            fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * -1.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.32f * screenWidth, 10);
        }
        else if (languageIndex == 4)
        {
            // Chinese also follows the Japanese layout.
            helpTextGui1.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui1.guiText.text = string.Empty.ToString();
            swipeShotsText = (GameObject)Instantiate(Resources.Load("swipeShotsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            // Chinese images are scaled 0.55 instead of 0.51, about eight percent larger. Every
            // Chinese image in the later sections uses the same 0.55.
            swipeShotsText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
            fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x - 85, GUIcamera.transform.localPosition.y + 25, 10), Quaternion.Euler(0, 0, 15));
            fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
            fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * -1.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10);
        }
        else if (languageIndex == 5)
        {
            // Spanish keeps the English offsets and finger-sprite height of 0.32 and changes only
            // the string.
            helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (115) / resolutionFactorHeight);
            helpTextGui1.guiText.text = "Golpes con efecto:".ToString();
            fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x - 85, GUIcamera.transform.localPosition.y + 25, 10), Quaternion.Euler(0, 0, 15));
            fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
            fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * -1.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.32f * screenWidth, 10);
        }
        else if (languageIndex == 6)
        {
            // German uses the same layout as English and Spanish.
            helpTextGui1.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (115) / resolutionFactorHeight);
            helpTextGui1.guiText.text = "Wische folgende Schlage:".ToString();
            fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x - 85, GUIcamera.transform.localPosition.y + 25, 10), Quaternion.Euler(0, 0, 15));
            fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth / 1000, screenAspectFactor * 0.65f * screenWidth / 1000, 1);
            fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * -1.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.32f * screenWidth, 10);
        }



        //-------- Flat Swipe overlay & texts
        if (languageIndex == 0)
        {
            // The flat overlay spawns at camera x minus 110 and y plus 45, then moves to
            // screenAspectFactor times -1.25 widths and 0.44 widths above the camera. At width
            // 1000 and factor 1 that is x -1250, camera y plus 440, with scale 1.3.
            flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x - 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -1.25f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            // The English flat label at (-220, 50) sits 65 nominal pixels below the heading at
            // 115.
            helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui2.guiText.text = "Flat\n(more power)".ToString();
        }
        else if (languageIndex == 1)
        {
            // The image branches spawn the text images before the overlay, while the text branches
            // create the overlay first. Both orders reach the same final positions.
            helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui2.guiText.text = string.Empty.ToString();
            // The first image line sits 0.27 widths above the camera, and flatSwipeTextB sits at
            // 0.15, which is 120 lower at width 1000. Both are 1.51 aspect-scaled widths left.
            flatSwipeText = (GameObject)Instantiate(Resources.Load("flatSwipeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            flatSwipeTextB = (GameObject)Instantiate(Resources.Load("flatSwipeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x - 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -1.25f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
        }
        else if (languageIndex == 2)
        {
            // Korean differs from Japanese in the x of the first line.
            helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui2.guiText.text = string.Empty.ToString();
            // The first Korean line sits 1.41 widths left rather than 1.51, so at width 1000 and
            // factor 1 it is 100 further right than the line below it. Chinese uses the same 1.41.
            flatSwipeText = (GameObject)Instantiate(Resources.Load("flatSwipeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.41f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            flatSwipeTextB = (GameObject)Instantiate(Resources.Load("flatSwipeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x - 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -1.25f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
        }
        else if (languageIndex == 3)
        {
            // French creates the same overlay as English before setting its label.
            flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x - 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -1.25f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            // lineSpacing 0.45 is set for the three-line French, Spanish and German labels. The
            // English branch leaves helpTextGui2's lineSpacing at whatever it already holds.
            helpTextGui2.guiText.lineSpacing = 0.45f;
            helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui2.guiText.text = "Plat\n(puissance \naccrue)".ToString();
        }
        else if (languageIndex == 4)
        {
            // Chinese pairs the Korean x offsets (1.41, then 1.51) with the 0.55 scale.
            helpTextGui2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui2.guiText.text = string.Empty.ToString();
            flatSwipeText = (GameObject)Instantiate(Resources.Load("flatSwipeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.41f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
            flatSwipeTextB = (GameObject)Instantiate(Resources.Load("flatSwipeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
            flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x - 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -1.25f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);

        }
        else if (languageIndex == 5)
        {
            // Spanish repeats the French setup, including lineSpacing 0.45.
            flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x - 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -1.25f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            helpTextGui2.guiText.lineSpacing = 0.45f;
            helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui2.guiText.text = "Recto\n(mas \npotencia)".ToString();
        }
        else if (languageIndex == 6)
        {
            // German also repeats the French setup.
            flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x - 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            flatSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -1.25f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            helpTextGui2.guiText.lineSpacing = 0.45f;
            helpTextGui2.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui2.guiText.text = "Flach\n(mehr \nKraft)".ToString();
        }

        //-------- Topspin Swipe overlay & texts
        if (languageIndex == 0)
        {
            // The topspin overlay spawns at the camera's x, then moves to -0.01 aspect-scaled
            // widths and 0.47 widths up. At width 1000 and factor 1 that is x -10, camera y plus
            // 470, with scale 0.91, which is 30 higher than the flat overlay.
            topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 0.91f * screenWidth / 1000, screenAspectFactor * 0.91f * screenWidth / 1000, 1);
            topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.47f * screenWidth, 10);
            // At (-50, 50) the label shares the flat label's row but sits 170 nominal pixels to
            // the right.
            helpTextGui3.guiText.pixelOffset = new Vector2(-50 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui3.guiText.text = "Topspin\n(more angle)".ToString();
        }
        else if (languageIndex == 1)
        {
            // The Japanese topspin images reuse the flat section's heights of 0.27 and 0.15, with
            // both lines at the overlay's x of -0.01 widths.
            helpTextGui3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui3.guiText.text = string.Empty.ToString();
            topspinSwipeText = (GameObject)Instantiate(Resources.Load("topspinSwipeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            topspinSwipeTextB = (GameObject)Instantiate(Resources.Load("topspinSwipeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 0.91f * screenWidth / 1000, screenAspectFactor * 0.91f * screenWidth / 1000, 1);
            topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.47f * screenWidth, 10);
        }
        else if (languageIndex == 2)
        {
            // Korean uses the Japanese topspin positions unchanged, without the shifted first line
            // seen in the flat section.
            helpTextGui3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui3.guiText.text = string.Empty.ToString();
            topspinSwipeText = (GameObject)Instantiate(Resources.Load("topspinSwipeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            topspinSwipeTextB = (GameObject)Instantiate(Resources.Load("topspinSwipeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 0.91f * screenWidth / 1000, screenAspectFactor * 0.91f * screenWidth / 1000, 1);
            topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.47f * screenWidth, 10);
        }
        else if (languageIndex == 3)
        {
            // The text branches create the overlay first and then set helpTextGui3. None of them
            // changes lineSpacing in this section.
            topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 0.91f * screenWidth / 1000, screenAspectFactor * 0.91f * screenWidth / 1000, 1);
            topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.47f * screenWidth, 10);
            helpTextGui3.guiText.pixelOffset = new Vector2(-50 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui3.guiText.text = "Lift\n(angle accru)".ToString();
        }
        else if (languageIndex == 4)
        {
            // The Chinese topspin lines have the same positions as the Japanese ones, scaled 0.55.
            helpTextGui3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui3.guiText.text = string.Empty.ToString();
            topspinSwipeText = (GameObject)Instantiate(Resources.Load("topspinSwipeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
            topspinSwipeTextB = (GameObject)Instantiate(Resources.Load("topspinSwipeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.15f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
            topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 0.91f * screenWidth / 1000, screenAspectFactor * 0.91f * screenWidth / 1000, 1);
            topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.47f * screenWidth, 10);
        }
        else if (languageIndex == 5)
        {
            // Spanish uses the English offset (-50, 50) with its own two-line string.
            topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 0.91f * screenWidth / 1000, screenAspectFactor * 0.91f * screenWidth / 1000, 1);
            topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.47f * screenWidth, 10);
            helpTextGui3.guiText.pixelOffset = new Vector2(-50 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui3.guiText.text = "Topspin\n(mas angulo)".ToString();
        }
        else if (languageIndex == 6)
        {
            // German uses the same offset as English and Spanish.
            topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 0));
            topspinSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 0.91f * screenWidth / 1000, screenAspectFactor * 0.91f * screenWidth / 1000, 1);
            topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * -0.01f * screenWidth, GUIcamera.transform.localPosition.y + 0.47f * screenWidth, 10);
            helpTextGui3.guiText.pixelOffset = new Vector2(-50 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui3.guiText.text = "Topspin\n(groberer Winkel)".ToString();
        }

        //-------- Slice Swipe overlay & texts
        if (languageIndex == 0)
        {
            // The slice overlay reuses the flatSwipes prefab, turned 180 degrees about z, and
            // places it on the right at 1.2 aspect-scaled widths, across from the flat overlay at
            // -1.25. At width 1000 and factor 1 it ends at x 1200, camera y plus 440, with the
            // same 1.3 scale.
            sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x + 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 180));
            sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            // The label at (150, 50) completes the row with the flat label at -220 and the topspin
            // label at -50.
            helpTextGui4.guiText.pixelOffset = new Vector2(150 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui4.guiText.text = "Slice".ToString();
        }
        else if (languageIndex == 1)
        {
            // Slice gets a single image line in the image branches, with no B line.
            helpTextGui4.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui4.guiText.text = string.Empty.ToString();
            // The image sits 1.15 aspect-scaled widths right of the camera and 0.27 widths up, the
            // same height as the first flat and topspin lines.
            sliceSwipeText = (GameObject)Instantiate(Resources.Load("sliceSwipeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 1.15f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            sliceSwipeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x + 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 180));
            sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
        }
        else if (languageIndex == 2)
        {
            // Korean matches the Japanese slice layout.
            helpTextGui4.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui4.guiText.text = string.Empty.ToString();
            sliceSwipeText = (GameObject)Instantiate(Resources.Load("sliceSwipeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 1.15f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            sliceSwipeText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x + 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 180));
            sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
        }
        else if (languageIndex == 3)
        {
            // French, Spanish and German use the English slice label and offset unchanged.
            sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x + 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 180));
            sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            helpTextGui4.guiText.pixelOffset = new Vector2(150 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui4.guiText.text = "Slice".ToString();
        }
        else if (languageIndex == 4)
        {
            // The Chinese slice image is placed like the Japanese one and scaled 0.55.
            helpTextGui4.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui4.guiText.text = string.Empty.ToString();
            sliceSwipeText = (GameObject)Instantiate(Resources.Load("sliceSwipeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 1.15f * screenWidth, GUIcamera.transform.localPosition.y + 0.27f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            sliceSwipeText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
            sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x + 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 180));
            sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
        }
        else if (languageIndex == 5)
        {
            // The Spanish slice branch is identical to the French one.
            sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x + 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 180));
            sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            helpTextGui4.guiText.pixelOffset = new Vector2(150 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui4.guiText.text = "Slice".ToString();
        }
        else if (languageIndex == 6)
        {
            // The German slice branch is identical as well.
            sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x + 110, GUIcamera.transform.localPosition.y + 45, 10), Quaternion.Euler(0, 0, 180));
            sliceSwipeSprite.transform.localScale = new Vector3(screenAspectFactor * 1.3f * screenWidth / 1000, screenAspectFactor * 1.3f * screenWidth / 1000, 1);
            sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor * 1.2f * screenWidth, GUIcamera.transform.localPosition.y + 0.44f * screenWidth, 10);
            helpTextGui4.guiText.pixelOffset = new Vector2(150 / resolutionFactorWidth, (50) / resolutionFactorHeight);
            helpTextGui4.guiText.text = "Slice".ToString();
        }

        //-------- Two finger Swipe texts
        if (languageIndex == 0)
        {
            // This section has no overlay sprite. English places its single line at y 5, below the
            // diagram labels at 50.
            helpTextGui5.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (5) / resolutionFactorHeight);
            helpTextGui5.guiText.text = "Use 2 fingers up for a lob!".ToString();
        }
        else if (languageIndex == 1)
        {
            // Japanese swaps the lob sentence for the twoFingersText image.
            helpTextGui5.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui5.guiText.text = string.Empty.ToString();
            // The image sits 0.01 widths above the camera, 10 at width 1000, below the swipe image
            // rows at 0.15 and higher.
            twoFingersText = (GameObject)Instantiate(Resources.Load("twoFingersTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.01f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            twoFingersText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            // Korean matches the Japanese two-finger placement.
            helpTextGui5.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui5.guiText.text = string.Empty.ToString();
            twoFingersText = (GameObject)Instantiate(Resources.Load("twoFingersTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.01f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            twoFingersText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            // French, Spanish and German place the line at y 16 instead of English's 5, 11 nominal
            // pixels higher.
            helpTextGui5.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (16) / resolutionFactorHeight);
            helpTextGui5.guiText.text = "Pour realiser un lob, utilisez 2 doigts!".ToString();
        }
        else if (languageIndex == 4)
        {
            // The Chinese two-finger image uses the same spot as the Japanese one, at the 0.55
            // scale.
            helpTextGui5.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui5.guiText.text = string.Empty.ToString();
            twoFingersText = (GameObject)Instantiate(Resources.Load("twoFingersTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.01f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            twoFingersText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 5)
        {
            // Spanish uses the same y 16 as French.
            helpTextGui5.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (16) / resolutionFactorHeight);
            helpTextGui5.guiText.text = "Utiliza 2 dedos para hacer globo!".ToString();
        }
        else if (languageIndex == 6)
        {
            // German uses the same offset as French and Spanish.
            helpTextGui5.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (16) / resolutionFactorHeight);
            helpTextGui5.guiText.text = "Verwende 2 Finger f\uFFFDr einen Lob-Versuch!".ToString();
        }

        //-------- Movement texts
        if (languageIndex == 0)
        {
            // The English movement text has two lines starting at y -15, 20 below the lob line.
            helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (-15) / resolutionFactorHeight);
            helpTextGui6.guiText.text = "Movement: \n2 ways to play! Auto-Run or Tap to Run.".ToString();
        }
        else if (languageIndex == 1)
        {
            // Japanese uses two movement images instead of the GUIText.
            helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui6.guiText.text = string.Empty.ToString();
            // The two movement lines sit 0.11 and 0.22 widths below the camera, which is 110 and
            // 220 at width 1000, so they fall under the lob image at +10.
            movementText = (GameObject)Instantiate(Resources.Load("movementTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y - 0.11f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            movementText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            movementTextB = (GameObject)Instantiate(Resources.Load("movementTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y - 0.22f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            movementTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 2)
        {
            // Korean uses the Japanese movement positions.
            helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui6.guiText.text = string.Empty.ToString();
            movementText = (GameObject)Instantiate(Resources.Load("movementTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y - 0.11f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            movementText.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
            movementTextB = (GameObject)Instantiate(Resources.Load("movementTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y - 0.22f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            movementTextB.transform.localScale = new Vector3(0.51f * screenWidth / 1000, 0.51f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 3)
        {
            // lineSpacing 0.45 and a y of 3 instead of -15 make room for four lines. English keeps
            // helpTextGui6's existing lineSpacing.
            helpTextGui6.guiText.lineSpacing = 0.45f;
            helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (3) / resolutionFactorHeight);
            helpTextGui6.guiText.text = "Mouvement: \n  il existe 2 facons de jouer, \n  en execution automatique \n  ou en appuyant pour mettre en action.".ToString();
        }
        else if (languageIndex == 4)
        {
            // Chinese uses the same two heights as Japanese, with 0.55 scale.
            helpTextGui6.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, (-80) / resolutionFactorHeight);
            helpTextGui6.guiText.text = string.Empty.ToString();
            movementText = (GameObject)Instantiate(Resources.Load("movementTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y - 0.11f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            movementText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
            movementTextB = (GameObject)Instantiate(Resources.Load("movementTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y - 0.22f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            movementTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
        }
        else if (languageIndex == 5)
        {
            // Spanish uses the French spacing and offset for its four-line text.
            helpTextGui6.guiText.lineSpacing = 0.45f;
            helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (3) / resolutionFactorHeight);
            helpTextGui6.guiText.text = "Movimiento: \n 2 formas de jugar! \n Correr Automaticamente \n o Pulsar para correr.".ToString();
        }
        else if (languageIndex == 6)
        {
            // German uses the same spacing and offset as French and Spanish.
            helpTextGui6.guiText.lineSpacing = 0.45f;
            helpTextGui6.guiText.pixelOffset = new Vector2(-220 / resolutionFactorWidth, (3) / resolutionFactorHeight);
            helpTextGui6.guiText.text = "Bewegung:\n 2 Spielmoglichkeiten! \nAutomatisch rennen oder tippen,\n um zu rennen.".ToString();
        }

        // The button labels are set only after all six sections have run.
        helpScreen2ButtonsLanguages();
        yield return new WaitForSeconds(1.00f);

        // helpScreen2Selected is set to false only here, after the one-second wait, so it keeps
        // its earlier value while the screen appears.
        helpScreen2Selected = false;
    }
}
