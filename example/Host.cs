// The example host plays the engine's part for the game's scripts: it builds the scenes, runs
// frames, takes the user's clicks and keys from standard input, one command a line, and prints
// each screen as text. The engine itself is the stand-in in stubs/.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Host {

	static readonly HashSet<GameObject> started = new HashSet<GameObject>();
	static PauseAndStolknovenie overlay;
	static Skidmarks marks;
	static int lastSkid = -1;

	public static void Main() {
		string line;
		while ((line = Console.ReadLine()) != null) {
			try {
				Run(line);
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
				Console.WriteLine("cannot read: " + line);
			}
		}
	}

	// Scene n takes the place of the one now loaded, whose scripts get OnDestroy: 0 the main menu
	// (not part of this project), 1 the garage, 2 and 4 the summer and winter tracks, 3 the bonus
	// track.
	public static void Load(int n) {
		foreach (GameObject gameObject in GameObject.scene.ToArray()) {
			gameObject.SendMessage("OnDestroy");
		}
		GameObject.scene.Clear();
		started.Clear();
		GUI.drawn.Clear();
		overlay = null;
		marks = null;
		lastSkid = -1;
		Application.loadedLevel = n;
		Time.timeSinceLevelLoad = 0;
		if (n == 0) {
			Console.WriteLine("scene 0: the main menu, which is not part of this project");
			return;
		}
		Console.WriteLine("scene " + n + " loaded");
		if (n == 1) {
			Garagge garage = new GameObject("Garage").AddComponent<Garagge>();
			for (int i = 1; i <= 29; i++) {
				GameObject car = new GameObject("car" + i, false);
				car.tag = "Gar";
				typeof(Garagge).GetField("car" + i).SetValue(garage, car);
			}
			return;
		}
		GameObject player = new GameObject("Player");
		player.tag = "Player";
		player.AddComponent<Rigidbody>();
		player.AddComponent<Generic>();
		overlay = player.AddComponent<PauseAndStolknovenie>();
		overlay.Level = n == 3 ? 2 : 1;
		overlay.camVod = new GameObject("camVod").AddComponent<Camera>();
		overlay.cam1 = new GameObject("cam1").AddComponent<Camera>();
		overlay.camFd = new GameObject("camFd").AddComponent<Camera>();
		overlay.kuzov = new Renderer[] { new GameObject("body").AddComponent<Renderer>() };
		overlay.salon = new Renderer[] { new GameObject("interior").AddComponent<Renderer>() };
		overlay.KnopHastr = new GUISkin();
		GameObject skidmarks = new GameObject("Skidmarks");
		skidmarks.AddComponent<MeshFilter>();
		marks = skidmarks.AddComponent<Skidmarks>();
	}

	// Start for scripts not yet started, then Update, LateUpdate and one OnGUI pass for every
	// script; the player moves by its velocity, time advances, and a scene asked for is loaded.
	public static void Frame() {
		GameObject[] objects = GameObject.scene.ToArray();
		foreach (GameObject gameObject in objects) {
			if (started.Add(gameObject)) {
				gameObject.SendMessage("Start");
			}
		}
		foreach (string message in new string[] { "Update", "LateUpdate" }) {
			foreach (GameObject gameObject in objects) {
				gameObject.SendMessage(message);
			}
		}
		GUI.drawn.Clear();
		foreach (GameObject gameObject in objects) {
			gameObject.SendMessage("OnGUI");
		}
		if (overlay != null) {
			Transform car = overlay.gameObject.transform;
			car.position = car.position + overlay.GetComponent<Rigidbody>().velocity * Time.deltaTime;
		}
		Time.timeSinceLevelLoad += Time.deltaTime;
		GUI.click = null;
		Input.pressed = KeyCode.None;
		if (Application.levelToLoad >= 0) {
			int n = Application.levelToLoad;
			Application.levelToLoad = -1;
			Load(n);
		}
	}

	public static void Run(string line) {
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : "";
		if (command == "scene") {
			int n = int.Parse(words[1]);
			if (n >= 0 && n <= 4) {
				Load(n);
			} else {
				Console.WriteLine("no scene " + n);
			}
		} else if (command == "pref") {
			PlayerPrefs.SetInt(words[1], int.Parse(words[2]));
		} else if (command == "prefs") {
			foreach (KeyValuePair<string, object> pref in PlayerPrefs.values) {
				Console.WriteLine(pref.Key + "=" + pref.Value);
			}
		} else if (command == "click") {
			GUI.click = new Vector2(Number(words[1]), Number(words[2]));
			Frames(1);
		} else if (command == "key") {
			Input.pressed = Enum.Parse<KeyCode>(words[1]);
			Frames(1);
		} else if (command == "frames") {
			Frames(int.Parse(words[1]));
		} else if ((command == "speed" || command == "hit" || command == "skid") && overlay == null) {
			Console.WriteLine(command + ": not in a race scene");
		} else if (command == "speed") {
			overlay.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, Number(words[1]));
		} else if (command == "hit") {
			GameObject other = new GameObject(words[1], false);
			other.tag = words[1];
			overlay.gameObject.SendMessage("OnCollisionEnter", new Collision(other));
		} else if (command == "skid") {
			Vector3 position = new Vector3(Number(words[1]), Number(words[2]), Number(words[3]));
			lastSkid = marks.AddSkidMark(position, new Vector3(0, 1, 0), Number(words[4]), lastSkid);
			Console.WriteLine("skid mark " + lastSkid);
		} else if (command != "") {
			Console.WriteLine("unknown command: " + line);
		}
	}

	static float Number(string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// Runs n frames, then prints the last OnGUI pass and the state of the scene's race and marks.
	static void Frames(int n) {
		for (int i = 0; i < n; i++) {
			Frame();
		}
		foreach (GUI.Control control in GUI.drawn) {
			Rect r = control.rect;
			Console.WriteLine(control.kind + " \"" + control.text + "\" " + (int)r.x + " " + (int)r.y + " " + (int)r.width + " " + (int)r.height);
		}
		if (overlay != null) {
			string camera = overlay.camVod.enabled ? "1" : overlay.cam1.enabled ? "2" : overlay.camFd.enabled ? "3" : "none";
			Console.WriteLine("time scale " + Time.timeScale + ", volume " + AudioListener.volume + ", camera " + camera
				+ ", body " + (overlay.kuzov[0].enabled ? "shown" : "hidden") + ", interior " + (overlay.salon[0].enabled ? "shown" : "hidden"));
			Mesh mesh = marks.GetComponent<MeshFilter>().mesh;
			Console.WriteLine("skid marks: " + mesh.vertices.Length + " vertices, " + mesh.triangles.Length + " triangle indices");
		}
	}
}
