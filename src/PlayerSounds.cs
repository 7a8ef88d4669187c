using UnityEngine;

/// <summary>
/// Has no state or behaviour, so attaching it changes nothing.
/// </summary>
public class PlayerSounds : MonoBehaviour {



	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
