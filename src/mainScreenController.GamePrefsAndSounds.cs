/*
 * Plays the short grunt, squeak and fuzz effects of a rally and runs the game-preferences screen
 * of the main screen controller. Each sound coroutine sets pitch and volume on one shared audio
 * source just before PlayOneShot, so those values apply to the clip it starts: serves use
 * audioSource1, player hits use audioSource3 and footsteps use audioSource2. The preferences
 * screen moves through three methods. gamePrefs sets gamePrefsSelected and a transition index,
 * then starts transitionManager. loadGamePrefsResources builds the background and the title for
 * the current language, then starts launchGamePrefs. removeGamePrefsResources clears the flags,
 * hides the buttons, destroys the created objects and starts transitionManagerHandoff.
 */
using UnityEngine;

using System;

using System.Collections;

using System.Collections.Generic;


public partial class mainScreenController
  : MonoBehaviour
{

    #region 2014 changes - serve grunt, knock fuzz, power meter, getting back to main screen after menus

    /// <summary>
    /// When serveIndex is 1, picks one of three clips; Random.Range with int bounds excludes the
    /// upper bound, so serveGruntInt is 0, 1 or 2. Any other serveIndex always plays powerGrunt5 at
    /// the higher pitch 1.05. Volume is 0.1 in every case, and the clip is loaded through
    /// Resources.Load on each call.
    /// </summary>
    public virtual IEnumerator serveGrunt()
  {
    var serveGruntInt = 0;
    serveGruntInt = UnityEngine.Random.Range (0, 3);
    if (serveIndex == 1)
    {
      if (serveGruntInt == 0)
      {
        audioSource1.audio.pitch = 0.97f;
        audioSource1.audio.volume = 0.1f;
        audioSource1.audio.PlayOneShot ((AudioClip)Resources.Load ("powerGrunt1"));
      }
      else if (serveGruntInt == 1)
      {
        audioSource1.audio.pitch = 0.97f;
        audioSource1.audio.volume = 0.1f;
        audioSource1.audio.PlayOneShot ((AudioClip)Resources.Load ("powerGrunt2"));
      }
      else if (serveGruntInt == 2)
      {
        audioSource1.audio.pitch = 0.97f;
        audioSource1.audio.volume = 0.1f;
        audioSource1.audio.PlayOneShot ((AudioClip)Resources.Load ("powerGrunt4"));
      }
    }
    else
    {
      audioSource1.audio.pitch = 1.05f;
      audioSource1.audio.volume = 0.1f;
      audioSource1.audio.PlayOneShot ((AudioClip)Resources.Load ("powerGrunt5"));
    }
    yield return null;
  }

	/// <summary>
	/// Waits one frame first, then spawns the knockOffFuzz particles at the ball. The particles get
	/// a tenth of the ball's horizontal speed and keep the vertical emitter velocity set in the
	/// prefab.
	/// </summary>
	public virtual IEnumerator knockFuzz()
  {
		yield return null;
		GameObject knockFuzz = null;
		knockFuzz = (GameObject)GameObject.Instantiate (Resources.Load ("knockOffFuzz"), tennisBall1Transform.position, Quaternion.Euler (0, 0, 0));
		ParticleEmitter knockFuzzEmitter = (ParticleEmitter)knockFuzz.GetComponent (typeof(ParticleEmitter));
		// worldVelocity is a Vector3 property, so each axis is changed on a copy that must be
		// written back or the change is lost. Example: ball velocity (20, -3, -40) gives fuzz x 2
		// and z -4.
		Vector3 fuzzVelocity = knockFuzzEmitter.worldVelocity;
		fuzzVelocity.z = tennisBall1.rigidbody.velocity.z * 0.1f;
		knockFuzzEmitter.worldVelocity = fuzzVelocity;
		fuzzVelocity = knockFuzzEmitter.worldVelocity;
		fuzzVelocity.x = tennisBall1.rigidbody.velocity.x * 0.1f;
		knockFuzzEmitter.worldVelocity = fuzzVelocity;
		// rndVelocity takes the same vector, so the random spread of the fuzz grows with the
		// ball's speed.
		knockFuzzEmitter.rndVelocity = knockFuzzEmitter.worldVelocity;
	}

	/// <summary>
	/// Starting and stopping both zero powerMeterTimer, so the meter always counts from 0; only the
	/// animation call and enablePowerTimer differ between the two.
	/// </summary>
	public virtual IEnumerator playPowerMeter()
  {
		activePowerMeterSprite.PlayAnim ("powerMeter", 0);
		enablePowerTimer = true;
		powerMeterTimer = 0;
		yield return null;
	}

	public virtual IEnumerator stopPowerMeter()
  {
		activePowerMeterSprite.StopAnim ();
		enablePowerTimer = false;
		powerMeterTimer = 0;
		yield return null;
	}

	public virtual IEnumerator playerHitGrunt()
  {
		audioSource3.audio.pitch = 1.05f;
		audioSource3.audio.volume = 0.1f;
		audioSource3.audio.PlayOneShot ((AudioClip)Resources.Load ("powerGrunt5"));
    yield return null;
  }

	/// <summary>
	/// Waits one frame, then chooses the clip by shot power: powerX of 600 or more plays
	/// powerGrunt1, and anything below (599, say) plays powerGrunt5, both at pitch 0.97.
	/// </summary>
	public virtual IEnumerator playerHitShout()
  {
    yield return null;
		audioSource3.audio.pitch = 0.97f;
		audioSource3.audio.volume = 0.1f;
		if (powerX >= 600)
			audioSource3.audio.PlayOneShot ((AudioClip)Resources.Load ("powerGrunt1"));
		else
			audioSource3.audio.PlayOneShot ((AudioClip)Resources.Load ("powerGrunt5"));
  }

	// The trail is the TrailRenderer of the ball in play; it is shown for hard hits only.
	public virtual IEnumerator ballTrailEnabled()
  {
		// The trail component is looked up again only while tennisBall1Active is true; otherwise
		// the ballTrail cached by an earlier call is the one switched on.
		if (tennisBall1Active)
			ballTrail = (TrailRenderer)tennisBall1.GetComponent (typeof(TrailRenderer));
		ballTrail.enabled = true;
    yield return null;
  }

	public virtual IEnumerator ballTrailDisabled()
  {
		// Same lookup rule as ballTrailEnabled, so both calls act on the same cached trail when
		// the ball is inactive.
		if (tennisBall1Active)
			ballTrail = (TrailRenderer)tennisBall1.GetComponent (typeof(TrailRenderer));
		ballTrail.enabled = false;
    yield return null;
  }

	// A shoe squeak now and then as a run starts (the callers skip clay and grass): the footsteps clip played once,
	// short and high, on the otherwise unused audioSource2.
	public virtual IEnumerator squeakyFeet()
  {
		// Half the calls play nothing. The rest wait 0.05 to 0.2 seconds, then play at pitch 2.2
		// to 2.6 and volume 0.05 to 0.1, each value drawn anew on every call.
		if (UnityEngine.Random.value < 0.5f)
		{
			yield return new WaitForSeconds (UnityEngine.Random.Range (0.05f, 0.2f));
			audioSource2.audio.pitch = UnityEngine.Random.Range (2.2f, 2.6f);
			audioSource2.audio.volume = UnityEngine.Random.Range (0.05f, 0.1f);
			audioSource2.audio.PlayOneShot (foostepsAudio.audio.clip);
		}
    yield return null;
  }

  #endregion



  #region 2016 changes

  /// <summary>
  /// Opens the preferences only when no credits screen, help screen or reset is in progress and the
  /// preferences are not already open. gamePrefsSelected is set before transitionManager starts, so
  /// repeated taps do nothing until removeGamePrefsResources clears the flag.
  /// </summary>
  public virtual void gamePrefs()
  {
    if (!creditsScreenSelected && !helpScreenSelected && !resettingGame && !gamePrefsSelected)
    {
      transitionIndex = 1024;
      gamePrefsSelected = true;
      isGamePrefs = true;
      StartCoroutine (transitionManager ());
    }
  }

  public virtual IEnumerator loadGamePrefsResources()
  {
    // Resets four material pairs before the screen's text is drawn: the first of each pair goes
    // white and the second goes dark blue (0, 0.149, 0.345).
    hiResFontMaterial.color = new Color(1,1,1);
    hiResFontMaterial2.color = new Color(0,0.149f,0.345f);
    hiResFontMaterialJapan.color = new Color(1,1,1);
    hiResFontMaterialJapan2.color = new Color(0,0.149f,0.345f);
    hiResFontMaterialKorean.color = new Color(1,1,1);
    hiResFontMaterialKorean2.color = new Color(0,0.149f,0.345f);
    hiResFontMaterialChinese.color = new Color(1,1,1);
    hiResFontMaterialChinese2.color = new Color(0,0.149f,0.345f);
    clearText ();
    // The background sits 1.1 screen widths (times screenAspectFactor) left of the origin and 1.75
    // widths above the GUI camera, at depth 210. It is then given the same position again.
    backgroundSprite = (GameObject)GameObject.Instantiate (Resources.Load ("blueGradientBackground"), new Vector3 (screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210), Quaternion.Euler (0, 0, 0));
    backgroundSprite.transform.position = new Vector3 (screenAspectFactor * -1.1f * screenWidth, GUIcamera.transform.localPosition.y + 1.75f * screenWidth, 210);
    // Scale follows screenWidth per 1000 units, so a screenWidth of 1000 gives a 133 by 90
    // background.
    backgroundSprite.transform.localScale = new Vector3 (133 * screenWidth/1000, 90 * screenWidth/1000, 1);
    // Each languageIndex from 0 to 6 loads its own title prefab. Indices 1, 2 and 4 sit 0.80
    // widths above the camera instead of 0.90, and indices 5 and 6 use scale 0.8 instead of 0.99.
    // Any other index creates no title and leaves gamePrefsText as it was.
    if(languageIndex == 0)
    {
      gamePrefsText = (GameObject)GameObject.Instantiate (Resources.Load ("gamePrefsText"), new Vector3 (GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.90f * screenWidth, 10), Quaternion.Euler (0, 0, 0));
      gamePrefsText.transform.localScale = new Vector3 (0.99f * screenWidth/1000, 0.99f * screenWidth/1000, 1);
    }
    else if(languageIndex == 1)
    {
      gamePrefsText = (GameObject)GameObject.Instantiate (Resources.Load ("gamePrefsTextJapanese"), new Vector3 (GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.80f * screenWidth, 10), Quaternion.Euler (0, 0, 0));
      gamePrefsText.transform.localScale = new Vector3 (0.99f * screenWidth/1000, 0.99f * screenWidth/1000, 1);
    }
    else if(languageIndex == 2)
    {
      gamePrefsText = (GameObject)GameObject.Instantiate (Resources.Load ("gamePrefsTextKorean"), new Vector3 (GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.80f * screenWidth, 10), Quaternion.Euler (0, 0, 0));
      gamePrefsText.transform.localScale = new Vector3 (0.99f * screenWidth/1000, 0.99f * screenWidth/1000, 1);
    }
    else if(languageIndex == 3)
    {
      gamePrefsText = (GameObject)GameObject.Instantiate (Resources.Load ("gamePrefsTextFrench"), new Vector3 (GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.90f * screenWidth, 10), Quaternion.Euler (0, 0, 0));
      gamePrefsText.transform.localScale = new Vector3 (0.99f * screenWidth/1000, 0.99f * screenWidth/1000, 1);
    }
    else if(languageIndex == 4)
    {
      gamePrefsText = (GameObject)GameObject.Instantiate (Resources.Load ("gamePrefsTextChinese"), new Vector3 (GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.80f * screenWidth, 10), Quaternion.Euler (0, 0, 0));
      gamePrefsText.transform.localScale = new Vector3 (0.99f * screenWidth/1000, 0.99f * screenWidth/1000, 1);
    }
    else if(languageIndex == 5)
    {
      gamePrefsText = (GameObject)GameObject.Instantiate (Resources.Load ("gamePrefsTextSpanish"), new Vector3 (GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.90f * screenWidth, 10), Quaternion.Euler (0, 0, 0));
      gamePrefsText.transform.localScale = new Vector3 (0.8f * screenWidth/1000, 0.8f * screenWidth/1000, 1);
    }
    else if(languageIndex == 6)
    {
      gamePrefsText = (GameObject)GameObject.Instantiate (Resources.Load ("gamePrefsTextGerman"), new Vector3 (GUIcamera.transform.localPosition.x, GUIcamera.transform.localPosition.y + 0.90f * screenWidth, 10), Quaternion.Euler (0, 0, 0));
      gamePrefsText.transform.localScale = new Vector3 (0.8f * screenWidth/1000, 0.8f * screenWidth/1000, 1);
    }
    // launchGamePrefs runs as a separate coroutine; this one does not wait for it and ends a frame
    // later.
    StartCoroutine (launchGamePrefs ());
    yield return null;
  }
  
  public virtual IEnumerator removeGamePrefsResources()
  {
    // The flags are cleared first so that the guard in gamePrefs will open the screen again.
    gamePrefsSelected = false;
    isGamePrefs = false;
    clearText ();
    // The buttons are only deactivated together with their children, while the background and the
    // text objects are destroyed.
    goBackSpriteHiRes.SetActiveRecursively (false);
    runModeButtonHiRes.SetActiveRecursively (false);
    bounceMarkerButtonHiRes.SetActiveRecursively (false);
    difficultySettingButton.SetActiveRecursively (false);
    cameraAngleButton.SetActiveRecursively (false);
    Destroy (backgroundSprite);
    Destroy (gamePrefsText);
    Destroy (bounceMarkerText);
    Destroy (runModeText);
    Destroy (difficultyText);
    Destroy (cameraAngleText);
    // After the six Destroy calls, asks Unity to unload unreferenced assets, then passes control
    // to transitionManagerHandoff.
    Resources.UnloadUnusedAssets ();
    StartCoroutine (transitionManagerHandoff ());
    yield return null;
  }
  #endregion
}
