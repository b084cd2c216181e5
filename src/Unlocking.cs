/*
 * Chooses from saved stage scores which one of 18 GameObjects to show when the scene starts. Each
 * stage key from "Highscore" to "Highscore18" is checked in order against a threshold of 1000, and
 * every passing key switches on its own object and switches off the other 17. The checks are
 * separate ifs, not an else chain, so the highest-numbered passing key decides the result. Nothing
 * is read again after Start, so new scores show only after the scene loads again.
 */
using UnityEngine;

public class Unlocking : MonoBehaviour {


	/// <summary>
	/// The order here matches the key order: Highscore to ncr, Highscore2 to car, Highscore3 to r1
	/// through Highscore11 to r8, Highscore12 to nir, Highscore13 to r9 through Highscore17 to r13,
	/// and Highscore18 to armm. Every field must be assigned, since any passing block touches all
	/// 18.
	/// </summary>
	public GameObject ncr, car, r1, r2, r3, r4a, r4b, r5, r6, r7, r8, nir, r9, r10, r11, r12, r13, armm;
	// Use this for initialization
	void Start () {
		// A key never saved, or deleted by SettingsAldub.Reset, reads as 0 and fails here; if no
		// score reaches 1000, Start leaves every object in its scene-set state.
		if (PlayerPrefs.GetInt("Highscore") >= 1000)
		{
			ncr.SetActive (true);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
			
		}
		// Worked case: Highscore is 1200 and Highscore2 is 1000. The first block shows ncr, then
		// this one hides ncr and shows car, since the bound is inclusive.
		if (PlayerPrefs.GetInt("Highscore2") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (true);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore3 decides r1; a score of 999 fails and leaves whatever an earlier block showed.
		if (PlayerPrefs.GetInt("Highscore3") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (true);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		
		// Highscore4 maps to r2, two behind the key number, because ncr and car take the first two
		// keys.
		if (PlayerPrefs.GetInt("Highscore4") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (true);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		
		// Highscore5 shows r3. Example: Highscore at 1200, Highscore5 at 1000 and Highscore9 at
		// 900 end with r3 as the only active object of the 18.
		if (PlayerPrefs.GetInt("Highscore5") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (true);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		
		// Highscore6 shows r4a and Highscore7 below shows r4b; the pair shares one number, so from
		// Highscore8 on the r index trails the key by three.
		if (PlayerPrefs.GetInt("Highscore6") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (true);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		
		// For Highscore7, only r4b stays on, and r4a is among the 17 turned off.
		if (PlayerPrefs.GetInt("Highscore7") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (true);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		
		// Highscore8 shows r5, three behind the key number as noted above.
		if (PlayerPrefs.GetInt("Highscore8") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (true);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		
		// Highscore9 shows r6; any later passing key still overrides it, since each block sets all
		// 18 objects.
		if (PlayerPrefs.GetInt("Highscore9") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (true);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore10 shows r7. The 1000 threshold is written literally in each of the 18 tests,
		// so changing it means editing every one.
		if (PlayerPrefs.GetInt("Highscore10") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (true);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore11 shows r8, the last r object before nir breaks the run.
		if (PlayerPrefs.GetInt("Highscore11") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (true);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore12 shows nir, which sits between r8 and r9 in the field list, so the r
		// numbering pauses here.
		if (PlayerPrefs.GetInt("Highscore12") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (true);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore13 shows r9, and from here the r index trails the key by four.
		if (PlayerPrefs.GetInt("Highscore13") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (true);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore14 shows r10. If a field such as r10 is unassigned, the first passing block
		// throws when it reaches it and Start stops there, leaving later keys unchecked.
		if (PlayerPrefs.GetInt("Highscore14") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (true);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore15 shows r11, four behind the key number.
		if (PlayerPrefs.GetInt("Highscore15") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (true);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore16 shows r12.
		if (PlayerPrefs.GetInt("Highscore16") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (true);
			r13.SetActive (false);
			armm.SetActive (false);
		}
		// Highscore17 shows r13, the last numbered object.
		if (PlayerPrefs.GetInt("Highscore17") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (true);
			armm.SetActive (false);
		}
		// Highscore18 is checked last, so when it passes, armm is shown whatever the earlier keys
		// scored.
		if (PlayerPrefs.GetInt("Highscore18") >= 1000)
		{
			ncr.SetActive (false);
			car.SetActive (false);
			r1.SetActive (false);
			r2.SetActive (false);
			r3.SetActive (false);
			r4a.SetActive (false);
			r4b.SetActive (false);
			r5.SetActive (false);
			r6.SetActive (false);
			r7.SetActive (false);
			r8.SetActive (false);
			nir.SetActive (false);
			r9.SetActive (false);
			r10.SetActive (false);
			r11.SetActive (false);
			r12.SetActive (false);
			r13.SetActive (false);
			armm.SetActive (true);
		}
	}
}
