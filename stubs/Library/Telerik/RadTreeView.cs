// Stand-in for Telerik UI for WinForms (third-party code not available here), built over the WinForms TreeView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Commands;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A WinForms TreeView whose Nodes are RadTreeNodes. Nodes keep their index in Nodes while
    /// hidden; NodeMouseUp is raised when a node is clicked, NodeCheckedChanged when its check
    /// state changes.
    /// </summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        private readonly RadTreeNodeCollection nodes;

        public RadTreeView()
        {
            nodes = new RadTreeNodeCollection(null, base.Nodes);
            RootElement = new RadRootElement();
        }

        public event TreeViewMouseEventHandler NodeMouseUp;

        public event TreeViewEventHandler NodeCheckedChanged;

        public new RadTreeNodeCollection Nodes
        {
            get { return nodes; }
        }

        // The WinForms tree cannot draw a see-through background: it takes the window colour.
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }

        // Looks only: these values are kept and not used.
        public string ThemeName { get; set; }

        public bool AllowDefaultContextMenu { get; set; }

        public bool EnableKeyMap { get; set; }

        public bool ShowExpandCollapse { get; set; }

        public bool TriStateMode { get; set; }

        public bool LoadOnDemand { get; set; }

        public Size AutoScrollMargin { get; set; }

        public RadRootElement RootElement { get; private set; }

        /// <summary>Measures and draws the nodes again (after a node's font changed).</summary>
        public void InvalidateLayout()
        {
            Invalidate();
        }

        /// <summary>
        /// Runs the command on every node of the collection and of its children down to depth
        /// levels below it (all levels when depth is negative). Returns what the command found
        /// on each node, in tree order, or null when it found nothing.
        /// </summary>
        public static List<object> ExecuteBatchCommand(RadTreeNodeCollection nodes, int depth, FindByTextCommand command, params object[] settings)
        {
            var found = new List<object>();
            Collect(nodes, depth, command, settings, found);
            return found.Count > 0 ? found : null;
        }

        private static void Collect(RadTreeNodeCollection nodes, int depth, FindByTextCommand command, object[] settings, List<object> found)
        {
            foreach (RadTreeNode node in nodes)
            {
                object result = command.Execute(node, settings);
                if (result != null)
                {
                    found.Add(result);
                }
                if (depth != 0)
                {
                    Collect(node.Nodes, depth - 1, command, settings, found);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            var node = e.Node as RadTreeNode;
            if (node != null && node.Enabled && NodeMouseUp != null)
            {
                NodeMouseUp(this, new RadTreeViewMouseEventArgs(node));
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var node = e.Node as RadTreeNode;
            if (node != null && NodeCheckedChanged != null)
            {
                NodeCheckedChanged(this, new RadTreeViewEventArgs(node));
            }
        }

        // A disabled node cannot be selected.
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            var node = e.Node as RadTreeNode;
            if (node != null && !node.Enabled)
            {
                e.Cancel = true;
            }
            base.OnBeforeSelect(e);
        }
    }

    /// <summary>The tree's outer element; its border thickness is kept only.</summary>
    public class RadRootElement
    {
        public Padding BorderThickness { get; set; }
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeViewMouseEventArgs : EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }
}
