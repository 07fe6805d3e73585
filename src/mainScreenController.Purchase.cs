/*
 * Drives the pro shop's buy and restore actions. Each entry point first puts a status message on
 * screen in the language picked by languageIndex, then makes its IABAndroid call. buyNow checks
 * goBackSelected and canBill, then either goes on to purchase or shows a settings warning and
 * starts the showInAppDetails coroutine. English, French, Spanish and German messages go into the
 * textBoxText GUIText. Japanese, Korean and Chinese ones are prefabs loaded from Resources and
 * placed relative to GUIcamera. Shared state lives on the partial class: language index, screen
 * factors, and the sprite fields settingsText to settingsTextD, purchasingText and restoringText,
 * which each call reassigns.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Entry point for the buy button: with canBill true it defers wholly to purchase, otherwise it
	/// shows a localized warning and then opens the in-app details coroutine.
	/// </summary>
	public virtual void buyNow()
	{
		// When goBackSelected is set the press does nothing at all: no message, no store call and
		// no coroutine.
		if (!goBackSelected)
		{
			// purchase draws its own "purchasing" message, so this branch adds no text of its own.
			if (canBill)
			{
				//Purchase inapp
				purchase();
			}
			else
			{
				// Values of languageIndex outside 0 to 6 match no branch, so the text box keeps
				// whatever it showed, yet the coroutine below still starts.
				if (languageIndex == 0)
					{
						// Both offsets are divided by the resolution factors, so one set of
						// nominal pixel numbers is adapted per screen; 80 suits the four-line
						// English warning.
						textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = "Settings\nare preventing\na purchase.\nCheck Settings.";
					}
					else if (languageIndex == 1)
					{
						textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						// For sprite-based languages the GUIText is blanked and
						// clearProShopSpriteText runs before the prefab copies are made, so the
						// two kinds of text are not drawn together.
						textBoxText.guiText.text = "";
						clearProShopSpriteText();
						// Each row sits at the camera's x minus screenAspectFactor × 0.58 ×
						// screenWidth, at z 10, with identity rotation; with screenWidth 1000 and
						// a factor of 1 that is 580 left, and 650 up for this first row.
						settingsText = (GameObject)Instantiate(Resources.Load("settingsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						// Scale is tied to screen width: 0.5 × 1000 / 1000 gives 0.5 on a
						// 1000-wide screen, 1.0 on a 2000-wide one.
						settingsText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);

						// Later rows step down the screen: 0.53, 0.4 and 0.28 of screenWidth, that
						// is 530, 400 and 280 above the camera at width 1000.
						settingsTextB = (GameObject)Instantiate(Resources.Load("settingsTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextB.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);

						settingsTextC = (GameObject)Instantiate(Resources.Load("settingsTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextC.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);

						settingsTextD = (GameObject)Instantiate(Resources.Load("settingsTextDJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextD.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
					}
					else if (languageIndex == 2)
					{
						textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = "";
						clearProShopSpriteText();
						// Same four-row layout as the Japanese branch, only the prefab names
						// differ; a missing Resources entry would make Instantiate fail rather
						// than skip the row.
						settingsText = (GameObject)Instantiate(Resources.Load("settingsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);

						settingsTextB = (GameObject)Instantiate(Resources.Load("settingsTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextB.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);

						settingsTextC = (GameObject)Instantiate(Resources.Load("settingsTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextC.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);

						settingsTextD = (GameObject)Instantiate(Resources.Load("settingsTextDKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextD.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
					}
					else if (languageIndex == 3)
					{
						// The vertical offset rises from 80 to 120 because the French warning runs
						// to five lines instead of four.
						textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 120 / resolutionFactorHeight);
						textBoxText.guiText.text = "Les parametres \nempechent tout \nachat. \nVerifiez les \nparametres.";
					}
					else if (languageIndex == 4)
					{
						textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
						textBoxText.guiText.text = "";
						clearProShopSpriteText();
						settingsText = (GameObject)Instantiate(Resources.Load("settingsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						// Chinese sprites use 0.55 instead of 0.5, so they come out 10% larger at
						// every screen width.
						settingsText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);

						settingsTextB = (GameObject)Instantiate(Resources.Load("settingsTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);

						settingsTextC = (GameObject)Instantiate(Resources.Load("settingsTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextC.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);

						settingsTextD = (GameObject)Instantiate(Resources.Load("settingsTextDChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
						settingsTextD.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
					}
					else if (languageIndex == 5)
					{
						textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 120 / resolutionFactorHeight);
						textBoxText.guiText.text = "Los ajustes \nno permiten esta \ncompra.  \nVerifica los \najustes.";
					}
					else if (languageIndex == 6)
					{
						textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 120 / resolutionFactorHeight);
						// German text uses seven lines but keeps the same 120 offset as the
						// five-line French and Spanish texts.
						textBoxText.guiText.text = "Die \nEinstellungen \nverhindern \neinen Kauf. \nUberprufe \ndeine \nEinstellungen.";
					}
				// Started on every canBill-false press, in any language branch or none.
				StartCoroutine(showInAppDetails());
			}
		}
	}
    
	public virtual void requestProducts()
	{
		string prodIs = "inApp1";
	}

	/// <summary>
	/// Shows a localized "purchasing" message, then always starts the store purchase; the message
	/// is set before the call, so it is in place while the store request is underway.
	/// </summary>
	public virtual void purchase()
	{
	     if (languageIndex == 0)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "Purchasing...";
		}
		else if (languageIndex == 1)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "";
			clearProShopSpriteText();
			// Only one sprite row is made here, at the same 0.65 height as the first settings row.
			purchasingText = (GameObject)Instantiate(Resources.Load("purchasingTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			purchasingText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 2)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "";
			clearProShopSpriteText();
			purchasingText = (GameObject)Instantiate(Resources.Load("purchasingTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			purchasingText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 3)
		{
			// French, Spanish and German keep the 80 offset here, since these messages are short.
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "Achat en cours...";
		}
		else if (languageIndex == 4)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "";
			clearProShopSpriteText();
			purchasingText = (GameObject)Instantiate(Resources.Load("purchasingTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			purchasingText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 5)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "Comprando...";
		}
		else if (languageIndex == 6)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "Kauf ist \nin \nBearbeitung...";
		}
		// Reached for every languageIndex, including values with no message branch; the product id
		// is the fixed string "unlock_pro".
		IABAndroid.purchaseProduct("unlock_pro");
	}
    
	/// <summary>
	/// Same pattern as purchase: localized "restoring" status first, then the restore call, with
	/// sprites stored in restoringText.
	/// </summary>
	public virtual void restorePurchases()
	{
		if (languageIndex == 0)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "Restoring...";
		}
		else if (languageIndex == 1)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "";
			clearProShopSpriteText();
			restoringText = (GameObject)Instantiate(Resources.Load("restoringTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			restoringText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 2)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "";
			clearProShopSpriteText();
			restoringText = (GameObject)Instantiate(Resources.Load("restoringTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			restoringText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 3)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "Restauration \nen cours...";
		}
		else if (languageIndex == 4)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "";
			clearProShopSpriteText();
			restoringText = (GameObject)Instantiate(Resources.Load("restoringTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			restoringText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 5)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			textBoxText.guiText.text = "Restaurando...";
		}
		else if (languageIndex == 6)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
			// The German word is split with a hyphen over two lines to fit the narrow text box.
			textBoxText.guiText.text = "Wird \nwiederher-\ngestellt...";
		}
		// Called regardless of which language branch ran, or whether any did.
		IABAndroid.restoreTransactions();
	}
}
