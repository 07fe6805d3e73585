/*
 * Four seconds after its first Update, deactivates every object tagged courtSupportCol, then
 * destroys this object.
 */
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;

[Serializable]
public class destroyRacquetThrown : MonoBehaviour {
	public bool callOnce;

	public virtual void Update(){
		if(!this.callOnce){
			StartCoroutine(this.callMeNow());
			// callOnce keeps later frames from starting more coroutines.
			this.callOnce = true;
	}}

	public virtual IEnumerator callMeNow(){
		yield return new WaitForSeconds(4);
		foreach(GameObject courtSupportCol in GameObject.FindGameObjectsWithTag("courtSupportCol")){
			courtSupportCol.SetActiveRecursively(false);
		}
		Destroy(gameObject);
}}
