/*
 * Builds the pro-shop panel as a Unity coroutine, choosing what to show from two pieces of shared
 * controller state. fullGameUnlocked picks between an "already purchased" notice and a feature
 * list with buy and restore buttons. languageIndex picks how that content is drawn: indices 0, 3,
 * 5 and 6 write plain strings into the textBoxText and messageToUser GUIText components. Indices
 * 1, 2 and 4 blank those GUITexts and instead instantiate text prefabs from Resources, placed
 * relative to GUIcamera and sized from screenWidth and screenAspectFactor. Once the text is in
 * place, proShopButtonLanguages is called, then the coroutine waits one second before clearing
 * proShopSelected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Must be started with StartCoroutine; calling it directly only creates the iterator and none
	/// of the body runs. Every prefab instantiated here is stored in a controller field, replacing
	/// whatever reference that field held before.
	/// </summary>
	private IEnumerator displayPurchaseProgress()
	{
		// Set first, before any branch or wait, so the flag is already true during the one-second
		// pause at the end.
		this.isProShop = true;
		// Owned path: both purchase buttons are hidden and only a confirmation is shown;
		// messageToUser is not written in this branch.
		if (this.fullGameUnlocked)
		{
			// SetActiveRecursively switches each button and all of its child objects off together.
			this.buyNowButton.SetActiveRecursively(false);
			this.restorePurchasesButton.SetActiveRecursively(false);
			// Language 0 uses the string path (clear, offset, text); indices 3, 5 and 6 repeat the
			// same pattern with their own strings.
			if (this.languageIndex == 0)
			{
				// String-based languages call clearText here, while the sprite-based ones call
				// clearProShopSpriteText, so each path runs its own clearing step before drawing.
				this.clearText();
				// The base offset (-85, 80) is divided by the resolution factors, so the pixel
				// offset shrinks as a factor grows. Every language in both branches uses this
				// offset, except the long feature lists for 3, 5 and 6.
				this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
				this.textBoxText.guiText.text = "You have\npurchased\nthis item.".ToString();
			}
			else
			{
				// Sprite-based languages (1, 2 and 4) blank the GUIText with an empty string so it
				// does not overlap the two instantiated text prefabs.
				if (this.languageIndex == 1)
				{
					this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
					this.textBoxText.guiText.text = string.Empty.ToString();
					// Called before the two prefab fields below are reassigned.
					this.clearProShopSpriteText();
					// Line A sits left of the camera by screenAspectFactor * 0.58 * screenWidth
					// and above it by 0.65 * screenWidth, at z = 10; with screenWidth 1000 and
					// screenAspectFactor 1 that is x - 580, y + 650. Instantiate's result is cast
					// to GameObject because Resources.Load returns a plain Object.
					this.havePurchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("havePurchasedAlreadyTextJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.65f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					// Scale grows linearly with screenWidth: 0.5 * 1000 / 1000 gives 0.5, and a
					// 2000-wide screen gives 1.0; z scale stays 1.
					this.havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					// Line B keeps the same x but sits 0.12 * screenWidth lower than line A (0.53
					// versus 0.65), forming a second row.
					this.havePurchasedAlreadyTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("havePurchasedAlreadyTextBJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.53f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
				}
				else
				{
					if (this.languageIndex == 2)
					{
						this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
						this.textBoxText.guiText.text = string.Empty.ToString();
						this.clearProShopSpriteText();
						// Korean differs from the Japanese case above only in the resource names
						// it loads.
						this.havePurchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("havePurchasedAlreadyTextKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.65f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
						this.havePurchasedAlreadyTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("havePurchasedAlreadyTextBKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.53f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					}
					else
					{
						// Index 3 follows the same string path as index 0.
						if (this.languageIndex == 3)
						{
							this.clearText();
							this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
							this.textBoxText.guiText.text = "Vous avez\n achete \ncet article.".ToString();
						}
						else
						{
							// Index 4 repeats the sprite path of 1 and 2 but scales by 0.55
							// instead of 0.5, making its prefabs 10 percent larger.
							if (this.languageIndex == 4)
							{
								this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
								this.textBoxText.guiText.text = string.Empty.ToString();
								this.clearProShopSpriteText();
								this.havePurchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("havePurchasedAlreadyTextChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.65f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								// With screenWidth 1000 this gives a scale of 0.55 on x and y.
								this.havePurchasedAlreadyText.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
								this.havePurchasedAlreadyTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("havePurchasedAlreadyTextBChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.53f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
							}
							else
							{
								// Indices 5 and 6 return to the string path.
								if (this.languageIndex == 5)
								{
									this.clearText();
									this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
									this.textBoxText.guiText.text = "Has \ncomprado \neste \nelemento.".ToString();
								}
								else
								{
									// A languageIndex outside 0 to 6 matches no branch, so the
									// text box keeps whatever it showed before; the buttons are
									// still hidden and the rest of the coroutine still runs.
									if (this.languageIndex == 6)
									{
										this.clearText();
										this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
										this.textBoxText.guiText.text = "Du hast \ndiesen \nArtikel \nerworben.".ToString();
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
			// Not-owned path: both buttons are switched on and a feature list is drawn in the text
			// box. A second chain further down then writes the restore hint into messageToUser.
			this.buyNowButton.SetActiveRecursively(true);
			this.restorePurchasesButton.SetActiveRecursively(true);
			// English list in one GUIText: a heading line followed by six feature lines.
			if (this.languageIndex == 0)
			{
				this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
				this.textBoxText.guiText.text = "Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!".ToString();
			}
			else
			{
				// The sprite path for the feature list uses seven prefabs, featuresText and
				// featuresTextB through featuresTextG, one per row.
				if (this.languageIndex == 1)
				{
					this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
					// Blanked for the same reason as in the owned branch, so the GUIText does not
					// draw over the rows.
					this.textBoxText.guiText.text = string.Empty.ToString();
					// Rows share one x and are placed at y offsets of 0.65, 0.53, 0.40, 0.28,
					// 0.16, 0.04 and -0.08 times screenWidth from the camera. With screenWidth
					// 1000 the top row is at y + 650 and the last at y - 80.
					this.featuresText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.65f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.featuresText.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					this.featuresTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextBJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.53f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.featuresTextB.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					this.featuresTextC = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextCJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.4f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.featuresTextC.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					this.featuresTextD = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextDJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.28f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.featuresTextD.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					this.featuresTextE = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextEJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.16f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.featuresTextE.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					this.featuresTextF = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextFJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.04f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.featuresTextF.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					// The last row uses a negative offset, so it is the only one placed below the
					// camera's y.
					this.featuresTextG = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextGJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y - 0.08f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.featuresTextG.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
				}
				else
				{
					if (this.languageIndex == 2)
					{
						this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
						this.textBoxText.guiText.text = string.Empty.ToString();
						// Korean rows use the same positions and 0.5 scale as Japanese; only the
						// resource names change.
						this.featuresText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.65f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.featuresText.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
						this.featuresTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextBKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.53f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.featuresTextB.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
						this.featuresTextC = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextCKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.4f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.featuresTextC.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
						this.featuresTextD = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextDKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.28f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.featuresTextD.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
						this.featuresTextE = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextEKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.16f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.featuresTextE.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
						this.featuresTextF = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextFKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.04f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.featuresTextF.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
						this.featuresTextG = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextGKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y - 0.08f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.featuresTextG.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					}
					else
					{
						// The French, Spanish and German lists are split over many short lines, so
						// they get a tighter lineSpacing and a higher y offset than the other
						// languages.
						if (this.languageIndex == 3)
						{
							// A line spacing of 0.45 packs the thirteen-line French list. This
							// method does not reset it, so it stays on textBoxText for whatever is
							// written there afterwards.
							this.textBoxText.guiText.lineSpacing = 0.45f;
							// A y offset of 120 instead of 80 raises the block by 40 base pixels,
							// before division by resolutionFactorHeight, to make room for the
							// extra lines.
							this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 120 / this.resolutionFactorHeight);
							this.textBoxText.guiText.text = "Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!".ToString();
						}
						else
						{
							// The Chinese list mirrors 1 and 2 row for row, with the 0.55 scale on
							// every row.
							if (this.languageIndex == 4)
							{
								this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 80 / this.resolutionFactorHeight);
								this.textBoxText.guiText.text = string.Empty.ToString();
								this.featuresText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.65f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.featuresText.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
								this.featuresTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextBChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.53f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.featuresTextB.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
								this.featuresTextC = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextCChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.4f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.featuresTextC.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
								this.featuresTextD = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextDChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.28f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.featuresTextD.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
								this.featuresTextE = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextEChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.16f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.featuresTextE.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
								this.featuresTextF = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextFChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.04f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.featuresTextF.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
								this.featuresTextG = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextGChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.58f * this.screenWidth, this.GUIcamera.transform.localPosition.y - 0.08f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.featuresTextG.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
							}
							else
							{
								// Spanish uses the same compressed-string layout as French.
								if (this.languageIndex == 5)
								{
									this.textBoxText.guiText.lineSpacing = 0.45f;
									this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 120 / this.resolutionFactorHeight);
									this.textBoxText.guiText.text = "Caracteristicas: \n-Desbloquear \n Career, \n-Repeticion \n instantanea, \n-Mas \n enteramientos, \n-35 Oponentes, \n-Sin \n publicidades, \n-y mas torneos!".ToString();
								}
								else
								{
									// German also uses lineSpacing 0.45 and the 120 offset.
									// Nothing further is tested, so other indices leave the
									// feature area unchanged.
									if (this.languageIndex == 6)
									{
										this.textBoxText.guiText.lineSpacing = 0.45f;
										this.textBoxText.guiText.pixelOffset = new Vector2(-85 / this.resolutionFactorWidth, 120 / this.resolutionFactorHeight);
										this.textBoxText.guiText.text = "Features: \n-Karrieremodus \n freischalten, \n-sofort \n zuruckspielen, \n-mehr \n Trainings-\n moglichkeiten, \n-35 Gegner, \n-keine Werbung, \n-mehr Turniere!".ToString();
									}
								}
							}
						}
					}
				}
			}
			// A second, independent language chain writes the restore hint; it runs only when the
			// game is not unlocked.
			if (this.languageIndex == 0)
			{
				// The x offset of 0 divides to 0 for any factor, and -37 moves the hint down,
				// scaled by resolutionFactorHeight.
				this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -37 / this.resolutionFactorHeight);
				this.messageToUser.guiText.text = "Purchased Already?  Press Restore.".ToString();
			}
			else
			{
				// Sprite languages blank messageToUser and show a single purchasedAlreadyText
				// prefab instead.
				if (this.languageIndex == 1)
				{
					this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -37 / this.resolutionFactorHeight);
					this.messageToUser.guiText.text = string.Empty.ToString();
					// Placed almost at the camera's x (0.01 * screenAspectFactor * screenWidth to
					// the left) and 0.22 * screenWidth below it; with screenWidth 1000 and factor
					// 1 that is 10 left and 220 down.
					this.purchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("purchasedAlreadyTextJapanese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y - 0.22f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					this.purchasedAlreadyText.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
				}
				else
				{
					if (this.languageIndex == 2)
					{
						this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -37 / this.resolutionFactorHeight);
						this.messageToUser.guiText.text = string.Empty.ToString();
						this.purchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("purchasedAlreadyTextKorean"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y - 0.22f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
						this.purchasedAlreadyText.transform.localScale = new Vector3(0.5f * this.screenWidth / 1000, 0.5f * this.screenWidth / 1000, 1);
					}
					else
					{
						// French, Spanish and German write the hint as a plain string, like
						// English.
						if (this.languageIndex == 3)
						{
							this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -37 / this.resolutionFactorHeight);
							this.messageToUser.guiText.text = "Deja achete? Appuyez sur Restaurer.".ToString();
						}
						else
						{
							// Chinese again scales by 0.55 where Japanese and Korean use 0.5.
							if (this.languageIndex == 4)
							{
								this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -37 / this.resolutionFactorHeight);
								this.messageToUser.guiText.text = string.Empty.ToString();
								this.purchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("purchasedAlreadyTextChinese"), new Vector3(this.GUIcamera.transform.localPosition.x - this.screenAspectFactor * 0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y - 0.22f * this.screenWidth, 10), Quaternion.Euler(0, 0, 0));
								this.purchasedAlreadyText.transform.localScale = new Vector3(0.55f * this.screenWidth / 1000, 0.55f * this.screenWidth / 1000, 1);
							}
							else
							{
								if (this.languageIndex == 5)
								{
									this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -37 / this.resolutionFactorHeight);
									this.messageToUser.guiText.text = "Ya lo has comprado?  Presiona Restaurar.".ToString();
								}
								else
								{
									// Last case of this chain; indices outside 0 to 6 write no
									// hint.
									if (this.languageIndex == 6)
									{
										this.messageToUser.guiText.pixelOffset = new Vector2(0 / this.resolutionFactorWidth, -37 / this.resolutionFactorHeight);
										this.messageToUser.guiText.text = "Bereits erworben? Tippe auf 'Wdherst'.".ToString();
									}
								}
							}
						}
					}
				}
			}
		}
		// Runs on both paths once all text is set, whatever the language.
		this.proShopButtonLanguages();
		// Suspends the coroutine for one second. WaitForSeconds counts scaled time, so the pause
		// stretches or stops with Time.timeScale.
		yield return new WaitForSeconds(1f);
		// Cleared only after the wait, so proShopSelected stays set for that second; isProShop is
		// left true.
		this.proShopSelected = false;
	}
}
