// Stand-in for Telerik UI for WinForms: the enumerations and small shared types that the program uses.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadDropDownStyle { DropDown, DropDownList }
    public enum DisplayStyle { ImageAndText }
    public enum GradientStyles { Solid }
    public enum ValueResetFlags { Local }

    // Implemented by the Rad controls; src only walks Controls through it.
    public interface RadControl
    {
        Control.ControlCollection Controls { get; }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On }
}

namespace Telerik.WinControls.Primitives
{
    // The RootElement of a Rad control: ForeColor reaches the control, the rest only tunes Telerik's layout.
    public class RootRadElement
    {
        readonly Control owner;
        internal RootRadElement(Control owner) { this.owner = owner; }
        public Color ForeColor { get { return owner.ForeColor; } set { owner.ForeColor = value; } }
        public bool ApplyShapeToControl { get; set; }
        public Rectangle ControlBounds { get; set; }
        public Padding Padding { get; set; }
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
        public Size MinSize { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    // src names RadControl both as Telerik.WinControls.RadControl and, under using Telerik.WinControls.UI, unqualified.
    public interface RadControl : WinControls.RadControl { }

    public enum PageViewMode { Explorer }
    public enum GridViewAutoSizeColumnsMode { Fill }
}
