/*
 * Shows a docked browse panel with two stacked tree lists: the upper one shows books as a Book,
 * Part, Chapter, Section, Paragraph hierarchy, and the lower one lists the targets of the selected
 * element's links. On load, the book tree's roots come from Server.Books. Selecting an element in
 * either list sends its content and footnote to the first two documents of the dock panel, and
 * selecting in the book tree also refills the links list. Activating a book row toggles its
 * expansion, while activating a link row jumps to that target in the book tree of
 * Common.BrowseWindow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DockPanelSuite.DockWindows;
using BrightIdeasSoftware;
using Model;
using BusinessLogic;

namespace HyperBook {
    public class BrowseWindow : ToolWindow {
        private System.ComponentModel.IContainer components;
        private TreeListView BooksTreeListView;
        private OLVColumn Title;
        private TreeListView LinksTreeListView;
        private OLVColumn Id;
        private SplitContainer SplitContainer;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Click is wired to the same handlers as SelectedIndexChanged, so clicking an already
        /// selected row runs the display update again. Both lists are virtual, single-select and
        /// have one non-editable column.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.BooksTreeListView = new TreeListView();
            this.Title = new OLVColumn();
            this.LinksTreeListView = new TreeListView();
            this.Id = new OLVColumn();
            this.SplitContainer = new SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.BooksTreeListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinksTreeListView)).BeginInit();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // BooksTreeListView
            // 
            this.BooksTreeListView.AllColumns.Add(this.Title);
            this.BooksTreeListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(255, 240, 240);
            this.BooksTreeListView.BackColor = System.Drawing.SystemColors.Window;
            this.BooksTreeListView.CellEditActivation = ObjectListView.CellEditActivateMode.F2Only;
            this.BooksTreeListView.CheckBoxes = false;
            this.BooksTreeListView.Columns.AddRange(new ColumnHeader[] { this.Title });
            this.BooksTreeListView.Cursor = Cursors.Hand;
            this.BooksTreeListView.Dock = DockStyle.Fill;
            this.BooksTreeListView.FullRowSelect = true;
            this.BooksTreeListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.BooksTreeListView.HideSelection = false;
            this.BooksTreeListView.Location = new System.Drawing.Point(0, 0);
            this.BooksTreeListView.MultiSelect = false;
            this.BooksTreeListView.Name = "BooksTreeListView";
            this.BooksTreeListView.OwnerDraw = true;
            this.BooksTreeListView.SelectColumnsOnRightClick = false;
            this.BooksTreeListView.SelectColumnsOnRightClickBehaviour = ObjectListView.ColumnSelectBehaviour.None;
            this.BooksTreeListView.SelectedColumnTint = System.Drawing.Color.FromArgb(15, 255, 192, 192);
            this.BooksTreeListView.ShowCommandMenuOnRightClick = true;
            this.BooksTreeListView.ShowGroups = false;
            this.BooksTreeListView.ShowImagesOnSubItems = true;
            this.BooksTreeListView.Size = new System.Drawing.Size(164, 277);
            this.BooksTreeListView.TabIndex = 0;
            this.BooksTreeListView.UseCompatibleStateImageBehavior = false;
            this.BooksTreeListView.View = View.Details;
            this.BooksTreeListView.VirtualMode = true;
            this.BooksTreeListView.ItemActivate += new EventHandler(this.BooksTreeListView_ItemActivate);
            this.BooksTreeListView.SelectedIndexChanged += new EventHandler(this.BooksTreeListView_SelectedIndexChanged);
            this.BooksTreeListView.Click += new EventHandler(this.BooksTreeListView_SelectedIndexChanged);
            // 
            // Title
            // 
            this.Title.AspectName = "Title";
            this.Title.FillsFreeSpace = true;
            this.Title.Groupable = false;
            this.Title.Hideable = false;
            this.Title.IsEditable = false;
            this.Title.Text = "Books";
            this.Title.Width = 160;
            // 
            // LinksTreeListView
            // 
            this.LinksTreeListView.AllColumns.Add(this.Id);
            this.LinksTreeListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(255, 240, 240);
            this.LinksTreeListView.BackColor = System.Drawing.SystemColors.Window;
            this.LinksTreeListView.CellEditActivation = ObjectListView.CellEditActivateMode.F2Only;
            this.LinksTreeListView.CheckBoxes = false;
            this.LinksTreeListView.Columns.AddRange(new ColumnHeader[] { this.Id });
            this.LinksTreeListView.Cursor = Cursors.Hand;
            this.LinksTreeListView.Dock = DockStyle.Fill;
            this.LinksTreeListView.FullRowSelect = true;
            this.LinksTreeListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.LinksTreeListView.HideSelection = false;
            this.LinksTreeListView.Location = new System.Drawing.Point(0, 0);
            this.LinksTreeListView.MultiSelect = false;
            this.LinksTreeListView.Name = "LinksTreeListView";
            this.LinksTreeListView.OwnerDraw = true;
            this.LinksTreeListView.SelectColumnsOnRightClick = false;
            this.LinksTreeListView.SelectColumnsOnRightClickBehaviour = ObjectListView.ColumnSelectBehaviour.None;
            this.LinksTreeListView.SelectedColumnTint = System.Drawing.Color.FromArgb(15, 255, 192, 192);
            this.LinksTreeListView.ShowCommandMenuOnRightClick = true;
            this.LinksTreeListView.ShowGroups = false;
            this.LinksTreeListView.ShowImagesOnSubItems = true;
            this.LinksTreeListView.Size = new System.Drawing.Size(164, 85);
            this.LinksTreeListView.TabIndex = 0;
            this.LinksTreeListView.UseCompatibleStateImageBehavior = false;
            this.LinksTreeListView.View = View.Details;
            this.LinksTreeListView.VirtualMode = true;
            this.LinksTreeListView.ItemActivate += new EventHandler(this.LinksTreeListView_ItemActivate);
            this.LinksTreeListView.SelectedIndexChanged += new EventHandler(this.LinksTreeListView_SelectedIndexChanged);
            this.LinksTreeListView.Click += new EventHandler(this.LinksTreeListView_SelectedIndexChanged);
            // 
            // Id
            // 
            this.Id.AspectName = "Id";
            this.Id.FillsFreeSpace = true;
            this.Id.Groupable = false;
            this.Id.Hideable = false;
            this.Id.IsEditable = false;
            this.Id.Text = "Links";
            this.Id.Width = 160;
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = DockStyle.Fill;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Orientation = Orientation.Horizontal;
            this.SplitContainer.Panel1.Controls.Add(this.BooksTreeListView);
            this.SplitContainer.Panel2.Controls.Add(this.LinksTreeListView);
            this.SplitContainer.Size = new System.Drawing.Size(164, 366);
            this.SplitContainer.SplitterDistance = 277;
            this.SplitContainer.TabIndex = 0;
            // 
            // BrowseWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(164, 366);
            this.Controls.Add(this.SplitContainer);
            this.Name = "BrowseWindow";
            this.TabText = "Browse";
            this.Text = "Browse";
            this.Load += new EventHandler(this.BrowseWindow_Load);
            this.FormClosing += new FormClosingEventHandler(this.BrowseWindow_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.BooksTreeListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinksTreeListView)).EndInit();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public TreeListView PublicBooksTreeListView {
            get { return this.BooksTreeListView; }
        }
        public TreeListView PublicLinksTreeListView {
            get { return this.LinksTreeListView; }
        }
        public SplitContainer PublicSplitContainer {
            get { return this.SplitContainer; }
        }

        public BrowseWindow() {
            InitializeComponent();
            // Paragraph is not listed here, so paragraphs are always leaves of the tree.
            BooksTreeListView.CanExpandGetter = delegate(object o) {
                return (o is Book || o is Part || o is Chapter || o is Section);
            };
            // Each level's collection is copied into a new ArrayList, and any other object, such
            // as a Paragraph, gets an empty list.
            BooksTreeListView.ChildrenGetter = delegate(object o) {
                return o is Book ? new ArrayList((o as Book).Parts) :
                       o is Part ? new ArrayList((o as Part).Chapters) :
                       o is Chapter ? new ArrayList((o as Chapter).Sections) :
                       o is Section ? new ArrayList((o as Section).Paragraphs) :
                       new ArrayList();
            };
        }

        private void BrowseWindow_Load(object sender, EventArgs e) {
            // Set the roots for books
            BooksTreeListView.Roots = Server.Books;
            // The header shows the book count only when there are books, e.g. three books give
            // "Books (3)" and none gives plain "Books".
            BooksTreeListView.Columns[0].Text = "Books" + (Server.Books.Count > 0 ? " (" + Server.Books.Count + ")" : "");
        }

        private void BrowseWindow_FormClosing(object sender, FormClosingEventArgs e){
        }

        #region Browse Books Controls
        // When a use selects (single or double-click) a book or head item, outcomes are as follows
        // 1) The book/head item in the DisplayWindow is set to the selected element
        // 2) Expand the element in the browse tree if not already expanded, if it's expanded, collapse
        // 3) Display its collected links in LinksWindow, must check if element type check context menu
        // 4) Optionally load the element footnote into FootnoteDisplayWindow

        // Expansion is only toggled on activation (double-click)
        private void BooksTreeListView_ItemActivate(object sender, EventArgs e) {
            // The handler only acts when the sender is a TreeListView with a selected object.
            TreeListView BrowseBookView = sender as TreeListView;
            if (BrowseBookView != null) {
                object selectedObject = BrowseBookView.SelectedObject;
                if (selectedObject != null)                
                    BrowseBookView.ToggleExpansion(selectedObject);
            }
        }

        private void BooksTreeListView_SelectedIndexChanged(object sender, EventArgs e) {
            // Check for empty
            if (DockPanel.DocumentsToArray().Length > 1) {
                DocumentWindow bookDocumentWindow = DockPanel.DocumentsToArray()[0] as DocumentWindow;
                DocumentWindow footnoteDocumentWindow = DockPanel.DocumentsToArray()[1] as DocumentWindow;
                if (bookDocumentWindow != null) {
                    TreeListView BrowseBookView = sender as TreeListView;
                    // The selection is copied before looping. Because MultiSelect is off, the loop
                    // sees at most one element.
                    ArrayList objs = new ArrayList(BrowseBookView.SelectedObjects);
                    foreach (object item in objs) {
                        Element element = item as Element;
                        if (element != null) {
                            // The links list is refilled first, then the content and footnote
                            // windows are updated for the same element.
                            DisplayItemLinks(element);
                            Common.DisplayItemContent(bookDocumentWindow, element);
                            Common.DisplayItemFootnote(footnoteDocumentWindow, element);
                        }
                    }
                    BooksTreeListView.Columns[0].Text = "Books" + (Server.Books.Count > 0 ? " (" + Server.Books.Count + ")" : "");
                }
            }
        }

        /// <summary>
        /// Rebuilds the links list from one element's links.
        /// </summary>
        private void DisplayItemLinks(Element item) {
            // Assigning an empty list clears the previous element's targets before the new ones
            // are added.
            LinksTreeListView.Objects = new List<Element>();
            // Links whose Target is null are skipped, so the count can be lower than item.Links
            // has, e.g. three links with one null target show "Links (2)".
            foreach (Link link in item.Links)
                if (link.Target != null)
                    LinksTreeListView.AddObject(link.Target);
            // Update column text count
            LinksTreeListView.Columns[0].Text = "Links" + (LinksTreeListView.Items.Count > 0 ? " (" + LinksTreeListView.Items.Count + ")" : "");
        }
        #endregion

        #region Links Controls
        // When an item in Links List View is selected in the LinksTreeListView we must do 4 things
        // 1) The book/head item in the DisplayWindow is set to the selected element
        // 2) Select the element in the browse tree
        // 3) Display its collected links in LinksWindow, must check if element type check context menu
        // 4) Optionally load the element footnote into FootnoteDisplayWindow

        private void LinksTreeListView_ItemActivate(object sender, EventArgs e) {
            // A double-clicked link target is located and selected in the book tree.
            TreeListView BrowseLinkView = sender as TreeListView;
            if (BrowseLinkView != null) {
                object selectedObject = BrowseLinkView.SelectedObject;
                if (selectedObject != null)
                    Common.GotoAndSelectItem(Common.BrowseWindow.PublicBooksTreeListView, selectedObject);
            }
        }

        /// <summary>
        /// Updates all documents with the selected object
        /// </summary>
        private void LinksTreeListView_SelectedIndexChanged(object sender, EventArgs e) {
            // Same two-document rule as the book handler, but the links list is not rebuilt here,
            // so it keeps showing the links of the element chosen in the book tree.
            if (DockPanel.DocumentsToArray().Length > 1) {
                DocumentWindow bookDocumentWindow = DockPanel.DocumentsToArray()[0] as DocumentWindow;
                DocumentWindow footnoteDocumentWindow = DockPanel.DocumentsToArray()[1] as DocumentWindow;
                if (bookDocumentWindow != null) {
                    TreeListView BrowseLinkView = sender as TreeListView;
                    ArrayList objs = new ArrayList(BrowseLinkView.SelectedObjects);
                    foreach (object item in objs) {
                        Element element = item as Element;
                        if (element != null) {
                            Common.DisplayItemContent(bookDocumentWindow, element);
                            Common.DisplayItemFootnote(footnoteDocumentWindow, element);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
