using System.Drawing;
using System.Windows.Forms;

using DockPanelSuite.DockWindows;
using WeifenLuo.WinFormsUI.Docking;

namespace HyperBook
{
    /// <summary>
    /// Main window: creates the docked windows into Common and shows them. Content and Footnotes
    /// are the first and second documents, as the windows read them by index.
    /// </summary>
    public class MainWindow : Form
    {
        private DockPanel DockPanel = new DockPanel();

        public MainWindow()
        {
            Text = "HyperBook";
            ClientSize = new Size(1000, 700);
            DockPanel.Dock = DockStyle.Fill;
            // MDI documents do not work under Mono
            DockPanel.DocumentStyle = DocumentStyle.DockingWindow;
            DockPanel.Theme = new VS2005Theme();
            // the theme draws no drag indicators
            DockPanel.AllowEndUserDocking = false;
            Controls.Add(DockPanel);

            Common.ContentDocument = new DocumentWindow();
            Common.ContentDocument.TabText = "Content";
            Common.FootnotesDocument = new DocumentWindow();
            Common.FootnotesDocument.TabText = "Footnotes";
            Common.BrowseWindow = new BrowseWindow();
            Common.SearchWindow = new SearchWindow();
            Common.StatisticsWindow = new StatisticsWindow();

            Common.ContentDocument.Show(DockPanel, DockState.Document);
            Common.FootnotesDocument.Show(Common.ContentDocument.Pane, DockAlignment.Bottom, 0.3);
            Common.BrowseWindow.Show(DockPanel, DockState.DockLeft);
            Common.StatisticsWindow.Show(Common.BrowseWindow.Pane, DockAlignment.Bottom, 0.2);
            Common.SearchWindow.Show(DockPanel, DockState.DockRight);
        }
    }
}
