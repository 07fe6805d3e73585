// Stand-in for the engine's math types: the ray (Ray) and the axis-aligned box (Bounds). Written
// for this project from the engine's documented behaviour.
using System.Globalization;

namespace UnityEngine
{
	public struct Ray
	{
		Vector3 rayOrigin;
		Vector3 rayDirection;

		// The direction is kept at length 1.
		public Ray(Vector3 origin, Vector3 direction)
		{
			rayOrigin = origin;
			rayDirection = direction.normalized;
		}

		public Vector3 origin
		{
			get { return rayOrigin; }
			set { rayOrigin = value; }
		}

		public Vector3 direction
		{
			get { return rayDirection; }
			set { rayDirection = value.normalized; }
		}

		// The point distance units along the ray.
		public Vector3 GetPoint(float distance)
		{
			return rayOrigin + rayDirection * distance;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "Origin: {0}, Dir: {1}", rayOrigin, rayDirection);
		}
	}

	public struct Bounds
	{
		Vector3 boxCenter;
		Vector3 boxExtents;

		public Bounds(Vector3 center, Vector3 size)
		{
			boxCenter = center;
			boxExtents = size * 0.5f;
		}

		public Vector3 center
		{
			get { return boxCenter; }
			set { boxCenter = value; }
		}

		// The whole width, height and depth.
		public Vector3 size
		{
			get { return boxExtents * 2f; }
			set { boxExtents = value * 0.5f; }
		}

		// Half the size.
		public Vector3 extents
		{
			get { return boxExtents; }
			set { boxExtents = value; }
		}

		public Vector3 min
		{
			get { return boxCenter - boxExtents; }
		}

		public Vector3 max
		{
			get { return boxCenter + boxExtents; }
		}

		// Inside or on the surface.
		public bool Contains(Vector3 point)
		{
			Vector3 low = min;
			Vector3 high = max;
			return point.x >= low.x && point.x <= high.x && point.y >= low.y && point.y <= high.y && point.z >= low.z && point.z <= high.z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "Center: {0}, Extents: {1}", boxCenter, boxExtents);
		}
	}
}
