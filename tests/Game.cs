// Drives the game as the player does: scenes through the player's scene table, input through its commands.
// The game's state is static: tests run one at a time, each from a fresh engine.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game {
	private static readonly int adPort = FreePort();
	private static readonly string prefs = Path.GetTempFileName();
	/// <summary>
	/// Every writable static field of the game's assemblies, as it stood when Game was first used;
	/// Fresh puts these back.
	/// </summary>
	private static readonly (FieldInfo field, object value)[] initial = new[] { typeof(Globals), typeof(Host), typeof(AdServer) }
		.SelectMany(t => t.Assembly.GetTypes()).Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsInitOnly && !f.IsLiteral).Select(f => (f, f.GetValue(null))).ToArray();
	private static bool adServerUp;

	static Game() {
		// Set before any download, so the engine's HttpClient sends its requests to the local ad
		// server.
		Environment.SetEnvironmentVariable("HTTP_PROXY", "http://127.0.0.1:" + adPort);
	}

	// a new program run: state as at start, the best score file kept unless forgotten
	public static void Fresh(bool forgetPrefs = true) {
		foreach ((FieldInfo field, object value) in initial) {
			// A saved collection is the same object that the last test filled, so a new empty one
			// of its type goes in; arrays keep their saved reference.
			field.SetValue(null, value is ICollection && !(value is Array) ? Activator.CreateInstance(value.GetType()) : value);
		}
		if (forgetPrefs) {
			File.Delete(prefs);
		}
		PlayerPrefs.path = prefs;
		Scenes.Install();
	}

	public static void Load(int scene) {
		Application.LoadLevel(scene);
	}

	public static void Do(params string[] commands) {
		foreach (string command in commands) {
			Player.Run(command);
		}
	}

	public static string Text(string name) {
		return Player.Find(name).GetComponent<tk2dTextMesh>().text;
	}

	public static void StartAdServer() {
		// The listener thread is a background one that outlives Fresh, so it is started once per
		// run.
		if (!adServerUp) {
			AdServer.Start(adPort);
		}
		adServerUp = true;
	}

	private static int FreePort() {
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}
}
