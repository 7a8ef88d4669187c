/*
 * When this trigger touches a Wall-tagged collider, it plays breakwall here and hides and disables
 * the wall. Then, among the wall's direct children, it hides any child named SideTileSprite and
 * activates any named EnemySensor.
 */
using UnityEngine;

public class HeadAttack : MonoBehaviour 
{
	public AudioClip breakwall; 
	public GameObject enemySensor;

	void Start () 
	{}
	
	void Update () 
	{
	}

	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag == "Wall"){

			AudioSource.PlayClipAtPoint (breakwall, transform.position);

			col.GetComponent<Renderer>().enabled = false;
			col.GetComponent<Collider>().enabled = false;	

			for(int i =0; i < col.transform.childCount; i++){
				Transform child = col.transform.GetChild(i);
				if(child.name == "SideTileSprite"){
					Debug.Log("1");
					child.gameObject.SetActive(false);
				}
				else if(child.name == "EnemySensor"){
					child.gameObject.SetActive(true);
					Debug.Log("2");
				}
			}			
		}
	}
}
