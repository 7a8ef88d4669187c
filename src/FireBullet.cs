using UnityEngine;

/// <summary>
/// A fire bullet; it flies along its own right direction, so its spawn rotation turns it.
/// </summary>
public class FireBullet : MonoBehaviour
{
	public float firespeed;

	void Update ()
	{
		transform.position += transform.right * firespeed * Time.deltaTime;
	}
}
