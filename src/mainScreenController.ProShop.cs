/*
 * Opens and closes the Pro Shop screen. proShop reacts to the button by setting the
 * proShopSelected latch and starting transitionManager with a screen-specific transitionIndex.
 * From the pause menu it instead unpauses and calls goBack. loadProShopResources builds the shop's
 * background, localized title and two ad sprites, shows the back button and starts launchProShop.
 * removeProShopResources undoes this: it clears the shop flags, hides the buttons, destroys every
 * shop sprite field, unloads unused assets and starts transitionManagerHandoff.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {

    // the Pro Shop button: from the intro (1026), instant play (1028), the pause menu (1029, through goBack) or the career home (1030)
    public virtual void proShop() {
        // proShopSelected works as a latch. Once a press is accepted, later presses do nothing
        // until removeProShopResources sets it back to false.
        if (!proShopSelected) {
            // The modes are tried in the order pause, intro, career, instant play, and the first
            // true flag decides. If none is set, the press is ignored.
            if (pauseSelected) {
                // The latch is set before the unpause coroutine starts and goBack runs, so a
                // repeated press during that navigation falls through the first check.
                proShopSelected = true;
                StartCoroutine(unpauseGame());
                goBack();
            } else if (isIntro) {
                // If another intro button's selection flag is already set, the press is dropped,
                // so it never starts a second transition on top of a pending one.
                if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected) {
                    // The index is written before the coroutine is started, so it is already in
                    // place when transitionManager first runs.
                    transitionIndex = 1026;
                    proShopSelected = true;
                    StartCoroutine(transitionManager());
                }
            } else if (isCareer) {
                // While the career selection flag is set, the Pro Shop press is ignored.
                if (!careerSelected) {
                    transitionIndex = 1030;
                    proShopSelected = true;
                    StartCoroutine(transitionManager());
                }
            } else if (isInstantPlay) {
                // A press is ignored once any of the three difficulty choices has been selected.
                if (!instantBeginnerSelected && !instantIntermediateSelected && !instantAdvancedSelected) {
                    transitionIndex = 1028;
                    proShopSelected = true;
                    StartCoroutine(transitionManager());
                }
            }
        }
    }

    /// <summary>
    /// In Unity, a coroutine's body up to its first yield runs synchronously when it is started. So
    /// the whole shop screen is built in the same frame, and launchProShop is started before the
    /// single yield.
    /// </summary>
    public virtual IEnumerator loadProShopResources() {
        // Leftover sprite texts and GUIText strings are removed first, so nothing from the
        // previous screen overlaps the shop.
        clearProShopSpriteText();
        // Each script's primary font material is set to white and its secondary material to a dark
        // blue. The pairs are for the Latin, Japanese, Korean and Chinese font sets.
        hiResFontMaterial.color = new Color(1, 1, 1);
        hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
        hiResFontMaterialJapan.color = new Color(1, 1, 1);
        hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
        hiResFontMaterialKorean.color = new Color(1, 1, 1);
        hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
        hiResFontMaterialChinese.color = new Color(1, 1, 1);
        hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
        clearText();
        // The background is placed at depth 210, while the title and ads sit at depth 10. Its x
        // offset is scaled by the aspect factor.
        backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210), Quaternion.Euler(0, 0, 0));
        backgroundSprite.transform.position = new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210);
        // Scale grows in proportion to screenWidth. For example, screenWidth 1000 gives a
        // background of 133 by 90.
        backgroundSprite.transform.localScale = new Vector3(133 * screenWidth / 1000, 90 * screenWidth / 1000, 1);
        // Each language index loads its own title prefab. Indexes 1, 2 and 4 place it lower (0.85
        // instead of 0.9 screen widths above the camera) and smaller (1.1 instead of 1.2). An
        // index outside 0 to 6 creates no title.
        if (languageIndex == 0) {
            proShopText = (GameObject)Instantiate(Resources.Load("proShopText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            proShopText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
        } else if (languageIndex == 1) {
            proShopText = (GameObject)Instantiate(Resources.Load("proShopTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            proShopText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
        } else if (languageIndex == 2) {
            proShopText = (GameObject)Instantiate(Resources.Load("proShopTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            proShopText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
        } else if (languageIndex == 3) {
            proShopText = (GameObject)Instantiate(Resources.Load("proShopTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            proShopText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
        } else if (languageIndex == 4) {
            proShopText = (GameObject)Instantiate(Resources.Load("proShopTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.85f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            proShopText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
        } else if (languageIndex == 5) {
            proShopText = (GameObject)Instantiate(Resources.Load("proShopTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            proShopText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
        } else if (languageIndex == 6) {
            proShopText = (GameObject)Instantiate(Resources.Load("proShopTextGerman"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
            proShopText.transform.localScale = new Vector3(1.2f * screenWidth / 1000, 1.2f * screenWidth / 1000, 1);
        }
        // The two ads mirror each other around the camera's x position, at minus and plus 1.151
        // screen widths times the aspect factor, both 0.25 screen widths up.
        careerAd = (GameObject)Instantiate(Resources.Load("careerAdSprite"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * -1.151f * screenWidth, GUIcamera.transform.localPosition.y + 0.25f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
        careerAd.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
        replayAd = (GameObject)Instantiate(Resources.Load("replayAdSprite"), new Vector3(GUIcamera.transform.localPosition.x + screenAspectFactor * 1.151f * screenWidth, GUIcamera.transform.localPosition.y + 0.25f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
        replayAd.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
        // The back button is shown here and hidden again in removeProShopResources.
        goBackSpriteHiRes.SetActiveRecursively(true);
        StartCoroutine(launchProShop());
        yield return null;
    }

    /// <summary>
    /// Tears the shop down and passes control on. Clearing proShopSelected lets proShop accept the
    /// button again, and clearing isProShop stops a pending showInAppDetails from drawing after its
    /// wait.
    /// </summary>
    public virtual IEnumerator removeProShopResources() {
        // Restores the 0.65 line spacing, since showInAppDetails lowers it to 0.45 for the French,
        // Spanish and German feature lists.
        textBoxText.guiText.lineSpacing = 0.65f;
        proShopSelected = false;
        isProShop = false;
        clearText();
        goBackSpriteHiRes.SetActiveRecursively(false);
        buyNowButton.SetActiveRecursively(false);
        restorePurchasesButton.SetActiveRecursively(false);
        clearProShopSpriteText();
        // These four objects come from loadProShopResources and are not among the fields that
        // clearProShopSpriteText destroys, so they are destroyed here by name.
        Destroy(backgroundSprite);
        Destroy(proShopText);
        Destroy(careerAd);
        Destroy(replayAd);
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
        // This is called after the shop objects are destroyed, so the assets loaded for them can
        // be freed once nothing refers to them.
        Resources.UnloadUnusedAssets();
        // The handoff starts only after teardown, so whatever comes next begins with the shop's
        // objects already released.
        StartCoroutine(transitionManagerHandoff());
        yield return null;
    }
}
