/*
 * Asks the main screen controller to display the ball location whenever something enters this
 * trigger.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class courtIndexTrigger : MonoBehaviour {
	public int myCourtIndex;
	public mainScreenController mainScript;
	public GameObject mainController;

	public virtual void Awake(){
		// mainController must be assigned beforehand; unlike the bounce scripts, it is not found
		// by tag.
		this.mainScript = (mainScreenController) this.mainController.GetComponent(typeof(mainScreenController));
		if(mainScript == null){
			Debug.Log(("Couldn't find mainScript script on " + this.mainController) + " object.");
	}}

	public virtual void OnTriggerEnter(){
		this.mainScript.displayBallLocation();
}}
