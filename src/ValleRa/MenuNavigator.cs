/*
 * Tracks the highlighted item of one menu for controller navigation. Subclasses supply UpdateMenu
 * and may override GetSelectionOutside to move beyond the neighbour links. Every change of
 * selection here unhighlights the previous item through Deselect before highlighting the next.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{
	public abstract class MenuNavigator
	{
		protected List<Selectable> items;
		protected Selectable selected;
		protected Selectable savedSelection;
		protected int defaultIndex;

		public abstract void UpdateMenu();

		protected MenuNavigator()
		{
		}

		public void ClearSelection()
		{
			Deselect();
		}

		public void AddItem(Selectable item)
		{
			if (items == null)
			{
				items = new List<Selectable>();
			}
			items.Add(item);
		}

		public void PressSelected()
		{
			if (selected != null)
			{
				selected.Press();
			}
		}

		public void SelectInitial(int direction)
		{
			if (items != null)
			{
				Deselect();
				if (MenuInput.usingController)
				{
					selected = GetInitialSelection(direction);
					if (selected != null)
					{
						selected.SetHighlighted(true);
					}
				}
			}
		}

		public virtual void Navigate(int direction)
		{
			if (MenuInput.usingController)
			{
				if (selected != null)
				{
					bool skipHidden = false;
					Selectable from = selected;
					do
					{
						skipHidden = false;
						// When there is no neighbour in that direction, the code falls back to
						// GetSelectionOutside, which returns null unless overridden.
						Selectable next = from.GetNeighbour(direction);
						if (next == null)
						{
							next = GetSelectionOutside(direction);
						}
						// Hidden items are stepped over by repeating from them in the same
						// direction. A locked item is not selected and only gets OnLockedSelect.
						// Reaching null or the current item ends the loop with nothing changed.
						if (next != null && next != selected)
						{
							if (!next.isHidden)
							{
								if (!next.isLocked)
								{
									Deselect();
									selected = next;
									selected.SetHighlighted(true);
								}
								else
								{
									next.OnLockedSelect();
								}
							}
							else
							{
								skipHidden = true;
								from = next;
							}
						}
					} while (skipHidden);
				}
				else
				{
					// With nothing selected, the code tries the saved or default item first, then
					// an item from outside.
					SelectInitial(direction);
					if (selected == null)
					{
						selected = GetSelectionOutside(direction);
						if (selected != null)
						{
							selected.SetHighlighted(true);
						}
					}
				}
			}
		}

		public void Deselect()
		{
			if (selected != null)
			{
				selected.SetHighlighted(false);
			}
			selected = null;
		}

		public virtual void SaveSelection()
		{
			savedSelection = selected;
		}

		public virtual void SetDefaultIndex(int index)
		{
			defaultIndex = index;
			// Setting a default discards any saved selection, so the new default wins on the next
			// SelectInitial.
			savedSelection = null;
		}

		public virtual void SelectIndex(int index)
		{
			Deselect();
			// An out-of-range or hidden index leaves nothing selected, because Deselect has
			// already run.
			if (index >= 0 && index < items.Count && !items[index].isHidden)
			{
				selected = items[index];
				selected.SetHighlighted(true);
			}
		}

		public virtual void Select(Selectable item)
		{
			if (item != selected)
			{
				Deselect();
			}
			if (item != null)
			{
				selected = item;
				selected.SetHighlighted(true);
			}
		}

		protected virtual Selectable GetInitialSelection(int direction)
		{
			// The order is: the saved selection (used once, then cleared), then defaultIndex if in
			// range, then the first item. For example, with no save, defaultIndex 5 and three
			// items, items[0] is returned.
			if (savedSelection != null)
			{
				Selectable restored = savedSelection;
				savedSelection = null;
				return restored;
			}
			if (defaultIndex >= 0 && defaultIndex < items.Count)
			{
				return items[defaultIndex];
			}
			if (items.Count >= 1)
			{
				return items[0];
			}
			return null;
		}

		protected virtual Selectable GetSelectionOutside(int direction)
		{
			return null;
		}
	}
}
