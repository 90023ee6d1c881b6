/*
 * Holds one static active MenuNavigator plus input-mode flags. Each call is forwarded to the
 * navigator when one is set and does nothing otherwise. Update infers the mode from this frame's
 * input, with touch taking precedence over the left mouse button, while Navigate switches to
 * controller mode.
 */
using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// Static hub for menu input state: it drives the active MenuNavigator. The Selectable and
	/// ThreeStateCheckBox constructors call Register here.
	/// </summary>
	public class MenuInput
	{
		private static MenuNavigator activeMenu;

		public MenuInput()
		{
		}

		public static bool usingController { get; protected set; }
		public static bool usingKeyboard { get; protected set; }
		public static bool usingMouse { get; protected set; }
		public static bool usingTouch { get; protected set; }

		public static void ResetInputModes()
		{
			usingController = false;
			usingKeyboard = false;
			usingMouse = false;
			usingTouch = false;
		}

		public static void Update()
		{
			// With neither touch nor mouse the flags stay as they were, so controller mode
			// persists through idle frames.
			if (Input.touchCount > 0)
			{
				ResetInputModes();
				usingTouch = true;
			}
			else if (Input.GetMouseButton(0))
			{
				ResetInputModes();
				usingMouse = true;
			}
			if (activeMenu != null)
			{
				activeMenu.UpdateMenu();
			}
		}

		public static void Clear()
		{
			// Cancel runs before the menu is dropped, so the old navigator unhighlights its item.
			Cancel();
			activeMenu = null;
		}

		public static void SetActiveMenu(MenuNavigator menu)
		{
			activeMenu = menu;
		}

		public static void SetDefaultSelection(int index)
		{
			if (activeMenu != null)
			{
				activeMenu.SetDefaultIndex(index);
			}
		}

		public static void Navigate(int direction)
		{
			// Controller mode must be set first, because MenuNavigator.Navigate does nothing
			// unless usingController is true.
			ResetInputModes();
			usingController = true;
			if (activeMenu != null)
			{
				activeMenu.Navigate(direction);
			}
		}

		public static void Select(Selectable item)
		{
			if (activeMenu != null)
			{
				activeMenu.Select(item);
			}
		}

		public static void SaveSelection()
		{
			if (activeMenu != null)
			{
				activeMenu.SaveSelection();
			}
		}

		public static void RestoreSelection()
		{
			if (activeMenu != null)
			{
				// Restoring goes through SelectInitial, which returns the saved selection once and
				// then clears it.
				activeMenu.SelectInitial(0);
			}
		}

		public static void Confirm()
		{
			if (activeMenu != null)
			{
				activeMenu.PressSelected();
			}
		}

		public static void Cancel()
		{
			if (activeMenu != null)
			{
				activeMenu.ClearSelection();
			}
		}

		public static void Register(Selectable item)
		{
		}

		public static void Register(ThreeStateCheckBox checkBox)
		{
		}

		public static void NotifyToggle(bool state)
		{
		}
	}
}
