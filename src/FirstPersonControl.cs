/*
 * An empty MonoBehaviour; attaching it adds no behaviour.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class FirstPersonControl : MonoBehaviour
{
	public FirstPersonControl()
	{
	}

	public virtual void Main()
	{
	}
}
