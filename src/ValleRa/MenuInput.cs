namespace ValleRa
{
	/// <summary>
	/// Static hub for menu input state; the Selectable and ThreeStateCheckBox constructors call
	/// Register here.
	/// </summary>
	public class MenuInput
	{
		public MenuInput()
		{
		}

		/// <summary>
		/// The mode flags have protected setters, so only this class or a subclass changes them.
		/// MenuNavigator only navigates while usingController is true.
		/// </summary>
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
		}

		public static void Clear()
		{
		}

		public static void SetActiveMenu(MenuNavigator menu)
		{
		}

		public static void SetDefaultSelection(int index)
		{
		}

		public static void Navigate(int direction)
		{
		}

		public static void Select(Selectable item)
		{
		}

		public static void SaveSelection()
		{
		}

		public static void RestoreSelection()
		{
		}

		public static void Confirm()
		{
		}

		public static void Cancel()
		{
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
