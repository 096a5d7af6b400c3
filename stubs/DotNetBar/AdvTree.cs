// Stand-in for the DevComponents DotNetBar suite: the tree (a TreeView of Nodes) and the combo item.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class Node : TreeNode { }

    public class AdvTree : TreeView
    {
        public new Node GetNodeAt(Point pt) { return base.GetNodeAt(pt) as Node; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An entry of a ComboBoxEx; the list shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}
