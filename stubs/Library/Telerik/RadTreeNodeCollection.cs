// Stand-in for Telerik UI for WinForms (third-party code not available here), built over the WinForms TreeView.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The child nodes of a RadTreeView or a RadTreeNode, all of them in the order added. Only
    /// the visible ones are in the WinForms node collection that shows them.
    /// </summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> items = new List<RadTreeNode>();
        private readonly TreeNodeCollection shown;

        internal RadTreeNodeCollection(RadTreeNode parentNode, TreeNodeCollection shown)
        {
            ParentNode = parentNode;
            this.shown = shown;
        }

        /// <summary>The node that holds this collection; null for the tree's top level.</summary>
        internal RadTreeNode ParentNode { get; private set; }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>The node at that position, hidden or not; null past the end.</summary>
        public RadTreeNode this[int index]
        {
            get { return index >= 0 && index < items.Count ? items[index] : null; }
        }

        public RadTreeNode Add(string text)
        {
            var node = new RadTreeNode(text);
            Add(node);
            return node;
        }

        public void Add(RadTreeNode node)
        {
            if (node.Owner != null)
            {
                node.Owner.items.Remove(node);
                node.Owner.Display(node, false);
            }
            node.Owner = this;
            items.Add(node);
            if (node.Visible)
            {
                shown.Add(node);
            }
        }

        public void Clear()
        {
            foreach (RadTreeNode node in items)
            {
                node.Owner = null;
            }
            items.Clear();
            shown.Clear();
        }

        /// <summary>Puts a node back at its place among the shown nodes, or takes it out.</summary>
        internal void Display(RadTreeNode node, bool show)
        {
            if (!show)
            {
                if (shown.Contains(node))
                {
                    shown.Remove(node);
                }
                return;
            }
            if (shown.Contains(node))
            {
                return;
            }
            int position = 0;
            foreach (RadTreeNode item in items)
            {
                if (item == node)
                {
                    break;
                }
                if (item.Visible)
                {
                    position++;
                }
            }
            shown.Insert(position, node);
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
