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

    /// <summary>
    /// The game day.
    /// </summary>
    public static int r1q73t6d;
    /// <summary>
    /// The player id.
    /// </summary>
    public static string playerId;
    public static int tvm02qdl;
    /// <summary>
    /// The game state changed and needs saving.
    /// </summary>
    public static bool saveNeeded;
    /// <summary>
    /// Real days per game day, as SetRealDaysPerGameDay keeps it.
    /// </summary>
    public static int realDaysPerGameDay;

    public static void SetRealDaysPerGameDay(int days)
    {
      realDaysPerGameDay = days;
    }

    /// <summary>
    /// Whether the loaded save already belongs to that player.
    /// </summary>
    public static bool IsLoadedSavePlayer(string playerId)
    {
      return SaveGame.savePlayerId == playerId;
    }
  }
}
