namespace ValleRa
{
  /// <summary>
  /// The game's bridge to AdColony: configures it, and hands each result AdColony reports to the
  /// manager whose ad it was.
  /// </summary>
  public static class AdColonyBridge
  {
    public const int Interstitial = 1;
    public const int Rewarded = 2;

    private static bool s_isConfigured;
    private static int s_kind;

    /// <summary>
    /// Configures AdColony with both zones and listens for its results; says whether it is ready.
    /// </summary>
    public static bool Configure()
    {
      if (!s_isConfigured)
      {
        AdColony.Configure("YOUR_ADCOLONY_APP_ID", "YOUR_ADCOLONY_INTERSTITIAL_ZONE_ID", "YOUR_ADCOLONY_REWARDED_ZONE_ID");
        AdColony.OnVideoFinished += OnVideoFinished;
        AdColony.OnV4VCResult += OnV4VCResult;
        s_isConfigured = true;
      }
      return s_isConfigured;
    }

    /// <summary>
    /// Ends it: no result reaches a manager until Configure runs again.
    /// </summary>
    public static void Shutdown()
    {
      AdColony.OnVideoFinished -= OnVideoFinished;
      AdColony.OnV4VCResult -= OnV4VCResult;
      s_isConfigured = false;
    }

    /// <summary>
    /// Notes which manager the coming result belongs to: Interstitial or Rewarded.
    /// </summary>
    public static void SetAdKind(int kind)
    {
      s_kind = kind;
    }

    private static void OnVideoFinished()
    {
      if (s_kind == Interstitial)
      {
        AdManagerContainer.OnAdFinished(true, "adcl");
      }
    }

    private static void OnV4VCResult(bool watched)
    {
      if (s_kind == Rewarded)
      {
        if (watched)
        {
          RewardedAdManagerContainer.OnAdCompleted("adcl");
        }
        else
        {
          RewardedAdManagerContainer.OnAdDismissed(true, "adcl");
        }
      }
    }
  }
}
