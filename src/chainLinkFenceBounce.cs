/*
 * On each collision, reports a bounce to the main screen controller and plays a high-pitched metal
 * hit; the controller is found by tag in Awake.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class chainLinkFenceBounce : MonoBehaviour {
	public mainScreenController mainScript;
	public GameObject mainController;

	public virtual void Awake(){
		this.mainController = GameObject.FindWithTag("mainController");
		this.mainScript = (mainScreenController) this.mainController.GetComponent(typeof(mainScreenController));
		if(mainScript == null){
			Debug.Log(("Couldn't find mainScript script on " + this.mainController) + " object.");
	}}

	public virtual void OnCollisionEnter(){
		// bounce() runs before the sound, on every contact, including repeated ones.
		this.mainScript.bounce();
		audio.pitch = 2.7f;
		audio.volume = 0.15f;
		audio.PlayOneShot((AudioClip) Resources.Load("metal_metal_hit_02"));
}}
