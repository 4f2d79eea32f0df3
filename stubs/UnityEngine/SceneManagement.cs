// Stand-in for the Unity engine's scene loading: the host registers the builder that makes each scene,
// and a load happens at the end of the frame, after the old scene is destroyed.
using System;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		/// <summary>Builds the named scene (set by the host).</summary>
		public static Action<string> sceneBuilder;
		internal static string _pending;
		internal static string _active = "";

		public static void LoadScene (string sceneName)
		{
			_pending = sceneName;
		}

		public static Scene GetActiveScene ()
		{
			return new Scene { name = _active };
		}
	}
}
