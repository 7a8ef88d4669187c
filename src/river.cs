using UnityEngine;

/// <summary>
/// Water that hurts the hero (tag River) by riverdamage.
/// </summary>
public class river : MonoBehaviour
{
	public float riverdamage;
}
