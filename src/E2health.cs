using UnityEngine;

/// <summary>
/// An E2 soldier's health.
/// </summary>
public class E2health : EnemyHealth
{
}
