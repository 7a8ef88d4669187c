/*
 * Acts as a kill zone that handles each collider entering its trigger by tag. When the Hero
 * touches it, it plays the death clip, stops the camera follow, marks the player dead and hides
 * the hero, then calls the pause object's Endgame one second later. Flames and weapons are
 * destroyed, and enemies are only deactivated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Remover : MonoBehaviour
{
    public bool heroDie;
    public AudioClip deathClip;
    public GamePause pause;
    // Use this for initialization
    void Start()
    {
        // ReloadGame relies on this lookup of the object named Pause.
        pause = GameObject.Find("Pause").GetComponent<GamePause>();
    }

     void OnTriggerEnter(Collider col)
    {
        if( col.gameObject.tag == "Hero")
        {
            AudioSource.PlayClipAtPoint(deathClip, transform.position);
            heroDie = true;
            GameObject.FindGameObjectWithTag ("MainCamera").GetComponent <CameraFollow> ().enabled = false;
            GameObject.Find("Hero").GetComponent<PlayerControl>().alive = false;
            col.gameObject.SetActive(false);
            StartCoroutine("ReloadGame");
        }
        if (col.gameObject.tag == "FireFlame" )
        {
            Destroy(col.gameObject);
        }
        if (col.gameObject.tag == "Enemy")
        {
            Debug.Log("enemyDeathPlte");
            col.gameObject.SetActive(false);
        }
        if (col.gameObject.tag == "wepon")
        {
            Destroy(col.gameObject);
        }
    }

    IEnumerator ReloadGame()
    {
        yield return new WaitForSeconds(1);
        pause.Endgame();
    }
}
