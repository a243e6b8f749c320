using System.Threading;

namespace Transport.Class
{
    /// <summary>
    /// A grid shown in the main window; it fills its rows on LoadThread.
    /// </summary>
    public interface IGrid
    {
        Thread LoadThread { get; set; }
    }
}
