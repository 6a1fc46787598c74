/*
 * Dockable tool window titled "Statistics", with designer-generated layout setup and disposal of
 * its component container.
 */
using System.Windows.Forms;

using DockPanelSuite.DockWindows;

namespace HyperBook
{
	public class StatisticsWindow : ToolWindow
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			// StatisticsWindow
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(164, 366);
			Name = "StatisticsWindow";

			TabText = "Statistics";
			Text = "Statistics";
			ResumeLayout(false);
		}

		#endregion

		public StatisticsWindow()
		{
			// Applies the size, scaling and tab titles set in the designer code.
			InitializeComponent();
		}
	}
}
