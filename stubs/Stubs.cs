// Stand-in for the Unity engine, DOTween, NGUI and Zenject.
using System.Reflection;
using DG.Tweening;
using UnityEngine;
namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class GameObject {
		private readonly List<object> _components = new();
		public Transform transform = new();
		public bool activeSelf = true;
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => (T)_components.Find(c => c is T);
		public T AddComponent<T>() where T : new() {
			var component = new T();
			(component as MonoBehaviour)?.gameObject = this;
			_components.Add(component);
			// Calls every Awake declared from T up through its base types, even on an inactive
			// object; Unity calls a single Awake and defers it until the object is active.
			for (var type = typeof(T); type != null; type = type.BaseType)
				type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.Invoke(component, null);
			return component;
		}
	}
	public class Transform {
		public Vector3 localPosition;
	}
	public struct Vector3 {
		public float y;
		public static Vector3 zero;
	}
	public struct Color {
		public float a;
		/// <summary>
		/// Keeps only alpha and drops r, g and b, unlike Unity's Color, which stores all four
		/// channels.
		/// </summary>
		public Color(float r, float g, float b, float a) => this.a = a;
	}
	public class AnimationCurve { }
	public class AudioClip { }
	public class AudioSource {
		public AudioClip clip;
		public bool isPlaying;
		public void Play() => isPlaying = true;
	}
	public class SerializeField : Attribute { }
	public class RequireComponent(Type type) : Attribute { }
}
namespace DG.Tweening {
	public delegate void TweenCallback();
	public class Tweener {
		internal static List<Tweener> Running = new();
		internal object Target;
		internal Action End;
		internal Tweener(Action end) {
			End = end;
			Running.Add(this);
		}
		public Tweener SetEase(AnimationCurve curve) => this;
		public Tweener OnComplete(TweenCallback action) {
			End += action.Invoke;
			return this;
		}
	}
	public static class ShortcutExtensions {
		/// <summary>
		/// Duration is ignored and the value jumps at completion, where DOTween animates it over
		/// time.
		/// </summary>
		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration) => new(() => target.localPosition.y = endValue) { Target = target };
		public static Tweener DOColor(this UILabel target, Color endValue, float duration) => new(() => target.color = endValue) { Target = target };
		public static void DOKill(this object target) => Tweener.Running.RemoveAll(t => t.Target == target);
	}
	public static class DOTween {
		public static void CompleteAll() {
			foreach (var tween in Tweener.Running.ToArray())
				if (Tweener.Running.Remove(tween)) tween.End();
		}
	}
}
namespace Zenject {
	public class InjectAttribute : Attribute { }
}
public class UILabel {
	public string text;
	public Color color;
}
public class UIEventListener {
	public Action<GameObject> onClick;
	public static UIEventListener Get(GameObject go) => go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
}
