/*
 * Before each cull, makes the camera's near clip plane oblique so that it lies along the
 * horizontal plane through the plane transform's position. OnPreCull builds that plane in camera
 * space, and CalculateObliqueMatrix folds it into the projection.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ObliqueNear : MonoBehaviour
{
	public Transform plane;

	public ObliqueNear()
	{
	}

	/// <summary>
	/// Finds the frustum corner opposite the plane by un-projecting (sign x, sign y, 1, 1), then
	/// scales the plane so that corner stays on the far plane. Indices 2, 6, 10 and 14 are the
	/// third row in column-major order; the scaled plane minus the fourth row replaces it.
	/// </summary>
	public virtual Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane)
	{
		Vector4 v = projection.inverse * new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1f, 1f);
		Vector4 v2 = clipPlane * (2f / Vector4.Dot(clipPlane, v));
		projection[2] = v2.x - projection[3];
		projection[6] = v2.y - projection[7];
		projection[10] = v2.z - projection[11];
		projection[14] = v2.w - projection[15];
		return projection;
	}

	public virtual void OnPreCull()
	{
		Matrix4x4 projectionMatrix = camera.projectionMatrix;
		Matrix4x4 worldToCameraMatrix = camera.worldToCameraMatrix;
		Vector3 v = worldToCameraMatrix.MultiplyPoint(plane.position);
		Vector3 v2 = worldToCameraMatrix.MultiplyVector(-Vector3.up);
		v2.Normalize();
		Vector4 clipPlane = (Vector4)v2;
		// w puts the transformed point on the plane, so n·p + w = 0.
		clipPlane.w = -Vector3.Dot(v2, v);
		camera.projectionMatrix = CalculateObliqueMatrix(projectionMatrix, clipPlane);
	}

	public virtual void Main()
	{
	}
}
