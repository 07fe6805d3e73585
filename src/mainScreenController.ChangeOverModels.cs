/*
 * Runs the pause at a changeover. A banner in the player's language is shown, and while the full
 * game is locked an upgrade pitch fills the text box and two side panels. After a fixed wait the
 * next serve is started and the venue is turned round. changeOver1 is a coroutine started with
 * StartCoroutine, and its WaitForSeconds calls count scaled time, so it stays suspended while
 * Time.timeScale is 0. It calls rotateModels once per running level, which flips the
 * modelsAreRotated flag shared with the rest of the class, and it clears changingSides only on
 * that same path.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour {
	
	/// <summary>
	/// Sequence: banner and pitch appear, then a wait of 5 s when locked or 3 s when unlocked, then
	/// serve setup and rotation, overlay removal and fadeIn, and after a further 0.5 s
	/// messageToUser3 is cleared and the ad hidden.
	/// </summary>
	public virtual IEnumerator changeOver1(){
		
		//for the changeover changeoverMessageGO
		if(levelLaunched){
			
			//get English, Japanese, Korean, French, Chinese, Spanish or German
			GameObject changeOverGO = null;	
			// languageIndex 0 to 6 each pick one banner prefab; any other value matches no branch,
			// leaves changeOverGO null and shows no banner. Korean and Chinese spawn two units
			// lower, but the block below replaces every spawn position anyway.
			if(languageIndex==0)changeOverGO = (GameObject)Instantiate(Resources.Load("changeOverMessage"), new Vector3(0,GUIcamera.transform.localPosition.y+30,20), Quaternion.Euler(0,0,0));
			else if(languageIndex==1)changeOverGO = (GameObject)Instantiate(Resources.Load("changeOverMessageJapanese"), new Vector3(0,GUIcamera.transform.localPosition.y+30,20), Quaternion.Euler(0,0,0));
			else if(languageIndex==2)changeOverGO = (GameObject)Instantiate(Resources.Load("changeOverMessageKorean"), new Vector3(0,GUIcamera.transform.localPosition.y+28,20), Quaternion.Euler(0,0,0));
			else if(languageIndex==3)changeOverGO = (GameObject)Instantiate(Resources.Load("changeOverMessageFrench"), new Vector3(0,GUIcamera.transform.localPosition.y+30,20), Quaternion.Euler(0,0,0));
			else if(languageIndex==4)changeOverGO = (GameObject)Instantiate(Resources.Load("changeOverMessageChinese"), new Vector3(0,GUIcamera.transform.localPosition.y+28,20), Quaternion.Euler(0,0,0));
			else if(languageIndex==5)changeOverGO = (GameObject)Instantiate(Resources.Load("changeOverMessageSpanish"), new Vector3(0,GUIcamera.transform.localPosition.y+30,20), Quaternion.Euler(0,0,0));
			else if(languageIndex==6)changeOverGO = (GameObject)Instantiate(Resources.Load("changeOverMessageGerman"), new Vector3(0,GUIcamera.transform.localPosition.y+30,20), Quaternion.Euler(0,0,0));
			
			if(changeOverGO!=null){
				
				// Scale follows screen width: at screenWidth 1000 the banner is 0.9 in x and y, at
				// 2000 it is 1.8, and z stays 1.
				changeOverGO.transform.localScale = new Vector3(0.9f*screenWidth/1000,0.9f*screenWidth/1000,1);
				// Overrides the Instantiate position, so every language ends 0.9 screen widths
				// above the GUI camera's local y, at z 5.
				changeOverGO.transform.localPosition = new Vector3(0,GUIcamera.transform.localPosition.y+0.9f*screenWidth,5);	
				
			}
		}
		
		
		// Hidden for the whole changeover and shown again only near the end of this coroutine.
		optionsSpriteHiRes.SetActiveRecursively(false);
		
		
		if(!fullGameUnlocked){
			
			//get English, Japanese, Korean, French, Chinese, Spanish or German
			if(languageIndex==0){
				// Every language uses this same text box offset, divided by the resolution factors
				// for the current screen.
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Upgrade today!" + "\n\n" + "\n" + "-Unlock All" + "\n" + "-No Ads" + "\n\n" + "\n" + "Visit the pro shop!";	
			}
			else if(languageIndex==1){
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				// Japanese, Korean and Chinese clear the text box and show the pitch as four
				// prefabs instead; English, French, Spanish and German write it straight into the
				// GUIText.
				textBoxText.guiText.text = "";	
				
				//load the game play features BuiltIn/resources files
				featuresText = (GameObject)Instantiate(Resources.Load("changeoverAdTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.6f*screenWidth,10), Quaternion.Euler(0,0,0));
				// Japanese uses scale 0.5, Korean 0.55 and Chinese 0.6 per 1000 pixels of screen
				// width.
				featuresText.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextC = (GameObject)Instantiate(Resources.Load("changeoverAdText2Japanese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.35f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextC.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextE = (GameObject)Instantiate(Resources.Load("changeoverAdText3Japanese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.11f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextE.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);
				
				featuresTextG = (GameObject)Instantiate(Resources.Load("changeoverAdText4Japanese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y - 0.13f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextG.transform.localScale = new Vector3(0.5f*screenWidth/1000,0.5f*screenWidth/1000,1);	
				
			}
			else if(languageIndex==2){
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "";	
				
				
				//load the game play features BuiltIn/resources files
				featuresText = (GameObject)Instantiate(Resources.Load("changeoverAdTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.6f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresText.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
				featuresTextC = (GameObject)Instantiate(Resources.Load("changeoverAdText2Korean"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.35f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextC.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
				featuresTextE = (GameObject)Instantiate(Resources.Load("changeoverAdText3Korean"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.11f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextE.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);
				
				featuresTextG = (GameObject)Instantiate(Resources.Load("changeoverAdText4Korean"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y - 0.13f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextG.transform.localScale = new Vector3(0.55f*screenWidth/1000,0.55f*screenWidth/1000,1);	
			}
			else if(languageIndex==3){
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Lancez la mise " + "\n" + "a niveau "+ "\n" + "des aujourd'hui!" + "\n\n" + "\n\n" + "\n-Tout deverrouiller" + "\n-Pas de publicites" + "\n\n" + "\n" + "Rendez-vous sur la "+ "\n"+"boutique pro!";	
			}		
			else if(languageIndex==4){
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "";	
				
				//load the game play features BuiltIn/resources files
				featuresText = (GameObject)Instantiate(Resources.Load("changeoverAdTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.6f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresText.transform.localScale = new Vector3(0.6f*screenWidth/1000,0.6f*screenWidth/1000,1);
				
				featuresTextC = (GameObject)Instantiate(Resources.Load("changeoverAdText2Chinese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.35f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextC.transform.localScale = new Vector3(0.6f*screenWidth/1000,0.6f*screenWidth/1000,1);
				
				featuresTextE = (GameObject)Instantiate(Resources.Load("changeoverAdText3Chinese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y + 0.11f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextE.transform.localScale = new Vector3(0.6f*screenWidth/1000,0.6f*screenWidth/1000,1);
				
				featuresTextG = (GameObject)Instantiate(Resources.Load("changeoverAdText4Chinese"), new Vector3(GUIcamera.transform.localPosition.x-0.58f*screenAspectFactor*screenWidth, GUIcamera.transform.localPosition.y - 0.13f*screenWidth,10), Quaternion.Euler(0,0,0));
				featuresTextG.transform.localScale = new Vector3(0.6f*screenWidth/1000,0.6f*screenWidth/1000,1);	
			}
			else if(languageIndex==5){
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Actualizar hoy! " + "\n\n"+"-Desbloquear " +"\n todo "+ "\n\n-Sin publicidades"+"\n\nVisita el "+"\n pro shop!";	
			}	
			
			else if(languageIndex==6){
				textBoxText.guiText.pixelOffset = new Vector2(-85/resolutionFactorWidth,80/resolutionFactorHeight);
				textBoxText.guiText.text = "Hole dir heute "+"\n"+"das Upgrade!"+"\n\n"+"\n\n"+"\n-Alle freischalten" + "\n-Keine Werbung" +"\n\n"+"\n"+"Besuche den "+"\n"+"Pro Shop!";	
			}	
			
			//reposition the proshop button for the jumbotron button
			proShopButton.transform.localPosition = new Vector3(0.01f*screenWidth, -0.7f*screenWidth,5);
			// Placed at the same spot as proShopButton, 0.7 screen widths down, so whichever of
			// the two is shown sits low on the screen.
			proShopButtonTranslated.transform.localPosition = new Vector3(0.01f*screenWidth, -0.7f*screenWidth,5);
			
			// careerAd and replayAd mirror each other about the GUI camera: at screenAspectFactor
			// 1 and screenWidth 1000 they sit 1151 units left and right, both 250 units up.
			careerAd = (GameObject)Instantiate(Resources.Load("careerAdSprite"), new Vector3(GUIcamera.transform.localPosition.x+screenAspectFactor*-1.151f*screenWidth, GUIcamera.transform.localPosition.y + 0.25f*screenWidth,10), Quaternion.Euler(0,0,0));
			careerAd.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);	
			
			replayAd = (GameObject)Instantiate(Resources.Load("replayAdSprite"), new Vector3(GUIcamera.transform.localPosition.x+screenAspectFactor*1.151f*screenWidth, GUIcamera.transform.localPosition.y + 0.25f*screenWidth,10), Quaternion.Euler(0,0,0));
			replayAd.transform.localScale = new Vector3(1.1f*screenWidth/1000,1.1f*screenWidth/1000,1);	
			
			// Locked games hold the pitch for 5 s; the four language prefabs are then destroyed,
			// while careerAd and replayAd stay until after the serve is set up.
			yield return new WaitForSeconds(5);
			
			Destroy(featuresText);
			Destroy(featuresTextC);
			Destroy(featuresTextE);
			Destroy(featuresTextG);
		}
		else yield return new WaitForSeconds(3);
		
		

		
		
		// Indices 2 and 3 start an AI serve only when challengeTimerEnabled is false; with it set,
		// or with any other index, no serve coroutine starts here, yet the models are still
		// rotated.
		if(levelLaunched){
			if(playerPositionsIndex==0)StartCoroutine(intializePlayerServeDuece());
			else if(playerPositionsIndex==1)StartCoroutine(intializePlayerServeAd());
			
			else if(playerPositionsIndex==2 && !challengeTimerEnabled)StartCoroutine(intializeAIserveDuece());
			else if(playerPositionsIndex==3 && !challengeTimerEnabled)StartCoroutine(intializeAIserveAd());
			
			// StartCoroutine has already run the chosen serve coroutine up to its first yield, so
			// that part runs before the venue is turned.
			rotateModels();
			changingSides=false;
		}
		
		
		
		textBoxText.guiText.text = "";
		Destroy(careerAd);
		Destroy(replayAd);
		
		optionsSpriteHiRes.SetActiveRecursively(true);
		
		// fadeIn runs only for a running level, like the serve setup above.
		if(levelLaunched) fadeIn();
		
		// Half a second after the fade starts, the third message line is reset to a zero offset
		// and cleared, then the ad is hidden.
		yield return new WaitForSeconds(0.5f);
		
		messageToUser3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth,0/resolutionFactorHeight);
		messageToUser3.guiText.text = "";	
		
		hideAd();
		
	}

	// At a changeover the players keep their ends, so the venue dressing is turned half round the
	// centre of the court instead: the players seem to change ends.
	public virtual void rotateModels()
	{
		// The flag flips on every call, so two calls leave both the models and modelsAreRotated as
		// they started.
		modelsAreRotated = !modelsAreRotated;
		// Unassigned entries in this list are skipped below, so the remaining models still rotate.
		Transform[] models = new Transform[] {umpChairTransform, umpTransform, grassTransform, grassTransform2, pathTransform, benchTransform, bench1Transform, bench2Transform, primroseTransform, cameraManTransform, ballBoyTransform, linesManTransform, linesWomanTransform, advertsTransform, stadiumScoreboardTransform};
		foreach (Transform model in models)
		{
			if (model != null)
			{
				// Negating x and z turns the point 180 degrees about the vertical axis through the
				// world origin: (10, 2, -5) becomes (-10, 2, 5).
				model.position = new Vector3(-model.position.x, model.position.y, -model.position.z);
				// Adding 180 to the yaw keeps each model facing the same way relative to the court
				// after the move.
				model.eulerAngles = new Vector3(model.eulerAngles.x, model.eulerAngles.y + 180, model.eulerAngles.z);
			}
		}
	}

}
