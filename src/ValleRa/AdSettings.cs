namespace ValleRa
{
  public static class AdSettings
  {
    /// <summary>
    /// Under this flag the Amazon network registers its listeners; nothing in this code sets it,
    /// a host sets it to use that network.
    /// </summary>
    public static bool useAmazonAds;
  }
}
