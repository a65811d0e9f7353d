using UnityEngine;

public class Demo : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Logs float.MaxValue through the "#" format, with no decimal places.
        Debug.Log(float.MaxValue.ToString("#"));
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
