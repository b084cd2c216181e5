using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Region 2's level (scene 6), built from the game's own scripts as its scene file would build it:
/// the GameMaster with R21, a LevelManager with a Checkpoint, the player with NinjaKids, a coin, an
/// enemy, a hazard and the goal. Prefabs are assets out of the scene.
/// </summary>
public class Level
{
    public readonly R21 board;
    public readonly GameObject player, checkpoint, coin, enemy, hazard, goal;
    public readonly NinjaKids ninja;
    public readonly LevelManager levelManager;
    public readonly SelectLevel4 gate;

    public Level()
    {
        // Reset must come first: it empties the scene and PlayerPrefs, sets the time scale to 1
        // and loads scene 0, so anything made or loaded before it would be lost or undone.
        Host.Reset();
        Application.LoadLevel(6);

        board = new GameObject("GameMaster") { tag = "GameMaster" }.AddComponent<R21>();
        board.pointsText = Label("Points");
        board.hs = Label("Best");

        // Taken out of the scene before components are added, so no Awake runs on the asset;
        // Instantiate copies field values such as speed and detroyEffect and runs Awake on the
        // copy.
        GameObject effect = Host.Asset(new GameObject("Effect"));
        GameObject star = Host.Asset(new GameObject("NinjaStar") { tag = "Bullets" });
        star.AddComponent<Collider2D>();
        star.AddComponent<Rigidbody2D>();
        NinjaController flight = star.AddComponent<NinjaController>();
        flight.speed = 8f;
        flight.detroyEffect = effect;

        player = Place(new GameObject("Player"), 0f);
        ninja = player.AddComponent<NinjaKids>();
        ninja.firePoint = player.transform;
        ninja.ninjaStar = star;

        checkpoint = Place(new GameObject("Checkpoint"), 10f);
        checkpoint.AddComponent<Checkpoint>().checkpointA = new GameObject("Flag");
        levelManager = new GameObject("LevelManager").AddComponent<LevelManager>();
        levelManager.alden = player;
        levelManager.trap = new GameObject("Trap");
        levelManager.deathParticle = effect;
        levelManager.respawnParticle = effect;
        levelManager.respawnDelay = 1f;

        // The x positions 0, 5, 10, 15, 20 and 30 keep the one-unit boxes apart.
        coin = Place(new GameObject("Coin"), 5f);
        coin.AddComponent<R22>().coinSound = coin.AddComponent<AudioSource>();
        enemy = Place(new GameObject("Enemy") { tag = "Enemy" }, 15f);
        R2Enemy foe = enemy.AddComponent<R2Enemy>();
        foe.scoretoGive = 100;
        foe.ulo = effect;
        hazard = Place(new GameObject("Spikes"), 20f);
        hazard.AddComponent<R23>();
        goal = Place(new GameObject("Goal"), 30f);
        gate = goal.AddComponent<SelectLevel4>();
        gate.QuestTion = new GameObject("QuestionPanel");
        gate.butto = goal.AddComponent<AudioSource>();
        gate.score = Label("PanelScore");
        gate.msg = Label("PanelMessage");
        gate.num = Label("PauseLabel");
        gate.restart = new GameObject("RestartButton");
    }

    static Text Label(string name)
    {
        return new GameObject(name).AddComponent<Text>();
    }

    /// <summary>
    /// The Collider2D is what Host.Contact passes to the other object's OnTriggerEnter2D; an object
    /// without one would pass null.
    /// </summary>
    static GameObject Place(GameObject obj, float x)
    {
        obj.transform.position = new Vector3(x, 0f, 0f);
        obj.AddComponent<Collider2D>();
        return obj;
    }
}
