using UnityEngine;

/// <summary>
/// A stage boss's numbers, which the boss stage gates set.
/// </summary>
public class BossHealth : MonoBehaviour
{
	public float damageAmount;
	public float boss0Health;
	public float boss0MaxHealth;
	public float bossExp;
}
