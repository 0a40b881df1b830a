// Stand-in for the game engine (UnityEngine): the built-in components as plain state that the
// scripts set and read. Nothing is drawn, simulated or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class BoxCollider2D : Behaviour
	{
	}

	/// <summary>A contact, made by the host: no physics here detects one.</summary>
	public class Collision
	{
		public Collider collider { get; }
		public GameObject gameObject => collider.gameObject;

		public Collision(Collider collider)
		{
			this.collider = collider;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override Component Copy(GameObject owner)
		{
			var copy = (Renderer)base.Copy(owner);
			copy.material = new Material();
			return copy;
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

		public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;

		public Vector2 GetTextureOffset(string name) => offsets.GetValueOrDefault(name);

		public void SetTextureScale(string name, Vector2 value) => scales[name] = value;

		public Vector2 GetTextureScale(string name) => scales.GetValueOrDefault(name, new Vector2(1, 1));
	}

	/// <summary>A blank placeholder for the art: only its size.</summary>
	public class Sprite : Object
	{
		public Bounds bounds;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		/// <summary>The scene object tagged MainCamera.</summary>
		public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission;
	}

	public class Animator : Behaviour
	{
		Dictionary<string, int> ints = new Dictionary<string, int>();

		public void SetInteger(string name, int value) => ints[name] = value;

		public int GetInteger(string name) => ints.GetValueOrDefault(name);

		internal override Component Copy(GameObject owner)
		{
			var copy = (Animator)base.Copy(owner);
			copy.ints = new Dictionary<string, int>(ints);
			return copy;
		}
	}

	/// <summary>Plays nothing: Play only records that the clip is playing.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
	}

	public class AudioClip : Object
	{
	}
}
