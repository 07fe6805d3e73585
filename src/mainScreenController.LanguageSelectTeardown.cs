/*
 * Tears down the language-select screen as one coroutine step, then starts the hand-off to the
 * next scene. On the first MoveNext it clears the controller's selection flags, hides the light,
 * text, back sprite and language buttons, destroys the background, prompt text and flag objects,
 * unloads unused assets and starts transitionManagerHandoff on the controller. It then yields
 * once; the next MoveNext finishes the enumerator.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using System;
using Boo.Lang.Runtime;
using Boo.Lang.Runtime.DynamicDispatching;
using UnityScript.Lang;

public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class lb : GenericGenerator<object>
	{
		[System.Serializable]
		internal sealed class lc : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Cleared during teardown but never read in this class.
			/// </summary>
			internal bool status;

			/// <summary>
			/// Owner of every object torn down here, and the MonoBehaviour the hand-off coroutine
			/// is started on.
			/// </summary>
			internal mainScreenController controller;

			public lc(mainScreenController self_)
			{
				controller = self_;
			}

			/// <summary>
			/// Any state other than 1 or 2 falls through to the teardown. State 2 means the single
			/// yield has happened, so the enumerator moves to state 1 and ends. State 1 ends at
			/// once.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				controller.languageSelectSelected = false;
				status = false;
				controller.directLight.SetActiveRecursively(false);
				controller.clearText();
				controller.goBackSpriteHiRes.SetActiveRecursively(false);
				controller.englishButton.SetActiveRecursively(false);
				controller.japaneseButton.SetActiveRecursively(false);
				controller.koreanButton.SetActiveRecursively(false);
				controller.frenchButton.SetActiveRecursively(false);
				controller.chineseButton.SetActiveRecursively(false);
				controller.spanishButton.SetActiveRecursively(false);
				controller.germanButton.SetActiveRecursively(false);
				controller.selectedOneLanguage = false;
				UnityEngine.Object.Destroy(controller.backgroundSprite);
				UnityEngine.Object.Destroy(controller.languageSelectText);
				UnityEngine.Object.Destroy(controller.englishFlag);
				UnityEngine.Object.Destroy(controller.japaneseFlag);
				UnityEngine.Object.Destroy(controller.koreanFlag);
				UnityEngine.Object.Destroy(controller.frenchFlag);
				UnityEngine.Object.Destroy(controller.chineseFlag);
				UnityEngine.Object.Destroy(controller.spanishFlag);
				UnityEngine.Object.Destroy(controller.germanFlag);
				// Runs after every Destroy call in this step.
				UnityEngine.Resources.UnloadUnusedAssets();
				// Started on the controller, not chained into this enumerator, so the hand-off
				// runs as its own coroutine.
				controller.StartCoroutine_Auto(controller.transitionManagerHandoff());
				return YieldDefault(2);
			}
		}
	}
}
