// A plain stand-in for Unity, the host, which is not rebuilt: only what the scripts and the start call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public class Object {
		public string name;
		bool destroyed;
		/// <summary>
		/// Takes effect at once here; Unity delays the actual destruction until after the current
		/// update loop.
		/// </summary>
		public static void Destroy (Object obj) => obj.destroyed = true;
		public static implicit operator bool (Object obj) => obj is not null && !obj.destroyed;
	}
	public class GameObject : Object {
		static readonly List<GameObject> made = new();
		readonly List<Component> components = new();
		public string tag;
		public Transform transform;
		public GameObject (string name) { this.name = name; transform = AddComponent<Transform>(); made.Add(this); }
		public T AddComponent<T> () where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
		public static GameObject FindGameObjectWithTag (string tag) => made.FirstOrDefault(o => o && o.tag == tag);
		public void SendMessage (string methodName, params object[] args) {
			// Finds only non-public methods here; Unity also calls public ones.
			foreach (var c in components) c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T>();
	}
	public class Transform : Component {
		public Transform parent, lookingAt;
		public Vector3 localScale;
		public void LookAt (Transform target) => lookingAt = target;
	}
	public class MonoBehaviour : Component { }
	public class Collider : Component { }
}
