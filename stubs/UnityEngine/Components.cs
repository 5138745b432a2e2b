// Stand-in for Unity's cameras, sounds, textures and colliders: plain values, sounds printed.
using System;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize;

		public static Camera main
		{
			get
			{
				var tagged = GameObject.FindGameObjectsWithTag("MainCamera");
				return tagged.Length > 0 ? tagged[0].GetComponent<Camera>() : null;
			}
		}

		public static Camera mainCamera { get { return main; } }

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			// Projects as an unrotated orthographic camera and ignores rect, unlike Unity, whose
			// WorldToScreenPoint uses the camera's full transform and projection.
			float pixelsPerUnit = Screen.height / (2 * orthographicSize);
			var offset = new Vector3(position.x - transform.position.x, position.y - transform.position.y, position.z - transform.position.z);
			return new Vector3(Screen.width / 2f + offset.x * pixelsPerUnit, Screen.height / 2f + offset.y * pixelsPerUnit, offset.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play()
		{
			Console.WriteLine("Play " + clip.name);
		}
	}

	public class AudioClip : Object
	{
	}

	public class Texture : Object
	{
	}

	public class WebCamTexture : Texture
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

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class Collider : Component
	{
	}
}
