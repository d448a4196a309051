// Stand-in for Telerik UI for WinForms: RadGridView on a DataGridView, with its columns, rows, cell elements and events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.Data
{
    // The grid's columns in their Telerik order; Move changes the order the grid shows them in.
    public class GridViewColumnCollection
    {
        readonly UI.RadGridView grid;
        internal readonly List<UI.GridViewDataColumn> list = new List<UI.GridViewDataColumn>();
        internal GridViewColumnCollection(UI.RadGridView grid) { this.grid = grid; }

        public UI.GridViewDataColumn this[int index] { get { return list[index]; } }
        public UI.GridViewDataColumn this[string name] { get { return list.Find(c => c.Name == name); } }

        public void Add(UI.GridViewDataColumn column)
        {
            column.owner = this;
            list.Add(column);
            grid.BaseColumns.Add(column.Column);
            Arrange();
        }
        internal void Remove(UI.GridViewDataColumn column)
        {
            list.Remove(column);
            grid.BaseColumns.Remove(column.Column);
            column.owner = null;
        }
        public void Clear()
        {
            foreach (UI.GridViewDataColumn c in list) c.owner = null;
            list.Clear();
            grid.BaseColumns.Clear();
        }
        public void Move(int oldIndex, int newIndex)
        {
            UI.GridViewDataColumn c = list[oldIndex];
            list.RemoveAt(oldIndex);
            list.Insert(newIndex, c);
            Arrange();
        }
        void Arrange() { for (int i = 0; i < list.Count; i++) list[i].Column.DisplayIndex = i; }
    }
}

namespace Telerik.WinControls.UI
{
    public class GridViewDataColumn
    {
        internal readonly DataGridViewColumn Column;
        internal GridViewColumnCollection owner;
        internal bool Bound;
        int maxWidth;
        internal GridViewDataColumn(DataGridViewColumn column) { Column = column; }

        public string Name { get { return Column.Name; } set { Column.Name = value; } }
        public string HeaderText { get { return Column.HeaderText; } set { Column.HeaderText = value; } }
        public int Width { get { return Column.Width; } set { Column.Width = maxWidth > 0 ? Math.Min(value, maxWidth) : value; } }
        public int MinWidth { get { return Column.MinimumWidth; } set { Column.MinimumWidth = value; } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; if (value > 0 && Column.Width > value) Column.Width = value; } }
        public bool IsVisible { get { return Column.Visible; } set { Column.Visible = value; } }
        public bool ReadOnly { get { return Column.ReadOnly; } set { Column.ReadOnly = value; } }
        public bool AllowResize { get { return Column.Resizable != DataGridViewTriState.False; } set { Column.Resizable = value ? DataGridViewTriState.True : DataGridViewTriState.False; } }
        public bool WrapText { get { return Column.DefaultCellStyle.WrapMode == DataGridViewTriState.True; } set { Column.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; } }
        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)Column.DefaultCellStyle.Alignment; }
            set { Column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }
        public int Index { get { return owner == null ? -1 : owner.list.IndexOf(this); } }
    }

    // Shown as a button in every row; a click raises the grid's CommandCellClick.
    public class GridViewCommandColumn : GridViewDataColumn
    {
        public GridViewCommandColumn() : base(new DataGridViewButtonColumn()) { }
        DataGridViewButtonColumn Button { get { return (DataGridViewButtonColumn)Column; } }
        public bool UseDefaultText { get { return Button.UseColumnTextForButtonValue; } set { Button.UseColumnTextForButtonValue = value; } }
        public string DefaultText { get { return Button.Text; } set { Button.Text = value; } }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn() : base(new DataGridViewCheckBoxColumn()) { }
    }

    public class GridViewTemplate
    {
        readonly RadGridView grid;
        internal GridViewTemplate(RadGridView grid) { this.grid = grid; Columns = new GridViewColumnCollection(grid); }
        public GridViewColumnCollection Columns { get; private set; }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return GridViewAutoSizeColumnsMode.Fill; }
            // The getter always answers Fill and the setter ignores its value and sets the grid to
            // fill, where Telerik keeps whatever mode it is given.
            set { grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; }
        }
        public bool ShowColumnHeaders { get { return grid.ColumnHeadersVisible; } set { grid.ColumnHeadersVisible = value; } }
        public bool AllowColumnReorder { get { return grid.AllowUserToOrderColumns; } set { grid.AllowUserToOrderColumns = value; } }
        public bool AllowRowResize { get { return grid.AllowUserToResizeRows; } set { grid.AllowUserToResizeRows = value; } }
        /// <summary>
        /// AllowAddNewRow, the five below and EnableColumnSort are only stored and change nothing
        /// in this stub, while Telerik's switch the new-row line, cell and header context menus,
        /// the column chooser, row deletion, drag-to-group and header sorting on or off.
        /// </summary>
        public bool AllowAddNewRow { get; set; }
        public bool AllowCellContextMenu { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool AllowDeleteRow { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AllowEditRow { get { return !grid.ReadOnly; } set { grid.ReadOnly = !value; } }
        public bool EnableColumnSort { get; set; }
    }

    public class GridViewRowInfo
    {
        readonly RadGridView grid;
        internal GridViewRowInfo(RadGridView grid, int index) { this.grid = grid; Index = index; }
        public int Index { get; private set; }
        public bool IsCurrent { get { return grid.CurrentCell != null && grid.CurrentCell.RowIndex == Index; } }
    }

    public class RadProperty
    {
        internal RadProperty() { }
    }

    // Holds the local values set on a row element; ResetValue drops one of them.
    public class LightVisualElement
    {
        public static readonly RadProperty DrawFillProperty = new RadProperty();
        public static readonly RadProperty BackColorProperty = new RadProperty();
        public static readonly RadProperty GradientStyleProperty = new RadProperty();
        static readonly RadProperty FontProperty = new RadProperty();
        readonly Dictionary<RadProperty, object> values = new Dictionary<RadProperty, object>();

        T Get<T>(RadProperty p) { object v; return values.TryGetValue(p, out v) ? (T)v : default(T); }
        internal bool Has(RadProperty p) { return values.ContainsKey(p); }
        public bool DrawFill { get { return Get<bool>(DrawFillProperty); } set { values[DrawFillProperty] = value; } }
        public Color BackColor { get { return Get<Color>(BackColorProperty); } set { values[BackColorProperty] = value; } }
        public GradientStyles GradientStyle { get { return Get<GradientStyles>(GradientStyleProperty); } set { values[GradientStyleProperty] = value; } }
        /// <summary>
        /// An unset Font reads null here, where Telerik gives the inherited font; Apply then leaves
        /// the cell's font as it is.
        /// </summary>
        public Font Font { get { return Get<Font>(FontProperty); } set { values[FontProperty] = value; } }
        public void ResetValue(RadProperty property, ValueResetFlags flags) { values.Remove(property); }
    }

    public class GridRowElement : LightVisualElement
    {
        internal GridRowElement(GridViewRowInfo row) { RowInfo = row; }
        public GridViewRowInfo RowInfo { get; private set; }
        internal void Apply(DataGridViewCellStyle style)
        {
            if (DrawFill && Has(BackColorProperty)) { style.BackColor = BackColor; style.SelectionBackColor = BackColor; style.SelectionForeColor = style.ForeColor; }
            if (Font != null) style.Font = Font;
        }
    }

    public class GridCellElement : IDisposable
    {
        internal GridCellElement(int row) { RowIndex = row; }
        public int RowIndex { get; private set; }
        public void Dispose() { }
    }

    public class GridCommandCellElement : GridCellElement
    {
        internal GridCommandCellElement(int row, GridViewDataColumn column) : base(row) { ColumnInfo = column; }
        public GridViewDataColumn ColumnInfo { get; private set; }
    }

    public class GridViewCellEventArgs : EventArgs { }
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);

    public class CurrentRowChangedEventArgs : EventArgs
    {
        internal CurrentRowChangedEventArgs(GridViewRowInfo row) { CurrentRow = row; }
        public GridViewRowInfo CurrentRow { get; private set; }
    }
    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);

    public class RowFormattingEventArgs : EventArgs
    {
        internal RowFormattingEventArgs(GridRowElement row) { RowElement = row; }
        public GridRowElement RowElement { get; private set; }
    }
    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);

    // Binding makes one column per field of the source; binding again keeps the columns (and their settings) whose
    // field the new source still has, and DataSource = null drops the bound ones. RowFormatting is raised once per
    // shown row on each paint, and what it sets styles that row's cells.
    public class RadGridView : DataGridView, RadControl
    {
        readonly GridViewTemplate master;
        readonly Dictionary<int, GridRowElement> formatted = new Dictionary<int, GridRowElement>();
        int lastRow = -1;
        static readonly Bitmap Blank = new Bitmap(1, 1);

        public RadGridView()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BindingContext = new BindingContext();
            master = new GridViewTemplate(this);
            RootElement = new RootRadElement(this);
        }

        internal DataGridViewColumnCollection BaseColumns { get { return base.Columns; } }
        public RootRadElement RootElement { get; private set; }
        public GridViewTemplate MasterTemplate { get { return master; } }
        public new GridViewColumnCollection Columns { get { return master.Columns; } }
        public bool AllowAutoSizeColumns { get; set; }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = null;
                PropertyDescriptorCollection props = value == null ? null : ListBindingHelper.GetListItemProperties(value);
                foreach (GridViewDataColumn c in master.Columns.list.ToArray())
                    if (c.Bound && (props == null || props.Find(c.Column.DataPropertyName, false) == null)) master.Columns.Remove(c);
                if (value == null) return;
                foreach (PropertyDescriptor p in props)
                {
                    if (master.Columns.list.Exists(c => c.Bound && c.Column.DataPropertyName == p.Name)) continue;
                    DataGridViewColumn col;
                    if (typeof(Image).IsAssignableFrom(p.PropertyType)) { col = new DataGridViewImageColumn(); col.DefaultCellStyle.NullValue = null; }
                    else if (p.PropertyType == typeof(bool)) col = new DataGridViewCheckBoxColumn();
                    else col = new DataGridViewTextBoxColumn();
                    col.Name = col.DataPropertyName = col.HeaderText = p.Name;
                    col.ValueType = p.PropertyType;
                    master.Columns.Add(new GridViewDataColumn(col) { Bound = true });
                }
                base.DataSource = value;
            }
        }

        public new GridViewRowInfo CurrentRow
        {
            // Each read makes a new GridViewRowInfo holding only the index, so two reads are never
            // the same object, unlike Telerik's lasting row objects.
            get { DataGridViewRow r = base.CurrentRow; return r == null ? null : new GridViewRowInfo(this, r.Index); }
            set
            {
                if (value != null) { foreach (DataGridViewCell c in Rows[value.Index].Cells) if (c.Visible) { CurrentCell = c; return; } }
                CurrentCell = null;
                ClearSelection();
            }
        }

        public event RowFormattingEventHandler RowFormatting;
        public event CurrentRowChangedEventHandler CurrentRowChanged;
        public new event GridViewCellEventHandler CellClick;
        public new event GridViewCellEventHandler CellDoubleClick;
        public event CommandCellClickEventHandler CommandCellClick;

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int row = CurrentCell == null ? -1 : CurrentCell.RowIndex;
            if (row == lastRow) return;
            lastRow = row;
            Invalidate();
            if (CurrentRowChanged != null) CurrentRowChanged(this, new CurrentRowChangedEventArgs(CurrentRow));
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            // The sender is a new GridCellElement holding only the row index, not one of the cell
            // elements the grid shows as in Telerik.
            if (CellClick != null) CellClick(new GridCellElement(e.RowIndex), new GridViewCellEventArgs());
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && CommandCellClick != null && base.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                CommandCellClick(new GridCommandCellElement(e.RowIndex, master.Columns.list.Find(c => c.Column == base.Columns[e.ColumnIndex])), new GridViewCellEventArgs());
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (CellDoubleClick != null) CellDoubleClick(new GridCellElement(e.RowIndex), new GridViewCellEventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            formatted.Clear();
            base.OnPaint(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0) return;
            // Mono formats an empty image cell and a value without IConvertible (a Point) by Convert.ChangeType, which throws.
            if (!e.FormattingApplied && e.Value is DBNull && base.Columns[e.ColumnIndex] is DataGridViewImageColumn) { e.Value = Blank; e.FormattingApplied = true; }
            if (!e.FormattingApplied && e.DesiredType == typeof(string) && e.Value != null && !(e.Value is IConvertible)) { e.Value = e.Value.ToString(); e.FormattingApplied = true; }
            if (RowFormatting == null) return;
            GridRowElement row;
            // OnPaint empties formatted, so each paint formats every row on a new element and
            // nothing set for one row carries to another, whereas Telerik reuses row elements for
            // other rows and keeps what was set until it is reset.
            if (!formatted.TryGetValue(e.RowIndex, out row))
            {
                row = new GridRowElement(new GridViewRowInfo(this, e.RowIndex));
                formatted[e.RowIndex] = row;
                RowFormatting(this, new RowFormattingEventArgs(row));
            }
            row.Apply(e.CellStyle);
        }
    }
}
