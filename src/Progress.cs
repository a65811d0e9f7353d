/*
 * Drives twelve fill-type UI bars and a separate set of bars that grow by scale. Start caches the
 * Image component of each ProgressBarImage entry into pgImag and empties every bar. The Value0 to
 * Value11 properties then read and write each bar's fillAmount as a whole percentage. Each
 * UpdateProgressN starts an iTween value tween from 0 to 100 that calls TweenedSomeValueN by name
 * as it runs and OnFullProgressN at the end, so the bar fills over the given time and then snaps
 * back to empty. UpdateSmallProgress widens a passed object's x scale step by step and keeps the
 * reached width in PlayerPrefs per index.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Progress : MonoBehaviour {



	/// <summary>
	/// Scene objects whose Image components become bars 0 to 11. Start reads the first twelve
	/// entries, so the array needs at least twelve. An entry without an Image leaves its bar inert,
	/// because every property checks its slot for null.
	/// </summary>
	public GameObject[] ProgressBarImage;
	private Image foregroundImage;
	private Image foregroundImage1;
	private Image foregroundImage2;
	private Image foregroundImage3;
	/// <summary>
	/// Cached Image per bar, filled in Start, where slot N backs property ValueN. Until Start has
	/// run, every slot is null, so reads return 0 and writes are ignored.
	/// </summary>
	private Image[] pgImag= new Image[12];

	/// <summary>
	/// Percentage view of bar 0's fillAmount. The getter multiplies by 100 and truncates, so a fill
	/// of 0.456 reads as 45. The setter divides by 100, so 37 becomes 0.37. Value1 to Value11
	/// repeat this for their own pgImag slot.
	/// </summary>
	public int Value0
	{
		get
		{

			if (pgImag[0]!=null)
				return (int)(pgImag[0].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[0]!=null)
				pgImag[0].fillAmount = (float)value / 100;

		}
	}
	public int Value1
	{
		get
		{

			if (pgImag[1]!=null)
				return (int)(pgImag[1].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[1]!=null)
				pgImag[1].fillAmount = (float)value / 100;

		}
	}
	public int Value2
	{
		get
		{

			if (pgImag[2]!=null)
				return (int)(pgImag[2].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[2]!=null)
				pgImag[2].fillAmount = (float)value / 100;

		}
	}
	public int Value3
	{
		get
		{

			if (pgImag[3]!=null)
				return (int)(pgImag[3].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[3]!=null)
				pgImag[3].fillAmount = (float)value / 100;

		}
	}
	public int Value4
	{
		get
		{

			if (pgImag[4]!=null)
				return (int)(pgImag[4].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[4]!=null)
				pgImag[4].fillAmount = (float)value / 100;
			
		}
	}
	public int Value5
	{
		get
		{

			if (pgImag[5]!=null)
				return (int)(pgImag[5].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[5]!=null)
				pgImag[5].fillAmount = (float)value / 100;

		}
	}
	public int Value6
	{
		get
		{

			if (pgImag[6]!=null)
				return (int)(pgImag[6].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[6]!=null)
				pgImag[6].fillAmount = (float)value / 100;

		}
	}
	public int Value7
	{
		get
		{

			if (pgImag[7]!=null)
				return (int)(pgImag[7].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[7]!=null)
				pgImag[7].fillAmount = (float)value / 100;

		}
	}
	public int Value8
	{
		get
		{

			if (pgImag[8]!=null)
				return (int)(pgImag[8].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[8]!=null)
				pgImag[8].fillAmount = (float)value / 100;

		}
	}
	public int Value9
	{
		get
		{

			if (pgImag[9]!=null)
				return (int)(pgImag[9].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[9]!=null)
				pgImag[9].fillAmount =(float)value / 100;

		}
	}
	public int Value10
	{
		get
		{

			if (pgImag[10]!=null)
				return (int)(pgImag[10].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[10]!=null)
				pgImag[10].fillAmount = (float)value / 100;

		}
	}
	public int Value11
	{
		get
		{

			if (pgImag[11]!=null)
				return (int)(pgImag[11].fillAmount * 100);
			else
				return 0;
		}
		set
		{
			if(pgImag[11]!=null)
				pgImag[11].fillAmount = (float)value / 100;

		}
	}

	void Start () {	
		// The bound is fixed at twelve to match pgImag, not ProgressBarImage.Length. A shorter
		// inspector array throws IndexOutOfRangeException here, so the later bars stay uncached
		// and the zeroing below never runs.
		for (int i = 0; i <12; i++) {
			pgImag [i] = ProgressBarImage [i].GetComponent<Image> ();
		
		}

		// This runs after caching so the setters find non-null Images. It empties every bar at
		// scene start, whatever fill was set up in the editor.
		Value0 = 0;
		Value1 = 0;
		Value2 = 0;
		Value3 = 0;
		Value4 =0;
		Value5 = 0;
		Value6 = 0;
		Value7 = 0;
		Value8 = 0;
		Value9 =0;
		Value10 =0;
		Value11=0;


	}

	void Update () {
	
	}

	public void UpdateProgress(float t,int index){

		switch(index){
		case 0: 
			break;
		case 1: 

			break;
		case 2:

			break;
		case 3:

			break;
		case 4: 

			break;
		case 5:

			break;
		case 6:

			break;
		case 7: 

			break;
		case 8:

			break;
		case 9:

			break;
		case 10:

			break;
		case 11:

			break;

		
		}
	
	
	}

	/// <summary>
	/// Fills bar 0 from empty to full over t seconds. iTween.ValueTo interpolates from 0 to 100 on
	/// this gameObject. It passes each intermediate value to TweenedSomeValue0 and calls
	/// OnFullProgress0 when the tween finishes. UpdateProgress1 to UpdateProgress11 differ only in
	/// the callback names they register.
	/// </summary>
	public void UpdateProgress0(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
			hash.Add ("from", 0f);
			hash.Add ("to",100);
			hash.Add ("time", t);
			// The callbacks are looked up by method name at run time. Renaming TweenedSomeValue0
			// or OnFullProgress0 without changing these strings stops the bar from filling or
			// resetting, and the compiler reports no error.
			hash.Add ("onupdate", "TweenedSomeValue0");
			hash.Add ("onComplete", "OnFullProgress0");
			hash.Add ("onCompleteTarget", gameObject);
			iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress1(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue1");
		hash.Add ("onComplete", "OnFullProgress1");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress2(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue2");
		hash.Add ("onComplete", "OnFullProgress2");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress3(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue3");
		hash.Add ("onComplete", "OnFullProgress3");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress4(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue4");
		hash.Add ("onComplete", "OnFullProgress4");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress5(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue5");
		hash.Add ("onComplete", "OnFullProgress5");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress6(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue6");
		hash.Add ("onComplete", "OnFullProgress6");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress7(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue7");
		hash.Add ("onComplete", "OnFullProgress7");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress8(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue8");
		hash.Add ("onComplete", "OnFullProgress8");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress9(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue9");
		hash.Add ("onComplete", "OnFullProgress9");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress10(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue10");
		hash.Add ("onComplete", "OnFullProgress10");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	public void UpdateProgress11(float t,int index){
		System.Collections.Hashtable hash = new System.Collections.Hashtable();
		hash.Add ("from", 0f);
		hash.Add ("to",100);
		hash.Add ("time", t);
		hash.Add ("onupdate", "TweenedSomeValue11");
		hash.Add ("onComplete", "OnFullProgress11");
		hash.Add ("onCompleteTarget", gameObject);
		iTween.ValueTo (gameObject, hash);

	}
	

	/// <summary>
	/// Receives the tweened float and truncates it, so 99.9 shows as 99 percent and the bar reads
	/// 100 only when the tween delivers exactly 100. The other TweenedSomeValue methods do the same
	/// for their own bar.
	/// </summary>
	public void TweenedSomeValue0(float val)
	{
		Value0 = (int)val;
	}
	public void TweenedSomeValue1(float val)
	{
		Value1 = (int)val;
	}
	public void TweenedSomeValue2(float val)
	{
		Value2 = (int)val;
	}
	public void TweenedSomeValue3(float val)
	{
		Value3 = (int)val;
	}
	public void TweenedSomeValue4(float val)
	{
		Value4 = (int)val;
	}
	public void TweenedSomeValue5(float val)
	{
		Value5 = (int)val;
	}
	public void TweenedSomeValue6(float val)
	{
		Value6 = (int)val;
	}
	public void TweenedSomeValue7(float val)
	{
		Value7 = (int)val;
	}
	public void TweenedSomeValue8(float val)
	{
		Value8 = (int)val;
	}
	public void TweenedSomeValue9(float val)
	{
		Value9 = (int)val;
	}
	public void TweenedSomeValue10(float val)
	{
		Value10 = (int)val;
	}
	public void TweenedSomeValue11(float val)
	{
		Value11 = (int)val;
	}

	/// <summary>
	/// Runs when bar 0's tween completes and empties the bar, so each UpdateProgress0 call ends
	/// with a blank bar ready for the next fill. The other OnFullProgress methods reset their own
	/// bar the same way.
	/// </summary>
	public void OnFullProgress0()
	{
		Value0 = 0;

	}
	public void OnFullProgress1()
	{
		Value1 = 0;

	}
	public void OnFullProgress2()
	{
		Value2 = 0;

	}
	public void OnFullProgress3()
	{
		Value3 = 0;

	}
	public void OnFullProgress4()
	{
		Value4 = 0;

	}
	public void OnFullProgress5()
	{
		Value5 = 0;


	}
	public void OnFullProgress6()
	{
		Value6 = 0;	

	}
	public void OnFullProgress7()
	{
		Value7 = 0;

	}
	public void OnFullProgress8()
	{
		Value8 = 0;

	}
	public void OnFullProgress9()
	{
		Value9 = 0;

	}
	public void OnFullProgress10()
	{
		Value10 = 0;

	}
	public void OnFullProgress11()
	{
		Value11 = 0;

	}
	/// <summary>
	/// Advances one of twelve persisted small bars by widening obj's x scale. An index from 1 to 12
	/// selects the PlayerPrefs key SmallProgress followed by that index, and any other index does
	/// nothing. While the stored width is below 1, the call adds scaleX and stores the new x scale.
	/// Once it is 1 or more, the call sets x to 0 and stores 0 instead. With scaleX 0.25 on a fresh
	/// key, which reads as 0, successive calls give 0.25, 0.5, 0.75, 1, then a reset to 0.
	/// </summary>
	public void UpdateSmallProgress(GameObject obj,float scaleX,int index){
		if (index == 1) {
			// The test reads the stored value, not the object's current scale, and a missing key
			// reads as 0, so a new save always grows on its first call. Reaching 1 is acted on
			// only at the following call.
			if (PlayerPrefs.GetFloat ("SmallProgress1") < 1) {
				// Only x changes, and y and z keep their values. Growth builds on whatever x the
				// object has now, so the stored value follows the object; nothing here restores
				// the object's scale from the stored value.
				obj.transform.localScale += new Vector3 (scaleX, 0,0);
				PlayerPrefs.SetFloat("SmallProgress1",obj.transform.localScale.x);
			} else {
				Debug.Log ("Plese Listern me");
				// The vector is rebuilt with x 0 and the current y and z, which empties the bar
				// without changing its height or depth. Storing 0 lets the next call grow it
				// again.
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress1", 0);
			}
		} else if (index == 2) {
			// Indices 2 to 12 repeat the index 1 branch, each with its own key.
			if (PlayerPrefs.GetFloat ("SmallProgress2") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress2",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress2", 0);
			}
		
		}else if (index == 3) {
			if (PlayerPrefs.GetFloat ("SmallProgress3") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress3",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress3", 0);
			}
		}else if (index == 4) {
			if (PlayerPrefs.GetFloat ("SmallProgress4") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress4",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress4", 0);
			}
		}else if (index == 5) {
			if (PlayerPrefs.GetFloat ("SmallProgress5") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress5",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress5", 0);
			}
		}else if (index == 6) {
			if (PlayerPrefs.GetFloat ("SmallProgress6") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress6",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress6", 0);
			}
		}else if (index == 7) {
			if (PlayerPrefs.GetFloat ("SmallProgress7") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress7",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress7", 0);
			}
		}else if (index == 8) {
			if (PlayerPrefs.GetFloat ("SmallProgress8") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress8",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress8", 0);
			}
		}else if (index == 9) {
			if (PlayerPrefs.GetFloat ("SmallProgress9") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress9",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress9", 0);
			}
		}else if (index == 10) {
			if (PlayerPrefs.GetFloat ("SmallProgress10") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress10",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress10", 0);
			}
		}else if (index == 11) {
			if (PlayerPrefs.GetFloat ("SmallProgress11") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress11",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress11", 0);
			}
		}else if (index == 12) {
			if (PlayerPrefs.GetFloat ("SmallProgress12") < 1) {
				Debug.Log ("Plese Listern me 1");
				obj.transform.localScale += new Vector3 (scaleX,0,0);
				PlayerPrefs.SetFloat("SmallProgress12",obj.transform.localScale.x);
				
			} else {
				Debug.Log ("Plese Listern me");
				obj.transform.localScale = new Vector3(0,obj.transform.localScale.y,obj.transform.localScale.z);
				PlayerPrefs.SetFloat ("SmallProgress12", 0);
			}
		}
	
	
	
	
	}
}
