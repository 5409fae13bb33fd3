// Stand-in for the Unity engine: only what the scripts and Program.cs call.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Builds engine types on System.Numerics; each new GameObject joins one global list.
/// </summary>
public static class QuaternionExtensions
{
	extension(Quaternion)
	{
		public static Quaternion identity => Quaternion.Identity;
		public static Quaternion LookRotation(Vector3 forward) => Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(Vector3.Zero, -forward, Vector3.UnitY));
	}
}

public class Object
{
	public static void Destroy(Object obj) => GameObject.all.Remove(obj as GameObject);
	/// <summary>
	/// Ignores original and returns an empty object, unlike Unity, which clones it.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject { transform = { position = position, rotation = rotation } };
}

public class GameObject : Object
{
	public static List<GameObject> all = new();
	public List<Component> components = new();
	public string tag;
	public Transform transform;
	public GameObject() { all.Add(this); transform = AddComponent<Transform>(); }
	public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject FindGameObjectWithTag(string tag) => all.Find(obj => obj.tag == tag);
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	/// <summary>
	/// Only this component's non-public methods are called, and a missing one throws, unlike Unity,
	/// which reaches every script on the object.
	/// </summary>
	public void SendMessage(string methodName, object value = null) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value == null ? null : [value]);
}

public class MonoBehaviour : Component;
public class Collider : Component;

public class Transform : Component
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.identity;
	public void Translate(float x, float y, float z, Space relativeTo) => position += Vector3.Transform(new Vector3(x, y, z), relativeTo == Space.Self ? rotation : Quaternion.identity);
}

public enum Space { World, Self }
public enum KeyCode { Escape }
public static class Time { public static float deltaTime; }
public static class Debug { public static void LogError(object message) => Console.Error.WriteLine(message); }
public static class Input
{
	public static KeyCode? keyUp;
	public static bool GetKeyUp(KeyCode key) => keyUp == key;
}
public static class Application { public static void Quit() => Console.WriteLine("quit"); }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
public static class Random;
