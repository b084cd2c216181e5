/*
 * Handles player death and respawn. Start finds the NinjaKids player once. RespawnPlayer starts a
 * coroutine that spawns the death effect, hides alden, waits respawnDelay seconds, moves the
 * player to currentCheckpoint, shows alden again, spawns the respawn effect and reactivates trap.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

    public class LevelManager : MonoBehaviour
    {
        public GameObject currentCheckpoint;
        public GameObject alden;
        private NinjaKids player;
        public GameObject trap;

        public GameObject deathParticle;
        public GameObject respawnParticle;

        public float respawnDelay;


        // Start is called before the first frame update
        void Start()
        {
            player = FindObjectOfType<NinjaKids>();
        }

        public void RespawnPlayer()
        {
            // The coroutine is started by name, so renaming RespawnPlayerCo without updating this
            // string stops respawns without a compile error.
            StartCoroutine("RespawnPlayerCo");
        }

        public IEnumerator RespawnPlayerCo()
        {
            Instantiate(deathParticle, player.transform.position, player.transform.rotation);
        alden.SetActive(false);
        Debug.Log("Player Respawn");
            // WaitForSeconds counts scaled time, so while Time.timeScale is 0 the respawn does not
            // finish.
            yield return new WaitForSeconds(respawnDelay);

            // The player is moved before alden is shown again, so it reappears at the checkpoint
            // rather than where it died.
            player.transform.position = currentCheckpoint.transform.position;
        alden.SetActive(true);
            Instantiate(respawnParticle, currentCheckpoint.transform.position, currentCheckpoint.transform.rotation);
        trap.SetActive(true);
    }



    }
