/*
 * Opens and closes a store panel and sells entries that each add a fixed amount to
 * GameManager.tEarning, wrapping every purchase between GameVarManager.SetVariable and
 * ModifyVariable. On start, it hides each layer whose PlayerPrefs flag storeItemN equals Yes.
 */
using UnityEngine;

public class StoreScript : MonoBehaviour {

	public GameObject[] StoreLayer;
	public GameObject StorePanel;
	int AdCount;

	/// <summary>
	/// Amounts added to tEarning by BuyItem1 to BuyItem5, in that order.
	/// </summary>
	float[] StoreItemPrice = {5000000,1000000000,5000000000,1000000000000,2500000000000};

	void Awake(){
		
		MoPubAds.loadAd (MoPubAds._interstitialOnSelectionId);

	}
	void Start () {
		StoreHandle ();

		Application.runInBackground = true;

		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void BuyItem1(){
		GameVarManager.SetVariable ();
		GameManager.tEarning += StoreItemPrice[0];
		GameVarManager.ModifyVariable ();
	}
	public void BuyItem2(){
		GameVarManager.SetVariable ();
		GameManager.tEarning += StoreItemPrice[1];
		GameVarManager.ModifyVariable ();
	}
	public void BuyItem3(){
		GameVarManager.SetVariable ();
		GameManager.tEarning += StoreItemPrice[2];
		GameVarManager.ModifyVariable ();
	}
	public void BuyItem4(){
		GameVarManager.SetVariable ();
		GameManager.tEarning += StoreItemPrice[3];
		GameVarManager.ModifyVariable ();
	}
	public void BuyItem5(){
		GameVarManager.SetVariable ();
		GameManager.tEarning += StoreItemPrice[4];
		GameVarManager.ModifyVariable ();
	}

	void StoreHandle(){
		// StoreLayer needs at least six entries, because index i is paired with keys storeItem0 to
		// storeItem5.
		for (int i = 0; i < 6; i++) {
			if (PlayerPrefs.GetString ("storeItem" + i) == "Yes")
				StoreLayer [i].SetActive (false);
		}
	
	}
	public void OnClikcStoreButton(){

		// AdCount is not persisted, so every third opening in a session shows the interstitial
		// loaded in Awake, and then the count restarts from 0.
		AdCount++;
		AudioManager.buttonEffect2 ();
		StorePanel.SetActive (true);

		if (AdCount == 3) {
			AdCount = 0;
			MoPubAds.showAd (MoPubAds._interstitialOnSelectionId);
			Debug.Log ("Calling Ads...");
		}

		
	}
	public void onClickCrossButton(){
		StorePanel.SetActive (false);
		AudioManager.buttonEffect2 ();
	}
}
