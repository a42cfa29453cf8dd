// Stand-in for the Unity engine: simulated time in exact frames of 1/64 s, drawing nothing.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
}

public class Transform
{
	public Vector3 position, localScale = new(1, 1, 1);
}

public class GameObject
{
	/// <summary>
	/// Here this is a plain field that starts null, while Unity starts it as "Untagged" and throws
	/// when given an undefined tag.
	/// </summary>
	public string tag;
	public Transform transform = new();

	public T AddComponent<T>() where T : MonoBehaviour, new() => new() { gameObject = this };

	public T GetComponent<T>() => Engine.behaviours.Where(component => component.gameObject == this).OfType<T>().FirstOrDefault();
}

public class MonoBehaviour
{
	public GameObject gameObject;

	public MonoBehaviour() => Engine.behaviours.Add(this);

	public static void StartCoroutine(IEnumerator routine)
	{
		if (routine.MoveNext())
			Engine.coroutines[routine] = Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
	}
}

public record WaitForSeconds(float seconds);

public static class Random
{
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Time
{
	/// <summary>
	/// Here this is fixed at 1/64 s, while in Unity it is each frame's measured duration.
	/// </summary>
	public const float deltaTime = 1 / 64f;
	public static float time;
}

public static class Engine
{
	internal static List<MonoBehaviour> behaviours = new();
	static HashSet<MonoBehaviour> started = new();
	internal static Dictionary<IEnumerator, float> coroutines = new();

	public static void Play(float seconds)
	{
		for (float end = Time.time + seconds; Time.time < end;)
		{
			Time.time += Time.deltaTime;
			Call(behaviours.Where(started.Add), "Start");
			Call(started, "Update");
			foreach (var (routine, wakeAt) in coroutines.ToList())
				if (wakeAt <= Time.time && coroutines.Remove(routine))
					MonoBehaviour.StartCoroutine(routine);
		}
	}

	static void Call(IEnumerable<MonoBehaviour> targets, string name)
	{
		foreach (MonoBehaviour behaviour in targets.ToList())
			behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
	}
}
