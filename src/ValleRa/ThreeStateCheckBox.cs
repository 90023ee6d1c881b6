/*
 * Keeps hover and active flags that this class only ever sets to true, and registers with
 * MenuInput when created. On a click, UpdateClicked passes the inverted hover flag to
 * MenuInput.NotifyToggle, and it returns the click value unchanged.
 */
using UnityEngine;

namespace ValleRa
{
	public class ThreeStateCheckBox
	{
		public ThreeStateCheckBox()
		{
			isHover = false;
			isActive = false;

			MenuInput.Register(this);
		}

		public bool isHover { get; protected set; }
		public bool isActive { get; protected set; }

		public void SetHover()
		{
			isHover = true;
		}

		public void SetActive()
		{
			isActive = true;
		}

		protected bool UpdateClicked(bool clicked)
		{
			if (clicked)
			{
				MenuInput.NotifyToggle(!isHover);
			}
			return(clicked);
		}
	}
}
