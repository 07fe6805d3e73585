/*
 * Forwards every trigger entry on this object to the main screen controller's aiAllowHit.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class AItriggerHitAllowed : MonoBehaviour {
	public mainScreenController mainScript;
	public GameObject mainController;

	public virtual void Awake(){
		// mainController is not looked up here, so it must be set before Awake runs.
		mainScript = (mainScreenController) mainController.GetComponent(typeof(mainScreenController));
		if(mainScript == null){
			Debug.Log(("Couldn't find mainScript script on " + mainController) + " object.");
	}}

	public virtual void OnTriggerEnter(){
		mainScript.aiAllowHit();
	}
}
