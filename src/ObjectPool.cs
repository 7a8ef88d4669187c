/*
 * Holds one object for each stage group, the two boss stages and the ending, all of them set by
 * the scene. Awake publishes the component in the static instance, so other scripts reach it
 * without a search.
 */
using UnityEngine;

/// <summary>
/// The stage groups of the level; the stage-end doors switch them on and off.
/// </summary>
public class ObjectPool : MonoBehaviour
{
	/// <summary>
	/// Stays null until an Awake runs. If two pools wake, the later one replaces the first.
	/// </summary>
	public static ObjectPool instance;

	public GameObject stage1obj;
	public GameObject stage2obj;
	public GameObject stage3obj;
	public GameObject stage4obj;
	public GameObject stage5obj;
	public GameObject stage6obj;
	public GameObject stage7obj;
	public GameObject stage8obj;
	public GameObject stage9obj;
	public GameObject stage10obj;
	public GameObject stage11obj;
	public GameObject stage12obj;
	public GameObject stage13obj;
	public GameObject stage14obj;
	public GameObject stage15obj;
	public GameObject stage16obj;
	public GameObject stage17obj;
	public GameObject stage18obj;
	public GameObject stage19obj;
	public GameObject stageBoss0;
	public GameObject stageBoss1;
	public GameObject lastEndingobj;

	void Awake ()
	{
		instance = this;
	}
}
