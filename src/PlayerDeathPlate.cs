/*
 * Zeroes the health of any object tagged Hero that enters this trigger, then ends the game through
 * the scene's GamePause one second later.
 */
using UnityEngine;
using System.Collections; 

public class PlayerDeathPlate : MonoBehaviour {

	public GamePause pause;

	// Use this for initialization
	void Start () {
		pause = GameObject.Find ("Pause").GetComponent<GamePause>();
	}
	
	void OnTriggerEnter(Collider col) 
	{
		if (col.gameObject.tag == "Hero") 
		{
			Debug.Log ("HERO_DEATH");
			col.gameObject.GetComponent<PlayerHealth> ().health = 0f;
			Debug.Log ("HERO_DEATH1");
			StartCoroutine ("ReloadGame");
		} 

	} 

	IEnumerator ReloadGame() 
	{
		// Waits one second of scaled game time before ending the game.
		yield return new WaitForSeconds (1f);	
		pause.Endgame ();
	}
}
