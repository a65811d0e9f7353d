/*
 * Makes the object sway sideways: every half second it tweens through iTween to a point 15 units
 * right or left of its starting position, with a flag alternating the direction.
 */
using UnityEngine;

public class ArrowMove : MonoBehaviour {

	// Use this for initialization
    bool isMoveFarword;
    Vector3 firstPos, secondPos;
	void Start () {

        firstPos = gameObject.transform.position + new Vector3(15, 0, 0);
        secondPos = gameObject.transform.position + new Vector3(-15, 0, 0);
        // The first call comes after 0.5 s and then every 0.5 s, which matches the 0.5 s tween
        // time, so each move ends as the next begins.
        InvokeRepeating("ArrowAnim", 0.5f, 0.5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void ArrowAnim()
    {

        if (!isMoveFarword)
        {
            iTween.MoveTo(gameObject, iTween.Hash("position", firstPos, "time", 0.5f, "easeType", iTween.EaseType.linear, "onComplete", "com", "onCompleteTarget", gameObject));
            isMoveFarword = true;
        }
        else
        {
            iTween.MoveTo(gameObject, iTween.Hash("position", secondPos, "time", 0.5f, "easeType", iTween.EaseType.linear, "onComplete", "com", "onCompleteTarget", gameObject));
            isMoveFarword = false;
        }


    }
}
