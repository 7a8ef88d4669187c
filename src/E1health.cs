using UnityEngine;

/// <summary>
/// An E1 soldier's health.
/// </summary>
public class E1health : EnemyHealth
{
}
