/*
 * Hides language-specific label objects on two tournament buttons so that only the label for the
 * selected language is left visible. A single method reads the field languageIndex and makes two
 * passes that use the same index-to-language mapping. The first pass works on the children of
 * playMatchButtonHiRes, and the second on the children of continueMatchButtonHiRes. Each pass
 * finds six children by name and switches each one off together with its descendants. The method
 * only switches objects off, so it needs all seven labels to be active beforehand and both button
 * fields to be assigned before it is called.
 */
using UnityEngine;
 
public partial class mainScreenController : MonoBehaviour
{
	
	/// <summary>
	/// Each block keeps the one language it leaves out: 0 keeps English, 1 Japanese, 2 Korean, 3
	/// French, 4 Chinese, 5 Spanish and 6 German. An index below 0 or above 6 matches no block, so
	/// nothing is hidden and every label keeps its current state.
	/// </summary>
	public virtual void tournamentButtonLanguages (){
		
		// Reused for every lookup on the play button. Each Find overwrites it, so it only ever
		// holds the label that was just found.
		Transform playMatch;
		// Plays the same role as playMatch, but for the children of the continue button, and is
		// used only in the second pass.
		Transform continueMatch;
	
	// Each block names every language except one, and that missing name is the label left visible.
	// At most one block runs, because all of them test different values of the same field and the
	// method never changes that field.
	if(languageIndex == 0){
			// Transform.Find with a plain name searches only the direct children of the button, so
			// each label must be an immediate child with exactly this name. If the name is not
			// found, Find returns null and the next line throws. The labels after that point on
			// both buttons then stay as they were.
			playMatch = playMatchButtonHiRes.transform.Find("playMatchJapanese");
			// SetActiveRecursively(false) switches off the label and all of its descendants.
			// Nothing here switches a label back on, so a label hidden by an earlier call stays
			// hidden if languageIndex later changes and the method runs again.
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchKorean");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchFrench");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchChinese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchSpanish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchGerman");
			playMatch.gameObject.SetActiveRecursively(false);
	}
	    
	// With index 1, English is hidden along with five others and Japanese is left. Block 0 is the
	// only one that keeps English.
	if(languageIndex == 1){
			playMatch = playMatchButtonHiRes.transform.Find("playMatchEnglish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchKorean");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchFrench");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchChinese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchSpanish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchGerman");
			playMatch.gameObject.SetActiveRecursively(false);
	}
	
	// With index 2, only the Korean label is left active on the play button.
	if(languageIndex == 2){
			playMatch = playMatchButtonHiRes.transform.Find("playMatchEnglish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchJapanese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchFrench");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchChinese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchSpanish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchGerman");
			playMatch.gameObject.SetActiveRecursively(false);
	}
	
	// Worked case: with languageIndex 3 this block hides English, Japanese, Korean, Chinese,
	// Spanish and German, so only playMatchFrench stays active. Later, block 216 does the same for
	// the continue button and leaves continueMatchFrench.
	if(languageIndex == 3){
			playMatch = playMatchButtonHiRes.transform.Find("playMatchEnglish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchJapanese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchKorean");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchChinese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchSpanish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchGerman");
			playMatch.gameObject.SetActiveRecursively(false);
	}
	
	// With index 4, the Chinese label is the one left out and stays visible.
	if(languageIndex == 4){
			playMatch = playMatchButtonHiRes.transform.Find("playMatchEnglish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchJapanese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchKorean");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchFrench");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchSpanish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchGerman");
			playMatch.gameObject.SetActiveRecursively(false);
	}
	
	// With index 5, the Spanish label is left; German is still hidden here, so the two
	// neighbouring cases differ only in which name is missing.
	if(languageIndex == 5){
			playMatch = playMatchButtonHiRes.transform.Find("playMatchEnglish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchJapanese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchKorean");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchFrench");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchChinese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchGerman");
			playMatch.gameObject.SetActiveRecursively(false);
	}
	
	// Index 6 is the highest value handled, and this block keeps German.
	if(languageIndex == 6){
			playMatch = playMatchButtonHiRes.transform.Find("playMatchEnglish");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchJapanese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchKorean");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchFrench");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchChinese");
			playMatch.gameObject.SetActiveRecursively(false);
			
			playMatch = playMatchButtonHiRes.transform.Find("playMatchSpanish");
			playMatch.gameObject.SetActiveRecursively(false);
	}
	
	
	// The second pass repeats the same mapping for the continue button. It runs only after the
	// first pass has finished, because an exception in any play-button lookup ends the method
	// first.
	if(languageIndex == 0){
			// The names here use the continueMatch prefix, so the continue button's children must
			// follow this naming and not the playMatch one.
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchJapanese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchKorean");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchFrench");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchChinese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchSpanish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchGerman");
			continueMatch.gameObject.SetActiveRecursively(false);
	}
	    
	// With index 1, continueMatchJapanese is the only label left on the continue button, matching
	// the play button's result for the same index.
	if(languageIndex == 1){
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchEnglish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchKorean");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchFrench");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchChinese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchSpanish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchGerman");
			continueMatch.gameObject.SetActiveRecursively(false);
	}
	
	// With index 2, continueMatchKorean stays active.
	if(languageIndex == 2){
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchEnglish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchJapanese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchFrench");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchChinese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchSpanish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchGerman");
			continueMatch.gameObject.SetActiveRecursively(false);
	}
	
	// With index 3, continueMatchFrench stays active.
	if(languageIndex == 3){
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchEnglish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchJapanese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchKorean");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchChinese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchSpanish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchGerman");
			continueMatch.gameObject.SetActiveRecursively(false);
	}
	
	// With index 4, continueMatchChinese stays active.
	if(languageIndex == 4){
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchEnglish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchJapanese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchKorean");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchFrench");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchSpanish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchGerman");
			continueMatch.gameObject.SetActiveRecursively(false);
	}
	
	// With index 5, continueMatchSpanish stays active.
	if(languageIndex == 5){
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchEnglish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchJapanese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchKorean");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchFrench");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchChinese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchGerman");
			continueMatch.gameObject.SetActiveRecursively(false);
	}
	
	// This is the last case. With index 6, both buttons end with only their German label active,
	// provided all seven labels were active when the method began.
	if(languageIndex == 6){
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchEnglish");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchJapanese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchKorean");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchFrench");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchChinese");
			continueMatch.gameObject.SetActiveRecursively(false);
			
			continueMatch = continueMatchButtonHiRes.transform.Find("continueMatchSpanish");
			continueMatch.gameObject.SetActiveRecursively(false);
	}
	}
}
