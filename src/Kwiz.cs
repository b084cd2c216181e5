/*
 * Maps menu actions to scene loads: StartQuizN loads scene index 21 + N, so StartQuiz1 loads 22
 * and StartQuiz18 loads 39, while Back and MainMenu both load scene 2.
 */
using UnityEngine;

public class Kwiz : MonoBehaviour {

	public void StartQuiz1()
	{
		// NCRQ1 deletes any saved ScoreQ1 and sets its score to 0 when this scene index is the one
		// loaded.
		Application.LoadLevel (22);
	}
	public void StartQuiz2()
	{
		Application.LoadLevel (23);
	}
	public void StartQuiz3()
	{
		Application.LoadLevel (24);
	}
	public void StartQuiz4()
	{
		Application.LoadLevel (25);
	}
	public void StartQuiz5()
	{
		Application.LoadLevel (26);
	}
	public void StartQuiz6()
	{
		Application.LoadLevel (27);
	}
	public void StartQuiz7()
	{
		Application.LoadLevel (28);
	}
	public void StartQuiz8()
	{
		Application.LoadLevel (29);
	}
	public void StartQuiz9()
	{
		Application.LoadLevel (30);
	}
	public void StartQuiz10()
	{
		Application.LoadLevel (31);
	}
	public void StartQuiz11()
	{
		Application.LoadLevel (32);
	}
	public void StartQuiz12()
	{
		Application.LoadLevel (33);
	}
	public void StartQuiz13()
	{
		Application.LoadLevel (34);
	}
	public void StartQuiz14()
	{
		Application.LoadLevel (35);
	}
	public void StartQuiz15()
	{
		Application.LoadLevel (36);
	}
	public void StartQuiz16()
	{
		Application.LoadLevel (37);
	}
	public void StartQuiz17()
	{
		Application.LoadLevel (38);
	}
	public void StartQuiz18()
	{
		Application.LoadLevel (39);
	}
	public void Back()
	{
		Application.LoadLevel (2);
	}
	
	public void MainMenu()
	{
		Application.LoadLevel (2);
	}
}
