/*
 * Checks the example's run as one test, with several contacts delivered before any frame runs.
 */
using UnityEngine;
using Xunit;

public class LevelRunTests
{
    [Fact]
    public void RunThroughRegionTwoScoresSavesRespawnsAndEndsOnTheQuestionPanel()
    {
        // Level's constructor resets the host, so the time scale of 0 that this test ends with
        // does not carry into another.
        Level level = new Level();
        Host.Frame();

        Host.Contact(level.player, level.coin);
        level.ninja.Shoot();
        GameObject star = GameObject.Find("NinjaStar(Clone)");
        Host.Contact(star, level.enemy);
        Host.Frame();
        Assert.Equal(120, level.board.score);
        Assert.Null(GameObject.Find("Enemy"));

        Host.Contact(level.player, level.checkpoint);
        Host.Contact(level.player, level.hazard);
        // No frame has run since the contacts, so the save and the hiding are expected within
        // them.
        Assert.Equal(120, PlayerPrefs.GetInt("Highscore4"));
        Assert.False(level.player.activeSelf);
        Host.Frame((int)(level.levelManager.respawnDelay / Host.Step) + 1);
        Assert.True(level.player.activeSelf);
        Assert.Equal(level.checkpoint.transform.position, level.player.transform.position);

        Host.Contact(level.player, level.goal);
        Host.Frame();
        Assert.True(level.gate.QuestTion.activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }
}
