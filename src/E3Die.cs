using UnityEngine;

/// <summary>
/// An E3 soldier's death and exp.
/// </summary>
public class E3Die : EnemyDie
{
}
