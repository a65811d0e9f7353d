/*
 * Runs the manager-hiring and upgrade shop panels of an idle-business game, with most purchase
 * state kept in PlayerPrefs string flags. Each frame, Update compares the static
 * GameManager.tEarning with two price tables and the "Business{i}" flags to enable or disable each
 * buy button and to show the pics1 and pics2 indicators. A click on a button reaches
 * ManagerHandler or UpgradeHandler, which pick the slot from the clicked object's name, subtract
 * the price, save a flag and hide that slot's row. A hired manager is an InvokeRepeating timer
 * that keeps calling GameManager.OnItemClick for its item, and Start restores these timers from
 * the saved flags. The panel-open handlers count clicks to show an interstitial ad on every third
 * opening.
 */
using UnityEngine;
using UnityEngine.UI;

public class HiringManager : MonoBehaviour
{
    /// <summary>
    /// Upgrade shop panel; opened by OnClickUpgradeButton and closed by OnClickCrossButton.
    /// </summary>
    public GameObject UpgradePanel;
    /// <summary>
    /// Manager shop panel; opened by OnClickManagerButton and closed by OnClickCrossButton.
    /// </summary>
    public GameObject ManagerPane;
    /// <summary>
    /// One row object per manager slot, indexed by slot number; a slot's row is deactivated once
    /// its "IsManagerHire{i}" flag is "Yes".
    /// </summary>
    public GameObject[] ManagerScrollLayer;
    /// <summary>
    /// One row object per upgrade slot, indexed by slot number; CheckHiddenButton deactivates a row
    /// once its "IsUpgradeActive{i}" flag is "Yes".
    /// </summary>
    public GameObject[] UpgradeScrollLayer;
    /// <summary>
    /// Buy buttons per slot; each must carry a Button component, because Start and Update read it
    /// with GetComponent on every access.
    /// </summary>
    public GameObject[] ManagerButton, UpgradeButton;
    /// <summary>
    /// Price labels for the manager slots, filled once in Start from mPrice.
    /// </summary>
    public Text[] lblMPrice;
    /// <summary>
    /// Price labels for the upgrade slots, filled once in Start from uPrice.
    /// </summary>
    public Text[] lblUpPrice;
    /// <summary>
    /// Indicator objects: Update turns pics1 on for an affordable unbought upgrade and pics2 for an
    /// affordable unhired manager; only the purchase handlers turn them off again.
    /// </summary>
    public GameObject pics1, pics2;

    /// <summary>
    /// Manager hire prices by slot; index i is charged by "BuyManger{i}" and compared against
    /// tEarning in Update. Start and the Update checks use indices 0 to 10.
    /// </summary>
    private float[] mPrice = { 
                                 1000f, 
                                 15000f, 
                                 100000f,
                                 500000f, 
                                 1200000f, 
                                 10000000f, 
                                 111111111.0f, 
                                 555555555.0f, 
                                 10000000000f, 
                                 100000000000f, 
                                 10000000000000f,
                                 99000000000000.0f };

    /// <summary>
    /// Upgrade prices by slot; index i is charged by "UpgradeButton{i}", which also triples
    /// item{i+1}RateMutiply.
    /// </summary>
    private float[] uPrice = { 
                                250000.0f, 
                                500000.0f,
                                1000000.0f,
                                5000000.0f,
                                25000000.0f,
                                500000000.0f,
                                10000000000.0f,
                                50000000000.0f,
                                250000000000.0f,
                                1000000000000.0f,
                                50000000000000.0f
                            };

    /// <summary>
    /// Click counters for the manager and upgrade panels; each resets to 0 when it reaches 3 and an
    /// ad is shown.
    /// </summary>
    private int AdCount1, AdCount2;
    /// <summary>
    /// Set in Start and used by the hiringManager callbacks to send simulated item clicks.
    /// </summary>
    private GameManager gm;

    /// <summary>
    /// Loads both interstitials in Awake, before any Start runs, so they can be ready by the third
    /// panel opening.
    /// </summary>
    private void Awake()
    {
        MoPubAds.loadAd(MoPubAds._interstitialOnStartId);
        MoPubAds.loadAd(MoPubAds._interstitialOnGpEndId);
    }

    /// <summary>
    /// Fills the labels, locks every buy button, then restores hidden rows and manager timers from
    /// PlayerPrefs.
    /// </summary>
    void Start()
    {
        // Needs a scene object named "GMScript" with a GameManager component; without it the
        // lookup throws and every manager callback would fail.
        gm = GameObject.Find("GMScript").GetComponent<GameManager>();
        // Both indicators start hidden; the first Update turns them back on if any slot qualifies.
        pics1.SetActive(false);
        pics2.SetActive(false);

        // The loop covers slots 0 to 10, so each label and button array needs at least 11 entries.
        for (int i = 0; i < 11; i++)
        {
            lblMPrice[i].text = "$ " + ConvertCurrency.FormatPriceValue(mPrice[i]);
            lblUpPrice[i].text = "$ " + ConvertCurrency.FormatPriceValue(uPrice[i]);
            // Buttons start locked; Update unlocks them on the next frame once tEarning exceeds
            // the price.
            ManagerButton[i].GetComponent<Button>().interactable = false;
            UpgradeButton[i].GetComponent<Button>().interactable = false;
        }

        // Rows hidden here come from earlier sessions, because the flags are stored in
        // PlayerPrefs.
        CheckHiddenButton();
        CheckHiddenManagerButton();
    }
    /// <summary>
    /// Runs one manager purchase, chosen by the clicked object's exact name "BuyManger0" to
    /// "BuyManger10". Slot i saves "IsManagerHire{i}", pays mPrice[i], hides ManagerScrollLayer[i]
    /// and starts a timer for hiringManager{i+1}, whose interval comes from "ProgressTime{i+1}".
    /// For example, "BuyManger3" pays 500000, reads ProgressTime4 and repeats hiringManager4, which
    /// clicks "Item4".
    /// </summary>
    public void ManagerHandler(GameObject obj)
    {
        Debug.Log(obj.name);
        AudioManager.buttonEffect4();
        // Any name that matches no case falls through and changes nothing.
        switch (obj.name)
        {
            case "BuyManger0":
                Debug.Log("Hello Click Manager 1");
                pics2.SetActive(false);
                // Every case calls GameVarManager.SetVariable before the flag is saved and
                // tEarning changes, then CalcutePrefs after it; the same order is kept in each
                // case.
                GameVarManager.SetVariable();
                PlayerPrefs.SetString("IsManagerHire0", "Yes");
                // The handler subtracts the price without checking the balance; it depends on
                // Update having left the button interactable only while tEarning was above the
                // price.
                GameManager.tEarning = GameManager.tEarning - mPrice[0];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[0].SetActive(false);
                // PlayerPrefs.GetFloat returns 0 when the key is missing, so the repeat interval
                // depends on "ProgressTime1" having been saved beforehand.
                float value = PlayerPrefs.GetFloat("ProgressTime1");
                // A zero first delay makes the manager click the item at once; InvokeRepeating
                // finds the method on this component by its name string.
                InvokeRepeating("hiringManager1", 0.0f, value);
                break;

            case "BuyManger1":

                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire1", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[1];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[1].SetActive(false);
                float value1 = PlayerPrefs.GetFloat("ProgressTime2");
                InvokeRepeating("hiringManager2", 0.0f, value1);
                break;

            case "BuyManger2":

                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire2", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[2];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[2].SetActive(false);
                float value2 = PlayerPrefs.GetFloat("ProgressTime3");
                InvokeRepeating("hiringManager3", 0.0f, value2);
                break;

            case "BuyManger3":

                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire3", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[3];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[3].SetActive(false);
                float value3 = PlayerPrefs.GetFloat("ProgressTime4");
                InvokeRepeating("hiringManager4", 0.0f, value3);
                break;

            case "BuyManger4":

                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire4", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[4];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[4].SetActive(false);
                float value4 = PlayerPrefs.GetFloat("ProgressTime5");
                InvokeRepeating("hiringManager5", 0.0f, value4);
                break;

            case "BuyManger5":

                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire5", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[5];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[5].SetActive(false);
                float value5 = PlayerPrefs.GetFloat("ProgressTime6");
                InvokeRepeating("hiringManager6", 0.0f, value5);
                break;

            case "BuyManger6":

                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire6", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[6];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[6].SetActive(false);
                float value6 = PlayerPrefs.GetFloat("ProgressTime7");
                InvokeRepeating("hiringManager7", 0.0f, value6);
                break;

            case "BuyManger7":
                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire7", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[7];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[7].SetActive(false);
                float value7 = PlayerPrefs.GetFloat("ProgressTime8");
                InvokeRepeating("hiringManager8", 0.0f, value7);
                break;

            case "BuyManger8":

                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire8", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[8];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[8].SetActive(false);
                float value8 = PlayerPrefs.GetFloat("ProgressTime9");
                InvokeRepeating("hiringManager9", 0.0f, value8);
                break;

            case "BuyManger9":
                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire9", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[9];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[9].SetActive(false);
                float value9 = PlayerPrefs.GetFloat("ProgressTime10");
                InvokeRepeating("hiringManager10", 0.0f, value9);
                break;

            case "BuyManger10":
                GameVarManager.SetVariable();
                pics2.SetActive(false);
                PlayerPrefs.SetString("IsManagerHire10", "Yes");
                GameManager.tEarning = GameManager.tEarning - mPrice[10];
                GameVarManager.CalcutePrefs();
                ManagerScrollLayer[10].SetActive(false);
                float value10 = PlayerPrefs.GetFloat("ProgressTime11");
                InvokeRepeating("hiringManager11", 0.0f, value10);
                break;

            // This case only exits; no price or callback is wired to slot 11 in this switch.
            case "BuyManger11":
                break;
        };
    }
    /// <summary>
    /// Hides the upgrade row for every slot 0 to 10 whose "IsUpgradeActive{i}" flag is "Yes"; rows
    /// without the flag are left as they are, not re-shown.
    /// </summary>
    void CheckHiddenButton()
    {
        for (int i = 0; i < 11; i++)
        {
            // GetString returns an empty string for a missing key, so a slot never saved counts as
            // not bought.
            if (PlayerPrefs.GetString("IsUpgradeActive" + i) == "Yes")
            {
                UpgradeScrollLayer[i].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Restarts a timer for each manager saved as hired, using the same index mapping as
    /// ManagerHandler: flag i, interval "ProgressTime{i+1}", method hiringManager{i+1}.
    /// </summary>
    void CheckHiddenManagerButton()
    {
        for (int i = 0; i < 11; i++)
        {
            if (PlayerPrefs.GetString("IsManagerHire" + i) == "Yes")
            {
                // Cancelling first keeps a manager from ending up with two repeating timers if
                // this method runs again for a slot that is already ticking.
                CancelInvoke("hiringManager" + (i + 1));
                ManagerScrollLayer[i].SetActive(false);
                float value = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
                // A one-second first delay, unlike the zero delay at hire time, so restored
                // managers start clicking shortly after load.
                InvokeRepeating("hiringManager" + (i + 1), 1.0f, value);
            }
        }
    }
    /// <summary>
    /// Runs one upgrade purchase chosen by the exact name "UpgradeButton0" to "UpgradeButton10": it
    /// saves "IsUpgradeActive{i}", pays uPrice[i] and triples GameManager.item{i+1}RateMutiply.
    /// </summary>
    public void UpgradeHandler(GameObject obj)
    {
        AudioManager.buttonEffect4();
        // Unmatched names, including "UpgradeButton11", change nothing.
        switch (obj.name)
        {
            case "UpgradeButton0":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive0", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[0];
                // Multiplies, not sets, so the result depends on the current value: a rate of 1.0
                // becomes 3.0, and 3.0 would become 9.0.
                GameManager.item1RateMutiply = GameManager.item1RateMutiply * 3.0f;
                // ModifyVariable runs after the multiplier change, and CheckHiddenButton after
                // that, so the row is hidden only once the new flag is saved.
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;

            case "UpgradeButton1":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive1", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[1];
                GameManager.item2RateMutiply = GameManager.item2RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                Debug.Log("Total Earning is ==  " + GameManager.tEarning);
                break;

            case "UpgradeButton2":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive2", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[2];
                GameManager.item3RateMutiply = GameManager.item3RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;

            case "UpgradeButton3":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive3", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[3];
                GameManager.item4RateMutiply = GameManager.item4RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;
            case "UpgradeButton4":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive4", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[4];
                GameManager.item5RateMutiply = GameManager.item5RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;

            case "UpgradeButton5":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive5", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[5];
                GameManager.item6RateMutiply = GameManager.item6RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;
            case "UpgradeButton6":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive6", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[6];
                GameManager.item7RateMutiply = GameManager.item7RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;
            case "UpgradeButton7":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive7", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[7];
                GameManager.item8RateMutiply = GameManager.item8RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;
            case "UpgradeButton8":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive8", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[8];
                GameManager.item9RateMutiply = GameManager.item9RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;

            case "UpgradeButton9":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive9", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[9];
                GameManager.item10RateMutiply = GameManager.item10RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;
            case "UpgradeButton10":
                GameVarManager.SetVariable();
                pics1.SetActive(false);
                PlayerPrefs.SetString("IsUpgradeActive10", "Yes");
                GameManager.tEarning = GameManager.tEarning - uPrice[10];
                GameManager.item11RateMutiply = GameManager.item11RateMutiply * 3.0f;
                GameVarManager.ModifyVariable();
                CheckHiddenButton();
                break;

            case "UpgradeButton11":

                break;

        }
    }
    /// <summary>
    /// Callbacks for the manager timers; hiringManagerN sends "ItemN" to GameManager.OnItemClick,
    /// just as a tap on that item would. InvokeRepeating reaches them by name string, so renaming
    /// them stops the matching manager.
    /// </summary>
    void hiringManager1()
    {
        gm.OnItemClick("Item1");
    }
    void hiringManager2()
    {
        gm.OnItemClick("Item2");
    }
    void hiringManager3()
    {
        gm.OnItemClick("Item3");
    }
    void hiringManager4()
    {
        gm.OnItemClick("Item4");
    }
    void hiringManager5()
    {
        gm.OnItemClick("Item5");
    }
    void hiringManager6()
    {
        gm.OnItemClick("Item6");
    }
    void hiringManager7()
    {
        gm.OnItemClick("Item7");
    }
    void hiringManager8()
    {
        gm.OnItemClick("Item8");
    }
    void hiringManager9()
    {
        gm.OnItemClick("Item9");
    }
    public void hiringManager10()
    {
        gm.OnItemClick("Item10");
    }
    void hiringManager11()
    {
        gm.OnItemClick("Item11");
    }
    /// <summary>
    /// No handler in this class schedules this callback; ManagerHandler and
    /// CheckHiddenManagerButton schedule hiringManager1 to hiringManager11.
    /// </summary>
    void hiringManager12()
    {
        gm.OnItemClick("Item12");
    }

    /// <summary>
    /// Closes both shop panels together, whichever one is open.
    /// </summary>
    public void OnClickCrossButton()
    {
        AudioManager.buttonEffect2();
        UpgradePanel.SetActive(false);
        ManagerPane.SetActive(false);
    }
    /// <summary>
    /// Opens the manager panel and counts the openings for the interstitial ad.
    /// </summary>
    public void OnClickManagerButton()
    {
        AudioManager.buttonEffect2();
        ManagerPane.SetActive(true);

        AdCount1++;
        // Example: openings one and two only raise the count, opening three shows the ad and
        // resets it to 0, so the ad comes on every third opening in this scene instance.
        if (AdCount1 == 3)
        {
            AdCount1 = 0;
            MoPubAds.showAd(MoPubAds._interstitialOnStartId);
            Debug.Log("Calling Ads...");
        }
    }

    /// <summary>
    /// Same every-third-opening pattern as OnClickManagerButton, but it uses its own counter and
    /// the second ad id.
    /// </summary>
    public void OnClickUpgradeButton()
    {
        AudioManager.buttonEffect2();
        UpgradePanel.SetActive(true);

        AdCount2++;
        if (AdCount2 == 3)
        {
            AdCount2 = 0;
            MoPubAds.showAd(MoPubAds._interstitialOnGpEndId);
            Debug.Log("Calling Ads...");
        }
    }

    /// <summary>
    /// Plays the click sound and opens an external store page through Application.OpenURL.
    /// </summary>
    public void OnClickMoreFun()
    {
        AudioManager.buttonEffect2();
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en;");
    }

    /// <summary>
    /// Re-evaluates every buy button each frame from the current tEarning, so buttons lock again as
    /// soon as spending drops the balance to or below a price.
    /// </summary>
    void Update()
    {
        // The comparison is strict: with a price of 1000, a balance of exactly 1000 keeps the
        // button locked and 1000.5 unlocks it. Slot 0 has no business gate, while slots 1 to 10
        // also need "Business{i}" equal to "Set".
        if (GameManager.tEarning > mPrice[0])
        {
            ManagerButton[0].GetComponent<Button>().interactable = true;
            string str = "Tired of pressing button? hire manager to do it ";
            // Shows the one-time hint popup for manager slot 0 while its button is unlocked.
            ManagerPopupHandle(0, str);

            // Only a stored "No" shows the indicator; a missing key reads as an empty string and
            // does not match.
            if (PlayerPrefs.GetString("IsManagerHire0") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[0].GetComponent<Button>().interactable = false;
        }
        // The str locals in these branches are read only in the slots that call ManagerPopupHandle
        // or UpgratePopupHandle.
        if ((GameManager.tEarning > mPrice[1]) && (PlayerPrefs.GetString("Business1") == "Set"))
        {
            ManagerButton[1].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 1";
            if (PlayerPrefs.GetString("IsManagerHire1") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[1].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > mPrice[2] && PlayerPrefs.GetString("Business2") == "Set")
        {
            ManagerButton[2].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 2";
            if (PlayerPrefs.GetString("IsManagerHire2") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[2].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning > mPrice[3] && PlayerPrefs.GetString("Business3") == "Set")
        {
            ManagerButton[3].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 3";
            if (PlayerPrefs.GetString("IsManagerHire3") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[3].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > mPrice[4] && PlayerPrefs.GetString("Business4") == "Set")
        {
            ManagerButton[4].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 4";
            if (PlayerPrefs.GetString("IsManagerHire4") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[4].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning > mPrice[5] && PlayerPrefs.GetString("Business5") == "Set")
        {
            ManagerButton[5].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 5";
            ManagerPopupHandle(5, str);
            if (PlayerPrefs.GetString("IsManagerHire5") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[5].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > mPrice[6] && PlayerPrefs.GetString("Business6") == "Set")
        {
            ManagerButton[6].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 6";
            if (PlayerPrefs.GetString("IsManagerHire6") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[6].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > mPrice[7] && PlayerPrefs.GetString("Business7") == "Set")
        {
            ManagerButton[7].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 7";
            if (PlayerPrefs.GetString("IsManagerHire7") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[7].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > mPrice[8] && PlayerPrefs.GetString("Business8") == "Set")
        {
            ManagerButton[8].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 8";
            if (PlayerPrefs.GetString("IsManagerHire8") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[8].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > mPrice[9] && PlayerPrefs.GetString("Business9") == "Set")
        {
            ManagerButton[9].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 9";
            if (PlayerPrefs.GetString("IsManagerHire9") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[9].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > mPrice[10] && PlayerPrefs.GetString("Business10") == "Set")
        {
            ManagerButton[10].GetComponent<Button>().interactable = true;
            string str = "Please Hire Manager For Business 10";
            if (PlayerPrefs.GetString("IsManagerHire10") == "No")
            {
                pics2.SetActive(true);
            }
        }
        else
        {
            ManagerButton[10].GetComponent<Button>().interactable = false;
        }
        // The upgrade checks follow the same pattern with uPrice and pics1; upgrade slot 0, like
        // manager slot 0, has no business gate.
        if (GameManager.tEarning > uPrice[0])
        {
            UpgradeButton[0].GetComponent<Button>().interactable = true;
            string str = "Upgrade Item and increase the profit X3";
            // Shows the one-time upgrade hint for slot 0 when its button becomes usable.
            UpgratePopupHandle(0, str);
            if (PlayerPrefs.GetString("IsUpgradeActive0") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[0].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning > uPrice[1] && PlayerPrefs.GetString("Business1") == "Set")
        {
            UpgradeButton[1].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 1 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive1") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[1].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning > uPrice[2] && PlayerPrefs.GetString("Business2") == "Set")
        {
            UpgradeButton[2].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 2 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive2") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[2].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning > uPrice[3] && PlayerPrefs.GetString("Business3") == "Set")
        {
            UpgradeButton[3].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 3 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive3") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[3].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning > uPrice[4] && PlayerPrefs.GetString("Business4") == "Set")
        {
            UpgradeButton[4].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 4 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive4") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[4].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > uPrice[5] && PlayerPrefs.GetString("Business5") == "Set")
        {
            UpgradeButton[5].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 5 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive5") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[5].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > uPrice[6] && PlayerPrefs.GetString("Business6") == "Set")
        {
            UpgradeButton[6].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 6 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive6") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[6].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > uPrice[7] && PlayerPrefs.GetString("Business7") == "Set")
        {
            UpgradeButton[7].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 7 Profit X3";
            UpgratePopupHandle(7, str);
            if (PlayerPrefs.GetString("IsUpgradeActive7") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[7].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > uPrice[8] && PlayerPrefs.GetString("Business8") == "Set")
        {
            UpgradeButton[8].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 8 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive8") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[8].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > uPrice[9] && PlayerPrefs.GetString("Business9") == "Set")
        {
            UpgradeButton[9].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 9 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive9") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[9].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning > uPrice[10] && PlayerPrefs.GetString("Business10") == "Set")
        {
            UpgradeButton[10].GetComponent<Button>().interactable = true;
            string str = "Buy Magic Which Increase Busniness 10 Profit X3";
            if (PlayerPrefs.GetString("IsUpgradeActive10") == "No")
            {
                pics1.SetActive(true);
            }
        }
        else
        {
            UpgradeButton[10].GetComponent<Button>().interactable = false;
        }
    }
    /// <summary>
    /// Shows a hint at most once per manager slot, tracked by "ManagerPopup{value}". Because Update
    /// calls it every frame while the button is unlocked, the saved flag is what keeps the popup
    /// from repeating.
    /// </summary>
    void ManagerPopupHandle(int value, string str)
    {
        // The loop only finds the index equal to value, so values outside 0 to 11 do nothing.
        for (int i = 0; i < 12; i++)
        {
            if (value == i)
            {
                // The popup appears only when the stored flag is exactly "No"; a missing key reads
                // as an empty string and shows nothing.
                if (PlayerPrefs.GetString("ManagerPopup" + i) == "No")
                {
                    // The flag is written as lowercase "yes", which is enough because the check
                    // only asks whether the value equals "No".
                    PlayerPrefs.SetString("ManagerPopup" + i, "yes");
                    // Looks up "GMScript" again on each display and needs an ArertShown component
                    // on it.
                    GameObject.Find("GMScript").GetComponent<ArertShown>().DisplyPopup(str);
                }
            }
        }
    }
    /// <summary>
    /// Same once-per-slot logic as ManagerPopupHandle, with its own "UpgratePopup{value}" keys, so
    /// manager and upgrade hints are tracked apart.
    /// </summary>
    void UpgratePopupHandle(int value, string str)
    {
        for (int i = 0; i < 12; i++)
        {
            if (value == i)
            {
                // As with the manager hints, only a stored "No" triggers the popup, and writing
                // "yes" keeps it from showing again on later frames.
                if (PlayerPrefs.GetString("UpgratePopup" + i) == "No")
                {
                    PlayerPrefs.SetString("UpgratePopup" + i, "yes");
                    GameObject.Find("GMScript").GetComponent<ArertShown>().DisplyPopup(str);
                }
            }
        }
    }
}
