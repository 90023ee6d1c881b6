namespace ValleRa
{
	/// <summary>
	/// Game state of the rest of the program.
	/// </summary>
	public static class ohtw5a85
	{
		/// <summary>
		/// Set when the web view opens.
		/// </summary>
		public static bool v04233eg;

		/// <summary>
		/// Called just before the web view opens; what the rest of the program does here is not in
		/// this code.
		/// </summary>
		public static void v0773mf4()
		{
		}
	}
}
