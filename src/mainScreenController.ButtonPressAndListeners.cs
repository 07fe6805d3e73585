/*
 * Handles the main screen's replies to the on-screen controls and to Android in-app billing
 * callbacks. The d-pad and shot-button coroutines each wait one frame. They then read shared rally
 * state (pointOn, serveMode, tossed, isPlayerTurn, the run-mode and training indices) to choose
 * between serving, moving the player, placing the tap plane and starting assisted runs, and both
 * can call setAim to place the target the ball is aimed at. The billing handlers either unlock the
 * full game, switch ads off and save, or show a localized status in the pro shop: languages 0, 3,
 * 5 and 6 write into the shared GUIText, while 1, 2 and 4 instantiate sprite prefabs from
 * Resources. After an unlock, disableListeners detaches the handlers from the IABAndroidManager
 * events.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Shows the restore-failed message only while the pro shop is open, then starts
	/// showInAppDetails; a languageIndex outside 0 to 6 shows no message but still starts the
	/// coroutine.
	/// </summary>
	public void restoreTransactionsFailed() {
		if(isProShop == true)
		{
			// Latin-script languages call clearText and then write into textBoxText, with the
			// pixel offset divided by the resolution factors of width and height.
			if(languageIndex==0)
			{		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Restore\nfailed\nto\ncomplete.".ToString();
			}
			else if(languageIndex==1)
			{
				// Japanese, Korean and Chinese empty the GUIText and call clearProShopSpriteText
				// before a prefab loaded from Resources is instantiated in its place.
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				// The sprite sits at the GUI camera's position, shifted left by 0.58 times
				// screenAspectFactor times screenWidth and up by 0.65 times screenWidth, at z 10;
				// with screenWidth 1000 and a factor of 1 that is 580 left and 650 up, and the
				// scale 0.5*screenWidth/1000 comes to 0.5.
				restoreFailedText = (GameObject)Instantiate(Resources.Load("restoreFailedTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				restoreFailedText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			}
			else if(languageIndex==2)
			{
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				restoreFailedText = (GameObject)Instantiate(Resources.Load("restoreFailedTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				restoreFailedText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			}
			else if(languageIndex==3)
			{		
				clearText();
				// French, and Spanish and German below, use a y offset of 100 instead of 80 for
				// this message.
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,100/resolutionFactorHeight);
				textBoxText.guiText.text = "Echec \nde la \nrestauration.".ToString();
			}
			else if(languageIndex==4)
			{
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				restoreFailedText = (GameObject)Instantiate(Resources.Load("restoreFailedTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				// Chinese sprites are scaled by 0.55 rather than 0.5.
				restoreFailedText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			}
			else if(languageIndex==5)
			{		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,100/resolutionFactorHeight);
				textBoxText.guiText.text = "No se pudo \ncompletar \nla \nrestauracion.".ToString();
			}
			else if(languageIndex==6)
			{
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,100/resolutionFactorHeight);
				textBoxText.guiText.text = "Die \nWiederher-\nstellung \nkonnte nicht \nabgeschlossen \nwerden.".ToString();
			}
			// Starts for every language, after the message has been placed.
			StartCoroutine(showInAppDetails());
		}
	}

	/// <summary>
	/// A finished restore is handled as a successful purchase, but only when the pro shop is open;
	/// elsewhere nothing happens.
	/// </summary>
	public void restoreTransactionsFinished() {
		if(isProShop == true)
		purchaseSuccessful();
	}
	
	/// <summary>
	/// Detaches the billing handlers from IABAndroidManager; removing a delegate that isn't
	/// attached leaves a C# event unchanged, so calling this twice does no harm.
	/// </summary>
	public void disableListeners() {
		IABAndroidManager.billingSupportedEvent -= billingSupportedEvent;
		IABAndroidManager.purchaseSignatureVerifiedEvent -= purchaseSignatureVerifiedEvent;
		IABAndroidManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		IABAndroidManager.purchaseCancelledEvent -= purchaseCancelledEvent;
		IABAndroidManager.purchaseFailedEvent -= purchaseFailedEvent;
		IABAndroidManager.transactionsRestoredEvent -= transactionsRestoredEvent;
		IABAndroidManager.transactionRestoreFailedEvent -= transactionRestoreFailedEvent;
	}
		
	/// <summary>
	/// Coroutine that turns the d-pad knob's offset from its base into dPadDirVector (offset
	/// divided by screenWidth). It then lets that vector step the player sideways before a point or
	/// steer the tap plane during one, and ends with setAim.
	/// </summary>
	public IEnumerator analyzeDpad() {
		// Waits one frame before reading the d-pad transforms.
		yield return null;

		float deltaX = dPadTransform.localPosition.x-dPadBaseTransform.localPosition.x;
		float deltaY = dPadTransform.localPosition.y-dPadBaseTransform.localPosition.y;		
		dPadDirVector = new Vector2((dPadTransform.localPosition.x-dPadBaseTransform.localPosition.x)/screenWidth,(dPadTransform.localPosition.y-dPadBaseTransform.localPosition.y)/screenWidth);		
		if(playerPositionsIndex==0||playerPositionsIndex==1) {
			if(trainingIndex==0&&!pointOn&&!tossed&&!preventDpad) {
				// Before the toss, only trainingIndex 0 with the d-pad not blocked moves the
				// player. The knob must sit more than 5% of screenWidth off centre (50 units when
				// screenWidth is 1000), so smaller offsets are a dead zone.
				if(deltaX>0.05f*screenWidth) {
					moveRight();
				}
				else if(deltaX<-0.05f*screenWidth) {
					moveLeft();
				}
			}
		}
		// During a point the tap plane is put 30 units per unit of dPadDirVector from the player:
		// the vector's y pushes x forward and its x pushes z the other way, so (0.1, 0.05) gives
		// x+1.5 and z-3.
		if(pointOn==true) {
			if(assistedRun==false||isPlayerTurn==false) {
				// Skipped during an assisted run on the player's turn, before the stroke is
				// complete, or once stopRunning is set, so the tap plane stays where it is.
				if(playerStrokeComplete==true&&stopRunning==false)
				tapPlaneTransform.position = new Vector3(playerCharacterTransform.position.x+(dPadDirVector.y*30),0.5f,playerCharacterTransform.position.z-(dPadDirVector.x*30));
			}
			// In run mode 1 or training 1 and 2, assistedRun turns on once the tap plane's z is
			// within assistedRunThresh of the ball marker's z.
			if(runModeIndex==1||trainingIndex==1||trainingIndex==2) {
				if(Mathf.Abs(ballMarkerPosition.z-tapPlaneTransform.position.z)<assistedRunThresh)
				assistedRun = true;
			}
			else if(runModeIndex==1000) {
				tapPlaneTransform.position = new Vector3(playerCharacterTransform.position.x+(dPadDirVector.y*30),0.5f,playerCharacterTransform.position.z-(dPadDirVector.x*30));
			}
			// distanceFromTap is measured before the clamp below, so it uses the unclamped
			// position.
			courtTapLocation = tapPlaneTransform.position;		
			distanceFromTap = Vector3.Distance(courtTapLocation,playerCharacterTransform.position);
			
			// Keeps the tap plane at x 0 or less; a positive x is set to 0, and y and z are kept.
			if(tapPlaneTransform.position.x>0)
			tapPlaneTransform.position = new Vector3(0,tapPlaneTransform.position.y,tapPlaneTransform.position.z);
		}
		// Runs whether or not a point is on, so the target follows the d-pad input each time this
		// coroutine runs.
		setAim();
	}

	/// <summary>
	/// Flat-shot button: sets buttonIndex to 0 and leaves the rest to analyzeButtonPress.
	/// </summary>
	public void flatShot() {
		buttonIndex = 0;
		StartCoroutine(analyzeButtonPress());
	}
	/// <summary>
	/// Coroutine that decides, one frame after the press, what the shot button does from the serve
	/// and point state.
	/// </summary>
	public IEnumerator analyzeButtonPress() {
		yield return null;
		// After the toss, a press hits the serve for player positions 0 and 1: served is set, the
		// serve meter is paused and the aim is fixed.
		if(serveMode==true&&tossed==true) {
			if(playerPositionsIndex==0||playerPositionsIndex==1) {
				served = true;				
				serveSwipe = false;
				StartCoroutine(pauseServeMeter());
				setAim();
			}
		}
		// Before a point, a press with no serve yet starts autoServe; because the block above sets
		// served first, a press after the toss doesn't also start autoServe.
		if(pointOn==false) {
			if(served==false) {
				if(playerPositionsIndex==0||playerPositionsIndex==1) {
					if(serveMode==true&&challengeOver==false&&revealingChallenges==false) {
						StartCoroutine(autoServe());
					}
				}
			}
		}
		// During a point only the player's turn counts: the aim is set, hasSwiped is marked, and
		// the power meter starts when not serving.
		if(pointOn==true) {
			if(isPlayerTurn==true) {
				setAim();
				hasSwiped = true;
				if(serveMode==false&&pointOn==true&&isPlayerTurn==true) {		//prestroke meter
					StartCoroutine(playPowerMeter());
				}
				if(runModeIndex==1||trainingIndex==1||trainingIndex==2) {		//auto-run to next intended landing zone
					// Either the tap plane or the player being within assistedRunThresh of the
					// ball marker in z starts the assisted run and sets stopRunning, which also
					// stops analyzeDpad from moving the tap plane.
					if(Mathf.Abs(ballMarkerPosition.z-tapPlaneTransform.position.z)<assistedRunThresh) {
						assistedRun = true;
						stopRunning = true;
					}
					if(Mathf.Abs(ballMarkerPosition.z-playerCharacterTransform.position.z)<assistedRunThresh) {
						assistedRun = true;
						stopRunning = true;
					}
				}
			}
		}	
	}

	/// <summary>
	/// Only raises topspinOverride; unlike flatShot it starts no coroutine.
	/// </summary>
	public void topspinShot() {
		topspinOverride = true;
	}

	/// <summary>
	/// Moves every active object tagged adjustText to local y 100 and every one tagged adjustText2
	/// to y 60, keeping x and z; FindGameObjectsWithTag doesn't return inactive objects, so those
	/// keep their place.
	/// </summary>
	public void adjustSpriteText() {
		GameObject[] go = GameObject.FindGameObjectsWithTag("adjustText");
		for(int i=0; i<go.Length; i++) {
			go[i].transform.localPosition = new Vector3(go[i].transform.localPosition.x,100,go[i].transform.localPosition.z);
		}
		GameObject[] go2 = GameObject.FindGameObjectsWithTag("adjustText2");
		for(int i=0; i<go2.Length; i++) {
			go2[i].transform.localPosition = new Vector3(go2[i].transform.localPosition.x,60,go2[i].transform.localPosition.z);
		}
	}

	/// <summary>
	/// Both ad calls do nothing once adsEnabled is false, which is why the unlock handlers call
	/// hideAd before clearing the flag.
	/// </summary>
	public void bringInAd() {
		if(adsEnabled)
			AdMobAndroid.createBanner();
	}

	public void hideAd() {
		if(adsEnabled)
			AdMobAndroid.destroyBanner();
	}

	/// <summary>
	/// Sets canBill whatever value the supported argument has.
	/// </summary>
	public void billingSupportedEvent(bool supported) {	
		canBill = true;
		if(inAppIndex==0) {
			
		}
	}

	/// <summary>
	/// Unlocks only for the product id unlock_pro; any other id is ignored and the listeners stay
	/// attached.
	/// </summary>
	public void purchaseSignatureVerifiedEvent(string productId, string unused) {
	    if (productId == "unlock_pro") {
			fullGameUnlocked = true;
			inAppIndex = 1;
			// hideAd has to run before adsEnabled is cleared, or its guard would skip destroying
			// the banner.
			hideAd();
			adsEnabled = false;
			adsEnabledIndex = 1;
			// saveGame runs after every flag above has been set.
			saveGame();
			if(isProShop==true) {
				if(languageIndex==0) {		
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "You have\npurchased\nthis item.".ToString();
				}
				else if(languageIndex==1) {
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = string.Empty.ToString();
					clearProShopSpriteText();
					// The Japanese, Korean and Chinese messages use two sprites; the second line
					// sits 0.12 times screenWidth lower (0.53 instead of 0.65), which is 120 units
					// at a width of 1000.
					havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
					havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.53f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
				}
				else if(languageIndex==2) {
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = string.Empty.ToString();
					clearProShopSpriteText();
					havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
					havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.53f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
				}
				else if(languageIndex==3) {		
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "Vous avez\n achete \ncet article.".ToString();
				}
				else if(languageIndex==4) {
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = string.Empty.ToString();
					clearProShopSpriteText();
					havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);	
					havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.53f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);	
				}
				else if(languageIndex==5) {		
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "Has \ncomprado \neste \nelemento.".ToString();
				}
				else if(languageIndex==6) {
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "Du hast \ndiesen \nArtikel \nerworben.".ToString();
				}
				// SetActiveRecursively(false) hides the buy and restore buttons together with
				// their children, so neither can be pressed again on this screen.
				buyNowButton.SetActiveRecursively(false);
				restorePurchasesButton.SetActiveRecursively(false);
			}
			else
			EtceteraAndroid.showToast("Purchase Succeeded.", false);
			// Once detached, no later billing callback reaches any of these handlers until they
			// are attached again.
			disableListeners();
		}
	}

	/// <summary>
	/// Same steps as purchaseSignatureVerifiedEvent; whichever of the two runs first unlocks, saves
	/// and detaches the listeners, so a change to one should be made in both.
	/// </summary>
	public void purchaseSucceededEvent(string productId) {
	    if (productId == "unlock_pro") {
			fullGameUnlocked = true;
			inAppIndex = 1;
			hideAd();
			adsEnabled = false;
			adsEnabledIndex = 1;
			saveGame();
			if(isProShop==true) {
				if(languageIndex==0) {		
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "You have\npurchased\nthis item.".ToString();
				}
				else if(languageIndex==1) {
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = string.Empty.ToString();
					clearProShopSpriteText();
					havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
					havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.53f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
				}
				else if(languageIndex==2) {
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = string.Empty.ToString();
					clearProShopSpriteText();
					havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
					havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.53f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
				}
				else if(languageIndex==3) {		
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "Vous avez\n achete \ncet article.".ToString();
				}
				else if(languageIndex==4) {
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = string.Empty.ToString();
					clearProShopSpriteText();
					havePurchasedAlreadyText = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);	
					havePurchasedAlreadyTextB = (GameObject)Instantiate(Resources.Load("havePurchasedAlreadyTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.53f*screenWidth,10), Quaternion.Euler(0,0,0));
					havePurchasedAlreadyTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);	
				}
				else if(languageIndex==5) {		
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "Has \ncomprado \neste \nelemento.".ToString();
				}
				else if(languageIndex==6) {
					clearText();
					textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
					textBoxText.guiText.text = "Du hast \ndiesen \nArtikel \nerworben.".ToString();
				}
				buyNowButton.SetActiveRecursively(false);
				restorePurchasesButton.SetActiveRecursively(false);
			}
			else
			EtceteraAndroid.showToast("Purchase Succeeded.", false);
			disableListeners();
		}
	}

	/// <summary>
	/// Shows the cancelling message in the pro shop and starts showInAppDetails; outside the shop a
	/// cancel does nothing, and the error text is never displayed.
	/// </summary>
	public void purchaseCancelledEvent(string error) {
		if(isProShop==true) {
			if(languageIndex==0) {		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Cancelling\nPurchase...".ToString();
			}
			else if(languageIndex==1) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			}
			else if(languageIndex==2) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			}
			else if(languageIndex==3) {		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Achat en \ncours \nd'annulation...".ToString();
			}
			else if(languageIndex==4) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			}
			else if(languageIndex==5) {		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Cancelando \ncompra...".ToString();
			}
			else if(languageIndex==6) {
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Kauf wird \nabgebrochen...".ToString();
			}
			// Starts for every language once the message is placed, as in the failure handler
			// below.
			StartCoroutine(showInAppDetails());
		}
	}

	/// <summary>
	/// Reverses the unlock for unlock_pro, turns adsEnabled back on and saves; it doesn't call
	/// bringInAd, so a banner only returns on the next bringInAd call.
	/// </summary>
	public void purchaseRefundedEvent(string productId) {
	    if (productId == "unlock_pro") {
			fullGameUnlocked = false;
			inAppIndex = 0;
			adsEnabled = true;
			adsEnabledIndex = 1;
			saveGame();
		}
	}

	/// <summary>
	/// A failed purchase shows the same cancelling text as a cancel, per language, and starts
	/// showInAppDetails.
	/// </summary>
	public void purchaseFailedEvent(string error) {
		if(isProShop==true) {
			if(languageIndex==0) {		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Cancelling\nPurchase...".ToString();
			}
			else if(languageIndex==1) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			}
			else if(languageIndex==2) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
			}
			else if(languageIndex==3) {		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Achat en \ncours \nd'annulation...".ToString();
			}
			else if(languageIndex==4) {
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = string.Empty.ToString();
				clearProShopSpriteText();
				cancellingPurchaseText = (GameObject)Instantiate(Resources.Load("cancellingPurchaseTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.58f*screenWidth,GUIcamera.transform.localPosition.y+0.65f*screenWidth,10), Quaternion.Euler(0,0,0));
				cancellingPurchaseText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
			}
			else if(languageIndex==5) {		
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Cancelando \ncompra...".ToString();
			}
			else if(languageIndex==6) {
				clearText();
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Kauf wird \nabgebrochen...".ToString();
			}
			StartCoroutine(showInAppDetails());
		}
	}
	
	public void transactionsRestoredEvent() {
	}
	
	// the aim point on the far half from the swipe (the d-pad with the buttons): the swipe's sideways angle
	// moves it across, straight up is the middle, 40 degrees the sideline; a serve aims into the box across
	public void setAim() {
		// Uses the swipe by default, and the d-pad direction when controlsIndex is 0.
		Vector2 aimInput = swipeVector;
		if(controlsIndex==0)
		aimInput = dPadDirVector;
		aimZangle = 0;
		// The angle is measured from straight up using |y|, so pulling down aims like pushing up;
		// it is capped at 60 and signed by x. An input of (1,1) gives 45, (-1,0) gives -60 after
		// the cap, and an x of 0 leaves 0.
		if(aimInput.x>0)
		aimZangle = Mathf.Min(Vector2.Angle(new Vector2(0,1),new Vector2(aimInput.x,Mathf.Abs(aimInput.y))),60);
		else if(aimInput.x<0)
		aimZangle = -Mathf.Min(Vector2.Angle(new Vector2(0,1),new Vector2(-aimInput.x,Mathf.Abs(aimInput.y))),60);
		if(serveMode&&(playerPositionsIndex==0||playerPositionsIndex==1)) {
			// Serving from position 0 aims at the box centred on z 5.6, and position 1 at -5.6.
			// Each 30 degrees moves the target one box width: 30 from position 0 lands at z 0, and
			// 45 at -2.8.
			float boxMiddle = 5.6f;
			if(playerPositionsIndex==1)
			boxMiddle = -5.6f;
			targetObjectTransform.position = new Vector3(14,0.5f,boxMiddle-(aimZangle/30)*5.6f);
		}
		else
		targetObjectTransform.position = new Vector3(26,0.5f,-(aimZangle/40)*11.2f);
		// Rally shots go to x 26 with z = -(angle/40)*11.2, so 45 degrees gives -12.6 and the 60
		// cap gives -16.8. The chosen target becomes activeTargetTransform and settingAim is
		// raised.
		activeTargetTransform = targetObjectTransform;
		settingAim = true;
	}
}
