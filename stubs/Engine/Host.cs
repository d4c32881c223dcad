// Stand-in for the Unity player's side of the engine: not rebuilt. It keeps the scene's objects,
// sends the scripts their messages as Unity does (found by name), runs frames, coroutines and scene loads.
// The host program (player/) registers the scenes and prefabs, sets the input and calls Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Host {
		public static List<string> sceneNames = new List<string>();
		public static Action<int> build;
		public static Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>();
		public static List<GameObject> objects = new List<GameObject>();
		public static List<string> log = new List<string>();
		public static bool quit;
		internal static Dictionary<string, Object> assets = new Dictionary<string, Object>();
		internal static bool building, loadingAsset;
		private static List<Coroutine> routines = new List<Coroutine>();

		public static void Print(string line) {
			log.Add(line);
			Console.WriteLine(line);
		}

		// every object but the kept ones goes; the host builds the new scene, then its objects wake
		internal static void Load(int index) {
			foreach (GameObject o in objects.Where(o => !o.kept).ToArray()) {
				o.Kill();
			}
			EndInput();
			Application.loadedLevel = index;
			Print("scene " + index + " " + sceneNames[index]);
			building = true;
			build(index);
			building = false;
			foreach (GameObject o in objects.ToArray()) {
				Wake(o);
			}
		}

		// Awake and Main (UnityScript's load-time code), once, when an object is first active in a scene
		internal static void Wake(GameObject gameObject) {
			if (building || gameObject.asset || !gameObject.activeInHierarchy) {
				return;
			}
			foreach (Component component in gameObject.components.Where(c => !c.awoken).ToArray()) {
				component.awoken = true;
				Send(component, "Awake");
				Send(component, "Main");
			}
			foreach (Transform child in gameObject.transform.children) {
				Wake(child.gameObject);
			}
		}

		internal static void Send(Component component, string methodName, params object[] args) {
			MethodInfo method = component is MonoBehaviour ? component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) : null;
			if (method != null && method.GetParameters().Length == args.Length) {
				method.Invoke(component, args);
			}
		}

		internal static GameObject Spawn(GameObject original, Vector3? position) {
			GameObject copy = Clone(original, original.name + "(Clone)");
			if (position != null) {
				copy.transform.position = position.Value;
			}
			Print("+ " + copy.name);
			Wake(copy);
			return copy;
		}

		private static GameObject Clone(GameObject original, string name) {
			GameObject copy = new GameObject(name);
			copy.tag = original.tag;
			copy.activeSelf = original.activeSelf;
			copy.transform.position = original.transform.position;
			foreach (Component component in original.components.Where(c => !(c is Transform))) {
				Component twin = (Component)component.Copy();
				twin.gameObject = copy;
				twin.awoken = twin.started = false;
				copy.components.Add(twin);
			}
			foreach (Transform child in original.transform.children) {
				Clone(child.gameObject, child.gameObject.name).transform.parent = copy.transform;
			}
			return copy;
		}

		// runs at once to the first yield; stops when its object is destroyed
		internal static Coroutine Run(MonoBehaviour owner, IEnumerator steps) {
			Coroutine routine = new Coroutine { owner = owner, steps = steps };
			routines.Add(routine);
			Step(routine);
			return routine;
		}

		private static void Step(Coroutine routine) {
			WWW download = routine.steps.Current as WWW;
			if (download != null) {
				download.Wait();
			}
			if (routine.owner.gameObject.destroyed || !routine.steps.MoveNext()) {
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.until = Time.time + (wait == null ? 0 : wait.seconds);
		}

		// one frame: Start where due, Update, coroutines, bodies, OnGUI; then the frame's input ends
		public static void Frame() {
			Time.time += Time.deltaTime;
			MonoBehaviour[] live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
			foreach (MonoBehaviour behaviour in live.Where(b => !b.started)) {
				if (Alive(behaviour)) {
					behaviour.started = true;
					Send(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in live) {
				if (Alive(behaviour)) {
					Send(behaviour, "Update");
				}
			}
			foreach (Coroutine routine in routines.ToArray()) {
				if (Time.time >= routine.until && routines.Contains(routine)) {
					Step(routine);
				}
			}
			foreach (Rigidbody body in objects.Select(o => o.GetComponent<Rigidbody>()).Where(b => b != null)) {
				body.transform.position += body.velocity * Time.deltaTime;
			}
			foreach (MonoBehaviour behaviour in live) {
				if (Alive(behaviour)) {
					Send(behaviour, "OnGUI");
				}
			}
			EndInput();
		}

		private static bool Alive(MonoBehaviour behaviour) {
			return behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		private static void EndInput() {
			Input.mouseButtonDown = false;
			Input.keyDown = null;
			Input.touches = new Touch[0];
		}
	}
}
