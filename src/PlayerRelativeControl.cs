using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class PlayerRelativeControl : MonoBehaviour
{
	public PlayerRelativeControl()
	{
	}

	public virtual void Main()
	{
	}
}
