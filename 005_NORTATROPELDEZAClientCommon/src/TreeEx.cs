/*
 * Returns the node under the current mouse pointer for a WinForms TreeView or a DevComponents
 * AdvTree.
 */
using System.Windows.Forms;
using System.Drawing;
using DevComponents.AdvTree;


namespace NORTATRO.PELDEZA.Client.Common
{
    public static class TreeEx
    {
        //获得鼠标所在的节点
        public static TreeNode GetMousePositionNode(System.Windows.Forms.TreeView tv)
        {
            // MousePosition is in screen coordinates but GetNodeAt expects client coordinates, so
            // the point is converted first.
            Point p = tv.PointToClient(Control.MousePosition);
            TreeNode node = tv.GetNodeAt(p);
            return node;
        }
        //获得鼠标所在的节点
        public static DevComponents.AdvTree.Node GetMousePositionNode(DevComponents.AdvTree.AdvTree tv)
        {
            Point p = tv.PointToClient(Control.MousePosition);
            Node node = tv.GetNodeAt(p);
            return node;
        }

    }
}
