/*
 * Refreshes the match display after each point. It turns raw point counts into tennis values,
 * spawns localized banner prefabs from Resources and rewrites the three scoreboard text columns.
 * displayScore runs its stages in a fixed order: point conversion, match-point test, match-won or
 * match-lost test, the score call for the current serve, final scaling and placement, an optional
 * spoken announcement, and then the scoreboard. Earlier stages steer later ones through the locals
 * isMatchPoint and isMiscMessage, which stop the ordinary score call. Shared fields such as
 * languageIndex, serveIndex, playerPositionsIndex, gamesPerSet and screenWidth select prefabs and
 * sizes. When a side reaches the winning game count, the method also sets gameOver and starts the
 * playerWins or playerLoses coroutine.
 */
using UnityEngine;

public partial class mainScreenController : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Works only from class fields and writes its results back to fields (aiTennisScore,
	/// playerTennisScore, gameOver, revealingChallenges) and to the scoreboard GUIText objects. It
	/// returns nothing. Each call can create up to four new banner objects: one match-point banner,
	/// two end-of-match parts and one score-call banner. Nothing in this method removes the banners
	/// from earlier calls. The only cleanup step is the clearText call at the top.
	/// </summary>
	public virtual void displayScore()
	{
		// clearText is called before every other step. Keep it first so that it runs ahead of all
		// banner creation and label writing below, and so it cannot act on anything this call
		// produces.
		clearText();
		
		// Maps the AI's point count 0 to 4 onto the tennis values 0, 15, 30 and 40, with 50 as the
		// advantage marker. Later tests and the scoreboard treat 50 as "ad". A count outside 0 to
		// 4 matches no branch, so aiTennisScore keeps the value it held after the previous call.
		// Example: aiScore 3 gives 40, and aiScore 4 gives 50.
		if(aiScore==0)
			aiTennisScore=0;
		else if (aiScore==1)
			aiTennisScore=15;
		else if (aiScore==2)
			aiTennisScore=30;
		else if (aiScore==3)
			aiTennisScore=40;
		else if (aiScore==4)
			aiTennisScore=50;

		// Same mapping for the player. Both conversions must finish before the match-point test,
		// which compares the converted values rather than the raw counts. Example: playerScore 2
		// gives 30, so a 2 to 3 point count becomes 30 against 40.
		if(playerScore==0)
			playerTennisScore=0;
		else if (playerScore==1)
			playerTennisScore=15;
		else if (playerScore==2)
			playerTennisScore=30;
		else if (playerScore==3)
			playerTennisScore=40;
		else if (playerScore==4)
			playerTennisScore=50;
    	   
    	// Set only when a match-point banner is built. Further down it stops the score-call block
    	// from adding a second banner for the same point.
    	bool isMatchPoint=false;
		// Holds the match-point banner. It stays null when neither side is at match point or
		// languageIndex is outside 0 to 6. The null check near the end then skips its final
		// scaling.
		GameObject miscObject=null;
		// The player is at a match game with at least gamesPerSet-1 games and a lead of at least
		// one game. The gamesPerSet==1 alternative drops the lead rule, and since gamesPerSet-1 is
		// then 0, every game qualifies. Example with gamesPerSet 4: games 3-2 pass, 3-3 does not.
		// The AI test below is an else-if, so it only runs when this test fails.
		if(playerGameScore>=gamesPerSet-1 && (playerGameScore-aiGameScore>=1 || gamesPerSet==1))
		{
			// Within a match game, match point holds when the player needs one more point: 40
			// against 0, 15 or 30, or advantage (50) against 40. Example: 40-30 passes the first
			// clause and 50-40 passes the second. Deuce at 40-40 passes neither, so no banner is
			// shown.
			if((playerTennisScore>=40 && aiTennisScore<=30) || (playerTennisScore>=50 && aiTennisScore<=40))
			{
				// Raised before the language switch, so the flag holds even when languageIndex
				// matches none of 0 to 6 and no banner is built.
				isMatchPoint=true;
				// languageIndex chooses the localized prefab. Index 0 loads the plain name, and 1
				// to 6 load the names ending Japanese, Korean, French, Chinese, Spanish and
				// German. Every banner in this method uses this same index-to-suffix mapping.
				if(languageIndex==0)
				{
					// Spawned at x 0, at the GUI camera's local y and at z 20, with zero rotation.
					// The banner therefore follows the GUI camera's height. The cast to GameObject
					// needs the loaded resource to be a GameObject prefab.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					// Scale follows screen width with 1000 as the reference. screenWidth 1000
					// gives 0.8 on x and y, and 1280 gives 1.024. Z stays 1.
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==1)
				{
					// Japanese variant, with the same position and the same 0.8 per 1000 pixels of
					// width as the base prefab.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==2)
				{
					// Korean variant, placed and scaled exactly like the base banner.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==3)
				{
					// French variant. Only the resource name differs from the base case.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==4)
				{
					// The Chinese match-point prefab uses 1.2 instead of 0.8. At screenWidth 1000
					// that is 1.2 against 0.8 for the other languages, and at 800 it is 0.96.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);
				}
				else if(languageIndex==5)
				{
					// Spanish variant at the common 0.8 factor.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==6)
				{
					// German variant, the last index handled. A languageIndex of 7 or more leaves
					// miscObject null.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
			}
		}
		else if(aiGameScore>=gamesPerSet-1 && (aiGameScore-playerGameScore>=1 || gamesPerSet==1))
		{
			// The player's test with the roles swapped: AI at 40 against 30 or less, or AI
			// advantage against 40. Example: AI 40 against player 15 passes, and AI 50 against
			// player 40 passes. AI 40 against player 40 fails.
			if((aiTennisScore>=40 && playerTennisScore<=30) || (aiTennisScore>=50 && playerTennisScore<=40))
			{
				// Both sides raise the same flag. Later code only needs to know that a match-point
				// banner exists, not whose match point it is.
				isMatchPoint=true;
				if(languageIndex==0)
				{
					// The AI's match point loads the same prefab names as the player's, so the
					// banner does not say which side holds it.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==1)
				{
					// Japanese variant for the AI's match point, identical to the player's case.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==2)
				{
					// Korean variant, same spawn point and scale.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==3)
				{
					// French variant, same spawn point and scale.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==4)
				{
					// The Chinese prefab again uses 1.2, matching the player's case, so both
					// sides' Chinese match-point banners are the same size.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);
				}
				else if(languageIndex==5)
				{
					// Spanish variant at 0.8.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
				else if(languageIndex==6)
				{
					// German variant. Higher indices create nothing here.
					miscObject = (GameObject)Instantiate(Resources.Load("matchPointMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					miscObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
				}
			}
		}

		// Marks that this call ended the match. Like isMatchPoint, it keeps the score-call block
		// below from spawning a banner.
		bool isMiscMessage=false;
		// These two locals hold the two parts of the end-of-match display. They stay null unless a
		// win or loss is found and languageIndex is 0 to 6.
		GameObject player1MessageObject=null;
		GameObject winsMessageObject=null;
		// The player wins the match on reaching gamesPerSet games with a two-game lead, or on
		// reaching gamesPerSet at all when it is 1. Example with gamesPerSet 4: 4-2 ends the
		// match, 4-3 does not, and 5-3 does. With gamesPerSet 1, a 1-0 score ends it.
		if(playerGameScore>=gamesPerSet && (playerGameScore-aiGameScore>=2 || gamesPerSet==1))
		{
			// Set before any banner is chosen, so the score call is suppressed even if no
			// localized prefab matches.
			isMiscMessage=true;
			// Upper part of the end-of-match display: the player1Message prefab in the selected
			// language.
			if(languageIndex==0)
			{
				// The y+30 offset and z 20 are only the starting position. The final placement
				// block moves this object to y + 0.25*screenWidth at z 5.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1Message"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==1)
			{
				// Japanese upper part, same provisional position.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==2)
			{
				// Korean upper part.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==3)
			{
				// French upper part.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==4)
			{
				// Chinese end-of-match parts use 1.1 instead of 0.8. At screenWidth 1000 that is
				// 1.1, and at 1280 it is 1.408.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
			}
			else if(languageIndex==5)
			{
				// Spanish upper part.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==6)
			{
				// German upper part. With languageIndex above 6 the variable stays null and its
				// final placement is skipped.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}

			// Lower part: the wins banner, spawned at the GUI camera's y, 30 units below the upper
			// part. It is also moved again at the end.
			if(languageIndex==0)
			{
				// English wins banner, 0.8 per 1000 pixels before final scaling.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("winsMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==1)
			{
				// Japanese wins banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("winsMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==2)
			{
				// Korean wins banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("winsMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==3)
			{
				// French wins banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("winsMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==4)
			{
				// Chinese wins banner at 1.1, matching its upper part.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("winsMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
			}
			else if(languageIndex==5)
			{
				// Spanish wins banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("winsMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==6)
			{
				// German wins banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("winsMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			// gameOver is raised on the same call that detects the win and before playerWins is
			// started, so the coroutine begins with the flag already set.
			gameOver=true;
			// StartCoroutine runs playerWins up to its first yield and then returns. The rest of
			// this method still runs on this call and updates the scoreboard with the final games.
			StartCoroutine(playerWins());
			// Offsets are design pixels divided by the resolution factors. A
			// resolutionFactorHeight of 2 moves the text 25 pixels down instead of 50, and x stays
			// 0 for any factor.
			messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth, -50/resolutionFactorHeight);
			// Concatenates the player's games first. With 4 games to 2 the text reads "Player1
			// wins match 4 - 2". This text is fixed English whatever languageIndex is, unlike the
			// banners.
			messageToUser.guiText.text="Player1 wins match "+playerGameScore+" - "+aiGameScore;
		}
		else if(aiGameScore>=gamesPerSet && (aiGameScore-playerGameScore>=2 || gamesPerSet==1))
		{
			// Checked only when the player has not won, because it is an else-if. It applies the
			// same two rules with the roles swapped. Example with gamesPerSet 4: AI 4 against
			// player 1 ends the match here.
			isMiscMessage=true;
			// A loss reuses the player1Message prefabs for the upper part. So the upper banner is
			// identical for a win and a loss, and only the lower banner differs.
			if(languageIndex==0)
			{
				// English upper part, placed provisionally at y+30 like the win path.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1Message"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==1)
			{
				// Japanese upper part for a loss.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==2)
			{
				// Korean upper part for a loss.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==3)
			{
				// French upper part for a loss.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==4)
			{
				// Chinese upper part at 1.1.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
			}
			else if(languageIndex==5)
			{
				// Spanish upper part for a loss.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==6)
			{
				// German upper part for a loss.
				player1MessageObject = (GameObject)Instantiate(Resources.Load("player1MessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y+30, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				player1MessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}

			// The lower part comes from the lost prefabs but is stored in winsMessageObject. The
			// final repositioning treats it exactly like a wins banner.
			if(languageIndex==0)
			{
				// Only the resource name separates this from the win path. Position, rotation and
				// scale rules are the same.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("lostMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==1)
			{
				// Japanese lost banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("lostMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==2)
			{
				// Korean lost banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("lostMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==3)
			{
				// French lost banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("lostMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==4)
			{
				// Chinese lost banner at 1.1.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("lostMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
			}
			else if(languageIndex==5)
			{
				// Spanish lost banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("lostMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			else if(languageIndex==6)
			{
				// German lost banner.
				winsMessageObject = (GameObject)Instantiate(Resources.Load("lostMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
				winsMessageObject.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
			}
			// Same flag as the win path, paired here with playerLoses instead of playerWins.
			gameOver=true;
			// Like playerWins, playerLoses runs up to its first yield before this method
			// continues.
			StartCoroutine(playerLoses());
			// Same offset rule as the win text. A factor of 2 gives 25 pixels down.
			messageToUser.guiText.pixelOffset=new Vector2(0/resolutionFactorWidth, -50/resolutionFactorHeight);
			// The AI's games come first. A 4-2 AI win reads aiName followed by " wins match 4 -
			// 2".
			messageToUser.guiText.text=aiName+" wins match "+aiGameScore+" - "+playerGameScore;
		}

		// Holds the one score-call banner for this point. Each matching branch assigns it. It
		// stays null when no branch fires, for example on a let, at match point, after the match
		// ends, or when playerPositionsIndex is outside 0 to 3.
		GameObject slogansDisplay=null;
		// Indices 0 and 1 choose the branch whose serve banner names player 1, and whose score
		// assets are picked with the player's points first. Indices 2 and 3 choose the mirrored
		// COM branch. Any other value skips score calls completely but still updates the
		// scoreboard.
		if(playerPositionsIndex==0 || playerPositionsIndex==1)
		{
			// A let, a match point or a finished match each block the ordinary call. In those
			// cases only the banners made above, if any, appear for this point.
			if(!isLet && !isMatchPoint && !isMiscMessage)
			{
				// Regular scores only. Advantage (50 on either side) skips this block and is
				// handled by the checks that follow it.
				if(!(playerTennisScore==50 || aiTennisScore==50))
				{
					// Deuce is left out here so that 40-40 reaches only the deuce check further
					// down.
					if(!(aiTennisScore==40 && playerTennisScore==40))
					{
						// Love-all opens a game. On the first serve it shows an opening or serve
						// banner instead of a score call.
						if(playerTennisScore==0 && aiTennisScore==0)
						{
							// serveIndex 1 picks the opening or serve banner at love-all. The
							// separate check on 2 picks the second-serve banner, and any other
							// value builds nothing for this score.
							if(serveIndex==1)
							{
								// A playerRanking below 50 together with revealChallengesIndex 0
								// sets revealingChallenges. That flag then hides the opening and
								// serve banners on the next lines. This method never sets it back
								// to false.
								if(playerRanking<50 && revealChallengesIndex==0)
									revealingChallenges=true;
								// The unbraced ifs bind like this: when revealingChallenges is
								// false, games at 0-0 show the match-opening banner, and any other
								// game score falls to the else-if chain below that shows the
								// player-serves banner. When revealingChallenges is true, neither
								// banner is made.
								if(!revealingChallenges)
								if(playerGameScore==0 && aiGameScore==0)
								{
									// The 4GameMatch prefabs appear only at 0-0 in both games and
									// points on a first serve, which is the first point of the
									// match.
									if(languageIndex==0)
									{
										slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatch"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
										slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
									}
									else if(languageIndex==1)
									{
										// Japanese opening banner.
										slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
										slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
									}
									else if(languageIndex==2)
									{
										// Korean opening banner.
										slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
										slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
									}
									else if(languageIndex==3)
									{
										// French opening banner.
										slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
										slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
									}
									else if(languageIndex==4)
									{
										// The Chinese opening banner uses 1.2 like the Chinese
										// match-point banner. At screenWidth 1000 that is 1.2.
										slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
										slogansDisplay.transform.localScale=new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);
									}
									else if(languageIndex==5)
									{
										// Spanish opening banner.
										slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
										slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
									}
									else if(languageIndex==6)
									{
										// German opening banner.
										slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
										slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
									}
								}
								else if(languageIndex==0)
								{
									// Player-serves banner for every later game that starts at
									// love-all in this branch. It is reached through the else-if
									// chain that hangs off the game-score test.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("player1ServesMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==1)
								{
									// Japanese player-serves banner.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("player1ServesMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==2)
								{
									// Korean player-serves banner.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("player1ServesMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==3)
								{
									// French player-serves banner.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("player1ServesMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==4)
								{
									// Chinese player-serves banner at 1.1, not the 1.2 used for
									// the opening banner.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("player1ServesMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex==5)
								{
									// Spanish player-serves banner.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("player1ServesMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==6)
								{
									// German player-serves banner.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("player1ServesMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
							// Checked independently of the first-serve block. A second serve at
							// love-all shows only the second-serve banner, and revealingChallenges
							// has no effect on it.
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									// The second-serve banner has a variant for every language.
									// The numeric score banners below load a single prefab
									// whatever languageIndex is.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									// Chinese second-serve banner at 1.1. Every second-serve block
									// in this method uses the same factors.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// love fifteen
						else if(playerTennisScore==0 && aiTennisScore==15)
						{
							// Player 0 against COM 15 on a first serve spawns 0-15message. There
							// is one asset for every language and no scale is set here, so its
							// size comes only from the final scaling step.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("0-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							// On a second serve the score call is replaced by the second-serve
							// banner. In this method, a score banner appears only with serveIndex
							// 1.
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// love thirty
						else if(playerTennisScore==0 && aiTennisScore==30)
						{
							// Player 0 against COM 30. The asset name puts the player's points
							// first, so it reads 0-30.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("0-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// love fourty
						else if(playerTennisScore==0 && aiTennisScore==40)
						{
							// Player 0 against COM 40 is game point for COM. If the AI is also at
							// a match game, the match-point test above claims this score first,
							// and isMatchPoint then skips this whole block.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("0-40message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// fifteen-love
						else if(playerTennisScore==15 && aiTennisScore==0)
						{
							// Player 15 against COM 0 spawns 15-0message. Again the first number
							// is the player's in this branch.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-0message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// fifteen all
						else if(playerTennisScore==15 && aiTennisScore==15)
						{
							// Tied scores load the same asset in both branches, so 15-15 reads the
							// same whichever side has the serve banner.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// fifteen thirty
						else if(playerTennisScore==15 && aiTennisScore==30)
						{
							// Player 15 against COM 30 spawns 15-30message on the first serve.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// fifteen fourty
						else if(playerTennisScore==15 && aiTennisScore==40)
						{
							// Player 15 against COM 40: game point for COM. At a COM match game
							// this score is taken by the match-point path instead.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-40message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// thirty-love
						else if(playerTennisScore==30 && aiTennisScore==0)
						{
							// Player 30 against COM 0 loads 30-0message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-0message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// thirty fifteen
						else if(playerTennisScore==30 && aiTennisScore==15)
						{
							// Player 30 against COM 15 loads 30-15message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// thirty all
						else if(playerTennisScore==30 && aiTennisScore==30)
						{
							// 30-30 is the last tied score called here. 40-40 is sent on to the
							// deuce check.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// thirty fourty
						else if(playerTennisScore==30 && aiTennisScore==40)
						{
							// Player 30 against COM 40: at a COM match game the match-point banner
							// replaces this call.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-40message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// fourty-love
						else if(playerTennisScore==40 && aiTennisScore==0)
						{
							// Player 40 against COM 0 is game point for the player. At a player
							// match game, isMatchPoint has already blocked this call.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("40-0message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// fourty fifteen
						else if(playerTennisScore==40 && aiTennisScore==15)
						{
							// Player 40 against COM 15 loads 40-15message when no match point is
							// pending.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("40-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						/// fourty thirty
						else if(playerTennisScore==40 && aiTennisScore==30)
						{
							// Player 40 against COM 30, the last regular score before the
							// advantage and deuce checks.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("40-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
					}
				}
				// The advantage and deuce checks sit outside the regular-score block but still
				// inside the let, match-point and match-over guard. In this branch the player's
				// advantage (50) loads adInMessage, and the mirrored branch loads adOutMessage for
				// the same score.
				if(playerTennisScore==50)
				{
					// First serve at advantage shows the advantage banner. Like the numeric
					// scores, it has one prefab for all languages.
					if(serveIndex==1)
					{
						slogansDisplay = (GameObject)Instantiate(Resources.Load("adInMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					}
					// A second serve at advantage shows the second-serve banner instead of the
					// advantage call.
					if(serveIndex==2)
					{
						if(languageIndex == 0)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 1)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 2)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 3)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 4)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
						}
						else if(languageIndex == 5)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 6)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
					}
				}
				else if(aiTennisScore==50)
				{
					// COM's advantage in this branch loads adOutMessage. In and out are swapped in
					// the branch for playerPositionsIndex 2 and 3, so the same score shows the
					// other asset there.
					if(serveIndex==1)
					{
						slogansDisplay = (GameObject)Instantiate(Resources.Load("adOutMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					}
					// Second serve at COM's advantage, localized like the other second-serve
					// banners.
					if(serveIndex==2)
					{
						if(languageIndex == 0)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 1)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 2)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 3)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 4)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
						}
						else if(languageIndex == 5)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 6)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
					}
				}
				else if(aiTennisScore==40 && playerTennisScore==40)
				{
					// Deuce reaches here because the regular-score block excluded 40-40. With
					// neither side at 50, the else-if chain falls through to this case.
					if(serveIndex==1)
					{
						slogansDisplay = (GameObject)Instantiate(Resources.Load("deuceMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					}
					// Second serve at deuce shows the second-serve banner instead of deuceMessage.
					if(serveIndex==2)
					{
						if(languageIndex == 0)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 1)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 2)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 3)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 4)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
						}
						else if(languageIndex == 5)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 6)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
					}
				}
			}
		}
		else if(playerPositionsIndex==2 || playerPositionsIndex==3)
		{
			// The mirrored branch keeps the same guards but picks score assets with COM's points
			// first.
			if(!isLet && !isMatchPoint && !isMiscMessage)
			{
				// As in the player branch, any advantage skips the regular scores.
				if(!(playerTennisScore==50 || aiTennisScore==50))
				{
					// Deuce is excluded so that it reaches only the deuce check at the end of this
					// branch.
					if(!(aiTennisScore==40 && playerTennisScore==40))
					{
						// Love-all in the COM branch. Unlike the player branch,
						// revealingChallenges is not checked here, so the opening and serve
						// banners always appear on a first serve.
						if(aiTennisScore==0 && playerTennisScore==0)
						{
							// Unbraced ifs: with serveIndex 1, games at 0-0 show the opening
							// banner and any other game score shows the COM-serves banner. The
							// else belongs to the game-score test, which is only reached when
							// serveIndex is 1.
							if(serveIndex==1)
							if(playerGameScore==0 && aiGameScore==0)
							{
								// Opening banner for a match whose first point is in the COM
								// branch, using the same 4GameMatch assets.
								if(languageIndex==0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatch"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==4)
								{
									// Chinese opening banner at 1.2, the same size as in the
									// player branch.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.2f*screenWidth/1000, 1.2f*screenWidth/1000, 1);
								}
								else if(languageIndex==5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex==6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("4GameMatchGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
							else
							{
								// Counterpart of the player-serves banner: every later game that
								// starts at love-all in this branch announces COM's serve.
								if(languageIndex == 0)
								{
									// The base COMServesMessage asset at 0.8 per 1000 pixels of
									// width.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("COMServesMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("COMServesMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("COMServesMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("COMServesMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									// Chinese COM-serves banner at 1.1.
									slogansDisplay = (GameObject)Instantiate(Resources.Load("COMServesMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("COMServesMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("COMServesMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
							// A second serve at love-all shows only the second-serve banner, just
							// as in the player branch.
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==0 && playerTennisScore==15)
						{
							// COM 0 against player 15 loads 0-15message. COM's points come first
							// here, so one asset serves both branches with the side named in the
							// serve banner first.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("0-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							// Second serve replaces the score call with the localized second-serve
							// banner.
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==0 && playerTennisScore==30)
						{
							// COM 0 against player 30 loads 0-30message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("0-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==0 && playerTennisScore==40)
						{
							// COM 0 against player 40 is the player's game point. The banner still
							// reads 0-40, because the first number is COM's in this branch.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("0-40message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==15 && playerTennisScore==0)
						{
							// COM 15 against player 0 loads 15-0message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-0message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==15 && playerTennisScore==15)
						{
							// 15-15 uses the same asset as in the player branch.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==15 && playerTennisScore==30)
						{
							// COM 15 against player 30 loads 15-30message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==15 && playerTennisScore==40)
						{
							// COM 15 against player 40. At a player match game the match-point
							// banner takes this score instead.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("15-40message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==30 && playerTennisScore==0)
						{
							// COM 30 against player 0 loads 30-0message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-0message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==30 && playerTennisScore==15)
						{
							// COM 30 against player 15 loads 30-15message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==30 && playerTennisScore==30)
						{
							// 30-30 is called here, while 40-40 is routed to the deuce check.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==30 && playerTennisScore==40)
						{
							// COM 30 against player 40 loads 30-40message unless a match point is
							// pending.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("30-40message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==40 && playerTennisScore==0)
						{
							// COM 40 against player 0 is COM's game point. At a COM match game,
							// isMatchPoint has already skipped this block.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("40-0message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==40 && playerTennisScore==15)
						{
							// COM 40 against player 15 loads 40-15message.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("40-15message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
						else if(aiTennisScore==40 && playerTennisScore==30)
						{
							// COM 40 against player 30, the last regular score in this branch.
							if(serveIndex==1)
							{
								slogansDisplay = (GameObject)Instantiate(Resources.Load("40-30message"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							}
							if(serveIndex==2)
							{
								if(languageIndex == 0)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 1)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 2)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 3)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 4)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
								}
								else if(languageIndex == 5)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
								else if(languageIndex == 6)
								{
									slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
									slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
								}
							}
						}
					}
				}
				// The player's advantage in the COM branch loads adOutMessage, the reverse of the
				// player branch. Example: player 50 against COM 40 shows adOut here, but adIn when
				// playerPositionsIndex is 0 or 1.
				if(playerTennisScore==50)
				{
					if(serveIndex==1)
					{
						slogansDisplay = (GameObject)Instantiate(Resources.Load("adOutMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					}
					// Second serve at the player's advantage shows the second-serve banner.
					if(serveIndex==2)
					{
						if(languageIndex == 0)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 1)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 2)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 3)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 4)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
						}
						else if(languageIndex == 5)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 6)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
					}
				}
				else if(aiTennisScore==50)
				{
					// COM's advantage in this branch loads adInMessage, mirroring the player's
					// advantage in the other branch.
					if(serveIndex==1)
					{
						slogansDisplay = (GameObject)Instantiate(Resources.Load("adInMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					}
					// Second serve at COM's advantage.
					if(serveIndex==2)
					{
						if(languageIndex == 0)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 1)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 2)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 3)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 4)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
						}
						else if(languageIndex == 5)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 6)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
					}
				}
				else if(aiTennisScore==40 && playerTennisScore==40)
				{
					// Deuce uses the same deuceMessage asset in both branches.
					if(serveIndex==1)
					{
						slogansDisplay = (GameObject)Instantiate(Resources.Load("deuceMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
					}
					// Second serve at deuce shows the second-serve banner.
					if(serveIndex==2)
					{
						if(languageIndex == 0)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessage"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 1)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageJapanese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 2)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageKorean"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 3)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageFrench"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 4)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageChinese"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(1.1f*screenWidth/1000, 1.1f*screenWidth/1000, 1);
						}
						else if(languageIndex == 5)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageSpanish"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
						else if(languageIndex == 6)
						{
							slogansDisplay = (GameObject)Instantiate(Resources.Load("2ndServeMessageGerman"), new Vector3((float)0, GUIcamera.transform.localPosition.y, (float)20), Quaternion.Euler((float)0, (float)0, (float)0));
							slogansDisplay.transform.localScale=new Vector3(0.8f*screenWidth/1000, 0.8f*screenWidth/1000, 1);
						}
					}
				}
			}
		}
		// Every score-call banner that was created ends with the same scale,
		// 1.01*screenWidth/1000, whatever language or score branch made it. Example: screenWidth
		// 1280 gives 1.2928, and 800 gives 0.808.
		if(slogansDisplay!=null)
			slogansDisplay.transform.localScale=new Vector3(1.01f*screenWidth/1000, 1.01f*screenWidth/1000, 1);
		// The match-point banner gets the same final factor. At screenWidth 1000 that is 1.01.
		if(miscObject!=null)
			miscObject.transform.localScale=new Vector3(1.01f*screenWidth/1000, 1.01f*screenWidth/1000, 1);
		// Applies only when a win or loss was found and a localized upper banner was created.
		if(player1MessageObject!=null)
		{
			// Same final factor as the other banners.
			player1MessageObject.transform.localScale=new Vector3(1.01f*screenWidth/1000, 1.01f*screenWidth/1000, 1);
			// Moves the upper part to a quarter of the screen width above the GUI camera's y, at z
			// 5, replacing the y+30 and z 20 used at creation. Example: screenWidth 800 puts it
			// 200 units up.
			player1MessageObject.transform.localPosition=new Vector3((float)0, GUIcamera.transform.localPosition.y+0.25f*screenWidth, (float)5);
		}
		if(winsMessageObject!=null)
		{
			// Lower part, wins or lost, gets the common final factor.
			winsMessageObject.transform.localScale=new Vector3(1.01f*screenWidth/1000, 1.01f*screenWidth/1000, 1);
			// Places the lower part 1% of screen width below the camera's y, at z 5. Example:
			// screenWidth 800 gives y-8, so with the upper part at y+200 the two sit 208 units
			// apart.
			winsMessageObject.transform.localPosition=new Vector3((float)0, GUIcamera.transform.localPosition.y+-0.01f*screenWidth, (float)5);
		}
		// While a challenge request is pending, the score-call banner is deactivated along with
		// its children after it has been created and scaled. Match-point and end-of-match banners
		// are left visible.
		if(challengeRequestInvoked && slogansDisplay!=null)
			slogansDisplay.SetActiveRecursively(false);

		// The spoken score is used only for the tournamentIndex values listed here. It also needs
		// announced to be false and no pending challenge request. For any other tournament this
		// step is skipped.
		if(tournamentIndex==11 || tournamentIndex==12 || tournamentIndex==21 || tournamentIndex==22 || tournamentIndex==23 || tournamentIndex==24 || tournamentIndex==102 || tournamentIndex==103)
			if(announced==false && !challengeRequestInvoked)
				announceScore();

		// First scoreboard column holds the side labels. Offsets are design pixels divided by the
		// resolution factors. Example: a factor of 0.5 gives -474 and 292.
		scoreBoardText.guiText.pixelOffset=new Vector2(-237/resolutionFactorWidth, 146/resolutionFactorHeight);
		// A dash follows the row of the side whose serve banner this branch uses: after p1 for
		// indices 0 and 1, after COM for 2 and 3, and no dash otherwise. ToString on a string
		// returns the same text.
		if(playerPositionsIndex==0 || playerPositionsIndex==1)
			scoreBoardText.guiText.text="p1  -\nCOM".ToString();
		else if(playerPositionsIndex==2 || playerPositionsIndex==3)
			scoreBoardText.guiText.text="p1  \nCOM-".ToString();
		else
			scoreBoardText.guiText.text="p1\nCOM".ToString();

		// Second column holds the games, player on top. Example: 3 games to 2 gives "3\n2". Its
		// offset of -185 puts it to the right of the labels at -237.
		scoreBoardText2.guiText.pixelOffset=new Vector2(-185/resolutionFactorWidth, 146/resolutionFactorHeight);
		// Written on every call, including the call that ends the match, so the final game count
		// stays visible.
		scoreBoardText2.guiText.text=playerGameScore+"\n"+aiGameScore;

		// Third column holds the points, player on top, at offset -162.
		scoreBoardText3.guiText.pixelOffset=new Vector2(-162/resolutionFactorWidth, 146/resolutionFactorHeight);
		// 50 is shown as "ad" and the opponent keeps the numeric value. Example: player 50 against
		// COM 40 gives "ad\n40", and 30-15 gives "30\n15".
		if(playerTennisScore!=50 && aiTennisScore!=50)
			scoreBoardText3.guiText.text=playerTennisScore+"\n"+aiTennisScore;
		else if(playerTennisScore==50)
			scoreBoardText3.guiText.text="ad\n"+aiTennisScore;
		else if(aiTennisScore==50)
			scoreBoardText3.guiText.text=playerTennisScore+"\nad";
	}
	/// End of displayScore()
}
