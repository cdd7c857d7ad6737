/*
 * Initializes Appodeal ads and offers handlers to reload the current scene, show a rewarded video,
 * or load the scene named world.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class respawn : MonoBehaviour {

	string appKey = "YOUR_APPODEAL_APP_KEY";

	void Start () {
		Appodeal.initialize(appKey, Appodeal.INTERSTITIAL | Appodeal.REWARDED_VIDEO | 16);

	}

	public void reload()
	{
		Application.LoadLevel (Application.loadedLevel);
	}
	public void rewarded_video()
	{
		Appodeal.show (Appodeal.REWARDED_VIDEO);
	}
	public void load_world()
	{
		Application.LoadLevel ("world");
	}
}
