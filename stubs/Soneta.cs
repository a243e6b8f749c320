// Stand-in for Soneta (enova365) Soneta.Business: outside code that can't be had here.
// Only CustomView, the base class of the grids; its namespace also makes Soneta.Business and
// Soneta.Business.Forms exist for the project's using lines.
namespace Soneta.Business.Forms.Folders
{
    public class CustomView : System.Windows.Forms.UserControl
    {
    }
}
