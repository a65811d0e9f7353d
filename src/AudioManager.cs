/*
 * Plays button sound effects: Start finds the AudioSource on the object named "as" and loads clips
 * Sound/button1 to Sound/button4 from Resources into a static array, which the static buttonEffect
 * methods play by index.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour {

	// Use this for initialization
    static AudioSource adS;
    
    public static AudioClip[] adClip = new AudioClip[4];
	void Start () {

        adS = GameObject.Find("as").GetComponent <AudioSource>();
        for (int i = 0; i < 4; i++)
            adClip[i] = Resources.Load("Sound/button" + (i + 1), typeof(AudioClip)) as AudioClip;
        

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// These methods work only after Start has assigned adS and loaded the clips.
    /// </summary>
    public static void buttonEffect1()
    {
        adS.PlayOneShot(adClip[0]);
    }

    public static void buttonEffect2()
    {
        adS.PlayOneShot(adClip[1]);
    }

    public static void buttonEffect3()
    {
        adS.PlayOneShot(adClip[2]);
    }

    public static void buttonEffect4()
    {
        adS.PlayOneShot(adClip[3]);
    }

}
