/*
 * Shows the saved MaxLife preference as three life icons every frame, and provides button handlers
 * that wipe saved progress and change scenes. Update reads MaxLife each frame: 0, 1 or 2 leaves
 * three, two or one icon active, and 3 hides them all, disables trap, shows go and writes the
 * highscore field of the LIFE component cached in Start. GameOver clears every Highscore and
 * HighscoreQ key and then loads scene 1. Each other public method clears one numbered pair plus
 * MaxLife and then loads scene 45.
 */
using UnityEngine;
using UnityEngine.UI;

public class Health : MonoBehaviour {

	/// <summary>
	/// Start and Update toggle these three to show remaining lives: l3 is hidden first (MaxLife 1),
	/// then l2 (MaxLife 2), then l1 (MaxLife 3).
	/// </summary>
	public GameObject l1;
	public GameObject l2;
	public GameObject l3;
	public GameObject go;
	
	/// <summary>
	/// Found in Start on the object tagged GameMaster, and written by Update's MaxLife 3 branch and
	/// by every handler.
	/// </summary>
	private LIFE gm;
	public AudioSource butto;
	public Text num;
	public GameObject trap;


	// Use this for initialization
	void Start () {
	gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();
	l1.SetActive(true);
	l2.SetActive(true);
	l3.SetActive(true);
	go.SetActive (false);

			num.text = "0";
	} 
	
	// Update is called once per frame
	void Update () {
	// PlayerPrefs.GetInt returns 0 for a missing key, so with no MaxLife saved all three icons
	// stay on. The four checks are separate ifs that each re-read the key, and any value outside 0
	// to 3 leaves every object as it was.
	if(PlayerPrefs.GetInt("MaxLife") == 0){
			l1.SetActive(true);
			l2.SetActive(true);
			l3.SetActive(true);}
			if(PlayerPrefs.GetInt("MaxLife") == 1){
			l1.SetActive(true);
			l2.SetActive(true);
			l3.SetActive(false);}
			if(PlayerPrefs.GetInt("MaxLife") == 2){
			l1.SetActive(true);
			l2.SetActive(false);
			l3.SetActive(false);}
			// Runs every frame while the key holds 3, so these writes repeat until a handler
			// deletes MaxLife.
			if(PlayerPrefs.GetInt("MaxLife") == 3){
			num.text = "4";
			l1.SetActive(false);
			l2.SetActive(false);
			l3.SetActive(false);
			trap.SetActive(false);
			go.SetActive(true);
			// Sets the LIFE highscore field to the same 3 that selected this branch.
			gm.highscore = 3;}
	}

	/// <summary>
	/// Full reset: unlike the region handlers it loads scene 1 and deletes 37 keys (Highscore,
	/// Highscore2 to 18, HighscoreQ1 to Q18 and MaxLife).
	/// </summary>
	public void GameOver(){
			num.text = "0";
            go.SetActive(true);
			// The statements after LoadLevel still run in this same call.
			Application.LoadLevel (1);
			PlayerPrefs.DeleteKey("Highscore");
		PlayerPrefs.DeleteKey("Highscore2");
		PlayerPrefs.DeleteKey("Highscore3");
		PlayerPrefs.DeleteKey("Highscore4");
		PlayerPrefs.DeleteKey("Highscore5");
		PlayerPrefs.DeleteKey("Highscore6");
		PlayerPrefs.DeleteKey("Highscore7");
		PlayerPrefs.DeleteKey("Highscore8");
		PlayerPrefs.DeleteKey("Highscore9");
		PlayerPrefs.DeleteKey("Highscore10");
		PlayerPrefs.DeleteKey("Highscore11");
		PlayerPrefs.DeleteKey("Highscore12");
		PlayerPrefs.DeleteKey("Highscore13");
		PlayerPrefs.DeleteKey("Highscore14");
		PlayerPrefs.DeleteKey("Highscore15");
		PlayerPrefs.DeleteKey("Highscore16");
		PlayerPrefs.DeleteKey("Highscore17");
		PlayerPrefs.DeleteKey("Highscore18");
		PlayerPrefs.DeleteKey("HighscoreQ1");
		PlayerPrefs.DeleteKey("HighscoreQ2");
		PlayerPrefs.DeleteKey("HighscoreQ3");
		PlayerPrefs.DeleteKey("HighscoreQ4");
		PlayerPrefs.DeleteKey("HighscoreQ5");
		PlayerPrefs.DeleteKey("HighscoreQ6");
		PlayerPrefs.DeleteKey("HighscoreQ7");
		PlayerPrefs.DeleteKey("HighscoreQ8");
		PlayerPrefs.DeleteKey("HighscoreQ9");
		PlayerPrefs.DeleteKey("HighscoreQ10");
		PlayerPrefs.DeleteKey("HighscoreQ11");
		PlayerPrefs.DeleteKey("HighscoreQ12");
		PlayerPrefs.DeleteKey("HighscoreQ13");
		PlayerPrefs.DeleteKey("HighscoreQ14");
		PlayerPrefs.DeleteKey("HighscoreQ15");
		PlayerPrefs.DeleteKey("HighscoreQ16");
		PlayerPrefs.DeleteKey("HighscoreQ17");
		PlayerPrefs.DeleteKey("HighscoreQ18");
		// With MaxLife gone, GetInt returns 0 again, so Update shows all three icons until a new
		// value is saved.
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			// Undoes the 3 that Update writes at MaxLife 3.
			gm.highscore = 0;
		}
	/// <summary>
	/// Each handler from here down follows one pattern: reset num, show go, load scene 45, delete
	/// one Highscore key and the HighscoreQ key with the same number, delete MaxLife, play the
	/// click and zero the LIFE highscore. NCR pairs the unnumbered Highscore with HighscoreQ1.
	/// </summary>
	public void NCR(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore");
		PlayerPrefs.DeleteKey("HighscoreQ1");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
		/// <summary>
		/// Clears pair 2.
		/// </summary>
		public void CAR(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore2");
		PlayerPrefs.DeleteKey("HighscoreQ2");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
		/// <summary>
		/// REGION1 to REGION3 clear pairs 3 to 5, two above their own number.
		/// </summary>
		public void REGION1(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore3");
		PlayerPrefs.DeleteKey("HighscoreQ3");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION2(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore4");
		PlayerPrefs.DeleteKey("HighscoreQ4");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION3(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore5");
		PlayerPrefs.DeleteKey("HighscoreQ5");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	/// <summary>
	/// REGION4A and REGION4B take pairs 6 and 7, so REGION5 to REGION8 map three higher (REGION5
	/// clears pair 8).
	/// </summary>
	public void REGION4A(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore6");
		PlayerPrefs.DeleteKey("HighscoreQ6");

PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
		public void REGION4B(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore7");
		PlayerPrefs.DeleteKey("HighscoreQ7");

PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION5(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore8");
		PlayerPrefs.DeleteKey("HighscoreQ8");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
		public void REGION6(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore9");
		PlayerPrefs.DeleteKey("HighscoreQ9");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION7(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore10");
		PlayerPrefs.DeleteKey("HighscoreQ10");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION8(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore11");
		PlayerPrefs.DeleteKey("HighscoreQ11");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	/// <summary>
	/// NIR takes pair 12, the same Highscore12 key that NIR3 and SelectLevel12 write, so REGION9 to
	/// REGION13 then map four higher.
	/// </summary>
	public void NIR(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore12");
		PlayerPrefs.DeleteKey("HighscoreQ12");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
		public void REGION9(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore13");
		PlayerPrefs.DeleteKey("HighscoreQ13");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION10(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore14");
		PlayerPrefs.DeleteKey("HighscoreQ14");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION11(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore15");
		PlayerPrefs.DeleteKey("HighscoreQ15");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION12(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore16");
		PlayerPrefs.DeleteKey("HighscoreQ16");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
	public void REGION13(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore17");
		PlayerPrefs.DeleteKey("HighscoreQ17");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
		/// <summary>
		/// ARMM clears the last pair, 18.
		/// </summary>
		public void ARMM(){
			num.text = "0";
            go.SetActive(true);
			Application.LoadLevel (45);
			PlayerPrefs.DeleteKey("Highscore18");
		PlayerPrefs.DeleteKey("HighscoreQ18");
		PlayerPrefs.DeleteKey("MaxLife");
		butto.Play();
			gm.highscore = 0;
		}
}
