/*
 * Sets the Hero-tagged object's PlayerControl.jump to true when it leaves this trigger.
 */
using UnityEngine;

public class JumpManager : MonoBehaviour 
{
	void OnTriggerExit(Collider col)
	{
		if(col.gameObject.tag == "Hero"){
			Debug.Log ("herojump");
			col.gameObject.GetComponent<PlayerControl>().jump = true;
		}
	}
}
