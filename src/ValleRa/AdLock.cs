namespace ValleRa
{
  /// <summary>
  /// The ad managers' lock. Re-entrant: a network's callback may come back into the manager on the
  /// thread that already holds it.
  /// </summary>
  public class AdLock
  {
    private readonly object m_sync = new object();

    public void Enter()
    {
      System.Threading.Monitor.Enter(m_sync);
    }

    public void Exit()
    {
      System.Threading.Monitor.Exit(m_sync);
    }
  }
}
