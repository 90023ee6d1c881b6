namespace ValleRa
{
    /// <summary>
    /// String comparison shared by the code tables and the ad networks.
    /// </summary>
    public static class StringUtil
    {
        /// <summary>
        /// Ordinal comparison; with ignoreCase set, another case of the same name matches too.
        /// Two nulls are equal, a null and a string are not.
        /// </summary>
        public static bool Equal(string a, string b, bool ignoreCase)
        {
            return string.Equals(a, b, ignoreCase ? System.StringComparison.OrdinalIgnoreCase : System.StringComparison.Ordinal);
        }
    }
}
