// Plain stand-in for the Unity engine: what this project calls, on 0.1 s frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 zero => new();

		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	}

	public class Object
	{
		public static void Destroy(GameObject obj, float t) => Player.Later(t, () => Player.scene.Remove(obj));
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform => this.gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				Player.Later(((WaitForSeconds)routine.Current).seconds, () => this.StartCoroutine(routine));
			}
		}
	}

	public class Transform
	{
		public Vector3 localPosition, eulerAngles, localScale = new(1f, 1f, 1f);

		public void Translate(Vector3 translation) => this.localPosition += translation;

		public void Rotate(float x, float y, float z) => this.eulerAngles += new Vector3(x, y, z);
	}

	public class GameObject
	{
		public string name;

		public bool activeSelf = true;

		public Transform transform = new();

		internal List<Component> components = [];

		public GameObject(string name)
		{
			this.name = name;
			Player.scene.Add(this);
		}

		/// <summary>
		/// Matches inactive objects too, unlike Unity, where GameObject.Find returns only active
		/// ones.
		/// </summary>
		public static GameObject Find(string name) => Player.scene.Find(obj => obj.name == name);

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			this.components.Add(component);
			Player.Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value) => this.activeSelf = value;
	}

	public class AudioClip;

	public class AudioSource : Component
	{
		public float volume = 1f;
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class WaitForSeconds(float seconds)
	{
		public float seconds = seconds;
	}

	public static class Time
	{
		/// <summary>
		/// Fixed at 0.1 s, unlike Unity, where deltaTime is the measured length of the last frame.
		/// </summary>
		public const float deltaTime = 0.1f;
	}

	public static class Random
	{
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}

	public static class Application
	{
		/// <summary>
		/// Prints the URL instead of opening it as Unity does.
		/// </summary>
		public static void OpenURL(string url) => Console.WriteLine(url);
	}

	public static class PlayerPrefs
	{
		public static int GetInt(string key, int defaultValue) => int.Parse(GetString(key, defaultValue.ToString()));

		public static void SetInt(string key, int value) => SetString(key, value.ToString());

		/// <summary>
		/// Values live in files named after the key plus .pref in the working directory, not in
		/// Unity's platform preference store.
		/// </summary>
		public static string GetString(string key, string defaultValue) => File.Exists(key + ".pref") ? File.ReadAllText(key + ".pref") : defaultValue;

		public static void SetString(string key, string value) => File.WriteAllText(key + ".pref", value);
	}

	public class RangeAttribute(float min, float max) : Attribute;

	public class AddComponentMenu(string menuName) : Attribute;

	public static class Player
	{
		public static List<GameObject> scene = [];

		private static Dictionary<int, Action> timers = [];

		private static int frame;

		public static void Play(float seconds)
		{
			for (int end = FrameAfter(seconds); frame < end;)
			{
				frame++;
				foreach (MonoBehaviour behaviour in scene.SelectMany(obj => obj.components.OfType<MonoBehaviour>()).ToList())
				{
					if (!behaviour.started)
					{
						behaviour.started = true;
						Call(behaviour, "Start");
					}
					Call(behaviour, "Update");
				}
				if (timers.Remove(frame, out Action due))
				{
					due();
				}
			}
		}

		internal static void Later(float seconds, Action action) => timers[FrameAfter(seconds)] = timers.GetValueOrDefault(FrameAfter(seconds)) + action;

		internal static void Call(object target, string name) => target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);

		private static int FrameAfter(float seconds) => frame + (int)Math.Round(seconds / Time.deltaTime);
	}
}
