/*
 * Drives a menu of eighteen level buttons plus navigation buttons, all wired to scene indices and
 * PlayerPrefs. Every level handler has one shape: a stored highscore below 1000 loads that level's
 * scene, 1000 or more opens its StartQ panel instead, and a separate quiz score of exactly 100
 * also opens the finish panel with only that level's R check visible. Start and Back hide every
 * panel and check, so a handler starts from a blank state only after one of them. Each public
 * handler plays the shared butto click sound.
 */
using UnityEngine;



public class MainMenuScripts : MonoBehaviour {

	/// <summary>
	/// Panel opened with an R check when a quiz score equals 100; only Start and Back hide it
	/// again.
	/// </summary>
	public GameObject finish;
	/// <summary>
	/// StartQ through StartQ18 pair with the level handlers in order: handler k shows StartQ k
	/// (plain StartQ for the first) once its highscore reaches 1000.
	/// </summary>
	public GameObject StartQ;
	public GameObject StartQ2;
	public GameObject StartQ3;
	public GameObject StartQ4;
	public GameObject StartQ5;
	public GameObject StartQ6;
	public GameObject StartQ7;
	public GameObject StartQ8;
	public GameObject StartQ9;
	public GameObject StartQ10;
	public GameObject StartQ11;
	public GameObject StartQ12;
	public GameObject StartQ13;
	public GameObject StartQ14;
	public GameObject StartQ15;
	public GameObject StartQ16;
	public GameObject StartQ17;
	public GameObject StartQ18;
	private NCR lugar;
	/// <summary>
	/// Click sound played by every public handler.
	/// </summary>
	public AudioSource butto;



	//CHECKS



	public GameObject R1;
	/// <summary>
	/// Like R1, each R k is a check shown only by handler k, and only while its HighscoreQ k key
	/// holds exactly 100; the handler that shows one hides the other seventeen.
	/// </summary>
	public GameObject R2;
	public GameObject R3;
	public GameObject R4;
	public GameObject R5;
	public GameObject R6;
	public GameObject R7;
	public GameObject R8;
	public GameObject R9;
	public GameObject R10;
	public GameObject R11;
	public GameObject R12;
	public GameObject R13;
	public GameObject R14;
	public GameObject R15;
	public GameObject R16;
	public GameObject R17;
	public GameObject R18;

	public GameObject closebut;
/// <summary>
/// Hides all nineteen panels and eighteen checks when the scene starts, so none is visible until a
/// handler opens it; an unassigned reference throws and skips the rest of the list.
/// </summary>
private void Start() {

	

		finish.SetActive (false);
		StartQ.SetActive (false);
		StartQ2.SetActive (false);
		StartQ3.SetActive (false);
		StartQ4.SetActive (false);
		StartQ5.SetActive (false);
		StartQ6.SetActive (false);
		StartQ7.SetActive (false);
		StartQ8.SetActive (false);
		StartQ9.SetActive (false);
		StartQ10.SetActive (false);
		StartQ11.SetActive (false);
		StartQ12.SetActive (false);
		StartQ13.SetActive (false);
		StartQ14.SetActive (false);
		StartQ15.SetActive (false);
		StartQ16.SetActive (false);
		StartQ17.SetActive (false);
		StartQ18.SetActive (false);

		//CHECKS

		R1.SetActive (false);
		R2.SetActive (false);
		R3.SetActive (false);
		R4.SetActive (false);
		R5.SetActive (false);
		R6.SetActive (false);
		R7.SetActive (false);
		R8.SetActive (false);
		R9.SetActive (false);
		R10.SetActive (false);
		R11.SetActive (false);
		R12.SetActive (false);
		R13.SetActive (false);
		R14.SetActive (false);
		R15.SetActive (false);
		R16.SetActive (false);
		R17.SetActive (false);
		R18.SetActive (false);
	}


	

	/// <summary>
	/// Same reset as Start, for a button: closes whatever StartQ, finish or R check the handlers
	/// left open, then plays the click.
	/// </summary>
	public void Back() {



	
		finish.SetActive(false);
		StartQ.SetActive (false);
		StartQ2.SetActive (false);
		StartQ3.SetActive (false);
		StartQ4.SetActive (false);
		StartQ5.SetActive (false);
		StartQ6.SetActive (false);
		StartQ7.SetActive (false);
		StartQ8.SetActive (false);
		StartQ9.SetActive (false);
		StartQ10.SetActive (false);
		StartQ11.SetActive (false);
		StartQ12.SetActive (false);
		StartQ13.SetActive (false);
		StartQ14.SetActive (false);
		StartQ15.SetActive (false);
		StartQ16.SetActive (false);
		StartQ17.SetActive (false);
		StartQ18.SetActive (false);

		//CHECKS

		R1.SetActive (false);
		R2.SetActive (false);
		R3.SetActive (false);
		R4.SetActive (false);
		R5.SetActive (false);
		R6.SetActive (false);
		R7.SetActive (false);
		R8.SetActive (false);
		R9.SetActive (false);
		R10.SetActive (false);
		R11.SetActive (false);
		R12.SetActive (false);
		R13.SetActive (false);
		R14.SetActive (false);
		R15.SetActive (false);
		R16.SetActive (false);
		R17.SetActive (false);
		R18.SetActive (false);
		butto.Play ();
	}

	/// <summary>
	/// Loads scene 2 with no highscore check.
	/// </summary>
	public void Play() {
		
		Application.LoadLevel (2);
		butto.Play ();
	}
	/// <summary>
	/// First level handler, index 1. Its two Highscore tests are complementary, so exactly one
	/// runs: GetInt yields 0 for a missing key, so a new player (0 &lt; 1000) loads scene 3, while
	/// 1000 or more opens StartQ. The HighscoreQ1 test is independent of both: with Highscore 1200
	/// and HighscoreQ1 100, StartQ, finish and R1 all end up shown and R2 to R18 hidden; with
	/// Highscore 500 and HighscoreQ1 100 the scene load is requested and finish and R1 are still
	/// switched on here.
	/// </summary>
	public void NCR () {

		if (PlayerPrefs.GetInt ("Highscore") < 1000) {
			Application.LoadLevel (3);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore") >= 1000) {
			// StartQ is only opened here, never closed; Back or Start closes it.
			StartQ.SetActive (true);
			butto.Play ();
		}

		// Only an exact 100 counts; 99 or 101 leaves finish and every R check as they were.
		if (PlayerPrefs.GetInt ("HighscoreQ1") == 100) {
			finish.SetActive (true);
			R1.SetActive (true);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}
		
		/// <summary>
		/// Second handler, index 2: Highscore2 below 1000 loads scene 4, otherwise StartQ2 opens;
		/// HighscoreQ2 equal to 100 opens finish with R2 as the only visible check.
		/// </summary>
		public void CAR () {
	
		if (PlayerPrefs.GetInt ("Highscore2") < 1000) {
			Application.LoadLevel (4);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore2") >= 1000) {
			StartQ2.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ2") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (true);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 3, so the scene is 3 + 2 = 5: a Highscore3 of 0 or any value under 1000 loads
		/// scene 5, otherwise StartQ3 opens, and HighscoreQ3 at 100 shows finish with R3.
		/// </summary>
		public void REGION1 () {

		if (PlayerPrefs.GetInt ("Highscore3") < 1000) {
			Application.LoadLevel (5);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore3") >= 1000) {
			StartQ3.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ3") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (true);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
			}
		  }

		/// <summary>
		/// Index 4: Highscore4 at 999 loads scene 6, while exactly 1000 opens StartQ4, since the
		/// boundary belongs to the &gt;= test; HighscoreQ4 at 100 shows finish and R4.
		/// </summary>
		public void REGION2 () {


		if (PlayerPrefs.GetInt ("Highscore4") < 1000) {
			Application.LoadLevel (6);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore4") >= 1000) {
			StartQ4.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ4") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (true);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 5, scene 7, keys Highscore5 and HighscoreQ5, panel StartQ5 and check R5; a
		/// negative stored Highscore5 still counts as below 1000 and loads the scene.
		/// </summary>
		public void REGION3() {
		    
		if (PlayerPrefs.GetInt ("Highscore5") < 1000) {
			Application.LoadLevel (7);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore5") >= 1000) {
			StartQ5.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ5") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (true);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 6: Highscore6 picks between scene 8 and StartQ6, and HighscoreQ6 at 100 shows
		/// finish with R6.
		/// </summary>
		public void REGION4A () {


		if (PlayerPrefs.GetInt ("Highscore6") < 1000) {
			Application.LoadLevel (8);	
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore6") >= 1000) {
			StartQ6.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ6") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (true);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 7: Highscore7 picks scene 9 or StartQ7; HighscoreQ7 at 100 shows finish and R7 and
		/// hides the other checks, including an R6 shown by REGION4A, while any other HighscoreQ7
		/// leaves earlier checks as they were.
		/// </summary>
		public void REGION4B () {

		if (PlayerPrefs.GetInt ("Highscore7") < 1000) {
			Application.LoadLevel (9);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore7") >= 1000) {
			StartQ7.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ7") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (true);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 8: Highscore8 below 1000 loads scene 10, otherwise StartQ8 opens; HighscoreQ8 at
		/// 100 shows finish and R8.
		/// </summary>
		public void REGION5() {

		if (PlayerPrefs.GetInt ("Highscore8") < 1000) {
			Application.LoadLevel (10);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore8") >= 1000) {
			StartQ8.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ8") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (true);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 9: with Highscore9 at 1500 and HighscoreQ9 at 0, only StartQ9 opens and finish and
		/// all checks keep their current state; below 1000 scene 11 loads instead.
		/// </summary>
		public void REGION6() {
		  
		if (PlayerPrefs.GetInt ("Highscore9") < 1000) {
			Application.LoadLevel(11);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore9") >= 1000) {
			StartQ9.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ9") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (true);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 10: Highscore10 under 1000 loads scene 12, otherwise StartQ10 opens; for example
		/// Highscore10 at 2000 with HighscoreQ10 at 100 shows StartQ10, finish and R10 together.
		/// </summary>
		public void REGION7() {
		  
		if (PlayerPrefs.GetInt ("Highscore10") < 1000) {
			Application.LoadLevel(12);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore10") >= 1000) {
			StartQ10.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ10") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (true);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 11: Highscore11 picks scene 13 or StartQ11, and HighscoreQ11 at 100 shows finish
		/// with R11 alone among the checks.
		/// </summary>
		public void REGION8() {
		   
		if (PlayerPrefs.GetInt ("Highscore11") < 1000) {
			Application.LoadLevel(13);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore11") >= 1000) {
			StartQ11.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ11") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (true);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 12, between REGION8 and REGION9 in the scene order: Highscore12 picks scene 14 or
		/// StartQ12, and HighscoreQ12 at 100 shows finish and R12.
		/// </summary>
		public void NIR() {
		 
		if (PlayerPrefs.GetInt ("Highscore12") < 1000) {
			Application.LoadLevel(14);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore12") >= 1000) {
			StartQ12.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ12") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (true);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 13: Highscore13 below 1000 loads scene 15, otherwise StartQ13 opens; HighscoreQ13
		/// at 100 shows finish and R13.
		/// </summary>
		public void REGION9() {
		    
		if (PlayerPrefs.GetInt ("Highscore13") < 1000) {
			Application.LoadLevel(15);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore13") >= 1000) {
			StartQ13.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ13") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (true);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 14, scene 16, panel StartQ14, check R14, both keys suffixed 14; the finish panel
		/// is shared with every other handler, so only Back or Start closes it.
		/// </summary>
		public void REGION10() {
		 
		if (PlayerPrefs.GetInt ("Highscore14") < 1000) {
			Application.LoadLevel(16);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore14") >= 1000) {
			StartQ14.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ14") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (true);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 15: Highscore15 picks scene 17 or StartQ15, and HighscoreQ15 at 100 shows finish
		/// and R15.
		/// </summary>
		public void REGION11() {
		   
		if (PlayerPrefs.GetInt ("Highscore15") < 1000) {
			Application.LoadLevel(17);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore15") >= 1000) {
			StartQ15.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ15") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (true);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 16: Highscore16 picks scene 18 or StartQ16; StartQ panels that other handlers
		/// opened earlier stay open, as only Start and Back close them.
		/// </summary>
		public void REGION12() {
		    
		if (PlayerPrefs.GetInt ("Highscore16") < 1000) {
			Application.LoadLevel(18);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore16") >= 1000) {
			StartQ16.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ16") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (true);
			R17.SetActive (false);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Index 17: Highscore17 picks scene 19 or StartQ17, and HighscoreQ17 at 100 shows finish
		/// and R17.
		/// </summary>
		public void REGION13() {

		if (PlayerPrefs.GetInt ("Highscore17") < 1000) {
			Application.LoadLevel(19);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore17") >= 1000) {
			StartQ17.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ17") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (true);
			R18.SetActive (false);
		}
					
	}

		/// <summary>
		/// Last handler, index 18: Highscore18 picks scene 20, the end of the level range 3 to 20,
		/// or StartQ18; HighscoreQ18 at 100 shows finish and R18.
		/// </summary>
		public void ARMM() {

		if (PlayerPrefs.GetInt ("Highscore18") < 1000) {
			Application.LoadLevel(20);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("Highscore18") >= 1000) {
			StartQ18.SetActive (true);
			butto.Play ();
		}

		if (PlayerPrefs.GetInt ("HighscoreQ18") == 100) {
			finish.SetActive (true);
			R1.SetActive (false);
			R2.SetActive (false);
			R3.SetActive (false);
			R4.SetActive (false);
			R5.SetActive (false);
			R6.SetActive (false);
			R7.SetActive (false);
			R8.SetActive (false);
			R9.SetActive (false);
			R10.SetActive (false);
			R11.SetActive (false);
			R12.SetActive (false);
			R13.SetActive (false);
			R14.SetActive (false);
			R15.SetActive (false);
			R16.SetActive (false);
			R17.SetActive (false);
			R18.SetActive (true);
		}
					
	}
		/// <summary>
		/// Plays the click and quits; Application.Quit is ignored in the editor.
		/// </summary>
		public void Exit() {

		butto.Play ();



		Application.Quit ();
		}

		/// <summary>
		/// Plays the click before requesting scene 43, the reverse of the order used by Play,
		/// Highscore, Credits and Settings.
		/// </summary>
		public void Instructions () {
		
		butto.Play ();




		Application.LoadLevel (43);
		}

		/// <summary>
		/// Loads scene 1, while the pause screen's MainMenu loads scene 2.
		/// </summary>
		public void MainMenu () {
		
		butto.Play ();



		Application.LoadLevel (1);
		}

		/// <summary>
		/// Loads scene 21 with no highscore check.
		/// </summary>
		public void Highscore () {

		Application.LoadLevel (21);
		butto.Play ();
		}
		/// <summary>
		/// Loads scene 40.
		/// </summary>
		public void Credits () {

		Application.LoadLevel (40);
		butto.Play ();
		}
		/// <summary>
		/// Loads scene 42.
		/// </summary>
		public void Settings () {

		Application.LoadLevel (42);
		butto.Play ();
		}
}
