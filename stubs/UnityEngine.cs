// Stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine {
	public static class Vector3Directions {
		extension(Vector3) {
			public static Vector3 up => new(0, 1, 0);
			public static Vector3 down => new(0, -1, 0);
			public static Vector3 left => new(-1, 0, 0);
			public static Vector3 right => new(1, 0, 0);
		}
	}
	public enum Color { red }
	public class GameObject {
		public static List<GameObject> all = [];
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new();
		public List<Component> components = [];
		public GameObject(string tag = "Untagged") { this.tag = tag; all.Add(this); }
		public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
		public void SetActive(bool value) => activeSelf = value;
		public bool CompareTag(string tag) => this.tag == tag;
		public void SendMessage(string methodName, params object[] args) { foreach (var c in components) c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args); }
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}
	public class Transform {
		public Vector3 position, eulerAngles;
		public void Translate(Vector3 translation) => position += translation;
		public void Rotate(Vector3 eulers) => eulerAngles += eulers;
	}
	public class MonoBehaviour : Component { }
	public class Rigidbody : Component { }
	public class Collider : Component { }
	/// <summary>
	/// Here enabled starts false, while Unity components start enabled.
	/// </summary>
	public class GUIText : Component { public string text; public bool enabled; }
	public class Camera : Component {
		public static Camera main;
		public Ray ScreenPointToRay(Vector3 position) => new(transform.position + position with { Z = 0 });
	}
	public record struct Ray(Vector3 origin);
	public record struct RaycastHit(Transform transform);
	public static class Physics {
		/// <summary>
		/// This stub only looks for a collider near the ray's origin and ignores the ray's
		/// direction, while Unity casts along the ray.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) => (hitInfo = new(OverlapSphere(ray.origin, 0.5f).FirstOrDefault()?.transform)).transform != null;
		/// <summary>
		/// This stub tests a square of half-width radius in x and y and ignores z, while Unity
		/// tests a true sphere.
		/// </summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius) => GameObject.all.Where(g => g.activeSelf && Vector3.Abs(g.transform.position - position) is var d && d.X < radius && d.Y < radius).SelectMany(g => g.components.OfType<Collider>()).ToArray();
	}
	public static class Input {
		public static Vector3 mousePosition;
		public static bool leftButtonHeld;
		public static bool GetMouseButton(int button) => button == 0 && leftButtonHeld;
	}
	public static class Time { public static float deltaTime; }
	public static class Debug {
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) => Console.WriteLine($"line {start} -> {end}");
	}
}
namespace UnityEngine.UI {
	public class Button : MonoBehaviour {
		public ButtonClickedEvent onClick = new();
		public class ButtonClickedEvent {
			Action listeners;
			public void AddListener(Action call) => listeners += call;
			public void Invoke() => listeners?.Invoke();
		}
	}
}
