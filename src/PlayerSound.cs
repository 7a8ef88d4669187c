using UnityEngine;

public class PlayerSound : MonoBehaviour {

    public AudioClip PlayBg;
    // Use this for initialization
    void Start () {
        // Plays once at this object's position when the scene starts and does not loop.
        AudioSource.PlayClipAtPoint(PlayBg, transform.position);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
