using UnityEngine;

/// <summary>
/// Shakes the camera while shake (seconds left) is above zero; hits set shake and shakeAmount.
/// </summary>
public class CameraShake : MonoBehaviour
{
	public float shake = 0f;
	public float shakeAmount = 0.6f;
	Vector3 offset;
	Vector3 shaken;

	void LateUpdate ()
	{
		// Last frame's jitter is taken back unless something else has moved the camera since, so the
		// camera returns to its place when the shake ends.
		if (transform.localPosition == shaken)
		{
			transform.localPosition -= offset;
		}
		offset = Vector3.zero;
		if (shake > 0f)
		{
			offset = Random.insideUnitSphere * shakeAmount;
			shake -= Time.deltaTime;
		}
		transform.localPosition += offset;
		shaken = transform.localPosition;
	}
}
