// Stand-in for Telerik UI for WinForms: RadTreeView on a TreeView, its nodes on TreeNodes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    // SelectedNodeChanged is raised with the node after a node is selected. Node images and Expanded, set before the
    // nodes reach the tree, take effect at EndInit and when the tree is shown.
    public class RadTreeView : TreeView, RadControl, ISupportInitialize
    {
        public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        public RadTreeView() { ImageList = new ImageList(); RootElement = new RootRadElement(this); }
        public RootRadElement RootElement { get; private set; }
        public event RadTreeViewEventHandler SelectedNodeChanged;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (SelectedNodeChanged != null) SelectedNodeChanged(this, new RadTreeViewEventArgs(e.Node as RadTreeNode));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyAll(); }
        // In one update: a node's Expand scrolls the tree otherwise, which Mono's X11 driver does not survive on a
        // second UI thread.
        void ApplyAll() { BeginUpdate(); Apply(Nodes); EndUpdate(); }
        void Apply(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                RadTreeNode r = n as RadTreeNode;
                if (r != null)
                {
                    if (r.Image != null && r.ImageIndex < 0)
                    {
                        ImageList.Images.Add(r.Image);
                        r.ImageIndex = r.SelectedImageIndex = ImageList.Images.Count - 1;
                    }
                    if (r.Expanded) r.Expand();
                }
                Apply(n.Nodes);
            }
        }
        public void BeginInit() { }
        public void EndInit() { ApplyAll(); }
    }

    public class RadTreeNode : TreeNode
    {
        public RadTreeNode() { ImageIndex = SelectedImageIndex = -1; }
        public Image Image { get; set; }
        public bool Expanded { get; set; }
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        internal RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; private set; }
    }
}
