// Stand-in for Telerik UI for WinForms: forms, labels, buttons, text boxes, toggles, panels and pickers on WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, RadControl, ISupportInitialize
    {
        public RadForm() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        /// <summary>
        /// ThemeName is only stored in this stub, while Telerik applies the named theme to the form
        /// and its controls.
        /// </summary>
        public string ThemeName { get; set; }
        public bool ShowItemToolTips { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        // Mono hands every WinForms synchronization context's work to its first UI thread. A form that runs its own
        // loop on a pool thread gets what is posted from its thread (a BackgroundWorker's completion) back on that
        // thread while it is open, as .NET does, so that the controls it touches belong to the form's thread.
        SynchronizationContext before;
        protected override void OnLoad(EventArgs e)
        {
            if (Thread.CurrentThread.IsThreadPoolThread)
            {
                before = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new FormContext(this));
            }
            base.OnLoad(e);
        }
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            FormContext mine = SynchronizationContext.Current as FormContext;
            if (mine != null && mine.form == this) SynchronizationContext.SetSynchronizationContext(before);
            base.OnFormClosed(e);
        }

        class FormContext : SynchronizationContext
        {
            internal readonly Control form;
            public FormContext(Control form) { this.form = form; }
            public override void Post(SendOrPostCallback d, object state) { form.BeginInvoke(d, state); }
            public override void Send(SendOrPostCallback d, object state) { form.Invoke(d, state); }
        }
    }

    public class RadLabel : Label, RadControl, ISupportInitialize
    {
        TextImageRelation relation = TextImageRelation.Overlay;
        public RadLabel() { AutoSize = true; RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public TextImageRelation TextImageRelation { get { return relation; } set { relation = value; PerformLayout(); Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() { }

        bool ImageBeside { get { return Image != null && relation == TextImageRelation.ImageBeforeText; } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = base.GetPreferredSize(proposedSize);
            if (ImageBeside) s = new Size(s.Width + Image.Width + 2, Math.Max(s.Height, Image.Height));
            return s;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!ImageBeside) { base.OnPaint(e); return; }
            Rectangle r = ClientRectangle;
            e.Graphics.DrawImage(Image, r.Left, r.Top + (r.Height - Image.Height) / 2, Image.Width, Image.Height);
            r = new Rectangle(r.Left + Image.Width + 2, r.Top, Math.Max(0, r.Width - Image.Width - 2), r.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.WordBreak);
        }
    }

    public class RadButton : Button, RadControl, ISupportInitialize
    {
        public RadButton() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        /// <summary>
        /// DisplayStyle is kept but never read here, so the button shows its text and image as a
        /// plain WinForms button does, whatever Telerik's DisplayStyle would choose.
        /// </summary>
        public DisplayStyle DisplayStyle { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A check box drawn as a button: it looks pressed while its ToggleState is On.
    public class RadToggleButton : CheckBox, RadControl, ISupportInitialize
    {
        public RadToggleButton() { Appearance = Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; }
        public ToggleState ToggleState { get { return Checked ? ToggleState.On : ToggleState.Off; } set { Checked = value == ToggleState.On; } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        /// <summary>
        /// ShowBorder and TextWrap are stored and ignored in this stub, while Telerik draws the
        /// border and wraps the text by them.
        /// </summary>
        public bool ShowBorder { get; set; }
        public bool TextWrap { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// These args carry no ToggleState, unlike Telerik's StateChangedEventArgs, so a handler here
    /// reads the state from the sender.
    /// </summary>
    public class StateChangedEventArgs : EventArgs { }
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    // Sizes itself to its text.
    public class RadCheckBox : CheckBox, RadControl, ISupportInitialize
    {
        public RadCheckBox() { AutoSize = true; }
        public event StateChangedEventHandler ToggleStateChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs());
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadRadioButton : RadioButton, RadControl, ISupportInitialize
    {
        public bool IsChecked { get { return Checked; } set { Checked = value; } }
        public event StateChangedEventHandler ToggleStateChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs());
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A text box whose NullText shows as a grey cue while it is empty and unfocused.
    public class RadTextBox : TextBox, RadControl, ISupportInitialize
    {
        readonly Label cue = new Label();
        public RadTextBox()
        {
            RootElement = new RootRadElement(this);
            cue.AutoSize = true;
            cue.Location = new Point(1, 1);
            cue.ForeColor = SystemColors.GrayText;
            cue.BackColor = Color.Transparent;
            cue.Cursor = Cursors.IBeam;
            cue.Visible = false;
            cue.MouseDown += delegate { Focus(); };
            Controls.Add(cue);
        }
        public RootRadElement RootElement { get; private set; }
        public bool AutoScroll { get; set; }
        public string NullText { get { return cue.Text; } set { cue.Text = value; UpdateCue(); } }
        void UpdateCue() { cue.Visible = !string.IsNullOrEmpty(cue.Text) && TextLength == 0 && !Focused; }
        protected override void OnTextChanged(EventArgs e) { UpdateCue(); base.OnTextChanged(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); UpdateCue(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); UpdateCue(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); cue.Font = Font; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDateTimePicker : DateTimePicker, RadControl, ISupportInitialize
    {
        public RadDateTimePicker() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        /// <summary>
        /// Culture and NullDate are only stored here, while Telerik's picker formats its text by
        /// Culture and treats NullDate as its empty value.
        /// </summary>
        public CultureInfo Culture { get; set; }
        public DateTime NullDate { get; set; }
        // Text that is not a date (the designer's "radDateTimePicker1") leaves the value as it is.
        public override string Text { get { return base.Text; } set { DateTime d; if (DateTime.TryParse(value, out d)) Value = d; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadProgressBar : ProgressBar, RadControl, ISupportInitialize
    {
        public int Value1 { get { return Value; } set { Value = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A panel that shows its Text, placed by the TextAlignment of its element.
    public class RadPanel : Panel, RadControl, ISupportInitialize
    {
        readonly RadPanelElement element;
        public RadPanel() { element = new RadPanelElement(this); RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        /// <summary>
        /// The index is ignored: every call returns the panel's one element, while Telerik's
        /// GetChildAt picks a child of the root element by its position.
        /// </summary>
        public object GetChildAt(int index) { return element; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, Flags(element.TextAlignment));
        }
        static TextFormatFlags Flags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.WordBreak;
            int v = (int)a;
            if ((v & 0x070) != 0) f |= TextFormatFlags.VerticalCenter; else if ((v & 0x700) != 0) f |= TextFormatFlags.Bottom;
            if ((v & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter; else if ((v & 0x444) != 0) f |= TextFormatFlags.Right;
            return f;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanelElement
    {
        readonly Control owner;
        ContentAlignment alignment = ContentAlignment.MiddleLeft;
        internal RadPanelElement(Control owner) { this.owner = owner; }
        public ContentAlignment TextAlignment { get { return alignment; } set { alignment = value; owner.Invalidate(); } }
    }

    public class RadScrollablePanelContainer : Panel
    {
        public RadScrollablePanelContainer() { AutoScroll = true; }
    }

    // A scrolling panel: what is added to its Controls goes into its PanelContainer.
    public class RadScrollablePanel : Panel, RadControl, ISupportInitialize
    {
        readonly RadScrollablePanelContainer container = new RadScrollablePanelContainer();
        public RadScrollablePanel()
        {
            container.Dock = DockStyle.Fill;
            Controls.Add(container);
        }
        public RadScrollablePanelContainer PanelContainer { get { return container; } }
        /// <summary>
        /// ThemeName is only stored here, unlike Telerik, where setting it applies a theme.
        /// </summary>
        public string ThemeName { get; set; }
        protected override ControlCollection CreateControlsInstance() { return new Redirect(this); }
        public void BeginInit() { }
        public void EndInit() { }

        class Redirect : ControlCollection
        {
            readonly RadScrollablePanel panel;
            public Redirect(RadScrollablePanel owner) : base(owner) { panel = owner; }
            public override void Add(Control value)
            {
                if (value == panel.container) base.Add(value); else panel.container.Controls.Add(value);
            }
            public override void Remove(Control value)
            {
                if (value == panel.container) base.Remove(value); else panel.container.Controls.Remove(value);
            }
            public override void Clear() { panel.container.Controls.Clear(); }
        }
    }

    // Lays its SplitPanels side by side; each gets an equal share of the width plus its SizeInfo.AutoSizeScale.
    public class RadSplitContainer : Panel, RadControl, ISupportInitialize
    {
        const int SplitterWidth = 3;
        public RadSplitContainer() { RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        /// <summary>
        /// No splitter is drawn or dragged in this stub, so the SplitterWidth gap between panels
        /// stays empty and the widths come only from AutoSizeScale. Telerik lets the user move the
        /// splitters. SplitterCorrection is never read.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = 0;
            foreach (Control c in Controls) if (c is SplitPanel) n++;
            if (n == 0) return;
            int free = ClientSize.Width - SplitterWidth * (n - 1), x = 0, i = 0;
            foreach (Control c in Controls)
            {
                SplitPanel p = c as SplitPanel;
                if (p == null) continue;
                int w = ++i == n ? ClientSize.Width - x : (int)Math.Round(free * (1f / n + p.SizeInfo.AutoSizeScale.Width));
                p.SetBounds(x, 0, Math.Max(0, w), ClientSize.Height);
                x += w + SplitterWidth;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitPanel : Panel, RadControl, ISupportInitialize
    {
        public SplitPanel() { SizeInfo = new SplitPanelSizeInfo(); RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        public SplitPanelSizeInfo SizeInfo { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitPanelSizeInfo
    {
        public SizeF AutoSizeScale { get; set; }
        public Size SplitterCorrection { get; set; }
    }
}
