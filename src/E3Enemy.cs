using UnityEngine;

/// <summary>
/// An E3 soldier (tag E3Enemy). enemydamage is what its hit costs the hero.
/// </summary>
public class E3Enemy : MonoBehaviour
{
	public float enemydamage;
}
