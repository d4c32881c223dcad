// The Unity player's part: it loads scene 0, then reads typed commands, one a line, feeds their input
// and runs the frames, until quit, the end of input, or Application.Quit.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Player {
	public static void Main() {
		Scenes.Install();
		Application.LoadLevel(0);
		string line;
		// The loop stops when a script sets Host.quit, when input ends (ReadLine gives null), or
		// on a line that is just quit.
		while (!Host.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit") {
			try {
				Run(line);
			} catch (Exception e) {
				// Host.Send calls script methods through reflection, which wraps their exceptions,
				// so the inner exception's message is the script's own.
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
		}
	}

	// click NAME, tap NAME, drag NAME X Y, hit NAME TAG, leave NAME TAG, key KEY, tilt X, wait SECONDS, look, look NAME
	public static void Run(string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return;
		}
		string command = words[0];
		// tail counts the arguments after the name: two for drag, one for hit and leave. For "drag
		// Red Ball 3 4", name is "Red Ball" and last is ["3", "4"].
		int tail = command == "drag" ? 2 : command == "hit" || command == "leave" ? 1 : 0;
		string name = string.Join(" ", words.Skip(1).Take(words.Length - 1 - tail));
		// Math.Max keeps the command word out of last. For "drag 3", last is ["3"], shorter than
		// tail, so the line is reported as unknown.
		string[] last = words.Skip(Math.Max(1, words.Length - tail)).ToArray();
		// Find also runs for key, tilt and wait, where name is a key or a number and the result
		// goes unused.
		GameObject target = Find(name);
		if (command == "key") {
			Input.keyDown = name;
		} else if (command == "tilt") {
			Input.acceleration = new Vector3(Number(name), 0, 0);
		} else if (command == "wait") {
			float seconds = Number(name), waited = 0;
			// A do-while runs at least one frame, even for wait 0.
			do {
				waited += Time.deltaTime;
				Host.Frame();
			} while (waited < seconds && !Host.quit);
			return;
		} else if (command == "look" && name == "") {
			Look();
		} else if (!new[] { "click", "tap", "drag", "hit", "leave", "look" }.Contains(command) || last.Length < tail) {
			Console.WriteLine("unknown command: " + line);
			return;
		} else if (target == null) {
			Console.WriteLine("no object " + name);
			return;
		} else if (command == "look") {
			Vector3 at = target.transform.position;
			tk2dSpriteAnimator animator = target.GetComponent<tk2dSpriteAnimator>();
			Console.WriteLine(name + " at " + string.Join(" ", new[] { at.x, at.y, at.z }.Select(n => n.ToString(CultureInfo.InvariantCulture))) + (animator != null ? " clip " + animator.CurrentClip : ""));
		} else if (command == "tap") {
			Vector3 point = target.transform.position;
			Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(point.x, point.y) } };
		} else if (command == "hit" || command == "leave") {
			GameObject other = new GameObject(last[0]);
			other.tag = last[0];
			target.SendMessage(command == "hit" ? "OnTriggerEnter" : "OnTriggerExit", other.AddComponent<Collider>());
			UnityEngine.Object.Destroy(other);
		} else {
			// Click and drag press the mouse on the object's position and then release it a frame
			// later. Drag adds a frame between press and move. OnMouseUp is skipped if the object
			// was deactivated in between.
			Input.mousePosition = target.transform.position;
			Input.mouseButtonDown = true;
			target.SendMessage("OnMouseDown");
			if (command == "drag") {
				Host.Frame();
				Input.mousePosition = new Vector3(Number(last[0]), Number(last[1]), 0);
				target.SendMessage("OnMouseDrag");
			}
			Host.Frame();
			if (target.activeInHierarchy) {
				target.SendMessage("OnMouseUp");
			}
			return;
		}
		// Runs one frame so the scripts see the input just set; Host.Frame clears it afterwards.
		Host.Frame();
	}

	// a name may leave out (Clone)
	public static GameObject Find(string name) {
		// Host.Spawn names copies with "(Clone)" appended, so the exact name is tried first.
		return GameObject.Find(name) ?? GameObject.Find(name + "(Clone)");
	}

	private static float Number(string text) {
		// The invariant culture reads "0.5" the same way in every locale. Bad text throws, and
		// Main reports the error.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	private static void Look() {
		Console.WriteLine("scene " + Application.loadedLevel + " " + Host.sceneNames[Application.loadedLevel]);
		Console.WriteLine("objects: " + string.Join(", ", Host.objects.Where(o => o.activeInHierarchy).Select(o => o.name)));
		// Unlike the object list, text is printed from inactive objects too.
		foreach (tk2dTextMesh mesh in Host.objects.Select(o => o.GetComponent<tk2dTextMesh>()).Where(m => m != null && m.text != "")) {
			Console.WriteLine(mesh.gameObject.name + ": " + mesh.text);
		}
	}
}
