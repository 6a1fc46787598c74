using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

namespace DockPanelSuite.DockWindows
{
    /// <summary>
    /// Document showing read-only text: the Content and the Footnotes of the selected element.
    /// </summary>
    public class DocumentWindow : DockContent
    {
        private TextBox TextBox = new TextBox();

        public DocumentWindow()
        {
            TextBox.Dock = DockStyle.Fill;
            TextBox.Multiline = true;
            TextBox.ReadOnly = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
            Controls.Add(TextBox);
        }

        public string Content
        {
            get { return TextBox.Text; }
            set { TextBox.Text = value; }
        }
    }
}
