// Stand-in for Telerik UI for WinForms: RadDropDownList on a ComboBox and RadListControl on a ListBox, both holding RadListDataItems.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs { }
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.Data
{
    // Mirrors its items into the WinForms list of the owning control.
    public class RadListDataItemCollection : Collection<UI.RadListDataItem>
    {
        readonly UI.IListItemOwner owner;
        readonly IList native;
        internal RadListDataItemCollection(UI.IListItemOwner owner, IList native) { this.owner = owner; this.native = native; }
        protected override void InsertItem(int index, UI.RadListDataItem item)
        {
            base.InsertItem(index, item);
            item.owner = owner;
            native.Insert(index, item);
            if (item.selected) owner.Select(item);
        }
        protected override void SetItem(int index, UI.RadListDataItem item)
        {
            this[index].owner = null;
            base.SetItem(index, item);
            item.owner = owner;
            native[index] = item;
        }
        protected override void RemoveItem(int index)
        {
            this[index].owner = null;
            base.RemoveItem(index);
            native.RemoveAt(index);
        }
        protected override void ClearItems()
        {
            foreach (UI.RadListDataItem item in this) item.owner = null;
            base.ClearItems();
            native.Clear();
        }
    }
}

namespace Telerik.WinControls.UI
{
    internal interface IListItemOwner
    {
        void Select(RadListDataItem item);
        bool IsSelected(RadListDataItem item);
        void Invalidate();
    }

    public class RadListDataItem
    {
        internal IListItemOwner owner;
        internal bool selected;
        string text = "";
        Image image;
        bool enabled = true;

        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public object Value { get; set; }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        /// <summary>
        /// TextWrap is stored, but Draw never reads it and cuts long text with an ellipsis on one
        /// line. Telerik wraps the item's text when TextWrap is set.
        /// </summary>
        public bool TextWrap { get; set; }
        public bool Selected
        {
            get { return owner != null ? owner.IsSelected(this) : selected; }
            set { selected = value; if (value && owner != null) owner.Select(this); }
        }
        void Changed() { if (owner != null) owner.Invalidate(); }
        public override string ToString() { return text; }

        // Draws the item's image (fitted to the row) before its text; disabled items are grey.
        internal static void Draw(DrawItemEventArgs e, IList items, Font font)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= items.Count) return;
            RadListDataItem item = (RadListDataItem)items[e.Index];
            Rectangle r = e.Bounds;
            if (item.image != null)
            {
                int h = Math.Min(item.image.Height, r.Height - 2);
                int w = item.image.Height == 0 ? 0 : item.image.Width * h / item.image.Height;
                e.Graphics.DrawImage(item.image, r.Left + 2, r.Top + (r.Height - h) / 2, w, h);
                r = new Rectangle(r.Left + w + 4, r.Top, Math.Max(0, r.Width - w - 4), r.Height);
            }
            Color color = !item.enabled ? SystemColors.GrayText : (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : e.ForeColor;
            TextRenderer.DrawText(e.Graphics, item.text, font, r, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
    }

    // A combo box of RadListDataItems. Bound through DataSource, DisplayMember and ValueMember it makes one item per
    // row. SelectedIndexChanged and SelectedValueChanged fire when the index or the value changes, by code or by the
    // user; the user cannot pick a disabled item.
    public class RadDropDownList : ComboBox, RadControl, ISupportInitialize, IListItemOwner
    {
        readonly RadListDataItemCollection items;
        object dataSource;
        string displayMember = "", valueMember = "";
        RadDropDownStyle style = RadDropDownStyle.DropDown;
        int lastIndex = -1, quiet, byCode;
        object lastValue;

        public RadDropDownList()
        {
            items = new RadListDataItemCollection(this, base.Items);
            DrawMode = DrawMode.OwnerDrawFixed;
            RootElement = new RootRadElement(this);
        }

        public RootRadElement RootElement { get; private set; }
        public new RadListDataItemCollection Items { get { return items; } }
        public new RadDropDownStyle DropDownStyle
        {
            get { return style; }
            set { style = value; base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        /// <summary>
        /// This AutoCompleteMode hides ComboBox's own and is only stored, so no completion happens
        /// in this stub, unlike Telerik, which suggests or appends items as the user types.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        /// <summary>
        /// AutoSizeItems, DropDownMinSize, ImageScalingSize and AutoScroll are only stored. Rows
        /// keep the fixed height of OwnerDrawFixed, and Draw fits images to the row height rather
        /// than scaling them to ImageScalingSize.
        /// </summary>
        public bool AutoSizeItems { get; set; }
        public Size DropDownMinSize { get; set; }
        public Size ImageScalingSize { get; set; }
        public bool AutoScroll { get; set; }

        public new object DataSource { get { return dataSource; } set { bool had = dataSource != null; dataSource = value; if (had || value != null) Rebind(); } }
        public new string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Rebind(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Rebind(); } }

        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { byCode++; try { base.SelectedIndex = value; } finally { byCode--; } Notify(); }
        }
        public new RadListDataItem SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 || i >= items.Count ? null : items[i]; }
            set { SelectedIndex = value == null ? -1 : items.IndexOf(value); }
        }
        public new object SelectedValue
        {
            get { RadListDataItem item = SelectedItem; return item == null ? null : item.Value; }
            set
            {
                int found = -1;
                for (int i = 0; i < items.Count && found < 0; i++) if (Equals(items[i].Value, value)) found = i;
                SelectedIndex = found;
            }
        }
        public new string SelectedText { get { RadListDataItem item = SelectedItem; return item == null ? "" : item.Text; } }

        /// <summary>
        /// This event passes empty PositionChangedEventArgs, while Telerik's args give the new
        /// position, so a handler here reads SelectedIndex instead.
        /// </summary>
        public new event PositionChangedEventHandler SelectedIndexChanged;
        public new event EventHandler SelectedValueChanged;

        void Rebind()
        {
            quiet++;
            try
            {
                items.Clear();
                PropertyDescriptor dp = null;
                if (dataSource != null)
                {
                    IList list = ListBindingHelper.GetList(dataSource) as IList;
                    PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(dataSource);
                    dp = displayMember.Length > 0 ? props.Find(displayMember, true) : null;
                    PropertyDescriptor vp = valueMember.Length > 0 ? props.Find(valueMember, true) : null;
                    if (list != null)
                        foreach (object row in list)
                            items.Add(new RadListDataItem { Text = dp != null ? Convert.ToString(dp.GetValue(row)) : row.ToString(), Value = vp != null ? vp.GetValue(row) : row });
                }
                // The first item is selected once the items show their display member: a bound row's own text
                // would land in the editable box first and scroll it.
                if (items.Count > 0 && dp != null) { byCode++; try { base.SelectedIndex = 0; } finally { byCode--; } }
            }
            finally { quiet--; }
            Notify();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (quiet > 0) return;
            if (byCode == 0 && SelectedItem != null && !SelectedItem.Enabled && lastIndex != base.SelectedIndex)
            {
                quiet++;
                try { base.SelectedIndex = lastIndex < items.Count ? lastIndex : -1; } finally { quiet--; }
                return;
            }
            Notify();
        }

        void Notify()
        {
            if (quiet > 0) return;
            int index = base.SelectedIndex;
            object value = SelectedValue;
            bool indexChanged = index != lastIndex, valueChanged = !Equals(value, lastValue);
            lastIndex = index;
            lastValue = value;
            if (indexChanged && SelectedIndexChanged != null) SelectedIndexChanged(this, new PositionChangedEventArgs());
            if (valueChanged && SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
        }

        protected override void OnDrawItem(DrawItemEventArgs e) { RadListDataItem.Draw(e, base.Items, Font); base.OnDrawItem(e); }

        void IListItemOwner.Select(RadListDataItem item) { SelectedItem = item; }
        bool IListItemOwner.IsSelected(RadListDataItem item) { return SelectedItem == item; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A list box of RadListDataItems.
    public class RadListControl : ListBox, RadControl, ISupportInitialize, IListItemOwner
    {
        readonly RadListDataItemCollection items;
        public RadListControl()
        {
            items = new RadListDataItemCollection(this, base.Items);
            DrawMode = DrawMode.OwnerDrawFixed;
        }
        public new RadListDataItemCollection Items { get { return items; } }
        /// <summary>
        /// CaseSensitiveSort is only stored, and this stub never sorts its items.
        /// </summary>
        public bool CaseSensitiveSort { get; set; }
        protected override void OnDrawItem(DrawItemEventArgs e) { RadListDataItem.Draw(e, base.Items, Font); base.OnDrawItem(e); }
        void IListItemOwner.Select(RadListDataItem item) { SelectedIndex = items.IndexOf(item); }
        bool IListItemOwner.IsSelected(RadListDataItem item) { return SelectedIndex >= 0 && SelectedIndex == items.IndexOf(item); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
