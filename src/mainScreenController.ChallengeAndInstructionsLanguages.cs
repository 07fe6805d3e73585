/*
 * Turns one integer, languageIndex, into visibility for four groups of localized child objects,
 * where each group has one child per language under a shared parent. Each method tests
 * languageIndex against 0 to 6 and switches off the six children whose names lack the chosen
 * language, leaving the seventh as it was; nothing is ever switched on. Read off the name each
 * branch skips, the indices map to 0 English, 1 Japanese, 2 Korean, 3 French, 4 Chinese, 5 Spanish
 * and 6 German. The methods share only languageIndex and the parent fields, so they can run in any
 * order, but each needs its parent assigned and every named child present.
 */
using UnityEngine;

	public partial class mainScreenController : MonoBehaviour
	{
		/// <summary>
		/// Runs the same pattern twice, first over ballIsOutHiRes and then over ballIsInHiRes, so
		/// both result banners keep the same language. An index outside 0 to 6 matches no branch
		/// and leaves all fourteen banner children active. Because children are only ever turned
		/// off, calling with 0 and then with 1 hides English on the second call while Japanese
		/// stays off from the first, which leaves no banner language visible.
		/// </summary>
		public virtual void  challengeResultLanguage()
		{
			// Both locals are reused for every lookup, each holding only the child just found; the
			// earlier value is dropped once that child has been switched off.
			Transform BallisInContent = null;
			Transform BallisOutContent = null;
			
			// The seven if blocks are separate rather than chained, but they compare one value
			// that nothing in this method changes against distinct constants, so at most one block
			// runs per pass. Index 0 keeps English by hiding the other six.
			if (languageIndex == 0) {
				// Transform.Find with a bare name searches only the direct children of
				// ballIsOutHiRes. An absent name returns null, and the gameObject access on the
				// next line then throws, which ends the whole method before the BallIsIn pass.
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
				// SetActiveRecursively(false) deactivates the child and all of its descendants, so
				// anything nested under a banner variant is hidden with it.
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				// The six hides in a block do not depend on each other, so their order matters
				// only when a lookup fails: every name listed before the failing one has already
				// been switched off, and every name after it stays on.
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutKorean");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutFrench");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutChinese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutSpanish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutGerman");
				BallisOutContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 1 keeps Japanese. English takes the place Japanese had in the list above, and
			// the other five names are unchanged.
			if (languageIndex == 1) {
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutKorean");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutFrench");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutChinese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutSpanish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutGerman");
				BallisOutContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 2 keeps Korean, so English and Japanese are hidden together with French,
			// Chinese, Spanish and German.
			if (languageIndex == 2) {
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutFrench");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutChinese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutSpanish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutGerman");
				BallisOutContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 3 keeps French. Korean now appears in the list and French is the name left
			// out.
			if (languageIndex == 3) {
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutKorean");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutChinese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutSpanish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutGerman");
				BallisOutContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 4 keeps Chinese. French returns to the list and Chinese is skipped, so
			// BallIsOutChinese is the one out-banner child this pass leaves alone.
			if (languageIndex == 4) {
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutKorean");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutFrench");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutSpanish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutGerman");
				BallisOutContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 5 keeps Spanish. Chinese is hidden here and German stays the last name in the
			// list.
			if (languageIndex == 5) {
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutKorean");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutFrench");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutChinese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutGerman");
				BallisOutContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 6 keeps German. German ends every other list, so this block ends on Spanish
			// instead.
			if (languageIndex == 6) {
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutEnglish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutJapanese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutKorean");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutFrench");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutChinese");
				BallisOutContent.gameObject.SetActiveRecursively(false);
				
				BallisOutContent = ballIsOutHiRes.transform.Find("BallIsOutSpanish");
				BallisOutContent.gameObject.SetActiveRecursively(false);
			}
			
			// The second pass applies the same mapping to ballIsInHiRes with BallIsIn names. The
			// result depends only on languageIndex: for example, index 4 leaves BallIsOutChinese
			// and BallIsInChinese as the two banner children this method does not touch.
			if (languageIndex == 0) {
				// Same precondition as the first pass: each BallIsIn name must be a direct child
				// of ballIsInHiRes. Otherwise Find returns null, the access below throws, and the
				// remaining children in this block keep their state.
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInJapanese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInKorean");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInFrench");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInChinese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInSpanish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInGerman");
				BallisInContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 1 keeps BallIsInJapanese and hides the English variant in its place.
			if (languageIndex == 1) {
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInEnglish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInKorean");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInFrench");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInChinese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInSpanish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInGerman");
				BallisInContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 2 keeps BallIsInKorean.
			if (languageIndex == 2) {
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInEnglish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInJapanese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInFrench");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInChinese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInSpanish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInGerman");
				BallisInContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 3 keeps BallIsInFrench, the name missing from this list.
			if (languageIndex == 3) {
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInEnglish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInJapanese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInKorean");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInChinese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInSpanish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInGerman");
				BallisInContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 4 keeps BallIsInChinese, matching the choice made for the out-banner above.
			if (languageIndex == 4) {
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInEnglish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInJapanese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInKorean");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInFrench");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInSpanish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInGerman");
				BallisInContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 5 keeps BallIsInSpanish.
			if (languageIndex == 5) {
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInEnglish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInJapanese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInKorean");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInFrench");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInChinese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInGerman");
				BallisInContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 6 keeps BallIsInGerman. This is the last branch, so any higher index, or a
			// negative one, falls through with nothing hidden.
			if (languageIndex == 6) {
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInEnglish");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInJapanese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInKorean");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInFrench");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInChinese");
				BallisInContent.gameObject.SetActiveRecursively(false);
				
				BallisInContent = ballIsInHiRes.transform.Find("BallIsInSpanish");
				BallisInContent.gameObject.SetActiveRecursively(false);
			}
		}
		
		/// <summary>
		/// Applies the same seven-way mapping to the nextInstructions children of
		/// instructions2ButtonHiRes. It does not touch the previousInstructions children, which
		/// instructions2ButtonsLanguages handles, so both methods must run for both buttons to be
		/// localized.
		/// </summary>
		public virtual void  instructionsButtonsLanguages()
		{
			// One local serves every lookup in this method, and it holds only the most recently
			// found child.
			Transform instructionsContent = null;
			
			// Index 0 keeps nextInstructionsEnglish and hides the other six.
			if (languageIndex == 0) {
				// Find looks only at direct children of instructions2ButtonHiRes. If a listed name
				// is missing, the null result makes the next line throw, and the later children in
				// the block stay active.
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
				// The whole subtree of the button variant is deactivated, including any label or
				// graphic nested beneath it.
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);
				
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 1 keeps nextInstructionsJapanese.
			if (languageIndex == 1) {
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);
				
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 2 keeps nextInstructionsKorean.
			if (languageIndex == 2) {
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 3 keeps nextInstructionsFrench.
			if (languageIndex == 3) {
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 4 keeps nextInstructionsChinese.
			if (languageIndex == 4) {
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 5 keeps nextInstructionsSpanish.
			if (languageIndex == 5) {
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 6 keeps nextInstructionsGerman, so Spanish is the last name hidden. An index
			// outside 0 to 6 skips every block and leaves all seven next-button children on.
			if (languageIndex == 6) {
				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions2ButtonHiRes.transform.Find("nextInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}

		}
		
		/// <summary>
		/// Handles the previousInstructions children and finds them under instructions1ButtonHiRes.
		/// The digits in the names therefore cross over: this method works on
		/// instructions1ButtonHiRes, and instructionsButtonsLanguages works on
		/// instructions2ButtonHiRes. Like the other methods, it only hides children, so a later
		/// call with a different index cannot bring back a language that was hidden earlier.
		/// </summary>
		public virtual void  instructions2ButtonsLanguages()
		{
			// This local is separate from the one in instructionsButtonsLanguages. The two methods
			// share no state except languageIndex, so either may run first.
			Transform instructionsContent = null;
			
			// Index 0 keeps previousInstructionsEnglish.
			if (languageIndex == 0) {
				// Each previousInstructions name must be a direct child of
				// instructions1ButtonHiRes. A missing one yields null, and the next line throws
				// before the remaining hides in the block run.
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 1 keeps previousInstructionsJapanese.
			if (languageIndex == 1) {
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);
				
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 2 keeps previousInstructionsKorean.
			if (languageIndex == 2) {
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);
				
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 3 keeps previousInstructionsFrench.
			if (languageIndex == 3) {
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 4 keeps previousInstructionsChinese. With the other methods run for the same
			// index, Chinese is the only variant left untouched in all four groups.
			if (languageIndex == 4) {
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 5 keeps previousInstructionsSpanish.
			if (languageIndex == 5) {
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsGerman");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
			
			// Index 6 keeps previousInstructionsGerman, so the list ends on Spanish. Any other
			// value leaves all seven previous-button children as they were.
			if (languageIndex == 6) {
				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsEnglish");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsJapanese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsKorean");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsFrench");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsChinese");
				instructionsContent.gameObject.SetActiveRecursively(false);

				instructionsContent = instructions1ButtonHiRes.transform.Find("previousInstructionsSpanish");
				instructionsContent.gameObject.SetActiveRecursively(false);
			}
		}
	}
