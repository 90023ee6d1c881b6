namespace ValleRa
{
  /// <summary>
  /// Game state of the rest of the program that these parts read and write.
  /// </summary>
  public static class fyb60f0o
  {
    /// <summary>
    /// Under this flag no ad network is made and no ad loads; nothing in this code sets it.
    /// </summary>
    public static bool eab6m6a7;
  }
}
