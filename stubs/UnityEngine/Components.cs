// Stand-in for the Unity engine's built-in components (Collider, BoxCollider, Rigidbody, Renderer,
// SpriteRenderer, Animator, Animation, AudioSource, AudioClip, Camera, UI.Text). Not Unity's code:
// no physics, rendering or sound; they keep the state the game's scripts set and read, and a
// sound that plays is printed as "audio: CLIP".
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
	}

	/// <summary>Keeps a velocity; forces change it. Nothing moves the body by itself.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;

		public void AddForce(Vector3 force)
		{
			velocity = velocity + force * Time.fixedDeltaTime;
		}
	}

	public class Renderer : Component
	{
	}

	public class SpriteRenderer : Renderer
	{
	}

	/// <summary>Keeps the animation parameters the scripts set, in a table.</summary>
	public class Animator : Behaviour
	{
		public readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		public void SetBool(string parameter, bool value)
		{
			parameters[parameter] = value;
		}

		public void SetFloat(string parameter, float value)
		{
			parameters[parameter] = value;
		}
	}

	public class Animation : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class AudioClip : Object
	{
		/// <summary>Seconds a play of the clip lasts.</summary>
		public float length = 1f;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		double playingUntil = -1;

		public bool isPlaying
		{
			get { return Engine.clock < playingUntil; }
		}

		public void Play()
		{
			PlayOneShot(clip);
		}

		public void PlayOneShot(AudioClip audioClip)
		{
			if (audioClip != null)
			{
				playingUntil = Engine.clock + audioClip.length;
				PlayClipAtPoint(audioClip, transform.position);
			}
		}

		public static void PlayClipAtPoint(AudioClip audioClip, Vector3 position)
		{
			if (audioClip != null)
			{
				Engine.Out.WriteLine("audio: " + audioClip.name);
			}
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		/// <summary>The camera of the object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				GameObject o = GameObject.FindGameObjectWithTag("MainCamera");
				return o == null ? null : o.GetComponent<Camera>();
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
