public partial class mainScreenController : UnityEngine.MonoBehaviour
{
	internal sealed partial class jv : Boo.Lang.GenericGenerator<object>
	{
		/// <summary>
		/// The controller whose fields the enumerator reads and writes; it is stored once here and
		/// passed to every enumerator.
		/// </summary>
		internal mainScreenController controller;

		public jv(mainScreenController self_)
		{
			controller = self_;
		}

		/// <summary>
		/// Each call returns a new jw, so every enumeration keeps its own state and runs the body
		/// again.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new mainScreenController.jv.jw(controller);
		}

		internal sealed partial class jw : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Reference to the same controller, used for every field access in MoveNext.
			/// </summary>
			internal mainScreenController adk;

			public jw(mainScreenController self_)
			{
				adk = self_;
			}

			/// <summary>
			/// All the work happens on the first call. Any state other than 1 or 2 runs the body,
			/// moves to state 2 through YieldDefault and returns that call's result. In state 2 the
			/// next call moves to state 1 and returns false, and state 1 keeps returning false, so
			/// the sequence ends after at most one default item.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 2:
					{
						// YieldDefault's result is ignored here; switching to state 1 makes any
						// later call take the plain false branch.
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
					default:
					{
						// The first material of each pair goes white and the second dark blue (0,
						// 0.149, 0.345). This covers the default set and the sets named Japan,
						// Korean and Chinese.
						adk.hiResFontMaterial.color = new UnityEngine.Color(1f, 1f, 1f);
						adk.hiResFontMaterial2.color = new UnityEngine.Color(0f, 0.149f, 0.345f);
						adk.hiResFontMaterialJapan.color = new UnityEngine.Color(1f, 1f, 1f);
						adk.hiResFontMaterialJapan2.color = new UnityEngine.Color(0f, 0.149f, 0.345f);
						adk.hiResFontMaterialKorean.color = new UnityEngine.Color(1f, 1f, 1f);
						adk.hiResFontMaterialKorean2.color = new UnityEngine.Color(0f, 0.149f, 0.345f);
						adk.hiResFontMaterialChinese.color = new UnityEngine.Color(1f, 1f, 1f);
						adk.hiResFontMaterialChinese2.color = new UnityEngine.Color(0f, 0.149f, 0.345f);
						adk.clearText();
						// The background is created at its offset and then given the same position
						// again. Its scale follows screenWidth, giving 133 by 90 when screenWidth
						// is 1000.
						adk.backgroundSprite = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("blueGradientBackground"), new UnityEngine.Vector3(adk.screenAspectFactor * -1.1f * (float)adk.screenWidth, adk.GUIcamera.transform.localPosition.y + 1.75f * (float)adk.screenWidth, (float)210), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
						adk.backgroundSprite.transform.position = new UnityEngine.Vector3(adk.screenAspectFactor * -1.1f * (float)adk.screenWidth, adk.GUIcamera.transform.localPosition.y + 1.75f * (float)adk.screenWidth, (float)210);
						adk.backgroundSprite.transform.localScale = new UnityEngine.Vector3(133 * adk.screenWidth / 1000, 90 * adk.screenWidth / 1000, (float)1);
						// Only languageIndex 0 to 6 create a title. Indices 1, 2 and 4 sit 0.8
						// widths above the camera and the rest 0.9, and indices 5 and 6 shrink to
						// scale 0.8. Any other value leaves gamePrefsText unchanged.
						if (adk.languageIndex == 0)
						{
							adk.gamePrefsText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("gamePrefsText"), new UnityEngine.Vector3(adk.GUIcamera.transform.localPosition.x, adk.GUIcamera.transform.localPosition.y + 0.9f * (float)adk.screenWidth, 10f), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
							adk.gamePrefsText.transform.localScale = new UnityEngine.Vector3(0.99f * (float)adk.screenWidth / 1000f, 0.99f * (float)adk.screenWidth / 1000f, 1f);
						}
						else if (adk.languageIndex == 1)
						{
							adk.gamePrefsText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("gamePrefsTextJapanese"), new UnityEngine.Vector3(adk.GUIcamera.transform.localPosition.x, adk.GUIcamera.transform.localPosition.y + 0.8f * (float)adk.screenWidth, 10f), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
							adk.gamePrefsText.transform.localScale = new UnityEngine.Vector3(0.99f * (float)adk.screenWidth / 1000f, 0.99f * (float)adk.screenWidth / 1000f, 1f);
						}
						else if (adk.languageIndex == 2)
						{
							adk.gamePrefsText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("gamePrefsTextKorean"), new UnityEngine.Vector3(adk.GUIcamera.transform.localPosition.x, adk.GUIcamera.transform.localPosition.y + 0.8f * (float)adk.screenWidth, 10f), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
							adk.gamePrefsText.transform.localScale = new UnityEngine.Vector3(0.99f * (float)adk.screenWidth / 1000f, 0.99f * (float)adk.screenWidth / 1000f, 1f);
						}
						else if (adk.languageIndex == 3)
						{
							adk.gamePrefsText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("gamePrefsTextFrench"), new UnityEngine.Vector3(adk.GUIcamera.transform.localPosition.x, adk.GUIcamera.transform.localPosition.y + 0.9f * (float)adk.screenWidth, 10f), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
							adk.gamePrefsText.transform.localScale = new UnityEngine.Vector3(0.99f * (float)adk.screenWidth / 1000f, 0.99f * (float)adk.screenWidth / 1000f, 1f);
						}
						else if (adk.languageIndex == 4)
						{
							adk.gamePrefsText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("gamePrefsTextChinese"), new UnityEngine.Vector3(adk.GUIcamera.transform.localPosition.x, adk.GUIcamera.transform.localPosition.y + 0.8f * (float)adk.screenWidth, 10f), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
							adk.gamePrefsText.transform.localScale = new UnityEngine.Vector3(0.99f * (float)adk.screenWidth / 1000f, 0.99f * (float)adk.screenWidth / 1000f, 1f);
						}
						else if (adk.languageIndex == 5)
						{
							adk.gamePrefsText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("gamePrefsTextSpanish"), new UnityEngine.Vector3(adk.GUIcamera.transform.localPosition.x, adk.GUIcamera.transform.localPosition.y + 0.9f * (float)adk.screenWidth, 10f), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
							adk.gamePrefsText.transform.localScale = new UnityEngine.Vector3(0.8f * (float)adk.screenWidth / 1000f, 0.8f * (float)adk.screenWidth / 1000f, 1f);
						}
						else if (adk.languageIndex == 6)
						{
							adk.gamePrefsText = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("gamePrefsTextGerman"), new UnityEngine.Vector3(adk.GUIcamera.transform.localPosition.x, adk.GUIcamera.transform.localPosition.y + 0.9f * (float)adk.screenWidth, 10f), UnityEngine.Quaternion.Euler((float)0, (float)0, (float)0));
							adk.gamePrefsText.transform.localScale = new UnityEngine.Vector3(0.8f * (float)adk.screenWidth / 1000f, 0.8f * (float)adk.screenWidth / 1000f, 1f);
						}
						// launchGamePrefs is started as its own coroutine. This enumerator does
						// not wait for it before yielding and moving to state 2.
						adk.StartCoroutine_Auto(adk.launchGamePrefs());
						return YieldDefault(2);
					}
				}
			}
		}
	}

	/// <summary>
	/// Same generator and enumerator shape as jv, but its body takes the preferences screen down
	/// instead of building it.
	/// </summary>
	[System.Serializable]
	internal sealed class jx : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController controller;

		public jx(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			// A new jy around the stored controller for each enumeration.
			return new mainScreenController.jx.jy(controller);
		}

		[System.Serializable]
		internal sealed class jy : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			internal mainScreenController controller;

			public jy(mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// As in jw, the body runs on the first call, and later calls end the enumeration
			/// through states 2 and 1.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 2:
					{
						YieldDefault(1);
						return false;
					}
					case 1:
					{
						return false;
					}
					default:
					{
						// Both flags are cleared before anything is hidden or destroyed, so the
						// gamePrefs guard will accept the screen again.
						controller.gamePrefsSelected = false;
						controller.isGamePrefs = false;
						controller.clearText();
						// The five buttons are deactivated together with their children and kept
						// for reuse, unlike the objects destroyed below.
						controller.goBackSpriteHiRes.SetActiveRecursively(false);
						controller.runModeButtonHiRes.SetActiveRecursively(false);
						controller.bounceMarkerButtonHiRes.SetActiveRecursively(false);
						controller.difficultySettingButton.SetActiveRecursively(false);
						controller.cameraAngleButton.SetActiveRecursively(false);
						UnityEngine.Object.Destroy(controller.backgroundSprite);
						UnityEngine.Object.Destroy(controller.gamePrefsText);
						UnityEngine.Object.Destroy(controller.bounceMarkerText);
						UnityEngine.Object.Destroy(controller.runModeText);
						UnityEngine.Object.Destroy(controller.difficultyText);
						UnityEngine.Object.Destroy(controller.cameraAngleText);
						// Unloading is requested only after all six Destroy calls.
						// transitionManagerHandoff is then started, and the enumerator yields
						// once.
						UnityEngine.Resources.UnloadUnusedAssets();
						controller.StartCoroutine_Auto(controller.transitionManagerHandoff());
						return YieldDefault(2);
					}
				}
			}
		}
	}

	[System.Serializable]
	internal sealed partial class jz : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// The controller given at construction, passed on to every ka that GetEnumerator creates.
		/// </summary>
		internal mainScreenController adn;

		public jz(mainScreenController self_)
		{
			adn = self_;
		}

		/// <summary>
		/// Each call builds a new ka around the same controller; its items are typed as
		/// WaitForSeconds.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new mainScreenController.jz.ka(adn);
		}

		[System.Serializable]
		internal sealed partial class ka : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			internal mainScreenController ado;

			/// <summary>
			/// Only stores the controller in ado.
			/// </summary>
			public ka(mainScreenController self_)
			{
				ado = self_;
			}
		}
	}
}
