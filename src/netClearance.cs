/*
 * Calls the main screen controller's netClearance whenever any collider enters this trigger.
 * mainController is not looked up by tag here, so it must be assigned in the Inspector before
 * Awake runs.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class netClearance : MonoBehaviour
{
	public mainScreenController mainScript;

	public GameObject mainController;

	public netClearance()
	{
	}

	public virtual void Awake()
	{
		mainScript = (mainScreenController)mainController.GetComponent(typeof(mainScreenController));
		if (mainScript == null)
		{
			UnityEngine.Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Couldn't find mainScript script on ", mainController), " object."));
		}
	}

	public virtual void OnTriggerEnter()
	{
		mainScript.netClearance();
	}

	public virtual void Main()
	{
	}
}
