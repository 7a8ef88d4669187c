using UnityEngine;

/// <summary>
/// A civilian (tag Enemy). enemydamage is what its hit costs the hero.
/// </summary>
public class NewEnemy : MonoBehaviour
{
	public float enemydamage;
}
