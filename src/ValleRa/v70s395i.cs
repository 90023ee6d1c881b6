using UnityEngine;

namespace ValleRa
{
  /// <summary>
  /// A countdown on the engine's clock (Time.realtimeSinceStartup).
  /// </summary>
  public class v70s395i
  {
    private float m_start;
    private float m_seconds;

    /// <summary>
    /// Starts counting the given seconds from now.
    /// </summary>
    public void z148h7a3(float seconds)
    {
      m_start = Time.realtimeSinceStartup;
      m_seconds = seconds;
    }

    /// <summary>
    /// Whether the seconds given to z148h7a3 have passed.
    /// </summary>
    public bool ln392ivl()
    {
      return Time.realtimeSinceStartup - m_start >= m_seconds;
    }
  }
}
