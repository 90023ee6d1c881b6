/*
 * Declares an InputManager type whose only member is an empty constructor.
 */
namespace ValleRa
{
	public class InputManager
	{
		public InputManager ()
		{
		}
	}
}
