/*
 * Hides the language variants of three on-screen buttons so that only the child matching
 * languageIndex stays visible. Each button object holds one child per language, named by a fixed
 * prefix plus the language. The two methods look up each non-matching child by name and deactivate
 * it together with its own children. Index 0 keeps English, 1 Japanese, 2 Korean, 3 French, 4
 * Chinese, 5 Spanish and 6 German. Both methods read the shared languageIndex field and only ever
 * switch objects off, so the children must start active and the index must be set before either
 * method is called.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	/// <summary>
	/// Leaves only the train-now label for the current language on trainButtonHiRes. For example,
	/// with languageIndex 3 only the block for 3 runs. It deactivates the English, Japanese,
	/// Korean, Chinese, Spanish and German children, so trainNowFrench is the one left as it was.
	/// Any index outside 0 to 6 matches no block, and the method returns with nothing changed.
	/// </summary>
	public virtual void trainButtonLanguages()
	{
		// One Transform variable is reused for every lookup; each assignment replaces the previous
		// child just before it is switched off, so nothing carries over between steps.
		Transform ren = null;
		// The checks are separate ifs rather than else-ifs, but languageIndex is not changed
		// inside any block, so at most one block runs per call.
		if (languageIndex == 0)
		{
			// Transform.Find without a slash searches only the button's direct children, so each
			// variant must sit immediately under it with exactly this name. If one is missing,
			// Find returns null and the next line throws, leaving the later variants in that block
			// still active.
			ren = trainButtonHiRes.transform.Find("trainNowJapanese");
			// SetActiveRecursively(false) turns off the child and everything beneath it, so every
			// part of the label variant disappears together. Deactivating an already inactive
			// object changes nothing, so repeating the call with the same index is harmless.
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 1 keeps trainNowJapanese: the English child takes the place Japanese had in the
		// list for index 0.
		if (languageIndex == 1)
		{
			ren = trainButtonHiRes.transform.Find("trainNowEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 2 keeps trainNowKorean by hiding the other six variants.
		if (languageIndex == 2)
		{
			ren = trainButtonHiRes.transform.Find("trainNowEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 3 keeps trainNowFrench.
		if (languageIndex == 3)
		{
			ren = trainButtonHiRes.transform.Find("trainNowEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 4 keeps trainNowChinese.
		if (languageIndex == 4)
		{
			ren = trainButtonHiRes.transform.Find("trainNowEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 5 keeps trainNowSpanish.
		if (languageIndex == 5)
		{
			ren = trainButtonHiRes.transform.Find("trainNowEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 6 keeps trainNowGerman, the last variant; there is no block for 7 or above.
		if (languageIndex == 6)
		{
			ren = trainButtonHiRes.transform.Find("trainNowEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainButtonHiRes.transform.Find("trainNowSpanish");
			ren.gameObject.SetActiveRecursively(false);
		}
	}
	
	/// <summary>
	/// Does the same per-language hiding for both buttons shown after a failed training, first on
	/// trainingYesButtonHiRes and then on trainingNoButtonHiRes, using the child prefixes
	/// trainingYes and trainingNo. The same index picks the same language on both buttons, so with
	/// languageIndex 5 only trainingYesSpanish and trainingNoSpanish are left untouched. Nothing is
	/// ever reactivated, so calling it with 0 and later with 1 leaves both the English and the
	/// Japanese children hidden.
	/// </summary>
	public virtual void trainingFailedButtonLanguages()
	{
		// Shared by both passes below; each lookup overwrites it.
		Transform ren = null;
		// First pass handles the yes button's variants. Its seven ifs mirror those in
		// trainButtonLanguages, so the index-to-language mapping must stay identical in both
		// methods for the labels to agree.
		if (languageIndex == 0)
		{
			// If this or any later yes-button lookup finds nothing, the resulting exception ends
			// the method before the no button is processed, so the no button keeps all seven
			// variants active.
			ren = trainingYesButtonHiRes.transform.Find("trainingYesJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 1 keeps trainingYesJapanese.
		if (languageIndex == 1)
		{
			ren = trainingYesButtonHiRes.transform.Find("trainingYesEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			ren = trainingYesButtonHiRes.transform.Find("trainingYesEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 3 keeps trainingYesFrench.
		if (languageIndex == 3)
		{
			ren = trainingYesButtonHiRes.transform.Find("trainingYesEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 4)
		{
			ren = trainingYesButtonHiRes.transform.Find("trainingYesEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 5)
		{
			ren = trainingYesButtonHiRes.transform.Find("trainingYesEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 6 keeps trainingYesGerman. Indices outside 0 to 6 skip the yes pass and, through
		// the same checks below, the no pass as well.
		if (languageIndex == 6)
		{
			ren = trainingYesButtonHiRes.transform.Find("trainingYesEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingYesButtonHiRes.transform.Find("trainingYesSpanish");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Second pass handles the no button. It is tested again from 0 because the first pass's
		// ifs touched only the yes button's children.
		if (languageIndex == 0)
		{
			// Lookups here search only under trainingNoButtonHiRes, so the no button needs its own
			// full set of seven direct children with the trainingNo prefix.
			ren = trainingNoButtonHiRes.transform.Find("trainingNoJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 1 keeps trainingNoJapanese.
		if (languageIndex == 1)
		{
			ren = trainingNoButtonHiRes.transform.Find("trainingNoEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 2)
		{
			ren = trainingNoButtonHiRes.transform.Find("trainingNoEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 3 keeps trainingNoFrench.
		if (languageIndex == 3)
		{
			ren = trainingNoButtonHiRes.transform.Find("trainingNoEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		if (languageIndex == 4)
		{
			ren = trainingNoButtonHiRes.transform.Find("trainingNoEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoSpanish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 5 keeps trainingNoSpanish.
		if (languageIndex == 5)
		{
			ren = trainingNoButtonHiRes.transform.Find("trainingNoEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoChinese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoGerman");
			ren.gameObject.SetActiveRecursively(false);
		}
		// Index 6 keeps trainingNoGerman, matching the German label kept on the yes button in the
		// first pass.
		if (languageIndex == 6)
		{
			ren = trainingNoButtonHiRes.transform.Find("trainingNoEnglish");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoJapanese");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoKorean");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoFrench");
			ren.gameObject.SetActiveRecursively(false);
			ren = trainingNoButtonHiRes.transform.Find("trainingNoChinese");
			ren.gameObject.SetActiveRecursively(false);
			// After this last step, each of the three buttons has at most one active language
			// child, provided the matching one was active beforehand.
			ren = trainingNoButtonHiRes.transform.Find("trainingNoSpanish");
			ren.gameObject.SetActiveRecursively(false);
		}
	}
}
