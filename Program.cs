// The start: does the engine's part for one scene, then takes one event per argument.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Program {
	public static void Main (string[] args) {
		// Invariant culture makes float.Parse read "0.25" and the printed alpha use a dot on any
		// machine locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		GameObject counter = new GameObject ("counter");
		counter.AddComponent<Text> ().text = "0";
		// Three zones are named "checkpoint (1)" to "checkpoint (3)", and each gets the counter
		// object. Start is sent by hand because no engine runs it.
		GameObject[] checkpoints = new GameObject[3];
		for (int i = 0; i < checkpoints.Length; i++) {
			checkpoints[i] = new GameObject ("checkpoint (" + (i + 1) + ")");
			checkpoints[i].AddComponent<CheckZone> ().text = counter;
			checkpoints[i].SendMessage ("Start");
		}
		GameObject ui = new GameObject ("ui");
		change_car carSwitch = ui.AddComponent<change_car> ();
		carSwitch.cars = Objects ("car");
		change_cam camSwitch = ui.AddComponent<change_cam> ();
		camSwitch.cars = Objects ("camera");
		respawn menu = ui.AddComponent<respawn> ();
		// This one message reaches every component on ui that has a Start method, in the order the
		// components were added.
		ui.SendMessage ("Start");
		Collider player = new GameObject ("player").AddComponent<Collider> ();

		for (int i = 0; i < args.Length; i++) {
			switch (args[i]) {
			case "car": carSwitch.ChangeCam (); break;
			case "cam": camSwitch.ChangeCam (); break;
			case "reload": menu.reload (); break;
			case "world": menu.load_world (); break;
			case "video": menu.rewarded_video (); break;
			case "surface":
				MarkerScript marker = new GameObject ("marker").AddComponent<MarkerScript> ();
				// "surface" takes two more arguments, the material type and then the opacity. The
				// ++i steps consume them so the loop skips them, and a missing one throws
				// IndexOutOfRangeException.
				marker.objectScript.materialType = int.Parse (args[++i]);
				marker.objectScript.surfaceOpacity = float.Parse (args[++i]);
				GameObject surface = new GameObject ("surface");
				surface.transform.parent = marker.gameObject.transform;
				Renderer renderer = surface.AddComponent<Renderer> ();
				surface.AddComponent<SurfaceScript> ();
				// The marker's settings and the parent link are set before Start, so the printed
				// material name and alpha reflect them.
				surface.SendMessage ("Start");
				Console.WriteLine (renderer.sharedMaterial.name + " " + renderer.sharedMaterial.color.a);
				break;
			default:
				// Any other argument is a 1-based checkpoint number: "2" sends the player collider
				// to checkpoints[1]. A non-number throws FormatException, and a number outside 1
				// to 3 throws IndexOutOfRangeException.
				checkpoints[int.Parse (args[i]) - 1].SendMessage ("OnTriggerEnter", player);
				break;
			}
			// One status line follows every event, after anything the event printed itself.
			Console.WriteLine ("counter " + counter.GetComponent<Text> ().text + " car " + Active (carSwitch.cars) + " camera " + Active (camSwitch.cars));
		}
	}

	static GameObject[] Objects (string name) {
		// Gives four active objects, such as "car 1" to "car 4".
		return Enumerable.Range (1, 4).Select (i => new GameObject (name + " " + i)).ToArray ();
	}

	// The numbers of the active objects.
	static string Active (GameObject[] objects) {
		// For example, if only the second of four is active this gives "2", and if none is active
		// it gives an empty string.
		return string.Join (",", Enumerable.Range (1, objects.Length).Where (i => objects[i - 1].activeSelf));
	}
}
