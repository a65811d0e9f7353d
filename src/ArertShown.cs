/*
 * Shows a timed text popup; the label mirrors the shared static text each frame, so every instance
 * displays the latest message.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArertShown : MonoBehaviour {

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
        // Cancelling first restarts the 3-second timer, so an earlier message's pending hide
        // cannot close this one early.
        CancelInvoke("HidePopup");
        Invoke("HidePopup", 3);

    }

    public void DisplyPopupWithoutHide(string str)
    {
        displayText = str;
        popup.SetActive(true);      
        // Only a pending hide is cancelled here, so the popup stays open until HidePopup is
        // called.
        CancelInvoke("HidePopup");


    }

    public void HidePopup()
    {
        popup.SetActive(false);
    }
}
