// Stand-in for the Unity engine, a host not rebuilt: only the members the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public static List<GameObject> all = new List<GameObject>();
		public string tag;
		public bool kept;
		public List<Component> components = new List<Component>();

		public GameObject()
		{
			all.Add(this);
		}

		/// <summary>
		/// A tag that is not defined gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string _sTag)
		{
			return all.Find(go => go.tag == _sTag);
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls Awake at once, as a scene load does.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			component.Call("Awake");
			return component;
		}

		public static void Frame(float _fDeltaTime)
		{
			Time.unscaledTime += _fDeltaTime;
			foreach (GameObject go in all.ToArray())
				foreach (Component component in go.components.ToArray())
					if (all.Contains(go))
						component.Step();
		}
	}

	public class Component
	{
		public GameObject gameObject;
		bool bStarted;
		List<(IEnumerator, float)> listCoroutine = new List<(IEnumerator, float)>();

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// Removal and OnDestroy happen at once here, while Unity destroys the object after the
		/// current Update loop.
		/// </summary>
		public static void Destroy(GameObject _go)
		{
			if (GameObject.all.Remove(_go))
				foreach (Component component in _go.components)
					component.Call("OnDestroy");
		}

		public static void DontDestroyOnLoad(GameObject _go)
		{
			_go.kept = true;
		}

		public void StartCoroutine(string _sName)
		{
			StartCoroutine((IEnumerator)Call(_sName));
		}

		public void StartCoroutine(IEnumerator _routine)
		{
			if (_routine.MoveNext())
				listCoroutine.Add((_routine, Time.unscaledTime + ((_routine.Current as WaitForSeconds)?.fSeconds ?? 0)));
		}

		internal object Call(string _sName)
		{
			// Only non-public methods are found, so a public Update never runs here, unlike in
			// Unity.
			return GetType().GetMethod(_sName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		internal void Step()
		{
			if (!bStarted)
			{
				bStarted = true;
				Call("Start");
			}
			Call("Update");
			foreach ((IEnumerator, float) routine in listCoroutine.ToArray())
				if (Time.unscaledTime > routine.Item2)
				{
					listCoroutine.Remove(routine);
					StartCoroutine(routine.Item1);
				}
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class WaitForSeconds
	{
		public float fSeconds;

		public WaitForSeconds(float _fSeconds)
		{
			fSeconds = _fSeconds;
		}
	}

	public static class Time
	{
		public static float unscaledTime;
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static string persistentDataPath = AppContext.BaseDirectory;
	}

	public static class Debug
	{
		public static void Log(object _message)
		{
			Console.WriteLine(_message);
		}
	}

	public class Texture
	{
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class WebCamTexture : Texture
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class AudioSource : Component
	{
		float fEnd;

		public bool isPlaying => Time.unscaledTime < fEnd;

		/// <summary>
		/// The argument here is how long the sound plays, while Unity's Play argument is a delay
		/// and its isPlaying follows the clip.
		/// </summary>
		public void Play(float _fSeconds)
		{
			fEnd = Time.unscaledTime + _fSeconds;
		}

		public void Stop()
		{
			fEnd = 0;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// No scene file is read.
		public static void LoadScene(string _sName)
		{
			foreach (GameObject go in GameObject.all.FindAll(go => !go.kept))
				Component.Destroy(go);
			Debug.Log("Scene " + _sName);
		}
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void CustomEvent(string _sName, IDictionary<string, object> _dic)
		{
			Debug.Log("Analytics " + _sName + " " + string.Join(" ", _dic));
		}
	}
}
