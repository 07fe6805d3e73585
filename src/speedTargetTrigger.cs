/*
 * When any collider enters this trigger, starts the main controller's switchSpeedTarget coroutine
 * and plays success_playful_01 at pitch 1 and volume 0.5 on this object's AudioSource. Awake finds
 * the controller by its mainController tag, so an object with that tag must exist when Awake runs.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class speedTargetTrigger : MonoBehaviour
{
	public mainScreenController mainScript;

	public GameObject mainController;

	public speedTargetTrigger()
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
		// The coroutine is started on the controller, so it belongs to the controller rather than
		// to this trigger.
		mainScript.StartCoroutine_Auto(mainScript.switchSpeedTarget());
		base.audio.pitch = 1f;
		base.audio.volume = 0.5f;
		base.audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("success_playful_01"));
	}

	public virtual void Main()
	{
	}
}
