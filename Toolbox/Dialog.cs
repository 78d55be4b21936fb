using System.Windows;

namespace Toolbox
{
    /// <summary>
    /// Window of the host's export dialogs. The tabs look it up in the visual tree to own their
    /// message boxes and settings windows.
    /// </summary>
    public class Dialog : Window
    {
    }
}
