using UnityEngine;

/// <summary>
/// A fire flame; it flies along its own right direction, so its spawn rotation turns it.
/// </summary>
public class FireEnemy : MonoBehaviour
{
	public float movespeed;

	void Update ()
	{
		transform.position += transform.right * movespeed * Time.deltaTime;
	}
}
