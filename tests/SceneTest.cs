using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in keeps its scene, PlayerPrefs and time scale in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, as a freshly loaded one, and builds what the scene file would hold.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Reset();
    }

    /// <summary>The GameMaster-tagged object that the scripts look up, carrying T with its fields filled.</summary>
    protected static T Master<T>() where T : Component, new()
    {
        GameObject master = GameObject.FindGameObjectWithTag("GameMaster") ?? new GameObject("GameMaster") { tag = "GameMaster" };
        return Fill(master.AddComponent<T>());
    }

    protected static Text Label(string name, string text = "")
    {
        Text label = new GameObject(name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    protected static AudioSource Sound()
    {
        return new GameObject("Sound").AddComponent<AudioSource>();
    }

    /// <summary>An object that takes part in trigger contacts.</summary>
    protected static GameObject Body(string name, string tag = "Untagged")
    {
        GameObject obj = new GameObject(name) { tag = tag };
        obj.AddComponent<Collider2D>();
        return obj;
    }

    /// <summary>A LevelManager that respawns the player at the checkpoint after half a second.</summary>
    protected static LevelManager Respawner(GameObject player, GameObject checkpoint)
    {
        LevelManager levelManager = new GameObject("LevelManager").AddComponent<LevelManager>();
        levelManager.alden = player;
        levelManager.currentCheckpoint = checkpoint;
        levelManager.trap = new GameObject("Trap");
        levelManager.deathParticle = Host.Asset(new GameObject("Death"));
        levelManager.respawnParticle = Host.Asset(new GameObject("Spawn"));
        levelManager.respawnDelay = 0.5f;
        return levelManager;
    }

    /// <summary>The player, named as the scripts look for it, with its NinjaKids component.</summary>
    protected static GameObject Player()
    {
        GameObject player = Body("Player");
        player.AddComponent<NinjaKids>();
        return player;
    }

    /// <summary>The script on its own object, with its fields filled.</summary>
    protected static T Wired<T>() where T : Component, new()
    {
        return Fill(new GameObject(typeof(T).Name).AddComponent<T>());
    }

    /// <summary>Fills every public GameObject and engine component field as the Inspector would, each object named after its field; other scripts are left to be found.</summary>
    static T Fill<T>(T script)
    {
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(script, new GameObject(field.Name));
            }
            else if (field.FieldType.IsSubclassOf(typeof(Component)) && !field.FieldType.IsSubclassOf(typeof(MonoBehaviour)))
            {
                MethodInfo add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(field.FieldType);
                field.SetValue(script, add.Invoke(new GameObject(field.Name), null));
            }
        }
        return script;
    }
}
