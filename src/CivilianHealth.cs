using UnityEngine;

/// <summary>
/// A civilian's health.
/// </summary>
public class CivilianHealth : EnemyHealth
{
}
