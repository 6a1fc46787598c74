/*
 * Shared static window references, plus helpers that render an element into document windows and
 * drive the browse tree list view. The two Display methods clear a window's Content before
 * rebuilding it, so a repeated call replaces the earlier item's text. The list view helpers load
 * objects with a count in the column header, and open the path to an item before selecting it.
 */
using System.Collections.Generic;
using System.Drawing;

using BrightIdeasSoftware;
using DockPanelSuite.DockWindows;

using Model;

namespace HyperBook
{
    // common things
    internal class Common
    {
        // tool and document windows
        internal static BrowseWindow BrowseWindow = null;

        internal static SearchWindow SearchWindow = null;

        internal static StatisticsWindow StatisticsWindow = null;

        internal static DocumentWindow ContentDocument = null;
        internal static DocumentWindow FootnotesDocument = null;


        // generate content (and footnotes) text for documents
        internal static void DisplayItemContent(DocumentWindow document, Element item)
        {
            document.TabText = item.Id;
            document.Font = new Font("Arial", 10, FontStyle.Regular);
            document.Content = "";
            if (item is Paragraph paragraph)
            {
                document.Content = paragraph.Text + "\r\n";
            }
            else
            {
                document.Content += item.Title + "\r\n";
                // Only direct children are listed, so deeper descendants don't appear: paragraphs
                // as text set off by a blank line, other elements by title.
                foreach (var child in item.Children)
                {
                    if (child is Paragraph childParagraph)
                    {
                        document.Content += "\r\n" + childParagraph.Text + "\r\n";
                    }
                    else
                    {
                        document.Content += child.Title + "\r\n";
                    }
                }
            }
        }

        internal static void DisplayItemFootnote(DocumentWindow document, Element item)
        {
            document.Font = new Font("Arial", 9, FontStyle.Regular);
            document.Content = "";
            for (int k = 0; k < item.Footnotes.Count; k++)
            {
                // Numbering is one-based, so the footnote at k = 0 is written as "1. ".
                document.Content += (k + 1).ToString() + ". " + item.Footnotes[k].Text + "\r\n\r\n";
            }
            // With three footnotes the tab reads "Footnotes (3)"; with none it is just
            // "Footnotes".
            document.TabText = "Footnotes" + (item.Footnotes.Count > 0 ? " (" + item.Footnotes.Count + ")" : "");
        }


        // populate browse window listview
        internal static void PopulateTreeListView(TreeListView listview, IEnumerable<Element> items, int count)
        {
            listview.Objects = items;
            string text = listview.Columns[0].Text;
            // An earlier count suffix is stripped first so counts don't pile up. For example,
            // "Name (5)" becomes "Name", then "Name (7)" for a count of 7.
            int index = listview.Columns[0].Text.IndexOf(" (");
            if (index != -1)
            {
                text = text.Remove(index);
            }
            listview.Columns[0].Text = count > 0 ? text + " (" + count + ")" : text;
        }

        // goto and select item on browse window listview
        internal static void GotoAndSelectItem(TreeListView listview, object item)
        {
            if (listview.Items.Count == 0)
            {
                return;
            }
            List<object> list = new List<object>();
            // Walks parent links up from the item, inserting each at the front, so the list runs
            // root first and leaves out the item itself.
            for (object node = (item as Element).Parent; node != null; node = (node as Element).Parent)
            {
                list.Insert(0, node);
            }
            // Collapsing first closes branches from an earlier selection, and expanding root first
            // opens each ancestor after its parent.
            listview.CollapseAll();
            foreach (object node in list)
            {
                listview.Expand(node);
            }
            listview.SelectedObject = item;
        }

    }
}
