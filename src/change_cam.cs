using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

/// <summary>
/// Steps through the cars one at a time, keeping exactly one active and wrapping from the last back
/// to the first.
/// </summary>
public class change_cam : MonoBehaviour {
	public GameObject[] cars;
	private int currentCarIndex;

	void Start () {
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
		// Each step turns off the previous car, e.g. index 2 of 3 wraps to 0 after turning off car
		// 2.
		currentCarIndex++;
		if (currentCarIndex < cars.Length) {
			cars[currentCarIndex-1].gameObject.SetActive(false);
			cars[currentCarIndex].gameObject.SetActive(true);
		} else {
			cars[currentCarIndex-1].gameObject.SetActive(false);
			currentCarIndex = 0;
			cars[currentCarIndex].gameObject.SetActive(true);
		}
		// The rewarded video plays only when the step lands on index 3, so with four or fewer cars
		// it is only reached with at least four.
		if (currentCarIndex == 3) {

			Appodeal.show(Appodeal.REWARDED_VIDEO);
		}
	}
}
