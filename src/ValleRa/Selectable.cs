/*
 * Holds one menu item's highlight, press, lock and hide state plus neighbour links that
 * MenuNavigator walks. Press does nothing while the item is locked, and Hide also clears highlight
 * and press.
 */
using System.Collections.Generic;

namespace ValleRa
{
	public class Selectable
	{
		protected bool isHighlighted;
		private List<Selectable> neighbours;

		public Selectable()
		{
			isHighlighted = false;
			isPressed = false;
			neighbours = null;
			isLocked = false;

			MenuInput.Register(this);
		}

		public bool isLocked { get; protected set; }
		public bool isPressed { get; protected set; }
		public bool isHidden { get; protected set; }

		public void SetHighlighted(bool highlighted)
		{
			isHighlighted = highlighted;
		}

		public void Press()
		{
			if (!isLocked)
			{
				isPressed = true;
			}
		}

		public void ClearPress()
		{
			isPressed = false;
		}

		public void Hide()
		{
			isHidden = true;
			isHighlighted = false;
			isPressed = false;
		}

		// Neighbour in one of the four navigation directions
		public Selectable GetNeighbour(int direction)
		{
			// Directions 0 to 3 index the list given to SetNeighbours; any other direction, or no
			// list, gives null.
			if (neighbours != null && direction >= 0 && direction < 4)
			{
				return neighbours[direction];
			}
			return null;
		}

		public void SetNeighbours(List<Selectable> _neighbours)
		{
			neighbours = _neighbours;
		}

		public virtual void OnLockedSelect()
		{
		}
	}
}
