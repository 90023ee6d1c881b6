namespace ValleRa
{
	/// <summary>
	/// Game state of the rest of the program.
	/// </summary>
	public static class WebViewHook
	{
		/// <summary>
		/// Called just before the web view opens; what the rest of the program does here is not in
		/// this code.
		/// </summary>
		public static void BeforeOpen()
		{
		}
	}
}
