/*
 * Predicts and marks where the ball will land, flips the game's display settings, runs the serve
 * meter, steps the player sideways and judges each bounce as a line judge. instanceBallMarker
 * reads tennisBall1's rigidbody velocity and position, solves for the time until the ball reaches
 * y = 0, corrects that time from tables keyed on AIpower, shot kind and spin, projects x and z,
 * and spawns a marker particle there; destroyBallMarker removes the earlier marker one frame
 * later. Each settings toggle flips its index, rewrites a localized label and then calls saveGame.
 * moveRight/moveLeft share the movingRight/movingLeft flags, so one direction blocks the other
 * until something else clears them. bounce works from shared point state (ballBounced,
 * needServeCall, serveIndex, isPlayerTurn, ballOnLine) and hands scoring on to pointOver.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController: MonoBehaviour
{
	/// <summary>
	/// Runs as a coroutine when the ball is struck. It clears the old marker, waits 0.015 s, then
	/// places a new marker at the predicted landing point of tennisBall1.
	/// </summary>
	public virtual IEnumerator instanceBallMarker()
	{
		// destroyBallMarker runs on its own: it yields one frame and then destroys whatever
		// ballMarker refers to at that moment.
		StartCoroutine(destroyBallMarker());
		
		// With levelLaunched false there is no wait, and the block below is skipped too, so the
		// call only clears the marker.
		if (levelLaunched) 
		yield return new WaitForSeconds (0.015f);
		
		if (levelLaunched && (tennisBall1Active == true))
		{
			float markerPosX;
			float markerPosZ;
			float rangeX;
			float rangeZ;
			float airTime;
			float initVelocityX;
			float initVelocityY;
			float initVelocityZ;
			float totalDownwardForce;
			
			// Fixed downward acceleration for the flight equation here; instanceBallMarkerTestHits
			// instead varies it with gravityForce and powerX.
			totalDownwardForce = 11.591f;
			
			initVelocityX = tennisBall1.rigidbody.velocity.x;
			initVelocityY = tennisBall1.rigidbody.velocity.y;
			initVelocityZ = tennisBall1.rigidbody.velocity.z;
			
			// Positive root of y + vy·t − g·t²/2 = 0, i.e. t = vy/g + sqrt(vy²/g² + 2y/g).
			// Example: vy = 0, y = 1.159, g = 11.591 gives sqrt(0.2) ≈ 0.447 s. While the ball is
			// above y = 0 the square root's argument is positive.
			airTime = (initVelocityY / totalDownwardForce + Mathf.Sqrt(initVelocityY*initVelocityY / (totalDownwardForce*totalDownwardForce) - 2*(-tennisBall1Transform.position.y) / totalDownwardForce));
			
			float timeWithMoreForce;
			
			// Time left after gravityStartClockCount ticks of 0.015 s. Example: airTime 1.0 s,
			// count 20 gives 0.7 s.
			timeWithMoreForce = airTime - gravityStartClockCount*0.015f;
			// Only a negative count could push it above airTime; this caps it there.
			if (timeWithMoreForce > airTime) timeWithMoreForce = airTime;
			
			// Rally shots pick a correction from AIpower, shot kind and spin; serves
			// (needServeCall true) use the else branch.
			if (needServeCall == false)
			{
				if (AIpower <= 1)
				{
					
					// Dropshots and attacking lobs only scale the time, to 80% and 70%. A
					// defensive lob falls through to the spin formulas, and an aiSpinSkill other
					// than 0 or 1 leaves airTime unchanged.
					if (isDropshotAI == true) airTime = 0.8f * airTime;
					
					else if ((isLobAI == true) && (isDefensiveLobAI == false)) airTime = 0.7f * airTime;
					
					else if (aiSpinSkill == 0) 
					{
						// 0.5a + (0.5a − t·g/k) is simply a − t·g/k: extra gravity shortens the
						// flight, less so for a larger divisor k. Example: a = 1.0, t = 0.7,
						// gravityForce 5, k = 7.9 gives 1.0 − 0.443 = 0.557 s. Only one of the two
						// isTopspinAI lines applies.
						if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/7.9f));
						if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/6.5f));
					}
					
					else if (aiSpinSkill == 1) 
					{
						// Same divisors as the aiSpinSkill 0 case at this power level.
						if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/7.9f));
						if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/6.5f));
					}
				}
				
				else if (AIpower == 2)
				{
					
					// AIpower 2 has no dropshot case, so a dropshot here takes the spin formula.
					if ((isLobAI == true) && (isDefensiveLobAI == false)) airTime = 0.7f * airTime;
					
					else if (aiSpinSkill == 0) 
					{
						if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/7.9f));
						if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/6.7f));
					}
					
					else if (aiSpinSkill == 1) 
					{
						if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/7.7f));
						if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/7.0f));
					}
				}
				
				else if (AIpower == 3)
				{
					// From AIpower 3 upward, shot kind and aiSpinSkill are ignored; only topspin
					// changes the divisor. An AIpower above 6 gets no correction.
					if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/7.7f));
					if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/7.6f));
				}
				
				else if (AIpower == 4)
				{
					if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/9.1f));
					if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/10));
				}
				
				else if (AIpower == 5)
				{
					if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/11));
					if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/10.5f));
				}
				
				else if (AIpower == 6)
				{
					if (isTopspinAI == false) airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/11.5f));
					if (isTopspinAI == true)  airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/11));
				}
				
			}
			
			else
			{
				// Serve divisors: 13 for AIpower 0 to 2, 14 for 3, 15 for 4 and 5. AIpower 6 or
				// any other value leaves the serve's flight time uncorrected.
				if (AIpower == 0)
				{
					airTime = 0.5f*airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/13));
				}
				
				else if (AIpower == 1)
				{
					airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/13));
				}
				
				else if (AIpower == 2)
				{
					airTime = 0.5f * airTime + (0.5f* airTime - timeWithMoreForce*(gravityForce/13));
				}
				
				else if (AIpower == 3)
				{
					airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/14));
				}
				
				else if (AIpower == 4)
				{
					airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/15));
				}
				
				else if (AIpower == 5)
				{
					airTime = 0.5f * airTime + (0.5f*airTime - timeWithMoreForce*(gravityForce/15));
				}
				
			}
	
			
			// Horizontal travel is velocity times the corrected time, with no horizontal slowing
			// modelled.
			rangeX = initVelocityX * airTime;
			rangeZ = initVelocityZ * airTime;
			
			markerPosX = tennisBall1Transform.position.x + rangeX;
			markerPosZ = tennisBall1Transform.position.z + rangeZ;
			
			if (needServeCall == false)
			{
				// A rally prediction between −60 and −33.2 in x is drawn at −33.2, so it stays on
				// that edge of the negative-x side; beyond −60 it is left as is. Example: −40
				// becomes −33.2.
				if ((markerPosX <= -33.2f) && (markerPosX >= -60)) 
				{
					markerPosX = -33.2f;
				}
				
				// Within 0.5 beyond the z = ±11.2 sideline the marker snaps onto the line.
				// Example: 11.5 becomes 11.2, while 11.8 stays.
				if ((markerPosZ <= -11.2f) && (markerPosZ >= -11.7f)) 
				{
					markerPosZ = -11.2f;
				}
				
				if ((markerPosZ >= 11.2f) && (markerPosZ <= 11.7f)) 
				{
					markerPosZ = 11.2f;
				}
			}
			
			else
			{	
				// For serves the x clamp is −18.2 instead, over the same range down to −60.
				if ((markerPosX <= -18.2f) && (markerPosX >= -60)) 
				{
					markerPosX = -18.2f;
				}
				
			}
			
			// y = 0.01 sets the marker just above the ground.
			ballMarkerPosition = new Vector3(markerPosX, 0.01f, markerPosZ);
			
			// bounceMarkerIndex 0 is the "ON" state set by bounceMarker, so the marker appears
			// only when the option is on.
			if (bounceMarkerIndex == 0)
			ballMarker = (GameObject)Instantiate(Resources.Load("ballMarkerParticle"), ballMarkerPosition, Quaternion.Euler(0, 0, 0));
		}
		
	}
	
	
	
	
	/// <summary>
	/// Test-hit version. It applies no AI correction table and instead changes the acceleration
	/// itself from gravityForce and, for topspin, powerX. It spawns a marker regardless of
	/// bounceMarkerIndex or tennisBall1Active.
	/// </summary>
	public virtual IEnumerator instanceBallMarkerTestHits()
	{
		
		if (levelLaunched) 
		yield return new WaitForSeconds (0.015f);
		
		// Outside a launched level the coroutine ends without placing anything.
		if (!levelLaunched) yield break;
		
		float markerPosX;
		float markerPosZ;
		float rangeX;
		float rangeZ;
		float airTime;
		float initVelocityX;
		float initVelocityY;
		float initVelocityZ;
		float totalDownwardForce;
		
		// Flat shots choose the acceleration from gravityForce bands. Example: gravityForce 5
		// fails "< 5", falls in the "< 6" band, and gives 11.591 + 1.25·5 = 17.841. Values below
		// 0.5, negatives included, use 11.591 − 0.3·gravityForce.
		if (isTopspinAI == false) 
			
		{
			if (gravityForce == 0)
				totalDownwardForce = 11.591f;
			
			else if (gravityForce < 0.5f)
				totalDownwardForce = 11.591f - (0.3f*gravityForce);
			
			else if (gravityForce < 1)
				totalDownwardForce = 11.591f + (0.1f*gravityForce);
			
			else if (gravityForce < 2)
				totalDownwardForce = 11.591f + (0.8f*gravityForce);
			
			else if (gravityForce < 3)
				totalDownwardForce = 11.591f + (1.05f*gravityForce);
			
			else if (gravityForce < 4)
				totalDownwardForce = 11.591f + (1.15f*gravityForce);
			
			else if (gravityForce < 5)
				totalDownwardForce = 11.591f + (1.2f*gravityForce);
			
			else if (gravityForce < 6)
				totalDownwardForce = 11.591f + (1.25f*gravityForce);
			
			else if (gravityForce < 7)
				totalDownwardForce = 11.591f + (1.3f*gravityForce);
			
			else if (gravityForce < 8)
				totalDownwardForce = 11.591f + (1.35f*gravityForce);
			
			else if (gravityForce < 9)
				totalDownwardForce = 11.591f + (1.4f*gravityForce);
			
			else if (gravityForce < 10)
				totalDownwardForce = 11.591f + (1.45f*gravityForce);
			
			else if (gravityForce < 12)
				totalDownwardForce = 11.591f + (1.5f*gravityForce);
			
			
			else totalDownwardForce = 11.591f + (1.55f*gravityForce);
		}
		
		else
		{
			// Topspin uses the same band limits with different slopes, from 0.5 up to 1.65.
			if (gravityForce == 0)
				totalDownwardForce = 11.591f;
			
			else if (gravityForce < 0.5f)
				totalDownwardForce = 11.591f - (0.3f*gravityForce);
			
			else if (gravityForce < 1)
				totalDownwardForce = 11.591f + (0.5f*gravityForce);
			
			else if (gravityForce < 2)
				totalDownwardForce = 11.591f + (0.75f*gravityForce);
			
			else if (gravityForce < 3)
				totalDownwardForce = 11.591f + (0.9f*gravityForce);
			
			else if (gravityForce < 4)
				totalDownwardForce = 11.591f + (1.1f*gravityForce);
			
			else if (gravityForce < 5)
				totalDownwardForce = 11.591f + (1.25f*gravityForce);
			
			else if (gravityForce < 6)
				totalDownwardForce = 11.591f + (1.35f*gravityForce);
			
			else if (gravityForce < 7)
				totalDownwardForce = 11.591f + (1.4f*gravityForce);
			
			else if (gravityForce < 8)
				totalDownwardForce = 11.591f + (1.45f*gravityForce);
			
			else if (gravityForce < 9)
				totalDownwardForce = 11.591f + (1.5f*gravityForce);
			
			else if (gravityForce < 10)
				totalDownwardForce = 11.591f + (1.55f*gravityForce);
			
			else if (gravityForce < 12)
				totalDownwardForce = 11.591f + (1.6f*gravityForce);
			
			else totalDownwardForce = 11.591f + (1.65f*gravityForce);
			
			// Topspin only: the acceleration is then multiplied by a band numerator divided by
			// powerX; each numerator exceeds its band's upper limit.
			if (powerX <= 275)
				totalDownwardForce = totalDownwardForce * (285/powerX);
			
			else if (powerX <= 315)
				totalDownwardForce = totalDownwardForce * (330/powerX);
			
			else if (powerX <= 350)
				totalDownwardForce = totalDownwardForce * (385/powerX);
			
			else if (powerX <= 400)
				totalDownwardForce = totalDownwardForce * (435/powerX);
			
			else if (powerX <= 475)
				totalDownwardForce = totalDownwardForce * (510/powerX);
			
			else if (powerX <= 550)
				totalDownwardForce = totalDownwardForce * (585/powerX);
			
			else totalDownwardForce = totalDownwardForce * (685/powerX);
			
			
		}
		
		initVelocityX = tennisBall1.rigidbody.velocity.x;
		initVelocityY = tennisBall1.rigidbody.velocity.y;
		initVelocityZ = tennisBall1.rigidbody.velocity.z;
		
		// Same landing-time root as in instanceBallMarker, but with the adjusted acceleration.
		airTime = (initVelocityY / totalDownwardForce + Mathf.Sqrt(initVelocityY*initVelocityY / (totalDownwardForce*totalDownwardForce) - 2*(-tennisBall1Transform.position.y) / totalDownwardForce));
		
		rangeX = initVelocityX * airTime;
		rangeZ = initVelocityZ * airTime;
		
		markerPosX = tennisBall1Transform.position.x + rangeX;
		markerPosZ = tennisBall1Transform.position.z + rangeZ;
		
		ballMarkerPosition = new Vector3(markerPosX, 0.01f, markerPosZ);
		
		// ballMarker now refers to this new object, so the next destroyBallMarker call removes
		// this one.
		ballMarker = (GameObject)Instantiate(Resources.Load("ballMarkerParticle"), ballMarkerPosition, Quaternion.Euler(0, 0, 0));
		
	}
	
	/// <summary>
	/// Yielding first delays the Destroy until the next frame.
	/// </summary>
	public virtual IEnumerator destroyBallMarker()
	
	{
		yield return null;
		
		Destroy(ballMarker);
		
	}
	
	/// <summary>
	/// Toggles the landing-marker option: index 0 is shown as on, 1 as off, and the value is saved.
	/// Languages 0, 3, 5 and 6 write a word into messageToUser. Languages 1, 2 and 4 blank that
	/// text, move it to (0, −80) and show a loaded text object instead. Any other languageIndex
	/// changes only the index.
	/// </summary>
	public virtual void bounceMarker()
	{
		if (bounceMarkerIndex == 0)
		{
			
			bounceMarkerIndex = 1;
			
			
			if (languageIndex == 0)
			{
				
				// Design-pixel offsets are divided by resolutionFactorWidth/Height, so the label
				// sits in the same place at other resolutions.
				messageToUser.guiText.pixelOffset = new Vector2(100 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("OFF").ToString();
				
			}
			
			else if (languageIndex == 1)
			{
				// Removes the previous label object before a new one is made, so only one is on
				// screen.
				Destroy(bounceMarkerText);
				
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = string.Empty.ToString();
				
				
				// Placed from GUIcamera's local position at fractions of screenWidth on both axes,
				// at depth 10; Japanese sits at 0.71 of the width, Korean and Chinese at 0.61.
				bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				// Scale grows with screen width: a screenWidth of 1000 gives 0.55.
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 2)
			{
				Destroy(bounceMarkerText);
				
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = string.Empty.ToString();
				
				
				bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 3)
			{
				messageToUser.guiText.pixelOffset = new Vector2(118 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("ARRET").ToString();
			}
			
			else if (languageIndex == 4)
			{
				Destroy(bounceMarkerText);
				
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = string.Empty.ToString();
				
				
				bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOffTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 5)
			{
				messageToUser.guiText.pixelOffset = new Vector2(100 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("OFF").ToString();
				
			}
			
			else if (languageIndex == 6)
			{
				messageToUser.guiText.pixelOffset = new Vector2(100 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("AUS").ToString();
				
			}
			
		}
		
		else
		{
			bounceMarkerIndex = 0;
			
			
			if (languageIndex == 0)
			{
				messageToUser.guiText.pixelOffset = new Vector2(100 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("ON").ToString();
				
			}
			
			else if (languageIndex == 1)
			{
				Destroy(bounceMarkerText);
				
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = string.Empty.ToString();
				
				
				bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 2)
			{
				Destroy(bounceMarkerText);
				
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = string.Empty.ToString();
				
				
				bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 3)
			{
				messageToUser.guiText.pixelOffset = new Vector2(124 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("MARCHE").ToString();
			}
			
			else if (languageIndex == 4)
			{
				Destroy(bounceMarkerText);
				
				messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = string.Empty.ToString();
				
				
				bounceMarkerText = (GameObject)Instantiate(Resources.Load("bounceMarkerOnTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				bounceMarkerText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 5)
			{
				messageToUser.guiText.pixelOffset = new Vector2(100 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("ON").ToString();
				
			}
			
			else if (languageIndex == 6)
			{
				messageToUser.guiText.pixelOffset = new Vector2(96 / resolutionFactorWidth, 85 / resolutionFactorHeight);
				
				
				messageToUser.guiText.text = ("EIN").ToString();
				
			}
		}
		
		// Each toggle is persisted at once.
		saveGame();
	}
	
	/// <summary>
	/// Waits half a second, then forces a full garbage collection.
	/// </summary>
	public virtual IEnumerator myGarbageDump()
	{
		yield return new WaitForSeconds (0.5f);
		System.GC.Collect();
		
	}
	
	
	/// <summary>
	/// Toggles runModeIndex: 0 is shown as "AUTO", 1 as "FREE RUN". It uses messageToUser2 and
	/// runModeText in the same pattern as bounceMarker, then saves.
	/// </summary>
	public virtual void  runMode ()
	{
		
		if (runModeIndex == 0)
		{
			runModeIndex = 1;
			
			if (languageIndex == 0)
			{
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(130 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = ("FREE RUN").ToString();
				
			}
			
			else if (languageIndex == 1)
			{
				
				Destroy(runModeText);
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = string.Empty.ToString();
				
				
				
				
				// Only the Japanese free-run label sits at 0.85 of screen width; the Japanese auto
				// label uses 0.71 and the others 0.61. All sit at 0.255 of the width in y.
				runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.85f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
				
			}
			
			else if (languageIndex == 2)
			{
				
				Destroy(runModeText);
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = string.Empty.ToString();
				
				
				
				
				runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 3)
			{
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(145 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				
				
				messageToUser2.guiText.text = ("ACTION LIBRE").ToString();
			}
			
			else if (languageIndex == 4)
			{
				
				Destroy(runModeText);
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = string.Empty.ToString();
				
				
				
				
				runModeText = (GameObject)Instantiate(Resources.Load("runModeFreeRunTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 5)
			{
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(147 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				
				
				messageToUser2.guiText.text = ("CORRIDA LIBRE").ToString();
			}
			
			else if (languageIndex == 6)
			{
				
				
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(154 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				
				
				messageToUser2.guiText.text = ("FREIES RENNEN").ToString();
				
			}
			
			
		}
		
		else
		{
			runModeIndex = 0;
			
			if (languageIndex == 0)
			{
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(112 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = ("AUTO").ToString();
				
			}
			
			else if (languageIndex == 1)
			{
				
				Destroy(runModeText);
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = string.Empty.ToString();
				
				
				
				
				runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x + 0.71f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
				
				
			}
			
			else if (languageIndex == 2)
			{
				
				Destroy(runModeText);
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = string.Empty.ToString();
				
				
				
				
				runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextKorean"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 3)
			{
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(148 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				
				
				messageToUser2.guiText.text = ("AUTOMATIQUE").ToString();
			}
			
			else if (languageIndex == 4)
			{
				
				Destroy(runModeText);
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
				
				
				messageToUser2.guiText.text = string.Empty.ToString();
				
				
				
				
				runModeText = (GameObject)Instantiate(Resources.Load("runModeAutoTextChinese"), new Vector3(GUIcamera.transform.localPosition.x + 0.61f*screenWidth, GUIcamera.transform.localPosition.y + 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0));
				
				runModeText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
				
			}
			
			else if (languageIndex == 5)
			{
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(112 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				
				
				messageToUser2.guiText.text = ("AUTO").ToString();
			}
			
			else if (languageIndex == 6)
			{
				
				
				
				
				
				messageToUser2.guiText.pixelOffset = new Vector2(117 / resolutionFactorWidth, 45 / resolutionFactorHeight);
				
				
				
				
				messageToUser2.guiText.text = ("AUTOM.").ToString();
				
			}
			
			
		}
		
		saveGame();
		
	}
	
	// Difficulty of the opponents (1 easy, 2 medium, 3 hard), in turn; shown as in launchGamePrefs.
	public virtual void difficultySetting()
	{
		// Together with the two languages arrays, builds the resource name. Example:
		// difficultyIndex 2 with languageIndex 1 loads "difficultyMediumTextJapanese".
		string[] levels = new string[] {"Easy", "Medium", "Hard"};
		string[] languages = new string[] {"", "Japanese", "Korean", "French", "Chinese", "Spanish", "German"};
		// Indexed by languageIndex; the null entries (1, 2, 4) are never read, because those
		// languages take the resource path.
		string[][] words = new string[][] {new string[] {"Easy", "Med", "Hard"}, null, null, new string[] {"Facile", "Moyen", "Difficile"}, null, new string[] {"Facil", "Medio", "Dificil"}, new string[] {"Leicht", "Mittel", "Schwer"}};
		// x offsets per language and level. Example: languageIndex 3, difficultyIndex 3 gives 126
		// and "Difficile".
		float[][] offsets = new float[][] {new float[] {110, 110, 110}, null, null, new float[] {117, 117, 126}, null, new float[] {115, 117, 121}, new float[] {115, 117, 121}};
		
		// Cycles 1 → 2 → 3 → 1; any other stored value restarts at 1.
		if (difficultyIndex == 1)
			difficultyIndex = 2;
		else if (difficultyIndex == 2)
			difficultyIndex = 3;
		else
			difficultyIndex = 1;
		
		// Destroyed for every language, so switching to a text-based language leaves no old label
		// object behind.
		Destroy(difficultyText);
		if (languageIndex == 1 || languageIndex == 2 || languageIndex == 4)
		{
			messageToUser3.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			messageToUser3.guiText.text = string.Empty;
			difficultyText = (GameObject)Instantiate(Resources.Load("difficulty" + levels[difficultyIndex - 1] + "Text" + languages[languageIndex]), new Vector3(GUIcamera.transform.localPosition.x + (languageIndex == 1 ? 0.65f : 0.61f)*screenWidth, GUIcamera.transform.localPosition.y + 0.01f*screenWidth, 10), Quaternion.Euler(0,0,0));
			difficultyText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
		}
		else
		{
			messageToUser3.guiText.pixelOffset = new Vector2(offsets[languageIndex][difficultyIndex - 1] / resolutionFactorWidth, 5 / resolutionFactorHeight);
			messageToUser3.guiText.text = words[languageIndex][difficultyIndex - 1];
		}
		
		saveGame();
	}
	
	// Match camera: 0 "Above", 1 "Court"; in a match the camera moves at once.
	public virtual void cameraAngle()
	{
		// Index 0 loads names with "Above" and 1 with "Court", e.g. "cameraAngleCourtTextKorean".
		string[] angles = new string[] {"Above", "Court"};
		string[] languages = new string[] {"", "Japanese", "Korean", "French", "Chinese", "Spanish", "German"};
		string[][] words = new string[][] {new string[] {"Above", "Court"}, null, null, new string[] {"Au-dessus", "court"}, null, new string[] {"Sobre", "court"}, new string[] {"Uber dem", "Tennisplatz"}};
		float[][] offsets = new float[][] {new float[] {115, 115}, null, null, new float[] {135, 115}, null, new float[] {115, 115}, new float[] {131, 144}};
		
		// Any nonzero value turns back into 0.
		if (cameraAngleIndex == 0)
			cameraAngleIndex = 1;
		else
			cameraAngleIndex = 0;
		
		Destroy(cameraAngleText);
		if (languageIndex == 1 || languageIndex == 2 || languageIndex == 4)
		{
			messageToUser4.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
			messageToUser4.guiText.text = string.Empty;
			// Japanese sits at 0.71 of the width for "Above" and 0.75 for "Court", other languages
			// at 0.61; all labels sit 0.255 of the width below the camera.
			cameraAngleText = (GameObject)Instantiate(Resources.Load("cameraAngle" + angles[cameraAngleIndex] + "Text" + languages[languageIndex]), new Vector3(GUIcamera.transform.localPosition.x + (languageIndex == 1 ? (cameraAngleIndex == 0 ? 0.71f : 0.75f) : 0.61f)*screenWidth, GUIcamera.transform.localPosition.y - 0.255f*screenWidth, 10), Quaternion.Euler(0,0,0));
			cameraAngleText.transform.localScale = new Vector3(0.55f*screenWidth/1000, 0.55f*screenWidth/1000, 1);
		}
		else
		{
			// y offset −36 places this label below the difficulty label, which uses 5.
			messageToUser4.guiText.pixelOffset = new Vector2(offsets[languageIndex][cameraAngleIndex] / resolutionFactorWidth, -36 / resolutionFactorHeight);
			messageToUser4.guiText.text = words[languageIndex][cameraAngleIndex];
		}
		
		saveGame();
		
		// Outside a level the setting is only stored.
		if (levelLaunched)
			setCameraAngle();
	}
	
	/// <summary>
	/// Starts a serve: it puts the meter sprite 8 units above the player, plays "meter" from frame
	/// 0 and restarts serveMeterTimer. enableServeTimer lets the timer run until pauseServeMeter
	/// clears it.
	/// </summary>
	public virtual IEnumerator playServeMeter()
	{
		
		activeServeMeterSprite.transform.position = playerCharacterTransform.position + new Vector3(0,8,0);
		
		activeServeMeterSprite.PlayAnim("meter",0);
		
		enableServeTimer = true;
		
		serveMeterTimer = 0;
		
		var particlesToDisable = GameObject.FindGameObjectsWithTag("particle");
		
		// Hides the renderer of every object tagged "particle"; the objects stay active.
		for (int i = 0; i < particlesToDisable.Length; i = i + 1) particlesToDisable[i].renderer.enabled = false;
		
		yield return null;
	}
	
	/// <summary>
	/// Stops the meter. A maximum serve needs serveMeterTimer strictly between 0.94 and 1.06.
	/// Example: 1.0 qualifies, while exactly 1.06 does not.
	/// </summary>
	public virtual IEnumerator pauseServeMeter()
	{
		activeServeMeterSprite.PauseAnim();
		
		enableServeTimer = false;
		
		
		
		if ((serveMeterTimer > 0.94f) && (serveMeterTimer < 1.06f))
		{	
			// On a maximum serve the display jumps to frame 30.
			activeServeMeterSprite.SetCurFrame(30);
			
			maxServe = true;
			
		}
		
		else maxServe = false;
		
		yield return null;
	}
	
	/// <summary>
	/// Ignored while a leftward move is flagged; movingRight stays set after moveRight1.
	/// </summary>
	public virtual void moveRight()
	{
		if (movingLeft == false) moveRight1();
	}
	
	/// <summary>
	/// Steps the target 0.5 toward −z, clamped to the deuce range −7..−1 (playerPositionsIndex 0)
	/// or the ad range 1..7 (index 1). Any other index sets only the flags.
	/// </summary>
	public virtual void moveRight1()
	{
		faceOpponent = false;
		
		if (playerPositionsIndex == 0)
		{
			playerDeucePositionZ = playerCharacterTransform.position + new Vector3(0,0,-0.5f);
			
			if (playerDeucePositionZ.z < -7) playerDeucePositionZ.z = -7;
			if (playerDeucePositionZ.z > -1) playerDeucePositionZ.z = -1;
		
			// The walk starts only on the first press of a move and only if the target is more
			// than 0.2 away. Example: at z −6.8 on the deuce side the target −7.3 clamps to −7, a
			// distance of 0.2, so no walk starts.
			if (movingRight == false)
			{
				if (Mathf.Abs(playerCharacterTransform.position.z - playerDeucePositionZ.z) > 0.2f)
				{
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
					// Counts each walk cross-fade that is started.
					countQueues = countQueues + 1;
					
					playerWalk.speed = 1.1f;
				}
			}
			
			// The tap plane and courtTapLocation take the clamped target, keeping the current x
			// and a height of 0.5.
			tapPlaneTransform.position = new Vector3(playerCharacterTransform.position.x, 0.5f, playerDeucePositionZ.z);
			
			courtTapLocation = tapPlaneTransform.position;
		}
		
		if (playerPositionsIndex == 1)
		{
			playerAdPositionZ = playerCharacterTransform.position + new Vector3(0,0,-0.5f);
			
			if (playerAdPositionZ.z > 7) playerAdPositionZ.z = 7;
			if (playerAdPositionZ.z < 1) playerAdPositionZ.z = 1;
			
			if (movingRight == false)
			{
				if (Mathf.Abs(playerCharacterTransform.position.z - playerAdPositionZ.z) > 0.2f)
				{
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
					countQueues = countQueues + 1;
					
					playerWalk.speed = 1.1f;
				}
			}
			
			tapPlaneTransform.position = new Vector3(playerCharacterTransform.position.x, 0.5f, playerAdPositionZ.z);
			
			courtTapLocation = tapPlaneTransform.position;
		}
		
		movingRight = true;
	}
	
	public virtual void moveLeft()
	{
		if (movingRight == false) moveLeft1();
	}
	
	/// <summary>
	/// Mirror of moveRight1: the target steps 0.5 toward +z with the same clamps.
	/// </summary>
	public virtual void moveLeft1()
	{
		faceOpponent = false;
		
		if (playerPositionsIndex == 0)
		{
			playerDeucePositionZ = playerCharacterTransform.position + new Vector3(0,0,0.5f);
			
			if (playerDeucePositionZ.z < -7) playerDeucePositionZ.z = -7;
			if (playerDeucePositionZ.z > -1) playerDeucePositionZ.z = -1;
		
			if (movingLeft == false)
			{
				if (Mathf.Abs(playerCharacterTransform.position.z - playerDeucePositionZ.z) > 0.2f)
				{
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
					countQueues = countQueues + 1;
					
					// Negative speed plays the same walk clip backward for the opposite direction.
					playerWalk.speed = -1.1f;
				}
			}
			
			tapPlaneTransform.position = new Vector3(playerCharacterTransform.position.x, 0.5f, playerDeucePositionZ.z);
			
			courtTapLocation = tapPlaneTransform.position;
		}
		
		if (playerPositionsIndex == 1)
		{
			playerAdPositionZ = playerCharacterTransform.position + new Vector3(0,0,0.5f);
			
			if (playerAdPositionZ.z > 7) playerAdPositionZ.z = 7;
			if (playerAdPositionZ.z < 1) playerAdPositionZ.z = 1;
			
			if (movingLeft == false)
			{
				if (Mathf.Abs(playerCharacterTransform.position.z - playerAdPositionZ.z) > 0.2f)
				{
					playerWalk.layer = 1;
					animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
					countQueues = countQueues + 1;
					
					playerWalk.speed = -1.1f;
				}
			}
			
			tapPlaneTransform.position = new Vector3(playerCharacterTransform.position.x, 0.5f, playerAdPositionZ.z);
			
			courtTapLocation = tapPlaneTransform.position; 
		}
		
		movingLeft = true;
	}
	
	/// <summary>
	/// Shows both move buttons, with their children, only when trainingIndex is 0; otherwise they
	/// are left as they are.
	/// </summary>
	public virtual void renderMoveButtons()
	{
		if (trainingIndex == 0)
		{
			moveRightButtonHiRes.SetActiveRecursively(true);
			moveLeftButtonHiRes.SetActiveRecursively(true);
		}
	}
	
	// The line judge. courtBounce (the ground: court and out zones alike) and chainLinkFenceBounce call this
	// at each bounce, so where the ball is tells what it hit: the court is x -33.7..33.7 and z -11.2..11.2,
	// lines included (the net is at x = 0, the player's half x < 0); the service boxes run from the net to
	// x = 18.6 either side of z = 0. A touch of a line trigger on the way down (lineTriggered) counts as in.
	// The first bounce after a stroke judges it: a serve in the box across is in (a let after a net cord),
	// otherwise a fault, the second one a double fault; a rally ball must land in the court across the net,
	// or its hitter loses the point. A second bounce before the next stroke wins the point for the hitter.
	public virtual void bounce()
	{
		// With no active ball there is nothing to judge.
		if (!tennisBall1Active)
			return;
		Vector3 ballPosition = tennisBall1Transform.position;
		// Serve training (21, 22) records any bounce, even with no point running.
		if (trainingOn && (trainingIndex == 21 || trainingIndex == 22))
			serveTrainingBounced = true;
		if (!pointOn || pointEnded)
			return;
		
		// Only matches and trainings 41 and 42 score; other trainings still track the bounces
		// below.
		bool judging = !trainingOn || trainingIndex == 41 || trainingIndex == 42;
		// the turn went over to the other side when the ball was struck
		bool playerHit = !isPlayerTurn;
		// ballOnLine widens every limit by 0.5 for this bounce only, then is cleared. Example: a
		// bounce at x = 34.0 with the flag set passes 34.0 ≤ 34.2.
		float lineTolerance = 0;
		if (ballOnLine)
			lineTolerance = 0.5f;
		ballOnLine = false;
		
		if (ballBounced)
		{
			// second bounce: the side that let it bounce twice loses the point
			if (judging)
			{
				// A serve already judged in that bounces twice unreturned counts as an ace.
				if (needServeCall && serveIn)
					ace = true;
				if (playerHit)
					playerScore++;
				else
				{
					aiScore++;
					playerLostPoint = true;
				}
				StartCoroutine(pointOver());
			}
			return;
		}
		
		ballBounced = true;
		ballBouncePosition = ballPosition;
		// Records which half took the first bounce: x < 0 is the player's side.
		if (ballPosition.x < 0)
			playerBallBounced = true;
		else
			aiBallBounced = true;
		// Switches challenge capture from before-bounce to after-bounce data, restarting its
		// counter.
		if (captureChallengeData)
		{
			captureChallengeData = false;
			captureAfterBounceData = true;
			challengeDataCounter = 0;
		}
		if (!judging)
			return;
		
		if (needServeCall)
		{
			// the box across from the server
			float boxX = ballPosition.x;
			float boxZ = ballPosition.z;
			// Mirrors the bounce into a single box, x in (0, 18.6] and z in [0, 11.2]. Index 2 or
			// 3 flips x; 1 or 2 flips z. Example: index 1 with a bounce at (10, 0, −5) gives boxZ
			// 5, so the serve is in. There is no tolerance at the net itself, because boxX must be
			// above 0.
			if (playerPositionsIndex == 2 || playerPositionsIndex == 3)
				boxX = -boxX;
			if (playerPositionsIndex == 1 || playerPositionsIndex == 2)
				boxZ = -boxZ;
			bool serveLanded = boxX > 0 && boxX <= 18.6f + lineTolerance && boxZ >= -lineTolerance && boxZ <= 11.2f + lineTolerance;
			if (serveLanded && netCord)
			{
				// a let: the serve is played again
				isLet = true;
				aiIdleAnimation = true;
				if (playerPositionsIndex == 2 || playerPositionsIndex == 3)
					playerIdleAnimation = true;
				StartCoroutine(pointOver());
			}
			else if (serveLanded)
				serveIn = true;
			else
			{
				serveCalledOut = true;
				StartCoroutine(faultAudio());
				aiIdleAnimation = true;
				if (playerPositionsIndex == 2 || playerPositionsIndex == 3)
					playerIdleAnimation = true;
				// A first-serve fault only moves on to the second serve; the point still ends
				// through pointOver.
				if (serveIndex == 1)
				{
					serveIndex = 2;
				}
				else
				{
					// double fault
					serveIndex = 1;
					// Positions 0 and 1 are the player's serves, so a double fault there scores
					// for the AI.
					if (playerPositionsIndex == 0 || playerPositionsIndex == 1)
					{
						aiScore++;
						playerLostPoint = true;
					}
					else
						playerScore++;
				}
				StartCoroutine(pointOver());
			}
			return;
		}
		
		// The player's ball must land at x > 0 and the AI's at x < 0; a ball landing on the
		// hitter's own side counts as out.
		bool acrossTheNet = ballPosition.x > 0;
		if (!playerHit)
			acrossTheNet = ballPosition.x < 0;
		if (acrossTheNet && Mathf.Abs(ballPosition.x) <= 33.7f + lineTolerance && Mathf.Abs(ballPosition.z) <= 11.2f + lineTolerance)
		{
			// Only the player's good shots are marked for training.
			if (playerHit)
				trainingShotIn = true;
		}
		else
		{
			StartCoroutine(outAudio());
			if (playerHit)
			{
				StartCoroutine(opponentOutAudio());
				aiScore++;
				playerLostPoint = true;
			}
			else
			{
				StartCoroutine(playerOutAudio());
				playerScore++;
			}
			StartCoroutine(pointOver());
		}
	}
}
