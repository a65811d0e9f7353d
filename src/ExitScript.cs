/*
 * Handles the escape key: an exit interstitial ad is preloaded in Awake, escape shows it with the
 * exit panel, yes quits, and No closes the panel.
 */
using UnityEngine;

public class ExitScript : MonoBehaviour {

    public GameObject exitPanel,pCash ;

	// Use this for initialization
    void Awake()
    {
        MoPubAds.loadAd(MoPubAds._interstitialOnExit);
    }
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetKeyDown("escape") == true)
        {
            exitPanel.SetActive(true);
            MoPubAds.showAd(MoPubAds._interstitialOnExit);
            // pCash is optional; it is hidden while the exit panel is open and shown again by No.
            if (pCash != null)
                pCash.SetActive(false);
        }
	
	}

    public void yes()
    {
        
        Application.Quit();
    }
    public void No()
    {
        exitPanel.SetActive(false);
        if (pCash != null)
            pCash.SetActive(true);
    }



}
