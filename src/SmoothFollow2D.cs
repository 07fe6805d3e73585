/*
 * Each frame, eases this object toward the target's x and y with SmoothDamp and leaves z
 * unchanged. velocity carries SmoothDamp's per-axis speed from one frame to the next.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
	public Transform target;

	public float smoothTime;

	private Transform thisTransform;

	private Vector2 velocity;

	public SmoothFollow2D()
	{
		// The default time, in seconds, to roughly reach the target.
		smoothTime = 0.3f;
	}

	public virtual void Start()
	{
		thisTransform = transform;
	}

	public virtual void Update()
	{
		float num = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
		// Transform.position returns a copy, so each axis is changed on a local vector and then
		// assigned back.
		Vector3 position = thisTransform.position;
		position.x = num;
		thisTransform.position = position;
		float num2 = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
		Vector3 position2 = thisTransform.position;
		position2.y = num2;
		thisTransform.position = position2;
	}

	public virtual void Main()
	{
	}
}
