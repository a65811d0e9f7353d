// Stand-in for Unity's objects and components (not Unity itself): only what the game's scripts
// and the host use, with invokes and coroutines on the frames of Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>Keeps the object across scene loads.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			Engine.kept.Add((GameObject)target);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }
		public GameObject gameObject => this;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public void SetActive(bool value)
		{
			// Only the flag changes here. Unity also calls OnEnable or OnDisable on the object's
			// scripts.
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			// Awake runs here even on an inactive object, and OnEnable never runs. Unity delays
			// Awake on an inactive object until it is activated, and it also calls OnEnable.
			var component = new T { gameObject = this };
			components.Add(component);
			(component as MonoBehaviour)?.Call("Awake");
			return component;
		}

		/// <summary>The first object of that name that is active in the hierarchy, else null.</summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		/// <summary>Calls the method on every component that has it, the value converted to its parameter; no receiver is no error.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			// With no receiver nothing is reported, unlike Unity, whose default option logs an
			// error.
			foreach (var component in components.ToList())
			{
				var method = component.GetType().GetMethods(MonoBehaviour.Any).FirstOrDefault(m => m.Name == methodName);
				var parameters = method?.GetParameters();
				if (method != null)
					method.Invoke(component, MonoBehaviour.Any, null,
						parameters.Length == 0 ? null : new[] { Convert.ChangeType(value, parameters[0].ParameterType) }, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Transform parent;
	}

	public class MonoBehaviour : Behaviour
	{
		internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
		internal bool started;
		readonly List<Timer> invokes = new List<Timer>();
		readonly List<Routine> routines = new List<Routine>();

		class Timer { public string method; public double due; public float rate; }
		class Routine { public IEnumerator body; public long frame; public double due; }

		public void Invoke(string methodName, float time)
		{
			InvokeRepeating(methodName, time, -1);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invokes.Add(new Timer { method = methodName, due = Engine.time + time, rate = repeatRate });
		}

		public void CancelInvoke(string methodName)
		{
			invokes.RemoveAll(t => t.method == methodName);
		}

		/// <summary>Runs the routine at once up to its first yield, then on later frames.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			var r = new Routine { body = routine };
			if (Step(r))
				routines.Add(r);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}

		internal object Call(string methodName)
		{
			return GetType().GetMethod(methodName, Any, Type.EmptyTypes)?.Invoke(this, Any, null, null, null);
		}

		internal void RunInvokes()
		{
			foreach (var t in invokes.ToList())
			{
				if (!invokes.Contains(t) || t.due > Engine.time + 1e-6)
					continue;
				if (t.rate < 0)
					invokes.Remove(t);
				else
					t.due += t.rate;
				Call(t.method);
			}
		}

		internal void RunCoroutines()
		{
			foreach (var r in routines.ToList())
				if (Engine.frame >= r.frame && Engine.time + 1e-6 >= r.due && !Step(r))
					routines.Remove(r);
		}

		bool Step(Routine r)
		{
			if (!r.body.MoveNext())
				return false;
			r.frame = Engine.frame + 1;
			r.due = r.body.Current is WaitForSeconds wait ? Engine.time + wait.seconds : 0;
			return true;
		}
	}
}
