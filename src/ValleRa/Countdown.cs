using UnityEngine;

namespace ValleRa
{
  /// <summary>
  /// A countdown on the engine's clock (Time.realtimeSinceStartup).
  /// </summary>
  public class Countdown
  {
    private float m_start;
    private float m_seconds;

    /// <summary>
    /// Starts counting the given seconds from now.
    /// </summary>
    public void Start(float seconds)
    {
      m_start = Time.realtimeSinceStartup;
      m_seconds = seconds;
    }

    /// <summary>
    /// Whether the seconds given to Start have passed.
    /// </summary>
    public bool IsFinished()
    {
      return Time.realtimeSinceStartup - m_start >= m_seconds;
    }
  }
}
