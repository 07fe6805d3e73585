// Stand-in for the game engine's components (UnityEngine): camera, sound, animation, text,
// renderers, particles and light. Written for this project from what its scripts call. Nothing
// is drawn or heard: each text shown and each sound played is printed, one line each.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader here, unlike Unity's Shader.Find, which returns null for a
		/// shader it cannot find.
		/// </summary>
		public static Shader Find(string name)
		{
			return new Shader { name = name };
		}
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Shader shader;
		public Texture mainTexture;

		public Material()
		{
		}

		public Material(Shader shader)
		{
			this.shader = shader;
		}
	}

	public class Font : Object
	{
		public Material material = new Material();
	}

	public static class RenderSettings
	{
		public static Material skybox;
		public static Color ambientLight;
	}

	public class AudioClip : Object
	{
	}

	public class AnimationClip : Object
	{
		// Placeholder clips have no keys; this is how long one plays.
		public float length = 2.5f;
	}

	public class PhysicMaterial : Object
	{
		public float bounciness;
	}

	public class Camera : Behaviour
	{
		public bool orthographic;
		public float orthographicSize = 5;
		public float fieldOfView = 60;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000;
		public Color backgroundColor;
		Matrix4x4? customProjection;

		float aspect
		{
			get { return (float)Screen.width / Screen.height; }
		}

		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (customProjection.HasValue)
					return customProjection.Value;
				if (orthographic)
					return Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane);
				return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
			}
			set { customProjection = value; }
		}

		// Camera space looks down -z, so the world-to-camera matrix flips z.
		public Matrix4x4 worldToCameraMatrix
		{
			get { return Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, -1)) * transform.worldToLocalMatrix; }
		}

		// A screen point (pixels, with z the distance from the camera) back into the world.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 viewport = new Vector3(position.x / Screen.width * 2 - 1, position.y / Screen.height * 2 - 1, 0);
			Vector3 local;
			if (orthographic)
				local = new Vector3(viewport.x * orthographicSize * aspect, viewport.y * orthographicSize, position.z);
			else
			{
				float halfHeight = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * position.z;
				local = new Vector3(viewport.x * halfHeight * aspect, viewport.y * halfHeight, position.z);
			}
			return transform.localToWorldMatrix.MultiplyPoint3x4(new Vector3(local.x / transform.lossyScale.x, local.y / transform.lossyScale.y, local.z / transform.lossyScale.z));
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			Vector3 far = ScreenToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
			// A perspective ray here starts at the camera's position, while Unity starts it on the
			// near clip plane; the direction is the same.
			return orthographic ? new Ray(near, transform.forward) : new Ray(transform.position, far - transform.position);
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;
		public bool mute;
		public bool loop;
		public float time;

		void Heard(AudioClip sound)
		{
			if (sound != null && !mute && volume > 0)
				Engine.Print("Sound: " + sound.name);
		}

		public void Play()
		{
			Heard(clip);
		}

		/// <summary>
		/// Only the playback time is reset here, while Unity also stops the clip that is playing.
		/// </summary>
		public void Stop()
		{
			time = 0;
		}

		public void PlayOneShot(AudioClip clip)
		{
			Heard(clip);
		}

		/// <summary>
		/// The volume scale is ignored here, while Unity multiplies the source's volume by it for
		/// this one sound.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Heard(clip);
		}
	}

	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}

	public class AnimationState
	{
		public string name;
		public AnimationClip clip;
		public float speed = 1;
		public float time;
		public int layer;
		public bool enabled;
		public WrapMode wrapMode;

		public float length
		{
			get { return clip.length; }
		}

		/// <summary>
		/// Mixing transforms are ignored here. In Unity they limit the state to the transforms that
		/// are added.
		/// </summary>
		public void AddMixingTransform(Transform mix)
		{
		}

		public void AddMixingTransform(Transform mix, bool recursive)
		{
		}
	}

	// Legacy animation: clips by name; a played state runs its time on, and one that plays once
	// stops at the end of its clip.
	public class Animation : Behaviour
	{
		static readonly List<Animation> all = new List<Animation>();
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public WrapMode wrapMode;

		public Animation()
		{
			all.Add(this);
		}

		internal override Component Copy()
		{
			Animation copy = (Animation)base.Copy();
			copy.states = new Dictionary<string, AnimationState>();
			foreach (KeyValuePair<string, AnimationState> pair in states)
				copy.states[pair.Key] = new AnimationState { name = pair.Key, clip = pair.Value.clip, speed = pair.Value.speed, layer = pair.Value.layer, wrapMode = pair.Value.wrapMode };
			all.Add(copy);
			return copy;
		}

		public AnimationState this[string name]
		{
			get { return states.TryGetValue(name, out AnimationState state) ? state : null; }
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			states[newName] = new AnimationState { name = newName, clip = clip };
		}

		public void RemoveClip(string clipName)
		{
			states.Remove(clipName);
		}

		public void RemoveClip(AnimationClip clip)
		{
			foreach (KeyValuePair<string, AnimationState> pair in new List<KeyValuePair<string, AnimationState>>(states))
				if (pair.Value.clip == clip)
					states.Remove(pair.Key);
		}

		public bool Play(string name)
		{
			return Play(name, PlayMode.StopSameLayer);
		}

		public bool Play(string name, PlayMode mode)
		{
			AnimationState played = this[name];
			if (played == null)
				return false;
			foreach (AnimationState state in states.Values)
				if (state != played && (mode == PlayMode.StopAll || state.layer == played.layer))
				{
					state.enabled = false;
					state.time = 0;
				}
			if (!played.enabled)
				played.time = 0;
			played.enabled = true;
			return true;
		}

		public void CrossFade(string name)
		{
			Play(name, PlayMode.StopSameLayer);
		}

		/// <summary>
		/// The fade length is ignored. The named state starts at once and the others on its layer
		/// stop, while Unity blends them over that time.
		/// </summary>
		public void CrossFade(string name, float fadeLength)
		{
			Play(name, PlayMode.StopSameLayer);
		}

		public void CrossFade(string name, float fadeLength, PlayMode mode)
		{
			Play(name, mode);
		}

		public void Stop()
		{
			foreach (AnimationState state in states.Values)
			{
				state.enabled = false;
				state.time = 0;
			}
		}

		public void Stop(string name)
		{
			AnimationState state = this[name];
			if (state != null)
			{
				state.enabled = false;
				state.time = 0;
			}
		}

		public bool IsPlaying(string name)
		{
			AnimationState state = this[name];
			return state != null && state.enabled;
		}

		internal static void Advance(float deltaTime)
		{
			all.RemoveAll(a => a.destroyed || a.gameObject.destroyed);
			foreach (Animation animation in all.ToArray())
			{
				if (animation.gameObject == null || !animation.gameObject.activeInHierarchy)
					continue;
				foreach (AnimationState state in animation.states.Values)
				{
					if (!state.enabled)
						continue;
					state.time += deltaTime * state.speed;
					WrapMode mode = state.wrapMode == WrapMode.Default ? animation.wrapMode : state.wrapMode;
					if ((mode == WrapMode.Default || mode == WrapMode.Once) && state.time >= state.length)
					{
						state.enabled = false;
						state.time = 0;
					}
				}
			}
		}
	}

	public class GUIText : Behaviour
	{
		string shown = "";
		public Vector2 pixelOffset;
		public Font font;
		public float lineSpacing = 1;
		public Material material = new Material();

		// Each text that is shown is printed once, with its object's name.
		public string text
		{
			get { return shown; }
			set
			{
				if (value != shown && !string.IsNullOrEmpty(value))
					Engine.Print("[" + name + "] " + value);
				shown = value ?? "";
			}
		}

		internal override Component Copy()
		{
			GUIText copy = (GUIText)base.Copy();
			copy.material = new Material { color = material.color };
			return copy;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material instance;

		public Material material
		{
			get { return instance ?? (instance = new Material { name = name }); }
			set { instance = value; }
		}

		internal override Component Copy()
		{
			Renderer copy = (Renderer)base.Copy();
			if (instance != null)
				copy.instance = new Material { name = instance.name, color = instance.color, shader = instance.shader };
			return copy;
		}
	}

	public class LineRenderer : Renderer
	{
		public Vector3[] positions = new Vector3[2];

		public void SetColors(Color start, Color end)
		{
		}

		public void SetWidth(float start, float end)
		{
		}

		public void SetPosition(int index, Vector3 position)
		{
			positions[index] = position;
		}
	}

	public class TrailRenderer : Renderer
	{
		public float time;
	}

	public struct Particle
	{
		public Vector3 position;
		public Color color;
	}

	public class ParticleEmitter : Component
	{
		public float minSize;
		public float maxSize;
		public Vector3 worldVelocity;
		public Vector3 rndVelocity;
		public Particle[] particles = new Particle[0];
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
		public Color color = Color.white;
	}
}
