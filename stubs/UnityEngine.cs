// A stand-in for Unity, with blank clips and sound.
using System.Collections;

namespace UnityEngine;
public class ExecuteInEditMode : Attribute {}
public struct Vector3 { public static Vector3 up; }
public record struct Rect(float x, float y, float w, float h);
/// <summary>
/// Here deltaTime is a fixed 0.05 and time is a writable field that only Frame advances, whereas
/// Unity measures both each frame.
/// </summary>
public static class Time { public static float time, deltaTime = .05f; }
public class Transform { public float angle; public void Rotate(Vector3 axis, float d) => angle += d; }
public class AnimationState { public float speed = 1; }
public class Animation {
	Dictionary<string, AnimationState> states = new();
	public string clip;
	float end;
	public AnimationState this[string n] => states.TryGetValue(n, out var s) ? s : states[n] = new();
	/// <summary>
	/// Every clip counts as playing for 1/speed seconds with no blend, so speed 4 gives 0.25 s.
	/// </summary>
	public void CrossFade(string n) { clip = n; end = Time.time + 1 / this[n].speed; }
	public bool IsPlaying(string n) => n == clip && Time.time < end;
}
public class AudioSource {
	float end;
	public bool isPlaying => Time.time < end;
	public void Play() => end = Time.time + .5f;
}
public static class GUI {
	public static List<string> drawn;
	public static string click;
	public static void Box(Rect r, string t) => drawn.Add(t);
	public static bool Button(Rect r, string t) { drawn.Add(t); return t == click; }
}
public class MonoBehaviour {
	public Transform transform = new();
	public Animation animation = new();
	public AudioSource audio = new();
	List<IEnumerator> routines = new();
	bool started;
	public object GetComponent(Type t) => Array.Find(new object[] { animation, audio }, t.IsInstanceOfType);
	public void StartCoroutine(IEnumerator r) { if (r.MoveNext()) routines.Add(r); }
	void Call(string n) => GetType().GetMethod(n)?.Invoke(this, null);
	public void Frame(string click = null) {
		if (!started) Call("Start");
		started = true;
		GUI.drawn = null;
		Time.time += Time.deltaTime;
		Call("Update");
		foreach (var r in routines.ToArray()) if (!r.MoveNext()) routines.Remove(r);
		GUI.click = click;
		GUI.drawn = new();
		Call("OnGUI");
	}
}
