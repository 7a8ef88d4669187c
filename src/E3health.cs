using UnityEngine;

/// <summary>
/// An E3 soldier's health.
/// </summary>
public class E3health : EnemyHealth
{
}
