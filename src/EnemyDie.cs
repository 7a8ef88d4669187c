using UnityEngine;

/// <summary>
/// An enemy's death. When it dies (its health gone, or civildie set by the hero in super mode) it
/// gives its exp once, pushes the hero back and goes away.
/// </summary>
public class EnemyDie : MonoBehaviour
{
	public float enemyExp;
	public bool civildie = false;
	public AudioClip hitClip;
	float lastsoundtime = -1f;
	bool expgiven = false;

	void Update ()
	{
		if (civildie && !expgiven)
		{
			expgiven = true;
			Dead(this, enemyExp);
		}
	}

	// The hit sound, not more than once a second.
	public void civilsound()
	{
		lastsoundtime = HitSound(this, hitClip, lastsoundtime);
	}

	public static float HitSound(MonoBehaviour enemy, AudioClip clip, float lastsoundtime)
	{
		if (lastsoundtime >= 0f && Time.time < lastsoundtime + 1f)
		{
			return lastsoundtime;
		}
		AudioSource.PlayClipAtPoint(clip, enemy.transform.position);
		return Time.time;
	}

	public static void Dead(MonoBehaviour enemy, float exp)
	{
		StateManager.Instance.Plusexp(exp);
		GameObject.Find("Hero").GetComponent<PlayerHealth>().civildievector(enemy.transform);
		enemy.gameObject.SetActive(false);
	}
}
