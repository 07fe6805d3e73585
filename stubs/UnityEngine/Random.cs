// Stand-in for the engine's math types: the random numbers (Random), from one shared
// System.Random. Written for this project from the engine's documented behaviour.
namespace UnityEngine
{
	public static class Random
	{
		// The one source of every number; a host or test may replace it with a seeded one.
		internal static System.Random Source = new System.Random();

		// 0 to 1.
		public static float value
		{
			get { return (float)Source.NextDouble(); }
		}

		// min to max.
		public static float Range(float min, float max)
		{
			return min + (max - min) * (float)Source.NextDouble();
		}

		// min up to max, max itself excluded; min when max is not above it.
		public static int Range(int min, int max)
		{
			return max > min ? Source.Next(min, max) : min;
		}
	}
}
