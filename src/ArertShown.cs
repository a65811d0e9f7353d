using UnityEngine;
using UnityEngine.UI;

public class ArertShown : MonoBehaviour {

    /// <summary>
    /// Static, so every instance's label shows the latest message set through any instance.
    /// </summary>
    public static string displayText;
    public GameObject popup;
    public Text lbltext;

    public ArertShown()
    {

    }
 
    

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        lbltext.text = displayText;
	
	}

    public void DisplyPopup(string str)
    {
        displayText = str;
        popup.SetActive(true);
        // Each call queues its own hide, so an earlier call can close a newer message early.
        Invoke("HidePopup", 3);

    }

    public void DisplyPopupWithoutHide(string str)
    {
        displayText = str;
        popup.SetActive(true);      


    }

    public void HidePopup()
    {
        popup.SetActive(false);
    }
}
