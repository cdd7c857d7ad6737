using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

/// <summary>
/// Steps through the cameras one at a time, keeping exactly one active and wrapping from the last back
/// to the first.
/// </summary>
public class change_cam : MonoBehaviour {
	public GameObject[] cars;
	private int currentCamIndex;

	void Start () {
		currentCamIndex = 0;

		for (int i = 1; i < cars.Length; i++)
		{
			cars [i].gameObject.SetActive (false);
		}
		if (cars.Length > 0) {
			cars [0].gameObject.SetActive (true);
		}
	}
	
	public void ChangeCam () {
		// Each step turns off the previous camera, e.g. index 2 of 3 wraps to 0 after turning off
		// camera 2.
		currentCamIndex++;
		if (currentCamIndex < cars.Length) {
			cars[currentCamIndex-1].gameObject.SetActive(false);
			cars[currentCamIndex].gameObject.SetActive(true);
		} else {
			cars[currentCamIndex-1].gameObject.SetActive(false);
			currentCamIndex = 0;
			cars[currentCamIndex].gameObject.SetActive(true);
		}
		// The rewarded video plays only when the step lands on index 3, the fourth camera.
		if (currentCamIndex == 3) {

			Appodeal.show(Appodeal.REWARDED_VIDEO);
		}
	}
}
