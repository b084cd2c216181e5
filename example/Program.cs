/*
 * Drives a run through the Level: a first frame runs every Start, then each contact, shot or wait
 * is followed by frames, so updates, coroutines and end-of-frame destroys have happened before the
 * state is printed.
 */
using System;
using UnityEngine;

/// <summary>
/// Does Unity's part for one level: builds region 2's scene, runs frames and delivers the contacts
/// of a run through it, printing what the scripts show.
/// </summary>
public static class Program
{
    static Level level;

    public static void Main()
    {
        level = new Level();
        Host.Frame();
        Run(level.player, level.coin, "The player picks up the coin");
        Run(level.player, level.checkpoint, "The player touches the checkpoint");
        level.ninja.Shoot();
        // The asset star is out of the scene, so only a fired copy, named with "(Clone)", can be
        // found.
        GameObject shot = GameObject.Find("NinjaStar(Clone)");
        Host.Frame();
        Console.WriteLine("The star flies at " + shot.GetComponent<Rigidbody2D>().velocity.x + " units a second.");
        Run(shot, level.enemy, "The star hits the enemy");
        // Find skips inactive objects, and the frame in Run has removed objects destroyed with no
        // delay.
        Console.WriteLine("Enemy still in the scene: " + (GameObject.Find("Enemy") != null));
        Run(level.player, level.hazard, "The player falls on the spikes");
        Console.WriteLine("Saved best Highscore4: " + PlayerPrefs.GetInt("Highscore4") + ", player shown: " + level.player.activeSelf);
        // (int)(1 / 0.02) + 1 = 51 frames, 1.02 s at time scale 1, just past the delay.
        Host.Frame((int)(level.levelManager.respawnDelay / Host.Step) + 1);
        Console.WriteLine("After " + level.levelManager.respawnDelay + " s the player is back at " + level.player.transform.position + ", shown: " + level.player.activeSelf);
        Run(level.player, level.goal, "The player reaches the goal");
        Console.WriteLine("Question panel shown: " + level.gate.QuestTion.activeSelf + ", time scale: " + Time.timeScale + ", panel score: " + level.gate.score.text + ", restart shown: " + level.gate.restart.activeSelf);
    }

    static void Run(GameObject mover, GameObject other, string what)
    {
        Host.Contact(mover, other);
        Host.Frame();
        Console.WriteLine(what + ": score " + level.board.pointsText.text + ".");
    }
}
