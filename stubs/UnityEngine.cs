// A plain stand-in for the Unity engine: only the members the scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		// Every object of the scene, for the host's frame loop.
		public static List<GameObject> scene = new List<GameObject>();
		private List<Component> components = new List<Component>();
		public string tag;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			this.transform = this.AddComponent<Transform>();
			scene.Add(this);
		}

		public Camera camera => this.GetComponent<Camera>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)this.components.Find(c => c is T);

		// Calls the method, private ones too, on each component; Update also resumes coroutines.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in this.components.ToArray())
			{
				// Components without the method are skipped in silence, even when no component has
				// it, unlike Unity, whose default SendMessage logs an error when nothing receives
				// the message.
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : new[] { value });
				if (methodName == "Update")
				{
					(component as MonoBehaviour)?.ResumeCoroutines();
				}
			}
		}

		public static GameObject Find(string name) => scene.Find(g => g.name == name);

		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(g => g.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => this.gameObject.transform;
		public Renderer renderer => this.gameObject.GetComponent<Renderer>();
	}

	public class MonoBehaviour : Component
	{
		private List<IEnumerator> coroutines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				this.coroutines.Add(routine);
			}
		}

		internal void ResumeCoroutines()
		{
			foreach (IEnumerator routine in this.coroutines.ToArray())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				if ((wait == null || (wait.seconds -= Time.deltaTime) <= 0) && !routine.MoveNext())
				{
					this.coroutines.Remove(routine);
				}
			}
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
	}

	// Looks along +z with Unity's default 60° vertical field of view.
	public class Camera : Component
	{
		public Vector3 ScreenToWorldPoint(Vector3 point)
		{
			float halfHeight = point.z * MathF.Tan(MathF.PI / 6), halfWidth = halfHeight * Screen.width / Screen.height;
			Vector3 eye = this.transform.position;
			return new Vector3(eye.x + (2 * point.x / Screen.width - 1) * halfWidth, eye.y + (2 * point.y / Screen.height - 1) * halfHeight, eye.z + point.z);
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material
	{
		private Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();

		public Vector4 GetVector(string name) => this.vectors[name];

		public void SetVector(string name, Vector4 value) => this.vectors[name] = value;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

		public override string ToString() => FormattableString.Invariant($"({this.x:F2}, {this.y:F2}, {this.z:F2})");
	}

	public struct Vector4
	{
		public float x, y, z, w;

		public Vector4(float x, float y, float z, float w) => (this.x, this.y, this.z, this.w) = (x, y, z, w);

		public override string ToString() => FormattableString.Invariant($"({this.x:F2}, {this.y:F2}, {this.z:F2}, {this.w:F2})");
	}

	public struct Color
	{
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 800×600, unlike Unity, where these give the current window's size.
		/// </summary>
		public static int width = 800, height = 600;
	}

	public static class Time
	{
		// Set by the host each frame.
		public static float deltaTime;
	}

	public static class Random
	{
		/// <summary>
		/// NextSingle never returns 1, unlike Unity's Random.value, which can give both 0 and 1.
		/// </summary>
		public static float value => System.Random.Shared.NextSingle();
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}
