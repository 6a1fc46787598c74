// Stand-in for ObjectListView (namespace BrightIdeasSoftware), which is not served: a plain ListView
// whose rows show, for each column, the value of the property named by its AspectName on the row's
// object. TreeListView lists its roots and, under each expanded object, the children that
// ChildrenGetter gives, indented by depth. Rows are ordinary items, so VirtualMode and OwnerDraw are
// kept but not handed to the ListView, and the rows show under Mono.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public bool FillsFreeSpace { get; set; }
        public bool Groupable { get; set; }
        public bool Hideable { get; set; }
        public bool IsEditable { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        /// <summary>
        /// Only F2Only is defined here; ObjectListView's enum also has None, SingleClick and
        /// DoubleClick.
        /// </summary>
        public enum CellEditActivateMode { F2Only }
        public enum ColumnSelectBehaviour { None }

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public Color AlternateRowBackColor { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public new bool OwnerDraw { get; set; }
        public bool SelectColumnsOnRightClick { get; set; }
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }
        public Color SelectedColumnTint { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public new bool VirtualMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        // a column that fills free space takes the width the other columns leave
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int width = ClientSize.Width;
            foreach (ColumnHeader column in Columns)
            {
                if (!(column is OLVColumn fill && fill.FillsFreeSpace)) width -= column.Width;
            }
            foreach (ColumnHeader column in Columns)
            {
                if (column is OLVColumn fill && fill.FillsFreeSpace && width > 0) column.Width = width;
            }
        }

        protected string GetAspect(object item, int index)
        {
            OLVColumn column = Columns[index] as OLVColumn;
            // Only a single property name is looked up here; ObjectListView also follows dotted
            // names such as "Parent.Title".
            object value = column == null || item == null ? null : item.GetType().GetProperty(column.AspectName).GetValue(item, null);
            return value == null ? "" : value.ToString();
        }
    }

    public class TreeListView : ObjectListView
    {
        private List<object> RootObjects = new List<object>();
        private List<object> RowObjects = new List<object>();      // the object of each row, in order
        private HashSet<object> Expanded = new HashSet<object>();

        public Func<object, bool> CanExpandGetter { get; set; }
        public Func<object, IEnumerable> ChildrenGetter { get; set; }

        public IEnumerable Roots
        {
            get { return new List<object>(RootObjects); }
            set
            {
                RootObjects = new List<object>();
                if (value != null)
                {
                    foreach (object item in value) RootObjects.Add(item);
                }
                Expanded.Clear();
                BuildRows();
            }
        }

        public IEnumerable Objects
        {
            get { return Roots; }
            set { Roots = value; }
        }

        public void AddObject(object item)
        {
            RootObjects.Add(item);
            BuildRows();
        }

        public object SelectedObject
        {
            get { return SelectedIndices.Count > 0 ? RowObjects[SelectedIndices[0]] : null; }
            set
            {
                SelectedIndices.Clear();
                int index = RowObjects.IndexOf(value);
                if (index < 0) return;
                Items[index].Selected = true;
                Items[index].Focused = true;
                EnsureVisible(index);
            }
        }

        public IList SelectedObjects
        {
            get
            {
                ArrayList objects = new ArrayList();
                foreach (int index in SelectedIndices) objects.Add(RowObjects[index]);
                return objects;
            }
        }

        public void Expand(object item)
        {
            if (CanExpand(item) && Expanded.Add(item)) BuildRows();
        }

        public void ToggleExpansion(object item)
        {
            if (!Expanded.Remove(item) && CanExpand(item)) Expanded.Add(item);
            BuildRows();
        }

        public void CollapseAll()
        {
            Expanded.Clear();
            BuildRows();
        }

        private bool CanExpand(object item)
        {
            return CanExpandGetter != null && CanExpandGetter(item);
        }

        // rebuilds the rows from the roots down through the expanded objects, keeping the selection
        private void BuildRows()
        {
            object selected = SelectedObject;
            BeginUpdate();
            Items.Clear();
            RowObjects.Clear();
            foreach (object root in RootObjects) AddRow(root, 0);
            EndUpdate();
            if (selected != null) SelectedObject = selected;
        }

        private void AddRow(object item, int depth)
        {
            // Expansion shows as "+ " or "- " in the row text, where TreeListView draws glyphs.
            string mark = !CanExpand(item) ? "   " : Expanded.Contains(item) ? "- " : "+ ";
            ListViewItem row = new ListViewItem(new string(' ', 4 * depth) + mark + GetAspect(item, 0));
            for (int index = 1; index < Columns.Count; index++) row.SubItems.Add(GetAspect(item, index));
            if (RowObjects.Count % 2 == 1) row.BackColor = AlternateRowBackColor;
            RowObjects.Add(item);
            Items.Add(row);
            if (!Expanded.Contains(item)) return;
            foreach (object child in ChildrenGetter(item)) AddRow(child, depth + 1);
        }
    }
}
