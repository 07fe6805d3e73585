// Stand-in for the game engine's physics (UnityEngine): rigidbodies integrated at each fixed
// step, box and sphere colliders that tell the scripts of both objects when a rigidbody enters
// them, and ray casts against them by layer mask. Written for this project from what its
// scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		/// <summary>
		/// The type is dropped, so adding a component never brings along the one named here, unlike
		/// Unity, which adds the required component itself.
		/// </summary>
		public RequireComponent(Type type)
		{
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public float mass = 1;
		public bool useGravity = true;
		public bool isKinematic;
		internal Vector3 force;
		internal HashSet<Collider> touching = new HashSet<Collider>();

		public void AddForce(Vector3 force)
		{
			this.force += force;
		}

		public void AddForce(float x, float y, float z)
		{
			AddForce(new Vector3(x, y, z));
		}

		public void AddTorque(Vector3 torque)
		{
			// Torque is divided by mass and turned into angular velocity at once, and Step never
			// rotates a body by angularVelocity, whereas Unity divides by the inertia tensor and
			// spins the body at each step.
			angularVelocity += torque / mass * Time.fixedDeltaTime;
		}

		internal override Component Copy()
		{
			Rigidbody copy = (Rigidbody)base.Copy();
			copy.touching = new HashSet<Collider>();
			return copy;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public PhysicMaterial material;

		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual Vector3 LocalSize { get { return Vector3.one; } }

		public Bounds bounds
		{
			get
			{
				Vector3 size = Vector3.Scale(LocalSize, transform.lossyScale);
				return new Bounds(transform.localToWorldMatrix.MultiplyPoint3x4(LocalCenter), new Vector3(Mathf.Abs(size.x), Mathf.Abs(size.y), Mathf.Abs(size.z)));
			}
		}

		// The ray in this collider's own space, as a slab test against its box.
		internal bool Raycast(Ray ray, float maxDistance, out RaycastHit hit)
		{
			hit = new RaycastHit();
			Matrix4x4 toLocal = transform.worldToLocalMatrix;
			Vector3 origin = toLocal.MultiplyPoint3x4(ray.origin) - LocalCenter;
			Vector3 direction = toLocal.MultiplyVector(ray.direction);
			Vector3 half = LocalSize * 0.5f;
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			int axis = 0;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(direction[i]) < 1e-9f)
				{
					if (Mathf.Abs(origin[i]) > half[i])
						return false;
					continue;
				}
				float t1 = (-half[i] - origin[i]) / direction[i];
				float t2 = (half[i] - origin[i]) / direction[i];
				if (t1 > t2)
				{
					float swap = t1;
					t1 = t2;
					t2 = swap;
				}
				if (t1 > near)
				{
					near = t1;
					axis = i;
				}
				far = Mathf.Min(far, t2);
			}
			// as in the engine, a ray that starts inside a collider does not see it
			if (near > far || near < 0)
				return false;
			Vector3 localPoint = origin + direction * near + LocalCenter;
			Vector3 point = transform.localToWorldMatrix.MultiplyPoint3x4(localPoint);
			float distance = Vector3.Distance(ray.origin, point);
			if (distance > maxDistance)
				return false;
			Vector3 normal = Vector3.zero;
			normal[axis] = -Mathf.Sign(direction[axis]);
			hit.point = point;
			hit.distance = distance;
			hit.normal = transform.localToWorldMatrix.MultiplyVector(normal).normalized;
			hit.collider = this;
			return true;
		}

		// How far a sphere at a world point reaches into this box, and the way out.
		internal bool Overlaps(Vector3 point, float radius, out Vector3 push)
		{
			push = Vector3.zero;
			Matrix4x4 toLocal = transform.worldToLocalMatrix;
			Vector3 local = toLocal.MultiplyPoint3x4(point) - LocalCenter;
			Vector3 scale = transform.lossyScale;
			float best = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				float reach = LocalSize[i] * 0.5f + radius / Mathf.Max(Mathf.Abs(scale[i]), 1e-6f);
				float depth = reach - Mathf.Abs(local[i]);
				if (depth < 0)
					return false;
				if (depth < best)
				{
					best = depth;
					Vector3 way = Vector3.zero;
					way[i] = (local[i] < 0 ? -depth : depth) * scale[i];
					push = transform.rotation * way;
				}
			}
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return size; } }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;

		internal override Vector3 LocalCenter { get { return center; } }
		/// <summary>
		/// A sphere collider is treated as the cube around it in ray casts and overlaps, whereas
		/// Unity tests the true sphere.
		/// </summary>
		internal override Vector3 LocalSize { get { return Vector3.one * radius * 2; } }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Vector3 normal;
		public float distance;
		public Collider collider;

		public Transform transform
		{
			get { return collider == null ? null : collider.transform; }
		}
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		const float ContactMargin = 0.05f;

		static List<Collider> Colliders()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject o in Scene.Live())
				if (o.activeInHierarchy && o.collider != null && o.collider.enabled)
					colliders.Add(o.collider);
			return colliders;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (Collider collider in Colliders())
				if ((layerMask & (1 << collider.gameObject.layer)) != 0 && collider.Raycast(ray, distance, out RaycastHit hit) && (!found || hit.distance < hitInfo.distance))
				{
					hitInfo = hit;
					found = true;
				}
			return found;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, distance, layerMask);
		}

		// One fixed step: forces and gravity, then each rigidbody against every other collider.
		internal static void Step(float dt)
		{
			List<Collider> colliders = Colliders();
			foreach (GameObject o in Scene.Live())
			{
				Rigidbody body = o.rigidbody;
				if (body == null || !o.activeInHierarchy)
					continue;
				if (!body.isKinematic)
				{
					body.velocity += (body.force / body.mass + (body.useGravity ? gravity : Vector3.zero)) * dt;
					o.transform.position += body.velocity * dt;
				}
				body.force = Vector3.zero;
				Collider own = o.collider;
				float radius = own == null ? 0 : own.bounds.extents.magnitude / Mathf.Sqrt(3);
				foreach (Collider other in colliders)
				{
					if (other == own || other.transform.root == o.transform.root)
						continue;
					bool inside = other.Overlaps(o.transform.position, radius, out Vector3 push);
					if (!inside)
					{
						// A body that rests on a collider stays in touch with it: only leaving by
						// more than a hair ends the contact.
						if (!other.Overlaps(o.transform.position, radius + ContactMargin, out push))
							body.touching.Remove(other);
						continue;
					}
					if (!other.isTrigger && !body.isKinematic && own != null && !own.isTrigger)
						Bounce(body, other, push);
					if (body.touching.Add(other))
						Tell(o, other.gameObject, other.isTrigger || (own != null && own.isTrigger) ? "OnTriggerEnter" : "OnCollisionEnter", own, other);
				}
			}
		}

		static void Bounce(Rigidbody body, Collider other, Vector3 push)
		{
			body.transform.position += push;
			Vector3 normal = push.normalized;
			float into = Vector3.Dot(body.velocity, normal);
			if (into >= 0)
				return;
			// The larger of the two bouncinesses is used, while Unity by default averages them.
			float bounciness = Mathf.Max(other.material == null ? 0 : other.material.bounciness, body.collider.material == null ? 0 : body.collider.material.bounciness);
			body.velocity -= normal * into * (1 + bounciness);
		}

		static void Tell(GameObject mover, GameObject hit, string message, Collider moverCollider, Collider hitCollider)
		{
			foreach (Component component in mover.components.ToArray())
				if (component is MonoBehaviour behaviour)
					Scene.Send(behaviour, message, hitCollider);
			foreach (Component component in hit.components.ToArray())
				if (component is MonoBehaviour behaviour)
					Scene.Send(behaviour, message, moverCollider);
		}
	}
}
