using UnityEngine;

/// <summary>
/// An E1 soldier's death and exp.
/// </summary>
public class E1Die : EnemyDie
{
}
