// Stand-in for the Unity engine: what the scripts call, and PlayFrame, one frame of its loop.
using System.Collections.Generic;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public struct Vector3
{
	public float x, y, z;
	internal N.Vector3 V => new(x, y, z);
	static Vector3 Of(N.Vector3 v) => new() { x = v.X, y = v.Y, z = v.Z };
	public static Vector3 operator -(Vector3 a, Vector3 b) => Of(a.V - b.V);
	public static bool operator ==(Vector3 a, Vector3 b) => (a - b).V.Length() < 1e-5f;
	public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
	public static Vector3 MoveTowards(Vector3 from, Vector3 to, float step)
	{
		var d = (to - from).V;
		return d.Length() <= step ? to : Of(from.V + N.Vector3.Normalize(d) * step);
	}
}

public record struct Quaternion(float x, float y, float z, float w)
{
	public static Quaternion LookRotation(Vector3 forward)
	{
		var q = N.Quaternion.CreateFromRotationMatrix(N.Matrix4x4.CreateWorld(default, -forward.V, N.Vector3.UnitY));
		return new(q.X, q.Y, q.Z, q.W);
	}
}

public class Transform
{
	public Vector3 position;
	public Quaternion rotation;
	/// <summary>
	/// In this stub, the local values share storage with position and rotation. In Unity, they
	/// differ once the transform has a parent.
	/// </summary>
	public ref Vector3 localPosition => ref position;
	public ref Quaternion localRotation => ref rotation;
	public void LookAt(Vector3 target) => rotation = Quaternion.LookRotation(target - position);
}

public class Material { public Vector2 mainTextureOffset; }
public class Renderer { public Material material = new(); }

public class MonoBehaviour
{
	internal static List<MonoBehaviour> live = new();
	static int started;
	public Transform transform = new();
	public Renderer renderer = new();

	public MonoBehaviour() => live.Add(this);

	public static void PlayFrame(float delta)
	{
		Time.time += Time.deltaTime = delta;
		for (; started < live.Count; started++)
			live[started].Call("Start");
		foreach (var s in live)
		{
			// Unity runs FixedUpdate on a fixed timestep, zero or more times a frame; this stub
			// runs it exactly once per frame.
			s.Call("FixedUpdate");
			s.Call("Update");
		}
	}

	void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class GameObject { public static T FindObjectOfType<T>() where T : MonoBehaviour => (T)MonoBehaviour.live.Find(s => s is T); }
public static class Time { public static float time, deltaTime; }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public static class PlayerPrefs
{
	static Dictionary<string, object> prefs = new();
	public static void SetString(string key, string value) => prefs[key] = value;
	public static void SetInt(string key, int value) => prefs[key] = value;
	public static string GetString(string key) => (string)prefs.GetValueOrDefault(key, "");
	public static int GetInt(string key) => (int)prefs.GetValueOrDefault(key, 0);
}
