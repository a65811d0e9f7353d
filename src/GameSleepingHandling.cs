/*
 * Keeps the app running in the background with the screen never dimming, logs a message on pause
 * or on each frame the p key is held, and can print a seconds count as hours:minutes:seconds.
 */
using UnityEngine;

public class GameSleepingHandling : MonoBehaviour {

	float Minuts;
	float Hours;
	float Secont;

	void Start () {

		Application.runInBackground = true;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	
	}

	void Update(){

		if(Input.GetKey("p")){
			OnApplicationPause(true);
		}

	}
		
	void DisplaySleepTime(float seconds){



		CalculateTime (seconds);

		string sleepTime = string.Empty;

		sleepTime += (int)Hours;
		sleepTime += ":";
		sleepTime += (int)Minuts;
		sleepTime += ":";
		sleepTime += (int)Secont;


			print (sleepTime.ToString());

	}

	void CalculateTime(float value){

		// For 3725 seconds this gives Hours 1.03, Minuts 62.08 % 60 = 2.08 and Secont 5, which
		// DisplaySleepTime truncates and prints unpadded as 1:2:5.
		Minuts = (value / 60) % 60; 
		Hours = value / 3600; 
		Secont = value % 60;

	}

	void OnApplicationPause(bool pauseState){
			
		if(pauseState == true){
	
			Debug.Log("Hello.....");
		}


	}



}
