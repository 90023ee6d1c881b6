namespace ValleRa
{
  /// <summary>
  /// The ad managers' lock. Re-entrant: a network's callback may come back into the manager on the
  /// thread that already holds it.
  /// </summary>
  public class k6dgk1pl
  {
    private readonly object m_sync = new object();

    public void u97cnn98()
    {
      System.Threading.Monitor.Enter(m_sync);
    }

    public void thp5l6j3()
    {
      System.Threading.Monitor.Exit(m_sync);
    }
  }
}
