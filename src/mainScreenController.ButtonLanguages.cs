/*
 * Hides, on four main menu buttons, every language caption child except the one matching
 * languageIndex, and leaves the chosen caption in whatever active state it already had.
 * optionsButtonsLanguages handles the buttons in a fixed order: preferences, help, credits, then
 * reset. For each button it runs one if block per index from 0 to 6, and each block turns off six
 * named children. The buttons are held in the fields prefsButtonHiRes, helpScreenButtonHiRes,
 * creditsButtonHiRes and resetGameButtonHiRes, and languageIndex is read but never written here.
 * Nothing is ever switched back on, so the visible result depends on all captions being active
 * before the call.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Works out the kept caption by leaving one name out of each block. Reading which name each
	/// block skips gives 0 English, 1 Japanese, 2 Korean, 3 French, 4 Chinese, 5 Spanish and 6
	/// German, so the index is that language's place in this list. A value below 0 or above 6
	/// matches no block on any button, and the method returns with every caption left as it was.
	/// </summary>
	public void optionsButtonsLanguages(){

		// Holds one lookup at a time. Each Find result is used on the very next line and then
		// overwritten by the next Find. Because only deactivation happens, calling twice with
		// different indices stacks the effects: index 0 and then 1 hides Japanese first and
		// English second, so all seven captions on each button end up off.
		Transform child;

		// Index 0 keeps English, the only gamePrefs name missing from this block. The blocks are
		// separate if statements rather than else if, but languageIndex is compared with distinct
		// constants and is not changed inside the method, so at most one block in each group runs.
		if (languageIndex == 0){
			// Transform.Find with a plain name looks only at the button's direct children and
			// matches the name exactly. Each caption must therefore sit right under the button
			// object and keep this spelling. If a child is absent, Find returns null, the
			// .gameObject access on the next line throws, and the rest of the method, including
			// the later buttons, does not run.
			child = prefsButtonHiRes.transform.Find("gamePrefsJapanese");  
			// SetActiveRecursively(false) turns off the caption object together with everything
			// beneath it, so any text or sprite nested under the caption is hidden as well.
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 1 keeps Japanese. English is hidden in Japanese's place, and the other five names
		// match the index 0 block.
		if (languageIndex == 1){
			child = prefsButtonHiRes.transform.Find("gamePrefsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 2 keeps Korean. Every block lists the other six names in the same order, English,
		// Japanese, Korean, French, Chinese, Spanish, German, with only the kept one dropped.
		if (languageIndex == 2){
			child = prefsButtonHiRes.transform.Find("gamePrefsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 3 keeps French, so Korean now appears in the list and French is the name left out.
		if (languageIndex == 3){
			child = prefsButtonHiRes.transform.Find("gamePrefsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 4 keeps Chinese, which is fifth in the list and so matches index 4. French is
		// hidden here, unlike in the block above.
		if (languageIndex == 4){
			child = prefsButtonHiRes.transform.Find("gamePrefsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 5 keeps Spanish, so this block hides Chinese and goes straight from Chinese to
		// German.
		if (languageIndex == 5){
			child = prefsButtonHiRes.transform.Find("gamePrefsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 6 keeps German, the last language in the list, so this block ends with Spanish
		// instead of German.
		if (languageIndex == 6){
			child = prefsButtonHiRes.transform.Find("gamePrefsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = prefsButtonHiRes.transform.Find("gamePrefsSpanish");  
			child.gameObject.SetActiveRecursively(false);
		}


		// The help group repeats the same seven-way choice on helpScreenButtonHiRes, using the
		// prefix help instead of gamePrefs. It runs only after every preferences lookup has
		// succeeded, so a missing preferences child stops this group from running at all.
		if (languageIndex == 0){
			// Index 0 again keeps English. Every group tests the same languageIndex value, so the
			// language kept on one button is the language kept on all four.
			child = helpScreenButtonHiRes.transform.Find("helpJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 1 keeps helpJapanese. As in the preferences group, only helpEnglish swaps in for
		// the kept name.
		if (languageIndex == 1){
			child = helpScreenButtonHiRes.transform.Find("helpEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 2 keeps helpKorean, so helpJapanese is hidden here for the first time in this
		// group.
		if (languageIndex == 2){
			child = helpScreenButtonHiRes.transform.Find("helpEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 3 keeps helpFrench. The list now includes helpKorean and skips helpFrench.
		if (languageIndex == 3){
			child = helpScreenButtonHiRes.transform.Find("helpEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 4 keeps helpChinese and hides helpFrench in its place.
		if (languageIndex == 4){
			child = helpScreenButtonHiRes.transform.Find("helpEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 5 keeps helpSpanish. The list hides helpChinese and skips helpSpanish.
		if (languageIndex == 5){
			child = helpScreenButtonHiRes.transform.Find("helpEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 6 keeps helpGerman, the last name in the list, so this block ends with
		// helpSpanish.
		if (languageIndex == 6){
			child = helpScreenButtonHiRes.transform.Find("helpEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = helpScreenButtonHiRes.transform.Find("helpSpanish");  
			child.gameObject.SetActiveRecursively(false);
		}


		// The credits group applies the same choice to creditsButtonHiRes with the prefix credits.
		// Its children must also be direct children of that button with exactly these names, or
		// the lookup returns null and the method stops before the reset button.
		if (languageIndex == 0){
			child = creditsButtonHiRes.transform.Find("creditsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 1 keeps creditsJapanese and hides creditsEnglish together with the usual five
		// other names.
		if (languageIndex == 1){
			child = creditsButtonHiRes.transform.Find("creditsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 2 keeps creditsKorean.
		if (languageIndex == 2){
			child = creditsButtonHiRes.transform.Find("creditsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 3 keeps creditsFrench.
		if (languageIndex == 3){
			child = creditsButtonHiRes.transform.Find("creditsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 4 keeps creditsChinese.
		if (languageIndex == 4){
			child = creditsButtonHiRes.transform.Find("creditsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 5 keeps creditsSpanish.
		if (languageIndex == 5){
			child = creditsButtonHiRes.transform.Find("creditsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsGerman");  
			child.gameObject.SetActiveRecursively(false);
		}

		// Index 6 keeps creditsGerman. This closes the credits group, so by this point three of
		// the four buttons have been handled.
		if (languageIndex == 6){
			child = creditsButtonHiRes.transform.Find("creditsEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = creditsButtonHiRes.transform.Find("creditsSpanish");  
			child.gameObject.SetActiveRecursively(false);
		}




		// The reset group comes last and targets resetGameButtonHiRes with the prefix resetGame.
		// Any failure earlier in the method means this button keeps all seven captions in their
		// previous state.
		if (languageIndex == 0){
			child = resetGameButtonHiRes.transform.Find("resetGameJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameGerman");  
			child.gameObject.SetActiveRecursively(false);
		}
		
		// Index 1 keeps resetGameJapanese. As in the other groups, English is hidden in its place.
		if (languageIndex == 1){
			child = resetGameButtonHiRes.transform.Find("resetGameEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameGerman");  
			child.gameObject.SetActiveRecursively(false);
		}
		
		// Index 2 keeps resetGameKorean.
		if (languageIndex == 2){
			child = resetGameButtonHiRes.transform.Find("resetGameEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameGerman");  
			child.gameObject.SetActiveRecursively(false);
		}
		
		// Index 3 keeps resetGameFrench.
		if (languageIndex == 3){
			child = resetGameButtonHiRes.transform.Find("resetGameEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameGerman");  
			child.gameObject.SetActiveRecursively(false);
		}
		
		// Index 4 keeps resetGameChinese.
		if (languageIndex == 4){
			child = resetGameButtonHiRes.transform.Find("resetGameEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameSpanish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameGerman");  
			child.gameObject.SetActiveRecursively(false);
		}
		
		// Index 5 keeps resetGameSpanish.
		if (languageIndex == 5){
			child = resetGameButtonHiRes.transform.Find("resetGameEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameGerman");  
			child.gameObject.SetActiveRecursively(false);
		}
		
		// Index 6 keeps resetGameGerman, and this is the final block of the method. With index 6,
		// the last call hides resetGameSpanish. When the method returns, only the German caption
		// on each of the four buttons has been left untouched.
		if (languageIndex == 6){
			child = resetGameButtonHiRes.transform.Find("resetGameEnglish");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameJapanese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameKorean");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameFrench");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameChinese");  
			child.gameObject.SetActiveRecursively(false);
			child = resetGameButtonHiRes.transform.Find("resetGameSpanish");  
			child.gameObject.SetActiveRecursively(false);
		}

	}

	// The same seven-way choice as optionsButtonsLanguages, for one button: every caption child
	// "<prefix><Language>" except the one of languageIndex is turned off. The button is shown
	// (SetActiveRecursively(true)) before each call, so the kept caption is on.
	public virtual void buttonLanguages(GameObject button, string prefix)
	{
		string[] languages = new string[] {"English", "Japanese", "Korean", "French", "Chinese", "Spanish", "German"};
		Transform child;
		for (int i = 0; i < languages.Length; i++) {
			if (i != languageIndex) {
				child = button.transform.Find(prefix + languages[i]);
				child.gameObject.SetActiveRecursively(false);
			}
		}
	}

	// intro menu: rally, career and options
	public virtual void introButtonsLanguages()
	{
		buttonLanguages(rallyButtonHiRes, "rally");
		buttonLanguages(careerButtonHiRes, "career");
		buttonLanguages(optionsTitleHiRes, "options");
	}

	// career home: compete and training
	public virtual void careerHomeButtonLanguages()
	{
		buttonLanguages(competeButtonHiRes, "compete");
		buttonLanguages(trainingButtonHiRes, "training");
	}

	// preferences: run mode, bounce marker, difficulty and camera angle
	public virtual void gamePrefsButtonsLanguages()
	{
		buttonLanguages(runModeButtonHiRes, "runMode");
		buttonLanguages(bounceMarkerButtonHiRes, "bounceMarker");
		buttonLanguages(difficultySettingButton, "difficulty");
		buttonLanguages(cameraAngleButton, "cameraAngle");
	}

	// help page 1: the next-page button
	public virtual void helpScreenButtonsLanguages()
	{
		buttonLanguages(helpScreen2ButtonHiRes, "nextHelp");
	}

	// help page 2: the back-to-page-1 button
	public virtual void helpScreen2ButtonsLanguages()
	{
		buttonLanguages(helpScreen1ButtonHiRes, "previousHelp");
	}

	// pause menu: the preferences of a match plus instructions and exit
	public virtual void pauseScreenButtonLanguages()
	{
		gamePrefsButtonsLanguages();
		buttonLanguages(instructionsButtonHiRes, "instructions");
		buttonLanguages(exitButtonHiRes, "exit");
		buttonLanguages(exitAppButton, "exitApp");
	}

	// help page 2 before the first match: the play button
	public virtual void playFromInstructionsButtonsLanguages()
	{
		buttonLanguages(playFromInstructionsHiRes, "playFromInstructions");
	}

	// reset confirmation: yes and no
	public virtual void resetButtonsLanguages()
	{
		buttonLanguages(resetYesButtonHiRes, "resetYes");
		buttonLanguages(resetNoButtonHiRes, "resetNo");
	}

	// pro shop: the translated pro-shop button of the menus, and buy / restore in the shop
	public virtual void proShopButtonLanguages()
	{
		buttonLanguages(proShopButtonTranslated, "proShop");
		buttonLanguages(buyNowButton, "buyNow");
		buttonLanguages(restorePurchasesButton, "restorePurchases");
	}
}
