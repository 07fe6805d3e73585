// Stand-in for the UnityScript runtime (UnityScript.Lang): the dynamic Array and the length
// extension that the decompiled scripts call. Written for this project from its callers.
using System;
using System.Collections;

namespace UnityScript.Lang
{
	public class Array : ArrayList
	{
		public Array(object[] items) : base(items)
		{
		}

		public System.Array ToBuiltin(Type type)
		{
			return ToArray(type);
		}
	}

	public static class Extensions
	{
		public static int get_length(System.Array array)
		{
			return array.Length;
		}
	}
}
