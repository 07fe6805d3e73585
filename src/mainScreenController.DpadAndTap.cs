/*
 * Defines coroutine bodies for the main screen controller. Each one is a generator object whose
 * GetEnumerator hands out a fresh enumerator bound to the same controller, so Unity's
 * StartCoroutine can run it. Each enumerator tracks its position in _state: 1 means finished, and
 * 2 means its first yield has already happened. The shop routine waits five seconds, then fills in
 * feature and restore text for the current languageIndex. The d-pad and tap routines wait one
 * frame, run a single pass over the controller's movement, serve and aim fields, then end. The
 * language-select routine builds its screen on the first step and ends on the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class kt : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Controller passed to every enumerator this generator creates.
		/// </summary>
		internal mainScreenController self;

		public kt(mainScreenController self_)
		{
			self = self_;
		}

		/// <summary>
		/// Returns a new enumerator on each call, so the same generator can be started again from
		/// the beginning while earlier runs keep their own state.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new ku(self);
		}

		internal sealed partial class ku : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Controller whose shop text fields and sprites this enumerator writes.
			/// </summary>
			internal mainScreenController afe;

			public ku(mainScreenController self_)
			{
				afe = self_;
			}

			/// <summary>
			/// Runs in at most two steps. On the first call, if isProShop is set, it yields a
			/// five-second WaitForSeconds and moves to state 2. On the next call it writes the shop
			/// text, marks itself finished and returns false. If isProShop is false on the first
			/// call, it finishes at once without yielding.
			/// </summary>
			public override bool MoveNext()
			{
				if (_state == 1)
				{
					return false;
				}
				if (_state != 2 && afe.isProShop)
				{
					return Yield(2, new WaitForSeconds((float)5));
				}
				// isProShop is read again after the wait, so leaving the shop during those five
				// seconds means nothing is written.
				if (afe.isProShop)
				{
					if (afe.languageIndex == 0)
					{
						// Offsets are divided by the resolution factors, so with a width factor of
						// 2 the x offset of -85 becomes -42.5.
						afe.textBoxText.guiText.pixelOffset = new Vector2((float)(-85) / afe.resolutionFactorWidth, (float)80 / afe.resolutionFactorHeight);
						afe.textBoxText.guiText.text = "Features:\n-Unlock Career\n-Instant Replay\n-More Training\n-35 Opponents\n-No Ads\n-More Tournaments!";
					}
					else if (afe.languageIndex == 1)
					{
						afe.textBoxText.guiText.pixelOffset = new Vector2((float)(-85) / afe.resolutionFactorWidth, (float)80 / afe.resolutionFactorHeight);
						afe.textBoxText.guiText.text = string.Empty;
						// Indices 1, 2 and 4 blank the GUIText and call clearProShopSpriteText,
						// then build the list from seven prefabs, here the ones whose names end in
						// Japanese.
						afe.clearProShopSpriteText();
						// Every sprite sits left of the GUI camera by 0.58 of screenWidth times
						// screenAspectFactor, at z 10. Its y steps down through 0.65, 0.53, 0.40,
						// 0.28, 0.16, 0.04 and -0.08 of screenWidth, so at width 1000 the rows are
						// 120 or 130 units apart.
						afe.featuresText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.65f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						// Scale 0.5 * screenWidth / 1000 keeps the sprite size proportional to
						// screen width: 0.5 at width 1000, 1.0 at width 2000.
						afe.featuresText.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextBJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.53f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextB.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextC = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextCJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.4f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextC.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextD = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextDJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.28f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextD.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextE = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextEJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.16f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextE.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextF = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextFJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.04f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextF.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextG = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextGJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y - 0.08f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextG.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
					}
					else if (afe.languageIndex == 2)
					{
						afe.textBoxText.guiText.pixelOffset = new Vector2((float)(-85) / afe.resolutionFactorWidth, (float)80 / afe.resolutionFactorHeight);
						afe.textBoxText.guiText.text = string.Empty;
						// Same seven-row layout as the branch above, loading the prefabs whose
						// names end in Korean.
						afe.clearProShopSpriteText();
						afe.featuresText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.65f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresText.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextBKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.53f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextB.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextC = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextCKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.4f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextC.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextD = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextDKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.28f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextD.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextE = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextEKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.16f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextE.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextF = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextFKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.04f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextF.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextG = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextGKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y - 0.08f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextG.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
					}
					else if (afe.languageIndex == 3)
					{
						// Indices 3, 5 and 6 keep the list as one GUIText broken into many short
						// lines, so they tighten lineSpacing to 0.45 and raise the y offset to
						// 120. lineSpacing is written only in these three branches, so other
						// indices keep whatever value it already had.
						afe.textBoxText.guiText.lineSpacing = 0.45f;
						afe.textBoxText.guiText.pixelOffset = new Vector2((float)(-85) / afe.resolutionFactorWidth, (float)120 / afe.resolutionFactorHeight);
						afe.textBoxText.guiText.text = "Fonctionnalites: \n-deverrouillage \n de la \n competition, \n-relecture \n instantanee, \n-entrainements \n supplementaires, \n-35 adversaires, \n-pas de \n publicites \n-et plus \n de tournois!";
					}
					else if (afe.languageIndex == 4)
					{
						afe.textBoxText.guiText.pixelOffset = new Vector2((float)(-85) / afe.resolutionFactorWidth, (float)80 / afe.resolutionFactorHeight);
						afe.textBoxText.guiText.text = string.Empty;
						afe.clearProShopSpriteText();
						// Same layout again, with prefabs whose names end in Chinese.
						afe.featuresText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.65f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						// This branch scales by 0.55 instead of 0.5, so its sprites come out ten
						// percent larger than the other sets.
						afe.featuresText.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextB = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextBChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.53f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextB.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextC = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextCChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.4f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextC.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextD = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextDChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.28f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextD.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextE = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextEChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.16f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextE.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextF = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextFChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y + 0.04f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextF.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
						afe.featuresTextG = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("featuresTextGChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.58f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y - 0.08f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.featuresTextG.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
					}
					else if (afe.languageIndex == 5)
					{
						afe.textBoxText.guiText.lineSpacing = 0.45f;
						afe.textBoxText.guiText.pixelOffset = new Vector2((float)(-85) / afe.resolutionFactorWidth, (float)120 / afe.resolutionFactorHeight);
						// Same short-line GUIText treatment and 0.45 spacing as index 3.
						afe.textBoxText.guiText.text = "Caracteristicas: \n-Desbloquear \n Career, \n-Repeticion \n instantanea, \n-Mas \n enteramientos, \n-35 Oponentes, \n-Sin \n publicidades, \n-y mas torneos!";
					}
					else if (afe.languageIndex == 6)
					{
						afe.textBoxText.guiText.lineSpacing = 0.45f;
						afe.textBoxText.guiText.pixelOffset = new Vector2((float)(-85) / afe.resolutionFactorWidth, (float)120 / afe.resolutionFactorHeight);
						// Same short-line GUIText treatment and 0.45 spacing as index 3.
						afe.textBoxText.guiText.text = "Features: \n-Karrieremodus \n freischalten, \n-sofort \n zuruckspielen, \n-mehr \n Trainings-\n moglichkeiten, \n-35 Gegner, \n-keine Werbung, \n-mehr Turniere!";
					}
					// A second chain sets the restore hint in messageToUser at offset (0, -37).
					// Any languageIndex outside 0 to 6 matches no branch in either chain and
					// leaves both texts unchanged.
					if (afe.languageIndex == 0)
					{
						afe.messageToUser.guiText.pixelOffset = new Vector2((float)0 / afe.resolutionFactorWidth, (float)(-37) / afe.resolutionFactorHeight);
						afe.messageToUser.guiText.text = "Purchased Already?  Press Restore.";
					}
					else if (afe.languageIndex == 1)
					{
						afe.messageToUser.guiText.pixelOffset = new Vector2((float)0 / afe.resolutionFactorWidth, (float)(-37) / afe.resolutionFactorHeight);
						afe.messageToUser.guiText.text = string.Empty;
						// Indices 1, 2 and 4 show the hint as a prefab instead. It is placed 0.01
						// of screenWidth times screenAspectFactor left of the camera centre and
						// 0.22 of screenWidth below it.
						afe.purchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("purchasedAlreadyTextJapanese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.01f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y - 0.22f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.purchasedAlreadyText.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
					}
					else if (afe.languageIndex == 2)
					{
						afe.messageToUser.guiText.pixelOffset = new Vector2((float)0 / afe.resolutionFactorWidth, (float)(-37) / afe.resolutionFactorHeight);
						afe.messageToUser.guiText.text = string.Empty;
						afe.purchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("purchasedAlreadyTextKorean"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.01f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y - 0.22f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						afe.purchasedAlreadyText.transform.localScale = new Vector3(0.5f * afe.screenWidth / 1000f, 0.5f * afe.screenWidth / 1000f, (float)1);
					}
					else if (afe.languageIndex == 3)
					{
						afe.messageToUser.guiText.pixelOffset = new Vector2((float)0 / afe.resolutionFactorWidth, (float)(-37) / afe.resolutionFactorHeight);
						afe.messageToUser.guiText.text = "Deja achete? Appuyez sur Restaurer.";
					}
					else if (afe.languageIndex == 4)
					{
						afe.messageToUser.guiText.pixelOffset = new Vector2((float)0 / afe.resolutionFactorWidth, (float)(-37) / afe.resolutionFactorHeight);
						afe.messageToUser.guiText.text = string.Empty;
						afe.purchasedAlreadyText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("purchasedAlreadyTextChinese"), new Vector3(afe.GUIcamera.transform.localPosition.x - afe.screenAspectFactor * 0.01f * afe.screenWidth, afe.GUIcamera.transform.localPosition.y - 0.22f * afe.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
						// Scale 0.55 matches the 0.55 used for this index's feature sprites.
						afe.purchasedAlreadyText.transform.localScale = new Vector3(0.55f * afe.screenWidth / 1000f, 0.55f * afe.screenWidth / 1000f, (float)1);
					}
					else if (afe.languageIndex == 5)
					{
						afe.messageToUser.guiText.pixelOffset = new Vector2((float)0 / afe.resolutionFactorWidth, (float)(-37) / afe.resolutionFactorHeight);
						afe.messageToUser.guiText.text = "Ya lo has comprado?  Presiona Restaurar.";
					}
					else if (afe.languageIndex == 6)
					{
						afe.messageToUser.guiText.pixelOffset = new Vector2((float)0 / afe.resolutionFactorWidth, (float)(-37) / afe.resolutionFactorHeight);
						afe.messageToUser.guiText.text = "Bereits erworben? Tippe auf 'Wdherst'.";
					}
				}
				// Marks the enumerator finished, so any later MoveNext returns false straight
				// away.
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class DpadFollowGenerator : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController self;

		public DpadFollowGenerator(mainScreenController self_)
		{
			self = self_;
		}

		public override IEnumerator<object> GetEnumerator()
		{
			return new DpadFollowEnumerator(self);
		}

		[Serializable]
		internal sealed class DpadFollowEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator
		{
			/// <summary>
			/// Horizontal offset of the d-pad knob from its base in local units, stored as a field
			/// so it survives between the steps of one run.
			/// </summary>
			internal float offsetX;

			internal float offsetY;

			/// <summary>
			/// Only ever set to 0; used to pin the tap plane's x.
			/// </summary>
			internal int clampedX;

			internal Vector3 clampedPosition;

			internal mainScreenController self;

			public DpadFollowEnumerator(mainScreenController self_)
			{
				self = self_;
			}

			/// <summary>
			/// Yields once so the work runs on the following frame, then performs one update and
			/// finishes. To follow the d-pad continuously, the coroutine has to be started again
			/// each time.
			/// </summary>
			public override bool MoveNext()
			{
				if (_state == 1)
				{
					return false;
				}
				if (_state != 2)
				{
					return YieldDefault(2);
				}
				// Offsets are divided by screenWidth so dPadDirVector does not depend on screen
				// size. With screenWidth 1000 and the knob 80 right and 40 up of the base, the
				// vector is (0.08, 0.04).
				offsetX = self.dPadTransform.localPosition.x - self.dPadBaseTransform.localPosition.x;
				offsetY = self.dPadTransform.localPosition.y - self.dPadBaseTransform.localPosition.y;
				self.dPadDirVector = new Vector2(offsetX / self.screenWidth, offsetY / self.screenWidth);
				// Stepping sideways between points needs positions index 0 or 1, trainingIndex 0,
				// no point in play, no toss and preventDpad clear. It also needs the knob outside
				// a dead zone of 0.05 screenWidth: at width 1000, an offset of 80 calls moveRight,
				// -80 calls moveLeft, and -50 to 50 calls neither.
				if ((self.playerPositionsIndex == 0 || self.playerPositionsIndex == 1)
				    && self.trainingIndex == 0 && !self.pointOn && !self.tossed && !self.preventDpad
				    && !(offsetX <= 0.05f * self.screenWidth))
				{
					self.moveRight();
				}
				else if ((self.playerPositionsIndex == 0 || self.playerPositionsIndex == 1)
				         && self.trainingIndex == 0 && !self.pointOn && !self.tossed && !self.preventDpad
				         && !(offsetX >= -0.05f * self.screenWidth))
				{
					self.moveLeft();
				}
				if (self.pointOn)
				{
					// The tap plane is moved only when the player is not in an assisted run on
					// their own turn, the stroke is complete and running has not been stopped.
					if (!self.assistedRun || !self.isPlayerTurn)
					{
						if (self.playerStrokeComplete && !self.stopRunning)
						{
							// The plane goes 30 times the d-pad vector from the player with the
							// axes swapped. D-pad y moves world x and d-pad x moves world -z, so
							// (0.08, 0.04) gives +1.2 in x and -2.4 in z.
							self.tapPlaneTransform.position = new Vector3(self.playerCharacterTransform.position.x + self.dPadDirVector.y * 30, 0.5f,
								self.playerCharacterTransform.position.z - self.dPadDirVector.x * 30);
						}
					}
					// In run mode 1 or training 1 or 2, a tap plane within assistedRunThresh of
					// the ball marker along z switches on assistedRun. The check above reads that
					// flag on later runs during the player's turn.
					if (self.runModeIndex == 1 || self.trainingIndex == 1 || self.trainingIndex == 2)
					{
						if (!(Mathf.Abs(self.ballMarkerPosition.z - self.tapPlaneTransform.position.z) >= self.assistedRunThresh))
						{
							self.assistedRun = true;
						}
					}
					else if (self.runModeIndex == 1000)
					{
						// Run mode 1000 moves the plane by the same formula, without the stroke or
						// assisted-run conditions.
						self.tapPlaneTransform.position = new Vector3(self.playerCharacterTransform.position.x + self.dPadDirVector.y * 30, 0.5f,
							self.playerCharacterTransform.position.z - self.dPadDirVector.x * 30);
					}
					// courtTapLocation and distanceFromTap are taken before the clamp below, so
					// they can hold an x greater than 0 that the plane itself no longer has.
					self.courtTapLocation = self.tapPlaneTransform.position;
					self.distanceFromTap = Vector3.Distance(self.courtTapLocation, self.playerCharacterTransform.position);
					// Any positive x is pulled back to 0, so the plane never ends a pass beyond x
					// 0; values of 0 or less are left as they are.
					if (!(self.tapPlaneTransform.position.x <= 0))
					{
						clampedX = 0;
						clampedPosition = self.tapPlaneTransform.position;
						clampedPosition.x = clampedX;
						self.tapPlaneTransform.position = clampedPosition;
					}
				}
				// setAim runs on every pass, in or out of a point, after the tap plane has its
				// final position for this pass.
				self.setAim();
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class TapActionGenerator : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController self;

		public TapActionGenerator(mainScreenController self_)
		{
			self = self_;
		}

		public override IEnumerator<object> GetEnumerator()
		{
			return new TapActionEnumerator(self);
		}

		[Serializable]
		internal sealed class TapActionEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator
		{
			/// <summary>
			/// Controller whose serve, swing and run flags this enumerator reads and sets.
			/// </summary>
			internal mainScreenController self;

			public TapActionEnumerator(mainScreenController self_)
			{
				self = self_;
			}

			/// <summary>
			/// Like the d-pad routine, this waits one frame, runs one pass and ends.
			/// </summary>
			public override bool MoveNext()
			{
				if (_state == 1)
				{
					return false;
				}
				if (_state != 2)
				{
					return YieldDefault(2);
				}
				// A tap after the toss in serve mode commits the serve: served is set, serveSwipe
				// cleared, pauseServeMeter started and the aim refreshed.
				if (self.serveMode && self.tossed && (self.playerPositionsIndex == 0 || self.playerPositionsIndex == 1))
				{
					self.served = true;
					self.serveSwipe = false;
					self.StartCoroutine_Auto(self.pauseServeMeter());
					self.setAim();
				}
				// The block above sets served, so a tap that commits a toss cannot also start
				// autoServe in the same pass. autoServe starts only in serve mode, with no point,
				// no serve yet, and no challenge over or being revealed.
				if (!self.pointOn && !self.served && (self.playerPositionsIndex == 0
				                                      || self.playerPositionsIndex == 1) && self.serveMode
				                                      && !self.challengeOver && !self.revealingChallenges)
				{
					self.StartCoroutine_Auto(self.autoServe());
				}
				// On the player's turn during a point, a tap re-aims and sets hasSwiped. The power
				// meter starts only outside serve mode, and the repeated pointOn and isPlayerTurn
				// checks are already known true here.
				if (self.pointOn && self.isPlayerTurn)
				{
					self.setAim();
					self.hasSwiped = true;
					if (!self.serveMode && self.pointOn && self.isPlayerTurn)
					{
						self.StartCoroutine_Auto(self.playPowerMeter());
					}
					// Either the tap plane or the player being within assistedRunThresh of the
					// ball marker along z sets both flags. With a threshold of 2 and the marker at
					// z 5, a plane at z 6.5 qualifies and one at 7 does not. stopRunning then
					// keeps the d-pad routine from moving the plane.
					if (self.runModeIndex == 1 || self.trainingIndex == 1 || self.trainingIndex == 2)
					{
						if (!(Mathf.Abs(self.ballMarkerPosition.z - self.tapPlaneTransform.position.z) >= self.assistedRunThresh))
						{
							self.assistedRun = true;
							self.stopRunning = true;
						}
						if (!(Mathf.Abs(self.ballMarkerPosition.z - self.playerCharacterTransform.position.z) >= self.assistedRunThresh))
						{
							self.assistedRun = true;
							self.stopRunning = true;
						}
					}
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class LanguageSelectGenerator : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController self;

		public LanguageSelectGenerator(mainScreenController self_)
		{
			self = self_;
		}

		public override IEnumerator<object> GetEnumerator()
		{
			return new LanguageSelectEnumerator(self);
		}

		[Serializable]
		internal sealed class LanguageSelectEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, IEnumerator
		{
			internal mainScreenController self;

			public LanguageSelectEnumerator(mainScreenController self_)
			{
				self = self_;
			}

			/// <summary>
			/// Unlike the other routines, this one does its work on the very first call, yields
			/// once, and finishes on the second call. All setup is therefore in place before a
			/// frame passes.
			/// </summary>
			public override bool MoveNext()
			{
				if (_state == 1)
				{
					return false;
				}
				if (_state == 2)
				{
					YieldDefault(1);
					return false;
				}
				// selectedOneLanguage is cleared before the selection screen is built.
				self.selectedOneLanguage = false;
				// Each of the four material pairs gets white on the first material and the dark
				// blue (0, 0.149, 0.345) on the second.
				self.hiResFontMaterial.color = new Color((float)1, (float)1, (float)1);
				self.hiResFontMaterial2.color = new Color((float)0, 0.149000004f, 0.344999999f);
				self.hiResFontMaterialJapan.color = new Color((float)1, (float)1, (float)1);
				self.hiResFontMaterialJapan2.color = new Color((float)0, 0.149000004f, 0.344999999f);
				self.hiResFontMaterialKorean.color = new Color((float)1, (float)1, (float)1);
				self.hiResFontMaterialKorean2.color = new Color((float)0, 0.149000004f, 0.344999999f);
				self.hiResFontMaterialChinese.color = new Color((float)1, (float)1, (float)1);
				self.hiResFontMaterialChinese2.color = new Color((float)0, 0.149000004f, 0.344999999f);
				// clearText runs before the background and title below are created, so those new
				// objects are not among what it acts on.
				self.clearText();
				// The background's x is 1.1 screenWidth times screenAspectFactor to the left, with
				// no camera x added. Its y is 1.75 screenWidth above the camera and its z is 210.
				// At screenWidth 1000 its scale is 133 by 90.
				self.backgroundSprite = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("blueGradientBackground"), new Vector3(self.screenAspectFactor * -1.1f * self.screenWidth, self.GUIcamera.transform.localPosition.y + 1.75f * self.screenWidth, (float)210), Quaternion.Euler((float)0, (float)0, (float)0));
				self.backgroundSprite.transform.position = new Vector3(self.screenAspectFactor * -1.1f * self.screenWidth, self.GUIcamera.transform.localPosition.y + 1.75f * self.screenWidth, (float)210);
				self.backgroundSprite.transform.localScale = new Vector3(133 * self.screenWidth / 1000, 90 * self.screenWidth / 1000, (float)1);
				// The title is centred on the camera in x, 0.9 screenWidth above it, at z 10,
				// scaled 1.01 * screenWidth / 1000.
				self.languageSelectText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("LanguageSelectText"), new Vector3(self.GUIcamera.transform.localPosition.x, self.GUIcamera.transform.localPosition.y + 0.9f * self.screenWidth, (float)10), Quaternion.Euler((float)0, (float)0, (float)0));
				self.languageSelectText.transform.localScale = new Vector3(1.01f * self.screenWidth / 1000f, 1.01f * self.screenWidth / 1000f, (float)1);
				// launchLanguageSelect starts as its own coroutine once background and title
				// exist, and this routine then yields without waiting for it.
				self.StartCoroutine_Auto(self.launchLanguageSelect());
				return YieldDefault(2);
			}
		}
	}

	[Serializable]
	internal sealed partial class lb : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController self;

		public lb(mainScreenController self_)
		{
			self = self_;
		}

		/// <summary>
		/// Each enumeration returns a fresh lc bound to the same controller.
		/// </summary>
		public override IEnumerator<object> GetEnumerator()
		{
			return new lc(self);
		}
	}
}
