/*
 * These tests drive the lives system: the LIFE board, the LIFE2 and LIFE3 hazards, Health,
 * Plushealth, three timers, StartMissions and loadingtrap. Each test loads scenes by index, runs
 * frames and simulated contacts through Host, then asserts on PlayerPrefs keys, component fields
 * and active flags. The "MaxLife" key is the state they share: hazards, timers and the extra life
 * write it, and the board, Health and StartMissions read it on a later frame. So each test sets it
 * before the Host.Frame that should see it, and calls Host.Reset before building a second case.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LivesTests : SceneTest
{
    /// <summary>
    /// Builds a player whose respawner points at a "Checkpoint" body, plus a "Water" body carrying
    /// LIFE2 with a Death sound. It returns the hazard and hands back the player through the out
    /// parameter, so a test can touch one with the other.
    /// </summary>
    static LIFE2 Hazard(out GameObject player)
    {
        player = Player();
        Respawner(player, Body("Checkpoint"));
        LIFE2 hazard = Body("Water").AddComponent<LIFE2>();
        hazard.Death = Sound();
        return hazard;
    }

    [Fact]
    public void LivesBoardResumesCurLifeOutsideLevelsAndStartsLevelsFromZero()
    {
        // Both keys are stored before scene 21 loads, so the first frame can show CurLife 2 in
        // pointsText and MaxLife 1 in hs.
        PlayerPrefs.SetInt("CurLife", 2);
        PlayerPrefs.SetInt("MaxLife", 1);
        Application.LoadLevel(21);
        LIFE life = Master<LIFE>();
        Host.Frame();
        Assert.Equal("CurLife: 2", life.pointsText.text);
        Assert.Equal("1", life.hs.text);

        // In scenes 3 and 20 the stored CurLife of 2 is expected to be ignored: the board reads
        // "CurLife: 0" and the key is deleted.
        foreach (int level in new[] { 3, 20 })
        {
            // Each pass is built from a reset, so the key set on the next line is the only CurLife
            // state that pass sees.
            Host.Reset();
            PlayerPrefs.SetInt("CurLife", 2);
            Application.LoadLevel(level);
            life = Master<LIFE>();
            Host.Frame();
            Assert.Equal("CurLife: 0", life.pointsText.text);
            Assert.False(PlayerPrefs.HasKey("CurLife"));
        }
    }

    [Fact]
    public void LifeLostOnALevelSetsTheLivesFromMaxLifeRespawnsAndPlaysTheSound()
    {
        Application.LoadLevel(20);
        LIFE life = Master<LIFE>();
        LIFE2 hazard = Hazard(out GameObject player);
        Host.Frame();

        // Each pass sets MaxLife to the lives already used (0, 1, 2) and then touches the hazard.
        // highscore must copy MaxLife and score must be MaxLife + 1; for example MaxLife 2 gives
        // highscore 2 and score 3. The player is switched off and must be active again within 30
        // frames.
        for (int used = 0; used <= 2; used++)
        {
            PlayerPrefs.SetInt("MaxLife", used);
            Host.Contact(player, hazard.gameObject);
            Assert.Equal(used, life.highscore);
            Assert.Equal(used + 1, life.score);
            Assert.False(player.activeSelf);
            Host.Frame(30);
            Assert.True(player.activeSelf);
        }
        Assert.True(hazard.Death.isPlaying);

        // With MaxLife 3 the contact still sets score to 3, but the player stays active, so no
        // death and respawn is expected at three used lives.
        PlayerPrefs.SetInt("MaxLife", 3);
        Host.Contact(player, hazard.gameObject);
        Assert.Equal(3, life.score);
        Assert.True(player.activeSelf);

        // In scene 5 the LevelManager's deathParticle gets an Effect, and one contact must make
        // exactly one copy of it.
        Application.LoadLevel(5);
        PlayerPrefs.SetInt("MaxLife", 0);
        Object.FindObjectOfType<LevelManager>().deathParticle.AddComponent<Effect>();
        // The counter is zeroed after AddComponent so that anything counted while adding the
        // component is left out and only the contact's copy remains.
        Effect.made = 0;
        Host.Contact(player, hazard.gameObject);
        Assert.Equal(1, Effect.made);
    }

    /// <summary>Counts the copies of the prefab it is on that Instantiate makes.</summary>
    class Effect : MonoBehaviour
    {
        /// <summary>
        /// Static, so every copy adds to one count that the test can read; a test must zero it
        /// before use.
        /// </summary>
        public static int made;

        /// <summary>
        /// Awake runs once on each instantiated copy, giving one increment per copy.
        /// </summary>
        void Awake()
        {
            made++;
        }
    }

    [Fact]
    public void LifeLostOutsideTheLevelScenesOnlyRespawns()
    {
        // Scene 22 lies outside the scenes where lives are counted: the hazard must still kill and
        // play its sound but leave score at 7.
        Application.LoadLevel(22);
        LIFE life = Master<LIFE>();
        LIFE2 hazard = Hazard(out GameObject player);
        // A non-default score makes an unchanged 7 proof that the contact did not write it.
        life.score = 7;
        Host.Frame();
        Host.Contact(player, hazard.gameObject);
        Assert.Equal(7, life.score);
        Assert.False(player.activeSelf);
        Assert.True(hazard.Death.isPlaying);
    }

    [Fact]
    public void LivesSavedKeepTheHighestMaxLifeAndRespawn()
    {
        // LIFE3 is expected to write score into MaxLife only when it is higher than the stored
        // value: 2 is stored, then 1 leaves 2, then 3 replaces it.
        LIFE life = Master<LIFE>();
        GameObject player = Player();
        Respawner(player, Body("Checkpoint"));
        GameObject pit = Body("Pit");
        pit.AddComponent<LIFE3>();
        Host.Frame();

        life.score = 2;
        Host.Contact(player, pit);
        Assert.Equal(2, PlayerPrefs.GetInt("MaxLife"));
        Assert.False(player.activeSelf);
        life.score = 1;
        Host.Contact(player, pit);
        Assert.Equal(2, PlayerPrefs.GetInt("MaxLife"));
        life.score = 3;
        Host.Contact(player, pit);
        Assert.Equal(3, PlayerPrefs.GetInt("MaxLife"));
    }

    [Fact]
    public void IconsFollowMaxLifeAndThreeIsGameOver()
    {
        LIFE life = Master<LIFE>();
        Health health = Wired<Health>();
        // Row i lists which of l1, l2, l3 must be active when MaxLife is i. Each used life turns
        // off one more, from l3 down, so at 3 none remain.
        bool[][] shown = { new[] { true, true, true }, new[] { true, true, false }, new[] { true, false, false }, new[] { false, false, false } };
        for (int used = 0; used <= 3; used++)
        {
            PlayerPrefs.SetInt("MaxLife", used);
            Host.Frame();
            Assert.Equal(shown[used], new[] { health.l1.activeSelf, health.l2.activeSelf, health.l3.activeSelf });
            // go must be active only when MaxLife is 3.
            Assert.Equal(used == 3, health.go.activeSelf);
        }
        // These checks run with MaxLife left at 3: num reads "4", trap is off and highscore has
        // taken the value 3.
        Assert.Equal("4", health.num.text);
        Assert.False(health.trap.activeSelf);
        Assert.Equal(3, life.highscore);
    }

    [Fact]
    public void GameOverWipesEveryRegionWhileARegionResetWipesOnlyItsOwn()
    {
        LIFE life = Master<LIFE>();
        Health health = Wired<Health>();
        Host.Frame();
        // Eight keys, each set to 1. The two HasKey arrays below follow this order.
        string[] keys = { "Highscore", "Highscore6", "Highscore18", "HighscoreQ1", "HighscoreQ6", "HighscoreQ18", "MaxLife", "Tutor1" };
        foreach (string key in keys)
        {
            PlayerPrefs.SetInt(key, 1);
        }
        life.highscore = 3;

        // REGION4A must load scene 45, zero highscore and delete only Highscore6, HighscoreQ6 and
        // MaxLife, leaving the other five keys.
        health.REGION4A();
        Assert.Equal(45, Application.loadedLevel);
        Assert.Equal(0, life.highscore);
        Assert.Equal(new[] { true, false, true, true, false, true, false, true }, System.Array.ConvertAll(keys, PlayerPrefs.HasKey));

        // GameOver must load scene 1, play butto and delete every key in the list except Tutor1.
        health.GameOver();
        Assert.Equal(1, Application.loadedLevel);
        Assert.True(health.butto.isPlaying);
        Assert.Equal(new[] { false, false, false, false, false, false, false, true }, System.Array.ConvertAll(keys, PlayerPrefs.HasKey));
    }

    [Fact]
    public void ExtraLifeGivesAUsedLifeBack()
    {
        LIFE life = Master<LIFE>();
        // Add must lower MaxLife by one (2 becomes 1) and leave the board's score at 1.
        Plushealth extra = new GameObject("Heart").AddComponent<Plushealth>();
        Host.Frame();
        PlayerPrefs.SetInt("MaxLife", 2);
        extra.Add();
        Assert.Equal(1, PlayerPrefs.GetInt("MaxLife"));
        Assert.Equal(1, life.score);

        // With MaxLife deleted, Add must write 0 and create the key, so a missing key ends at zero
        // and never at -1.
        PlayerPrefs.DeleteKey("MaxLife");
        extra.Add();
        Assert.Equal(0, PlayerPrefs.GetInt("MaxLife"));
        Assert.True(PlayerPrefs.HasKey("MaxLife"));
    }

    [Fact]
    public void CountdownLoadsTheMainMenuOnceItReadsZero()
    {
        Application.LoadLevel(6);
        Text clock = Label("Clock");
        TimeControls countdown = clock.gameObject.AddComponent<TimeControls>();
        // With a one-second start the clock still reads "1" after 20 frames and scene 6 stays
        // loaded. Ten more frames must bring it to zero and load scene 1.
        countdown.startingTime = 1f;
        Host.Frame(20);
        Assert.Equal("1", clock.text);
        Assert.Equal(6, Application.loadedLevel);
        Host.Frame(10);
        Assert.Equal(1, Application.loadedLevel);
        // countingTime is expected above 0.9 once the menu has loaded.
        Assert.True(countdown.countingTime > 0.9f);
    }

    [Fact]
    public void SecondTimerSetsTheLivesWhenTheOtherReadsZero()
    {
        LIFE life = Master<LIFE>();
        // Time2 watches another Text through timerr. While that reads "5" score stays 0; once it
        // reads "0" score must become MaxLife + 1, here 1 + 1 = 2.
        Text other = Label("Clock", "5");
        Time2 timer = Label("Timer2").gameObject.AddComponent<Time2>();
        timer.timerr = other;
        timer.startingTime = 30f;
        PlayerPrefs.SetInt("MaxLife", 1);
        Host.Frame();
        Assert.Equal(0, life.score);
        other.text = "0";
        Host.Frame();
        Assert.Equal(2, life.score);
    }

    [Fact]
    public void ThirdTimerKeepsTheHighestMaxLifeAndReloadsAtZero()
    {
        // TimeManager3 reads the clock's text in scene 9. The stored MaxLife 2 is above score 1,
        // and the later score 3 is above it, which tests the keep-the-higher rule in both
        // directions.
        Application.LoadLevel(9);
        LIFE life = Master<LIFE>();
        Text clock = Label("Clock", "12");
        new GameObject("Timer").AddComponent<TimeManager3>().time = clock;
        PlayerPrefs.SetInt("MaxLife", 2);
        life.score = 1;
        Host.Frame();
        // The one counted load is the LoadLevel(9) above; a clock at 12 must not reload.
        Assert.Equal(1, Host.LevelLoads);

        // At "0" the scene must reload once (load count 2) and keep MaxLife at 2, since score 1 is
        // lower.
        clock.text = "0";
        Host.Frame();
        Assert.Equal(2, PlayerPrefs.GetInt("MaxLife"));
        Assert.Equal(9, Application.loadedLevel);
        Assert.Equal(2, Host.LevelLoads);
        life.score = 3;
        Host.Frame();
        Assert.Equal(3, PlayerPrefs.GetInt("MaxLife"));
    }

    [Fact]
    public void MissionPanelShowsUnlessMaxLifeIsThreeAndGameHidesIt()
    {
        // With MaxLife unset the Mission panel shows and pause reads "5"; Game must hide it and
        // set pause to "0". A fresh setup with MaxLife 3 keeps the panel hidden.
        Master<LIFE>();
        StartMissions missions = Wired<StartMissions>();
        Host.Frame();
        Assert.True(missions.Mission.activeSelf);
        Assert.Equal("5", missions.pause.text);
        missions.Game();
        Assert.False(missions.Mission.activeSelf);
        Assert.Equal("0", missions.pause.text);

        Host.Reset();
        PlayerPrefs.SetInt("MaxLife", 3);
        Master<LIFE>();
        missions = Wired<StartMissions>();
        Host.Frame();
        Assert.False(missions.Mission.activeSelf);
    }

    [Fact]
    public void TrapTimerEmptiesItsImageAndSwitchesTheTrapOff()
    {
        // After 30 frames the trap is still on with fill between 0.1 and 0.2. Ten frames later the
        // trap must be off and the fill back above 0.8.
        GameObject bar = new GameObject("TrapBar");
        Image image = bar.AddComponent<Image>();
        loadingtrap timer = bar.AddComponent<loadingtrap>();
        timer.trap = new GameObject("Trap");
        Host.Frame(30);
        Assert.True(timer.trap.activeSelf);
        Assert.InRange(image.fillAmount, 0.1f, 0.2f);
        Host.Frame(10);
        Assert.False(timer.trap.activeSelf);
        Assert.True(image.fillAmount > 0.8f);
    }
}
