/*
 * Reports each trigger entry to the main screen controller's lineTriggered method, finding that
 * controller through the mainController tag when the object wakes.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class lineTriggered : MonoBehaviour {
	public mainScreenController mainScript;
	public GameObject mainController;

	public virtual void Awake(){
		this.mainController = GameObject.FindWithTag("mainController");
		// A missing component is logged rather than thrown.
		this.mainScript = (mainScreenController) this.mainController.GetComponent(typeof(mainScreenController));
		if(mainScript == null){
			Debug.Log(("Couldn't find mainScript script on " + this.mainController) + " object.");
	}}

	public virtual void OnTriggerEnter(){
		this.mainScript.lineTriggered();
}}
