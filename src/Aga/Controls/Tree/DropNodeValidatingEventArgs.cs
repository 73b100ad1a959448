/*
 * Carries the point and the tree node for a drop-validation event. The point is fixed when the
 * event is created, but the node can be replaced afterwards through its setter.
 */
using System;

namespace Aga.Controls.Tree
{
    public class DropNodeValidatingEventArgs : EventArgs
    {
        #region fields
        private System.Drawing.Point _point;
        private TreeNodeAdv _node;

        #endregion
        public DropNodeValidatingEventArgs(System.Drawing.Point point, TreeNodeAdv node)
        {
            _point = point;
            _node = node;
        }
        #region properties
        public System.Drawing.Point Point
        {
            get { return _point; }
        }
        public TreeNodeAdv Node 
        { 
            get { return _node; }
            set { _node = value; }
        }


        #endregion
    }
}
