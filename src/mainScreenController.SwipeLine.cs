/*
 * Two coroutines that show or hide a line drawn to the active target, starting at the swipe start
 * point when pointOn is set, else at a fixed offset from the player character.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController  : MonoBehaviour {

public IEnumerator renderLine () 
{
	// Waits one frame, so every position below is read on the next frame.
	yield return null;
			
	if (pointOn){		
		if ( playerHitForehand)
			lineRenderer.SetPosition (0, swipeStartPos);
		else
			lineRenderer.SetPosition (0, swipeStartPos);

		lineRenderer.SetPosition (1, activeTargetTransform.position);
	}else{
		lineRenderer.SetPosition (0, playerCharacterTransform.position + new Vector3 (2, 6, -1));
		lineRenderer.SetPosition (1, activeTargetTransform.position);

	}

	lineRenderer.renderer.enabled = true;
}
public IEnumerator hideLine()
{
	renderLineEnabled = false;
	lineRenderer.renderer.enabled = false;
	yield return null;
}


}
