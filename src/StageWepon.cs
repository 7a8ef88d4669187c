/*
 * Every three seconds, spawns an Efire copy at a point ten units below this object's starting
 * position, rotated -90 degrees about Z.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StageWepon : MonoBehaviour {
    private float lastEShootTime;
    public GameObject Efire;
    private Vector3 weponType1;
	// Use this for initialization
	void Start () {
        // Computed once, so the spawn point does not follow this object if it moves later.
        weponType1 = new Vector3(transform.position.x, transform.position.y - 10, transform.position.z);
	}
	
	// Update is called once per frame
	void Update () {
        if (Time.time > lastEShootTime + 3)
        {
            lastEShootTime = Time.time;
            // The integer Range excludes its maximum, so this is 1 or 2, and both branches spawn
            // the same way.
            int random = Random.Range(1, 3);
            StartCoroutine(pattern(random));

        }
    }

    IEnumerator pattern(int num)
    {
        if(num == 1)
        {
            Instantiate(Efire, weponType1,Quaternion.Euler(0, 0, -90));
            yield return new WaitForSeconds(1.0f);
        }
        if(num == 2)
        {
            Instantiate(Efire, weponType1, Quaternion.Euler(0, 0, -90));
            yield return new WaitForSeconds(1.0f);
        }
    }
}
