using UnityEngine;

/// <summary>
/// Holds a pause flag that other code sets and clears.
/// </summary>
public class Life : MonoBehaviour
{
    public bool lifepause;

    // Start is called before the first frame update
    private void Start()
    {
    }

    /// <summary>
    /// Setting the flag does not stop anything by itself; code that reads lifepause decides what
    /// pausing means.
    /// </summary>
    public void CheckPause()
    {
        lifepause = true;
    }

    public void CheckResume()
    {
        lifepause = false;
    }

    /// <summary>
    /// Subclasses can override this; the base version does nothing.
    /// </summary>
    protected virtual void StopBehaviors()
    {

    }
}
