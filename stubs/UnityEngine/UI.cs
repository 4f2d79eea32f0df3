// Stand-in for the Unity engine's UI components: texts, images and buttons keep what the game sets.
namespace UnityEngine.UI
{
	public class Graphic : Component
	{
		public RectTransform rectTransform { get { return transform as RectTransform; } }

		public bool IsActive ()
		{
			return gameObject.activeInHierarchy;
		}
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
	}

	public class Button : Component
	{
		public bool interactable = true;
	}
}
