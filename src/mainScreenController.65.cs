using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class mainScreenController : MonoBehaviour
{
	public virtual IEnumerator loadHelpScreen2Resources(){ return new ShowHelpScreen2Generator(this).GetEnumerator(); }

	public virtual IEnumerator removeHelpScreen2Resources(){ return new CloseHelpScreen2Generator(this).GetEnumerator(); }

	[Serializable]
	internal sealed class ShowHelpScreen2Generator : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController owner;

		public ShowHelpScreen2Generator(mainScreenController self_) => owner = self_;

		public override IEnumerator<object> GetEnumerator()
			=> new ShowHelpScreen2Generator.ShowHelpScreen2Enumerator(owner);

		[Serializable]
		internal sealed class ShowHelpScreen2Enumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator
		{
			internal mainScreenController owner;

			public ShowHelpScreen2Enumerator(mainScreenController self_) => owner = self_;

			public override bool MoveNext()
			{
				if (_state == 1)
					return false;
				if (_state == 2)
				{
					YieldDefault(1);
					return false;
				}
				owner.hiResFontMaterial.color = new Color(1, 1, 1);
				owner.hiResFontMaterial2.color = new Color(0, 0.149f, 0.345f);
				owner.hiResFontMaterialJapan.color = new Color(1, 1, 1);
				owner.hiResFontMaterialJapan2.color = new Color(0, 0.149f, 0.345f);
				owner.hiResFontMaterialKorean.color = new Color(1, 1, 1);
				owner.hiResFontMaterialKorean2.color = new Color(0, 0.149f, 0.345f);
				owner.hiResFontMaterialChinese.color = new Color(1, 1, 1);
				owner.hiResFontMaterialChinese2.color = new Color(0, 0.149f, 0.345f);
				owner.clearText();
				owner.backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3((owner.screenAspectFactor * -1.1f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y + 1.75f * owner.screenWidth, 210), Quaternion.Euler(0, 0, 0));
				owner.backgroundSprite.transform.position = new Vector3((owner.screenAspectFactor * -1.1f) * owner.screenWidth, owner.GUIcamera.transform.localPosition.y + 1.75f * owner.screenWidth, 210);
				owner.backgroundSprite.transform.localScale = new Vector3((133 * owner.screenWidth) / 1000, (90 * owner.screenWidth) / 1000, 1);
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
				if (!owner.playingInstructions)
					owner.goBackSpriteHiRes.SetActiveRecursively(true);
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
				owner.helpTextGui2.guiText.lineSpacing = 0.6f;
				owner.helpTextGui6.guiText.lineSpacing = 0.6f;
				owner.helpScreen2Selected = false;
				owner.isHelpScreen2 = false;
				owner.clearText();
				owner.goBackSpriteHiRes.SetActiveRecursively(false);
				owner.helpScreen2ButtonHiRes.SetActiveRecursively(false);
				owner.helpScreen1ButtonHiRes.SetActiveRecursively(false);
				owner.playFromInstructionsHiRes.SetActiveRecursively(false);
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
}
