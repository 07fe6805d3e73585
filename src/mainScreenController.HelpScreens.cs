/*
 * Builds and tears down the two help pages of the main screen as coroutines. Each loader recolors
 * the per-language font materials and clears the text. It then spawns a scaled background sprite
 * and one page-text prefab chosen by languageIndex, shows the back button unless
 * playingInstructions is set, and starts a further coroutine for the rest of the page. Each
 * remover resets two GUIText line spacings, clears the page flags and text, hides the page
 * buttons, destroys the spawned objects, unloads unused assets and starts
 * transitionManagerHandoff. Page 2 runs through nested Boo generator classes whose enumerators
 * reach the controller through an owner field; page 1 uses plain C# iterators. Loader and remover
 * share fields such as backgroundSprite and helpScreenText, so a remover should run before the
 * next loader, or the older objects lose their last reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Returns an enumerator without doing anything yet; the page is built only when the enumerator
	/// is first advanced, for example by passing it to StartCoroutine.
	/// </summary>
	public virtual IEnumerator loadHelpScreen2Resources(){ return new ShowHelpScreen2Generator(this).GetEnumerator(); }

	/// <summary>
	/// Same as the loader: nothing is destroyed until the returned enumerator is first advanced.
	/// </summary>
	public virtual IEnumerator removeHelpScreen2Resources(){ return new CloseHelpScreen2Generator(this).GetEnumerator(); }

	[Serializable]
	internal sealed class ShowHelpScreen2Generator : Boo.Lang.GenericGenerator<object>
	{
		/// <summary>
		/// Nested types are not bound to an instance, so the generator keeps the controller here
		/// and hands it to each enumerator it creates.
		/// </summary>
		internal mainScreenController owner;

		public ShowHelpScreen2Generator(mainScreenController self_) => owner = self_;

		/// <summary>
		/// Each call builds a fresh enumerator with its own state, so every run of
		/// loadHelpScreen2Resources starts again at state 0.
		/// </summary>
		public override IEnumerator<object> GetEnumerator()
			=> new ShowHelpScreen2Generator.ShowHelpScreen2Enumerator(owner);

		[Serializable]
		internal sealed class ShowHelpScreen2Enumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator
		{
			internal mainScreenController owner;

			public ShowHelpScreen2Enumerator(mainScreenController self_) => owner = self_;

			public override bool MoveNext()
			{
				// State 0 does all the work and leaves state 2 behind. The next MoveNext sees
				// state 2, moves to the finished state 1 and reports false. Any later call stops
				// at once. Under Unity this means the page is built in one frame and the coroutine
				// ends on the next.
				if (_state == 1)
					return false;
				if (_state == 2)
				{
					YieldDefault(1);
					return false;
				}
				// Each language's font comes as a pair of materials: the first of each pair is set
				// to white and the second to one shared darker color, the same values page 1 uses.
				owner.hiResFontMaterial.color = new Color(1, 1, 1);
				owner.hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
				owner.hiResFontMaterialJapan.color = new Color(1, 1, 1);
				owner.hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
				owner.hiResFontMaterialKorean.color = new Color(1, 1, 1);
				owner.hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
				owner.hiResFontMaterialChinese.color = new Color(1, 1, 1);
				owner.hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
				owner.clearText();
				// The background is spawned relative to the GUI camera's height but not its x.
				// With screenAspectFactor 1.5 and screenWidth 1000 it lands at x -1650, y camera.y
				// + 1750, z 210. The next line sets that same position again, and its scale then
				// comes out as 133 by 90.
				owner.backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3((owner.screenAspectFactor * -1.1f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y + 1.75f * owner.screenWidth, 210), Quaternion.Euler(0, 0, 0));
				owner.backgroundSprite.transform.position = new Vector3((owner.screenAspectFactor * -1.1f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y + 1.75f * owner.screenWidth, 210);
				owner.backgroundSprite.transform.localScale = new Vector3((133 * owner.screenWidth) / 1000, (90 * owner.screenWidth) / 1000, 1);
				// Only indices 0 to 6 create a text object. Any other value leaves helpScreenText
				// holding whatever it held before, and that is the object the remover destroys.
				if (owner.languageIndex == 0)
				{
					owner.helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2Text"), new Vector3(owner.GUIcamera.transform.localPosition.x, owner.GUIcamera.transform.localPosition.y + 0.9f * owner.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					owner.helpScreenText.transform.localScale = new Vector3((1.1f * owner.screenWidth) / 1000, (1.1f * owner.screenWidth) / 1000, 1);
				}
				else if (owner.languageIndex == 1)
				{
					owner.helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextJapanese"), new Vector3(owner.GUIcamera.transform.localPosition.x, owner.GUIcamera.transform.localPosition.y + 0.88f * owner.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					owner.helpScreenText.transform.localScale = new Vector3((0.8f * owner.screenWidth) / 1000, (0.8f * owner.screenWidth) / 1000, 1);
				}
				else if (owner.languageIndex == 2)
				{
					owner.helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextKorean"), new Vector3(owner.GUIcamera.transform.localPosition.x, owner.GUIcamera.transform.localPosition.y + 0.88f * owner.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					owner.helpScreenText.transform.localScale = new Vector3((0.8f * owner.screenWidth) / 1000, (0.8f * owner.screenWidth) / 1000, 1);
				}
				else if (owner.languageIndex == 3)
				{
					owner.helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextFrench"), new Vector3(owner.GUIcamera.transform.localPosition.x, owner.GUIcamera.transform.localPosition.y + 0.9f * owner.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					owner.helpScreenText.transform.localScale = new Vector3((1.1f * owner.screenWidth) / 1000, (1.1f * owner.screenWidth) / 1000, 1);
				}
				else if (owner.languageIndex == 4)
				{
					owner.helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextChinese"), new Vector3(owner.GUIcamera.transform.localPosition.x, owner.GUIcamera.transform.localPosition.y + 0.88f * owner.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					owner.helpScreenText.transform.localScale = new Vector3((1 * owner.screenWidth) / 1000, (1 * owner.screenWidth) / 1000, 1);
				}
				else if (owner.languageIndex == 5)
				{
					owner.helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextSpanish"), new Vector3(owner.GUIcamera.transform.localPosition.x, owner.GUIcamera.transform.localPosition.y + 0.88f * owner.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					owner.helpScreenText.transform.localScale = new Vector3((1 * owner.screenWidth) / 1000, (1 * owner.screenWidth) / 1000, 1);
				}
				else if (owner.languageIndex == 6)
				{
					owner.helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreen2TextGerman"), new Vector3(owner.GUIcamera.transform.localPosition.x, owner.GUIcamera.transform.localPosition.y + 0.88f * owner.screenWidth, 10), Quaternion.Euler(0, 0, 0));
					owner.helpScreenText.transform.localScale = new Vector3((1 * owner.screenWidth) / 1000, (1 * owner.screenWidth) / 1000, 1);
				}
				// With playingInstructions set, the page is reached without a back button.
				if (!owner.playingInstructions)
					owner.goBackSpriteHiRes.SetActiveRecursively(true);
				// launchHelpScreen2 is started as its own coroutine so it runs independently of
				// this one. YieldDefault(2) then returns true with a null current value, which
				// Unity treats as a wait for the next frame.
				owner.StartCoroutine_Auto(owner.launchHelpScreen2());
				return YieldDefault(2);
			}
		}
	}

	[Serializable]
	internal sealed class CloseHelpScreen2Generator : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController owner;

		public CloseHelpScreen2Generator(mainScreenController self_) => owner = self_;

		public override IEnumerator<object> GetEnumerator()
			=> new CloseHelpScreen2Generator.CloseHelpScreen2Enumerator(owner);

		[Serializable]
		internal sealed class CloseHelpScreen2Enumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator
		{
			internal mainScreenController owner;

			public CloseHelpScreen2Enumerator(mainScreenController self_) => owner = self_;

			public override bool MoveNext()
			{
				if (_state == 1)
					return false;
				if (_state == 2)
				{
					YieldDefault(1);
					return false;
				}
				// Both GUIText slots go back to 0.6 here because the instruction pages set them to
				// 0.45 for some languages, and that value would otherwise stay on them.
				owner.helpTextGui2.guiText.lineSpacing = 0.6f;
				owner.helpTextGui6.guiText.lineSpacing = 0.6f;
				owner.helpScreen2Selected = false;
				owner.isHelpScreen2 = false;
				owner.clearText();
				// Page 2 hides both page buttons, the play button and the back button, while page
				// 1's remover leaves helpScreen1ButtonHiRes alone.
				owner.goBackSpriteHiRes.SetActiveRecursively(false);
				owner.helpScreen2ButtonHiRes.SetActiveRecursively(false);
				owner.helpScreen1ButtonHiRes.SetActiveRecursively(false);
				owner.playFromInstructionsHiRes.SetActiveRecursively(false);
				// Destroy is called on every field that either page layout can fill, whichever
				// language was shown.
				UnityEngine.Object.Destroy(owner.backgroundSprite);
				UnityEngine.Object.Destroy(owner.helpScreenText);
				UnityEngine.Object.Destroy(owner.fingerSwipe1);
				UnityEngine.Object.Destroy(owner.serveSwipeSprite);
				UnityEngine.Object.Destroy(owner.flatSwipeSprite);
				UnityEngine.Object.Destroy(owner.topspinSwipeSprite);
				UnityEngine.Object.Destroy(owner.sliceSwipeSprite);
				UnityEngine.Object.Destroy(owner.shotTimer);
				UnityEngine.Object.Destroy(owner.swipeShotsText);
				UnityEngine.Object.Destroy(owner.flatSwipeText);
				UnityEngine.Object.Destroy(owner.flatSwipeTextB);
				UnityEngine.Object.Destroy(owner.topspinSwipeText);
				UnityEngine.Object.Destroy(owner.topspinSwipeTextB);
				UnityEngine.Object.Destroy(owner.sliceSwipeText);
				UnityEngine.Object.Destroy(owner.twoFingersText);
				UnityEngine.Object.Destroy(owner.movementText);
				UnityEngine.Object.Destroy(owner.movementTextB);
				// Releases assets loaded through Resources.Load that no object references any
				// more.
				UnityEngine.Resources.UnloadUnusedAssets();
				owner.StartCoroutine_Auto(owner.transitionManagerHandoff());
				return YieldDefault(2);
			}
		}
	}

	[Serializable]
	internal sealed partial class WaitGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal mainScreenController owner;

		public WaitGenerator(mainScreenController self_) => owner = self_;

		public override IEnumerator<WaitForSeconds> GetEnumerator()
			=> new WaitGenerator.WaitEnumerator(owner);

		[Serializable]
		internal sealed partial class WaitEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal mainScreenController owner;

			public WaitEnumerator(mainScreenController self_) => owner = self_;

			// body lost: the plain launchHelpScreen2() is the one built and called
			public override bool MoveNext() => false;
		}
	}

	// help page 1 (from the options screen, back from page 2, or before the first match when
	// playingInstructions); waitASecState writes its texts and shows the next-page button.
	public virtual IEnumerator loadHelpScreenResources()
	{
		// Same pair of colors as page 2, so both pages start from identical font tints.
		hiResFontMaterial.color = new Color(1, 1, 1);
		hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialJapan.color = new Color(1, 1, 1);
		hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialKorean.color = new Color(1, 1, 1);
		hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
		hiResFontMaterialChinese.color = new Color(1, 1, 1);
		hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
		clearText();
		// Background placement and scale match page 2 exactly; with screenWidth 1000 the scale is
		// again 133 by 90.
		backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210), Quaternion.Euler(0, 0, 0));
		backgroundSprite.transform.position = new Vector3(screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210);
		backgroundSprite.transform.localScale = new Vector3(133 * screenWidth / 1000, 90 * screenWidth / 1000, 1);
		// Page 1 differs from page 2 only in prefab names and sizes. Page 1 uses 1.1 for English,
		// French, Spanish and German and 0.8 for Japanese, Korean and Chinese. Page 2 uses 1 for
		// Chinese, Spanish and German. The text is placed at camera.y + 0.9 or 0.88 screen widths.
		if (languageIndex == 0)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenText"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 1)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 2)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextKorean"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 3)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextFrench"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 4)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextChinese"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.88f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 5)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextSpanish"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 6)
		{
			helpScreenText = (GameObject)Instantiate(Resources.Load("helpScreenTextGerman"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.9f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			helpScreenText.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
		}
		if (!playingInstructions)
			goBackSpriteHiRes.SetActiveRecursively(true);
		// The page's texts and next-page button come from waitASecState, which runs as a separate
		// coroutine; this one then yields once and ends.
		StartCoroutine(waitASecState());
		yield return null;
	}

	/// <summary>
	/// Reverses loadHelpScreenResources and whatever the page-1 texts created, then hands control
	/// to transitionManagerHandoff.
	/// </summary>
	public virtual IEnumerator removeHelpScreenResources()
	{
		helpTextGui2.guiText.lineSpacing = 0.6f;
		helpTextGui6.guiText.lineSpacing = 0.6f;
		helpScreenSelected = false;
		isHelpScreen = false;
		clearText();
		goBackSpriteHiRes.SetActiveRecursively(false);
		helpScreen2ButtonHiRes.SetActiveRecursively(false);
		playFromInstructionsHiRes.SetActiveRecursively(false);
		Destroy(backgroundSprite);
		Destroy(helpScreenText);
		// These are the serve and stroke objects that launchInstructions fills, so this remover
		// also clears anything that method left behind.
		Destroy(fingerSwipe1);
		Destroy(shotTimer);
		Destroy(gamePlayText);
		Destroy(gamePlayTextB);
		Destroy(toServeText);
		Destroy(toServeTextB);
		Destroy(toServeTextC);
		Destroy(toStrokeText);
		Destroy(toStrokeTextB);
		Destroy(toStrokeTextC);
		Resources.UnloadUnusedAssets();
		StartCoroutine(transitionManagerHandoff());
		yield return null;
	}

}
