// Stand-in for the NGUI widgets the game's scripts use (UILabel, UISlider, UIButtonMessage).
// Not NGUI's code: a label keeps its text, a slider its value, and a button message sends its
// function name to its target when the button is clicked.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	/// <summary>A click on the button's collider; a disabled button message sends nothing.</summary>
	void OnClick()
	{
		if (enabled)
		{
			(target == null ? gameObject : target).SendMessage(functionName, gameObject);
		}
	}
}
