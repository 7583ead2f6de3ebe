// A plain stand-in for the parts of the Unity engine that the scripts in src/ call.
// It keeps state only: no scene, no frames, no sound.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Component {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		public string name;
		public bool activeSelf = true;
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public static implicit operator bool(GameObject o)
		{
			return o != null;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		// The engine's start pass before the first frame: each component's Start, if it has one.
		public void StartPass()
		{
			foreach (Component c in components.ToArray())
				c.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public class AudioClip {
		public string name;

		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Component {
		public float volume = 1;
		public AudioClip clip;
		public bool loop, isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public static class Random {
		static System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public class HeaderAttribute : System.Attribute {
		public HeaderAttribute(string header) {}
	}

	public class RangeAttribute : System.Attribute {
		public RangeAttribute(float min, float max) {}
	}
}
