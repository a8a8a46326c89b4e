// Stand-in for the Unity engine (not Unity itself): objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// The components of that type on the active GameObjects of the loaded scene, in an array of that type.
		public static Object[] FindObjectsOfType(Type type)
		{
			Component[] found = Player.Components().Where(type.IsInstanceOfType).ToArray();
			Object[] result = (Object[])Array.CreateInstance(type, found.Length);
			Array.Copy(found, result, found.Length);
			return result;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			Player.objects.Add(this);
		}

		public bool active { get { return activeSelf; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (value != activeSelf) Player.Print(name + (value ? " shown" : " hidden"));
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;
		readonly List<KeyValuePair<IEnumerator, float>> routines = new List<KeyValuePair<IEnumerator, float>>();

		// Runs the coroutine up to its first yield now; Resume goes on once its WaitForSeconds has passed.
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				routines.Add(new KeyValuePair<IEnumerator, float>(routine, Player.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		internal void Resume()
		{
			var due = routines.Where(r => r.Value <= Player.time).ToList();
			routines.RemoveAll(due.Contains);
			foreach (var r in due) StartCoroutine(r.Key);
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
