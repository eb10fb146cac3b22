// Stand-in for the Unity engine: camera, physics, sound and animation components, written from the
// scripts' calls and ../shared/DESIGN.md, not from Unity's source. No audio device and no renderer:
// sounds and animations are records.
namespace UnityEngine
{
	public class Camera : Component
	{
		public float fieldOfView = 60;
	}

	// A sphere at its object; radius is the stand-in's own.
	public class Collider : Component
	{
		public float radius = 0.5f;
		internal Vector3 inicio;
	}

	public class CharacterController : Collider
	{
		// Moves at once and stops at the ground, y = 0.
		public void Move(Vector3 motion)
		{
			Vector3 p = transform.position + motion;
			if (p.y < 0)
				p.y = 0;
			transform.position = p;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip, float volumeScale = 1)
		{
			Motor.salida.Add("sound " + (clip == null ? "null" : clip.name));
		}
	}

	public enum PlayMode
	{
		StopSameLayer,
		StopAll,
	}

	public class AnimationState
	{
		public string name;
	}

	public class Animation : Component
	{
		// The clip that the object plays, for the host's screen.
		public string reproduce;

		public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
		{
			reproduce = animation;
			return true;
		}

		public AnimationState this[string name]
		{
			get { return new AnimationState { name = name }; }
		}
	}
}
