/*
 * Initializes Appodeal ads and keeps one car active: the first at start, then the next on each
 * ChangeCam call, which also shows an interstitial.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class change_car : MonoBehaviour {
	public GameObject[] cars;
	private int currentCarIndex;
	string appKey = "YOUR_APPODEAL_APP_KEY";

	void Start () {
		Appodeal.initialize(appKey, Appodeal.INTERSTITIAL | Appodeal.REWARDED_VIDEO | 16);
		currentCarIndex = 0;

		for (int i = 1; i < cars.Length; i++)
		{
			cars [i].gameObject.SetActive (false);
		}
		if (cars.Length > 0) {
			cars [0].gameObject.SetActive (true);
		}
	}
	
	public void ChangeCam () {
		currentCarIndex++;
		Appodeal.show(Appodeal.INTERSTITIAL);
		
		if (currentCarIndex < cars.Length) {
			cars[currentCarIndex-1].gameObject.SetActive(false);
			cars[currentCarIndex].gameObject.SetActive(true);
		} else {
			// Past the end, e.g. index 3 with 3 cars, car 2 is hidden and the index wraps to 0.
			cars[currentCarIndex-1].gameObject.SetActive(false);
			currentCarIndex = 0;
			cars[currentCarIndex].gameObject.SetActive(true);
		}
	}
}
