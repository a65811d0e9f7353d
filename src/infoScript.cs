/*
 * Shows an info panel with the formatted total earnings on start, or hides it when the stored
 * MyFirstPlay flag reads "yes", and tracks time spent out of focus. Losing focus stamps the
 * current time; regaining focus measures the gap in seconds and calls GameVarManager.SetVariable
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class infoScript : MonoBehaviour {
    public Text lbltotal;
    public GameObject infoPanel;
    int counterValue, focusCounter, pauseCounter;

    System.DateTime lastMinimize;

    double minimizedSeconds = 0;

    int nowSec;

    void Start() {
        // The flag is set to "no" right away, so the panel is hidden on only that one start and
        // later starts show the total.
        if (PlayerPrefs.GetString("MyFirstPlay") == "yes") {
            PlayerPrefs.SetString("MyFirstPlay", "no");
            closeButton();
            Debug.Log("H1...");
        } else {
            displayText();
            Debug.Log("H1...");
        }
        MoPubAds.hideBanner();
    }

    // Update is called once per frame
    void Update() {

    }

    void displayText() {
        GameVarManager.SetVariable(); // Set Variable...
        lbltotal.text = "$ " + ConvertCurrency.FormatPriceValue(GameManager.tEarning).ToString();
    }

    // Close button...
    public void closeButton() {
        infoPanel.SetActive(false);
    }



    #region  // Unity Pause Focus Lifecycle Events (public void OnApplicationPause(bool isGamePause) and public void OnApplicationFocus(bool isGameFocus)

    void OnApplicationPause(bool isGamePause) {
        if (isGamePause) {
            pauseCounter++;

        }


    }

    void OnApplicationFocus(bool isGameFocus) {
        if (isGameFocus) {
            Debug.Log(pauseCounter++);

            GoToMaximize();

        } else {
            Debug.Log("Focus ==="+(focusCounter++));

            GoToMinimize();

        }
    }
    #endregion

    #region  // Application go to minimize and maximize function.
    public void GoToMinimize() {
        lastMinimize = System.DateTime.Now;
        // Seconds since midnight, for example 01:02:03 gives 3600 + 120 + 3 = 3723.
        nowSec = lastMinimize.Hour * 60 * 60 + lastMinimize.Minute * 60 + lastMinimize.Second;
    }

    public void GoToMaximize() {
        // OnApplicationFocus counts each focus loss in focusCounter, so this holds from the first
        // return after one.
        if (focusCounter >=1) {
            // Subtracting whole DateTime values stays correct even when the gap crosses midnight.
            minimizedSeconds = (System.DateTime.Now - lastMinimize).TotalSeconds;
            GameVarManager.SetVariable(); // Set Variable...
        }
       
    }
    #endregion
}
