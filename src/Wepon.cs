using UnityEngine;

/// <summary>
/// A thrown weapon; it flies along its own right direction, so its spawn rotation turns it.
/// </summary>
public class Wepon : MonoBehaviour
{
	public float firespeed;

	void Update ()
	{
		transform.position += transform.right * firespeed * Time.deltaTime;
	}
}
