/*
 * Calls Destroy with a 2.5-second delay on every Update of this object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class destroy2R5Sec : MonoBehaviour {
	public virtual void Update(){
		Destroy(gameObject, 2.5f);
}}
