using UnityEngine;

/// <summary>
/// An E1 soldier (tag E1Enemy). enemydamage is what its hit costs the hero.
/// </summary>
public class E1Enemy : MonoBehaviour
{
	public float enemydamage;
}
