/*
 * After one frame, the launch screen reads the screen size, makes the camera orthographic with a
 * black background and shows an Android progress dialog. It then spawns a persistent logo and
 * loads MainScene.
 */
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;

[Serializable]
public class launchScreenController : MonoBehaviour {
	public Camera mainCamera;
	public float screenHeight;
	public float screenWidth;
	public float screenAverage;
	public bool isIpad;

	public virtual IEnumerator Start(){
		yield return null;
		this.screenHeight = Screen.height;
		this.screenWidth = Screen.width;
		// The mean of the two sides; for example, 1280 by 720 gives 1000, which makes the logo
		// scale 1.
		this.screenAverage = (this.screenHeight + this.screenWidth) / 2;
		this.mainCamera.orthographic = true;
		this.mainCamera.orthographicSize = this.screenWidth;
		this.mainCamera.backgroundColor = new Color(0, 0, 0);
		EtceteraAndroid.showProgressDialog("Cross Court Tennis", "Loading");
		StartCoroutine(this.startWait());
	}

	public virtual IEnumerator startWait(){
		yield return StartCoroutine(this.instanceLogo());
		Application.LoadLevel("MainScene");
	}

	public virtual IEnumerator instanceLogo(){
		GameObject logo = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("crossCourtLogoLaunch"), new Vector3((-0.8f) * this.screenWidth, 0.85f * this.screenHeight, 0), Quaternion.Euler(0, 0, 0));
		// Kept alive across the MainScene load, so the logo is not removed with the launch scene.
		UnityEngine.Object.DontDestroyOnLoad(logo);
		logo.transform.localScale = new Vector3(this.screenAverage / 1000, this.screenAverage / 1000, 1);
		yield return null;
	}

	public virtual void Update(){
}}
