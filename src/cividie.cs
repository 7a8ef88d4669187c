using UnityEngine;

/// <summary>
/// A civilian's death and exp.
/// </summary>
public class cividie : EnemyDie
{
}
