/*
 * Seeds, resets and syncs the game's saved state in PlayerPrefs for twelve items and their related
 * flags. On Start it fills any missing key with a default and leaves existing saves alone. On the
 * first launch, when there is no FirstPlay key, it calls ResetVariable to write the full starting
 * values from the static tables. SetVariable copies saved quantities, prices, earnings and rates
 * into GameManager's static fields, ModifyVariable writes those fields back, and CalcutePrefs runs
 * the write and then the read. Item keys are numbered 1 to 12 and read the tables at index 0 to
 * 11, while flag keys are numbered from 0.
 */
using UnityEngine;

public class GameVarManager : MonoBehaviour {

	 public float[] TimeToProgressArray;

	/// <summary>
	/// Starting price for each item, indexed from 0 for item1; ResetVariable copies each entry into
	/// itemNPrice, so item1 starts at 4 and item2 at 69. Values this large are held as float, which
	/// keeps about seven significant digits.
	/// </summary>
	static float[] ItemPriceArr = {4.0f,69.0f,820.0f,9762.0f,116121.0f,1380000.0f,6624000.0f,106424000.0f,731000000.0f,1476850000.0f,50107000000.0f,50107000000.0f};
	/// <summary>
	/// Starting incrValue for each item. It has eleven entries, and ResetVariable writes incrValue1
	/// to incrValue11 from it.
	/// </summary>
	static float[] incrValueArr ={2.0f,75.0f,200.0f,1600.0f,50000.0f,1070000.0f,10070000.0f,1015000000.0f,6030000000.0f,7031300000.0f,7031300000.0f};
	/// <summary>
	/// Starting multiply rate for each item. ResetVariable uses each entry twice, as both
	/// itemNmutilyRate and the initial EarningN, so item1 starts earning 1 and item3 starts earning
	/// 720.
	/// </summary>
	static float[] itemMutiplyRateArr = {1.0f,60.0f,720.0f,4320.0f,51840.0f,622080.0f,7385333.3f,89579500.0f,1074750000.0f,29668500000.0f,35001000000.0f,35001000000.0f};
	/// <summary>
	/// Starting ProgressTime for each item, for example 1 for item1 and 12 for item4; it is public
	/// and static, so other classes can read it without going through PlayerPrefs.
	/// </summary>
	public static float[] itemProgreeTime = {1,3,6.0f,12.0f,24.0f,96.0f,390.0f,1536.0f,6019.0f,19202.0f,36864.0f,73728.0f};


	/// <summary>
	/// Only fills in defaults. Every check tests for an empty string or a non-positive number,
	/// which is what PlayerPrefs returns for an absent key, so values from an earlier session
	/// survive.
	/// </summary>
	void Start () {

		// TotalEarning is stored as text and later parsed with float.Parse in SetVariable, so it
		// must hold a number; writing 0 here keeps a fresh install parseable.
		if(PlayerPrefs.GetString("TotalEarning") == string.Empty){
			PlayerPrefs.SetString("TotalEarning","0");
		}
		
		// Per-slot flags keyed 0 to 11; each is set to No only when it is missing.
		for(int i=0; i<12; i++)
		{
			if (PlayerPrefs.GetString("IsManagerHire" + i) == string.Empty) {
				PlayerPrefs.SetString ("IsManagerHire" + i, "No");
			}

			if(PlayerPrefs.GetString("IsUpgradeActive" + i) == string.Empty) 
			{
				PlayerPrefs.SetString("IsUpgradeActive" + i, "No");
			}

			if (PlayerPrefs.GetString ("ManagerPopup" + i) == string.Empty) {
				PlayerPrefs.SetString ("ManagerPopup" + i, "No");
			}

			if (PlayerPrefs.GetString ("BusinessPopup" + i) == string.Empty) {
				PlayerPrefs.SetString ("BusinessPopup" + i, "No");
			}

			if (PlayerPrefs.GetString ("UpgratePopup" + i) == string.Empty) {
				PlayerPrefs.SetString ("UpgratePopup" + i, "No");
			}

			// storeItem keys cover indices 0 to 5 only; for i from 6 to 11 this branch is skipped.
			if (i < 6) {
				if (PlayerPrefs.GetString ("storeItem" + i) == string.Empty) {
					PlayerPrefs.SetString ("storeItem" + i, "No");
				}
				
			}


		}

		// A missing GameStart reads as 0, and a negative stored value is also forced back to 0, so
		// later reads see at least 0.
		if(PlayerPrefs.GetFloat("GameStart") <=0){
			PlayerPrefs.SetFloat("GameStart",0);
		}

		// Keeps pQuantity at 1 or more: a missing key reads as 0 and becomes 1, and so does any
		// stored zero or negative count.
		if(PlayerPrefs.GetInt("pQuantity") <=0){
			PlayerPrefs.SetInt("pQuantity",1);
		}

		// Each business key gets NotSet only if it is absent, so a business that already holds
		// another value keeps it across launches.
		if(PlayerPrefs.GetString("Business0") == string.Empty)
		{
			PlayerPrefs.SetString("Business0","NotSet");
		}

		if(PlayerPrefs.GetString("Business1") == string.Empty)
		{
			PlayerPrefs.SetString("Business1","NotSet");
		}
		if(PlayerPrefs.GetString("Business2") == string.Empty)
		{
			PlayerPrefs.SetString("Business2","NotSet");
		}
		if(PlayerPrefs.GetString("Business3") == string.Empty)
		{
			PlayerPrefs.SetString("Business3","NotSet");
		}
		if(PlayerPrefs.GetString("Business4") == string.Empty)
		{
			PlayerPrefs.SetString("Business4","NotSet");
		}
		if(PlayerPrefs.GetString("Business5") == string.Empty)
		{
			PlayerPrefs.SetString("Business5","NotSet");
		}
		if(PlayerPrefs.GetString("Business6") == string.Empty)
		{
			PlayerPrefs.SetString("Business6","NotSet");
		}
		if(PlayerPrefs.GetString("Business6") == string.Empty)
		{
			PlayerPrefs.SetString("Business6","NotSet");
		}if(PlayerPrefs.GetString("Business7") == string.Empty)
		{
			PlayerPrefs.SetString("Business7","NotSet");
		}
		if(PlayerPrefs.GetString("Business8") == string.Empty)
		{
			PlayerPrefs.SetString("Business8","NotSet");
		}
		if(PlayerPrefs.GetString("Business9") == string.Empty)
		{
			PlayerPrefs.SetString("Business9","NotSet");
		}
		if(PlayerPrefs.GetString("Business10") == string.Empty)
		{
			PlayerPrefs.SetString("Business10","NotSet");
		}
		if(PlayerPrefs.GetString("Business11") == string.Empty)
		{
			PlayerPrefs.SetString("Business11","NotSet");
		}
		// FirstPlay marks the first launch. It is set before the reset runs, and ResetVariable
		// never clears it, so later launches skip the reset and keep saved progress.
		if(PlayerPrefs.GetString("FirstPlay") == string.Empty){
			PlayerPrefs.SetString("FirstPlay","Yes");
			ResetVariable();

		}
	}



	/// <summary>
	/// Overwrites saved progress unconditionally with the starting state, unlike the
	/// fill-if-missing checks in Start; being public and static, it can be called from other
	/// classes. It writes PlayerPrefs only, so GameManager's fields keep their old values until
	/// SetVariable reads them back.
	/// </summary>
	public static void ResetVariable(){

		// Sets total earnings to the string 0 and the purchase quantity to 1, matching the
		// defaults Start writes for a missing key.
		PlayerPrefs.SetString("TotalEarning","0");
		PlayerPrefs.SetInt("pQuantity",1);

		PlayerPrefs.SetFloat("GameStart",0);
		// Sets every per-slot flag to No, including the six storeItem keys, whatever they held
		// before.
		for(int i=0; i<12; i++)
		{

			PlayerPrefs.SetString("IsManagerHire" + i, "No");

			PlayerPrefs.SetString("IsUpgradeActive" + i, "No");

			PlayerPrefs.SetString("ManagerPopup" + i, "No");

			PlayerPrefs.SetString("BusinessPopup" + i, "No");

			PlayerPrefs.SetString("UpgratePopup" + i, "No");

			if (i < 6) {

				PlayerPrefs.SetString ("storeItem" + i, "No");

			}


		}
	
		PlayerPrefs.SetString("MyFirstPlay","yes");

		// Each item block reads the tables at index N-1. Item1 gets quantity 1, price 4, rate 1,
		// incrValue 2, Earning 1, SmallProgress 0 and ProgressTime 1.
		PlayerPrefs.SetInt("item1Quantity",1);
		PlayerPrefs.SetFloat("item1Price",ItemPriceArr[0]);
		PlayerPrefs.SetFloat("item1mutilyRate",itemMutiplyRateArr[0]);
		PlayerPrefs.SetFloat("incrValue1",incrValueArr[0]);
		PlayerPrefs.SetFloat("Earning1",itemMutiplyRateArr[0]);
		PlayerPrefs.SetFloat("SmallProgress1",0);
		PlayerPrefs.SetFloat("ProgressTime1",itemProgreeTime[0]);


		PlayerPrefs.SetInt("item2Quantity",1);
		PlayerPrefs.SetFloat("item2Price",ItemPriceArr[1]);
		PlayerPrefs.SetFloat("item2mutilyRate",itemMutiplyRateArr[1]);
		PlayerPrefs.SetFloat("incrValue2",incrValueArr[1]);
		PlayerPrefs.SetFloat("Earning2",itemMutiplyRateArr[1]);
		PlayerPrefs.SetFloat("SmallProgress2",0);
		PlayerPrefs.SetFloat("ProgressTime2",itemProgreeTime[1]);

		PlayerPrefs.SetInt("item3Quantity",1);
		PlayerPrefs.SetFloat("item3Price",ItemPriceArr[2]);
		PlayerPrefs.SetFloat("item3mutilyRate",itemMutiplyRateArr[2]);
		PlayerPrefs.SetFloat("incrValue3",incrValueArr[2]);
		PlayerPrefs.SetFloat("Earning3",itemMutiplyRateArr[2]);
		PlayerPrefs.SetFloat("SmallProgress3",0);
		PlayerPrefs.SetFloat("ProgressTime3",itemProgreeTime[2]);

		PlayerPrefs.SetInt("item4Quantity",1);
		PlayerPrefs.SetFloat("item4Price",ItemPriceArr[3]);
		PlayerPrefs.SetFloat("item4mutilyRate",itemMutiplyRateArr[3]);
		PlayerPrefs.SetFloat("incrValue4",incrValueArr[3]);
		PlayerPrefs.SetFloat("Earning4",itemMutiplyRateArr[3]);
		PlayerPrefs.SetFloat("SmallProgress4",0);
		PlayerPrefs.SetFloat("ProgressTime4",itemProgreeTime[3]);

		PlayerPrefs.SetInt("item5Quantity",1);
		PlayerPrefs.SetFloat("item5Price",ItemPriceArr[4]);
		PlayerPrefs.SetFloat("item5mutilyRate",itemMutiplyRateArr[4]);
		PlayerPrefs.SetFloat("incrValue5",incrValueArr[4]);
		PlayerPrefs.SetFloat("Earning5",itemMutiplyRateArr[4]);
		PlayerPrefs.SetFloat("SmallProgress5",0);
		PlayerPrefs.SetFloat("ProgressTime5",itemProgreeTime[4]);

		PlayerPrefs.SetInt("item6Quantity",1);
		PlayerPrefs.SetFloat("item6Price",ItemPriceArr[5]);
		PlayerPrefs.SetFloat("item6mutilyRate",itemMutiplyRateArr[5]);
		PlayerPrefs.SetFloat("incrValue6",incrValueArr[5]);
		PlayerPrefs.SetFloat("Earning6",itemMutiplyRateArr[5]);
		PlayerPrefs.SetFloat("SmallProgress6",0);
		PlayerPrefs.SetFloat("ProgressTime6",itemProgreeTime[5]);

		PlayerPrefs.SetInt("item7Quantity",1);
		PlayerPrefs.SetFloat("item7Price",ItemPriceArr[6]);
		PlayerPrefs.SetFloat("item7mutilyRate",itemMutiplyRateArr[6]);
		PlayerPrefs.SetFloat("incrValue7",incrValueArr[6]);
		PlayerPrefs.SetFloat("Earning7",itemMutiplyRateArr[6]);
		PlayerPrefs.SetFloat("SmallProgress7",0);
		PlayerPrefs.SetFloat("ProgressTime7",itemProgreeTime[6]);

		PlayerPrefs.SetInt("item8Quantity",1);
		PlayerPrefs.SetFloat("item8Price",ItemPriceArr[7]);
		PlayerPrefs.SetFloat("item8mutilyRate",itemMutiplyRateArr[7]);
		PlayerPrefs.SetFloat("incrValue8",incrValueArr[7]);
		PlayerPrefs.SetFloat("Earning8",itemMutiplyRateArr[7]);
		PlayerPrefs.SetFloat("SmallProgress8",0);
		PlayerPrefs.SetFloat("ProgressTime8",itemProgreeTime[7]);

		PlayerPrefs.SetInt("item9Quantity",1);
		PlayerPrefs.SetFloat("item9Price",ItemPriceArr[8]);
		PlayerPrefs.SetFloat("item9mutilyRate",itemMutiplyRateArr[8]);
		PlayerPrefs.SetFloat("incrValue9",incrValueArr[8]);
		PlayerPrefs.SetFloat("Earning9",itemMutiplyRateArr[8]);
		PlayerPrefs.SetFloat("SmallProgress9",0);
		PlayerPrefs.SetFloat("ProgressTime9",itemProgreeTime[8]);

		PlayerPrefs.SetInt("item10Quantity",1);
		PlayerPrefs.SetFloat("item10Price",ItemPriceArr[9]);
		PlayerPrefs.SetFloat("item10mutilyRate",itemMutiplyRateArr[9]);
		PlayerPrefs.SetFloat("incrValue10",incrValueArr[9]);
		PlayerPrefs.SetFloat("Earning10",itemMutiplyRateArr[9]);
		PlayerPrefs.SetFloat("SmallProgress10",0);
		PlayerPrefs.SetFloat("ProgressTime10",itemProgreeTime[9]);

		PlayerPrefs.SetInt("item11Quantity",1);
		PlayerPrefs.SetFloat("item11Price",ItemPriceArr[10]);
		PlayerPrefs.SetFloat("item11mutilyRate",itemMutiplyRateArr[10]);
		PlayerPrefs.SetFloat("incrValue11",incrValueArr[10]);
		PlayerPrefs.SetFloat("Earning11",itemMutiplyRateArr[10]);
		PlayerPrefs.SetFloat("SmallProgress11",0);
		PlayerPrefs.SetFloat("ProgressTime11",itemProgreeTime[10]);

		// Item12 writes no incrValue key, which keeps it in step with incrValueArr having eleven
		// entries; reading index 11 from that array would throw IndexOutOfRangeException.
		PlayerPrefs.SetInt("item12Quantity",1);
		PlayerPrefs.SetFloat("item12Price",ItemPriceArr[11]);
		PlayerPrefs.SetFloat("item12mutilyRate",itemMutiplyRateArr[11]);
		PlayerPrefs.SetFloat("Earning12",itemMutiplyRateArr[11]);
		PlayerPrefs.SetFloat("SmallProgress12",0);
		PlayerPrefs.SetFloat("ProgressTime12",itemProgreeTime[11]);

		PlayerPrefs.SetString("Business1","NotSet");
		PlayerPrefs.SetString("Business2","NotSet");
		PlayerPrefs.SetString("Business3","NotSet");
		PlayerPrefs.SetString("Business4","NotSet");
		PlayerPrefs.SetString("Business5","NotSet");
		PlayerPrefs.SetString("Business6","NotSet");
		PlayerPrefs.SetString("Business7","NotSet");
		PlayerPrefs.SetString("Business8","NotSet");
		PlayerPrefs.SetString("Business9","NotSet");
		PlayerPrefs.SetString("Business10","NotSet");
		PlayerPrefs.SetString("Business11","NotSet");
		PlayerPrefs.SetString("Business12","NotSet");

	}

	/// <summary>
	/// Loads saved values into GameManager's static fields: pQuantity, the total earning and, for
	/// each item, quantity, price, Earning and multiply rate. The incrValue, SmallProgress,
	/// ProgressTime, flag and business keys are not read here. A missing int or float key comes
	/// back as 0.
	/// </summary>
	public static void SetVariable(){




			GameManager.pQuantity = PlayerPrefs.GetInt("pQuantity");

			// float.Parse reads the text using the current culture, the same way ModifyVariable's
			// ToString writes it. An empty or non-numeric string throws FormatException, which
			// Start guards against by writing 0 when the key is missing.
			GameManager.tEarning = float.Parse(PlayerPrefs.GetString("TotalEarning"));

			// Key names, including the mutilyRate spelling, must stay exactly as written, because
			// renaming one makes older saves read back as 0.
			GameManager.item1Quantity =PlayerPrefs.GetInt("item1Quantity");
			GameManager.item1Price= PlayerPrefs.GetFloat("item1Price");
			GameManager.Earning1 = PlayerPrefs.GetFloat("Earning1");
			GameManager.item1RateMutiply = PlayerPrefs.GetFloat("item1mutilyRate");

			GameManager.item2Quantity =PlayerPrefs.GetInt("item2Quantity");
			GameManager.item2Price= PlayerPrefs.GetFloat("item2Price");
			GameManager.Earning2 = PlayerPrefs.GetFloat("Earning2");
			GameManager.item2RateMutiply = PlayerPrefs.GetFloat("item2mutilyRate");

			GameManager.item3Quantity =PlayerPrefs.GetInt("item3Quantity");
			GameManager.item3Price= PlayerPrefs.GetFloat("item3Price");
			GameManager.Earning3 = PlayerPrefs.GetFloat("Earning3");
			GameManager.item3RateMutiply = PlayerPrefs.GetFloat("item3mutilyRate");

			GameManager.item4Quantity =PlayerPrefs.GetInt("item4Quantity");
			GameManager.item4Price= PlayerPrefs.GetFloat("item4Price");
			GameManager.Earning4 = PlayerPrefs.GetFloat("Earning4");
			GameManager.item4RateMutiply = PlayerPrefs.GetFloat("item4mutilyRate");

			GameManager.item5Quantity =PlayerPrefs.GetInt("item5Quantity");
			GameManager.item5Price= PlayerPrefs.GetFloat("item5Price");
			GameManager.Earning5 = PlayerPrefs.GetFloat("Earning5");
			GameManager.item5RateMutiply = PlayerPrefs.GetFloat("item5mutilyRate");

			GameManager.item6Quantity =PlayerPrefs.GetInt("item6Quantity");
			GameManager.item6Price= PlayerPrefs.GetFloat("item6Price");
			GameManager.Earning6 = PlayerPrefs.GetFloat("Earning6");
			GameManager.item6RateMutiply = PlayerPrefs.GetFloat("item6mutilyRate");

			GameManager.item7Quantity =PlayerPrefs.GetInt("item7Quantity");
			GameManager.item7Price= PlayerPrefs.GetFloat("item7Price");
			GameManager.Earning7 = PlayerPrefs.GetFloat("Earning7");
			GameManager.item7RateMutiply = PlayerPrefs.GetFloat("item7mutilyRate");

			GameManager.item8Quantity =PlayerPrefs.GetInt("item8Quantity");
			GameManager.item8Price= PlayerPrefs.GetFloat("item8Price");
			GameManager.Earning8 = PlayerPrefs.GetFloat("Earning8");
			GameManager.item8RateMutiply = PlayerPrefs.GetFloat("item8mutilyRate");

			GameManager.item9Quantity =PlayerPrefs.GetInt("item9Quantity");
			GameManager.item9Price= PlayerPrefs.GetFloat("item9Price");
			GameManager.Earning9 = PlayerPrefs.GetFloat("Earning9");
			GameManager.item9RateMutiply = PlayerPrefs.GetFloat("item9mutilyRate");

			GameManager.item10Quantity =PlayerPrefs.GetInt("item10Quantity");
			GameManager.item10Price= PlayerPrefs.GetFloat("item10Price");
			GameManager.Earning10 = PlayerPrefs.GetFloat("Earning10");
			GameManager.item10RateMutiply = PlayerPrefs.GetFloat("item10mutilyRate");

			GameManager.item11Quantity =PlayerPrefs.GetInt("item11Quantity");
			GameManager.item11Price= PlayerPrefs.GetFloat("item11Price");
			GameManager.Earning11 = PlayerPrefs.GetFloat("Earning11");
			GameManager.item11RateMutiply = PlayerPrefs.GetFloat("item11mutilyRate");

			GameManager.item12Quantity =PlayerPrefs.GetInt("item12Quantity");
			GameManager.item12Price= PlayerPrefs.GetFloat("item12Price");
			GameManager.Earning12 = PlayerPrefs.GetFloat("Earning12");
			GameManager.item12RateMutiply = PlayerPrefs.GetFloat("item12mutilyRate");





	}


	 /// <summary>
	 /// Saves GameManager's current pQuantity, total earning and, for each item, quantity, price,
	 /// Earning and multiply rate into PlayerPrefs. This is the exact set SetVariable reads back;
	 /// incrValue, SmallProgress and ProgressTime are not saved here.
	 /// </summary>
	 public static void ModifyVariable()
	{
		PlayerPrefs.SetInt("pQuantity",GameManager.pQuantity);
		// Total earning is saved as a string rather than with SetFloat; float.ToString with no
		// format writes it in the current culture's number format.
		PlayerPrefs.SetString("TotalEarning",GameManager.tEarning.ToString());

		PlayerPrefs.SetInt("item1Quantity",GameManager.item1Quantity);
		PlayerPrefs.SetFloat("item1Price",GameManager.item1Price);
		PlayerPrefs.SetFloat("Earning1",GameManager.Earning1);
		PlayerPrefs.SetFloat("item1mutilyRate",GameManager.item1RateMutiply);

		PlayerPrefs.SetInt("item2Quantity",GameManager.item2Quantity);
		PlayerPrefs.SetFloat("item2Price",GameManager.item2Price);
		PlayerPrefs.SetFloat("Earning2",GameManager.Earning2);
		PlayerPrefs.SetFloat("item2mutilyRate",GameManager.item2RateMutiply);

		PlayerPrefs.SetInt("item3Quantity",GameManager.item3Quantity);
		PlayerPrefs.SetFloat("item3Price",GameManager.item3Price);
		PlayerPrefs.SetFloat("Earning3",GameManager.Earning3);
		PlayerPrefs.SetFloat("item3mutilyRate",GameManager.item3RateMutiply);

		PlayerPrefs.SetInt("item4Quantity",GameManager.item4Quantity);
		PlayerPrefs.SetFloat("item4Price",GameManager.item4Price);
		PlayerPrefs.SetFloat("Earning4",GameManager.Earning4);
		PlayerPrefs.SetFloat("item4mutilyRate",GameManager.item4RateMutiply);

		PlayerPrefs.SetInt("item5Quantity",GameManager.item5Quantity);
		PlayerPrefs.SetFloat("item5Price",GameManager.item5Price);
		PlayerPrefs.SetFloat("Earning5",GameManager.Earning5);
		PlayerPrefs.SetFloat("item5mutilyRate",GameManager.item5RateMutiply);

		PlayerPrefs.SetInt("item6Quantity",GameManager.item6Quantity);
		PlayerPrefs.SetFloat("item6Price",GameManager.item6Price);
		PlayerPrefs.SetFloat("Earning6",GameManager.Earning6);
		PlayerPrefs.SetFloat("item6mutilyRate",GameManager.item6RateMutiply);

		PlayerPrefs.SetInt("item7Quantity",GameManager.item7Quantity);
		PlayerPrefs.SetFloat("item7Price",GameManager.item7Price);
		PlayerPrefs.SetFloat("Earning7",GameManager.Earning7);
		PlayerPrefs.SetFloat("item7mutilyRate",GameManager.item7RateMutiply);

		PlayerPrefs.SetInt("item8Quantity",GameManager.item8Quantity);
		PlayerPrefs.SetFloat("item8Price",GameManager.item8Price);
		PlayerPrefs.SetFloat("Earning8",GameManager.Earning8);
		PlayerPrefs.SetFloat("item8mutilyRate",GameManager.item8RateMutiply);

		PlayerPrefs.SetInt("item9Quantity",GameManager.item9Quantity);
		PlayerPrefs.SetFloat("item9Price",GameManager.item9Price);
		PlayerPrefs.SetFloat("Earning9",GameManager.Earning9);
		PlayerPrefs.SetFloat("item9mutilyRate",GameManager.item9RateMutiply);

		PlayerPrefs.SetInt("item10Quantity",GameManager.item10Quantity);
		PlayerPrefs.SetFloat("item10Price",GameManager.item10Price);
		PlayerPrefs.SetFloat("Earning10",GameManager.Earning10);
		PlayerPrefs.SetFloat("item10mutilyRate",GameManager.item10RateMutiply);

		PlayerPrefs.SetInt("item11Quantity",GameManager.item11Quantity);
		PlayerPrefs.SetFloat("item11Price",GameManager.item11Price);
		PlayerPrefs.SetFloat("Earning11",GameManager.Earning11);
		PlayerPrefs.SetFloat("item11mutilyRate",GameManager.item11RateMutiply);

		PlayerPrefs.SetInt("item12Quantity",GameManager.item12Quantity);
		PlayerPrefs.SetFloat("item12Price",GameManager.item12Price);
		PlayerPrefs.SetFloat("Earning12",GameManager.Earning12);
		PlayerPrefs.SetFloat("item12mutilyRate",GameManager.item12RateMutiply);


	}

	/// <summary>
	/// Writes GameManager's state to PlayerPrefs and then reloads it from there.
	/// </summary>
	public static void CalcutePrefs(){

		// Order matters: saving first means the reload returns the values just written. In the
		// reverse order, SetVariable would overwrite GameManager with the previous save and
		// discard any progress made since.
		ModifyVariable ();
		SetVariable ();

	}

}
