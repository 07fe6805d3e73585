/*
 * Draws the Pro Shop's in-app purchase messages for the current languageIndex. showInAppDetails
 * waits five seconds and, if the shop is still open, shows the feature list and a restore hint.
 * purchaseSuccessful records the unlock, turns ads off, saves, and shows a purchased message.
 * purchaseCancelled shows a cancelling message and restarts showInAppDetails so the feature list
 * returns. Indexes 0, 3, 5 and 6 write strings into the textBoxText and messageToUser GUITexts,
 * while 1, 2 and 4 blank those and instantiate prefab sprites into shared fields that
 * clearProShopSpriteText later destroys.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {
	
	/// <summary>
	/// Draws only while isProShop is true. The flag is checked again after the wait because
	/// removeProShopResources clears it if the player leaves in the meantime, and then nothing is
	/// drawn.
	/// </summary>
	public virtual IEnumerator showInAppDetails (){
		
		if(isProShop){
			// For example, purchaseCancelled shows its message and starts this coroutine, and five
			// seconds later that message is replaced by the feature list.
			yield return new WaitForSeconds(5);
		}
		
		if(isProShop){
			if(languageIndex == 0){
				// Only the offset and the text change here. Line spacing is left as it is.
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!".ToString();
			} else if(languageIndex == 1){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				// The GUIText is blanked because this language draws the list as seven sprite rows
				// instead.
				textBoxText.guiText.text = string.Empty.ToString();
				// Clearing first keeps rows or messages from an earlier call from piling up under
				// the new ones.
				clearProShopSpriteText();
				// All rows share one x position, 0.58 screen widths left of the camera times the
				// aspect factor. Their heights step down from 0.65 to -0.08 screen widths, roughly
				// 0.12 apart.
				featuresText = (GameObject)Instantiate(Resources.Load("featuresTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				// With screenWidth 1000, each row gets a scale of 0.5.
				featuresText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextB = (GameObject)Instantiate(Resources.Load("featuresTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextB.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextC = (GameObject)Instantiate(Resources.Load("featuresTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextC.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextD = (GameObject)Instantiate(Resources.Load("featuresTextDJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextD.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextE = (GameObject)Instantiate(Resources.Load("featuresTextEJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.16f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextE.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextF = (GameObject)Instantiate(Resources.Load("featuresTextFJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.04f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextF.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextG = (GameObject)Instantiate(Resources.Load("featuresTextGJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + -0.08f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextG.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 2){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				featuresText = (GameObject)Instantiate(Resources.Load("featuresTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextB = (GameObject)Instantiate(Resources.Load("featuresTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextB.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextC = (GameObject)Instantiate(Resources.Load("featuresTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextC.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextD = (GameObject)Instantiate(Resources.Load("featuresTextDKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextD.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextE = (GameObject)Instantiate(Resources.Load("featuresTextEKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.16f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextE.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextF = (GameObject)Instantiate(Resources.Load("featuresTextFKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.04f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextF.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				featuresTextG = (GameObject)Instantiate(Resources.Load("featuresTextGKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + -0.08f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextG.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 3){
				// The French list is broken into many short lines, so spacing drops to 0.45 and
				// the block starts higher (120 instead of 80 before the resolution factor).
				// removeProShopResources sets the spacing back to 0.65.
				textBoxText.guiText.lineSpacing = 0.45f;
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 120 / resolutionFactorHeight);
				textBoxText.guiText.text = "Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!".ToString();
			} else if(languageIndex == 4){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				// These rows use the same positions as indexes 1 and 2 but a larger scale of 0.55.
				featuresText = (GameObject)Instantiate(Resources.Load("featuresTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				featuresTextB = (GameObject)Instantiate(Resources.Load("featuresTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				featuresTextC = (GameObject)Instantiate(Resources.Load("featuresTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.4f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextC.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				featuresTextD = (GameObject)Instantiate(Resources.Load("featuresTextDChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.28f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextD.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				featuresTextE = (GameObject)Instantiate(Resources.Load("featuresTextEChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.16f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextE.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				featuresTextF = (GameObject)Instantiate(Resources.Load("featuresTextFChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.04f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextF.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				featuresTextG = (GameObject)Instantiate(Resources.Load("featuresTextGChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + -0.08f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				featuresTextG.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			} else if(languageIndex == 5){
				// Same tighter spacing and higher start as the French branch, for another long,
				// wrapped list.
				textBoxText.guiText.lineSpacing = 0.45f;
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 120 / resolutionFactorHeight);
				textBoxText.guiText.text = "Caracteristicas: \n-Desbloquear \n Career, \n-Repeticion \n instantanea, \n-Mas \n enteramientos, \n-35 Oponentes, \n-Sin \n publicidades, \n-y mas torneos!".ToString();
			} else if(languageIndex == 6){
				textBoxText.guiText.lineSpacing = 0.45f;
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 120 / resolutionFactorHeight);
				textBoxText.guiText.text = "Features: \n-Karrieremodus \n freischalten, \n-sofort \n zuruckspielen, \n-mehr \n Trainings-\n moglichkeiten, \n-35 Gegner, \n-keine Werbung, \n-mehr Turniere!".ToString();
			}
			
			// The second block shows the restore hint. For indexes 0, 3, 5 and 6 it goes into
			// messageToUser; for 1, 2 and 4 it is a sprite just left of the camera's x, 0.22
			// screen widths below it.
			if(languageIndex == 0){
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -37 / resolutionFactorHeight);
				messageToUser.guiText.text = "Purchased Already?  Press Restore.".ToString();
			} else if(languageIndex == 1){
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -37 / resolutionFactorHeight);
				messageToUser.guiText.text = string.Empty.ToString();
				purchasedAlreadyText = (GameObject)Instantiate(Resources.Load("purchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + -0.22f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				purchasedAlreadyText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 2){
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -37 / resolutionFactorHeight);
				messageToUser.guiText.text = string.Empty.ToString();
				purchasedAlreadyText = (GameObject)Instantiate(Resources.Load("purchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + -0.22f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				purchasedAlreadyText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 3){
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -37 / resolutionFactorHeight);
				messageToUser.guiText.text = "Deja achete? Appuyez sur Restaurer.".ToString();
			} else if(languageIndex == 4){
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -37 / resolutionFactorHeight);
				messageToUser.guiText.text = string.Empty.ToString();
				// Like the Chinese feature rows, this sprite uses the 0.55 scale.
				purchasedAlreadyText = (GameObject)Instantiate(Resources.Load("purchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.01f * screenWidth, GUIcamera.transform.localPosition.y + -0.22f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				purchasedAlreadyText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			} else if(languageIndex == 5){
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -37 / resolutionFactorHeight);
				messageToUser.guiText.text = "Ya lo has comprado?  Presiona Restaurar.".ToString();
			} else if(languageIndex == 6){
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -37 / resolutionFactorHeight);
				messageToUser.guiText.text = "Bereits erworben? Tippe auf 'Wdherst'.".ToString();
			}
		}
	}
	
	/// <summary>
	/// Destroys the shop's text sprites in two passes. The first removes every active object tagged
	/// proShopText; the second removes each sprite field by name, whether or not it carries the
	/// tag. Unity carries out Destroy at the end of the current frame, so the objects still exist
	/// for the rest of that frame.
	/// </summary>
	public virtual void clearProShopSpriteText (){
		// FindGameObjectsWithTag returns only active objects, so an inactive tagged sprite is not
		// found by this pass.
		GameObject[] proShopTexts = GameObject.FindGameObjectsWithTag("proShopText");
		int index = 0;
		while(index < proShopTexts.Length){
			Destroy(proShopTexts[index]);
			// index always stays below the array length, so the checked addition cannot overflow.
			index = checked(index + 1);
		}
		// The fields destroyed here are the ones that feature, restore-hint, purchase and restore
		// messages fill, whichever language created them.
		Destroy(featuresText);
		Destroy(featuresTextB);
		Destroy(featuresTextC);
		Destroy(featuresTextD);
		Destroy(featuresTextE);
		Destroy(featuresTextF);
		Destroy(featuresTextG);
		Destroy(purchasedAlreadyText);
		Destroy(settingsText);
		Destroy(settingsTextB);
		Destroy(settingsTextC);
		Destroy(settingsTextD);
		Destroy(restoringText);
		Destroy(purchasingText);
		Destroy(havePurchasedAlreadyText);
		Destroy(havePurchasedAlreadyTextB);
		Destroy(loadingProductText);
		Destroy(cancellingPurchaseText);
		Destroy(purchaseFailedText);
		Destroy(unableToLoadText);
		Destroy(unableToLoadTextB);
		Destroy(unableToLoadTextC);
		Destroy(restoreFailedText);
	}
	
	/// <summary>
	/// The unlock and ad flags are all set before saveGame is called, so the saved state already
	/// includes the purchase. This part, and disableListeners at the end, run even when the shop is
	/// not open.
	/// </summary>
	public virtual void purchaseSuccessful (){
		fullGameUnlocked = true;
		// Numeric flags are set alongside the booleans: inAppIndex and adsEnabledIndex both become
		// 1.
		inAppIndex = 1;
		hideAd();
		adsEnabled = false;
		adsEnabledIndex = 1;
		saveGame();
		// Only the on-screen message depends on the shop being open.
		if(isProShop){
			if(languageIndex == 0){
				// The branches for 0, 3, 5 and 6 call clearText, which also empties the restore
				// hint in messageToUser. The branches for 1, 2 and 4 blank only textBoxText and
				// remove the sprites through clearProShopSpriteText instead.
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "You have\npurchased\nthis item.".ToString();
			} else if(languageIndex == 1){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				// Two sprite lines, at 0.65 and 0.53 screen widths above the camera, take the
				// places of the first two feature rows.
				havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 2){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
				havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 3){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Vous avez\n achete \ncet article.".ToString();
			} else if(languageIndex == 4){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				havePurchasedAlreadyText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
				havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.53f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			} else if(languageIndex == 5){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Has \ncomprado \neste \nelemento.".ToString();
			} else if(languageIndex == 6){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Du hast \ndiesen \nArtikel \nerworben.".ToString();
			}
			// Both buttons are hidden once the item is owned, so neither can be pressed again on
			// this screen.
			buyNowButton.SetActiveRecursively(false);
			restorePurchasesButton.SetActiveRecursively(false);
		}
		// This runs whether or not the shop is open.
		disableListeners();
	}
	
	/// <summary>
	/// Nothing happens outside the shop. Inside it, the cancelling message stays up for the five
	/// seconds that showInAppDetails waits before it redraws the feature list.
	/// </summary>
	public virtual void purchaseCancelled (){
		if(isProShop){
			if(languageIndex == 0){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Cancelling\nPurchase...".ToString();
			} else if(languageIndex == 1){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				// A single sprite line takes the first feature row's place. showInAppDetails
				// removes it later, because its branch for this language calls
				// clearProShopSpriteText before drawing.
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 2){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
			} else if(languageIndex == 3){
				// clearText empties the previous text, including the restore hint, before the
				// cancelling message is written.
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Achat en \ncours \nd'annulation...".ToString();
			} else if(languageIndex == 4){
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.58f * screenWidth, GUIcamera.transform.localPosition.y + 0.65f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.55f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
			} else if(languageIndex == 5){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Cancelando \ncompra...".ToString();
			} else if(languageIndex == 6){
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85 / resolutionFactorWidth, 80 / resolutionFactorHeight);
				textBoxText.guiText.text = "Kauf wird \nabgebrochen...".ToString();
			}
			// Restarting the details coroutine is what brings the feature list back. For indexes
			// 0, 3, 5 and 6 it overwrites textBoxText directly, and it writes the restore hint
			// into messageToUser again.
			StartCoroutine(showInAppDetails());
		}
	}

	// Empties the message texts of the screens (not the scoreboard, and no sprite texts).
	public virtual void clearText()
	{
		// Each listed GUIText is set to an empty string and no GameObject is removed. Calling code
		// that also needs the sprite texts gone calls clearProShopSpriteText as well, as
		// loadProShopResources does.
		messageToUser.guiText.text = "";
		messageToUser2.guiText.text = "";
		messageToUser3.guiText.text = "";
		messageToUser4.guiText.text = "";
		textBoxText.guiText.text = "";
		textBoxText2.guiText.text = "";
		textBoxText3.guiText.text = "";
		// The debug and help texts are emptied too, so any screen that calls this also wipes them.
		debugOnScreen.guiText.text = "";
		debugOnScreen2.guiText.text = "";
		moreGUItext.guiText.text = "";
		helpTextGui1.guiText.text = "";
		helpTextGui2.guiText.text = "";
		helpTextGui3.guiText.text = "";
		helpTextGui4.guiText.text = "";
		helpTextGui5.guiText.text = "";
		helpTextGui6.guiText.text = "";
	}

}
