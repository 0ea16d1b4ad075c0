// A plain stand-in for the Unity engine, not the engine: only the members that src/ and
// example/Scene.cs call, doing plain arithmetic. example/Scene.cs plays the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
	}

	public enum ForceMode { Acceleration, VelocityChange }

	public static class Time
	{
		public static float deltaTime => 0.02f;	// the engine's fixed step
	}

	public static class Physics
	{
		public static Vector3 gravity => new Vector3(0, -9.81f, 0);
	}

	public static class Input
	{
		public static readonly HashSet<string> held = new HashSet<string>();	// filled by the start

		public static bool GetKey(string name) => held.Contains(name);
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component>();

		public GameObject() { AddComponent<Transform>(); }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		// Calls the named method, private or not, on each component that has one.
		public void SendMessage(string name)
		{
			foreach (Component c in components)
				c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.GetComponent<Transform>();

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		public Vector3 position, eulerAngles;

		public void Translate(float x, float y, float z) { position += new Vector3(x, y, z); }	// nothing here is rotated
		public void Rotate(Vector3 eulers) { eulerAngles += eulers; }
	}

	public class Rigidbody : Component	// mass 1
	{
		public Vector3 velocity;

		public void AddForce(Vector3 force, ForceMode mode) { velocity += mode == ForceMode.Acceleration ? force * Time.deltaTime : force; }
		public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }
	}
}
