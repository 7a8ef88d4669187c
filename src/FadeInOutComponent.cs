using UnityEngine;

/// <summary>
/// The screen fade played when the hero goes through a door or an elevator.
/// </summary>
public class FadeInOutComponent : MonoBehaviour
{
	public GameObject fadeobj;

	public void FadeInobj()
	{
		fadeobj.SetActive(true);
		fadeobj.GetComponent<Animation>().Play();
	}
}
