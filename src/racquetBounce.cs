/*
 * Plays racquetThrownSound from Resources at pitch 1 and volume 0.7 on every collision, unless
 * preventSound is set.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class racquetBounce : MonoBehaviour
{
	public bool preventSound;

	public racquetBounce()
	{
	}

	public virtual void Awake()
	{
	}

	public virtual void OnCollisionEnter()
	{
		if (!preventSound)
		{
			base.audio.pitch = 1f;
			base.audio.volume = 0.7f;
			base.audio.PlayOneShot((AudioClip)UnityEngine.Resources.Load("racquetThrownSound"));
		}
	}

	public virtual void Main()
	{
	}
}
