// Stand-in for the road tool's marker: only the settings that SurfaceScript reads.
using UnityEngine;

public class MarkerScript : MonoBehaviour {
	public Settings objectScript = new Settings ();

	public class Settings {
		public int materialType;
		public float surfaceOpacity;
	}
}
