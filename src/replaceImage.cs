/*
 * Switches each of eleven icons between two sprites every frame, based on item counts. For each i
 * from 0 to 10, imgArray[i] shows mySprite[i] when GameManager's quantity for item i+1 is 5 or
 * more, and preSprite[i] otherwise. Start sets the first icon before the first Update runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class replaceImage : MonoBehaviour {

	public GameObject[] imgArray;
	public Sprite[] mySprite;
	public Sprite[] preSprite;


	void Start () 
	{
		imgArray [0].GetComponent<Image> ().sprite = mySprite [0];
	}
	
	// Update is called once per frame
	void Update () {
		// The check runs again every frame, so the icon follows the count in both directions. A
		// quantity of 5 shows mySprite[0], and dropping to 4 switches back to preSprite[0]. All
		// three arrays need at least eleven entries, and each imgArray entry needs an Image
		// component.
		if (GameManager.item1Quantity >= 5)
			imgArray [0].GetComponent<Image> ().sprite = mySprite [0];
		else
			imgArray [0].GetComponent<Image> ().sprite = preSprite [0];

		if (GameManager.item2Quantity >= 5)
			imgArray [1].GetComponent<Image> ().sprite = mySprite [1];
		else
			imgArray [1].GetComponent<Image> ().sprite = preSprite [1];

		if (GameManager.item3Quantity >= 5)
			imgArray [2].GetComponent<Image> ().sprite = mySprite [2];
		else
			imgArray [2].GetComponent<Image> ().sprite = preSprite [2];

		if (GameManager.item4Quantity >= 5)
			imgArray [3].GetComponent<Image> ().sprite = mySprite [3];
		else
			imgArray [3].GetComponent<Image> ().sprite = preSprite [3];

		if (GameManager.item5Quantity >= 5)
			imgArray [4].GetComponent<Image> ().sprite = mySprite [4];
		else
			imgArray [4].GetComponent<Image> ().sprite = preSprite [4];

		if (GameManager.item6Quantity >= 5)
			imgArray [5].GetComponent<Image> ().sprite = mySprite [5];
		else
			imgArray [5].GetComponent<Image> ().sprite = preSprite [5];

		if (GameManager.item7Quantity >= 5)
			imgArray [6].GetComponent<Image> ().sprite = mySprite [6];
		else
			imgArray [6].GetComponent<Image> ().sprite = preSprite [6];

		if (GameManager.item8Quantity >= 5)
			imgArray [7].GetComponent<Image> ().sprite = mySprite [7];
		else
			imgArray [7].GetComponent<Image> ().sprite = preSprite [7];

		if (GameManager.item9Quantity >= 5)
			imgArray [8].GetComponent<Image> ().sprite = mySprite [8];
		else
			imgArray [8].GetComponent<Image> ().sprite = preSprite [8];

		if (GameManager.item10Quantity >= 5)
			imgArray [9].GetComponent<Image> ().sprite = mySprite [9];
		else
			imgArray [9].GetComponent<Image> ().sprite = preSprite [9];

		if (GameManager.item11Quantity >= 5)
			imgArray [10].GetComponent<Image> ().sprite = mySprite [10];
		else
			imgArray [10].GetComponent<Image> ().sprite = preSprite [10];
	}
}
