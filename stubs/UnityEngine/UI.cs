// Stand-in for Unity's UI components (not Unity itself): their values only, nothing is drawn.
using System;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}

	public class Image : Behaviour
	{
		float fill = 1;
		public Sprite sprite;

		public float fillAmount
		{
			get { return fill; }
			set { fill = Math.Clamp(value, 0f, 1f); }
		}
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}
