/*
 * Calls Destroy with a 2-second delay on every Update of this object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class destroy2Sec : MonoBehaviour {
	public virtual void Update(){
		Destroy(gameObject, 2);
}}
