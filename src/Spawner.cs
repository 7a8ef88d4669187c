/*
 * Spawns a FireFrame copy at this object's position and rotation once more than two seconds have
 * passed, checked each frame. The first spawn comes after two seconds. The coroutine's one-second
 * wait comes after the spawn, so it delays nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Spawner : MonoBehaviour {
    public GameObject FireFrame;
    public float lastShootTime;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
       attackPattern();
    }
    void attackPattern()
    {
        if (Time.time > lastShootTime + 2)
        {
            lastShootTime = Time.time;
            StartCoroutine(patternNum());
        }
    }

    IEnumerator patternNum()
    {

        Instantiate(FireFrame, transform.position, transform.rotation);
        yield return new WaitForSeconds(1.0f);
        
    }

}
