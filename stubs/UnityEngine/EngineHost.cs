// Stand-in for the game engine (UnityEngine), host side: what the engine does around the scripts.
// A test or the example puts objects into the scene, holds and releases keys, sends clicks and
// contacts with GameObject.SendMessage, and runs frames of fixed length.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		/// <summary>Seconds of one frame at time scale 1; time is kept exact, in decimal.</summary>
		public const float frameLength = 0.02f;
		static int frameCount;

		internal static decimal now;
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly Dictionary<Object, decimal> destroyAt = new Dictionary<Object, decimal>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(System.Type, string), MethodInfo> methods = new Dictionary<(System.Type, string), MethodInfo>();

		internal sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public decimal until;
		}

		/// <summary>Puts the object and its children into the scene and calls Awake on their scripts.</summary>
		public static void Enter(GameObject obj)
		{
			if (obj.inScene)
			{
				return;
			}
			obj.inScene = true;
			scene.Add(obj);
			foreach (MonoBehaviour script in obj.components.OfType<MonoBehaviour>().ToList())
			{
				Call(script, "Awake");
			}
			foreach (Transform child in obj.transform.children.ToList())
			{
				Enter(child.gameObject);
			}
		}

		/// <summary>One frame: Start, FixedUpdate (not while time stands still), Update, coroutines, timed destroys.</summary>
		public static void Frame()
		{
			List<MonoBehaviour> scripts = scene.Where(o => o.Alive).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour script in scripts.Where(s => s.Alive && s.enabled && !s.started))
			{
				script.started = true;
				Call(script, "Start");
			}
			if (Time.timeScale > 0)
			{
				Each(scripts, "FixedUpdate");
			}
			Each(scripts, "Update");
			foreach (Routine routine in routines.ToList())
			{
				if (!routine.owner.Alive)
				{
					routines.Remove(routine);
				}
				else if (routine.frame < frameCount && now >= routine.until)
				{
					Step(routine);
				}
			}
			foreach (KeyValuePair<Object, decimal> due in destroyAt.Where(d => d.Value <= now).ToList())
			{
				Object.Destroy(due.Key);
				destroyAt.Remove(due.Key);
			}
			scene.RemoveAll(o => !o.Alive);
			now += (decimal)Time.deltaTime;
			frameCount++;
			Input.pressed.Clear();
			Input.released.Clear();
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++)
			{
				Frame();
			}
		}

		/// <summary>GetKeyDown is true in the next frame.</summary>
		public static void Hold(KeyCode key)
		{
			Input.held.Add(key);
			Input.pressed.Add(key);
		}

		/// <summary>GetKeyUp is true in the next frame.</summary>
		public static void Release(KeyCode key)
		{
			Input.held.Remove(key);
			Input.released.Add(key);
		}

		/// <summary>A contact of the body with the target, sent to the target as trigger and as collision.</summary>
		public static void Contact(GameObject target, Collider body)
		{
			target.SendMessage("OnTriggerEnter", body);
			target.SendMessage("OnCollisionEnter", new Collision(body));
		}

		/// <summary>Empties the scene and forgets time, keys and the recorded level, url and quit.</summary>
		public static void Reset()
		{
			scene.Clear();
			routines.Clear();
			destroyAt.Clear();
			now = 0;
			frameCount = 0;
			Time.timeScale = 1;
			Input.held.Clear();
			Input.pressed.Clear();
			Input.released.Clear();
			Application.loadedLevelName = null;
			Application.openedURL = null;
			Application.quitRequested = false;
		}

		static void Each(List<MonoBehaviour> scripts, string methodName)
		{
			foreach (MonoBehaviour script in scripts)
			{
				if (script.Alive && script.enabled && script.started)
				{
					Call(script, methodName);
				}
			}
		}

		internal static MethodInfo Method(System.Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo method))
			{
				method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[(type, name)] = method;
			}
			return method;
		}

		internal static object Call(MonoBehaviour script, string name) =>
			Method(script.GetType(), name)?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);

		/// <summary>Runs the coroutine to its next yield and sets when it goes on.</summary>
		internal static void Step(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				routines.Remove(routine);
				return;
			}
			routine.frame = frameCount;
			routine.until = routine.body.Current is WaitForSeconds wait ? now + (decimal)wait.seconds : 0;
			if (!routines.Contains(routine))
			{
				routines.Add(routine);
			}
		}
	}
}
