// A plain stand-in for the Unity engine: only what this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		static List<Object> all = new();

		public Object () => all.Add(this);

		/// <summary>
		/// This searches every Object ever constructed, in creation order, inactive ones included,
		/// while Unity skips inactive objects by default.
		/// </summary>
		public static Object FindObjectOfType (Type type) => all.Find(type.IsInstanceOfType);
	}

	public class GameObject : Object {
		public string name;
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}

		/// <summary>
		/// Only the flag changes here. In Unity, an inactive object's components also stop
		/// receiving Update.
		/// </summary>
		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// Calls that method on each component, private ones too.
		public void SendMessage (string methodName) {
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () where T : Component => (T)gameObject.components.Find(component => component is T);
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;
		/// <summary>
		/// This adds axis times angle straight onto the Euler values without wrapping, so a yaw can
		/// pass 360. Unity reads eulerAngles back in the 0 to 360 range.
		/// </summary>
		public void Rotate (Vector3 axis, float angle) => eulerAngles = new(eulerAngles.x + axis.x * angle, eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
	}

	public class Camera : Component {
		/// <summary>
		/// This is a fixed camera made at type initialization, whereas Unity looks up the camera
		/// tagged MainCamera.
		/// </summary>
		public static Camera main = new GameObject("Main Camera").AddComponent<Camera>();
		public Color backgroundColor;
	}

	public class Material {
		public Color color;
	}

	public static class Time {
		/// <summary>
		/// This is writable here, while Unity's is read-only and set by the engine each frame.
		/// </summary>
		public static float deltaTime;
	}

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 up => new(0, 1, 0);
	}

	public record struct Color (float r, float g, float b, float a) {
		/// <summary>
		/// t is not clamped here, unlike Unity's Color.Lerp, which clamps it to 0..1.
		/// </summary>
		public static Color Lerp (Color a, Color b, float t) => new(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
	}

	public record struct Color32 (byte r, byte g, byte b, byte a) {
		public static implicit operator Color (Color32 color) => new(color.r / 255f, color.g / 255f, color.b / 255f, color.a / 255f);
	}
}

namespace UnityEngine.UI {}
