// Stand-in for the Unity engine: the GUI calls, the assets and the built-in components that the
// game's scripts use. Nothing is drawn and no sound is played.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
	}

	public static class GUI
	{
		public static GUISkin skin;

		// True when this frame's click lies in the rect, placed in the open GUILayout area.
		public static bool Button(Rect position, string text)
		{
			if (Engine.click is not (float x, float y)) return false;
			x -= GUILayout.area.x + position.x;
			y -= GUILayout.area.y + position.y;
			return x >= 0f && x < position.width && y >= 0f && y < position.height;
		}

		public static void Box(Rect position, string text) { }

		public static void Label(Rect position, string text) { }
	}

	public static class GUILayout
	{
		internal static Rect area;

		public static void BeginArea(Rect screenRect) { area = screenRect; }

		public static void EndArea() { area = default; }
	}

	public class GUISkin : Object { }

	public class Texture2D : Object { }

	public class Material : Object { }

	public class AudioClip : Object { }

	public class GUITexture : Behaviour
	{
		public Texture2D texture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class SpriteRenderer : Renderer { }

	public class Camera : Behaviour { }

	public class Collider : Component { }

	// Parameters are kept by name; no animation is played.
	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		public void SetBool(string name, bool value) { parameters[name] = value; }

		public bool GetBool(string name) { return parameters.TryGetValue(name, out object value) && (bool)value; }

		public void SetFloat(string name, float value) { parameters[name] = value; }

		public float GetFloat(string name) { return parameters.TryGetValue(name, out object value) ? (float)value : 0f; }
	}

	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool playOnAwake = true;
		public bool loop;
		public AudioRolloffMode rolloffMode;

		// There is no audio output, so there is nothing to stop.
		public void Stop() { }
	}
}

namespace UnityEngine.UI
{
	// Only so that `using UnityEngine.UI;` compiles: the game uses none of its types.
	internal static class Namespace { }
}
