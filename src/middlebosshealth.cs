using UnityEngine;

/// <summary>
/// A middle boss (tags 5Boss, 10Boss, 15Boss, 20Boss): its health, its hit on the hero
/// (boos5Damage) and its death, which gives bossExp once.
/// </summary>
public class middlebosshealth : EnemyHealth
{
	public float bossExp;
	public bool civildie = false;
	public float boos5Damage;
	public Animator anim;
	public bool PowerModeBoss = false;
	public AudioClip hitClip;
	float lastsoundtime = -1f;
	bool expgiven = false;

	void Update ()
	{
		if (civildie && !expgiven)
		{
			expgiven = true;
			EnemyDie.Dead(this, bossExp);
		}
	}

	public void civilsound()
	{
		lastsoundtime = EnemyDie.HitSound(this, hitClip, lastsoundtime);
	}

	protected override void Die()
	{
		civildie = true;
	}
}
