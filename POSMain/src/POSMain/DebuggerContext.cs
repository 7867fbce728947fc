/*
 * Holds two mutable settings with no validation or synchronization: a millisecond delay and a
 * thread reference.
 */
using System.Threading;
using System.Windows.Forms;

namespace POSMain
{
  public class DebuggerContext
  {
    /// <summary>
    /// Starts at 10000 ms (ten seconds) until a caller assigns another value.
    /// </summary>
    public int TimeIntervalMs { get; set; } = 10000;
    /// <summary>
    /// Null until a caller assigns a thread.
    /// </summary>
    public Thread InfiniteLoopThread { get; set; }
  }
}
