// Stand-in for the Unity engine's UnityEngine namespace, which is not rebuilt here: only the members
// that the scripts in src/ call, and the few that the example's engine part needs to lay out and run
// a scene. It draws nothing and sounds nothing; it keeps the engine's state in statics.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class GameObject : Object
	{
		// The objects of the loaded scene, in the order they were made.
		public static List<GameObject> scene = new List<GameObject>();

		public List<Component> components = new List<Component>();

		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			AddComponent<Transform>();
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.activeSelf && o.name == name);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.Find(c => c is T) as T;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		// Calls the public method of that name on each component that has one.
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				component.GetType().GetMethod(methodName, Type.EmptyTypes)?.Invoke(component, null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.GetComponent<Transform>(); }
		}

		public GUITexture guiTexture
		{
			get { return gameObject.GetComponent<GUITexture>(); }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class GUITexture : Component
	{
		public Color color;
	}

	public struct Color
	{
		public float a;
	}

	public static class Time
	{
		public static float deltaTime;

		public static float timeSinceLevelLoad;
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			GameObject.scene.Clear();
			loadedLevelName = name;
		}
	}

	public static class Resources
	{
		// Assets lie under Resources/ beside the program: sprites as .png, clips as .wav files.
		public static Object Load(string path, Type type)
		{
			string extension = type == typeof(AudioClip) ? ".wav" : ".png";
			if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + extension)))
			{
				return null;
			}
			Object asset = (Object)Activator.CreateInstance(type);
			asset.name = Path.GetFileName(path);
			return asset;
		}
	}
}
