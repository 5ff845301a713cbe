/*
 * Owner-draws a tree view with rounded row highlights, image-based expand icons and drawn
 * checkboxes, and replaces the native click behaviour. A left click inside the drawn checkbox
 * toggles the check, raises OnTreeNodeCheckBoxCheckedChange and can cascade to children and
 * ancestors; a click anywhere else on the row expands or collapses the node. Mouse-driven native
 * check changes are cancelled unless the click handler has flagged a checkbox hit. Nodes
 * registered as read-only cannot be toggled by clicking and show a different checked image.
 */
using ElriVo.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ElriVo.Tree
{
    class BGTreeViewInner : TreeView
    {
        private int radius = 5;
        /// <summary>
        /// Pixels per tree level. Both the checkbox hit test and OnDrawNode multiply Level by this
        /// value, so the clickable area matches the drawn box only while both keep using it.
        /// </summary>
        private int tabWidthPerLevel = 28;
        private Color selectedForeColor;
        private Color selectedBackColor;
        private Color selectedParentBackColor;

        [Category("自定义-勾选")]
        [Description("勾选所有子级")]
        public bool CheckAllChildren { get; set; }
        [Category("自定义-勾选")]
        [Description("勾选第一个父级")]
        public bool CheckFirstParent { get; set; }
        [Category("自定义-勾选")]
        [Description("勾选所有父级")]
        public bool CheckAllParent { get; set; }
        [Category("自定义-勾选")]
        [Description("当子级全部勾选时才勾选顶级父级")]
        public bool CheckParentWhenChildAllCheck { get; set; }

        /// <summary>
        /// Expand icons in a fixed order that OnDrawNode relies on: 0/1 for a collapsed/expanded
        /// top-level node, 2/3 for deeper nodes, and 4/5 for the selected node.
        /// </summary>
        private Image[] images;
        /// <summary>
        /// Maps a node to whether its checkbox is read-only; a node missing from the map counts as
        /// editable.
        /// </summary>
        private Dictionary<TreeNode, bool> _ReadOnlyCheckBoxNodes = new Dictionary<TreeNode, bool>();

        public BGTreeViewInner() : base()
        {
            { this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); }//双缓存
            { this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); }
            { this.SetStyle(ControlStyles.ResizeRedraw, true); }
            { this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
            BorderStyle = BorderStyle.None;
            images = new Image[]{
                global::ElriVo.Properties.Resources.选择树_收起,
                global::ElriVo.Properties.Resources.选择树_展开,
                global::ElriVo.Properties.Resources.选择树子集_收起,
                global::ElriVo.Properties.Resources.选择树子集_展开,
                global::ElriVo.Properties.Resources.选择树选中_收起,
                global::ElriVo.Properties.Resources.选择树选中_展开

            };
            BackColor = Color.White;
            selectedForeColor = Color.White;
            selectedBackColor = ColorTranslator.FromHtml("#2d86f4");
            selectedParentBackColor = ColorTranslator.FromHtml("#f0f2f5");
            FullRowSelect = true;
            ShowLines = false;
            ShowPlusMinus = false;
            ShowRootLines = false;
            LineColor = Color.White;
            ItemHeight = 32;
            // OwnerDrawAll hands the whole row to OnDrawNode, which is why lines and plus/minus
            // glyphs are switched off above.
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

        }

        #region add ckeck
        /// <summary>
        /// This is true only while the current left click has landed on an editable drawn checkbox;
        /// OnBeforeCheck reads it.
        /// </summary>
        private bool isCorrectCheckLocation = false;

        public event TreeNodeCheckBoxEventHander OnTreeNodeCheckBoxCheckedChange;

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            // Checks set from code arrive with a non-mouse action and are never cancelled here,
            // which is how the toggles and cascades in OnNodeMouseClick get through.
            if (CheckBoxes && !isCorrectCheckLocation && e.Action == TreeViewAction.ByMouse)
            {
                e.Cancel = true;
            }
        }
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isCorrectCheckLocation = false;
                Rectangle rect = e.Node.Bounds;
                int indent = e.Node.Level * tabWidthPerLevel;
                // The hit area runs from indent + 22 to indent + 38 horizontally, in a 16 px band
                // centred in the row, which matches where OnDrawNode draws the box. For a level-1
                // node that is X 50 to 66.
                if (e.X >= indent + 20 + 2 && e.X <= indent + 20 + 20 - 2
                    && e.Y >= rect.Top + (rect.Height - 16) / 2 && e.Y <= rect.Top + (rect.Height - 16) / 2 + 16
                    && CheckBoxes//勾选框区域
                    && (_ReadOnlyCheckBoxNodes == null || !_ReadOnlyCheckBoxNodes.ContainsKey(e.Node) || _ReadOnlyCheckBoxNodes[e.Node] == false))
                {
                        isCorrectCheckLocation = true;
                        e.Node.Checked = !e.Node.Checked;

                        // Listeners receive the click arguments after the node has flipped and
                        // before any cascade runs.
                        if (OnTreeNodeCheckBoxCheckedChange != null)
                        {
                            OnTreeNodeCheckBoxCheckedChange(this, e);
                        }
                        if (CheckAllChildren)//勾选所有子级
                        {
                            setChildNodeCheckStatus(e.Node, e.Node.Checked);
                        }
                        TreeNode curTreeNode = e.Node;
                        // Every ancestor takes the clicked node's new state. This walk leaves
                        // curTreeNode at the root, so if CheckFirstParent is also set, its loop
                        // below finds no parent and does nothing.
                        if (CheckAllParent)//勾选所有父级
                        {
                            while (curTreeNode.Parent != null)
                            {
                                curTreeNode.Parent.Checked = e.Node.Checked;
                                curTreeNode = curTreeNode.Parent;
                            }
                        }
                        // Despite its name, this walks all ancestors. Each parent takes the state
                        // of the node below it, or, with CheckParentWhenChildAllCheck, is checked
                        // only if that node and all its siblings are checked. For example,
                        // checking A under P while sibling B is unchecked leaves P unchecked, and
                        // P's own parent is then judged from P.
                        if (CheckFirstParent)//只勾选第一个父级
                        {
                            while (curTreeNode.Parent != null)
                            {
                                bool isAllChecked = curTreeNode.Checked;
                                if (CheckParentWhenChildAllCheck)
                                {
                                    //父节点勾选状态基于子节点
                                    TreeNodeCollection childeNodes = curTreeNode.Parent.Nodes;
                                    foreach (TreeNode cNode in childeNodes)
                                    {
                                        if (cNode == curTreeNode)
                                            continue;//本节点状态直接作为父节点判断状态
                                        if (cNode.Checked == false)
                                        {
                                            isAllChecked = false;
                                            break;
                                        }
                                    }
                                }
                                curTreeNode.Parent.Checked = isAllChecked;
                                curTreeNode = curTreeNode.Parent;
                            }
                        }
                }
                else
                {
                    // Clicks outside the box, clicks while checkboxes are off, and clicks on a
                    // read-only box all toggle expansion instead.
                    isCorrectCheckLocation = false;
                    if (e.Node.IsExpanded == true)
                    {
                        e.Node.Collapse();
                    }
                    else
                    {
                        e.Node.Expand();
                    }
                }
            }
            base.OnNodeMouseClick(e);
        }
        /// <summary>
        /// The selected node as seen at the end of the previous draw call.
        /// </summary>
        private TreeNode lastNode;
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            base.OnDrawNode(e);
            if (e.Bounds.IsEmpty || e.Node == null) { return; }
            Color backColor = e.Node.TreeView.BackColor;
            Font fontStyle = e.Node.TreeView.Font;
            Color foreColor = e.Node.TreeView.ForeColor;
            if (e.Node.Equals(SelectedNode))
            {
                backColor = selectedBackColor;
                foreColor = selectedForeColor;
            }

            // When the selection has moved, the rows of every ancestor of both the old and the new
            // selection are invalidated so they repaint. Each rectangle reuses the current row's
            // bounds shifted to the ancestor's Y.
            if (SelectedNode != null && !SelectedNode.Equals(lastNode))
            {
                foreach (TreeNode node in new TreeNode[] { lastNode, SelectedNode })
                {
                    TreeNode parent = node?.Parent;
                    while (parent != null)
                    {
                        Rectangle rect = e.Bounds;
                        rect.Y = parent.Bounds.Y;
                        this.Invalidate(rect);
                        parent = parent.Parent;
                    }
                }
            }

            const int Indent = 20;
            Rectangle rowRect = e.Bounds;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The row is filled with a rounded rectangle inset by 1 px, in the selection colour
            // when the node is selected.
            using (SolidBrush backBrush = new SolidBrush(backColor))
            using (var backPath = GraphicHelper.GetRoundedRect(Rectangle.Inflate(rowRect, -1, -1), radius))
            {
                e.Graphics.FillPath(backBrush, backPath);
            }
            int indentLeft = e.Node.Level * tabWidthPerLevel;
            int indentWidth = Indent;
            Rectangle indentRect = rowRect;
            // This 20 px column sits at the node's indent. Its centre places the expand icon, and
            // its right edge plus 2 px places the checkbox.
            indentRect.X = indentLeft;
            indentRect.Width = indentWidth;
            Point center = indentRect.Location;
            center.Offset(indentRect.Width / 2, indentRect.Height / 2);
            if (CheckBoxes)
            {
                // A read-only node uses a different image when checked; an unchecked node shows
                // the default image either way.
                if (_ReadOnlyCheckBoxNodes != null && _ReadOnlyCheckBoxNodes.ContainsKey(e.Node) && _ReadOnlyCheckBoxNodes[e.Node])
                {
                    e.Graphics.DrawImage(e.Node.Checked ? global::ElriVo.Properties.Resources.复选框禁用 : global::ElriVo.Properties.Resources.复选框_默认,
               new Rectangle(new Point(indentRect.X + indentRect.Width + 2, e.Node.Bounds.Y + (e.Node.Bounds.Height - 16) / 2), new Size(16, 16)));
                }
                else
                {
                    e.Graphics.DrawImage(e.Node.Checked ? global::ElriVo.Properties.Resources.复选框选中 : global::ElriVo.Properties.Resources.复选框_默认,
               new Rectangle(new Point(indentRect.X + indentRect.Width + 2, e.Node.Bounds.Y + (e.Node.Bounds.Height - 16) / 2), new Size(16, 16)));

                }
                // Widening the column by the checkbox's 20 px pushes the text right. For example,
                // a level-2 node with checkboxes has indentLeft 56 and a width of 40, so its text
                // starts at X 96.
                indentRect.Width += 20;
            }
            Rectangle textLocation = rowRect;
            textLocation.X = indentLeft + indentRect.Width;
            textLocation.Width -= indentLeft + indentRect.Width;

            SizeF strFontSize = e.Graphics.MeasureString(e.Node.Text, fontStyle);

            using (SolidBrush foreBrush = new SolidBrush(foreColor))
            using (StringFormat textFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near })
            {
                e.Graphics.DrawString(e.Node.Text
                    , fontStyle
                    , foreBrush
                    , new RectangleF(textLocation.Left, textLocation.Top + (textLocation.Height - strFontSize.Height) / 2, textLocation.Width, strFontSize.Height)
                    , textFormat);
            }


            if (images != null && images.Length > 0)//验证图片数量
            {
                // Only nodes that have children get an icon, and the selected node uses images 4/5
                // at any level.
                if (e.Node.Equals(SelectedNode))
                {
                    if (e.Node.Nodes.Count > 0)
                    {
                        var child = images[4 + (e.Node.IsExpanded ? 1 : 0)];
                        e.Graphics.DrawImageUnscaled(child, new Point(center.X - child.Width / 2, center.Y - child.Height / 2));
                    }
                }
                else if (e.Node.Nodes.Count > 0)
                {
                    // The index is expanded (1 or 0) plus 2 for nodes below the top level, so an
                    // expanded level-1 node uses image 3.
                    var child = images[(e.Node.IsExpanded ? 1 : 0) + (e.Node.Level > 0 ? 2 : 0)];
                    e.Graphics.DrawImageUnscaled(child, new Point(center.X - child.Width / 2, center.Y - child.Height / 2));
                }
            }
            lastNode = SelectedNode;
        }

        /// <summary>
        /// Searches curNode's descendants depth-first and returns true as soon as selectedNode is
        /// found; a node with no children returns false.
        /// </summary>
        private bool isContainsSelectedChildNode(TreeNode curNode, TreeNode selectedNode)
        {
            foreach (TreeNode cTnode in curNode.Nodes)
            {
                if (cTnode.Equals(selectedNode))
                {
                    return true;
                }
                if (isContainsSelectedChildNode(cTnode, selectedNode))
                {
                    return true;
                }
            }
            return false;
        }






        /// <summary>
        /// Sets every descendant, at all depths, to checkStatus.
        /// </summary>
        private void setChildNodeCheckStatus(TreeNode parentNode, bool checkStatus)
        {
            foreach (TreeNode cNode in parentNode.Nodes)
            {
                cNode.Checked = checkStatus;
                if (cNode.Nodes.Count > 0)
                {
                    setChildNodeCheckStatus(cNode, checkStatus);
                }
            }
        }



        /// <summary>
        /// Searches only the top-level nodes and registers the first one whose Name matches. A name
        /// with no top-level match changes nothing, and any exception is swallowed.
        /// </summary>
        public void SetNodeCheckBoxReadOnly(string nodeName, bool isReadOnly)
        {
            try
            {
                foreach (TreeNode node in this.Nodes)
                {
                    if (node.Name == nodeName)
                    {
                        if (_ReadOnlyCheckBoxNodes.ContainsKey(node))
                        {
                            _ReadOnlyCheckBoxNodes[node] = isReadOnly;
                        }
                        else
                        {
                            _ReadOnlyCheckBoxNodes.Add(node, isReadOnly);
                        }
                        break;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds the node's entry or updates it. Failures, such as a null node being rejected as a
        /// dictionary key, are ignored by the empty catch.
        /// </summary>
        public void SetNodeCheckBoxReadOnly(TreeNode node, bool isReadOnly)
        {
            try
            {
                if (_ReadOnlyCheckBoxNodes.ContainsKey(node))
                {
                    _ReadOnlyCheckBoxNodes[node] = isReadOnly;
                }
                else
                {
                    _ReadOnlyCheckBoxNodes.Add(node, isReadOnly);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 取得CheckBox的Readonly状态
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public bool IsReadOnly(TreeNode node)
        {
            // A node that was never registered reports false, which matches the editable default
            // used by the click and draw code.
            if (!_ReadOnlyCheckBoxNodes.ContainsKey(node))
            {
                return false;
            }
            else
            {
                return _ReadOnlyCheckBoxNodes[node];
            }
        }
        #endregion

    }
}
