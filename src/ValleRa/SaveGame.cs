namespace ValleRa
{
  /// <summary>
  /// The game's loaded save. Its format is not in this code: the save is kept as its text.
  /// </summary>
  public static class SaveGame
  {
    public static string saveText;
    /// <summary>
    /// The player the loaded save belongs to.
    /// </summary>
    public static string savePlayerId;

    /// <summary>
    /// Loads the given save data as the game's save, for the player now in fyb60f0o.playerId.
    /// </summary>
    public static void Load(string saveData)
    {
      saveText = saveData;
      savePlayerId = fyb60f0o.playerId;
    }
  }
}
