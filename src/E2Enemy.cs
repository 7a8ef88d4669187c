using UnityEngine;

/// <summary>
/// An E2 soldier (tag E2Enemy). enemydamage is what its hit costs the hero.
/// </summary>
public class E2Enemy : MonoBehaviour
{
	public float enemydamage;
}
