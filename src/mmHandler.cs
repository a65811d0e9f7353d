/*
 * Starts analytics and the bottom banner ad, then decides whether to load the GamePlay scene on
 * its own. On a first run the key MyFirstPlay is stored as yes, and the scene waits for
 * OnPlayButtonClick. Once that key holds no, three objects' Animators are disabled and GamePlay
 * loads after three seconds.
 */
using System.Text;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class mmHandler : MonoBehaviour {

	public GameObject[] obj;
	public Vector3[] objPosition;

	void Awake () {

	
	}

	IEnumerator Start () {
		if (PlayerPrefs.GetString ("MyFirstPlay") == string.Empty) {
			PlayerPrefs.SetString ("MyFirstPlay", "yes");
		}

		AdsCalling ();

		if (PlayerPrefs.GetString ("MyFirstPlay") == "no") {

			// obj needs at least three entries, each with an Animator component.
			for (int i = 0; i < 3; i++) {
				obj [i].GetComponent<Animator> ().enabled = false;
			}
			yield return new WaitForSeconds (3f);
			SceneManager.LoadScene ("GamePlay");
			Debug.Log ("i am yes");
		} else {
			Debug.Log ("i am no");
			yield return null;
		}
	}


	void Update () {
	
	}
	void AdsCalling(){
		AGameUtils.initAnalytics();
		MoPubAds.initBanner (MoPubAds._bannerAdUnitId, MoPubAdPosition.BOTTOM_CENTER);
		AGameUtils.LogAnalyticEvent ("Message");
		MoPubAds.showBanner ();
		Debug.Log ("adsshow");
	}
	public void OnPlayButtonClick(){
		SceneManager.LoadScene ("GamePlay");

	}
}
