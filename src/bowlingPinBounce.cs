/*
 * Plays a plastic hit sound on each collision, except within one second of Awake, while delaySound
 * holds preventSound true.
 */
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;

[Serializable]
public class bowlingPinBounce : MonoBehaviour {
	public bool preventSound;

	public virtual void Awake(){
		StartCoroutine_Auto(this.delaySound());
	}

	public virtual void OnCollisionEnter(){
		if(!this.preventSound){
			audio.pitch = 0.9f;
			audio.volume = 0.3f;
			// The clip is loaded from Resources by name on every collision.
			audio.PlayOneShot((AudioClip) Resources.Load("plasticBottle"));
	}}

	public virtual IEnumerator delaySound(){
		this.preventSound = true;
		yield return new WaitForSeconds(1);
		this.preventSound = false;
}}
