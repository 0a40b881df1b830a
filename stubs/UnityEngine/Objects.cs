// Stand-in for the game engine (UnityEngine): objects, components and scripts. A GameObject made
// with new is like an asset: in no scene until EngineHost.Enter or Instantiate puts it there.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>A destroyed object, or a component of a destroyed GameObject, compares equal to null.</summary>
	public class Object
	{
		public string name;
		internal bool destroyed;

		internal virtual bool Alive => !destroyed;

		/// <summary>Clones a GameObject with its components and children into the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = ((GameObject)original).Clone(null);
			clone.name = original.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.localRotation = rotation;
			EngineHost.Enter(clone);
			return clone;
		}

		public static void Destroy(Object obj) => obj.destroyed = true;

		/// <summary>Destroys the object after the given scaled seconds; the earliest request stands.</summary>
		public static void Destroy(Object obj, float t)
		{
			decimal at = EngineHost.now + (decimal)t;
			if (!EngineHost.destroyAt.TryGetValue(obj, out decimal earlier) || at < earlier)
			{
				EngineHost.destroyAt[obj] = at;
			}
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || !a.Alive;
			bool bNull = b is null || !b.Alive;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public static implicit operator bool(Object obj) => obj != null;

		public override bool Equals(object other) => ReferenceEquals(this, other);

		public override int GetHashCode() => base.GetHashCode();
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform { get; }
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		/// <summary>Destroying a parent destroys its children.</summary>
		internal override bool Alive => !destroyed && (transform.parent is null || transform.parent.gameObject.Alive);

		/// <summary>Adds a script or component; a script added to a scene object is woken at once.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			if (inScene && component is MonoBehaviour script)
			{
				EngineHost.Call(script, "Awake");
			}
			return component;
		}

		public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

		public T GetComponentInParent<T>() where T : class
		{
			for (Transform t = transform; !(t is null); t = t.parent)
			{
				T found = t.gameObject.GetComponent<T>();
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public static GameObject Find(string name) => EngineHost.scene.Find(o => o.Alive && o.name == name);

		public static GameObject FindWithTag(string tag) => EngineHost.scene.Find(o => o.Alive && o.tag == tag);

		/// <summary>Calls the method, public or private, on each script of this object that has it.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo method = EngineHost.Method(script.GetType(), methodName);
				if (method != null)
				{
					method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
				}
			}
		}

		internal GameObject Clone(Transform parent)
		{
			var copy = new GameObject(name) { tag = tag };
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			copy.transform.Attach(parent);
			foreach (Component component in components.Where(c => !(c is Transform)))
			{
				copy.components.Add(component.Copy(copy));
			}
			foreach (Transform child in transform.children)
			{
				child.gameObject.Clone(copy.transform);
			}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public string tag
		{
			get => gameObject.tag;
			set => gameObject.tag = value;
		}

		internal override bool Alive => !destroyed && gameObject.Alive;

		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

		public T GetComponentInParent<T>() where T : class => gameObject.GetComponentInParent<T>();

		internal virtual Component Copy(GameObject owner)
		{
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>A script: EngineHost calls its Awake, Start, FixedUpdate and Update by name.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Runs the coroutine at once up to its first yield.</summary>
		public void StartCoroutine(IEnumerator routine) => EngineHost.Step(new EngineHost.Routine { owner = this, body = routine });

		public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)EngineHost.Call(this, methodName));

		internal override Component Copy(GameObject owner)
		{
			var copy = (MonoBehaviour)base.Copy(owner);
			copy.started = false;
			return copy;
		}
	}

	/// <summary>Position only: a child's position is its parent's plus its own offset.</summary>
	public class Transform : Component
	{
		internal Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion localRotation = Quaternion.identity;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 position
		{
			get => parentTransform is null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform is null ? value : value - parentTransform.position;
		}

		/// <summary>Setting it keeps the world position.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				Attach(value);
				position = world;
			}
		}

		internal void Attach(Transform newParent)
		{
			parentTransform = newParent;
			newParent?.children.Add(this);
		}

		public void Rotate(Vector3 eulerAngles) => localRotation = localRotation * Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
	}
}
