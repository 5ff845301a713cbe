/*
 * A white user control that wraps an owner-drawn tree (bgTreeViewInner, built in the designer
 * part) with margins and an optional rounded border. The appearance properties store a value and
 * repaint. The check-box options, Nodes, Font, the check-changed event and the read-only methods
 * all pass straight through to the inner tree. OnPaint clips the control to a rounded region,
 * rebuilt only when the client size changes, and then draws the border. On Load the inner tree is
 * sized and placed inside the border using SpanH and SpanV.
 */
using ElriVo.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TreeView = System.Windows.Forms.TreeView;

namespace ElriVo.Tree
{
    public partial class BGTreeView : UserControl
    {
        /// <summary>
        /// Margins between the border and the inner tree. They are read only in BGTreeView_Load, so
        /// their setters repaint but do not move the tree.
        /// </summary>
        private int spanH = 10;
        private int spanV = 5;
        private bool showBorder = true;
        private Color borderColor = ColorTranslator.FromHtml("#dadcdd");
        private int radius = 10;
        /// <summary>
        /// Client size the current Region was built for. When it differs from ClientSize, OnPaint
        /// rebuilds the region.
        /// </summary>
        private Size regionSize = Size.Empty;


        public BGTreeView()
        {
            InitializeComponent();
            // These flags make OnPaint do all drawing into a double buffer. ResizeRedraw repaints
            // after every resize, which is how OnPaint sees the new ClientSize and rebuilds the
            // region.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

        }
        #region 自定义属性
        /// <summary>
        /// 水平方向的边距
        /// </summary>
        [Category("自定义-外观")]
        [Description("左右余白")]
        public int SpanH { get => spanH; set { spanH = value; Invalidate(); } }
        /// <summary>
        /// 垂直方向的边距
        /// </summary>
        [Category("自定义-外观")]
        [Description("上下余白")]
        public int SpanV { get => spanV; set { spanV = value; Invalidate(); } }
        [Category("自定义-外观")]
        [Description("是否显示边框")]
        public bool ShowBorder { get => showBorder; set { showBorder = value; Invalidate(); } }
        [Category("自定义-外观")]
        [Description("边框颜色")]
        public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //绘制圆角边框
            if (Region == null || regionSize != ClientSize)
            {
                using (GraphicsPath regionPath = GraphicHelper.GetRoundedRect(ClientRectangle, radius))
                {
                    // The old region stays in place until the new one is assigned, and only then
                    // is it disposed, so the control never holds a disposed Region.
                    Region oldRegion = Region;
                    Region = new Region(regionPath);
                    regionSize = ClientSize;
                    oldRegion?.Dispose();
                }
            }
            Rectangle rect = ClientRectangle;
            // Shrunk by one pixel so a 1-pixel pen along the right and bottom edges stays inside
            // the client area. At 258x251 the border runs along columns 0 to 257 and rows 0 to
            // 250.
            rect.Width -= 1;
            rect.Height -= 1;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (ShowBorder)
            {
                using (Pen borderPen = new Pen(BorderColor))
                using (GraphicsPath borderPath = GraphicHelper.GetRoundedRect(rect, radius))
                {
                    e.Graphics.DrawPath(borderPen, borderPath);
                }
            }
        }


        /// <summary>
        /// Exposes the inner tree as a plain TreeView for code. It is hidden from the designer and
        /// never serialized.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TreeView InnerView => bgTreeViewInner;
        /// <summary>
        /// The font lives on the inner tree, so the 12-pixel designer font there is what this
        /// property reads and writes.
        /// </summary>
        public override Font Font { get => bgTreeViewInner.Font; set => bgTreeViewInner.Font = value; }
        [Category("自定义-勾选")]
        [Description("开启勾选框")]
        public bool CheckBoxes { get => bgTreeViewInner.CheckBoxes; set => bgTreeViewInner.CheckBoxes = value; }

        [Category("自定义-勾选")]
        [Description("勾选所有子级")]
        public bool CheckAllChildren { get => bgTreeViewInner.CheckAllChildren; set => bgTreeViewInner.CheckAllChildren = value; }

        [Category("自定义-勾选")]
        [Description("勾选第一个父级")]
        public bool CheckFirstParent { get => bgTreeViewInner.CheckFirstParent; set => bgTreeViewInner.CheckFirstParent = value; }
        [Category("自定义-勾选")]
        [Description("勾选所有父级")]
        public bool CheckAllParent { get => bgTreeViewInner.CheckAllParent; set => bgTreeViewInner.CheckAllParent = value; }
        [Category("自定义-勾选")]
        [Description("当子级全部勾选时才勾选顶级父级")]
        public bool CheckParentWhenChildAllCheck { get => bgTreeViewInner.CheckParentWhenChildAllCheck; set => bgTreeViewInner.CheckParentWhenChildAllCheck = value; }
        [Category("自定义-行为")]
        [Description("树节点")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [MergableProperty(false)]
        [Localizable(true)]
        public TreeNodeCollection Nodes => bgTreeViewInner.Nodes;

        /// <summary>
        /// Handlers are stored on the inner tree's event, not on this control.
        /// </summary>
        public event TreeNodeCheckBoxEventHander OnTreeNodeCheckBoxCheckedChange
        {
            add
            {
                bgTreeViewInner.OnTreeNodeCheckBoxCheckedChange += value;
            }
            remove
            {
                bgTreeViewInner.OnTreeNodeCheckBoxCheckedChange -= value;
            }
        }

        private void BGTreeView_Load(object sender, EventArgs e)
        {
            // With the defaults (258x251, SpanH 10, SpanV 5) the tree becomes 236x239 at left 11,
            // top 6. The extra 1 and 2 pixels leave room for the 1-pixel border on each side.
            // After Load, the four-side anchor keeps these margins as the control resizes.
            bgTreeViewInner.Size = Size - new Size(2, 2) - new Size(2 * SpanH, 2 * SpanV);
            bgTreeViewInner.Left = SpanH + 1;
            bgTreeViewInner.Top = SpanV + 1;
        }
        /// <summary>
        /// 设置某个节点禁止修改状态
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="isReadOnly"></param>
        public void SetNodeCheckBoxReadOnly(string nodeName, bool isReadOnly)
        {
            bgTreeViewInner.SetNodeCheckBoxReadOnly(nodeName, isReadOnly);
        }
        /// <summary>
        /// 设置某个节点禁止修改状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="isReadOnly"></param>
        public void SetNodeCheckBoxReadOnly(TreeNode node, bool isReadOnly)
        {
            bgTreeViewInner.SetNodeCheckBoxReadOnly(node, isReadOnly);
        }
        public bool IsReadOnly(TreeNode node)
        {
            return bgTreeViewInner.IsReadOnly(node);
        }

    }
}
