using UnityEngine;

public class ScoreSound : MonoBehaviour {

    public AudioClip ScoreBg;
    // Use this for initialization
    void Start () {
        AudioSource.PlayClipAtPoint(ScoreBg, transform.position);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
