/*
 * Rolls a rigidbody ball by device tilt. Update turns accelerometer x and y into a horizontal
 * force, and LateUpdate rotates the ball to match the distance it actually moved since the last
 * frame.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
[Serializable]
public class RollABall : MonoBehaviour
{
	public Vector3 tilt;

	public float speed;

	private float circ;

	private Vector3 previousPosition;

	public RollABall()
	{
		tilt = Vector3.zero;
	}

	public virtual void Start()
	{
		// Circumference from the collider's x extent, used as the radius. For an extent of 0.5,
		// circ is about 3.14, so moving 3.14 units turns the ball 360 degrees.
		circ = (float)6.2831855 * collider.bounds.extents.x;
		previousPosition = transform.position;
	}

	public virtual void Update()
	{
		tilt.x = 0f - Input.acceleration.y;
		tilt.z = Input.acceleration.x;
		rigidbody.AddForce(tilt * speed * Time.deltaTime);
	}

	public virtual void LateUpdate()
	{
		Vector3 vector = transform.position - previousPosition;
		// Rotation axis perpendicular to the horizontal movement: (dz, 0, -dx).
		vector = new Vector3(vector.z, 0f, 0f - vector.x);
		transform.Rotate(vector / circ * 360f, Space.World);
		previousPosition = transform.position;
	}

	public virtual void Main()
	{
	}
}
