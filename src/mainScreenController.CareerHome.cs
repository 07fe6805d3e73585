/*
 * Builds the career home screen of the main menu as a coroutine on the partial
 * mainScreenController class. It first shows a welcome alert for a new career. It then picks which
 * menu buttons are visible from the ranking and unlock state, and writes the rank and status
 * labels in one of seven languages. Those labels are either GUIText strings or, for languages 1, 2
 * and 4, text prefabs instantiated from Resources. A second pass of labels runs after a tournament
 * win, and a final block writes a Pro Shop prompt while the career is locked. All state is read
 * from and written to fields shared with the rest of the class, and careerSelected is cleared only
 * after a one-second wait.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour 
{



	//--------------------------------------------------
	public virtual IEnumerator launchCareerHome ()
	{
		// newCareer is read and then cleared, so the welcome alert appears on the first launch of
		// a new career only. Later launches skip it until the flag is set again.
		if (newCareer)
		{
			// Shows a native Android alert with a title, a message and a single OK button. The
			// coroutine does not wait for the user to dismiss it.
			EtceteraAndroid.showAlert("Welcome to the Cross Court Career!", "You can begin with training up skills... or jump right into a tournament match.  Swipe your way to number 1!", "OK");
			newCareer = false;
		}

		// When transitionIndex is 1003 the whole button setup is skipped and the buttons keep
		// whatever active state they already had. The labels below are still written.
		if (transitionIndex!=1003){
		// The career counts as locked while playerRanking is below 300 and the full game has not
		// been unlocked. The later unlocked-only checks test the exact opposite (fullGameUnlocked,
		// or a ranking of at least 300), and the closing locked block tests this same condition
		// again. A given state therefore never gets both the locked and the unlocked text.
		// Example: ranking 250 with fullGameUnlocked false is locked, while ranking 250 with
		// fullGameUnlocked true is unlocked.
		if (playerRanking < 300 && !fullGameUnlocked){





			// Locked careers lose the compete and training buttons along with their child objects,
			// because SetActiveRecursively(false) deactivates the whole hierarchy.
			competeButtonHiRes.SetActiveRecursively(false);
			trainingButtonHiRes.SetActiveRecursively(false);
			// The Pro Shop button is shown only when isFullGame is false. With isFullGame true, a
			// locked career gets none of these buttons activated by this method.
			if (!isFullGame)	
			{
				// English (index 0) uses the untranslated button at scale 1.1, while indexes 1 to
				// 6 share proShopButtonTranslated at a scale of about 2.2. An index outside 0 to 6
				// activates no Pro Shop button, but proShopButtonLanguages still runs.
				if (languageIndex==0)
				{	
					proShopButton.SetActiveRecursively(true);	
					// Scale and position are fractions of screenWidth, so the button keeps its
					// proportions on any screen. With screenWidth 800 the scale is 1.1*800/1000 =
					// 0.88 and the position is (400, -320).
					proShopButton.transform.localScale = new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
					proShopButton.transform.localPosition = new Vector3(.5f*screenWidth, -.4f*screenWidth, 5);
				}
				else if (languageIndex==1)
				{
					// Index 1 keeps the English button position (.5 and -.4 of screenWidth) but
					// doubles the scale to 2.2.
					proShopButtonTranslated.SetActiveRecursively(true);	
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);						
					proShopButtonTranslated.transform.localPosition = new Vector3(.5f*screenWidth, -.4f*screenWidth, 5);
				}
				else if (languageIndex==2)
				{
					// Indexes 2 to 6 move the translated button to (.08, -.28) of screenWidth, and
					// only index 2 uses 2.1 instead of 2.2 for the scale. With screenWidth 1000
					// that gives position (80, -280) at scale 2.1.
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.1f*screenWidth/1000, 2.1f*screenWidth/1000, 1);						
					proShopButtonTranslated.transform.localPosition = new Vector3(.08f*screenWidth, -.28f*screenWidth, 5);
				}
				else if (languageIndex==3)
				{	
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);						
					proShopButtonTranslated.transform.localPosition = new Vector3(.08f*screenWidth, -.28f*screenWidth, 5);
				}
				else if (languageIndex==4)
				{	
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);						
					proShopButtonTranslated.transform.localPosition = new Vector3(.08f*screenWidth, -.28f*screenWidth, 5);
				}	
				else if (languageIndex==5)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);						
					proShopButtonTranslated.transform.localPosition = new Vector3(.08f*screenWidth, -.28f*screenWidth, 5);
				}	
				else if (languageIndex==6)
				{
					proShopButtonTranslated.SetActiveRecursively(true);
					proShopButtonTranslated.transform.localScale = new Vector3(2.2f*screenWidth/1000, 2.2f*screenWidth/1000, 1);						
					proShopButtonTranslated.transform.localPosition = new Vector3(.08f*screenWidth, -.28f*screenWidth, 5);
				}	
				// Called after the button is activated and placed, and also when no language
				// branch matched.
				proShopButtonLanguages();	
			}		
		}
		else
		{
			// Unlocked careers get the compete and training buttons back, and
			// careerHomeButtonLanguages then adjusts them for the current language. The Pro Shop
			// button is not touched on this path.
			competeButtonHiRes.SetActiveRecursively(true);
			trainingButtonHiRes.SetActiveRecursively(true);
			careerHomeButtonLanguages();
		}
		}
		

		
		// The first label pass runs for an ordinary return to the career home, meaning neither
		// from training nor after a tournament win. When comingFromTraining is true and no
		// tournament was won, neither this pass nor the win pass runs, and the rank and status
		// labels keep their previous text.
		if (!comingFromTraining && !playerWinsTournament)
		{
					
			// The iPad and non-iPad branches differ only in a few pixel offsets. On iPad the rank
			// label uses x = -130 for English and French instead of -120.
			if (!isIpad)
			{
				if (languageIndex==0)
				{					
					// Pixel offsets are divided by the resolution factors so the label lands at
					// the same relative place at any resolution. A resolutionFactorWidth of 2 and
					// a resolutionFactorHeight of 1 give an offset of (-60, 145).
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Current Rank: ");
				}
				else if (languageIndex==1)
				{
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					// For Japanese, Korean and Chinese the GUIText is blanked and an image prefab
					// loaded from Resources shows the label instead, so the two never overlap.
					messageToUser.guiText.text = (string.Empty);	
					// The prefab is placed relative to the GUI camera: x shifts left by
					// screenAspectFactor*.81*screenWidth and y rises by .91*screenWidth, with z at
					// 10 and no rotation. The new object is stored in currentRankText, replacing
					// any earlier reference.
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					// The Japanese and Korean prefabs use scale .5*screenWidth/1000, which is 0.5
					// at screenWidth 1000. The Chinese one uses .65 instead, giving 0.65 at the
					// same width.
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}
				else if (languageIndex==2)
				{
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}	
				else if (languageIndex==3)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Classement actuel: ");
				}
				else if (languageIndex==4)
				{
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
				}	
				else if (languageIndex==5)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Ranking actual:");
				}
				else if (languageIndex==6)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Aktuelle Position:");
				}
			}
			else
			{
				if (languageIndex==0)
				{					
					// Only English and French get the wider iPad offset of -130; every other
					// language keeps -120 on both kinds of device.
					messageToUser.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Current Rank: ");
				}
				else if (languageIndex==1)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}
				else if (languageIndex==2)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}	
				else if (languageIndex==3)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Classement actuel: ");
				}	
				else if (languageIndex==4)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
				}	
				else if (languageIndex==5)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Ranking actual:");
				}	
				else if (languageIndex==6)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Aktuelle Position:");
				}	
			}
			

			// emitRankingParticles repeats every 0.5 s, first firing after a 0.5 s delay. The
			// direct call right after makes the effect start at once rather than half a second
			// late. Nothing in this method cancels the repeat, so it keeps running after the
			// coroutine finishes.
			InvokeRepeating("emitRankingParticles", .5f, .5f);
			// rankParticlesGrow is cleared before the immediate emitRankingParticles call so that
			// this first call already sees it as false.
			rankParticlesGrow = false;
			emitRankingParticles();
			
			// Training credits are shown only on unlocked careers; a locked career leaves
			// textBoxText3 as it was.
			if ((fullGameUnlocked)||(playerRanking >= 300))
			{
				textBoxText3.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, -8/resolutionFactorHeight);	
				if (tiersIndex != 6){
					textBoxText3.guiText.text = ("Training Credits: " + trainingCredits);	
				}
				else
				{
					// At tiersIndex 6 a second, indented line announces new training. Any other
					// tier shows just the count, for example "Training Credits: 3".
					textBoxText3.guiText.text = ("Training Credits: " + trainingCredits + "\n    New training is available.");	
				}
			}
			
				
				// The status label mirrors the rank label but uses a vertical offset of 95 instead
				// of 145, before division by resolutionFactorHeight. For the image languages it
				// sits .58 rather than .91 screenWidth above the camera, a gap of .33*screenWidth.
				if (!isIpad)
				{
					if (languageIndex==0)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Status:");
					}
					else if (languageIndex==1)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);
						messageToUser4.guiText.text = (string.Empty);	
						// The status image prefabs follow the same load, place and scale pattern
						// as the rank images and are kept in careerStatusText.
						careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
						careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
					}
					else if (languageIndex==2)
					{
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = (string.Empty);	
						careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
						careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
					}	
					else if (languageIndex==3)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Statut: ");
					}
					else if (languageIndex==4)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = (string.Empty);	
						careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
						careerStatusText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
					}	
					else if (languageIndex==5)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Estado: ");
					}	
					else if (languageIndex==6)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Status: ");
					}	
				}
				else
				{
					if (languageIndex==0)
					{					
						// On iPad the status label uses -130 for English, Japanese and French.
						// This differs from the rank label, where Japanese stays at -120.
						messageToUser4.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Status:");
					}
					else if (languageIndex==1)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = (string.Empty);	
						careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
						careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
					}
					else if (languageIndex==2)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = (string.Empty);	
						careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
						careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
					}	
					else if (languageIndex==3)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Statut: ");
					}		
					else if (languageIndex==4)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = (string.Empty);	
						careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
						careerStatusText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
					}	
					else if (languageIndex==5)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Estado: ");
					}	
					else if (languageIndex==6)
					{					
						messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
						messageToUser4.guiText.text = ("Status: ");
					}	
				}

				
				// Tournament lines appear only on unlocked careers. An isTournamentGoingIndex of 0
				// announces the next tournament and 1 describes the one in progress; any other
				// value leaves textBoxText unchanged.
				if ((fullGameUnlocked)||(playerRanking >= 300))
				{
					if (isTournamentGoingIndex == 0)
					{
						textBoxText.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, 48/resolutionFactorHeight);	
						textBoxText.guiText.text = ("Next Tournament:\n    " + tournamentNameText);	
					}
					else if (isTournamentGoingIndex == 1)
					{
						textBoxText.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, 48/resolutionFactorHeight);	
						
						// tournamentRound picks the suffix: 0 adds none, 1 adds ", Round 1", 2
						// adds ", Semifinal" and 3 adds ", Final". A round outside 0 to 3 sets
						// only the pixel offset and keeps the old text.
						if (tournamentRound == 0) 
						textBoxText.guiText.text = ("Current Tournament:\n    " + tournamentNameText);	
						else if (tournamentRound == 1) 
						textBoxText.guiText.text = ("Current Tournament:\n    " + tournamentNameText + ", Round 1");					
						else if (tournamentRound == 2) 
						textBoxText.guiText.text = ("Current Tournament:\n    " + tournamentNameText + ", Semifinal");	
						else if (tournamentRound == 3) 
						textBoxText.guiText.text = ("Current Tournament:\n    " + tournamentNameText + ", Final");	
						
						textBoxText2.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, 20/resolutionFactorHeight);	
						// The score line is written only when playerJustWon is false and aiIndex
						// is not 1000. Otherwise textBoxText2 keeps its earlier text, though its
						// offset is still reset.
						if ((!playerJustWon)&&(aiIndex != 1000))
						{
							// The leader's score is always written first. Example: playerGameScore
							// 2 and aiGameScore 4 give "Currently <aiName> leads 4 - 2", and 3
							// against 3 gives "Current match is even at 3 - 3".
							if (playerGameScore > aiGameScore)
							textBoxText2.guiText.text = ("Currently Player1 leads " + playerGameScore + " - " + aiGameScore);
							
							else if (playerGameScore < aiGameScore)
							{
								// Only this branch names the opponent through aiName; when the
								// player leads, the fixed label "Player1" is used.
								textBoxText2.guiText.text = ("Currently " + aiName + " leads " + aiGameScore + " - " + playerGameScore);		
							}
							else if (playerGameScore == aiGameScore)
							textBoxText2.guiText.text = ("Current match is even at " + aiGameScore + " - " + playerGameScore);	
						}
					}
				}
			
		}
	
	
	
	
	
	
		// The win pass excludes the first pass, whose condition requires playerWinsTournament to
		// be false, and it runs even when comingFromTraining is true. Its rank and status labels
		// repeat the first pass's layout exactly; only the text-box messages differ.
		if (playerWinsTournament)
		{
			if (!isIpad)
			{
				if (languageIndex==0)
				{					
					// Same offset and text as the first pass, so a win shows the rank label in the
					// same place.
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Current Rank: ");
				}
				else if (languageIndex==1)
				{
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}
				else if (languageIndex==2)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}	
				else if (languageIndex==3)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Classement actuel: ");
				}	
				else if (languageIndex==4)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
				}	
				else if (languageIndex==5)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Ranking actual:");
				}	
				else if (languageIndex==6)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = ("Aktuelle Position:");
				}	
			}
			else
			{
				if (languageIndex==0)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Current Rank: ");
				}	
				else if (languageIndex==1)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}
				else if (languageIndex==2)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}	
				else if (languageIndex==3)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Classement actuel: ");
				}	
				else if (languageIndex==4)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);	
					messageToUser.guiText.text = (string.Empty);	
					currentRankText = (GameObject)Instantiate(Resources.Load("currentRankTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .91f*screenWidth, 10), Quaternion.Euler(0,0,0));
					currentRankText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
				}	
				else if (languageIndex==5)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Ranking actual:");
				}	
				else if (languageIndex==6)
				{					
					messageToUser.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 145/resolutionFactorHeight);		
					messageToUser.guiText.text = ("Aktuelle Position:");
				}	
			}
			
			// Same particle start as in the first pass. Because the two passes exclude each other,
			// one launch registers at most one repeat.
			InvokeRepeating("emitRankingParticles", .5f, .5f);
			rankParticlesGrow = false;
			emitRankingParticles();
			
			// Same status-label layout as the first pass, including the -130 iPad offset for
			// English, Japanese and French.
			if (!isIpad)
			{
				if (languageIndex==0)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Status:");
				}
				else if (languageIndex==1)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);
					messageToUser4.guiText.text = (string.Empty);	
					careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
					careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}
				else if (languageIndex==2)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = (string.Empty);	
					careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
					careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}	
				else if (languageIndex==3)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Statut: ");
				}	
				else if (languageIndex==4)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = (string.Empty);	
					careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
					careerStatusText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
				}	
				else if (languageIndex==5)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Estado: ");
				}	
				else if (languageIndex==6)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Status: ");
				}	
			}
			else
			{
				if (languageIndex==0)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Status:");
				}	
				else if (languageIndex==1)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = (string.Empty);	
					careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
					careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}	
				else if (languageIndex==2)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = (string.Empty);	
					careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
					careerStatusText.transform.localScale = new Vector3(.5f*screenWidth/1000, .5f*screenWidth/1000, 1);
				}	
				else if (languageIndex==3)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-130/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Statut: ");
				}	
				else if (languageIndex==4)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = (string.Empty);	
					careerStatusText = (GameObject)Instantiate(Resources.Load("careerStatusTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor*.81f*screenWidth, GUIcamera.transform.localPosition.y + .58f*screenWidth, 10), Quaternion.Euler(0,0,0));
					careerStatusText.transform.localScale = new Vector3(.65f*screenWidth/1000, .65f*screenWidth/1000, 1);
				}	
				else if (languageIndex==5)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Estado: ");
				}	
				else if (languageIndex==6)
				{					
					messageToUser4.guiText.pixelOffset = new Vector2(-120/resolutionFactorWidth, 95/resolutionFactorHeight);	
					messageToUser4.guiText.text = ("Status: ");
				}	
			}

			
			// Unlocked careers get a title based on ranking, a qualification notice and the
			// credits line. The notice in textBoxText2 replaces any score line.
			if ((fullGameUnlocked)||(playerRanking >= 300))
			{
				textBoxText.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, 48/resolutionFactorHeight);	
				// A ranking of 50 or more gives the Challenger title, 2 to 49 gives Pro, and
				// exactly 1 gives Super Star. A ranking of 0 or below matches none of these and
				// leaves the title text unchanged. Example: ranking 12 shows "You are a Pro!".
				if (playerRanking >= 50)
				textBoxText.guiText.text = ("Congratulations!  \nYou are a Challenger!");	
				else if (playerRanking > 1)
				textBoxText.guiText.text = ("You are a Pro!");	
				else if (playerRanking == 1)
				textBoxText.guiText.text = ("You are a Super Star!");	
				

				
				textBoxText2.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, 20/resolutionFactorHeight);	
				// tournamentNameText is inserted on its own line between the two fixed parts of
				// the notice.
				textBoxText2.guiText.text = ("You have qualified for the\n" + tournamentNameText + " tournament!");	
				
				textBoxText3.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, -8/resolutionFactorHeight);	
				// Same tier 6 rule as in the first pass: only tiersIndex 6 adds the new-training
				// line.
				if (tiersIndex != 6){
					textBoxText3.guiText.text = ("Training Credits: " + trainingCredits);	
				}
				else
				{
					textBoxText3.guiText.text = ("Training Credits: " + trainingCredits + "\n    New training is available.");	
				}
			}
		}
		
		// Runs after both passes for any entry path, including a return from training. On a locked
		// career it overwrites textBoxText and textBoxText2 with the win message and the Pro Shop
		// prompt. Every unlocked-only write above is skipped in this state, so these two boxes
		// hold only this text.
		if (!fullGameUnlocked && playerRanking < 300)
		{
			textBoxText.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, 48/resolutionFactorHeight);	
			textBoxText.guiText.text = ("Congratulations on winning!");

			textBoxText2.guiText.pixelOffset = new Vector2(-186/resolutionFactorWidth, 20/resolutionFactorHeight);	
			// The prompt sends locked players to the Pro Shop, whose button is activated only when
			// isFullGame is false and transitionIndex is not 1003.
			textBoxText2.guiText.text = ("To unlock all tournaments,\nor to restore a previous purchase,\nvisit the Pro Shop.");	
			
		}
		


		// Pauses for one second of scaled game time before finishing. WaitForSeconds follows
		// Time.timeScale, so a time scale of 0 holds the coroutine here.
		yield return new WaitForSeconds (1);
				
		// careerSelected keeps its previous value through the one-second wait and is cleared only
		// after the screen has been built.
		careerSelected = false;

	}

}
