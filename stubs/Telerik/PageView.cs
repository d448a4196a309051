// Stand-in for Telerik UI for WinForms: RadPageView on a TabControl, its pages on TabPages.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    // Selecting a page (by code or by its tab) shows it and raises SelectedPageChanged.
    public class RadPageView : TabControl, RadControl, ISupportInitialize
    {
        public RadPageView() { ImageList = new ImageList(); }
        public RadPageViewPage SelectedPage { get { return SelectedTab as RadPageViewPage; } set { SelectedTab = value; } }
        /// <summary>
        /// Only stored: the pages stay tabs, where Telerik's Explorer mode lays them out as
        /// expandable sections.
        /// </summary>
        public PageViewMode ViewMode { get; set; }
        public event EventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RadPageViewPage page = e.Control as RadPageViewPage;
            if (page != null) page.ShowImage();
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPage : TabPage
    {
        Image image;
        public Image Image { get { return image; } set { image = value; ShowImage(); } }
        internal void ShowImage()
        {
            RadPageView view = Parent as RadPageView;
            if (view == null || image == null) return;
            view.ImageList.Images.Add(image);
            ImageIndex = view.ImageList.Images.Count - 1;
        }
    }
}
