/*
 * Starts the main controller's switchTopspinTarget coroutine whenever any collider enters this
 * trigger. Awake finds the controller by its mainController tag. Because the coroutine is started
 * on the controller, it belongs to the controller rather than to this trigger.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class topspinTargetTrigger : MonoBehaviour
{
	public mainScreenController mainScript;

	public GameObject mainController;

	public topspinTargetTrigger()
	{
	}

	public virtual void Awake()
	{
		// An active object tagged mainController must exist when Awake runs.
		mainController = GameObject.FindWithTag("mainController");
		mainScript = (mainScreenController)mainController.GetComponent(typeof(mainScreenController));
		if (mainScript == null)
		{
			UnityEngine.Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Couldn't find mainScript script on ", mainController), " object."));
		}
	}

	public virtual void OnTriggerEnter()
	{
		mainScript.StartCoroutine_Auto(mainScript.switchTopspinTarget());
	}

	public virtual void Main()
	{
	}
}
