// Stand-in for the game engine's object model (UnityEngine): objects, game objects, components,
// scripts and the transform hierarchy. Written for this project from what its scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Mimics the engine's object model, where a destroyed object tests equal to null, a game
	/// object's first component is its Transform, and cloning, destruction, waking scripts and
	/// timed calls are passed to Scene.
	/// </summary>
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b))
				return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object o)
		{
			return o is Object other ? this == other : o == null && IsNull(this);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name + " (" + GetType().Name + ")";
		}

		/// <summary>
		/// Both overloads cast to GameObject, so any other Object throws InvalidCastException here,
		/// and so does a Component in this overload; Unity clones any Object and, for a component,
		/// returns the clone's matching component.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			Transform at = ((GameObject)original).transform;
			return Scene.Clone((GameObject)original, at.localPosition, at.localRotation);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original is Component component)
				return ((GameObject)Instantiate(component.gameObject, position, rotation)).GetComponent(component.GetType());
			return Scene.Clone((GameObject)original, position, rotation);
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0);
		}

		public static void Destroy(Object obj, float t)
		{
			if (obj)
				Scene.DestroyLater(obj, t);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject gameObject = target as GameObject ?? (target as Component)?.gameObject;
			if (gameObject)
				gameObject.transform.root.gameObject.keepOnLoad = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal bool keepOnLoad;
		internal bool isAsset;
		// Missing art: a child looked up by name and not there is made, blank, as it is asked for.
		public bool isPlaceholder;
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			isAsset = Scene.assetMode;
			AddComponent(typeof(Transform));
			if (!isAsset)
				Scene.Add(this);
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public bool active
		{
			get { return activeSelf; }
			set
			{
				activeSelf = value;
				Scene.AwakeActive(this);
			}
		}

		// In this engine's version each object's own flag decides; SetActiveRecursively sets a
		// whole hierarchy.
		internal bool activeInHierarchy
		{
			get { return !destroyed && activeSelf; }
		}

		public void SetActiveRecursively(bool state)
		{
			activeSelf = state;
			foreach (Transform child in transform.children)
				child.gameObject.SetActiveRecursively(state);
			Scene.AwakeActive(this);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component component in components)
				if (type.IsInstanceOfType(component))
					return component;
			return null;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.attached = this;
			component.name = name;
			components.Add(component);
			if (!isAsset && !Scene.building && activeInHierarchy && component is MonoBehaviour behaviour)
				Scene.Awake(behaviour);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public override string name
		{
			get { return base.name; }
			set
			{
				base.name = value;
				foreach (Component component in components)
					component.name = value;
			}
		}

		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		/// <summary>
		/// The whole string is compared with each name, so a path such as "a/b" finds nothing here;
		/// Unity's GameObject.Find follows a path given with '/'.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Scene.Live().Find(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag)
		{
			return FindGameObjectWithTag(tag);
		}

		/// <summary>
		/// An undefined tag just matches nothing, giving null here and an empty array below; Unity
		/// throws UnityException for a tag that is not defined.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Scene.Live().Find(o => o.tag == tag && o.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Scene.Live().FindAll(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}
	}

	/// <summary>
	/// Object.name is not overridden here, so setting a component's name renames only that
	/// component, while in Unity it renames the game object the component is on.
	/// </summary>
	public class Component : Object
	{
		internal GameObject attached;

		public GameObject gameObject { get { return attached; } }
		public Transform transform { get { return attached.transform; } }
		public string tag { get { return attached.tag; } set { attached.tag = value; } }

		public Component GetComponent(Type type)
		{
			return attached.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return attached.GetComponent<T>();
		}

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}

		public GUIText guiText { get { return attached.guiText; } }
		public AudioSource audio { get { return attached.audio; } }
		public Renderer renderer { get { return attached.renderer; } }
		public Rigidbody rigidbody { get { return attached.rigidbody; } }
		public Animation animation { get { return attached.animation; } }
		public Light light { get { return attached.light; } }
		public Collider collider { get { return attached.collider; } }
		public Camera camera { get { return attached.camera; } }
		public ParticleEmitter particleEmitter { get { return attached.particleEmitter; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Scene.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return Scene.StartCoroutine(this, routine);
		}

		public void Invoke(string methodName, float time)
		{
			Scene.Invoke(this, methodName, time, -1);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Scene.Invoke(this, methodName, time, repeatRate);
		}

		public void CancelInvoke(string methodName)
		{
			Scene.CancelInvoke(this, methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public enum Space
	{
		World,
		Self
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				Vector3 worldScale = lossyScale;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
				Vector3 parentScale = value == null ? Vector3.one : value.lossyScale;
				localScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
			}
		}

		internal void SetParentRaw(Transform value)
		{
			parentTransform = value;
			value.children.Add(this);
		}

		internal override Component Copy()
		{
			Transform copy = (Transform)base.Copy();
			copy.children = new List<Transform>();
			copy.parentTransform = null;
			return copy;
		}

		static float Divide(float a, float b)
		{
			return b == 0 ? a : a / b;
		}

		public Transform root
		{
			get { return parentTransform == null ? this : parentTransform.root; }
		}

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(localPosition, localRotation, localScale);
				return parentTransform == null ? local : parentTransform.localToWorldMatrix * local;
			}
		}

		public Matrix4x4 worldToLocalMatrix
		{
			get { return localToWorldMatrix.inverse; }
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.localToWorldMatrix.MultiplyPoint3x4(localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.worldToLocalMatrix.MultiplyPoint3x4(value); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 lossyScale
		{
			get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 localEulerAngles
		{
			get { return localRotation.eulerAngles; }
			set { localRotation = Quaternion.Euler(value); }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}

		public void Rotate(Vector3 eulerAngles, Space relativeTo)
		{
			Quaternion turn = Quaternion.Euler(eulerAngles);
			if (relativeTo == Space.Self)
				localRotation = localRotation * turn;
			else
				rotation = turn * rotation;
		}

		public void Rotate(Vector3 eulerAngles)
		{
			Rotate(eulerAngles, Space.Self);
		}

		public void Translate(Vector3 translation)
		{
			position += rotation * translation;
		}

		public void LookAt(Vector3 worldPosition)
		{
			if (worldPosition != position)
				forward = worldPosition - position;
		}

		public void LookAt(Transform target)
		{
			LookAt(target.position);
		}

		public Transform Find(string name)
		{
			Transform found = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = found.children.Find(child => child.name == part && !child.destroyed);
				// Unity's Transform.Find has no such step and gives null for a missing child.
				if (next == null && found.gameObject.isPlaceholder)
				{
					Scene.assetMode = found.gameObject.isAsset;
					GameObject child = new GameObject(part) { isPlaceholder = true };
					child.AddComponent(typeof(Renderer));
					next = child.transform;
					Scene.assetMode = false;
					next.SetParentRaw(found);
				}
				if (next == null)
					return null;
				found = next;
			}
			return found;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(children).GetEnumerator();
		}
	}
}
