// Stand-in for the Unity engine, which is not rebuilt here: the members that src/ calls, and SendMessage
// and MoveTime for the host (example/). It draws and plays nothing, and keeps what the scripts do.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public static List<MonoBehaviour> scripts = new();
		internal static List<Object> kept = new();
		public static void DontDestroyOnLoad(Object target){ kept.Add(target); }
		public static Object FindObjectOfType(System.Type type){ return scripts.Find(type.IsInstanceOfType); }
	}

	public class MonoBehaviour : Object {
		static float now;
		static List<(float at, MonoBehaviour script, string name)> pending = new();
		public GameObject gameObject = new GameObject();
		public Transform transform = new Transform();
		public AudioSource audio = new AudioSource();
		public MonoBehaviour(){ scripts.Add(this); }
		public void Invoke(string methodName, float time){ pending.Add((now + time, this, methodName)); }
		// Moves time on and runs the Invokes that fall due, earliest first.
		public static void MoveTime(float seconds){
			now += seconds;
			foreach (var next in pending.OrderBy(p => p.at).ToList())
				if (next.at <= now) {
					pending.Remove(next);
					next.script.SendMessage(next.name);
				}
		}
		// Calls a method by name, public or not, as the engine calls Awake, Start, Update and OnGUI.
		public void SendMessage(string methodName){
			GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		}
	}

	public class GameObject : Object {
		public bool activeSelf = true;
		public void SetActive(bool value){ activeSelf = value; }
	}

	public class Transform { public Vector3 position; }
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height);
	public struct Matrix4x4 { public static Matrix4x4 Scale(Vector3 v){ return default; } }
	public class GUISkin {}
	public class Texture2D {}
	public class AudioClip {}
	public enum ScaleMode { ScaleToFit }
	public enum KeyCode { None, Escape }

	public class AudioSource {
		public List<AudioClip> played = new();
		public void PlayOneShot(AudioClip clip){ played.Add(clip); }
	}

	public static class Application {
		public static int loadedLevel;
		public static bool quitting;
		// Drops the scripts whose objects were not kept by DontDestroyOnLoad.
		public static void LoadLevel(int index){
			loadedLevel = index;
			Object.scripts.RemoveAll(s => !Object.kept.Contains(s.gameObject));
		}
		public static void Quit(){ quitting = true; }
	}

	public static class Resources { public static void UnloadUnusedAssets(){} }
	public static class Screen { public static int width = 800, height = 550; }

	public static class Input {
		// The key the host pressed for this frame.
		public static KeyCode pressed;
		public static bool GetKeyDown(KeyCode key){ return key == pressed; }
	}

	public static class GUI {
		public static GUISkin skin;
		public static Matrix4x4 matrix;
		// The host's click in the 800x550 layout; the first button that holds it takes it.
		public static (float x, float y)? click;
		public static List<string> labels = new();
		public static void DrawTexture(Rect position, Texture2D image, ScaleMode scaleMode, bool alphaBlend, float imageAspect){}
		public static void Label(Rect position, string text, string style){ labels.Add(text); }
		public static bool Button(Rect position, string text, string style){
			bool hit = click is (float x, float y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
			if (hit)
				click = null;
			return hit;
		}
	}
}
