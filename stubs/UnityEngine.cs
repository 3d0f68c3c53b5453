// Plain stand-ins for the Unity engine, with only what src/time.cs calls.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		static List<(IEnumerator routine, float due)> waiting = new();

		public void StartCoroutine(string name) => Run((IEnumerator)GetType().GetMethod(name).Invoke(this, null));

		static void Run(IEnumerator routine)
		{
			// Every yielded value must be a WaitForSeconds in this stub; yielding null throws
			// here, unlike Unity, which resumes the coroutine next frame.
			if (routine.MoveNext()) waiting.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
		}

		public static void ResumeDue()
		{
			foreach (var entry in waiting.ToArray())
				if (entry.due <= Time.time) { waiting.Remove(entry); Run(entry.routine); }
		}
	}

	public class WaitForSeconds { public float seconds; public WaitForSeconds(float seconds) => this.seconds = seconds; }
	public class TextMesh { public string text; }
	public struct Rect { }
	public static class Time { public static float time; }
	public static class Application { public static string level; public static void LoadLevel(string name) => level = name; }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
	}
}
