using UnityEngine;

/// <summary>
/// Keeps the clear count of the saved game, records a clear at the end, and turns the hero and the
/// princess to face each other in the last scene.
/// </summary>
public class EndingMode : MonoBehaviour
{
	public int clearNum;

	void Awake ()
	{
		// Loaded before any Start: PlayerControl.Start scales the stages by it.
		clearNum = StateManager.Instance.lastclearNumlevel();
	}

	// Saves one more clear, so the next run is harder and the menu shows it.
	public void lastendingmode()
	{
		StateManager.Instance.clearNumLevelUP();
		StateManager.Instance.UpdateDB();
	}

	public void LastFlip()
	{
		GameObject.Find("Hero").GetComponent<PlayerControl>().Flip();
	}

	public void PLastFlip()
	{
		Transform princess = GameObject.Find("Hero").GetComponent<PlayerControl>().Princess.transform;
		Vector3 theScale = princess.localScale;
		theScale.x *= -1;
		princess.localScale = theScale;
	}
}
