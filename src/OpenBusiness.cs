/*
 * Runs eleven purchasable ventures and twelve one-second countdown timers on an idle-earnings
 * screen. Start caches the GameManager, fills price labels and restores earlier purchases from
 * PlayerPrefs through SetBusiness. Each frame, Update enables a venture's lock button only while
 * GameManager.tEarning covers its price and its saved state is "NotSet", and it may raise a
 * one-time prompt. Clicking the button deducts the price, saves "Set" and swaps the lock for the
 * unlocked object. Each TimeN schedules a per-second countdown of GameVarManager.itemProgreeTime.
 * That countdown shows hours:minutes:seconds and reloads the counter from PlayerPrefs when it
 * reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;
public class OpenBusiness : MonoBehaviour
{
    /// <summary>
    /// Lock objects for each venture, indexed like BuinsessPrice. The code touches indices 1 to 11,
    /// so the Inspector array needs at least 12 entries. Each entry must carry a Button, because
    /// Update reads that component every frame.
    /// </summary>
    public GameObject[] LockButtonArr;
    /// <summary>
    /// Objects shown in place of the lock once a venture is bought. SetBusiness only ever activates
    /// them and never hides them again.
    /// </summary>
    public GameObject[] UnLockButton;
    /// <summary>
    /// Price labels, written once in Start for indices 1 to 11, so at least 12 entries are needed.
    /// </summary>
    public Text[] lblBusniessPrice;
    public Text[] lblProgressTime;
    /// <summary>
    /// Cost of each venture by index. Update compares it against GameManager.tEarning, and a
    /// purchase subtracts it. Index 0 gets no price label, button check or purchase case in this
    /// class; only indices 1 to 11 are used that way.
    /// </summary>
    private float[] BuinsessPrice = { 1, 60, 720, 8640, 103680, 2753900, 14929920, 179159040, 2721041000, 32864930000, 990730100000, 510064070000000 };
    /// <summary>
    /// Scratch results written by CalculateTime and read by the calling CalculateTimeN straight
    /// afterwards. They hold only the most recent breakdown, so the call and the reads must stay
    /// together.
    /// </summary>
    float Minuts, Hours, Secont;
    /// <summary>
    /// Set in Start by looking up the object named "GMScript". The timer methods write its
    /// LblItemTime labels, so Start must have run before any timer tick.
    /// </summary>
    GameManager gm;

    void Start()
    {

        // GameObject.Find searches active objects by name and returns null when none matches. In
        // that case GetComponent is called on null and Start throws before any label is filled.
        gm = GameObject.Find("GMScript").GetComponent<GameManager>();
        // Starts at 1 to match the purchasable range. For example, i = 2 writes "$ " followed by
        // ConvertCurrency's formatting of 60.
        for (int i = 1; i < 12; i++)
        {

            lblBusniessPrice[i].text = "$ " + ConvertCurrency.FormatPriceValue(BuinsessPrice[i]).ToString();

        }
        // Restores the unlocked look of ventures bought in earlier sessions, since PlayerPrefs
        // persists between runs.
        SetBusiness();
    }

    #region TIME

    /// <summary>
    /// Each TimeN starts a repeating call of CalculateTime(N-1). A delay of 0 makes the first tick
    /// happen at once, then one follows every second until that method cancels itself by name. The
    /// N-1 offset maps the one-based method names onto the zero-based itemProgreeTime and
    /// LblItemTime slots.
    /// </summary>
    public void Time1()
    {
        InvokeRepeating("CalculateTime0", 0f, 1f);
    }
    public void Time2()
    {
        InvokeRepeating("CalculateTime1", 0f, 1f);
    }
    public void Time3()
    {
        InvokeRepeating("CalculateTime2", 0f, 1f);
    }
    public void Time4()
    {
        InvokeRepeating("CalculateTime3", 0f, 1f);
    }
    public void Time5()
    {
        InvokeRepeating("CalculateTime4", 0f, 1f);
    }
    public void Time6()
    {
        InvokeRepeating("CalculateTime5", 0f, 1f);
    }
    public void Time7()
    {
        InvokeRepeating("CalculateTime6", 0f, 1f);
    }
    public void Time8()
    {
        InvokeRepeating("CalculateTime7", 0f, 1f);
    }
    public void Time9()
    {
        InvokeRepeating("CalculateTime8", 0f, 1f);
    }
    public void Time10()
    {
        InvokeRepeating("CalculateTime9", 0f, 1f);
    }
    public void Time11()
    {
        InvokeRepeating("CalculateTime10", 0f, 1f);
    }
    public void Time12()
    {
        InvokeRepeating("CalculateTime11", 0f, 1f);
    }

    /// <summary>
    /// Every CalculateTimeN repeats this body with its own fixed index. It decrements the remaining
    /// seconds, converts them through CalculateTime, writes H:M:S into gm.LblItemTime[i] and stops
    /// at zero. Only the index differs between the twelve copies.
    /// </summary>
    public void CalculateTime0()
    {
        int i = 0;
        // Each call takes one unit, and calls run one second apart, so the stored value counts
        // seconds.
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        // Must run after the decrement and before the string is built, because strTime reads the
        // shared fields this call sets.
        CalculateTime(i);
        string strTime = string.Empty;
        // The casts truncate each part, and no zero padding is added. For example, 3725 seconds
        // left shows "1:2:5", not "01:02:05".
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        // An exact comparison with zero ends the countdown. The label keeps the "0:0:0" written on
        // this tick.
        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            // Builds the name "CalculateTime0", the method InvokeRepeating scheduled, so the
            // repetition stops. CancelInvoke by name removes every pending invoke of that method
            // on this component.
            CancelInvoke("CalculateTime" + i);
            // Refills the counter for the next run from the saved duration. The key is one-based,
            // so index 0 reads "ProgressTime1". The timer then stays idle until Time1 is called
            // again.
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime1()
    {
        int i = 1;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime2()
    {
        int i = 2;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime3()
    {
        int i = 3;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime4()
    {
        int i = 4;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime5()
    {
        int i = 5;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime6()
    {
        int i = 6;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime7()
    {
        int i = 7;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime8()
    {
        int i = 8;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime9()
    {
        int i = 9;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    public void CalculateTime10()
    {
        int i = 10;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    /// <summary>
    /// Last copy of the tick body. Index 11 reads the key "ProgressTime12", so itemProgreeTime and
    /// gm.LblItemTime need 12 slots.
    /// </summary>
    public void CalculateTime11()
    {
        int i = 11;
        GameVarManager.itemProgreeTime[i] = GameVarManager.itemProgreeTime[i] - 1;
        CalculateTime(i);
        string strTime = string.Empty;
        strTime += (int)Hours;
        strTime += ":";
        strTime += (int)Minuts;
        strTime += ":";
        strTime += (int)Secont;

        gm.LblItemTime[i].text = strTime.ToString();

        if (GameVarManager.itemProgreeTime[i] == 0)
        {
            CancelInvoke("CalculateTime" + i);
            GameVarManager.itemProgreeTime[i] = PlayerPrefs.GetFloat("ProgressTime" + (i + 1));
        }
    }

    /// <summary>
    /// Splits the remaining seconds using float arithmetic. Trace for 3725: Minuts = 62.083, then
    /// Hours = 62.083 / 60 = 1.035, then Minuts = 62.083 % 60 = 2.083, and Secont = 3725 % 60 = 5.
    /// Callers truncate these to 1, 2 and 5. Hours must be taken before Minuts is reduced modulo
    /// 60, or whole hours would be lost.
    /// </summary>
    void CalculateTime(int value)
    {
        Minuts = GameVarManager.itemProgreeTime[value] / 60;
        Hours = Minuts / 60;
        Minuts = Minuts % 60;
        Secont = GameVarManager.itemProgreeTime[value] % 60;

    }



    #endregion

    /// <summary>
    /// Purchase handler for the lock buttons. It dispatches on the clicked object's name,
    /// "LockImg1" to "LockImg11"; any other name only plays the sound. Affordability is not checked
    /// here. Update keeps the button non-interactable unless earnings cover the price, and that
    /// check is what blocks a purchase below the price.
    /// </summary>
    public void OnLockButtonClick(GameObject obj)
    {
        AudioManager.buttonEffect3();
        switch (obj.gameObject.name)
        {
            case "LockImg1":
                // Every case runs the same sequence. It calls GameVarManager.SetVariable, deducts
                // BuinsessPrice[n] from the shared earnings, saves "Business"+n as "Set",
                // refreshes the buttons, then calls GameVarManager.ModifyVariable. Saving "Set"
                // also makes the Update check fail from the next frame on, so the button is
                // disabled after one purchase.
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[1];
                PlayerPrefs.SetString("Business1", "Set");
                // Runs after the key is saved, so the lock disappears on the same click.
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg2":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[2];
                PlayerPrefs.SetString("Business2", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg3":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[3];
                PlayerPrefs.SetString("Business3", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg4":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[4];
                PlayerPrefs.SetString("Business4", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg5":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[5];
                PlayerPrefs.SetString("Business5", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg6":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[6];
                PlayerPrefs.SetString("Business6", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg7":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[7];
                PlayerPrefs.SetString("Business7", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg8":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[8];
                PlayerPrefs.SetString("Business8", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg9":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[9];
                PlayerPrefs.SetString("Business9", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg10":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[10];
                PlayerPrefs.SetString("Business10", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
            case "LockImg11":
                GameVarManager.SetVariable();
                GameManager.tEarning -= BuinsessPrice[11];
                PlayerPrefs.SetString("Business11", "Set");
                SetBusiness();
                GameVarManager.ModifyVariable();
                break;
        }
    }

    /// <summary>
    /// Reads each "BusinessN" key for N = 1 to 11. For every key equal to "Set", it hides the lock
    /// and shows the unlocked object. It only works one way: a venture not marked "Set" is left
    /// untouched, so nothing is ever re-locked. Called from Start and after each purchase.
    /// </summary>
    public void SetBusiness()
    {
        if (PlayerPrefs.GetString("Business1") == "Set")
        {
            LockButtonArr[1].SetActive(false);
            UnLockButton[1].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business2") == "Set")
        {
            LockButtonArr[2].SetActive(false);
            UnLockButton[2].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business3") == "Set")
        {
            LockButtonArr[3].SetActive(false);
            UnLockButton[3].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business4") == "Set")
        {
            LockButtonArr[4].SetActive(false);
            UnLockButton[4].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business5") == "Set")
        {
            LockButtonArr[5].SetActive(false);
            UnLockButton[5].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business6") == "Set")
        {
            LockButtonArr[6].SetActive(false);
            UnLockButton[6].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business7") == "Set")
        {
            LockButtonArr[7].SetActive(false);
            UnLockButton[7].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business8") == "Set")
        {
            LockButtonArr[8].SetActive(false);
            UnLockButton[8].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business9") == "Set")
        {
            LockButtonArr[9].SetActive(false);
            UnLockButton[9].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business10") == "Set")
        {
            LockButtonArr[10].SetActive(false);
            UnLockButton[10].SetActive(true);
        }
        if (PlayerPrefs.GetString("Business11") == "Set")
        {
            LockButtonArr[11].SetActive(false);
            UnLockButton[11].SetActive(true);
        }
    }

    /// <summary>
    /// Runs every frame for ventures 1 to 11. A venture's button is interactable only while
    /// GameManager.tEarning is at least its price and its saved key is exactly "NotSet". Every
    /// other case disables it, including after purchase, when the key is "Set". For example, with
    /// earnings of 100, ventures 1 (cost 1) and 2 (cost 60) can be enabled, while venture 3 (cost
    /// 720) cannot.
    /// </summary>
    void Update()
    {
        if (GameManager.tEarning >= BuinsessPrice[1] && PlayerPrefs.GetString("Business1") == "NotSet")
        {
            LockButtonArr[1].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Mobile snatching business";
            // Called on every frame the condition holds. BusinessPopupHandle's own saved flag
            // limits the prompt to a single showing.
            BusinessPopupHandle(1, strtext);

        }
        else
        {
            LockButtonArr[1].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning >= BuinsessPrice[2] && PlayerPrefs.GetString("Business2") == "NotSet")
        {
            LockButtonArr[2].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Laptop snatching business";
            BusinessPopupHandle(2, strtext);
        }
        else
        {
            LockButtonArr[2].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning >= BuinsessPrice[3] && PlayerPrefs.GetString("Business3") == "NotSet")
        {
            LockButtonArr[3].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Shoplifting business";
            BusinessPopupHandle(3, strtext);
        }
        else
        {
            LockButtonArr[3].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning >= BuinsessPrice[4] && PlayerPrefs.GetString("Business4") == "NotSet")
        {
            LockButtonArr[4].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start jewelery shop robbery business";
            BusinessPopupHandle(4, strtext);
        }
        else
        {
            LockButtonArr[4].GetComponent<Button>().interactable = false;
        }

        if (GameManager.tEarning >= BuinsessPrice[5] && PlayerPrefs.GetString("Business5") == "NotSet")
        {
            LockButtonArr[5].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Auto Theft business";
            BusinessPopupHandle(5, strtext);
        }
        else
        {
            LockButtonArr[5].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning >= BuinsessPrice[6] && PlayerPrefs.GetString("Business6") == "NotSet")
        {
            LockButtonArr[6].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Abduction business";
            BusinessPopupHandle(6, strtext);
        }
        else
        {
            LockButtonArr[6].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning >= BuinsessPrice[7] && PlayerPrefs.GetString("Business7") == "NotSet")
        {
            LockButtonArr[7].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Drug trade business";
            BusinessPopupHandle(7, strtext);
        }
        else
        {
            LockButtonArr[7].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning >= BuinsessPrice[8] && PlayerPrefs.GetString("Business8") == "NotSet")
        {
            LockButtonArr[8].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Brewery  business";
            BusinessPopupHandle(8, strtext);
        }
        else
        {
            LockButtonArr[8].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning >= BuinsessPrice[9] && PlayerPrefs.GetString("Business9") == "NotSet")
        {
            LockButtonArr[9].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Weapons trade  business";
            BusinessPopupHandle(9, strtext);
        }
        else
        {
            LockButtonArr[9].GetComponent<Button>().interactable = false;
        }
        if (GameManager.tEarning >= BuinsessPrice[10] && PlayerPrefs.GetString("Business10") == "NotSet")
        {
            LockButtonArr[10].GetComponent<Button>().interactable = true;
            string strtext = "Time to diversify! Start Land mafia  business";
            BusinessPopupHandle(10, strtext);
        }
        else
        {
            LockButtonArr[10].GetComponent<Button>().interactable = false;
        }
        // Venture 11 follows the same enable rule as the others, but this branch calls no prompt;
        // only the button state changes.
        if (GameManager.tEarning >= BuinsessPrice[11] && PlayerPrefs.GetString("Business11") == "NotSet")
        {
            LockButtonArr[11].GetComponent<Button>().interactable = true;
            string strtext = "Start New Business 11";
        }
        else
        {
            LockButtonArr[11].GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Shows the affordability prompt for one venture at most once across sessions. It fires only
    /// while key "BusinessPopup" plus index equals exactly "No", then writes "yes" so later frames
    /// skip it. Update calls this every frame while the venture is affordable, so that write is
    /// what prevents a repeat. The loop only acts on i == index; an index outside 0 to 11 shows nothing.
    /// </summary>
    void BusinessPopupHandle(int index, string str)
    {
        for (int i = 0; i < 12; i++)
        {
            if (index == i && PlayerPrefs.GetString("BusinessPopup" + i) == "No")
            {
                PlayerPrefs.SetString("BusinessPopup" + i, "yes");
                // Looks up "GMScript" by name on each showing and passes the text to
                // ArertShown.DisplyPopup. The "yes" flag is written before this call, so it is
                // already saved when the lookup runs.
                GameObject.Find("GMScript").GetComponent<ArertShown>().DisplyPopup(str);
            }

        }
    }

}
