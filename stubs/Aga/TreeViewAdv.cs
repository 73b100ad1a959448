// Stand-in for the TreeViewAdv control library (Aga.Controls.Tree): a small tree grid written for
// the program's Outlook page. Rows come from an ITreeModel, indented by depth, with expand and
// collapse; a header row shows each TreeColumn; each node control draws, in its column, the value
// of its DataPropertyName read from the node; check boxes and combo boxes edit that value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aga.Controls.Tree.NodeControls;

namespace Aga.Controls.Tree
{
    public interface ITreeModel
    {
        IEnumerable GetChildren(TreePath treePath);
        bool IsLeaf(TreePath treePath);
        event EventHandler<TreeModelEventArgs> NodesChanged;
        event EventHandler<TreeModelEventArgs> NodesInserted;
        event EventHandler<TreeModelEventArgs> NodesRemoved;
        event EventHandler<TreePathEventArgs> StructureChanged;
    }

    public interface IToolTipProvider
    {
    }

    public enum ImageScaleMode
    {
        Clip
    }

    public class TreePath
    {
        private readonly object[] _path;

        public TreePath(object node) : this(new object[] { node })
        {
        }

        internal TreePath(object[] path)
        {
            _path = path;
        }

        public object LastNode
        {
            get { return _path.Length > 0 ? _path[_path.Length - 1] : null; }
        }

        public bool IsEmpty()
        {
            return _path.Length == 0;
        }

        internal TreePath Append(object node)
        {
            return new TreePath(_path.Concat(new[] { node }).ToArray());
        }
    }

    public class TreePathEventArgs : EventArgs
    {
        public TreePathEventArgs(TreePath path)
        {
            Path = path;
        }

        public TreePath Path { get; private set; }
    }

    public class TreeModelEventArgs : TreePathEventArgs
    {
        public TreeModelEventArgs(TreePath parent, object[] children) : base(parent)
        {
            Children = children;
        }

        public object[] Children { get; private set; }
    }

    /// <summary>
    /// One row of the tree: a node of the model at its depth.
    /// </summary>
    public class TreeNodeAdv
    {
        internal TreeNodeAdv(object tag, TreePath path, int level)
        {
            Tag = tag;
            Path = path;
            Level = level;
        }

        public object Tag { get; private set; }
        internal TreePath Path { get; private set; }
        internal int Level { get; private set; }
        internal bool IsLeaf;
        internal bool IsExpanded;
    }

    public class TreeColumn
    {
        public TreeColumn()
        {
            Width = 50;
        }

        public string Header { get; set; }
        public int Width { get; set; }
        public SortOrder SortOrder { get; set; }
        public string TooltipText { get; set; }
    }

    public class TreeViewAdv : UserControl
    {
        private const int RowHeight = 18;
        private const int Indent = 16;
        private readonly HashSet<object> _expanded = new HashSet<object>();
        private List<TreeNodeAdv> _rows = new List<TreeNodeAdv>();
        private ITreeModel _model;

        public TreeViewAdv()
        {
            Columns = new Collection<TreeColumn>();
            NodeControls = new Collection<NodeControl>();
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            LineColor = SystemColors.ControlDark;
        }

        public Collection<TreeColumn> Columns { get; private set; }
        public Collection<NodeControl> NodeControls { get; private set; }
        public bool UseColumns { get; set; }
        public bool FullRowSelect { get; set; }
        public Color LineColor { get; set; }
        public Color DragDropMarkColor { get; set; }
        public IToolTipProvider DefaultToolTipProvider { get; set; }
        public TreeNodeAdv SelectedNode { get; set; }

        public ITreeModel Model
        {
            get { return _model; }
            set
            {
                if (_model != null)
                    _model.StructureChanged -= Model_StructureChanged;
                _model = value;
                if (_model != null)
                    _model.StructureChanged += Model_StructureChanged;
                Reload();
            }
        }

        private void Model_StructureChanged(object sender, TreePathEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Reload));
            else
                Reload();
        }

        /// <summary>
        /// Reads the visible rows from the model again, keeping what was expanded.
        /// </summary>
        private void Reload()
        {
            List<TreeNodeAdv> rows = new List<TreeNodeAdv>();
            if (_model != null)
                AddRows(rows, new TreePath(new object[0]), 0);
            _rows = rows;
            if (SelectedNode != null)
                SelectedNode = _rows.FirstOrDefault(r => r.Tag == SelectedNode.Tag);
            AutoScrollMinSize = new Size(Columns.Sum(c => c.Width), RowHeight * (_rows.Count + 1));
            Invalidate();
        }

        private void AddRows(List<TreeNodeAdv> rows, TreePath parent, int level)
        {
            foreach (object child in _model.GetChildren(parent))
            {
                TreePath path = parent.Append(child);
                TreeNodeAdv row = new TreeNodeAdv(child, path, level);
                row.IsLeaf = _model.IsLeaf(path);
                row.IsExpanded = !row.IsLeaf && _expanded.Contains(child);
                rows.Add(row);
                if (row.IsExpanded)
                    AddRows(rows, path, level + 1);
            }
        }

        private Rectangle CellBounds(NodeControl control, TreeNodeAdv row, int top)
        {
            int x = AutoScrollPosition.X;
            foreach (TreeColumn column in Columns)
            {
                if (column == control.ParentColumn)
                    break;
                x += column.Width;
            }
            int width = control.ParentColumn == null ? ClientSize.Width : control.ParentColumn.Width;
            int left = x + (control.ParentColumn == Columns.FirstOrDefault() ? Indent * (row.Level + 1) : 0);
            foreach (NodeControl other in NodeControls)
            {
                if (other == control)
                    break;
                if (other.ParentColumn == control.ParentColumn)
                    left += other.LeftMargin + other.Width;
            }
            left += control.LeftMargin;
            int right = x + width;
            int w = control is NodeTextBox || control is NodeComboBox ? right - left : Math.Min(control.Width, right - left);
            return new Rectangle(left, top, Math.Max(0, w), RowHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int x = AutoScrollPosition.X;
            int y = AutoScrollPosition.Y;

            for (int i = 0; i < _rows.Count; i++)
            {
                TreeNodeAdv row = _rows[i];
                int top = y + RowHeight * (i + 1);
                if (top + RowHeight < 0 || top > ClientSize.Height)
                    continue;
                if (row == SelectedNode)
                    g.FillRectangle(SystemBrushes.Highlight, FullRowSelect ? new Rectangle(0, top, ClientSize.Width, RowHeight) : new Rectangle(x, top, Columns.Count > 0 ? Columns[0].Width : ClientSize.Width, RowHeight));
                if (!row.IsLeaf)
                {
                    Rectangle glyph = new Rectangle(x + Indent * row.Level + 3, top + 4, 9, 9);
                    g.DrawRectangle(SystemPens.ControlDark, glyph);
                    g.DrawLine(SystemPens.ControlText, glyph.Left + 2, glyph.Top + 4, glyph.Right - 2, glyph.Top + 4);
                    if (!row.IsExpanded)
                        g.DrawLine(SystemPens.ControlText, glyph.Left + 4, glyph.Top + 2, glyph.Left + 4, glyph.Bottom - 2);
                }
                foreach (NodeControl control in NodeControls)
                {
                    Rectangle cell = CellBounds(control, row, top);
                    if (cell.Width > 0)
                        control.Draw(g, cell, row, Enabled, row == SelectedNode);
                }
            }

            if (UseColumns)
            {
                int left = x;
                using (Pen line = new Pen(LineColor))
                    foreach (TreeColumn column in Columns)
                    {
                        Rectangle header = new Rectangle(left, 0, column.Width, RowHeight);
                        g.FillRectangle(SystemBrushes.Control, header);
                        g.DrawRectangle(line, header.X, header.Y, header.Width - 1, header.Height - 1);
                        TextRenderer.DrawText(g, column.Header, Font, header, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                        left += column.Width;
                    }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int index = (e.Y - AutoScrollPosition.Y) / RowHeight - 1;
            if (e.Y < RowHeight || index < 0 || index >= _rows.Count)
                return;
            TreeNodeAdv row = _rows[index];
            SelectedNode = row;
            int glyph = AutoScrollPosition.X + Indent * row.Level;
            if (!row.IsLeaf && e.X >= glyph && e.X < glyph + Indent)
            {
                if (row.IsExpanded)
                    _expanded.Remove(row.Tag);
                else
                    _expanded.Add(row.Tag);
                Reload();
                return;
            }
            foreach (NodeControl control in NodeControls)
            {
                Rectangle cell = CellBounds(control, row, AutoScrollPosition.Y + RowHeight * (index + 1));
                if (cell.Contains(e.Location) && control.EditEnabled && Enabled)
                {
                    control.Edit(this, row, cell);
                    break;
                }
            }
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (SelectedNode != null && !SelectedNode.IsLeaf && e.Y >= RowHeight)
            {
                if (!_expanded.Remove(SelectedNode.Tag))
                    _expanded.Add(SelectedNode.Tag);
                Reload();
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        internal void ValueChanged()
        {
            Invalidate();
        }
    }
}

namespace Aga.Controls.Tree.NodeControls
{
    public abstract class NodeControl
    {
        public string DataPropertyName { get; set; }
        public TreeColumn ParentColumn { get; set; }
        public int LeftMargin { get; set; }
        public bool EditEnabled { get; set; }
        public bool IncrementalSearchEnabled { get; set; }
        internal virtual int Width
        {
            get { return 16; }
        }

        protected object GetValue(TreeNodeAdv node)
        {
            var property = node.Tag == null || DataPropertyName == null ? null : node.Tag.GetType().GetProperty(DataPropertyName);
            return property == null ? null : property.GetValue(node.Tag, null);
        }

        protected void SetValue(TreeNodeAdv node, object value)
        {
            node.Tag.GetType().GetProperty(DataPropertyName).SetValue(node.Tag, value, null);
        }

        internal abstract void Draw(Graphics g, Rectangle cell, TreeNodeAdv node, bool enabled, bool selected);

        internal virtual void Edit(TreeViewAdv tree, TreeNodeAdv node, Rectangle cell)
        {
        }
    }

    public class NodeTextBox : NodeControl
    {
        internal override void Draw(Graphics g, Rectangle cell, TreeNodeAdv node, bool enabled, bool selected)
        {
            object value = GetValue(node);
            Color color = !enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : SystemColors.ControlText;
            TextRenderer.DrawText(g, value == null ? "" : value.ToString(), Control.DefaultFont, cell, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }

    public class NodeCheckBox : NodeControl
    {
        internal override void Draw(Graphics g, Rectangle cell, TreeNodeAdv node, bool enabled, bool selected)
        {
            bool value = GetValue(node) as bool? ?? false;
            ControlPaint.DrawCheckBox(g, new Rectangle(cell.X + 1, cell.Y + 2, 13, 13), (value ? ButtonState.Checked : ButtonState.Normal) | (enabled ? 0 : ButtonState.Inactive));
        }

        internal override void Edit(TreeViewAdv tree, TreeNodeAdv node, Rectangle cell)
        {
            SetValue(node, !(GetValue(node) as bool? ?? false));
            tree.ValueChanged();
        }
    }

    public class NodeIcon : NodeControl
    {
        public ImageScaleMode ScaleMode { get; set; }

        internal override void Draw(Graphics g, Rectangle cell, TreeNodeAdv node, bool enabled, bool selected)
        {
            Image image = GetValue(node) as Image;
            if (image == null)
                return;
            Region clip = g.Clip;
            g.SetClip(cell);
            g.DrawImage(image, cell.X, cell.Y + (cell.Height - image.Height) / 2, image.Width, image.Height);
            g.Clip = clip;
        }
    }

    /// <summary>
    /// Offers DropDownItems in a menu at the cell and sets the chosen one on the node.
    /// </summary>
    public class NodeComboBox : NodeControl
    {
        public NodeComboBox()
        {
            DropDownItems = new List<object>();
        }

        public bool EditOnClick { get; set; }
        public List<object> DropDownItems { get; private set; }

        internal override void Draw(Graphics g, Rectangle cell, TreeNodeAdv node, bool enabled, bool selected)
        {
            object value = GetValue(node);
            Color color = !enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : SystemColors.ControlText;
            TextRenderer.DrawText(g, value == null ? "" : value.ToString(), Control.DefaultFont, new Rectangle(cell.X, cell.Y, cell.Width - 12, cell.Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (enabled)
                ControlPaint.DrawComboButton(g, new Rectangle(cell.Right - 12, cell.Y + 2, 12, cell.Height - 4), ButtonState.Flat);
        }

        internal override void Edit(TreeViewAdv tree, TreeNodeAdv node, Rectangle cell)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (object item in DropDownItems)
            {
                object choice = item;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.ToString());
                menuItem.Checked = item.Equals(GetValue(node));
                menuItem.Click += (sender, e) => { SetValue(node, choice); tree.ValueChanged(); };
                menu.Items.Add(menuItem);
            }
            menu.Closed += (sender, e) => tree.BeginInvoke(new MethodInvoker(menu.Dispose));
            menu.Show(tree, new Point(cell.X, cell.Bottom));
        }
    }
}
