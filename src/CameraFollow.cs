using UnityEngine;

/// <summary>
/// Keeps the camera on the hero's x and y; while firecheck is true it looks at the fire instead.
/// </summary>
public class CameraFollow : MonoBehaviour
{
	public bool firecheck = false;
	Transform player;
	Transform fire;

	void Awake ()
	{
		player = GameObject.FindGameObjectWithTag("Hero").transform;
		fire = GameObject.FindGameObjectWithTag("Fire").transform;
	}

	void Update ()
	{
		Transform target = firecheck ? fire : player;
		transform.position = new Vector3(target.position.x, target.position.y, transform.position.z);
	}
}
