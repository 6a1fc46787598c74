/*
 * Runs searches from this tool window and shows the results. FindText reads the search options
 * from the controls and runs a paragraph search and an element search over Server.Books, filling
 * the Paragraphs list and the Footnotes list. The mode radios, the option controls and the Find
 * button all call FindText, so the lists refresh on each change. Typing in the text box does
 * nothing until Find or Enter is pressed. Activating a result jumps to it in the browse window's
 * books tree, and selecting one shows its content and footnote in the first two open documents.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using Model;
using BusinessLogic;

using Common = HyperBook.Common;

namespace HyperBook
{
    public partial class SearchWindow : DockPanelSuite.DockWindows.ToolWindow
    {
        public SearchWindow()
        {
            InitializeComponent();

            this.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// Both result lists share this handler, and the sender tells which list raised it. The
        /// browse window is brought forward before the selected object is located and selected in
        /// its PublicBooksTreeListView.
        /// </summary>
        private void ResultTreeListView_ItemActivate(object sender, EventArgs e)
        {
            BrightIdeasSoftware.TreeListView listView = sender as BrightIdeasSoftware.TreeListView;

            if (listView != null)
            {
                object selectedObject = listView.SelectedObject;
                if (selectedObject != null)
                {
                    Common.BrowseWindow.BringToFront();
                    Common.GotoAndSelectItem(Common.BrowseWindow.PublicBooksTreeListView, selectedObject);
                }
            }
        }

        private void ResultTreeListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when at least two documents are open. Document 0 is taken as the content
            // window and document 1 as the footnote window. Only the content window's cast result
            // is checked for null before both are used.
            if (DockPanel.DocumentsToArray().Length > 1)
            {
                DockPanelSuite.DockWindows.DocumentWindow documentWindowContent = DockPanel.DocumentsToArray()[0] as DockPanelSuite.DockWindows.DocumentWindow;
                DockPanelSuite.DockWindows.DocumentWindow documentWindowFootnote = DockPanel.DocumentsToArray()[1] as DockPanelSuite.DockWindows.DocumentWindow;

                if (documentWindowContent != null)
                {
                    BrightIdeasSoftware.TreeListView listView = sender as BrightIdeasSoftware.TreeListView;
                    // SelectedObjects is copied before the loop. Both lists are built with
                    // MultiSelect off, so this is at most one object. Objects that are not Element
                    // are skipped.
                    ArrayList array = new ArrayList(listView.SelectedObjects);
                    foreach (object o in array)
                    {
                        Element element = o as Element;

                        if (element != null)
                        {
                            Common.DisplayItemContent(documentWindowContent, element);
                            Common.DisplayItemFootnote(documentWindowFootnote, element);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checking one mode radio unchecks the one that was checked before, and both raise
        /// CheckedChanged. A single mode switch therefore runs EnableDisableControls and FindText
        /// twice.
        /// </summary>
        private void ApproximityRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();

            FindText();
        }

        private void ExactRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();

            FindText();
        }

        private void SimilarityRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();

            FindText();
        }

        /// <summary>
        /// Position, case, whole-word and repetition options apply only in exact mode, and the
        /// percentage applies only in similarity mode. The repetition count box is not set here.
        /// Changing the repetitions checkbox's Enabled raises its EnabledChanged, which runs
        /// FindRepetitionsCheckBox_CheckedChanged, and that handler also searches.
        /// </summary>
        private void EnableDisableControls()
        {
            FindAtStartRadioButton.Enabled = ExactRadioButton.Checked;
            FindAtMiddleRadioButton.Enabled = ExactRadioButton.Checked;
            FindAtEndRadioButton.Enabled = ExactRadioButton.Checked;
            FindAnywhereRadioButton.Enabled = ExactRadioButton.Checked;
            FindCaseSensitiveCheckBox.Enabled = ExactRadioButton.Checked;
            FindWholeWordCheckBox.Enabled = ExactRadioButton.Checked;
            FindRepetitionsCheckBox.Enabled = ExactRadioButton.Checked;
            FindSimilarityPercentageNumericUpDown.Enabled = SimilarityRadioButton.Checked;
        }

        private void FindAnywhereRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindAtStartRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindAtMiddleRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindAtEndRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindCaseSensitiveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindWholeWordCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindRepetitionsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs on both CheckedChanged and EnabledChanged of the checkbox. Leaving
            // exact mode therefore disables the count box too. FindText reads the box's Enabled
            // state to decide whether a repetition minimum applies.
            FindRepetitionsNumericUpDown.Enabled = (FindRepetitionsCheckBox.Enabled && FindRepetitionsCheckBox.Checked);

            FindText();
        }

        private void FindRepetitionsNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindControls_Enter(object sender, EventArgs e)
        {
            // Entering any find control makes FindButton the form's AcceptButton, so pressing
            // Enter runs a search.
            this.AcceptButton = FindButton;
        }

        private void FindTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            FindText();
        }

        private void FindSimilarityPercentageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            FindText();
        }

        

        private void FindText()
        {
            // The try/finally restores the default cursor even if a search call throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                FindType findType;
                if (ExactRadioButton.Checked)
                {
                    findType = FindType.Exact;
                }
                else if (ApproximityRadioButton.Checked)
                {
                    findType = FindType.Approximity;
                }
                else if (SimilarityRadioButton.Checked)
                {
                    findType = FindType.Similarity;
                }
                else
                {
                    // If no mode radio is checked, the search falls back to exact.
                    findType = FindType.Exact;
                }

                FindLocation findLocation = FindLocation.Anywhere;

                string text = FindTextBox.Text;
                // Empty text clears both result lists without calling Server.
                if (text.Length > 0)
                {
                    // The position options only count in exact mode. Approximity and similarity
                    // always search Anywhere.
                    if (findType == FindType.Exact)
                    {
                        if (FindAnywhereRadioButton.Checked)
                        {
                            findLocation = FindLocation.Anywhere;
                        }
                        else if (FindAtStartRadioButton.Checked)
                        {
                            findLocation = FindLocation.AtStart;
                        }
                        else if (FindAtMiddleRadioButton.Checked)
                        {
                            findLocation = FindLocation.AtMiddle;
                        }
                        else if (FindAtEndRadioButton.Checked)
                        {
                            findLocation = FindLocation.AtEnd;
                        }
                        else
                        {
                            findLocation = FindLocation.Anywhere;
                        }
                    }
                    else
                    {
                        findLocation = FindLocation.Anywhere;
                    }

                    // A disabled checkbox keeps its checked state, so outside exact mode the last
                    // case and whole-word settings are still passed.
                    bool caseSense = FindCaseSensitiveCheckBox.Checked;

                    WordPart wholeWordOnly;
                    // The whole-word checkbox has three states. Checked maps to Whole, the middle
                    // state maps to Part, and Unchecked maps to None.
                    switch (FindWholeWordCheckBox.CheckState)
                    {
                        case CheckState.Checked:
                            wholeWordOnly = WordPart.Whole;
                            break;
                        case CheckState.Indeterminate:
                            wholeWordOnly = WordPart.Part;
                            break;
                        case CheckState.Unchecked:
                            wholeWordOnly = WordPart.None;
                            break;
                        default:
                            wholeWordOnly = WordPart.None;
                            break;
                    }

                    // -1 means no repetition minimum. For example, with the checkbox checked and
                    // the box at 3 the value is 3, and with the checkbox unchecked it is -1. The
                    // box ranges from 0 to 10.
                    int minimalRepititions = FindRepetitionsNumericUpDown.Enabled ? (int)FindRepetitionsNumericUpDown.Value : -1;

                    // The percentage becomes a fraction, so the default 50 gives 0.5. It is passed
                    // in every mode, not only in similarity mode.
                    double minimalSimilarity = (double)FindSimilarityPercentageNumericUpDown.Value / 100.0;

                    // fill in the results
                    List<Element> items = new List<Element>();

                    // The paragraph results are upcast through Cast so they fit the Element list.
                    // A null or empty result leaves the list empty.
                    List<Paragraph> paragraphs = Server.FindParagraphs(Server.Books, text, findType, findLocation, caseSense, wholeWordOnly, minimalRepititions, minimalSimilarity);

                    if ((paragraphs != null) && (paragraphs.Count > 0))
                    {
                        items.AddRange(Cast(paragraphs));
                    }

                    // display results
                    DisplayResult(ParagraphsTreeListView, items, items.Count);

                    // The same list is cleared and reused to hold the element results for the
                    // second list.
                    items.Clear();

                    // find elements
                    List<Element> elements = Server.FindElements(Server.Books, text, findType, findLocation, caseSense, wholeWordOnly, minimalRepititions, minimalSimilarity);

                    if ((elements != null) && (elements.Count > 0))
                    {
                        items.AddRange(elements);
                    }

                    // display results
                    DisplayResult(FootnotesTreeListView, items, items.Count);
                }
                else
                {
                    ClearDisplay();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Yields each Paragraph as an Element, which lets a List&lt;Paragraph&gt; feed AddRange on
        /// a List&lt;Element&gt;. The paragraphs are read only when the caller enumerates the
        /// result.
        /// </summary>
        public IEnumerable<Element> Cast(IEnumerable<Paragraph> paragraphs)
        {
            foreach (Paragraph paragraph in paragraphs)
            {
                yield return paragraph;
            }
        }


        private void DisplayResult(BrightIdeasSoftware.TreeListView listview, IEnumerable<Element> items, int count)
        {
            Common.PopulateTreeListView(listview, items, count);
        }

        /// <summary>
        /// Passes null items and a count of 0 to empty both result lists.
        /// </summary>
        private void ClearDisplay()
        {
            Common.PopulateTreeListView(ParagraphsTreeListView, null, 0);
            Common.PopulateTreeListView(FootnotesTreeListView, null, 0);
        }
    }
}
