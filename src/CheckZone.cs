/*
 * Counts checkpoints: when any collider enters this trigger, the integer shown in the linked UI
 * Text rises by one and the zone disables itself, so each zone counts once.
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class CheckZone : MonoBehaviour {

	public GameObject text;
	bool check = false;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		// Only the zone named checkpoint (1) counts without showing an interstitial ad.
		if (gameObject.name != "checkpoint (1)") {
			if (!check) {
				Appodeal.show(Appodeal.INTERSTITIAL);
				int checkpoint = int.Parse (text.GetComponent<Text> ().text);
				checkpoint++;
				text.GetComponent<Text> ().text = checkpoint.ToString ();
				check = true;
				gameObject.SetActive (false);
			}
		} else {
			if (!check) {
				int checkpoint = int.Parse (text.GetComponent<Text> ().text);
				checkpoint++;
				text.GetComponent<Text> ().text = checkpoint.ToString ();
				check = true;
				gameObject.SetActive (false);
			}
		}
	}
}
