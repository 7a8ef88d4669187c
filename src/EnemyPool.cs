using UnityEngine;

/// <summary>
/// The enemy groups of each stage; the stage-end doors switch them on and off.
/// </summary>
public class EnemyPool : MonoBehaviour
{
	public static EnemyPool instance;

	public GameObject EnemyStgae1;
	public GameObject EnemyStgae2;
	public GameObject EnemyStgae3;
	public GameObject EnemyStgae4;
	public GameObject EnemyStgae5;
	public GameObject EnemyStgae6;
	public GameObject EnemyStgae7;
	public GameObject EnemyStgae8;
	public GameObject EnemyStgae9;
	public GameObject EnemyStgae10;
	public GameObject EnemyStgae11;
	public GameObject EnemyStgae12;
	public GameObject EnemyStgae13;
	public GameObject EnemyStgae14;
	public GameObject EnemyStgae15;
	public GameObject EnemyStgae16;
	public GameObject EnemyStgae17;
	public GameObject EnemyStgae18;
	public GameObject EnemyStgae19;

	void Awake ()
	{
		instance = this;
	}
}
