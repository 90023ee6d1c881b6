namespace ValleRa
{
	/// <summary>
	/// Game state of the rest of the program.
	/// </summary>
	public static class WebLinkSettings
	{
		/// <summary>
		/// Must be set for a web link to take a click.
		/// </summary>
		public static bool linksEnabled;
	}
}
