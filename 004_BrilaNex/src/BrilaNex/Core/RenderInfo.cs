using System;
using UnityEngine;

namespace BrilaNex.Core
{
	/// <summary>
	/// Pairs a renderer with the base colour that RendererGroup tints from.
	/// </summary>
	[Serializable]
	public class RenderInfo
	{
		/// <summary>
		/// Reference to the Sprite
		/// </summary>
		public Renderer Sprite;

		/// <summary>
		/// Color of the Sprite. 
		/// </summary>
		public Color InitialColor;
	}
}
