// Stand-in for the Unity engine, which can't run here: only the members that the game scripts
// (src/) and the example host (example/) call, written from those callers. It keeps the scene's
// objects, time, the key pressed, PlayerPrefs and the scene asked for, and its GUI records each
// control that an OnGUI pass draws. The example host runs the frames and shows the screen.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		public string name;

		// Null is ignored. A GameObject leaves the scene.
		public static void Destroy(Object obj) {
			GameObject gameObject = obj as GameObject;
			if (gameObject != null) {
				GameObject.scene.Remove(gameObject);
			}
		}

		// A copy with the same name and tag joins the scene.
		public static GameObject Instantiate(GameObject original) {
			GameObject copy = new GameObject(original.name);
			copy.tag = original.tag;
			return copy;
		}
	}

	public class GameObject : Object {

		// The objects of the scene now loaded, in the order they joined it.
		public static readonly List<GameObject> scene = new List<GameObject>();

		public string tag = "Untagged";
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		// A new object joins the scene, unless it is an asset that the scene only refers to, such
		// as a prefab.
		public GameObject(string name, bool inScene = true) {
			this.name = name;
			transform = AddComponent<Transform>();
			if (inScene) {
				scene.Add(this);
			}
		}

		public static GameObject FindWithTag(string tag) {
			return scene.Find(gameObject => gameObject.tag == tag);
		}

		// As the engine's serializer does, a new script gets a new GUIStyle in each null public
		// GUIStyle field; then its Awake runs.
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour) {
				foreach (FieldInfo field in typeof(T).GetFields()) {
					if (field.FieldType == typeof(GUIStyle) && field.GetValue(component) == null) {
						field.SetValue(component, new GUIStyle());
					}
				}
				Send(component, "Awake", null);
			}
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.Find(component => type.IsInstanceOfType(component));
		}

		// Calls the named method, private ones too, on each script of this object that has one,
		// as the engine calls its messages.
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components.ToArray()) {
				Send(component, methodName, value);
			}
		}

		static void Send(Component component, string methodName, object value) {
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				object[] arguments = method.GetParameters().Length == 0 ? null : new object[] { value };
				method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arguments, null);
			}
		}
	}

	public class Component : Object {

		public GameObject gameObject;

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type) {
			return gameObject.GetComponent(type);
		}
	}

	public class Transform : Component {

		public Vector3 position;
	}

	public class Behaviour : Component {

		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Camera : Behaviour {
	}

	public class Renderer : Component {

		public bool enabled = true;
	}

	public class Rigidbody : Component {

		public Vector3 velocity;
	}

	public class MeshFilter : Component {

		public Mesh mesh;
	}

	public class Collision {

		public GameObject gameObject;

		public Collision(GameObject other) {
			gameObject = other;
		}
	}

	public class Mesh : Object {

		public Vector3[] vertices;
		public Vector3[] normals;
		public Vector4[] tangents;
		public int[] triangles;
		public Color[] colors;
		public Vector2[] uv;

		public Mesh() {
			Clear();
		}

		public void Clear() {
			vertices = new Vector3[0];
			normals = new Vector3[0];
			tangents = new Vector4[0];
			triangles = new int[0];
			colors = new Color[0];
			uv = new Vector2[0];
		}
	}

	public class Texture2D : Object {
	}

	public struct Vector2 {

		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {

		public static readonly Vector3 zero = new Vector3(0, 0, 0);

		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude {
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		// A zero vector stays zero.
		public Vector3 normalized {
			get { return magnitude > 0 ? this * (1 / magnitude) : zero; }
		}

		public static Vector3 Cross(Vector3 a, Vector3 b) {
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public static float Distance(Vector3 a, Vector3 b) {
			return (a - b).magnitude;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Vector4 {

		public static readonly Vector4 zero = new Vector4(0, 0, 0, 0);

		public float x, y, z, w;

		public Vector4(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public struct Color {

		public static readonly Color white = new Color(1, 1, 1, 1);

		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect {

		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public enum TextAnchor { UpperCenter, MiddleCenter, LowerCenter }

	public enum KeyCode { None, C, Escape }

	public class GUIStyleState {

		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle {

		public GUIStyleState normal = new GUIStyleState();
		public int fontSize;
		public TextAnchor alignment;

		public GUIStyle() {
		}

		public GUIStyle(GUIStyle other) {
			normal.background = other.normal.background;
			normal.textColor = other.normal.textColor;
			fontSize = other.fontSize;
			alignment = other.alignment;
		}
	}

	public class GUISkin : Object {

		public GUIStyle label = new GUIStyle();
		public GUIStyle box = new GUIStyle();
		public GUIStyle button = new GUIStyle();
	}

	public enum EventType { Repaint }

	// The host runs one OnGUI pass a frame, and that pass is the frame's repaint.
	public class Event {

		public static readonly Event current = new Event();
		public EventType type = EventType.Repaint;
	}

	// Draws nothing: each control is recorded in drawn, and a pending click is taken by the first
	// Button, Toolbar or HorizontalSlider whose rect holds it.
	public static class GUI {

		public class Control {

			public string kind;
			public string text;
			public Rect rect;
		}

		public static GUISkin skin = new GUISkin();
		public static readonly List<Control> drawn = new List<Control>();
		public static Vector2? click;

		public static void Box(Rect position, string text) {
			Draw("Box", text, position);
		}

		public static void Box(Rect position, string text, GUIStyle style) {
			Draw("Box", text, position);
		}

		public static void Label(Rect position, string text, GUIStyle style) {
			Draw("Label", text, position);
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			return Take("Button", text, position) != null;
		}

		// The index of the cell under the click.
		public static int Toolbar(Rect position, int selected, string[] texts, GUIStyle style) {
			Vector2? at = Take("Toolbar", string.Join(" | ", texts), position);
			return at == null ? selected : (int)((at.Value.x - position.x) / position.width * texts.Length);
		}

		// The value under the click, from leftValue at the left edge to rightValue at the right.
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) {
			Vector2? at = Take("HorizontalSlider", value.ToString(), position);
			return at == null ? value : leftValue + (rightValue - leftValue) * (at.Value.x - position.x) / position.width;
		}

		static void Draw(string kind, string text, Rect position) {
			drawn.Add(new Control { kind = kind, text = text, rect = position });
		}

		static Vector2? Take(string kind, string text, Rect position) {
			Draw(kind, text, position);
			Vector2? at = click;
			if (at == null || !position.Contains(at.Value)) {
				return null;
			}
			click = null;
			return at;
		}
	}

	public static class Screen {

		public static int width {
			get { return 1280; }
		}

		public static int height {
			get { return 720; }
		}
	}

	public static class Time {

		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static float timeSinceLevelLoad;

		public static float deltaTime {
			get { return fixedDeltaTime * timeScale; }
		}
	}

	public static class Input {

		// The key that the host presses for one frame.
		public static KeyCode pressed = KeyCode.None;

		public static bool GetKeyDown(KeyCode key) {
			return key == pressed;
		}
	}

	// Kept in memory for the whole run.
	public static class PlayerPrefs {

		public static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();

		public static int GetInt(string key) {
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue) {
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static float GetFloat(string key, float defaultValue) {
			object value;
			return values.TryGetValue(key, out value) && value is float ? (float)value : defaultValue;
		}

		public static void SetFloat(string key, float value) {
			values[key] = value;
		}
	}

	public static class Application {

		public static int loadedLevel;
		// The scene asked for, which the host loads when the current frame ends; -1 for none.
		public static int levelToLoad = -1;

		public static void LoadLevel(int index) {
			levelToLoad = index;
		}
	}

	public static class AudioListener {

		public static float volume = 1f;
	}
}
