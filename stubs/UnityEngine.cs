// Stand-in for the Unity engine: one scene of GameObjects, components and PlayerPrefs, enough to run
// the scripts. It has no rendering, physics or frame loop of its own: the host sends the messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Removal is immediate, so lookups miss the object at once; Unity defers destruction to
		/// the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject go)
			{
				GameObject.scene.Remove(go);
				go.destroyed = true;
			}
			else if (obj is Component c && c.gameObject != null)
			{
				c.gameObject.components.Remove(c);
			}
		}

		/// <summary>
		/// The clone is an active, empty GameObject with the name plus "(Clone)", the tag and the
		/// position; Unity copies all components and the original's active state.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var go = (GameObject)original;
			var clone = new GameObject(go.name + "(Clone)") { tag = go.tag };
			clone.transform.position = position;
			return clone;
		}

		// The active GameObjects of the scene.
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			// Only GameObjects are searched, so a component type finds nothing; Unity returns the
			// matching components.
			return GameObject.scene.Where(go => go.active).OfType<T>().ToArray();
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		internal bool active = true;

		public string tag = "Untagged";
		public Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public static GameObject Find(string name)
		{
			return FindObjectsOfType<GameObject>().FirstOrDefault(go => go.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindObjectsOfType<GameObject>().FirstOrDefault(go => go.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return FindObjectsOfType<GameObject>().Where(go => go.tag == tag).ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Llamar(component, "Awake");
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>
		/// A method that no component defines is skipped silently; Unity's default SendMessage logs
		/// an error.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in components.OfType<MonoBehaviour>().ToList())
			{
				if (destroyed)
				{
					return;
				}
				Llamar(component, methodName);
			}
		}

		static void Llamar(Component component, string methodName)
		{
			var method = component.GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			try
			{
				method?.Invoke(component, null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform
	{
		public Vector3 position;
		public Transform parent { get; private set; }

		/// <summary>
		/// worldPositionStays is ignored and position is never adjusted; Unity uses the flag to
		/// keep either the world or the local position.
		/// </summary>
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			this.parent = parent;
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion();
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class AudioSource : Component
	{
		public void Play()
		{
			Console.WriteLine("Sound of " + gameObject.name + " plays");
		}
	}

	// Saved state, kept as key=value lines in a file of the working folder, as a phone keeps it.
	public static class PlayerPrefs
	{
		const string archivo = "PlayerPrefs.txt";
		static Dictionary<string, string> valores;

		static Dictionary<string, string> Valores()
		{
			if (valores == null)
			{
				valores = new Dictionary<string, string>();
				if (File.Exists(archivo))
				{
					foreach (var linea in File.ReadAllLines(archivo))
					{
						int i = linea.IndexOf('=');
						if (i > 0)
						{
							valores[linea.Substring(0, i)] = linea.Substring(i + 1);
						}
					}
				}
			}
			return valores;
		}

		static void Guardar()
		{
			File.WriteAllLines(archivo, valores.Select(kv => kv.Key + "=" + kv.Value));
		}

		public static bool HasKey(string key)
		{
			return Valores().ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			return Valores().TryGetValue(key, out var valor) && int.TryParse(valor, out var num) ? num : 0;
		}

		public static string GetString(string key)
		{
			return Valores().TryGetValue(key, out var valor) ? valor : "";
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static void SetString(string key, string value)
		{
			Valores()[key] = value;
			Guardar();
		}

		public static void DeleteAll()
		{
			Valores().Clear();
			Guardar();
		}
	}

	public static class Random
	{
		public static int Range(int min, int max)
		{
			return System.Random.Shared.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		// There is no browser here: the address is printed.
		public static void OpenURL(string url)
		{
			Console.WriteLine("Open URL: " + url);
		}
	}

	public static class Social
	{
		public static ISocialPlatform Active { get; set; }
		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Active.ReportScore(score, board, callback);
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress(achievementID, progress, callback);
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore(long score, string board, Action<bool> callback);
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
		void ShowAchievementsUI();
		void ShowLeaderboardUI();
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// Scenes are not written: the loaded scene starts empty and the host builds it.
		public static void LoadScene(string sceneName)
		{
			foreach (var go in GameObject.scene.ToList())
			{
				Object.Destroy(go);
			}
			Console.WriteLine("Scene loaded: " + sceneName);
		}
	}
}
