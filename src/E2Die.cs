using UnityEngine;

/// <summary>
/// An E2 soldier's death and exp.
/// </summary>
public class E2Die : EnemyDie
{
}
