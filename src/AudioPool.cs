using UnityEngine;

/// <summary>
/// The game's sound effects, played through the AudioSource on this object ("AuidoManager").
/// </summary>
public class AudioPool : MonoBehaviour
{
	public AudioClip KeyClip;
	public AudioClip endingClip;
	public AudioClip healClip;
	public AudioClip bigClip;
	public AudioClip powerClip;
	public AudioClip supermodeClip;
	public AudioClip jump;
	public AudioClip herodeathClip;
	public AudioClip herodamageClip;
	public AudioClip hpgetClip;
	public AudioClip levelupClip;

	// Plays the clip once over whatever is playing.
	public void PlayOnShot(AudioClip clip)
	{
		GetComponent<AudioSource>().PlayOneShot(clip);
	}

	// Makes the clip the source's own and plays it.
	public void PlayClip(AudioClip clip)
	{
		GetComponent<AudioSource>().clip = clip;
		GetComponent<AudioSource>().Play();
	}
}
