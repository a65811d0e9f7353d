using UnityEngine;

public class GameSleepingHandling : MonoBehaviour {

	float Minuts;
	float Hours;
	float Secont;

	void Start () {

		// Keeps Update and the game clock ticking while the app is not focused, so idle earnings
		// keep accruing.
		Application.runInBackground = true;
		// Stops the device screen from dimming or locking during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	
	}

	void Update(){

		if(Input.GetKey("p")){
			OnApplicationPause(true);
		}

	}
		
	void DisplaySleepTime(float val){



		CalculateTime (val);

		string type = string.Empty;

		type += (int)Hours;
		type += ":";
		type += (int)Minuts;
		type += ":";
		type += (int)Secont;


			print (type.ToString());

	}

	void CalculateTime(float value){

		// Splits a duration in seconds into parts, e.g. 3725 gives hours 1.03, minutes 2.08,
		// seconds 5, printed as 1:2:5 after truncation.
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
