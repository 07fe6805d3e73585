/*
 * Shows one language's label on each of five training buttons by switching off the other six
 * labels. The shared languageIndex value picks the language kept, as read from the one name each
 * branch leaves out: 0 English, 1 Japanese, 2 Korean, 3 French, 4 Chinese, 5 Spanish, 6 German.
 * trainingButtonLanguages handles the buttons in a fixed order: speed, power, topspin, serve, then
 * accuracy. For each button, one of seven branches looks up six children by name and deactivates
 * them. Nothing is ever switched on, so the kept label must already be active, and an index
 * outside 0 to 6 hides nothing.
 */
using UnityEngine;


public partial class mainScreenController : MonoBehaviour 
{       
	
	/// <summary>
	/// For each button, deactivates every label child except the one for the language at
	/// languageIndex. Child names are the button's prefix plus a language, such as speedKorean or
	/// accuracyGerman. Transform.Find with a name that has no slash checks only direct children, so
	/// the labels must sit directly under each button object. If a name is absent, Find returns
	/// null and the next hider.gameObject access throws, which stops the method and leaves the
	/// later buttons untouched. Example: with index 4, thirty labels are hidden and only the five
	/// Chinese labels remain.
	/// </summary>
	public virtual void trainingButtonLanguages (){
		// Scratch reference reused for every lookup; each branch assigns it before use, so the
		// null start value is never dereferenced.
		Transform hider = null;
		// Index 0 keeps English: the six other speed labels are hidden, leaving speedEnglish as
		// the only label that can still show on the speed button.
		if ( languageIndex == 0 ) {
		hider = speedTrainingHiRes.transform.Find( "speedJapanese" ) ;
		// SetActiveRecursively(false) deactivates the label and every object beneath it, so any
		// text or image nested in the label disappears with it.
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
				
		// Index 1 keeps Japanese; compared with the branch above, speedEnglish is hidden in place
		// of speedJapanese. These are separate if statements rather than else-if, but no branch
		// changes languageIndex, so at most one runs per button.
		if ( languageIndex == 1 ) {
		hider = speedTrainingHiRes.transform.Find( "speedEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 2 keeps Korean, so speedKorean is the name missing from this list of six.
		if ( languageIndex == 2 ) {
		hider = speedTrainingHiRes.transform.Find( "speedEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 3 keeps French: English, Japanese, Korean, Chinese, Spanish and German are hidden,
		// in that order.
		if ( languageIndex == 3 ) {
		hider = speedTrainingHiRes.transform.Find( "speedEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 4 keeps Chinese; speedChinese is the only speed label not looked up here.
		if ( languageIndex == 4 ) {
		hider = speedTrainingHiRes.transform.Find( "speedEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 5 keeps Spanish. The order of the six hides has no effect on the result, because
		// each call affects only its own child.
		if ( languageIndex == 5 ) {
		hider = speedTrainingHiRes.transform.Find( "speedEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 6 keeps German and is the last value handled. A languageIndex of 7 or -1 matches
		// none of these seven tests, so the speed button keeps all seven labels in whatever state
		// they already had.
		if ( languageIndex == 6 ) {
		// Only deactivation happens here, so order across calls matters. If an earlier call with
		// index 0 hid speedGerman, a later call with 6 leaves speedGerman hidden as well, and the
		// button then shows no label.
		hider = speedTrainingHiRes.transform.Find( "speedEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = speedTrainingHiRes.transform.Find( "speedJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = speedTrainingHiRes.transform.Find( "speedSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
	
		// Power button: the same seven-way choice, repeated with the power prefix and the
		// powerTrainingHiRes object. The index is tested again for each button, so every button's
		// outcome depends only on languageIndex, not on what the speed section did. This section
		// runs only if all speed lookups above found their children.
		if ( languageIndex == 0 ) {
		// Index 0 for power: Japanese, Korean, French, Chinese, Spanish and German are hidden,
		// leaving powerEnglish.
		hider = powerTrainingHiRes.transform.Find( "powerJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
				
		// Index 1 keeps powerJapanese; powerEnglish now takes its place among the six hidden
		// labels.
		if ( languageIndex == 1 ) {
		hider = powerTrainingHiRes.transform.Find( "powerEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 2 keeps powerKorean. The six names here must match the child names exactly, since
		// Find compares them as given.
		if ( languageIndex == 2 ) {
		hider = powerTrainingHiRes.transform.Find( "powerEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 3 keeps powerFrench, matching the speed branch for the same index.
		if ( languageIndex == 3 ) {
		hider = powerTrainingHiRes.transform.Find( "powerEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 4 keeps powerChinese; the other six power labels, English through German, are
		// deactivated.
		if ( languageIndex == 4 ) {
		hider = powerTrainingHiRes.transform.Find( "powerEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 5 keeps powerSpanish, so German is the last one hidden in this branch.
		if ( languageIndex == 5 ) {
		hider = powerTrainingHiRes.transform.Find( "powerEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 6 keeps powerGerman; Spanish replaces German as the final hide, which is the only
		// difference from the branch above.
		if ( languageIndex == 6 ) {
		hider = powerTrainingHiRes.transform.Find( "powerEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = powerTrainingHiRes.transform.Find( "powerJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = powerTrainingHiRes.transform.Find( "powerSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}

		
		// Topspin button: the same pattern again, using topspinTrainingHiRes and the topspin
		// prefix. By this point the speed and power buttons have already had their labels set for
		// the current index.
		if ( languageIndex == 0 ) {
		// Index 0 on topspin leaves topspinEnglish and hides the six other languages.
		hider = topspinTrainingHiRes.transform.Find( "topspinJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
				
		// Index 1 leaves topspinJapanese active and hides topspinEnglish with the rest.
		if ( languageIndex == 1 ) {
		hider = topspinTrainingHiRes.transform.Find( "topspinEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 2 leaves topspinKorean; English and Japanese open the list of hidden labels.
		if ( languageIndex == 2 ) {
		hider = topspinTrainingHiRes.transform.Find( "topspinEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 3 leaves topspinFrench; Korean moves into the hidden set in its place.
		if ( languageIndex == 3 ) {
		hider = topspinTrainingHiRes.transform.Find( "topspinEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 4 leaves topspinChinese; its name is the only one missing between French and
		// Spanish.
		if ( languageIndex == 4 ) {
		hider = topspinTrainingHiRes.transform.Find( "topspinEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 5 leaves topspinSpanish; Chinese is hidden and German ends the list.
		if ( languageIndex == 5 ) {
		hider = topspinTrainingHiRes.transform.Find( "topspinEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 6 leaves topspinGerman. Indexes outside 0 to 6 skip every topspin branch, as they
		// do for the other buttons.
		if ( languageIndex == 6 ) {
		hider = topspinTrainingHiRes.transform.Find( "topspinEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = topspinTrainingHiRes.transform.Find( "topspinJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = topspinTrainingHiRes.transform.Find( "topspinSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Serve button, using serveTrainingHiRes and the serve prefix. For a valid index, this
		// section again deactivates exactly six children, bringing the running total to
		// twenty-four.
		if ( languageIndex == 0 ) {
		// Index 0 leaves serveEnglish; the six serve labels for the other languages are switched
		// off.
		hider = serveTrainingHiRes.transform.Find( "serveJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
				
		// Index 1 leaves serveJapanese and switches off serveEnglish along with Korean through
		// German.
		if ( languageIndex == 1 ) {
		hider = serveTrainingHiRes.transform.Find( "serveEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 2 leaves serveKorean; serveJapanese joins the hidden set here.
		if ( languageIndex == 2 ) {
		hider = serveTrainingHiRes.transform.Find( "serveEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 3 leaves serveFrench, so the hidden set runs from English to German with French
		// skipped.
		if ( languageIndex == 3 ) {
		hider = serveTrainingHiRes.transform.Find( "serveEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 4 leaves serveChinese; six lookups, six deactivations, no change to serveChinese
		// itself.
		if ( languageIndex == 4 ) {
		hider = serveTrainingHiRes.transform.Find( "serveEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 5 leaves serveSpanish active; every other serve label is turned off.
		if ( languageIndex == 5 ) {
		hider = serveTrainingHiRes.transform.Find( "serveEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 6 leaves serveGerman active and hides serveSpanish last.
		if ( languageIndex == 6 ) {
		hider = serveTrainingHiRes.transform.Find( "serveEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = serveTrainingHiRes.transform.Find( "serveJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = serveTrainingHiRes.transform.Find( "serveSpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}

		
		// Accuracy button, the final section, using accuracyTrainingHiRes and the accuracy prefix.
		// It runs only if every earlier lookup found its child, because a null from Find above
		// would already have ended the method.
		if ( languageIndex == 0 ) {
		// Index 0 keeps accuracyEnglish by hiding the six other accuracy labels.
		hider = accuracyTrainingHiRes.transform.Find( "accuracyJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracySpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
				
		// Index 1 keeps accuracyJapanese; accuracyEnglish is the first label hidden.
		if ( languageIndex == 1 ) {
		hider = accuracyTrainingHiRes.transform.Find( "accuracyEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracySpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 2 keeps accuracyKorean; Japanese is hidden right after English.
		if ( languageIndex == 2 ) {
		hider = accuracyTrainingHiRes.transform.Find( "accuracyEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracySpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 3 keeps accuracyFrench; Korean now appears among the hidden labels.
		if ( languageIndex == 3 ) {
		hider = accuracyTrainingHiRes.transform.Find( "accuracyEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracySpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 4 keeps accuracyChinese; French and Spanish are hidden next to each other in this
		// list.
		if ( languageIndex == 4 ) {
		hider = accuracyTrainingHiRes.transform.Find( "accuracyEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracySpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		// Index 5 keeps accuracySpanish; Chinese is hidden and German closes the list.
		if ( languageIndex == 5 ) {
		hider = accuracyTrainingHiRes.transform.Find( "accuracyEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyGerman" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}
		
		// Index 6 keeps accuracyGerman. Once this branch finishes with a valid index, each of the
		// five buttons has six of its seven labels inactive. For example, with index 6, the five
		// German labels are the only ones left untouched across the whole screen.
		if ( languageIndex == 6 ) {
		// The method returns nothing and reports no result, so callers can't tell whether any
		// branch matched. An out-of-range index and a successful run both end here without a
		// signal.
		hider = accuracyTrainingHiRes.transform.Find( "accuracyEnglish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;	
		hider = accuracyTrainingHiRes.transform.Find( "accuracyJapanese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyKorean" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyFrench" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracyChinese" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		hider = accuracyTrainingHiRes.transform.Find( "accuracySpanish" ) ;
		hider.gameObject.SetActiveRecursively( false ) ;
		}

	}

}
