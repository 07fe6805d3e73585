/*
 * Fills the pause-menu instruction pages in seven languages. launchInstructions hides the pause
 * buttons and lays out page 1: game rules, serving with a full-bar image, and strokes with a
 * shot-timer image. nextInstructions guards the move to page 2 by the isInstructions and
 * isInstructions2 flags, destroys the page-1 objects, and calls launchInstructions2, which lays
 * out the flat, topspin and slice swipes, the lob hint and movement. For English, French, Spanish
 * and German each text goes into one of six GUIText slots. For Japanese, Korean and Chinese those
 * slots are emptied and pushed aside, and prefab text images are spawned instead. Spawned objects
 * live in shared fields that the page change and the help-screen removers destroy.
 */
using UnityEngine;

public partial class mainScreenController: MonoBehaviour {

	/// <summary>
	/// Lays out page 2 in six sections, one per GUIText slot, each choosing its content by
	/// languageIndex. An index outside 0 to 6 fills no section, so the slots keep their page-1
	/// text. Every object made here is kept in a field so it can be destroyed later. Calling this
	/// twice without destroying the fields loses the first set of objects.
	/// </summary>
	public virtual void launchInstructions2 () {
		// Turns on the page-1 button as page 2 appears; the page-2 button was already turned off
		// by nextInstructions.
		instructions1ButtonHiRes.SetActiveRecursively(true);
		// Latin-script languages write the heading straight into helpTextGui1. Its pixelOffset is
		// scaled by the resolution factors, so with both factors at 5 the offset is -44, 23.
		if(languageIndex==0) {
			helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
			helpTextGui1.guiText.text = "Swipe Shots:";
			// The spawn position and 15 degree tilt are given here, but the position is replaced
			// two lines down. A root object's localPosition is its world position, so only that
			// later value decides where the swipe image sits.
			fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x-85, GUIcamera.transform.localPosition.y+25, 10), Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3((screenAspectFactor*0.65f)*screenWidth/1000, (screenAspectFactor*0.65f)*screenWidth/1000, 1);
			// With screenAspectFactor 1.5 and screenWidth 1000 this puts the swipe image at x
			// -1515 and camera.y + 320. The scale line above gives 0.975 on both axes.
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*(-1.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.32f*screenWidth, 10);
		} else if (languageIndex==1) {
			// Japanese, Korean and Chinese show the heading as an image, so the GUIText is emptied
			// and moved to 0, -80 over the height factor; with a factor of 5 that is 0, -16.
			helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui1.guiText.text = "";
			// The image is placed from the camera's x, unlike the swipe sprite: with
			// screenAspectFactor 1.5 and screenWidth 1000 it sits at camera.x - 2265, camera.y +
			// 650.
			swipeShotsText = (GameObject)Instantiate(Resources.Load("swipeShotsTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.65f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			swipeShotsText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x-85, GUIcamera.transform.localPosition.y+25, 10), Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3((screenAspectFactor*0.65f)*screenWidth/1000, (screenAspectFactor*0.65f)*screenWidth/1000, 1);
			// In the image-text languages the swipe image sits slightly higher, at 0.36 screen
			// widths against 0.32 for the GUIText languages.
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*(-1.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.36f*screenWidth, 10);
		} else if (languageIndex==2) {
			// Korean repeats the Japanese layout step for step, differing only in the prefab
			// names.
			helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui1.guiText.text = "";
			swipeShotsText = (GameObject)Instantiate(Resources.Load("swipeShotsTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.65f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			swipeShotsText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x-85, GUIcamera.transform.localPosition.y+25, 10), Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3((screenAspectFactor*0.65f)*screenWidth/1000, (screenAspectFactor*0.65f)*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*(-1.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.36f*screenWidth, 10);
		} else if (languageIndex==3) {
			helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
			// French keeps the English offset and swaps only the heading string.
			helpTextGui1.guiText.text = "Coups a la volee:";				// French Translation
			fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x-85, GUIcamera.transform.localPosition.y+25, 10), Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3((screenAspectFactor*0.65f)*screenWidth/1000, (screenAspectFactor*0.65f)*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*(-1.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.32f*screenWidth, 10);
			
		} else if (languageIndex==4) {
			// Chinese uses the same positions as Japanese and Korean but scales its text images to
			// 0.55 instead of 0.51; this holds for every Chinese image on both pages.
			helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui1.guiText.text = "";
			swipeShotsText = (GameObject)Instantiate(Resources.Load("swipeShotsTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.65f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			swipeShotsText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x-85, GUIcamera.transform.localPosition.y+25, 10), Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3((screenAspectFactor*0.65f)*screenWidth/1000, (screenAspectFactor*0.65f)*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*(-1.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.36f*screenWidth, 10);
		} else if (languageIndex==5) {
			helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
			// Spanish and German follow the English layout with their own heading strings.
			helpTextGui1.guiText.text = "Golpes con efecto:";		// Spanish Translation
			fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x-85, GUIcamera.transform.localPosition.y+25, 10), Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3((screenAspectFactor*0.65f)*screenWidth/1000, (screenAspectFactor*0.65f)*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*(-1.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.32f*screenWidth, 10);
		} else if (languageIndex==6) {
			helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
			helpTextGui1.guiText.text = "Wische folgende Schlage:";		// German Translation
			fingerSwipe1 = (GameObject)Instantiate(Resources.Load("1FingerSwipe"), new Vector3(GUIcamera.transform.localPosition.x-85, GUIcamera.transform.localPosition.y+25, 10), Quaternion.Euler(0, 0, 15));
			fingerSwipe1.transform.localScale = new Vector3((screenAspectFactor*0.65f)*screenWidth/1000, (screenAspectFactor*0.65f)*screenWidth/1000, 1);
			fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor*(-1.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.32f*screenWidth, 10);
		}
		
		// The flat-swipe sprite is the same in every language; only the label around it changes.
		// It is spawned at fixed camera offsets and then moved to an aspect-based spot.
		if(languageIndex==0) {
			flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x-110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			// With screenAspectFactor 1.5 and screenWidth 1000 the scale is 1.95 and the sprite
			// sits at x -1875, camera.y + 440, in the left column.
			flatSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-1.25f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			// English puts the two-line flat label in helpTextGui2 at -220, 50 before the
			// resolution factors are applied.
			helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui2.guiText.text = "Flat\n(more power)";
		} else if (languageIndex==1) {
			helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui2.guiText.text = "";
			// The flat label is split over two images stacked 0.12 screen widths apart, at
			// camera.y + 0.27 and + 0.15 screen widths.
			flatSwipeText = (GameObject)Instantiate(Resources.Load("flatSwipeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeTextB = (GameObject)Instantiate(Resources.Load("flatSwipeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.15f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x-110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-1.25f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
		} else if (languageIndex==2) {
			helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui2.guiText.text = "";
			// Korean moves its first flat label to 1.41 from the left edge instead of 1.51; its
			// second line stays at 1.51.
			flatSwipeText = (GameObject)Instantiate(Resources.Load("flatSwipeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.41f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeTextB = (GameObject)Instantiate(Resources.Load("flatSwipeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.15f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x-110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-1.25f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
		} else if (languageIndex==3) {
			flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x-110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-1.25f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			// French, Spanish and German wrap this label over three lines, so they tighten
			// helpTextGui2 to 0.45. The help-screen removers set it back to 0.6, but nothing on
			// this page does that for English.
			helpTextGui2.guiText.lineSpacing = 0.45f;
			helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui2.guiText.text = "Plat\n(puissance \naccrue)";				// French Translation
		} else if (languageIndex==4) {
			helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui2.guiText.text = "";
			flatSwipeText = (GameObject)Instantiate(Resources.Load("flatSwipeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.41f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			flatSwipeTextB = (GameObject)Instantiate(Resources.Load("flatSwipeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.15f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x-110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-1.25f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
		} else if (languageIndex==5) {
			flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x-110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-1.25f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			helpTextGui2.guiText.lineSpacing = 0.45f;
			helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 50/resolutionFactorHeight);
			// Same tightened spacing and offset as French; only the three-line string differs.
			helpTextGui2.guiText.text = "Recto\n(mas \npotencia)";				// Spanish Translation
		} else if (languageIndex==6) {
			flatSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x-110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			flatSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			flatSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-1.25f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			helpTextGui2.guiText.lineSpacing = 0.45f;
			helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui2.guiText.text = "Flach\n(mehr \nKraft)";		// German Translation
		}
		
		// Topspin forms the middle column: the sprite is centered on the camera's x and its label
		// uses helpTextGui3.
		if(languageIndex==0) {
			topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*0.91f)*screenWidth/1000, (screenAspectFactor*0.91f)*screenWidth/1000, 1);
			// With screenAspectFactor 1.5 and screenWidth 1000 the sprite lands at x -15, camera.y
			// + 470, with scale 1.365, between flat at -1875 and slice at 1800.
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-0.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.47f*screenWidth, 10);
			
			helpTextGui3.guiText.pixelOffset = new Vector2(-50/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui3.guiText.text = "Topspin\n(more angle)";
		} else if (languageIndex==1) {
			helpTextGui3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui3.guiText.text = "";
			// The topspin label images sit just left of the camera's x, at the same two heights as
			// the flat label images.
			topspinSwipeText = (GameObject)Instantiate(Resources.Load("topspinSwipeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeTextB = (GameObject)Instantiate(Resources.Load("topspinSwipeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y + 0.15f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*0.91f)*screenWidth/1000, (screenAspectFactor*0.91f)*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-0.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.47f*screenWidth, 10);
		} else if (languageIndex==2) {
			helpTextGui3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui3.guiText.text = "";
			topspinSwipeText = (GameObject)Instantiate(Resources.Load("topspinSwipeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeTextB = (GameObject)Instantiate(Resources.Load("topspinSwipeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y + 0.15f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*0.91f)*screenWidth/1000, (screenAspectFactor*0.91f)*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-0.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.47f*screenWidth, 10);
		} else if (languageIndex==3) {
			topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*0.91f)*screenWidth/1000, (screenAspectFactor*0.91f)*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-0.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.47f*screenWidth, 10);
			
			helpTextGui3.guiText.pixelOffset = new Vector2(-50/resolutionFactorWidth, 50/resolutionFactorHeight);
			// French keeps the English topspin offset and writes its own label.
			helpTextGui3.guiText.text = "Lift\n(angle accru)";				// French Translation
		} else if (languageIndex==4) {
			helpTextGui3.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui3.guiText.text = "";
			topspinSwipeText = (GameObject)Instantiate(Resources.Load("topspinSwipeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			topspinSwipeTextB = (GameObject)Instantiate(Resources.Load("topspinSwipeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*0.01f*screenWidth, GUIcamera.transform.localPosition.y + 0.15f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*0.91f)*screenWidth/1000, (screenAspectFactor*0.91f)*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-0.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.47f*screenWidth, 10);
		} else if (languageIndex==5) {
			topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*0.91f)*screenWidth/1000, (screenAspectFactor*0.91f)*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-0.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.47f*screenWidth, 10);
			
			helpTextGui3.guiText.pixelOffset = new Vector2(-50/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui3.guiText.text = "Topspin\n(mas angulo)";				// Spanish Translation
		} else if (languageIndex==6) {
			topspinSwipeSprite = (GameObject)Instantiate(Resources.Load("topspinSwipes"), new Vector3(GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 0));
			topspinSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*0.91f)*screenWidth/1000, (screenAspectFactor*0.91f)*screenWidth/1000, 1);
			topspinSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(-0.01f)*screenWidth, GUIcamera.transform.localPosition.y + 0.47f*screenWidth, 10);
			
			helpTextGui3.guiText.pixelOffset = new Vector2(-50/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui3.guiText.text = "Topspin\n(groberer Winkel)";				// German Translation
		}
		
		// Slice reuses the flatSwipes art turned 180 degrees about z, so the same arrows point the
		// other way; its label goes in helpTextGui4.
		if(languageIndex==0) {
			sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x+110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			// With screenAspectFactor 1.5 and screenWidth 1000 this places the slice sprite at x
			// 1800, camera.y + 440, mirroring the flat sprite on the right.
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(1.2f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			helpTextGui4.guiText.pixelOffset = new Vector2(150/resolutionFactorWidth, 50/resolutionFactorHeight);
			// English, French, Spanish and German all label it "Slice" at 150, 50 before the
			// resolution factors.
			helpTextGui4.guiText.text = "Slice";
		} else if (languageIndex==1) {
			helpTextGui4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui4.guiText.text = "";
			// The slice label needs one image only, placed right of the camera at 1.15 screen
			// aspect widths and at the same height as the first flat and topspin labels.
			sliceSwipeText = (GameObject)Instantiate(Resources.Load("sliceSwipeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x+screenAspectFactor*1.15f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			sliceSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x+110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(1.2f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
		} else if (languageIndex==2) {
			helpTextGui4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui4.guiText.text = "";
			sliceSwipeText = (GameObject)Instantiate(Resources.Load("sliceSwipeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x+screenAspectFactor*1.15f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			sliceSwipeText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x+110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(1.2f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
		} else if (languageIndex==3) {
			sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x+110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(1.2f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			helpTextGui4.guiText.pixelOffset = new Vector2(150/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui4.guiText.text = "Slice";
		} else if (languageIndex==4) {
			helpTextGui4.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui4.guiText.text = "";
			sliceSwipeText = (GameObject)Instantiate(Resources.Load("sliceSwipeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x+screenAspectFactor*1.15f*screenWidth, GUIcamera.transform.localPosition.y + 0.27f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			sliceSwipeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x+110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(1.2f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
		} else if (languageIndex==5) {
			sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x+110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(1.2f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			helpTextGui4.guiText.pixelOffset = new Vector2(150/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui4.guiText.text = "Slice";
		} else if (languageIndex==6) {
			sliceSwipeSprite = (GameObject)Instantiate(Resources.Load("flatSwipes"), new Vector3(GUIcamera.transform.localPosition.x+110, GUIcamera.transform.localPosition.y+45, 10), Quaternion.Euler(0, 0, 180));
			sliceSwipeSprite.transform.localScale = new Vector3((screenAspectFactor*1.3f)*screenWidth/1000, (screenAspectFactor*1.3f)*screenWidth/1000, 1);	
			sliceSwipeSprite.transform.localPosition = new Vector3(screenAspectFactor*(1.2f)*screenWidth, GUIcamera.transform.localPosition.y + 0.44f*screenWidth, 10);
			
			helpTextGui4.guiText.pixelOffset = new Vector2(150/resolutionFactorWidth, 50/resolutionFactorHeight);
			helpTextGui4.guiText.text = "Slice";
		}
		
		// The lob hint goes in helpTextGui5 under the swipe columns. In the image-text languages a
		// single image at camera.y + 0.01 screen widths replaces it.
		if(languageIndex==0) {
			helpTextGui5.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 5/resolutionFactorHeight);
			helpTextGui5.guiText.text = "Use 2 fingers up for a lob!";
		} else if (languageIndex==1) {
			helpTextGui5.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui5.guiText.text = "";
			twoFingersText = (GameObject)Instantiate(Resources.Load("twoFingersTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			twoFingersText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		} else if (languageIndex==2) {
			helpTextGui5.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui5.guiText.text = "";
			twoFingersText = (GameObject)Instantiate(Resources.Load("twoFingersTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			twoFingersText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		} else if (languageIndex==3) {
			// French, Spanish and German place this line at a y offset of 16 instead of English's
			// 5.
			helpTextGui5.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 16/resolutionFactorHeight);
			helpTextGui5.guiText.text = "Pour realiser un lob, utilisez 2 doigts!";				// French Translation
		} else if (languageIndex==4) {
			helpTextGui5.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui5.guiText.text = "";
			twoFingersText = (GameObject)Instantiate(Resources.Load("twoFingersTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			twoFingersText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
		} else if (languageIndex==5) {
			helpTextGui5.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 16/resolutionFactorHeight);
			helpTextGui5.guiText.text = "Utiliza 2 dedos para hacer globo!";				// Spanish Translation
		} else if (languageIndex==6) {
			helpTextGui5.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 16/resolutionFactorHeight);
			helpTextGui5.guiText.text = "Verwende 2 Finger für einen Lob-Versuch!";				// German Translation
		}
		
		// The movement text uses helpTextGui6, the lowest slot, at -220, -15 before scaling in
		// English.
		if(languageIndex==0) {
			helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, -15/resolutionFactorHeight);
			helpTextGui6.guiText.text = "Movement: \n2 ways to play! Auto-Run or Tap to Run.";
		} else if (languageIndex==1) {
			helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui6.guiText.text = "";
			// The two movement images sit below the camera, at camera.y - 0.11 and - 0.22 screen
			// widths, continuing the same left margin as the labels above.
			movementText = (GameObject)Instantiate(Resources.Load("movementTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.11f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			movementText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			movementTextB = (GameObject)Instantiate(Resources.Load("movementTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.22f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			movementTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		} else if (languageIndex==2) {
			helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui6.guiText.text = "";
			movementText = (GameObject)Instantiate(Resources.Load("movementTextKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.11f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			movementText.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
			movementTextB = (GameObject)Instantiate(Resources.Load("movementTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.22f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			movementTextB.transform.localScale = new Vector3(0.51f*screenWidth/1000, 0.51f*screenWidth/1000, 1);
		} else if (languageIndex==3) {
			// The French movement text runs to four lines, so it tightens helpTextGui6 to 0.45 and
			// raises its offset to 3; Spanish and German do the same.
			helpTextGui6.guiText.lineSpacing = 0.45f;
			helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 3/resolutionFactorHeight);
			helpTextGui6.guiText.text = "Mouvement: \n  il existe 2 facons de jouer, \n  en execution automatique \n  ou en appuyant pour mettre en action.";	// French Translation
		} else if (languageIndex==4) {
			helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, (-80)/resolutionFactorHeight);
			helpTextGui6.guiText.text = "";
			movementText = (GameObject)Instantiate(Resources.Load("movementTextChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.11f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			movementText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
			movementTextB = (GameObject)Instantiate(Resources.Load("movementTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x-screenAspectFactor*1.51f*screenWidth, GUIcamera.transform.localPosition.y - 0.22f*screenWidth, 10), Quaternion.Euler(0, 0, 0));
			movementTextB.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
		} else if (languageIndex==5) {
			helpTextGui6.guiText.lineSpacing = 0.45f;
			helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 3/resolutionFactorHeight);
			helpTextGui6.guiText.text = "Movimiento: \n 2 formas de jugar! \n Correr Automaticamente \n o Pulsar para correr.";	// Spanish Translation
		} else if (languageIndex==6) {
			helpTextGui6.guiText.lineSpacing = 0.45f;
			helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 3/resolutionFactorHeight);
			helpTextGui6.guiText.text = "Bewegung:\n 2 Spielmoglichkeiten! \nAutomatisch rennen oder tippen,\n um zu rennen.";		// German Translation
		}
		// Called last, after every text and image for the chosen language is in place.
		instructions2ButtonsLanguages();
	}

	// Page 1 of the instructions over the pause menu (loadInstructionsResources puts up its title):
	// the pause buttons make way for the next-page button and the same texts as help page 1.
	public virtual void launchInstructions()
	{
		// Every pause-menu control is hidden first so page 1 draws over an empty menu, and only
		// the next-page button is shown.
		pausedText.SetActiveRecursively(false);
		exitButtonHiRes.SetActiveRecursively(false);
		instructionsButtonHiRes.SetActiveRecursively(false);
		bounceMarkerButtonHiRes.SetActiveRecursively(false);
		runModeButtonHiRes.SetActiveRecursively(false);
		difficultySettingButton.SetActiveRecursively(false);
		cameraAngleButton.SetActiveRecursively(false);
		proShopButton.SetActiveRecursively(false);
		proShopButtonTranslated.SetActiveRecursively(false);
		instructions2ButtonHiRes.SetActiveRecursively(true);
		
		// 7 languages help page
		if (languageIndex == 0) // English
		{
		 // English puts the game-play rule in helpTextGui1 at -220, 115 before the resolution
		 // factors, the same slot and offset page 2 uses for its heading.
		 helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
		 helpTextGui1.guiText.text = ("GamePlay: \n     4 games per match").ToString();
		} 
		else if (languageIndex == 1) // Japanese
		{
		 helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui1.guiText.text = (string.Empty).ToString();
		 gamePlayText = (GameObject)(Instantiate(Resources.Load("gamePlayTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.75f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 gamePlayText.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 gamePlayTextB = (GameObject)(Instantiate(Resources.Load("gamePlayTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.63f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 gamePlayTextB.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);	
		}
		else if (languageIndex == 2) // Korean
		{
		 helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui1.guiText.text = (string.Empty).ToString();
		 gamePlayText = (GameObject)(Instantiate(Resources.Load("gamePlayTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.75f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 gamePlayText.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 gamePlayTextB = (GameObject)(Instantiate(Resources.Load("gamePlayTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.63f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 gamePlayTextB.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		}
		else if (languageIndex == 3) // French
		{
		 helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
		 // French, Spanish and German keep the English slot and offset and only change the string.
		 helpTextGui1.guiText.text = ("Jouabilite:\n     4 jeux par match").ToString();
		}
		else if (languageIndex == 4) // Chinese
		{
		 helpTextGui1.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui1.guiText.text = (string.Empty).ToString();
		 gamePlayText = (GameObject)(Instantiate(Resources.Load("gamePlayTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.75f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 gamePlayText.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		 gamePlayTextB = (GameObject)(Instantiate(Resources.Load("gamePlayTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.63f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 gamePlayTextB.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		}
		else if (languageIndex == 5) // Spanish
		{
		 helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
		 helpTextGui1.guiText.text = ("Modo de juego:\n 4 games por partido").ToString();
		}
		else if (languageIndex == 6) // German
		{
		 helpTextGui1.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 115/resolutionFactorHeight);
		 helpTextGui1.guiText.text = ("Spiel:\n 4 Spiele pro Match").ToString();
		}
		
		// 7 languages help page
		if (languageIndex == 0) // English
		{
		 // The serving section uses helpTextGui2 and shows a full-bar image on the right side of
		 // the screen in every language.
		 helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 65/resolutionFactorHeight);
		 helpTextGui2.guiText.text = ("To Serve: \n     1- Tap Screen to toss ball...\n     2- Swipe at full bar!").ToString();
		 // The full-bar image is stored in fingerSwipe1, the same field that page 2 uses for its
		 // swipe image. For that reason nextInstructions must destroy it before
		 // launchInstructions2 replaces the reference.
		 fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth/1000 , screenAspectFactor * 0.65f * screenWidth/1000 , 1);
		 // With screenAspectFactor 1.5 and screenWidth 1000 the bar sits at x 1275, camera.y +
		 // 300. This is the same point it was spawned at, so this line only restates it.
		 fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		} 
		else if (languageIndex == 1) // Japanese
		{
		 helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui2.guiText.text = (string.Empty).ToString();
		 // The serve steps become three images at camera.y + 0.48, + 0.36 and + 0.24 screen
		 // widths. The first starts at the label margin and the other two are indented like the
		 // game-play detail line.
		 toServeText = (GameObject)(Instantiate(Resources.Load("toServeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.48f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeText.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toServeTextB = (GameObject)(Instantiate(Resources.Load("toServeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeTextB.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toServeTextC = (GameObject)(Instantiate(Resources.Load("toServeTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.24f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeTextC.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);	
		 fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth/1000 , screenAspectFactor * 0.65f * screenWidth/1000 , 1);
		 fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 2) // Korean
		{
		 helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui2.guiText.text = (string.Empty).ToString();
		 toServeText = (GameObject)(Instantiate(Resources.Load("toServeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.48f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeText.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toServeTextB = (GameObject)(Instantiate(Resources.Load("toServeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeTextB.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toServeTextC = (GameObject)(Instantiate(Resources.Load("toServeTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.24f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeTextC.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);	
		 fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth/1000 , screenAspectFactor * 0.65f * screenWidth/1000 , 1);	
		 fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 3) // French
		{
		 // French, Spanish and German write five lines, so the slot is tightened to 0.45 and
		 // raised from 65 to 84 to keep the block clear of the stroke text below.
		 helpTextGui2.guiText.lineSpacing = 0.45f;
		 helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 84/resolutionFactorHeight);
		 helpTextGui2.guiText.text = ("Pour servir:\n1-Appuyez sur l'ecran pour \n    lancer la balle...\n2-Frappez a toute volee avec \n    la barre au max!").ToString();
		 fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth/1000 , screenAspectFactor * 0.65f * screenWidth/1000 , 1);	
		 fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 4) // Chinese
		{
		 helpTextGui2.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui2.guiText.text = (string.Empty).ToString();
		 toServeText = (GameObject)(Instantiate(Resources.Load("toServeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.48f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeText.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		 toServeTextB = (GameObject)(Instantiate(Resources.Load("toServeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.36f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeTextB.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		 toServeTextC = (GameObject)(Instantiate(Resources.Load("toServeTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y + 0.24f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toServeTextC.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		 fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth/1000 , screenAspectFactor * 0.65f * screenWidth/1000 , 1);	
		 fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 5) // Spanish
		{
		 helpTextGui2.guiText.lineSpacing = 0.45f;
		 helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 84/resolutionFactorHeight);
		 helpTextGui2.guiText.text = ("Para sacar:\n 1- Toca la pantalla para \n levantar la pelota...\n 2-Golpeala con la \n barra al maximo!").ToString();
		 fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth/1000 , screenAspectFactor * 0.65f * screenWidth/1000 , 1);	
		 fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		else if (languageIndex == 6) // German
		{
		 helpTextGui2.guiText.lineSpacing = 0.45f;
		 helpTextGui2.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 84/resolutionFactorHeight);
		 helpTextGui2.guiText.text = ("Aufschlag:\n 1- Tippe auf den Bildschirm,\n um den Ball zu schlagen...\n 2- Wische so,\n dass die Leiste MAX!").ToString();
		 fingerSwipe1 = (GameObject)(Instantiate(Resources.Load("fullBar"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 fingerSwipe1.transform.localScale = new Vector3(screenAspectFactor * 0.65f * screenWidth/1000 , screenAspectFactor * 0.65f * screenWidth/1000 , 1);	
		 fingerSwipe1.transform.localPosition = new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y + 0.3f * screenWidth, 10);
		}
		
		// 7 languages help page
		if (languageIndex == 0) // English
		{
		 // The strokes section uses helpTextGui6 and adds the shot-timer image on the right.
		 helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 0/resolutionFactorHeight);
		 helpTextGui6.guiText.text = ("Strokes: \n     On Swipe, shot timer begins...\n     Swipe Early for MAX power!").ToString();
		 // The timer is spawned at camera.y - 0.3 screen widths and then moved. With
		 // screenAspectFactor 1.5 and screenWidth 1000 it ends at x 1620, camera.y - 200, with
		 // scale 2.1.
		 shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth/1000 , screenAspectFactor * 1.4f * screenWidth/1000 , 1);
		 shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		} 
		else if (languageIndex == 1) // Japanese
		{
		 helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui6.guiText.text = (string.Empty).ToString();
		 // The three stroke images continue the serve images' layout, 0.12 screen widths apart, at
		 // camera.y + 0.09, - 0.03 and - 0.15.
		 toStrokeText = (GameObject)(Instantiate(Resources.Load("toStrokeTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.09f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toStrokeText.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toStrokeTextB = (GameObject)(Instantiate(Resources.Load("toStrokeTextBJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.03f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toStrokeTextB.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toStrokeTextC = (GameObject)(Instantiate(Resources.Load("toStrokeTextCJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.15f * screenWidth, 10), Quaternion.Euler(0,0,0)));	
		 toStrokeTextC.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth/1000 , screenAspectFactor * 1.4f * screenWidth/1000 , 1);
		 shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 2) // Korean
		{
		 helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui6.guiText.text = (string.Empty).ToString();
		 toStrokeText = (GameObject)(Instantiate(Resources.Load("toStrokeTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.09f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toStrokeText.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toStrokeTextB = (GameObject)(Instantiate(Resources.Load("toStrokeTextBKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.03f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toStrokeTextB.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 toStrokeTextC = (GameObject)(Instantiate(Resources.Load("toStrokeTextCKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.15f * screenWidth, 10), Quaternion.Euler(0,0,0)));	
		 toStrokeTextC.transform.localScale = new Vector3(0.51f * screenWidth/1000 , 0.51f * screenWidth/1000 , 1);
		 shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth/1000 , screenAspectFactor * 1.4f * screenWidth/1000 , 1);
		 shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 3) // French
		{
		 // The French stroke text runs over five lines, so its slot is tightened to 0.45 and set
		 // to y offset 17.
		 helpTextGui6.guiText.lineSpacing = 0.45f;
		 helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 17/resolutionFactorHeight);
		 helpTextGui6.guiText.text = ("Coups: \nlors de la frappe a la volee, le minuteur \n   de coup se met en route... \nPour une puissance MAX, frappez \n   a toute volee au plus tot!").ToString();
		 shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth/1000 , screenAspectFactor * 1.4f * screenWidth/1000 , 1);
		 // French, Spanish and German push the timer further right, to 1.21 instead of 1.08; with
		 // screenAspectFactor 1.5 and screenWidth 1000 that is x 1815 instead of 1620.
		 shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.21f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 4) // Chinese
		{
		 helpTextGui6.guiText.pixelOffset = new Vector2(0/resolutionFactorWidth, -80/resolutionFactorHeight);
		 helpTextGui6.guiText.text = (string.Empty).ToString();
		 toStrokeText = (GameObject)(Instantiate(Resources.Load("toStrokeTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.51f * screenWidth, GUIcamera.transform.localPosition.y + 0.09f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toStrokeText.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		 toStrokeTextB = (GameObject)(Instantiate(Resources.Load("toStrokeTextBChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.03f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 toStrokeTextB.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		 toStrokeTextC = (GameObject)(Instantiate(Resources.Load("toStrokeTextCChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 1.31f * screenWidth, GUIcamera.transform.localPosition.y - 0.15f * screenWidth, 10), Quaternion.Euler(0,0,0)));	
		 toStrokeTextC.transform.localScale = new Vector3(0.55f * screenWidth/1000 , 0.55f * screenWidth/1000 , 1);
		 shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth/1000 , screenAspectFactor * 1.4f * screenWidth/1000 , 1);
		 shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.08f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 5) // Spanish
		{
		 helpTextGui6.guiText.lineSpacing = 0.45f;
		 helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 17/resolutionFactorHeight);
		 helpTextGui6.guiText.text = ("Golpe desde el fondo de la cancha:\n Para ejecutar el golpe \n aparecera un temporizador \n de tiro... Golpea con anticipacion \n para obtener maxima potencia!").ToString();
		 shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth/1000 , screenAspectFactor * 1.4f * screenWidth/1000 , 1);
		 shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.21f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		else if (languageIndex == 6) // German
		{
		 helpTextGui6.guiText.lineSpacing = 0.45f;
		 helpTextGui6.guiText.pixelOffset = new Vector2(-220/resolutionFactorWidth, 17/resolutionFactorHeight);
		 helpTextGui6.guiText.text = ("Schlage:\n Beim Wischen beginnt der Schlagzahler...\n Wische zeitig, um die grobte\n Schlagkraft zu erzielen!").ToString();
		 shotTimer = (GameObject)(Instantiate(Resources.Load("shotTimer"), new Vector3(screenAspectFactor * 0.85f * screenWidth, GUIcamera.transform.localPosition.y - 0.3f * screenWidth, 10), Quaternion.Euler(0,0,0)));
		 shotTimer.transform.localScale = new Vector3(screenAspectFactor * 1.4f * screenWidth/1000 , screenAspectFactor * 1.4f * screenWidth/1000 , 1);
		 shotTimer.transform.localPosition = new Vector3(screenAspectFactor * 1.21f * screenWidth, GUIcamera.transform.localPosition.y - 0.2f * screenWidth, 10);
		}
		
		// Called last, once every text and image for the chosen language is in place.
		instructionsButtonsLanguages();
	}

	// instructions2ButtonHiRes: from page 1 to page 2 of the instructions
	public virtual void nextInstructions()
	{
		// Acts only while page 1 of the instructions is showing, so a second press, or a press
		// outside the instructions, does nothing.
		if (isInstructions && !isInstructions2)
		{
			// The flag is set before any teardown, so this method cannot run twice for the same
			// page change.
			isInstructions2 = true;
			instructions2ButtonHiRes.SetActiveRecursively(false);
			// Every object launchInstructions may have spawned is destroyed before page 2 is
			// built, because page 2 assigns fingerSwipe1 again and would otherwise drop the only
			// reference to the full-bar image.
			clearText();
			Destroy(fingerSwipe1);
			Destroy(shotTimer);
			Destroy(gamePlayText);
			Destroy(gamePlayTextB);
			Destroy(toServeText);
			Destroy(toServeTextB);
			Destroy(toServeTextC);
			Destroy(toStrokeText);
			Destroy(toStrokeTextB);
			Destroy(toStrokeTextC);
			// Builds page 2 into the now empty slots; it also turns on the page-1 button.
			launchInstructions2();
		}
	}

}
