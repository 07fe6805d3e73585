/*
 * Calls the main controller's allowHit whenever any collider enters this trigger, with no check on
 * which collider it is. Awake finds the controller by its mainController tag, so an object with
 * that tag must exist when Awake runs.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class triggerHitAllowed : MonoBehaviour
{
	public mainScreenController mainScript;

	public GameObject mainController;

	public triggerHitAllowed()
	{
	}

	public virtual void Awake()
	{
		mainController = GameObject.FindWithTag("mainController");
		mainScript = (mainScreenController)mainController.GetComponent(typeof(mainScreenController));
		if (mainScript == null)
		{
			UnityEngine.Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Couldn't find mainScript script on ", mainController), " object."));
		}
	}

	public virtual void OnTriggerEnter()
	{
		mainScript.allowHit();
	}

	public virtual void Main()
	{
	}
}
