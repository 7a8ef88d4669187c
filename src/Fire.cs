using UnityEngine;

/// <summary>
/// The wall of fire that chases the hero along +x; it stands still until movespeed is given.
/// </summary>
public class Fire : MonoBehaviour
{
	public float movespeed = 0f;

	void Update ()
	{
		transform.position += Vector3.right * movespeed * Time.deltaTime;
	}
}
