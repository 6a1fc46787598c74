/*
 * Opens the real main window through Gui and drives its browse and search windows the way a user
 * would, by selecting rows, typing, clicking and activating. The tests then read back column
 * headers, row texts and document tabs. Each test opens its own window inside a using block, and
 * Gui.Open reloads the sample books first. The search results are the same Ids that ServerTests
 * checks directly against Server.
 */
using System.Windows.Forms;
using BrightIdeasSoftware;
using DataAccess;
using DockPanelSuite.DockWindows;
using HyperBook;
using Model;
using Xunit;

namespace Tests
{
    public class WindowTests
    {
        [Fact]
        public void TheBooksTreeListsTheSampleBooks()
        {
            using (MainWindow window = Gui.Open())
            {
                TreeListView books = Gui.Window<BrowseWindow>(window).PublicBooksTreeListView;
                // The first column header carries the count of rows in brackets.
                Assert.Equal("Books (2)", books.Columns[0].Text);
                // Gui.Rows strips the spaces, '+' and '-' from the row text, and Sorted makes the
                // check independent of tree order.
                Assert.Equal(new[] { "Garden Notes", "River Journal" }, Sorted(Gui.Rows(books)));
            }
        }

        [Fact]
        public void SelectingAnElementFillsContentFootnotesAndLinks()
        {
            using (MainWindow window = Gui.Open())
            {
                BrowseWindow browse = Gui.Window<BrowseWindow>(window);
                // Selecting a book in the tree is enough to refill both documents and the links
                // list; no activation is needed.
                browse.PublicBooksTreeListView.SelectedObject = Data.Library["GardenNotes"];
                DocumentWindow content = (DocumentWindow)Gui.Document(window, 0);
                DocumentWindow footnotes = (DocumentWindow)Gui.Document(window, 1);
                Assert.Equal("Garden Notes", content.TabText);
                // Every line, the last one included, ends in "\r\n".
                Assert.Equal("Garden Notes\r\nSoil\r\nPlants\r\n", content.Content);
                Assert.Equal("Footnotes (1)", footnotes.TabText);
                // A footnote is numbered from 1 and followed by an empty line.
                Assert.Equal("1. Notes kept over ten seasons in a small walled garden.\r\n\r\n", footnotes.Content);
                // two links, one of them pointing nowhere, which is neither listed nor counted
                Assert.Equal("Links (1)", browse.PublicLinksTreeListView.Columns[0].Text);
                Assert.Equal(new[] { "River Journal" }, Gui.Rows(browse.PublicLinksTreeListView));
            }
        }

        [Fact]
        public void ActivatingALinkTargetSelectsItInTheBooksTree()
        {
            using (MainWindow window = Gui.Open())
            {
                BrowseWindow browse = Gui.Window<BrowseWindow>(window);
                TreeListView books = browse.PublicBooksTreeListView;
                Book river = Data.Library["RiverJournal"];
                // The tree is opened level by level down to the paragraph so that it has a row
                // before it is selected.
                books.Expand(river);
                books.Expand(river.Parts[0]);
                books.Expand(river.Parts[0].Chapters[0]);
                books.Expand(river.Parts[0].Chapters[0].Sections[0]);
                books.SelectedObject = river.Parts[0].Chapters[0].Sections[0].Paragraphs[0];

                TreeListView links = browse.PublicLinksTreeListView;
                // The first link row is selected, then activated as a double-click would.
                links.Items[0].Selected = true;
                Gui.Activate(links);
                Paragraph rain = Data.Library["GardenNotes"].Parts[0].Chapters[1].Sections[0].Paragraphs[1];
                // Assert.Same requires the very object held by Data.Library, not an equal copy.
                Assert.Same(rain, books.SelectedObject);
                Assert.Equal("Garden Notes:1.2.1.2", Gui.Document(window, 0).TabText);
            }
        }

        [Fact]
        public void FindFillsTheResultListsAndAnEmptyTextClearsThem()
        {
            using (MainWindow window = Gui.Open())
            {
                SearchWindow search = Gui.Window<SearchWindow>(window);
                TreeListView paragraphs = Gui.Control<TreeListView>(search, "ParagraphsTreeListView");
                TreeListView footnotes = Gui.Control<TreeListView>(search, "FootnotesTreeListView");
                Gui.Control<TextBox>(search, "FindTextBox").Text = "water";
                Gui.Control<Button>(search, "FindButton").PerformClick();
                // These are the five paragraphs ServerTests finds for "water". The footnote hit is
                // listed separately.
                Assert.Equal("Paragraphs (5)", paragraphs.Columns[0].Text);
                Assert.Equal(5, paragraphs.Items.Count);
                Assert.Equal("Footnotes (1)", footnotes.Columns[0].Text);
                Assert.Equal(new[] { "River Journal:2.1.1.1" }, Gui.Rows(footnotes));

                Gui.Control<TextBox>(search, "FindTextBox").Text = "";
                Gui.Control<Button>(search, "FindButton").PerformClick();
                // An empty text leaves the headers without a count.
                Assert.Equal("Paragraphs", paragraphs.Columns[0].Text);
                Assert.Empty(paragraphs.Items);
                Assert.Equal("Footnotes", footnotes.Columns[0].Text);
                Assert.Empty(footnotes.Items);
            }
        }

        [Fact]
        public void TheSearchOptionsChangeTheResultsAtOnce()
        {
            using (MainWindow window = Gui.Open())
            {
                SearchWindow search = Gui.Window<SearchWindow>(window);
                TreeListView paragraphs = Gui.Control<TreeListView>(search, "ParagraphsTreeListView");
                Gui.Control<TextBox>(search, "FindTextBox").Text = "water";
                CheckBox wholeWord = Gui.Control<CheckBox>(search, "FindWholeWordCheckBox");
                // Changing the check state runs the search without a click, and the four hits
                // match the Whole row of the ServerTests theory.
                wholeWord.CheckState = CheckState.Checked;
                Assert.Equal("Paragraphs (4)", paragraphs.Columns[0].Text);
                // indeterminate: only where the text is part of a longer word; Checked stays true, so
                // no search runs until Find is clicked
                wholeWord.CheckState = CheckState.Indeterminate;
                Gui.Control<Button>(search, "FindButton").PerformClick();
                // The result matches the Part row of the ServerTests theory.
                Assert.Equal(new[] { "Garden Notes:1.2.1.1" }, Gui.Rows(paragraphs));
                wholeWord.CheckState = CheckState.Unchecked;
                Gui.Control<CheckBox>(search, "FindRepetitionsCheckBox").Checked = true;
                Gui.Control<NumericUpDown>(search, "FindRepetitionsNumericUpDown").Value = 3;
                Assert.Equal(new[] { "Garden Notes:1.2.1.2" }, Gui.Rows(paragraphs));
                // repetitions apply only to exact search
                Gui.Control<TextBox>(search, "FindTextBox").Text = "SOIL warm";
                Gui.Control<RadioButton>(search, "ApproximityRadioButton").Checked = true;
                Assert.Equal(new[] { "Garden Notes:1.1.1.1" }, Gui.Rows(paragraphs));
            }
        }

        [Fact]
        public void ActivatingAResultSelectsItInTheBooksTree()
        {
            using (MainWindow window = Gui.Open())
            {
                SearchWindow search = Gui.Window<SearchWindow>(window);
                TreeListView footnotes = Gui.Control<TreeListView>(search, "FootnotesTreeListView");
                Gui.Control<TextBox>(search, "FindTextBox").Text = "mill";
                Gui.Control<Button>(search, "FindButton").PerformClick();
                // Selecting the second footnote row, without activating it, already shows its
                // owning paragraph in Content and that paragraph's two footnotes.
                footnotes.Items[1].Selected = true;
                Assert.Equal("River Journal:1.2.1.1", Gui.Document(window, 0).TabText);
                Assert.Equal("Footnotes (2)", Gui.Document(window, 1).TabText);
                Gui.Activate(footnotes);
                Assert.Same(Data.Library["RiverJournal"].Parts[0].Chapters[1].Sections[0].Paragraphs[0],
                    Gui.Window<BrowseWindow>(window).PublicBooksTreeListView.SelectedObject);
            }
        }

        private static string[] Sorted(string[] rows)
        {
            // The array is sorted in place and the same array is returned.
            System.Array.Sort(rows, System.StringComparer.Ordinal);
            return rows;
        }
    }
}
