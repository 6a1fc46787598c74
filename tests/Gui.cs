using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HyperBook;
using WeifenLuo.WinFormsUI.Docking;

namespace Tests
{
    // opens the real main window (under Xvfb) and reaches its windows and controls as a user sees them
    internal static class Gui
    {
        internal static MainWindow Open()
        {
            SampleBooks.Load();
            MainWindow window = new MainWindow();
            window.Show();
            Application.DoEvents();
            return window;
        }

        internal static T Window<T>(MainWindow window)
        {
            return window.Controls.OfType<DockPanel>().Single().Contents.OfType<T>().Single();
        }

        // the Content (0) or Footnotes (1) document, as the windows find them
        internal static DockContent Document(MainWindow window, int index)
        {
            return (DockContent)window.Controls.OfType<DockPanel>().Single().DocumentsToArray()[index];
        }

        internal static T Control<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // what a double-click or Enter on the selected row raises
        internal static void Activate(ListView list)
        {
            typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
        }

        internal static string[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.Text.Trim(' ', '+', '-')).ToArray();
        }
    }
}
