/*
 * Formats a float amount as a short string with a magnitude suffix, testing thresholds from
 * largest to smallest so that the first match wins.
 */
using UnityEngine;

public class ConvertCurrency : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public static string FormatPriceValue(float value)
    {
        if (value >= 1.0E+19f)
        {
            return (value / 1.0E+18).ToString("0.#") + " Quin";
        }
        else if (value >= 1.0E+17f)
        {
            return (value / 1.0E+15f).ToString("0.0") + " Quad";
        }
        else if (value >= 1.0E+16f)
        {
            return (value / 1.0E+15).ToString("0.#") + " Quad";
        }
        else if (value >= 1.0E+14f)
        {
            return (value / 1.0E+12f).ToString("0.0") + " T";
        }
        else if (value >= 1.0E+13f)
        {
            return (value / 1.0E+12).ToString("0.#") + " T";
        }
        else if (value >= 1.0E+11f)
        {
            return (value / 1.0E+9f).ToString("#,0") + " B";
        }
        else if (value >= 1.0E+10f)
        {
            return (value / 1.0E+9).ToString("0.#") + " B";
        }
        else if (value >= 1.0E+8f)
        {
            return (value / 1.0E+6f).ToString("#,0") + " M";
        }
        else if (value >= 1.0E+7f)
        {
            return (value / 1.0E+6).ToString("0.#") + " M";
        }
        else if (value >= 100000.0f)
        {
            // From 100,000 up, the value is divided by 1000 and shown with no decimals, e.g.
            // 250,000 → "250 K".
            return (value / 1000f).ToString("#,0") + " K";
        }
        else if (value >= 10000.0f)
        {
            // From 10,000 to below 100,000, one optional decimal is kept, e.g. 12,345 → 12.345 →
            // "12.3 K", and 20,000 → "20 K".
            return (value / 1000d).ToString("0.#") + " K";
        }
        else
        {
            // Below 10,000, negative values included, the value is rounded to a whole number with
            // group separators, e.g. 1234.6 → "1,235".
            return (value).ToString("#,0");
        }
    }

}
