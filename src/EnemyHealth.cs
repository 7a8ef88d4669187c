using UnityEngine;

/// <summary>
/// An enemy's health. The hero wears it down by its attack for each second of contact, and the
/// hero's magic hits it once when it touches; at 0 or below the enemy dies.
/// </summary>
public class EnemyHealth : MonoBehaviour
{
	public float enemyhealth;
	public float maxenemyhealth;

	PlayerControl playercontrol;
	PlayerHealth playerhealth;

	void Awake ()
	{
		playercontrol = GameObject.Find("Hero").GetComponent<PlayerControl>();
		playerhealth = playercontrol.GetComponent<PlayerHealth>();
	}

	// PlayerHealth calls this on every physics step of contact.
	public void EnemyHealthMng()
	{
		enemyhealth -= playerhealth.heroattack * Time.deltaTime;
		if (enemyhealth <= 0f)
		{
			Die();
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject == playercontrol.magicobj)
		{
			enemyhealth -= playerhealth.heroMagicattack;
			playerhealth.MagicEnemyNumber();
			if (enemyhealth <= 0f)
			{
				Die();
			}
		}
	}

	protected virtual void Die()
	{
		GetComponent<EnemyDie>().civildie = true;
	}
}
