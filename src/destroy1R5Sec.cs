/*
 * Calls Destroy with a 1.5-second delay on every Update of this object.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class destroy1R5Sec : MonoBehaviour {
	public virtual void Update(){
		Destroy(gameObject, 1.5f);
}}
