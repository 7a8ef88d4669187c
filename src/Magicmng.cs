using UnityEngine;

/// <summary>
/// Has no fields or behaviour yet; attaching it to an object has no effect.
/// </summary>
public class Magicmng : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {
    }
}
