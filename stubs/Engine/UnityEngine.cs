// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI): the engine is not rebuilt.
// A plain replacement with the members that the game's scripts call, enough to let them run:
// objects and components, messages, coroutines, input, time, scene loads and prefabs.
// The device and the renderer are kept plain: sounds, textures and GUI keep what was asked.
// Host.cs holds what the Unity player itself does around the scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine {

	public class Object {
		public string name;

		public static Object Instantiate(Object original) {
			return Host.Spawn((GameObject)original, null);
		}

		/// <summary>
		/// The rotation is ignored here, whereas Unity applies it to the copy. The cast also
		/// accepts only a GameObject, while Unity can copy any Object.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			return Host.Spawn((GameObject)original, position);
		}

		/// <summary>
		/// This destroys the object at once and ignores anything that is not a GameObject. Unity
		/// waits until the end of the frame and can also destroy components.
		/// </summary>
		public static void Destroy(Object obj) {
			GameObject gameObject = obj as GameObject;
			if (gameObject != null) {
				gameObject.Kill();
			}
		}

		public static void DontDestroyOnLoad(Object target) {
			((GameObject)target).kept = true;
		}

		internal Object Copy() {
			return (Object)MemberwiseClone();
		}
	}

	public sealed class GameObject : Object {
		public string tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool kept, destroyed, asset = Host.loadingAsset;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			if (!asset) {
				Host.objects.Add(this);
			}
		}

		public bool activeInHierarchy {
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public static GameObject Find(string name) {
			return Host.objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public void SetActive(bool value) {
			activeSelf = value;
			Host.Wake(this);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			Host.Wake(this);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.Find(type.IsInstanceOfType);
		}

		/// <summary>
		/// A message that no component receives is silently dropped here, whereas Unity's default
		/// logs an error.
		/// </summary>
		public void SendMessage(string methodName, params object[] value) {
			foreach (Component component in components.ToArray()) {
				Host.Send(component, methodName, value);
			}
		}

		internal void Kill() {
			destroyed = true;
			Host.objects.Remove(this);
			foreach (Transform child in transform.children) {
				child.gameObject.Kill();
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		internal bool awoken, started;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
		}

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type) {
			return gameObject.GetComponent(type);
		}
	}

	public class Transform : Component {
		private Vector3 place;
		private Transform up;
		internal List<Transform> children = new List<Transform>();

		public Vector3 position {
			get { return place; }
			set {
				Vector3 delta = value - place;
				place = value;
				foreach (Transform child in children) {
					child.position += delta;
				}
			}
		}

		public Transform parent {
			get { return up; }
			// The child is not removed from its old parent's list, and null is not accepted,
			// unlike Unity.
			set {
				up = value;
				value.children.Add(this);
			}
		}

		public void Translate(Vector3 translation) {
			position += translation;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public Coroutine StartCoroutine(IEnumerator routine) {
			return Host.Run(this, routine);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) {
			return Host.Run(this, routine);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			StartCoroutine(Repeat(methodName, time, repeatRate));
		}

		private IEnumerator Repeat(string methodName, float time, float repeatRate) {
			yield return new WaitForSeconds(time);
			while (true) {
				Host.Send(this, methodName);
				yield return new WaitForSeconds(repeatRate);
			}
		}
	}

	public sealed class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator steps;
		internal float until;
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public class Collider : Component {
	}

	public class Rigidbody : Component {
		public Vector3 velocity;

		public void AddForce(Vector3 force) {
			velocity += force * Time.deltaTime;
		}
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
			Host.Print("sound " + gameObject.name);
		}

		public void Stop() {
			isPlaying = false;
			Host.Print("sound stopped " + gameObject.name);
		}
	}

	public class Camera : Behaviour {
		/// <summary>
		/// The first active Camera found is returned, whereas Unity looks for the camera tagged
		/// MainCamera.
		/// </summary>
		public static Camera main {
			get { return Host.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		/// <summary>
		/// Screen and world share the same coordinates here, so points pass through unchanged,
		/// unlike a real camera projection.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) {
			return position;
		}

		public Vector3 WorldToScreenPoint(Vector3 position) {
			return position;
		}

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray { origin = position };
		}
	}

	// straight into the screen from the point
	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public static class Physics {
		// the nearest active object with a Collider whose unit box holds the ray
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit();
			foreach (GameObject o in Host.objects) {
				Vector3 p = o.transform.position;
				if (o.activeInHierarchy && o.GetComponent<Collider>() != null && Math.Abs(p.x - ray.origin.x) <= 0.5f && Math.Abs(p.y - ray.origin.y) <= 0.5f && (hitInfo.transform == null || p.z < hitInfo.transform.position.z)) {
					hitInfo.transform = o.transform;
				}
			}
			return hitInfo.transform != null;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	// set by the host for one frame, but the tilt, which stays until it changes
	public static class Input {
		public static Vector3 mousePosition, acceleration;
		public static bool mouseButtonDown;
		public static string keyDown;
		public static Touch[] touches = new Touch[0];

		public static int touchCount {
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index) {
			return touches[index];
		}

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && mouseButtonDown;
		}

		public static bool GetKeyDown(string name) {
			return name == keyDown;
		}
	}

	public static class Time {
		public static float time;

		/// <summary>
		/// Every frame is one fixed step at the target rate, or 1/60 by default, rather than the
		/// measured time that Unity uses.
		/// </summary>
		public static float deltaTime {
			get { return 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60); }
		}
	}

	public static class Application {
		public static int targetFrameRate = -1;
		public static int loadedLevel;

		public static void LoadLevel(int index) {
			Host.Load(index);
		}

		public static void LoadLevel(string name) {
			Host.Load(Host.sceneNames.IndexOf(name));
		}

		public static void Quit() {
			Host.quit = true;
			Host.Print("quit");
		}

		// the phone's browser and store are not rebuilt
		public static void OpenURL(string url) {
			Host.Print("open " + url);
		}
	}

	public static class Resources {
		// the prefab that the host registered for the path, else a blank placeholder (missing art)
		public static Object Load(string path, Type systemTypeInstance) {
			Object asset;
			if (!Host.assets.TryGetValue(path, out asset)) {
				Func<GameObject> make;
				Host.loadingAsset = true;
				asset = Host.prefabs.TryGetValue(path, out make) ? make() : new GameObject(path.Substring(path.LastIndexOf('/') + 1));
				Host.loadingAsset = false;
				Host.assets[path] = asset;
			}
			return asset;
		}
	}

	// kept in a small file, so that a best score outlives the program as on the phone
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";

		public static int GetInt(string key) {
			string value;
			return Read().TryGetValue(key, out value) ? int.Parse(value) : 0;
		}

		public static void SetInt(string key, int value) {
			Dictionary<string, string> values = Read();
			values[key] = value.ToString();
			File.WriteAllLines(path, values.Select(v => v.Key + "=" + v.Value));
		}

		private static Dictionary<string, string> Read() {
			string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
			return lines.Select(l => l.Split('=')).ToDictionary(l => l[0], l => l[1]);
		}
	}

	public static class Random {
		private static readonly System.Random numbers = new System.Random();

		public static int Range(int min, int max) {
			return numbers.Next(min, max);
		}
	}

	public class WWW {
		private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
		private readonly Task<byte[]> download;

		public WWW(string url) {
			download = client.GetByteArrayAsync(url);
		}

		public byte[] bytes {
			get { return download.Status == TaskStatus.RanToCompletion ? download.Result : new byte[0]; }
		}

		// null once the download came, else why it did not
		public string error {
			get { return download.IsFaulted ? download.Exception.GetBaseException().Message : download.IsCanceled ? "timed out" : null; }
		}

		public string text {
			get { return System.Text.Encoding.UTF8.GetString(bytes); }
		}

		public void LoadImageIntoTexture(Texture2D tex) {
			tex.LoadImage(bytes);
		}

		internal void Wait() {
			((IAsyncResult)download).AsyncWaitHandle.WaitOne();
		}
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
		private byte[] png = new byte[0];

		public Texture2D(int width, int height) {
		}

		/// <summary>
		/// The bytes are kept without being decoded. Any non-empty data counts as success, whereas
		/// Unity returns false for data that is not an image.
		/// </summary>
		public bool LoadImage(byte[] data) {
			png = data;
			return data.Length > 0;
		}

		public byte[] EncodeToPNG() {
			return png;
		}
	}

	public static class GUI {
		public static Color color = new Color(1, 1, 1, 1);
		public static int depth;

		public static void DrawTexture(Rect position, Texture image) {
		}
	}

	public static class Screen {
		public static int width = 800, height = 480;
	}

	public static class Cursor {
		public static bool visible = true;
	}

	public static class Debug {
		public static void Log(object message) {
			Host.Print(message == null ? "Null" : message.ToString());
		}
	}

	public static class Mathf {
		public static float Clamp01(float value) {
			return Math.Clamp(value, 0f, 1f);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 down { get { return new Vector3(0, -1, 0); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Quaternion {
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	// nothing is drawn: the place asked for is not kept
	public struct Rect {
		public Rect(float x, float y, float width, float height) {
		}
	}
}

namespace UnityEngine.UI {

	public class RawImage : Behaviour {
		public Texture texture;
	}

	public class Image : Behaviour {
	}
}
