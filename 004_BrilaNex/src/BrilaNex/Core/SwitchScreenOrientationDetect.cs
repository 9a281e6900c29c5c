using System;
using UnityEngine;

namespace BrilaNex.Core
{
	/// <summary>
	/// Singleton that manage Switch Screen Orientation between portrait and landscape.
	/// 
	/// How to use : Add to the first scene on first persistant gameObject you have. (Will not be destroy)
	/// </summary>
	public class SwitchScreenOrientationDetect : MonoSingleton<SwitchScreenOrientationDetect>
	{
		public static event Action<bool> OnScreenSizeOrOrientationChanged;

		[NonSerialized] public bool IsPortrait;
		/// <summary>
		/// Both start at zero, so the first Update fires the event for any nonzero screen size.
		/// </summary>
		private int lastW;
		private int lastH;

		void Update()
		{
			if (Screen.width != lastW || Screen.height != lastH)
			{
				lastW = Screen.width;
				lastH = Screen.height;
				// A square screen counts as landscape.
				IsPortrait = lastH > lastW;

				OnScreenSizeOrOrientationChanged?.Invoke(IsPortrait);
			}
		}
	}
}
