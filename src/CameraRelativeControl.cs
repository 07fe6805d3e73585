/*
 * An empty MonoBehaviour; attaching it adds no behaviour.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class CameraRelativeControl : MonoBehaviour
{
	public CameraRelativeControl()
	{
	}

	public virtual void Main()
	{
	}
}
