// Stand-in for Unity's engine: not Unity, and nothing is drawn. It holds only the members that src/
// calls, and Engine, the host's part: the calls Unity itself makes into the scripts each frame and
// on a scene load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// The first component of type T on an active object of the scene, or null.
		/// </summary>
		public static T FindObjectOfType<T> () where T : Object
		{
			foreach (GameObject gameObject in Engine.Scene) {
				T found = gameObject.activeSelf ? gameObject.GetComponent<T> () : null;
				if (found != null)
					return found;
			}
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		/// <summary>
		/// Calls the method of that name, private ones too, once the delay in seconds has passed.
		/// </summary>
		public void Invoke (string methodName, float time)
		{
			Engine.Pending.Add (Tuple.Create (this, methodName, Time.timeSinceLevelLoad + time));
		}

		internal void Call (string methodName)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component> ();

		public bool activeSelf { get; private set; }

		public GameObject (string name)
		{
			this.name = name;
			activeSelf = true;
			Engine.Scene.Add (this);
		}

		/// <summary>
		/// Runs the new behaviour's Awake, then its OnEnable when this object is active.
		/// </summary>
		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			component.name = name;
			components.Add (component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null) {
				behaviour.Call ("Awake");
				if (activeSelf)
					behaviour.Call ("OnEnable");
			}
			return component;
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return default (T);
		}

		public void SetActive (bool value)
		{
			if (value == activeSelf)
				return;
			activeSelf = value;
			foreach (MonoBehaviour behaviour in Behaviours ())
				behaviour.Call (value ? "OnEnable" : "OnDisable");
		}

		internal List<MonoBehaviour> Behaviours ()
		{
			return components.OfType<MonoBehaviour> ().ToList ();
		}
	}

	/// <summary>
	/// The host's part, as Unity does it: frames and scene loads.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> Scene = new List<GameObject> ();
		internal static readonly List<Tuple<MonoBehaviour, string, float>> Pending = new List<Tuple<MonoBehaviour, string, float>> ();

		/// <summary>
		/// Steps one frame: on active objects, Start once before a behaviour's first Update, then
		/// Update, then OnGUI; then the Invokes that have come due.
		/// </summary>
		public static void Frame (float deltaTime)
		{
			Time.timeSinceLevelLoad += deltaTime;
			List<MonoBehaviour> behaviours = Scene.Where (o => o.activeSelf).SelectMany (o => o.Behaviours ()).ToList ();
			foreach (MonoBehaviour behaviour in behaviours.Where (b => !b.started)) {
				behaviour.started = true;
				behaviour.Call ("Start");
			}
			behaviours.ForEach (b => b.Call ("Update"));
			GUI.Labels.Clear ();
			behaviours.ForEach (b => b.Call ("OnGUI"));
			foreach (Tuple<MonoBehaviour, string, float> due in Pending.Where (p => p.Item3 <= Time.timeSinceLevelLoad).ToList ()) {
				Pending.Remove (due);
				due.Item1.Call (due.Item2);
			}
		}

		/// <summary>
		/// Drops the objects of the old scene, disabling the active ones, and restarts the time
		/// since level load.
		/// </summary>
		public static void LoadScene ()
		{
			foreach (GameObject gameObject in Scene.ToList ())
				gameObject.SetActive (false);
			Scene.Clear ();
			Pending.Clear ();
			Time.timeSinceLevelLoad = 0;
		}
	}

	public static class Time
	{
		public static float timeSinceLevelLoad { get; internal set; }
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		static string path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "EpisodeGame");

		/// <summary>
		/// A folder under the user's local application data, made when first asked for; tests
		/// point it at a temporary folder.
		/// </summary>
		public static string persistentDataPath {
			get { return Directory.CreateDirectory (path).FullName; }
			set { path = value; }
		}
	}

	/// <summary>
	/// There is no graphics device here, so the three graphics figures are plain values.
	/// </summary>
	public static class SystemInfo
	{
		public static readonly int graphicsShaderLevel = 0;
		public static readonly int graphicsPixelFillrate = 0;
		public static readonly int graphicsMemorySize = 0;
		public static readonly int processorCount = Environment.ProcessorCount;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			a = 1f;
		}

		public override string ToString ()
		{
			return string.Format ("RGBA({0:F2}, {1:F2}, {2:F2}, {3:F2})", r, g, b, a);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Material : Object
	{
	}

	public class Skybox : Component
	{
	}

	public class Light : Component
	{
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class GUIStyle
	{
	}

	public static class GUI
	{
		/// <summary>
		/// What the last frame labelled, in order.
		/// </summary>
		public static readonly List<string> Labels = new List<string> ();

		public static void Label (Rect position, string text, GUIStyle style)
		{
			Labels.Add (text);
		}
	}

	public static class RenderSettings
	{
		public static Material skybox;
		public static Color fogColor;
		public static float fogEndDistance;
		public static Color ambientSkyColor;
		public static Color ambientEquatorColor;
		public static Color ambientGroundColor;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Button : Component
	{
		public bool interactable = true;
	}
}
