/*
 * Runs the main screen of an incremental business game with twelve item tiers. Each tier keeps a
 * quantity owned, a unit price, a rate multiplier and a per-run earning in static fields that
 * other scripts can read. A click on a tier starts a timed run: ItemClick disables the button,
 * reads the run length from PlayerPrefs, starts the matching progress bar and uses Invoke to
 * schedule ItemNClick by name, which adds quantity × rate to the shared total tEarning. A buy
 * click spends unit price × pQuantity, raises the price by a random amount and adds units. Update
 * redraws every label each frame and enables only the buy buttons the total can pay for.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Globalization;

public class GameManager : MonoBehaviour {
	/// <summary>
	/// Total money, held in a static field so every script and instance shares one value. Each
	/// ItemNClick adds to it, OnBuyItemClick subtracts from it, and Update compares it with price ×
	/// pQuantity to enable the buy buttons.
	/// </summary>
	public static float tEarning;
	public GameObject Arrow1;
	public GameObject SparkalParticle;
	Animator anim;
	/// <summary>
	/// These arrays, like clickButton, buyButton and smallBarImage, are indexed by item number
	/// minus one. Update, displayText and SmallProgreeShown write slots 0 to 11 without checking
	/// length, so each array needs at least twelve entries assigned in the Inspector.
	/// </summary>
	public Text[] LblItemQuantity;
	public Text[] LblItemPrice;
	public Text[] LblQuntityMultiply;
	public Text[] LblItemTopScore;
	public Text[] LblItemTime;
	/// <summary>
	/// Scratch buffer that displayText fills with the twelve batch prices (unit price × pQuantity)
	/// before rounding them for the price labels.
	/// </summary>
	private float[] PriceCalculate = new float[12];
	public GameObject[] clickButton;
	public GameObject[] buyButton;
	public GameObject[] smallBarImage;
	public Text lblTotalEarning;
	public Text lblTotalQuantity;
	/// <summary>
	/// Each tier uses four statics: units owned, unit price, rate per unit, and Earning, which is
	/// quantity × rate as last computed. For item 1 the rate is 1, so 5 units owned give Earning1 =
	/// 5 per completed run.
	/// </summary>
	public static int item1Quantity;
	public static float item1Price;
	public static float item1RateMutiply = 1f;
	public static float Earning1;

	public static int item2Quantity;
	public static float item2Price;
	/// <summary>
	/// The initial rates rise by a fixed factor per tier: 1, 60 (×60), 720 (×12), 4320 (×6), 51840
	/// (×12), 622080 (×12).
	/// </summary>
	public static float item2RateMutiply = 60f;
	public static float Earning2;

	public static int item3Quantity;
	public static float item3Price;
	public static float item3RateMutiply = 720f;
	public static float Earning3;

	public static int item4Quantity;
	public static float item4Price;
	public static float item4RateMutiply = 4320f;
	public static float Earning4;

	public static int item5Quantity;
	public static float item5Price;
	public static float item5RateMutiply = 51840f;
	public static float Earning5;

	public static int item6Quantity;
	public static float item6Price;
	public static float item6RateMutiply = 622080f;
	public static float Earning6;

	public static int item7Quantity;
	public static float item7Price;
	/// <summary>
	/// Tiers 7 to 12 have no initial rate here. Their payout uses whatever the static field holds
	/// when the run ends, and that value is 0 until something assigns it.
	/// </summary>
	public static float item7RateMutiply;
	public static float Earning7;

	public static int item8Quantity;
	public static float item8Price;
	public static float item8RateMutiply;
	public static float Earning8;

	public static int item9Quantity;
	public static float item9Price;
	public static float item9RateMutiply;
	public static float Earning9;

	public static int item10Quantity;
	public static float item10Price;
	public static float item10RateMutiply;
	public static float Earning10;

	public static int item11Quantity;
	public static float item11Price;
	public static float item11RateMutiply;
	public static float Earning11;

	public static int item12Quantity;
	public static float item12Price;
	public static float item12RateMutiply;
	public static float Earning12;
	/// <summary>
	/// Both components are looked up on the "GMScript" object in Start. ItemClick and
	/// OnBuyItemClick call through them, so neither handler may run before Start.
	/// </summary>
	Progress prg;
	OpenBusiness ob;
	/// <summary>
	/// Number of units bought per buy click. It also multiplies every shown price and the
	/// affordability check in Update. OnQuantitySet cycles it and saves it under "pQuantity", but
	/// the field starts at 1 here and Start does not reload the saved value.
	/// </summary>
	public static int pQuantity = 1;

	public Text[] item1Array;
	 /// <summary>
	 /// Counts GameStartUp calls in this session, starting at 0. Its value overwrites the
	 /// "GameStart" preference on each call.
	 /// </summary>
	 float tutorialStep;

	/// <summary>
	/// Order matters here. The animator and the two "GMScript" components must be assigned before
	/// displayText or any click handler runs. Start then restores the saved bar widths and draws
	/// the labels once. Finally it picks the first tutorial popup or hides the popup, based on the
	/// saved tutorial stage.
	/// </summary>
	void Start()
	{
		GameVarManager.SetVariable ();
		anim = SparkalParticle.GetComponent<Animator>();
		Arrow1.SetActive (false);
		prg = GameObject.Find ("GMScript").GetComponent<Progress> ();
		ob = GameObject.Find ("GMScript").GetComponent<OpenBusiness> ();
		SmallProgreeShown ();
		displayText ();
		// PlayerPrefs.GetFloat returns 0 for a key that was never saved, so a first launch takes
		// this branch along with any player still at stage 0.
		if(PlayerPrefs.GetFloat("GameStart")==0.0f)
		{
			string str = "Blackmarket easy to play, click the wallet Button to start! ";
			GameObject.Find ("GMScript").GetComponent<ArertShown>().DisplyPopupWithoutHide (str);
			Debug.Log ("Hello,,,,,,,,,,,,,,");
		}
		else
		{
			GameObject.Find ("GMScript").GetComponent<ArertShown>().HidePopup ();
		}
	}
	 

	/// <summary>
	/// Each frame redraws all labels and sets each buy button interactable exactly when tEarning
	/// covers unit price × pQuantity. Example: item 2 priced 60, pQuantity 10 and tEarning 500 give
	/// a cost of 600, so button 1 is disabled. Checking every frame keeps the buttons in step with
	/// both earnings and quantity changes.
	/// </summary>
	void Update(){
		displayText ();
		if (tEarning >= item1Price * pQuantity) {
			buyButton [0].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [0].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item2Price * pQuantity) {
			buyButton [1].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [1].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item3Price * pQuantity) {
			buyButton [2].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [2].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item4Price * pQuantity) {
			buyButton [3].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [3].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item5Price * pQuantity) {
			buyButton [4].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [4].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item6Price * pQuantity) {
			buyButton [5].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [5].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item7Price * pQuantity) {
			buyButton [6].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [6].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item8Price * pQuantity) {
			buyButton [7].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [7].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item9Price * pQuantity) {
			buyButton [8].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [8].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item10Price * pQuantity) {
			buyButton [9].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [9].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item11Price * pQuantity) {
			buyButton [10].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [10].GetComponent<Button> ().interactable = false;
		}

		if (tEarning >= item12Price * pQuantity) {
			buyButton [11].GetComponent<Button> ().interactable = true;
		} else {
			buyButton [11].GetComponent<Button> ().interactable = false;
		}
	}

	/// <summary>
	/// Entry point wired to the UI click buttons. The argument must be exactly "Item1" to "Item12";
	/// any other string matches no case and nothing happens.
	/// </summary>
	public void OnItemClick(string str)
	{
		StartCoroutine (ItemClick(str));
	}

	/// <summary>
	/// For item N this disables click button N−1 so a run cannot restart while its payout is
	/// pending. It reads the run length from "ProgressTimeN" (0 if unset), schedules ItemNClick
	/// after that many seconds, and starts progress bar N−1 with the same time so bar and payout
	/// finish together. StartCoroutine runs the body up to the first yield at once, so all of this
	/// happens during the click.
	/// </summary>
	IEnumerator ItemClick(string item)
	{
		// Called before the switch, so whatever GameVarManager sets is in place before the
		// preferences and fields below are read.
		GameVarManager.SetVariable ();
		switch (item) {
		case "Item1":
			clickButton [0].GetComponent<Button> ().interactable = false;
			float progressTime1 = PlayerPrefs.GetFloat ("ProgressTime1");
			// Invoke finds the method by its name string, so these strings must match the public
			// ItemNClick method names exactly. If a method is renamed and its string is not
			// updated, the payout never arrives and the click button stays disabled.
			Invoke ("Item1Click", progressTime1);
			prg.UpdateProgress0 (progressTime1,0);
			ShowSparkleAnim (0);
			ob.Time1 ();
			// The payout is only scheduled at this point, so tEarning is the total from before
			// this run. The exact float comparison means the popup appears only if that total is
			// precisely 3 and the tutorial stage is still 0.
			if ((PlayerPrefs.GetFloat ("GameStart") == 0.0f) && tEarning==3.0f) {
				string str = "Now you can get another wallet! Snatch it.";
				GameObject.Find ("GMScript").GetComponent<ArertShown> ().DisplyPopupWithoutHide (str);
			}
			yield return null;
			break;
		case "Item2":
			clickButton [1].GetComponent<Button> ().interactable = false;
			float progressTime2 = PlayerPrefs.GetFloat ("ProgressTime2");
			Invoke ("Item2Click", progressTime2);
			prg.UpdateProgress1 (progressTime2,1);
			ob.Time2 ();
			ShowSparkleAnim (1);
			yield return null;
			break;
		case "Item3":
			clickButton [2].GetComponent<Button> ().interactable = false;
			float progressTime3 = PlayerPrefs.GetFloat ("ProgressTime3");
			Invoke ("Item3Click", progressTime3);
			prg.UpdateProgress2 (progressTime3,2);
			ob.Time3 ();
			ShowSparkleAnim (2);
			yield return null;
			break;
		case "Item4":
			clickButton [3].GetComponent<Button> ().interactable = false;
			float progressTime4 = PlayerPrefs.GetFloat ("ProgressTime4");
			Invoke ("Item4Click", progressTime4);
			prg.UpdateProgress3 (progressTime4,3);
			ob.Time4 ();
			ShowSparkleAnim (3);
			yield return null;
			break;
		case "Item5":
			clickButton [4].GetComponent<Button> ().interactable = false;
			float progressTime5 = PlayerPrefs.GetFloat ("ProgressTime5");
			Invoke ("Item5Click", progressTime5);
			prg.UpdateProgress4 (progressTime5,4);
			ob.Time5 ();
			ShowSparkleAnim (4);
			yield return null;
			break;
		case "Item6":
			clickButton [5].GetComponent<Button> ().interactable = false;
			float progressTime6 = PlayerPrefs.GetFloat ("ProgressTime6");
			Invoke ("Item6Click", progressTime6);
			prg.UpdateProgress5 (progressTime6,5);
			ob.Time6 ();
			ShowSparkleAnim (5);
			yield return null;
			break;
		case "Item7":
			clickButton [6].GetComponent<Button> ().interactable = false;
			float progressTime7 = PlayerPrefs.GetFloat ("ProgressTime7");
			Invoke ("Item7Click", progressTime7);
			prg.UpdateProgress6 (progressTime7,6);
			ob.Time7 ();
			ShowSparkleAnim (6);
			yield return null;
			break;
		case "Item8":
			clickButton [7].GetComponent<Button> ().interactable = false;
			float progressTime8 = PlayerPrefs.GetFloat ("ProgressTime8");
			Invoke ("Item8Click", progressTime8);
			prg.UpdateProgress7 (progressTime8,7);
			ob.Time8 ();
			ShowSparkleAnim (7);
			yield return null;
			break;
		case "Item9":
			clickButton [8].GetComponent<Button> ().interactable = false;
			float progressTime9 = PlayerPrefs.GetFloat ("ProgressTime9");
			Invoke ("Item9Click", progressTime9);
			prg.UpdateProgress8 (progressTime9,8);
			ob.Time9 ();
			ShowSparkleAnim (8);
			yield return null;
			break;
		case "Item10":
			clickButton [9].GetComponent<Button> ().interactable = false;
			float progressTime10 = PlayerPrefs.GetFloat ("ProgressTime10");
			Invoke ("Item10Click", progressTime10);
			prg.UpdateProgress9 (progressTime10,9);
			ob.Time10 ();
			ShowSparkleAnim (9);
			yield return null;
			break;
		case "Item11":
			clickButton [10].GetComponent<Button> ().interactable = false;
			float progressTime11 = PlayerPrefs.GetFloat ("ProgressTime11");
			Invoke ("Item11Click", progressTime11);
			prg.UpdateProgress10 (progressTime11,10);
			ob.Time11 ();
			ShowSparkleAnim (10);
			yield return null;
			break;
		case "Item12":
			clickButton [11].GetComponent<Button> ().interactable = false;
			float progressTime12 = PlayerPrefs.GetFloat ("ProgressTime12");
			Invoke ("Item12Click", progressTime12);
			prg.UpdateProgress11 (progressTime12,11);
			ob.Time12 ();
			ShowSparkleAnim (11);
			yield return null;
			break;
		}
	}

	/// <summary>
	/// Each case for tier N follows the same steps. It subtracts unit price × pQuantity and plays a
	/// sound. It raises the unit price by a random amount between a fixed floor × pQuantity and the
	/// "incrValueN" preference × pQuantity, then adds pQuantity units and recomputes EarningN. It
	/// may double incrValueN at a quantity milestone, grows the small bar, calls
	/// GameVarManager.ModifyVariable and redraws. Nothing here checks that tEarning covers the
	/// cost; callers rely on Update having disabled the buy button otherwise.
	/// </summary>
	public void OnBuyItemClick(string item)
	{
		GameVarManager.SetVariable ();
		switch (item) {
		case "Item1":
			tEarning -= item1Price * pQuantity;
			AudioManager.buttonEffect2 ();
			Debug.Log ("Calclate Price is ==" + tEarning);
			// The cost is taken before the raise, so this purchase pays the old price, and a batch
			// gets one raise scaled by pQuantity. Example: pQuantity 10 and "incrValue1" 0.5 raise
			// the price by a value between 2.2 and 5.
			item1Price += UnityEngine.Random.Range (0.22f * pQuantity, PlayerPrefs.GetFloat ("incrValue1") * pQuantity);
			item1Quantity = item1Quantity + pQuantity;
			Earning1=item1Quantity * item1RateMutiply;
			if (item1Quantity % 22 == 0) {
			}
			// Passes the bar, a step size (0.05 for item 1, 0.01 for item 2, 0.02 for item 3, 0.03
			// for the rest) and the 1-based item number.
			prg.UpdateSmallProgress (smallBarImage [0], 0.05f, 1);
			GameVarManager.ModifyVariable ();
			displayText ();
			// The first purchase moves the tutorial stage from 0 to 1. After that, the stage-0
			// branches in Start and ItemClick no longer fire.
			if (PlayerPrefs.GetFloat ("GameStart") == 0.0f) {
				PlayerPrefs.SetFloat ("GameStart", 1.0f);
				string str = "keep going and runing your business";
				GameObject.Find ("GMScript").GetComponent<ArertShown>().DisplyPopup (str);
			}
			break;
		case "Item2":
			tEarning -= item2Price * pQuantity;
			AudioManager.buttonEffect2 ();
			// The price floors per unit rise by tier: 0.22, 30, 100, 1269, then 23935 for items 5
			// to 9, 239350, 2393500 and 23935000.
			item2Price += UnityEngine.Random.Range ((float)30 * pQuantity, PlayerPrefs.GetFloat ("incrValue2") * pQuantity);
			item2Quantity =item2Quantity +pQuantity;
			Earning2=item2Quantity * item2RateMutiply;
			// Milestones test the quantity after the purchase. Because quantity grows in steps of
			// pQuantity, a milestone can be skipped: with pQuantity 10, going from 8 to 18 misses
			// 12 and nothing doubles, while going from 2 to 12 doubles incrValue2. The divisors
			// differ per tier: 12, 20, 13, 10, 5, 7, 8, 40, 3, 5 and 40 for items 2 to 12.
			if (item2Quantity % 12 == 0) {
				PlayerPrefs.SetFloat ("incrValue2", (PlayerPrefs.GetFloat ("incrValue2") * 2));
			}
			prg.UpdateSmallProgress (smallBarImage [1], 0.01f,2);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item3":
			tEarning -= item3Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item3Price += UnityEngine.Random.Range ((float)100 * pQuantity, PlayerPrefs.GetFloat ("incrValue3") * pQuantity);
			item3Quantity = item3Quantity+pQuantity;
			Earning3=item3Quantity * item3RateMutiply;
			if (item3Quantity % 20 == 0) {
				PlayerPrefs.SetFloat ("incrValue3", PlayerPrefs.GetFloat ("incrValue3") * 2);
			} 
			prg.UpdateSmallProgress (smallBarImage [2], 0.02f,3);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item4":
			tEarning -= item4Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item4Price += UnityEngine.Random.Range ((float)1269 * pQuantity, PlayerPrefs.GetFloat ("incrValue4") * pQuantity);
			item4Quantity =item4Quantity+pQuantity;
			Earning4=item4Quantity * item4RateMutiply;
			if (item4Quantity % 13 == 0) {
				PlayerPrefs.SetFloat ("incrValue4", PlayerPrefs.GetFloat ("incrValue4") * 2);
			} else if (item4Quantity % 50 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [3], 0.03f,4);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item5":
			tEarning -= item5Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item5Price += UnityEngine.Random.Range ((float)23935 * pQuantity, PlayerPrefs.GetFloat ("incrValue5") * pQuantity);
			item5Quantity =item5Quantity+pQuantity;
			Earning5=item5Quantity * item5RateMutiply;
			if (item5Quantity % 10 == 0) {
				PlayerPrefs.SetFloat ("incrValue5", PlayerPrefs.GetFloat ("incrValue5") * 2);
			} else if (item5Quantity % 50 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [4], 0.03f,5);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item6":
			tEarning -= item6Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item6Price +=UnityEngine.Random.Range ((float)23935 * pQuantity, PlayerPrefs.GetFloat ("incrValue6") * pQuantity);
			item6Quantity =item6Quantity+pQuantity;
			Earning6=item6Quantity * item6RateMutiply;
			// Doubling incrValue6 every fifth unit widens the upper bound of later raises quickly.
			// Example: a bound of 30000 becomes 60000 at 5 units and 120000 at 10.
			if (item6Quantity % 5 == 0) {
				PlayerPrefs.SetFloat ("incrValue6", PlayerPrefs.GetFloat ("incrValue6") * 2);
			} else if (item6Quantity % 50 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [5], 0.03f,6);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item7":
			tEarning -= item7Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item7Price += UnityEngine.Random.Range ((float)23935 * pQuantity, PlayerPrefs.GetFloat ("incrValue7") * pQuantity);
			item7Quantity =item7Quantity+pQuantity;
			Earning7=item7Quantity * item7RateMutiply;
			if (item7Quantity % 7 == 0) {
				PlayerPrefs.SetFloat ("incrValue7", PlayerPrefs.GetFloat ("incrValue7") * 2);
			} else if (item7Quantity % 50 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [6], 0.03f,7);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item8":
			tEarning -= item8Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item8Price +=UnityEngine.Random.Range ((float)23935 * pQuantity, PlayerPrefs.GetFloat ("incrValue8") * pQuantity);
			item8Quantity =item8Quantity+pQuantity;
			Earning8=item8Quantity * item8RateMutiply;
			if (item8Quantity % 8 == 0) {
				PlayerPrefs.SetFloat ("incrValue8", PlayerPrefs.GetFloat ("incrValue8") * 2);
			} else if (item8Quantity % 50 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [7], 0.03f,8);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item9":
			tEarning -= item9Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item9Price += UnityEngine.Random.Range ((float)23935 * pQuantity, PlayerPrefs.GetFloat ("incrValue9") * pQuantity);
			item9Quantity =item9Quantity+pQuantity;
			Earning9=item9Quantity * item9RateMutiply;
			if (item9Quantity % 40 == 0) {
				PlayerPrefs.SetFloat ("incrValue9", PlayerPrefs.GetFloat ("incrValue9") * 2);
			} else if (item9Quantity % 4 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [8], 0.03f,9);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item10":
			tEarning -= item10Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item10Price += UnityEngine.Random.Range ((float)239350 * pQuantity, PlayerPrefs.GetFloat ("incrValue10") * pQuantity);
			item10Quantity =item10Quantity+pQuantity;
			Earning10=item10Quantity * item10RateMutiply;
			// With divisor 3, buying one at a time doubles incrValue10 on every third purchase.
			if (item10Quantity % 3 == 0) {
				PlayerPrefs.SetFloat ("incrValue10", PlayerPrefs.GetFloat ("incrValue10") * 2);
			} else if (item10Quantity % 50 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [9], 0.03f,10);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item11":
			tEarning -= item11Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item11Price += UnityEngine.Random.Range ((float)2393500 * pQuantity, PlayerPrefs.GetFloat ("incrValue11") * pQuantity);
			item11Quantity =item11Quantity+pQuantity;
			Earning11=item11Quantity * item11RateMutiply;
			if (item11Quantity % 5 == 0) {
				PlayerPrefs.SetFloat ("incrValue11", PlayerPrefs.GetFloat ("incrValue11") * 2);
			} else if (item11Quantity % 50 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [10], 0.03f,11);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;

		case "Item12":
			tEarning -= item12Price * pQuantity;
			AudioManager.buttonEffect2 ();
			item12Price +=UnityEngine.Random.Range ((float)23935000 * pQuantity, PlayerPrefs.GetFloat ("incrValue12") * pQuantity);
			item12Quantity = item12Quantity+pQuantity;
			Earning12=item12Quantity * item12RateMutiply;
			if (item12Quantity % 40 == 0) {
				PlayerPrefs.SetFloat ("incrValue12", PlayerPrefs.GetFloat ("incrValue12") * 2);
			} else if (item12Quantity % 3 == 0) {
			}
			prg.UpdateSmallProgress (smallBarImage [11], 0.03f,12);
			GameVarManager.ModifyVariable ();
			displayText ();
			break;
		}
	}

	/// <summary>
	/// Runs when the scheduled run ends. It recomputes Earning1 from the current quantity, so units
	/// bought during the run count toward this payout. It then adds the earning to tEarning,
	/// updates the label and redraws. The click button is re-enabled only when no manager is hired
	/// for tier 0. Manager keys are 0-based ("IsManagerHire0"), while the "ProgressTime" keys are
	/// 1-based.
	/// </summary>
	public void Item1Click()
	{
		Earning1=item1Quantity * item1RateMutiply;
		tEarning += Earning1;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[0].text = Earning1.ToString();
		displayText ();
		// The preference must hold exactly the string "Yes"; an unset key reads as empty, so the
		// button comes back on.
		if (PlayerPrefs.GetString ("IsManagerHire0") == "Yes") {
			clickButton[0].GetComponent<Button>().interactable = false;
		} else {
			clickButton[0].GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Same payout as Item1Click for tier 2. With the starting rate of 60, three units add 180 per
	/// run.
	/// </summary>
	public void Item2Click()
	{
		Earning2=item2Quantity * item2RateMutiply;
		tEarning += Earning2;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[1].text = Earning2.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire1") == "Yes") {
			clickButton[1].GetComponent<Button>().interactable = false;
		} else {
			clickButton[1].GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Same payout for tier 3 at rate 720; its manager flag is "IsManagerHire2".
	/// </summary>
	public void Item3Click()
	{
		Earning3=item3Quantity * item3RateMutiply;
		tEarning += Earning3;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[2].text = Earning3.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire2") == "Yes") {
			clickButton[2].GetComponent<Button>().interactable = false;
		} else {
			clickButton[2].GetComponent<Button>().interactable = true;
		}
	}

	public void Item4Click()
	{
		Earning4=item4Quantity * item4RateMutiply;
		tEarning += Earning4;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[3].text = Earning4.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire3") == "Yes") {
			clickButton[3].GetComponent<Button>().interactable = false;
		} else {
			clickButton[3].GetComponent<Button>().interactable = true;
		}
	}

	public void Item5Click()
	{
		Earning5=item5Quantity * item5RateMutiply;
		tEarning += Earning5;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[4].text = Earning5.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire4") == "Yes") {
			clickButton[4].GetComponent<Button>().interactable = false;
		} else {
			clickButton[4].GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Same payout for tier 6 at rate 622080, so even one unit adds 622080 to the total per run.
	/// </summary>
	public void Item6Click()
	{
		Earning6=item6Quantity * item6RateMutiply;
		tEarning += Earning6;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[5].text = Earning6.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire5") == "Yes") {
			clickButton[5].GetComponent<Button>().interactable = false;
		} else {
			clickButton[5].GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Same payout for tier 7. Its rate has no initial value in this file, so the amount added
	/// depends on what item7RateMutiply holds when the run ends.
	/// </summary>
	public void Item7Click()
	{
		Earning7=item7Quantity * item7RateMutiply;
		tEarning += Earning7;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[6].text = Earning7.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire6") == "Yes") {
			clickButton[6].GetComponent<Button>().interactable = false;
		} else {
			clickButton[6].GetComponent<Button>().interactable = true;
		}
	}

	public void Item8Click()
	{
		Earning8=item8Quantity * item8RateMutiply;
		tEarning += Earning8;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[7].text = Earning8.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire7") == "Yes") {
			clickButton[7].GetComponent<Button>().interactable = false;
		} else {
			clickButton[7].GetComponent<Button>().interactable = true;
		}
	}

	public void Item9Click()
	{
		Earning9=item9Quantity * item9RateMutiply;
		tEarning += Earning9;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[8].text = Earning9.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire8") == "Yes") {
			clickButton[8].GetComponent<Button>().interactable = false;
		} else {
			clickButton[8].GetComponent<Button>().interactable = true;
		}
	}

	public void Item10Click()
	{
		Earning10=item10Quantity * item10RateMutiply;
		tEarning += Earning10;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[9].text = Earning10.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire9") == "Yes") {
			clickButton[9].GetComponent<Button>().interactable = false;
		} else {
			clickButton[9].GetComponent<Button>().interactable = true;
		}
	}

	public void Item11Click()
	{
		Earning11=item11Quantity * item11RateMutiply;
		tEarning += Earning11;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[10].text = Earning11.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire10") == "Yes") {
			clickButton[10].GetComponent<Button>().interactable = false;
		} else {
			clickButton[10].GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Same payout for the last tier; label index 11 and manager key "IsManagerHire11".
	/// </summary>
	public void Item12Click()
	{
		Earning12=item12Quantity * item12RateMutiply;
		tEarning += Earning12;
		GameVarManager.ModifyVariable ();
		LblItemTopScore[11].text = Earning12.ToString();
		displayText ();
		if (PlayerPrefs.GetString ("IsManagerHire11") == "Yes") {
			clickButton[11].GetComponent<Button>().interactable = false;
		} else {
			clickButton[11].GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Reads the saved value rather than the field and advances it 1 → 10 → 100 → 1, then saves the
	/// result. Any other stored value, including 0 when the key was never saved, matches no branch
	/// and is written back and used unchanged.
	/// </summary>
	public void OnQuantitySet()
	{
		pQuantity = PlayerPrefs.GetInt ("pQuantity");
		if (pQuantity == 1) {
			pQuantity = 10;
		} else if (pQuantity == 10) {
			pQuantity = 100;
		} else if (pQuantity == 100) {
			pQuantity = 1;
		}
		PlayerPrefs.SetInt ("pQuantity", pQuantity);
		Debug.Log ("Quantity Set is=" + pQuantity);
		displayText ();
	}

	/// <summary>
	/// Called every frame by Update and again after each click, buy and payout. It refreshes the
	/// twelve batch prices and writes every label. The total uses invariant-culture number
	/// formatting, prices are rounded to two decimals, and quantities and per-run earnings go
	/// through ConvertCurrency.FormatPriceValue.
	/// </summary>
	public void displayText()
	{
		GameVarManager.SetVariable ();
		PriceCalculate [0] = item1Price * pQuantity;
		PriceCalculate [1] = item2Price * pQuantity;
		PriceCalculate [2] = item3Price * pQuantity;
		PriceCalculate [3] = item4Price * pQuantity;
		PriceCalculate [4] = item5Price * pQuantity;
		PriceCalculate [5] = item6Price * pQuantity;
		PriceCalculate [6] = item7Price * pQuantity;
		PriceCalculate [7] = item8Price * pQuantity;
		PriceCalculate [8] = item9Price * pQuantity;
		PriceCalculate [9] = item10Price * pQuantity;
		PriceCalculate [10] = item11Price * pQuantity;
		PriceCalculate [11] = item12Price * pQuantity;
		// The "N" format with the invariant culture adds comma group separators and two decimals,
		// so 1234.5 shows as "1,234.50" whatever the device locale.
		lblTotalEarning.text = String.Format (CultureInfo.InvariantCulture, "{0:N}", tEarning);
		lblTotalQuantity.text = pQuantity.ToString ();
		LblItemQuantity[0].text = ConvertCurrency.FormatPriceValue(item1Quantity).ToString();
		// Math.Round widens the float to double and rounds to two places: a unit price of 3.456
		// with pQuantity 10 gives 34.56. ToString without a culture uses the device locale, so the
		// decimal separator here can differ from the total label's.
		LblItemPrice[0].text = Math.Round(PriceCalculate[0],2).ToString();
		LblQuntityMultiply [0].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[0].text = ConvertCurrency.FormatPriceValue(Earning1).ToString();

		LblItemQuantity[1].text = ConvertCurrency.FormatPriceValue(item2Quantity).ToString();
		LblItemPrice[1].text = Math.Round(PriceCalculate[1],2).ToString();
		LblQuntityMultiply [1].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[1].text = ConvertCurrency.FormatPriceValue(Earning2).ToString();

		LblItemQuantity[2].text =ConvertCurrency.FormatPriceValue( item3Quantity).ToString();
		LblItemPrice[2].text =  Math.Round(PriceCalculate[2],2).ToString();
		LblQuntityMultiply [2].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[2].text = ConvertCurrency.FormatPriceValue(Earning3).ToString();

		LblItemQuantity[3].text = ConvertCurrency.FormatPriceValue(item4Quantity).ToString();
		LblItemPrice[3].text =  Math.Round(PriceCalculate[3],2).ToString();
		LblQuntityMultiply [3].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[3].text = ConvertCurrency.FormatPriceValue(Earning4).ToString();

		LblItemQuantity[4].text = ConvertCurrency.FormatPriceValue(item5Quantity).ToString();
		LblItemPrice[4].text =  Math.Round(PriceCalculate[4],2).ToString();
		LblQuntityMultiply [4].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[4].text = ConvertCurrency.FormatPriceValue(Earning5).ToString();

		LblItemQuantity[5].text = ConvertCurrency.FormatPriceValue(item6Quantity).ToString();
		LblItemPrice[5].text =Math.Round(PriceCalculate[5],2).ToString();
		LblQuntityMultiply [5].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[5].text = ConvertCurrency.FormatPriceValue(Earning6).ToString();

		LblItemQuantity[6].text = ConvertCurrency.FormatPriceValue(item7Quantity).ToString();
		LblItemPrice[6].text =  Math.Round(PriceCalculate[6],2).ToString();
		LblQuntityMultiply [6].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[6].text = ConvertCurrency.FormatPriceValue(Earning7).ToString();

		LblItemQuantity[7].text = ConvertCurrency.FormatPriceValue(item8Quantity).ToString();
		LblItemPrice[7].text =  Math.Round(PriceCalculate[7],2).ToString();
		LblQuntityMultiply [7].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[7].text = ConvertCurrency.FormatPriceValue(Earning8).ToString();

		LblItemQuantity[8].text = ConvertCurrency.FormatPriceValue(item9Quantity).ToString();
		LblItemPrice[8].text = Math.Round(PriceCalculate[8],2).ToString();
		LblQuntityMultiply [8].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[8].text = ConvertCurrency.FormatPriceValue(Earning9).ToString();

		LblItemQuantity[9].text = ConvertCurrency.FormatPriceValue(item10Quantity).ToString();
		LblItemPrice[9].text =  Math.Round(PriceCalculate[9],2).ToString();
		LblQuntityMultiply [9].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[9].text = ConvertCurrency.FormatPriceValue(Earning10).ToString();

		LblItemQuantity[10].text =ConvertCurrency.FormatPriceValue(item11Quantity).ToString();
		LblItemPrice[10].text =  Math.Round(PriceCalculate[10],2).ToString();
		LblQuntityMultiply [10].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[10].text = ConvertCurrency.FormatPriceValue(Earning11).ToString();

		LblItemQuantity[11].text = ConvertCurrency.FormatPriceValue(item12Quantity).ToString() ;
		LblItemPrice[11].text =  Math.Round(PriceCalculate[11],2).ToString();
		LblQuntityMultiply [11].text = ("x " + pQuantity).ToString ();
		LblItemTopScore[11].text = ConvertCurrency.FormatPriceValue(Earning12).ToString();
	}

	/// <summary>
	/// Restores each small bar's width from "SmallProgress1" to "SmallProgress12" (1-based) as its
	/// x scale, keeping y and z. A missing key reads as 0 and gives the bar zero width.
	/// </summary>
	void SmallProgreeShown()
	{
		smallBarImage[0].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress1"),smallBarImage[0].transform.localScale.y,smallBarImage[0].transform.localScale.z);
		smallBarImage[1].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress2"),smallBarImage[1].transform.localScale.y,smallBarImage[1].transform.localScale.z);
		smallBarImage[2].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress3"),smallBarImage[2].transform.localScale.y,smallBarImage[2].transform.localScale.z);
		smallBarImage[3].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress4"),smallBarImage[3].transform.localScale.y,smallBarImage[3].transform.localScale.z);
		smallBarImage[4].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress5"),smallBarImage[4].transform.localScale.y,smallBarImage[4].transform.localScale.z);
		smallBarImage[5].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress6"),smallBarImage[5].transform.localScale.y,smallBarImage[5].transform.localScale.z);
		smallBarImage[6].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress7"),smallBarImage[6].transform.localScale.y,smallBarImage[6].transform.localScale.z);
		smallBarImage[7].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress8"),smallBarImage[7].transform.localScale.y,smallBarImage[7].transform.localScale.z);
		smallBarImage[8].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress9"),smallBarImage[8].transform.localScale.y,smallBarImage[8].transform.localScale.z);
		smallBarImage[9].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress10"),smallBarImage[9].transform.localScale.y,smallBarImage[9].transform.localScale.z);
		smallBarImage[10].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress11"),smallBarImage[10].transform.localScale.y,smallBarImage[10].transform.localScale.z);
		smallBarImage[11].transform.localScale=new Vector3(PlayerPrefs.GetFloat("SmallProgress12"),smallBarImage[11].transform.localScale.y,smallBarImage[11].transform.localScale.z);
	}

	/// <summary>
	/// The loop reaches only i == index, so the effect plays at most once and only for a tier whose
	/// "IsManagerHire" flag is not "Yes". It moves the particle to that click button, sets the
	/// "isAnimate" flag, plays a sound and schedules the stop after 0.55 seconds. An index outside
	/// 0 to 11 plays nothing.
	/// </summary>
	void ShowSparkleAnim(int index)
	{
		for (int i = 0; i <12; i++) {
			if (i == index && (PlayerPrefs.GetString ("IsManagerHire" + i) != "Yes")) {
				
				SparkalParticle.transform.position = clickButton [index].transform.position;
				anim.SetBool ("isAnimate", true);
				AudioManager.buttonEffect1 ();
				Invoke ("StopSparkleAnimation", 0.55f);
			}
		}
	}

	/// <summary>
	/// Clears the animator flag. Two clicks within 0.55 seconds let the first scheduled stop clear
	/// the flag during the second effect.
	/// </summary>
	void StopSparkleAnimation()
	{
		anim.SetBool ("isAnimate", false);
	}
	/// <summary>
	/// Each call adds one to the session counter and saves it as "GameStart", replacing the stage
	/// of 1 set by the first purchase. The fourth call this session makes it 4, which hides the
	/// object named "Arrow" and shows Arrow1. GameObject.Find returns only active objects, so
	/// "Arrow" must still be active at that call.
	/// </summary>
	public void GameStartUp()
	{
		tutorialStep++;
		PlayerPrefs.SetFloat ("GameStart",tutorialStep);
		if (PlayerPrefs.GetFloat ("GameStart") == 4.0f) {
			GameObject.Find("Arrow").SetActive (false);
			Arrow1.SetActive (true);
		}
	}
}
