using UnityEngine;

public class DontDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // Survives scene loads; reloading the scene that holds it adds another copy.
        DontDestroyOnLoad(gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
