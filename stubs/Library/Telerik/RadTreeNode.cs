// Stand-in for Telerik UI for WinForms (third-party code not available here), built over the WinForms TreeView.
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A WinForms TreeNode with a visibility flag, an enabled flag and a check state. A hidden
    /// node leaves the WinForms tree but stays in its RadTreeNodeCollection, so Level, FullPath
    /// and GetParentByDepth follow that collection, not the WinForms tree.
    /// </summary>
    public class RadTreeNode : TreeNode
    {
        private readonly RadTreeNodeCollection nodes;
        private bool visible = true;
        private bool enabled = true;

        public RadTreeNode(string text)
            : base(text)
        {
            nodes = new RadTreeNodeCollection(this, base.Nodes);
        }

        public RadTreeNode(string text, int imageIndex, int selectedImageIndex)
            : base(text, imageIndex, selectedImageIndex)
        {
            nodes = new RadTreeNodeCollection(this, base.Nodes);
        }

        /// <summary>The collection this node was added to.</summary>
        internal RadTreeNodeCollection Owner { get; set; }

        internal RadTreeNode ParentNode
        {
            get { return Owner == null ? null : Owner.ParentNode; }
        }

        public new RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        public new int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        public new string FullPath
        {
            get
            {
                string separator = TreeView != null ? TreeView.PathSeparator : "\\";
                string path = Text;
                for (RadTreeNode parent = ParentNode; parent != null; parent = parent.ParentNode)
                {
                    path = parent.Text + separator + path;
                }
                return path;
            }
        }

        public Font Font
        {
            get { return NodeFont ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set { NodeFont = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                {
                    return;
                }
                visible = value;
                if (Owner != null)
                {
                    Owner.Display(this, value);
                }
            }
        }

        /// <summary>A disabled node is greyed, cannot be selected and raises no NodeMouseUp.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                if (TreeView == null)
                {
                    return;
                }
                if (value)
                {
                    TreeView.SelectedNode = this;
                }
                else if (IsSelected)
                {
                    TreeView.SelectedNode = null;
                }
            }
        }

        /// <summary>Setting the same value again changes nothing and raises no event.</summary>
        public new bool Checked
        {
            get { return base.Checked; }
            set
            {
                if (base.Checked != value)
                {
                    base.Checked = value;
                }
            }
        }

        public ToggleState CheckState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        // Kept only: the WinForms tree shows a check box on every node or on none.
        public bool ShowCheckBox { get; set; } = true;

        /// <summary>The ancestor at the given level (0 is the root), or null when there is none.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode parent = ParentNode;
            while (parent != null && parent.Level > depth)
            {
                parent = parent.ParentNode;
            }
            return parent != null && parent.Level == depth ? parent : null;
        }
    }
}
