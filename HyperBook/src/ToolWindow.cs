using WeifenLuo.WinFormsUI.Docking;

namespace DockPanelSuite.DockWindows
{
    /// <summary>
    /// Docked tool panel: Browse, Search and Statistics.
    /// </summary>
    public class ToolWindow : DockContent
    {
    }
}
