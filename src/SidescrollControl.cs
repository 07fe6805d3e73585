using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SidescrollControl : MonoBehaviour
{
	public SidescrollControl()
	{
	}

	public virtual void Main()
	{
	}
}
