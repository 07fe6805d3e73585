/*
 * Builds the option labels of a preferences screen from index fields on the object reached through
 * ado, then waits one second. On its first call, MoveNext clears gamePrefsSelected, sets
 * isGamePrefs, activates a back sprite and four option buttons, and fills four label rows:
 * bounceMarkerIndex, runModeIndex, difficultyIndex and cameraAngleIndex. For each row,
 * languageIndex decides the label form. Indices 0, 3, 5 and 6 write a string into a GUIText at a
 * pixel offset divided by the resolution factors. Indices 1, 2 and 4 empty that GUIText and
 * instantiate a text prefab from Resources next to GUIcamera. The method then yields a one-second
 * WaitForSeconds; the next call clears gamePrefsSelected again and the enumerator finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class mainScreenController : MonoBehaviour
{
    internal sealed partial class jz : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class ka : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Resumes the generator at the step stored in _state: 0 is the first call, 2 follows
            /// the one-second wait, and 1 is the finished state. Each call either returns true with
            /// a value to wait on, or returns false once nothing is left.
            /// </summary>
            public override bool MoveNext()
            {
                // Any _state value other than 0, 1 or 2 matches no case and falls through to
                // return false, so the enumerator ends without touching the screen.
                switch (_state)
                {
                    // The first call does all of the screen setup in one frame before yielding.
                    // The four label rows are independent of each other, so their order only
                    // decides which GUIText or prefab is written first.
                    case 0:
                        // gamePrefsSelected is cleared at the start here and again after the wait
                        // in case 2. Code elsewhere that sets it while this enumerator runs is
                        // overwritten on both occasions.
                        ado.gamePrefsSelected = false;
                        // isGamePrefs is set before any label is built and is not cleared anywhere
                        // in this method, so it stays true after the enumerator ends.
                        ado.isGamePrefs = true;
                        // SetActiveRecursively(true) activates each of these objects together with
                        // all of its children, so child sprites or colliders of the buttons become
                        // visible and active too.
                        ado.goBackSpriteHiRes.SetActiveRecursively(true);
                        ado.runModeButtonHiRes.SetActiveRecursively(true);
                        ado.bounceMarkerButtonHiRes.SetActiveRecursively(true);
                        ado.difficultySettingButton.SetActiveRecursively(true);
                        ado.cameraAngleButton.SetActiveRecursively(true);
                        // gamePrefsButtonsLanguages runs after the buttons are activated and
                        // before any label text is written. Its own changes therefore land on
                        // objects that are already active, and the row code below can overwrite
                        // any GUIText it touches.
                        ado.gamePrefsButtonsLanguages();
                        // Bounce-marker row: index 0 selects the "on" wording and any other value,
                        // including negatives, selects the "off" wording in the else branch.
                        if ((ado.bounceMarkerIndex == 0))
                        {
                            // languageIndex 0 writes the plain string "ON". The offset pair (100,
                            // 85) is divided by the resolution factors, so a width factor of 2
                            // gives a horizontal offset of 50.
                            if ((ado.languageIndex == 0))
                            {
                                // pixelOffset shifts the GUIText from its anchor. Dividing by
                                // resolutionFactorWidth and resolutionFactorHeight keeps the fixed
                                // values proportional on other screen sizes, and 85 is the highest
                                // of the four rows' vertical offsets.
                                ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((100 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                ado.messageToUser.guiText.text = "ON".ToString();
                            }
                            else
                            {
                                // languageIndex 1 shows the label through a prefab instead of
                                // GUIText, so the GUIText is blanked and moved to a zero
                                // horizontal offset and a negative vertical offset.
                                if ((ado.languageIndex == 1))
                                {
                                    // The offset (0, -80) is the one every prefab-based branch
                                    // gives its emptied GUIText, whichever row it belongs to.
                                    ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                    // Clearing the text keeps a string left by an earlier language
                                    // from showing behind the prefab label.
                                    // string.Empty.ToString() is just the empty string.
                                    ado.messageToUser.guiText.text = string.Empty.ToString();
                                    // Loads the asset named bounceMarkerOnTextJapanese from a
                                    // Resources folder and clones it at z = 10, with identity
                                    // rotation (Euler 0,0,0). x is GUIcamera's local x plus 0.71 ×
                                    // screenWidth and y its local y plus 0.51 × screenWidth; with
                                    // screenWidth 1000 that is +710 and +510. If the asset is
                                    // missing, Load yields null and the clone fails. The cast
                                    // requires the asset to be a GameObject.
                                    ado.bounceMarkerText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("bounceMarkerOnTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.71f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.51f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                    // Scale is 0.55 × screenWidth / 1000 on x and y, so 1000 gives
                                    // 0.55 and 2000 gives 1.1, with z left at 1. Because the scale
                                    // is set after Instantiate, it replaces the prefab's own
                                    // scale.
                                    ado.bounceMarkerText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                }
                                else
                                {
                                    // languageIndex 2 follows the same prefab pattern, but loads
                                    // bounceMarkerOnTextKorean and uses 0.61 × screenWidth instead
                                    // of 0.71 for the x offset.
                                    if ((ado.languageIndex == 2))
                                    {
                                        ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser.guiText.text = string.Empty.ToString();
                                        // With screenWidth 800 this clone sits 488 to the right of
                                        // and 408 above GUIcamera's local position. The reference
                                        // it replaces in bounceMarkerText is not destroyed by this
                                        // method.
                                        ado.bounceMarkerText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("bounceMarkerOnTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.51f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.bounceMarkerText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        // languageIndex 3 is a GUIText branch with the string
                                        // "MARCHE". Its horizontal offset of 124 is larger than
                                        // the 100 used for "ON", which moves the longer word
                                        // further right.
                                        if ((ado.languageIndex == 3))
                                        {
                                            // Only the horizontal value differs from the "ON"
                                            // branch; 85 keeps it on the same vertical line as the
                                            // other bounce-marker strings.
                                            ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((124 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                            ado.messageToUser.guiText.text = "MARCHE".ToString();
                                        }
                                        else
                                        {
                                            // languageIndex 4 is the third prefab branch for this
                                            // row, loading bounceMarkerOnTextChinese with the same
                                            // 0.61 and 0.51 factors as index 2.
                                            if ((ado.languageIndex == 4))
                                            {
                                                ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                ado.messageToUser.guiText.text = string.Empty.ToString();
                                                // Same placement as the index-2 clone. Only the
                                                // Resources name differs, so the same screenWidth
                                                // gives identical coordinates.
                                                ado.bounceMarkerText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("bounceMarkerOnTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.51f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                ado.bounceMarkerText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                            }
                                            else
                                            {
                                                // languageIndex 5 reuses the index-0 values exactly:
                                                // the string "ON" at (100, 85).
                                                if ((ado.languageIndex == 5))
                                                {
                                                    // Identical offset to the index-0 branch, so the two
                                                    // indices line up on screen.
                                                    ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((100 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                                    ado.messageToUser.guiText.text = "ON".ToString();
                                                }
                                                else
                                                {
                                                    // languageIndex 6 writes "EIN" at a horizontal
                                                    // offset of 96. Any languageIndex above 6 or below 0
                                                    // matches no branch here and leaves messageToUser
                                                    // and bounceMarkerText unchanged.
                                                    if ((ado.languageIndex == 6))
                                                    {
                                                        // 96 is the smallest horizontal offset in the "on"
                                                        // set, slightly left of the 100 used by "ON".
                                                        ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((96 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                                        ado.messageToUser.guiText.text = "EIN".ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any nonzero bounceMarkerIndex lands here. The structure mirrors the
                            // "on" branch, with the "off" strings and prefab names.
                            if ((ado.languageIndex == 0))
                            {
                                // "OFF" reuses the (100, 85) offset of "ON", so toggling the index
                                // does not move the label.
                                ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((100 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                ado.messageToUser.guiText.text = "OFF".ToString();
                            }
                            else
                            {
                                // The prefab branch for languageIndex 1 differs from its "on" twin
                                // only in the Resources name.
                                if ((ado.languageIndex == 1))
                                {
                                    // As in every prefab branch, the GUIText is blanked and moved
                                    // to (0, -80) before the clone is created.
                                    ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                    ado.messageToUser.guiText.text = string.Empty.ToString();
                                    // Loads bounceMarkerOffTextJapanese at x + 0.71 × screenWidth,
                                    // y + 0.51 × screenWidth and z 10. This is the same spot as
                                    // the "on" clone, so whichever state is shown appears in one
                                    // place.
                                    ado.bounceMarkerText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("bounceMarkerOffTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.71f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.51f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                    ado.bounceMarkerText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                }
                                else
                                {
                                    // languageIndex 2 for "off" loads bounceMarkerOffTextKorean
                                    // with the 0.61 horizontal factor.
                                    if ((ado.languageIndex == 2))
                                    {
                                        ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser.guiText.text = string.Empty.ToString();
                                        // With screenWidth 1200 the clone lands 732 right of and
                                        // 612 above GUIcamera's local position.
                                        ado.bounceMarkerText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("bounceMarkerOffTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.51f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.bounceMarkerText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        // languageIndex 3 writes "ARRET" at a horizontal offset of
                                        // 118, six less than the 124 used for its "on" word.
                                        if ((ado.languageIndex == 3))
                                        {
                                            // The vertical 85 matches every string in this row.
                                            ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((118 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                            ado.messageToUser.guiText.text = "ARRET".ToString();
                                        }
                                        else
                                        {
                                            // languageIndex 4 for "off" loads
                                            // bounceMarkerOffTextChinese with the shared 0.61 and
                                            // 0.51 factors.
                                            if ((ado.languageIndex == 4))
                                            {
                                                ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                ado.messageToUser.guiText.text = string.Empty.ToString();
                                                // Same coordinates and scale as the Korean "off"
                                                // clone; only the asset differs.
                                                ado.bounceMarkerText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("bounceMarkerOffTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.51f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                ado.bounceMarkerText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                            }
                                            else
                                            {
                                                // languageIndex 5 repeats the index-0 "OFF" string
                                                // and offset.
                                                if ((ado.languageIndex == 5))
                                                {
                                                    ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((100 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                                    ado.messageToUser.guiText.text = "OFF".ToString();
                                                }
                                                else
                                                {
                                                    // languageIndex 6 writes "AUS". Unlike its "on" twin
                                                    // at 96, this uses the horizontal offset 100.
                                                    if ((ado.languageIndex == 6))
                                                    {
                                                        // Horizontal 100 and vertical 85, identical to the
                                                        // "OFF" placement. Other languageIndex values skip
                                                        // this row entirely.
                                                        ado.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2((100 / ado.resolutionFactorWidth), (85 / ado.resolutionFactorHeight));
                                                        ado.messageToUser.guiText.text = "AUS".ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Run-mode row: index 0 selects the "auto" wording and any other value
                        // selects the "free run" wording. This row writes messageToUser2 and
                        // runModeText.
                        if ((ado.runModeIndex == 0))
                        {
                            // languageIndex 0 writes "AUTO" at (112, 45). Vertical 45 places this
                            // row below the bounce-marker row's 85 before division by the height
                            // factor.
                            if ((ado.languageIndex == 0))
                            {
                                // A width factor of 2 turns the 112 into 56. The same factor is
                                // applied to every GUIText in this method.
                                ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((112 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                ado.messageToUser2.guiText.text = "AUTO".ToString();
                            }
                            else
                            {
                                // Prefab branch for languageIndex 1, loading
                                // runModeAutoTextJapanese.
                                if ((ado.languageIndex == 1))
                                {
                                    // Blanking messageToUser2 keeps an earlier string from showing
                                    // with the prefab.
                                    ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                    ado.messageToUser2.guiText.text = string.Empty.ToString();
                                    // The y offset here is 0.255 × screenWidth, half of the
                                    // bounce-marker row's 0.51, so with screenWidth 1000 the clone
                                    // sits 255 above GUIcamera against 510 for the row above. x is
                                    // +0.71 × screenWidth.
                                    ado.runModeText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("runModeAutoTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.71f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                    // The same 0.55 × screenWidth / 1000 scale is used by every
                                    // prefab in the method, so all cloned labels share one size
                                    // for a given screen width.
                                    ado.runModeText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                }
                                else
                                {
                                    // languageIndex 2 loads runModeAutoTextKorean with the 0.61
                                    // horizontal factor.
                                    if ((ado.languageIndex == 2))
                                    {
                                        ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser2.guiText.text = string.Empty.ToString();
                                        // With screenWidth 1000 the clone is placed 610 right and
                                        // 255 up from GUIcamera's local position.
                                        ado.runModeText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("runModeAutoTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.runModeText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        // languageIndex 3 writes "AUTOMATIQUE" at a horizontal
                                        // offset of 148, further right than the 112 used for
                                        // "AUTO".
                                        if ((ado.languageIndex == 3))
                                        {
                                            // The vertical 45 is shared by every run-mode string.
                                            ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((148 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                            ado.messageToUser2.guiText.text = "AUTOMATIQUE".ToString();
                                        }
                                        else
                                        {
                                            // languageIndex 4 loads runModeAutoTextChinese with
                                            // the same factors as index 2.
                                            if ((ado.languageIndex == 4))
                                            {
                                                ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                ado.messageToUser2.guiText.text = string.Empty.ToString();
                                                // Identical coordinates to the Korean clone.
                                                // runModeText ends up holding this new instance.
                                                ado.runModeText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("runModeAutoTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                ado.runModeText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                            }
                                            else
                                            {
                                                // languageIndex 5 repeats the index-0 "AUTO" string
                                                // at (112, 45).
                                                if ((ado.languageIndex == 5))
                                                {
                                                    ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((112 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                                    ado.messageToUser2.guiText.text = "AUTO".ToString();
                                                }
                                                else
                                                {
                                                    // languageIndex 6 writes "AUTOM." at 117;
                                                    // out-of-range language indices leave the row
                                                    // unchanged.
                                                    if ((ado.languageIndex == 6))
                                                    {
                                                        ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((117 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                                        ado.messageToUser2.guiText.text = "AUTOM.".ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any nonzero runModeIndex builds the "free run" wording.
                            if ((ado.languageIndex == 0))
                            {
                                // "FREE RUN" uses 130, 18 more than "AUTO", keeping the longer
                                // text's placement distinct.
                                ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((130 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                ado.messageToUser2.guiText.text = "FREE RUN".ToString();
                            }
                            else
                            {
                                // Prefab branch for languageIndex 1, loading
                                // runModeFreeRunTextJapanese.
                                if ((ado.languageIndex == 1))
                                {
                                    ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                    ado.messageToUser2.guiText.text = string.Empty.ToString();
                                    // This clone uses 0.85 × screenWidth for x, the largest
                                    // horizontal factor in the method. With screenWidth 1000 that
                                    // puts it 850 right of GUIcamera, against 710 for the Japanese
                                    // "auto" clone.
                                    ado.runModeText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("runModeFreeRunTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.85f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                    ado.runModeText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                }
                                else
                                {
                                    // languageIndex 2 loads runModeFreeRunTextKorean, keeping the
                                    // usual 0.61 factor.
                                    if ((ado.languageIndex == 2))
                                    {
                                        ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser2.guiText.text = string.Empty.ToString();
                                        // y stays at 0.255 × screenWidth, matching the other
                                        // run-mode clones.
                                        ado.runModeText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("runModeFreeRunTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.runModeText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        // languageIndex 3 writes "ACTION LIBRE" at 145.
                                        if ((ado.languageIndex == 3))
                                        {
                                            ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((145 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                            ado.messageToUser2.guiText.text = "ACTION LIBRE".ToString();
                                        }
                                        else
                                        {
                                            // languageIndex 4 loads runModeFreeRunTextChinese with
                                            // the 0.61 and 0.255 factors.
                                            if ((ado.languageIndex == 4))
                                            {
                                                ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                ado.messageToUser2.guiText.text = string.Empty.ToString();
                                                ado.runModeText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("runModeFreeRunTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                ado.runModeText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                            }
                                            else
                                            {
                                                // languageIndex 5 writes "CORRIDA LIBRE" at 147.
                                                // Unlike the "auto" case, this index does not share
                                                // index 0's string here.
                                                if ((ado.languageIndex == 5))
                                                {
                                                    ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((147 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                                    ado.messageToUser2.guiText.text = "CORRIDA LIBRE".ToString();
                                                }
                                                else
                                                {
                                                    // languageIndex 6 writes "FREIES RENNEN" at 154, the
                                                    // largest horizontal offset in this row.
                                                    if ((ado.languageIndex == 6))
                                                    {
                                                        ado.messageToUser2.guiText.pixelOffset = new UnityEngine.Vector2((154 / ado.resolutionFactorWidth), (45 / ado.resolutionFactorHeight));
                                                        ado.messageToUser2.guiText.text = "FREIES RENNEN".ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Difficulty row: value 1 builds the "easy" labels, 2 the "medium" labels,
                        // and every other value, including 0 or negatives, falls to the final else
                        // with the "hard" labels.
                        if ((ado.difficultyIndex == 1))
                        {
                            // languageIndex 0 writes "Easy" at (110, 5). Vertical 5 puts this row
                            // below run mode's 45.
                            if ((ado.languageIndex == 0))
                            {
                                // As in the other GUIText branches, both parts are divided by the
                                // resolution factors, so a width factor of 2 turns 110 into 55.
                                ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((110 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                ado.messageToUser3.guiText.text = "Easy".ToString();
                            }
                            else
                            {
                                // Prefab branch for languageIndex 1, loading
                                // difficultyEasyTextJapanese.
                                if ((ado.languageIndex == 1))
                                {
                                    ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                    ado.messageToUser3.guiText.text = string.Empty.ToString();
                                    // The difficulty clones use y + 0.01 × screenWidth, just above
                                    // GUIcamera's level: 10 units for screenWidth 1000. The
                                    // Japanese clone's x factor is 0.65.
                                    ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyEasyTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.65f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                    ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                }
                                else
                                {
                                    if ((ado.languageIndex == 2))
                                    {
                                        ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser3.guiText.text = string.Empty.ToString();
                                        // The Korean easy clone keeps the shared 0.61 horizontal
                                        // factor, giving +610 for screenWidth 1000.
                                        ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyEasyTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        // languageIndex 3 writes "Facile" at 117.
                                        if ((ado.languageIndex == 3))
                                        {
                                            ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((117 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                            ado.messageToUser3.guiText.text = "Facile".ToString();
                                        }
                                        else
                                        {
                                            if ((ado.languageIndex == 4))
                                            {
                                                ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                ado.messageToUser3.guiText.text = string.Empty.ToString();
                                                // The Chinese easy clone shares the Korean clone's
                                                // coordinates and scale.
                                                ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyEasyTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                            }
                                            else
                                            {
                                                // languageIndex 5 writes "Facil" at 115; index 6
                                                // below writes "Leicht" at the same offset.
                                                if ((ado.languageIndex == 5))
                                                {
                                                    ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((115 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                    ado.messageToUser3.guiText.text = "Facil".ToString();
                                                }
                                                else
                                                {
                                                    if ((ado.languageIndex == 6))
                                                    {
                                                        ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((115 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                        ado.messageToUser3.guiText.text = "Leicht".ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Checked only when difficultyIndex is not 1. Equal to 2 it builds the
                            // medium labels; anything else reaches the hard branch.
                            if ((ado.difficultyIndex == 2))
                            {
                                if ((ado.languageIndex == 0))
                                {
                                    // "Med" uses the same (110, 5) offset as "Easy" and "Hard" for
                                    // languageIndex 0.
                                    ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((110 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                    ado.messageToUser3.guiText.text = "Med".ToString();
                                }
                                else
                                {
                                    if ((ado.languageIndex == 1))
                                    {
                                        ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser3.guiText.text = string.Empty.ToString();
                                        // Loads difficultyMediumTextJapanese at the 0.65 and 0.01
                                        // factors used by the other Japanese difficulty clones.
                                        ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyMediumTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.65f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        if ((ado.languageIndex == 2))
                                        {
                                            ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                            ado.messageToUser3.guiText.text = string.Empty.ToString();
                                            // The Korean medium clone uses 0.61 × screenWidth, as
                                            // in the easy branch.
                                            ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyMediumTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                            ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                        }
                                        else
                                        {
                                            if ((ado.languageIndex == 3))
                                            {
                                                // languageIndex 3 writes "Moyen" at 117.
                                                ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((117 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                ado.messageToUser3.guiText.text = "Moyen".ToString();
                                            }
                                            else
                                            {
                                                if ((ado.languageIndex == 4))
                                                {
                                                    ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                    ado.messageToUser3.guiText.text = string.Empty.ToString();
                                                    // The Chinese medium clone is placed exactly like
                                                    // the Korean one.
                                                    ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyMediumTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                    ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                                }
                                                else
                                                {
                                                    // languageIndex 5 writes "Medio" and index 6 writes
                                                    // "Mittel", both at 117. Other language values leave
                                                    // messageToUser3 and difficultyText as they were.
                                                    if ((ado.languageIndex == 5))
                                                    {
                                                        ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((117 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                        ado.messageToUser3.guiText.text = "Medio".ToString();
                                                    }
                                                    else
                                                    {
                                                        if ((ado.languageIndex == 6))
                                                        {
                                                            ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((117 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                            ado.messageToUser3.guiText.text = "Mittel".ToString();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached for every difficultyIndex other than 1 or 2, so an
                                // unexpected value shows the hard labels instead of nothing.
                                if ((ado.languageIndex == 0))
                                {
                                    // "Hard" keeps the (110, 5) offset shared by the other
                                    // languageIndex-0 difficulty strings.
                                    ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((110 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                    ado.messageToUser3.guiText.text = "Hard".ToString();
                                }
                                else
                                {
                                    if ((ado.languageIndex == 1))
                                    {
                                        ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser3.guiText.text = string.Empty.ToString();
                                        // Loads difficultyHardTextJapanese with the same placement
                                        // and scale as the other Japanese difficulty clones.
                                        ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyHardTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.65f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        if ((ado.languageIndex == 2))
                                        {
                                            ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                            ado.messageToUser3.guiText.text = string.Empty.ToString();
                                            // The Korean hard clone uses x + 0.61 × screenWidth
                                            // and y + 0.01 × screenWidth.
                                            ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyHardTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                            ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                        }
                                        else
                                        {
                                            if ((ado.languageIndex == 3))
                                            {
                                                // "Difficile" uses 126, the largest horizontal
                                                // offset in the difficulty row.
                                                ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((126 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                ado.messageToUser3.guiText.text = "Difficile".ToString();
                                            }
                                            else
                                            {
                                                if ((ado.languageIndex == 4))
                                                {
                                                    ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                    ado.messageToUser3.guiText.text = string.Empty.ToString();
                                                    // The Chinese hard clone mirrors the Korean one's
                                                    // coordinates.
                                                    ado.difficultyText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("difficultyHardTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y + (0.01f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                    ado.difficultyText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                                }
                                                else
                                                {
                                                    // languageIndex 5 writes "Dificil" and index 6
                                                    // writes "Schwer", both at 121.
                                                    if ((ado.languageIndex == 5))
                                                    {
                                                        ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((121 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                        ado.messageToUser3.guiText.text = "Dificil".ToString();
                                                    }
                                                    else
                                                    {
                                                        if ((ado.languageIndex == 6))
                                                        {
                                                            ado.messageToUser3.guiText.pixelOffset = new UnityEngine.Vector2((121 / ado.resolutionFactorWidth), (5 / ado.resolutionFactorHeight));
                                                            ado.messageToUser3.guiText.text = "Schwer".ToString();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Camera-angle row: index 0 builds the "above" labels and 1 the "court"
                        // labels. Any other cameraAngleIndex matches neither branch, so
                        // messageToUser4 and cameraAngleText are left untouched.
                        if ((ado.cameraAngleIndex == 0))
                        {
                            // languageIndex 0 writes "Above" at (115, -36). The negative vertical
                            // offset makes this the lowest of the four text rows.
                            if ((ado.languageIndex == 0))
                            {
                                // With a height factor of 2 the vertical offset becomes -18.
                                ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((115 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                ado.messageToUser4.guiText.text = "Above".ToString();
                            }
                            else
                            {
                                // Prefab branch for languageIndex 1, loading
                                // cameraAngleAboveTextJapanese.
                                if ((ado.languageIndex == 1))
                                {
                                    ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                    ado.messageToUser4.guiText.text = string.Empty.ToString();
                                    // Here y is GUIcamera's local y minus 0.255 × screenWidth, the
                                    // only row placed below the camera's level: 255 below for
                                    // screenWidth 1000. x uses 0.71.
                                    ado.cameraAngleText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("cameraAngleAboveTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.71f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y - (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                    ado.cameraAngleText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                }
                                else
                                {
                                    if ((ado.languageIndex == 2))
                                    {
                                        ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser4.guiText.text = string.Empty.ToString();
                                        // The Korean "above" clone uses the 0.61 horizontal factor
                                        // with the same downward 0.255 offset.
                                        ado.cameraAngleText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("cameraAngleAboveTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y - (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.cameraAngleText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        if ((ado.languageIndex == 3))
                                        {
                                            // languageIndex 3 writes "Au-dessus" at 135.
                                            ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((135 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                            ado.messageToUser4.guiText.text = "Au-dessus".ToString();
                                        }
                                        else
                                        {
                                            if ((ado.languageIndex == 4))
                                            {
                                                ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                ado.messageToUser4.guiText.text = string.Empty.ToString();
                                                // The Chinese "above" clone shares the Korean
                                                // clone's placement.
                                                ado.cameraAngleText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("cameraAngleAboveTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y - (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                ado.cameraAngleText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                            }
                                            else
                                            {
                                                if ((ado.languageIndex == 5))
                                                {
                                                    // languageIndex 5 writes "Sobre" at 115. Index 6
                                                    // writes "Uber dem" at 131.
                                                    ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((115 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                                    ado.messageToUser4.guiText.text = "Sobre".ToString();
                                                }
                                                else
                                                {
                                                    if ((ado.languageIndex == 6))
                                                    {
                                                        ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((131 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                                        ado.messageToUser4.guiText.text = "Uber dem".ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only cameraAngleIndex 1 reaches the "court" labels. Values of 2 or
                            // more fall through with no change.
                            if ((ado.cameraAngleIndex == 1))
                            {
                                if ((ado.languageIndex == 0))
                                {
                                    // "Court" shares the (115, -36) offset used by "Above" for
                                    // languageIndex 0.
                                    ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((115 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                    ado.messageToUser4.guiText.text = "Court".ToString();
                                }
                                else
                                {
                                    if ((ado.languageIndex == 1))
                                    {
                                        ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                        ado.messageToUser4.guiText.text = string.Empty.ToString();
                                        // The Japanese court clone uses 0.75 × screenWidth for x,
                                        // slightly right of the 0.71 used by the Japanese "above"
                                        // clone.
                                        ado.cameraAngleText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("cameraAngleCourtTextJapanese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.75f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y - (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                        ado.cameraAngleText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                    }
                                    else
                                    {
                                        if ((ado.languageIndex == 2))
                                        {
                                            ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                            ado.messageToUser4.guiText.text = string.Empty.ToString();
                                            // The Korean court clone keeps x + 0.61 and y − 0.255
                                            // times screenWidth.
                                            ado.cameraAngleText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("cameraAngleCourtTextKorean"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y - (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                            ado.cameraAngleText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                        }
                                        else
                                        {
                                            if ((ado.languageIndex == 3))
                                            {
                                                // languageIndex 3 writes the lower-case "court" at
                                                // 115, the same offset as index 0.
                                                ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((115 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                                ado.messageToUser4.guiText.text = "court".ToString();
                                            }
                                            else
                                            {
                                                if ((ado.languageIndex == 4))
                                                {
                                                    ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((0 / ado.resolutionFactorWidth), (-80 / ado.resolutionFactorHeight));
                                                    ado.messageToUser4.guiText.text = string.Empty.ToString();
                                                    // The Chinese court clone is placed like the Korean
                                                    // one.
                                                    ado.cameraAngleText = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("cameraAngleCourtTextChinese"), new UnityEngine.Vector3((ado.GUIcamera.transform.localPosition.x + (0.61f * ado.screenWidth)), (ado.GUIcamera.transform.localPosition.y - (0.255f * ado.screenWidth)), (float)10), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0)));
                                                    ado.cameraAngleText.transform.localScale = new UnityEngine.Vector3(((0.55f * ado.screenWidth) / 1000), ((0.55f * ado.screenWidth) / 1000), (float)1);
                                                }
                                                else
                                                {
                                                    if ((ado.languageIndex == 5))
                                                    {
                                                        ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((115 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                                        // languageIndex 5 also writes "court" at 115. Index
                                                        // 6 writes "Tennisplatz" at 144.
                                                        ado.messageToUser4.guiText.text = "court".ToString();
                                                    }
                                                    else
                                                    {
                                                        if ((ado.languageIndex == 6))
                                                        {
                                                            ado.messageToUser4.guiText.pixelOffset = new UnityEngine.Vector2((144 / ado.resolutionFactorWidth), (-36 / ado.resolutionFactorHeight));
                                                            ado.messageToUser4.guiText.text = "Tennisplatz".ToString();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Hands out a one-second WaitForSeconds and records state 2, so the next
                        // MoveNext resumes at case 2. When Unity drives this as a coroutine, that
                        // next call comes about one second later.
                        return Yield(2, new UnityEngine.WaitForSeconds((float)1));
                    // Runs once the wait has been handed back, after every label is already on
                    // screen.
                    case 2:
                        // Clears gamePrefsSelected a second time, so a selection flag set during
                        // the wait is reset one second after the screen is built.
                        ado.gamePrefsSelected = false;
                        // YieldDefault(1) records state 1, but its return value is discarded. The
                        // break then reaches return false, so this call ends the enumerator.
                        YieldDefault(1);
                    break;
                    // State 1 does nothing and returns false, so further MoveNext calls after the
                    // end keep reporting completion.
                    case 1:
                    break;
                }
                // Every path that does not return through Yield ends here with false, which tells
                // the caller the sequence is over.
                return false;
            }
            
        }

    }

}
