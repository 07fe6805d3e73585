/*
 * Every LateUpdate, drifts each particle of the legacy emitter by a wobbling offset, colours it
 * red and writes the array back.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class FxGateA_Add : MonoBehaviour
{
	public FxGateA_Add()
	{
	}

	public virtual void LateUpdate()
	{
		// Particle is a struct, so each change goes into this array, which is assigned back to the
		// emitter once the loop ends.
		Particle[] array = particleEmitter.particles;
		for (int i = 0; i < ((System.Array)array).Length; i++)
		{
			// These time terms are the same for every particle and scale with deltaTime. The
			// cosine terms depend on each particle's position and are added every frame regardless
			// of frame length: up to 1/150 on x and 1/100 on y and z.
			float num = Mathf.Sin(Time.time * 1.5f) * Time.deltaTime;
			float num2 = Mathf.Sin(Time.time * 2) * Time.deltaTime;
			float num3 = Mathf.Sin(Time.time * 2.5f) * Time.deltaTime;
			array[i].position += new Vector3(num + (Mathf.Cos(array[i].position.x * 5) / 150), num2 + (Mathf.Cos(array[i].position.z * 5) / 100), num3 + (Mathf.Cos(array[i].position.y * 5) / 100));
			array[i].color = Color.red;
		}
		particleEmitter.particles = array;
	}

	public virtual void Main()
	{
	}
}
