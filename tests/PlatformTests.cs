/*
 * These tests exercise the platform levels: the NCR, ARMM1, R4A1, NIR1, LIFE and gameMaster
 * boards, along with the coins, hazards, goals, checkpoints, stars, a patrolling Enemy and
 * mobile-only controls. Body makes named objects, given a tag when there is a second argument, and
 * Host.Contact simulates a touch. Most components tell the player apart by the exact name
 * "Player", and enemies by tag. Scores reach the boards through the contacts; bests and MaxLife
 * are read back from PlayerPrefs, and scene loads are seen through Host.LevelLoads and
 * Application.loadedLevel.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlatformTests : SceneTest
{
    [Fact]
    public void ScoreBoardStartsFromZeroInItsOwnSceneAndCarriesTheScoreElsewhere()
    {
        // In scene 22 the board must resume Score 300 into pointsText and show Highscore 800 in
        // hs. In scene 3, after a reset, it starts at "0" and deletes Score.
        PlayerPrefs.SetInt("Score", 300);
        PlayerPrefs.SetInt("Highscore", 800);
        Application.LoadLevel(22);
        NCR board = Master<NCR>();
        Host.Frame();
        Assert.Equal("300", board.pointsText.text);
        Assert.Equal("800", board.hs.text);

        Host.Reset();
        PlayerPrefs.SetInt("Score", 300);
        Application.LoadLevel(3);
        board = Master<NCR>();
        Host.Frame();
        Assert.Equal("0", board.pointsText.text);
        Assert.False(PlayerPrefs.HasKey("Score"));
    }

    [Fact]
    public void RegionCoinCountsOnlyForTheObjectNamedExactlyPlayer()
    {
        NCR board = Master<NCR>();
        GameObject coin = Body("Coin");
        NCR2 pickup = coin.AddComponent<NCR2>();
        pickup.coinSound = Sound();
        Host.Frame();

        // "Player(Clone)" is not an exact match, so the coin gives nothing and survives.
        Host.Contact(Body("Player(Clone)"), coin);
        Host.Frame();
        Assert.Equal(0, board.score);
        Assert.NotNull(GameObject.Find("Coin"));

        // The exact name "Player" adds 20, plays the sound and removes the coin after a frame.
        Host.Contact(Body("Player"), coin);
        Host.Frame();
        Assert.Equal(20, board.score);
        Assert.True(pickup.coinSound.isPlaying);
        Assert.Null(GameObject.Find("Coin"));
    }

    [Fact]
    public void PlainCoinAndItemVanishOnThePlayersTouch()
    {
        GameObject coin = Body("Coin");
        // The chained assignment hands back the same AudioSource that coinCollecting holds, so the
        // test can check it.
        AudioSource sound = coin.AddComponent<coinCollecting>().coinSound = Sound();
        GameObject item = Body("Item");
        item.AddComponent<itemsCollected>();
        GameObject player = Body("Player");
        Host.Contact(player, coin);
        Host.Contact(player, item);
        Host.Frame();
        Assert.True(sound.isPlaying);
        Assert.Null(GameObject.Find("Coin"));
        Assert.Null(GameObject.Find("Item"));
    }

    [Fact]
    public void PointsScoreFeedsGameMasterWhichRestartsAtExactly1000()
    {
        // In scene 5 gameMaster starts at 960 and each pointsScore coin adds 20. The first brings
        // it to 980 with no reload; the second reaches exactly 1000 and must reload scene 5 once.
        Application.LoadLevel(5);
        gameMaster master = Master<gameMaster>();
        master.points = 960;
        GameObject first = Body("Coin1"), second = Body("Coin2");
        first.AddComponent<pointsScore>().coinSound = Sound();
        second.AddComponent<pointsScore>().coinSound = Sound();
        Host.Frame();
        // The count is taken after setup, so only loads caused by the contacts are compared.
        int loads = Host.LevelLoads;

        Host.Contact(Body("Player"), first);
        Host.Frame();
        Assert.Equal("Points: 980", master.pointsText.text);
        Assert.Equal(loads, Host.LevelLoads);

        Host.Contact(GameObject.Find("Player"), second);
        Host.Frame();
        Assert.Equal(loads + 1, Host.LevelLoads);
        Assert.Equal(5, Application.loadedLevel);
    }

    [Fact]
    public void HazardKeepsABestThatOnlyRisesAndRespawnsThePlayer()
    {
        NCR board = Master<NCR>();
        GameObject player = Player();
        Respawner(player, Body("Start"));
        GameObject hazard = Body("Spikes");
        hazard.AddComponent<NCR3>();
        Host.Frame();

        // With score 0 the first contact must create Highscore at 0 and switch the player off.
        Host.Contact(player, hazard);
        Assert.True(PlayerPrefs.HasKey("Highscore"));
        Assert.Equal(0, PlayerPrefs.GetInt("Highscore"));
        Assert.False(player.activeSelf);

        // A stored 500 beats score 300 and stays; score 700 then replaces it, so the best only
        // rises.
        PlayerPrefs.SetInt("Highscore", 500);
        board.score = 300;
        Host.Contact(player, hazard);
        Assert.Equal(500, PlayerPrefs.GetInt("Highscore"));
        board.score = 700;
        Host.Contact(player, hazard);
        Assert.Equal(700, PlayerPrefs.GetInt("Highscore"));
    }

    [Fact]
    public void EnemyScoresOnlyForBulletsAndEveryHitAgain()
    {
        NCR board = Master<NCR>();
        GameObject enemy = Body("Enemy", "Enemy");
        NCREnemy foe = enemy.AddComponent<NCREnemy>();
        foe.scoretoGive = 50;
        // ulo is the object the hits must spawn, checked below as "Head(Clone)".
        foe.ulo = Host.Asset(new GameObject("Head"));
        Host.Frame();

        // A Player touch scores nothing. Each of the two touches by the star tagged "Bullets" adds
        // 50, 100 in all, so repeat hits are not ignored.
        Host.Contact(Body("Player"), enemy);
        Assert.Equal(0, board.score);
        GameObject bullet = Body("Star", "Bullets");
        Host.Contact(bullet, enemy);
        Host.Contact(bullet, enemy);
        Assert.Equal(100, board.score);
        Assert.NotNull(GameObject.Find("Head(Clone)"));
    }

    [Fact]
    public void GoalShowsTheMessageAndHidesRestartOnlyFrom1000AndMainMenuGoesBy()
    {
        // Score18 is stored at 2000, yet the board in scene 20 must start at 0 and keep QuestTion
        // hidden.
        PlayerPrefs.SetInt("Score18", 2000);
        Application.LoadLevel(20);
        ARMM1 board = Master<ARMM1>();
        SelectLevel19 gate = Wired<SelectLevel19>();
        gate.msg.text = "Collect 1000 points";
        GameObject goal = gate.gameObject;
        Host.Frame();
        Assert.Equal(0, board.score);
        Assert.False(gate.QuestTion.activeSelf);

        // At 999 the goal keeps its message and shows restart. It writes "999" to score and "3" to
        // num, and MainMenu loads scene 2.
        board.score = 999;
        Host.Contact(Body("Player"), goal);
        Host.Frame();
        Assert.Equal("Collect 1000 points", gate.msg.text);
        Assert.True(gate.restart.activeSelf);
        Assert.Equal("999", gate.score.text);
        Assert.Equal("3", gate.num.text);
        gate.MainMenu();
        Assert.Equal(2, Application.loadedLevel);

        // At 1000 the message must change, restart must hide and Highscore18 must become 1000.
        // MainMenu now loads scene 41, and Restart adds one load.
        board.score = 1000;
        Host.Contact(GameObject.Find("Player"), goal);
        Host.Frame();
        Assert.Equal("Yehey you collected 1000 you can now start the question.", gate.msg.text);
        Assert.False(gate.restart.activeSelf);
        Assert.Equal(1000, PlayerPrefs.GetInt("Highscore18"));
        gate.MainMenu();
        Assert.Equal(41, Application.loadedLevel);
        int loads = Host.LevelLoads;
        gate.Restart();
        Assert.Equal(loads + 1, Host.LevelLoads);
    }

    [Fact]
    public void GoalsOfRegion4AAndNirAlsoKeepMaxLifeWhichOnlyFalls()
    {
        Master<R4A1>();
        Master<NIR1>();
        LIFE life = Master<LIFE>();
        GameObject first = Wired<SelectIndex6>().gameObject, second = Wired<SelectLevel12>().gameObject;
        Host.Frame();

        // SelectIndex6 writes MaxLife only downward: score 2 against a stored 1 keeps 1, and score
        // 0 writes 0.
        life.score = 2;
        PlayerPrefs.SetInt("MaxLife", 1);
        Host.Contact(Body("Player"), first);
        Assert.Equal(1, PlayerPrefs.GetInt("MaxLife"));
        life.score = 0;
        Host.Contact(GameObject.Find("Player"), first);
        Assert.Equal(0, PlayerPrefs.GetInt("MaxLife"));

        // With the key deleted, SelectLevel12 must write score 2 as it is and also create
        // Highscore12.
        PlayerPrefs.DeleteKey("MaxLife");
        life.score = 2;
        Host.Contact(GameObject.Find("Player"), second);
        Assert.Equal(2, PlayerPrefs.GetInt("MaxLife"));
        Assert.True(PlayerPrefs.HasKey("Highscore12"));
    }

    [Fact]
    public void RespawnGoesToTheCheckpointTouchedLastAndTurnsTheTrapBackOn()
    {
        GameObject player = Player();
        LevelManager levelManager = Respawner(player, Body("Start"));
        GameObject near = Body("Near"), far = Body("Far");
        near.transform.position = new Vector3(10f, 0f, 0f);
        far.transform.position = new Vector3(20f, 0f, 0f);
        near.AddComponent<Checkpoint>().checkpointA = new GameObject("NearFlag");
        far.AddComponent<Checkpoint>().checkpointA = new GameObject("FarFlag");
        GameObject spikes = Body("Spikes");
        spikes.AddComponent<KillPlayer>();
        Host.Frame();

        // far is touched before near, so the respawn point must be the last checkpoint touched,
        // not the farthest one.
        Host.Contact(player, far);
        Host.Contact(player, near);
        // The trap is switched off before the death so the respawn can be seen turning it back on.
        levelManager.trap.SetActive(false);
        Host.Contact(player, spikes);
        // The kill must switch the player off and spawn "Death(Clone)". The player is still off
        // after 10 frames and active by frame 30, standing at near, with "Spawn(Clone)" placed
        // there as well.
        Assert.False(player.activeSelf);
        Assert.NotNull(GameObject.Find("Death(Clone)"));
        Host.Frame(10);
        Assert.False(player.activeSelf);
        Host.Frame(20);
        Assert.True(player.activeSelf);
        Assert.Equal(near.transform.position, player.transform.position);
        Assert.Equal(near.transform.position, GameObject.Find("Spawn(Clone)").transform.position);
        Assert.True(levelManager.trap.activeSelf);
    }

    [Fact]
    public void TutorialEnemyAndEnemyStarsRespawnThePlayer()
    {
        GameObject player = Player();
        Respawner(player, Body("Start"));
        GameObject tutorialEnemy = Body("TutorialEnemy");
        tutorialEnemy.AddComponent<enemytutorial>();
        player.AddComponent<samplekill>();
        Host.Frame();

        // A "Rock" touching the tutorial enemy must not kill the player.
        Host.Contact(Body("Rock"), tutorialEnemy);
        Assert.True(player.activeSelf);
        // The tutorial enemy, an "EnemyStar"-tagged object and an "Enemy"-tagged object must each
        // kill the player. The 30 frames between them let the respawn finish first.
        foreach (GameObject killer in new[] { tutorialEnemy, Body("Shuriken", "EnemyStar"), Body("Walker", "Enemy") })
        {
            Assert.True(player.activeSelf);
            Host.Contact(player, killer);
            Assert.False(player.activeSelf);
            Host.Frame(30);
        }
    }

    [Fact]
    public void StarFiredFacingLeftFliesLeftAndDestroysOnlyAnEnemy()
    {
        GameObject effect = Host.Asset(new GameObject("Poof"));
        GameObject star = Host.Asset(Body("Star", "Bullets"));
        // The prefab starts with velocity (0, -1) and speed 6, and the player faces left through a
        // localScale.x of -1.
        star.AddComponent<Rigidbody2D>().velocity = new Vector2(0f, -1f);
        NinjaController flight = star.AddComponent<NinjaController>();
        flight.speed = 6f;
        flight.detroyEffect = effect;
        GameObject player = Player();
        player.transform.localScale = new Vector3(-1f, 1f, 1f);
        NinjaKids ninja = player.GetComponent<NinjaKids>();
        ninja.ninjaStar = star;
        ninja.firePoint = new GameObject("FirePoint").transform;
        ninja.firePoint.position = new Vector3(3f, 1f, 0f);

        // The copy must appear at the fire point. After one frame its velocity must be (-6, -1):
        // speed flipped by the facing on x, with the y kept.
        ninja.Shoot();
        GameObject shot = GameObject.Find("Star(Clone)");
        Assert.Equal(ninja.firePoint.position, shot.transform.position);
        Host.Frame();
        Assert.Equal(new Vector2(-6f, -1f), shot.GetComponent<Rigidbody2D>().velocity);

        // A crate must not destroy the star. An Enemy-tagged body must destroy both objects and
        // spawn "Poof(Clone)".
        Host.Contact(shot, Body("Crate"));
        Host.Frame();
        Assert.NotNull(GameObject.Find("Star(Clone)"));
        Host.Contact(shot, Body("Enemy", "Enemy"));
        Host.Frame();
        Assert.Null(GameObject.Find("Enemy"));
        Assert.Null(GameObject.Find("Star(Clone)"));
        Assert.NotNull(GameObject.Find("Poof(Clone)"));
    }

    [Fact]
    public void StarVanishesAfterItsAlivetime()
    {
        GameObject star = Host.Asset(new GameObject("Star"));
        destroyStar timer = star.AddComponent<destroyStar>();
        timer.alivetime = 0.5f;
        timer.impactEffect = Host.Asset(new GameObject("Spark"));
        // Instantiating the prefab must spawn the impact effect straight away. With alivetime 0.5
        // the star is still there after 20 frames and gone by frame 26.
        Object.Instantiate(star, new Vector3(), new Quaternion());
        Assert.NotNull(GameObject.Find("Spark(Clone)"));
        Host.Frame(20);
        Assert.NotNull(GameObject.Find("Star(Clone)"));
        Host.Frame(6);
        Assert.Null(GameObject.Find("Star(Clone)"));
    }

    [Fact]
    public void PatrolTurnsAtALedgeButNotOnGroundOfItsMask()
    {
        GameObject ground = Body("Ground");
        ground.layer = 8;
        ground.transform.localScale = new Vector3(10f, 1f, 1f);
        GameObject walker = new GameObject("Walker");
        walker.transform.position = new Vector3(0f, 1f, 0f);
        walker.AddComponent<Rigidbody2D>();
        walker.AddComponent<SpriteRenderer>();
        Enemy patrol = walker.AddComponent<Enemy>();
        patrol.speed = 2f;
        // 1 << 8 is 256, which selects only layer 8, the ground's layer.
        patrol.enemyMask = 1 << 8;

        // On the ground at x = 0 the walker keeps a y angle of 0 and moves left at -2.
        Host.Frame();
        Assert.Equal(0f, walker.transform.eulerAngles.y);
        Assert.Equal(-2f, walker.GetComponent<Rigidbody2D>().velocity.x);

        // At x = -6 it must turn to 180° and move right at +2.
        walker.transform.position = new Vector3(-6f, 1f, 0f);
        Host.Frame();
        Assert.Equal(180f, walker.transform.eulerAngles.y);
        Assert.Equal(2f, walker.GetComponent<Rigidbody2D>().velocity.x, 4);

        walker.transform.position = new Vector3(0f, 1f, 0f);
        // Layer 9 is outside the mask, so the ground no longer counts and the walker must turn
        // back to 0°.
        ground.layer = 9;
        Host.Frame();
        Assert.Equal(0f, walker.transform.eulerAngles.y);
    }

    [Fact]
    public void EnemyKillingReloadsTheLevelOnThePlayersTouch()
    {
        Application.LoadLevel(7);
        GameObject enemy = Body("Enemy");
        enemy.AddComponent<EnemyKilling>();
        Host.Contact(Body("Star"), enemy);
        // The single load is the LoadLevel(7) itself, so a Star touch adds none. A Player touch
        // must reload scene 7.
        Assert.Equal(1, Host.LevelLoads);
        Host.Contact(Body("Player"), enemy);
        Assert.Equal(2, Host.LevelLoads);
        Assert.Equal(7, Application.loadedLevel);
    }

    [Fact]
    public void MobileControlsAreRemovedOnlyWhereTheGameIsNotOnAMobile()
    {
        // With isMobilePlatform at its default the controls must be destroyed on the first frame.
        // After a reset that sets it to true they must survive.
        new GameObject("Controls").AddComponent<DestroyOnNonMobile>();
        Host.Frame();
        Assert.Null(GameObject.Find("Controls"));

        Host.Reset();
        Application.isMobilePlatform = true;
        new GameObject("Controls").AddComponent<DestroyOnNonMobile>();
        Host.Frame();
        Assert.NotNull(GameObject.Find("Controls"));
    }
}
