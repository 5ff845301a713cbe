/*
 * A paging bar control built from a flow panel that holds first and previous buttons, five
 * numbered page buttons, next and last buttons, and a page-size dropdown. Setting TotalPage or
 * CurrentPage re-runs initPageData. That method stores in each button's Tag the page it leads to,
 * picks which five numbers the page buttons show, resizes the control to fit the shown elements
 * and checks the current page's button. Clicking any button copies its Tag into CurrentPage and
 * then raises the control's own Click, so a Click handler already sees the new page. Dropdown
 * changes are forwarded through OnPageSizeChanged, and ShowElements toggles the optional elements
 * and resizes the control by the same width rule.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElriVo.MimeVik.Buttons;
using ElriVo.MimeVik.DropDown;
using System.ComponentModel;

namespace ElriVo.MimeVik.Page
{
    public class BGPagination : Control
    {
        #region "公有属性"
        /// <summary>
        /// Docked to fill the control; children flow left to right in the order the constructor
        /// adds them, and that order sets the on-screen layout.
        /// </summary>
        private readonly FlowLayoutPanel plPage = new FlowLayoutPanel() { Dock = DockStyle.Fill };
        private readonly BGButtonThird btnFirst = new BGButtonThird() { Radius = 6, Size = new Size(60, 30), Margin = new Padding(10, 0, 0, 0), Text = "首页" };
        private readonly BGButtonThird btnPrev = new BGButtonThird() { Radius = 6, Size = new Size(60, 30), Margin = new Padding(10, 0, 0, 0), Text = "上一页" };
        private readonly BGButtonThird btnNext = new BGButtonThird() { Radius = 6, Size = new Size(60, 30), Margin = new Padding(10, 0, 0, 0), Text = "下一页" };
        private readonly BGButtonThird btnLast = new BGButtonThird() { Radius = 6, Size = new Size(60, 30), Margin = new Padding(10, 0, 0, 0), Text = "末页" };
        /// <summary>
        /// Each entry pairs a numeric key with its display text; PageSize converts the dropdown's
        /// SelectedValue to an int.
        /// </summary>
        private readonly BGDropDownList ddPageSize = new BGDropDownList() { Radius = 3, Size = new Size(100, 30), Margin = new Padding(10, 0, 0, 0), ItemWidth = 95, PaddingTop = 3, DataSource = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("15", " 15 条/页"),new KeyValuePair<string, string>("30", " 30 条/页"), new KeyValuePair<string, string>("50", " 50 条/页"), new KeyValuePair<string, string>("100", "100 条/页"), new KeyValuePair<string, string>("200", "200 条/页"), new KeyValuePair<string, string>("300", "300 条/页"), new KeyValuePair<string, string>("500", "500 条/页") } };
        /// <summary>
        /// Named btnPage1 to btnPage5 because initPageData looks these buttons up by name and
        /// isElementShown parses the digit after "btnPage".
        /// </summary>
        private readonly BGCheckedButton btnPage1 = new BGCheckedButton() { Size = new Size(30, 30), Radius = 6, LikeRadio = true, Name = "btnPage1", Margin = new Padding(10, 0, 0, 0), Text = "1" };
        private readonly BGCheckedButton btnPage2 = new BGCheckedButton() { Size = new Size(30, 30), Radius = 6, LikeRadio = true, Name = "btnPage2", Margin = new Padding(10, 0, 0, 0), Text = "2" };
        private readonly BGCheckedButton btnPage3 = new BGCheckedButton() { Size = new Size(30, 30), Radius = 6, LikeRadio = true, Name = "btnPage3", Margin = new Padding(10, 0, 0, 0), Text = "3" };
        private readonly BGCheckedButton btnPage4 = new BGCheckedButton() { Size = new Size(30, 30), Radius = 6, LikeRadio = true, Name = "btnPage4", Margin = new Padding(10, 0, 0, 0), Text = "4" };
        private readonly BGCheckedButton btnPage5 = new BGCheckedButton() { Size = new Size(30, 30), Radius = 6, LikeRadio = true, Name = "btnPage5", Margin = new Padding(10, 0, 0, 0), Text = "5" };

        /// <summary>
        /// The default of 5 pages shows every numbered button. Its setter does not clamp the value;
        /// whatever is stored drives initPageData directly.
        /// </summary>
        private int _TotalPage = 5;
        /// <summary>
        /// 总页数
        /// </summary>
        [System.ComponentModel.Category("自定义-数据")]
        [System.ComponentModel.Description("总页数")]
        public int TotalPage
        {
            get
            {
                return _TotalPage;
            }
            set
            {
                // Any change to the page count rebuilds the numbers, tags, width and checked
                // state.
                _TotalPage = value;
                this.initPageData();
            }
        }

        private int _CurrentPage = 1;
        /// <summary>
        /// 当前页码
        /// </summary>
        [System.ComponentModel.Category("自定义-数据")]
        [System.ComponentModel.Description("当前页码")]
        public int CurrentPage
        {
            get
            {
                return _CurrentPage;
            }
            set
            {
                // Stored without range checking, then the whole bar is rebuilt around the new
                // page.
                this._CurrentPage = value;
                this.initPageData();
            }
        }

        /// <summary>
        /// 每页数量
        /// </summary>
        [System.ComponentModel.Category("自定义-数据")]
        [System.ComponentModel.Description("每页数量")]
        public int PageSize
        {
            get
            {
                // Read live from the dropdown on each access rather than cached, so it always
                // matches the current selection.
                return Convert.ToInt32(this.ddPageSize.SelectedValue);
            }
        }

        /// <summary>
        /// Every optional element is shown by default. The field is set here without running the
        /// setter, so no visibility or width work happens at construction.
        /// </summary>
        private PaginationElementEnum[] _ShowElements = new PaginationElementEnum[] { PaginationElementEnum.First, PaginationElementEnum.Prev, PaginationElementEnum.Next, PaginationElementEnum.Last, PaginationElementEnum.PageSize };
        /// <summary>
        /// 需要展示的页面元素
        /// </summary>
        [System.ComponentModel.Category("自定义-显示")]
        [System.ComponentModel.Description("需要展示的页面元素")]
        public PaginationElementEnum[] ShowElements
        {
            get
            {
                return _ShowElements;
            }
            set
            {
                _ShowElements = value;
                // Only the four navigation buttons and the dropdown are toggled here; the numbered
                // buttons are governed by TotalPage in initPageData.
                this.btnFirst.Visible = _ShowElements.Contains(PaginationElementEnum.First);
                this.btnLast.Visible = _ShowElements.Contains(PaginationElementEnum.Last);
                this.btnPrev.Visible = _ShowElements.Contains(PaginationElementEnum.Prev);
                this.btnNext.Visible = _ShowElements.Contains(PaginationElementEnum.Next);
                this.ddPageSize.Visible = _ShowElements.Contains(PaginationElementEnum.PageSize);
                // The width is a 10 px lead plus each shown element's width and its 10 px left
                // margin. With all defaults and 5 pages: 10 + 4×(60+10) + 5×(30+10) + (100+10) =
                // 600, which matches DefaultSize.
                int _width = 10;
                foreach (Control item in this.plPage.Controls)
                {
                    if (isElementShown(item))
                    {
                        _width += item.Width + 10;
                    }
                }
                this.Width = _width;
            }
        }

        private Color _PageNumActiveBackColor = ColorTranslator.FromHtml("#e5f1ff");
        /// <summary>
        /// 页码激活背景色
        /// </summary>
        [System.ComponentModel.Category("自定义-显示")]
        [System.ComponentModel.Description("页码激活背景色")]
        public Color PageNumActiveBackColor
        {
            get
            {
                return _PageNumActiveBackColor;
            }
            set
            {
                _PageNumActiveBackColor = value;
                // Only the numbered BGCheckedButtons receive this color; the navigation buttons
                // keep their own.
                foreach (var item in this.plPage.Controls)
                {
                    if (item is Control c)
                    {
                        if (c is BGCheckedButton btn)
                        {
                            // The hover and pressed backgrounds are both set to the same active
                            // color.
                            btn.EnterBackColor = btn.PressBackColor = this._PageNumActiveBackColor;
                        }
                    }
                }
            }
        }

        private Color _PageNumActiveColor = ColorTranslator.FromHtml("#2d86f4");
        /// <summary>
        /// 页码激活边框和页码颜色
        /// </summary>
        [System.ComponentModel.Category("自定义-显示")]
        [System.ComponentModel.Description("页码激活边框和页码颜色")]
        public Color PageNumActiveColor
        {
            get
            {
                return _PageNumActiveColor;
            }
            set
            {
                _PageNumActiveColor = value;
                foreach (var item in this.plPage.Controls)
                {
                    if (item is Control c)
                    {
                        // This applies to every panel child that is a BGButton, so its coverage
                        // depends on which button types derive from BGButton.
                        if (c is BGButton btn)
                        {
                            btn.PressForeColor = btn.EnterForeColor = btn.PressBorderColor = btn.EnterBorderColor = this._PageNumActiveColor;
                        }
                    }
                }
            }
        }



        //页码大小改变事件
        public event EventHandler OnPageSizeChanged;
        #endregion
        #region "构造函数"

        public BGPagination()
        {
            // The control paints itself with double buffering and repaints on resize.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

            // The order of adding sets the left-to-right order in the flow panel.
            this.plPage.Controls.Add(this.btnFirst);
            this.plPage.Controls.Add(this.btnPrev);
            this.plPage.Controls.Add(this.btnPage1);
            this.plPage.Controls.Add(this.btnPage2);
            this.plPage.Controls.Add(this.btnPage3);
            this.plPage.Controls.Add(this.btnPage4);
            this.plPage.Controls.Add(this.btnPage5);
            this.plPage.Controls.Add(this.btnNext);
            this.plPage.Controls.Add(this.btnLast);
            this.plPage.Controls.Add(this.ddPageSize);
            this.Controls.Add(this.plPage);

            //绑定按钮
            foreach (var item in this.plPage.Controls)
            {
                // The dropdown is skipped because it has no page Tag; every other child is a
                // button whose Tag holds its target page.
                if (!(item is BGDropDownList))
                {
                    if (item is Control c)
                    {
                        c.Click += this.Ctl_Click;
                    }
                }
            }
            // Page-size changes do not touch CurrentPage or TotalPage; they are only forwarded to
            // subscribers.
            this.ddPageSize.OnSelectedValueChanged += DdPageSize_OnSelectedValueChanged;
        }
        #endregion
        #region "公共身法"

        protected override Size DefaultSize => new Size(600, 30);

        #endregion
        #region "私有函数（功能）"
        /// <summary>
        /// 页码，page数量发生变化时刷新页面
        /// </summary>
        private void initPageData()
        {
            // Each Tag holds the page number that a click on that button moves to, and Ctl_Click
            // reads it back.
            this.btnFirst.Tag = 1;
            this.btnLast.Tag = this.TotalPage;
            // On the first or last page the matching arrow is disabled. Its Tag is still clamped
            // to a valid page, for example 1 for Prev when CurrentPage is 1.
            this.btnPrev.Enabled = this.CurrentPage > 1;
            this.btnNext.Enabled = this.CurrentPage < this.TotalPage;
            this.btnPrev.Tag = this.CurrentPage > 1 ? this.CurrentPage - 1 : 1;
            this.btnNext.Tag = this.CurrentPage < this.TotalPage ? this.CurrentPage + 1 : this.TotalPage;

            // Reset every numbered button to visible first, so that growing from few pages to many
            // restores buttons hidden by an earlier call.
            for (int i = 1; i <= 5; i++)
            {
                // ControlCollection's string indexer finds the child by its Name.
                this.plPage.Controls[string.Format("btnPage{0}", i)].Visible = true;
            }
            //如果小于等于5页，直接展示所有页。
            if (this.TotalPage <= 5)
            {
                // With 5 pages or fewer the buttons always read 1 to 5, and any extra buttons are
                // hidden below. With TotalPage 3, buttons 4 and 5 are hidden.
                for (int i = 1; i <= 5; i++)
                {
                    var ctl = this.plPage.Controls[string.Format("btnPage{0}", i)];
                    ctl.Text = i.ToString();
                    // Here the Tag is an int, while the branches below store strings.
                    // Convert.ToInt32 in Ctl_Click and in the check loop accepts either form.
                    ctl.Tag = i;
                }
                for (int i = this.TotalPage + 1; i <= 5; i++)
                {
                    this.plPage.Controls[string.Format("btnPage{0}", i)].Visible = false;
                }
            }
            else
            {
                //如果选中的页接近最后一页，展示固定的最后面的按钮
                if (this.TotalPage - this.CurrentPage <= 2)
                {
                    // Near the end the window is pinned to the last five pages. With TotalPage 10
                    // and CurrentPage 9: 10−9=1≤2, so the buttons show 6 to 10.
                    string _num;
                    this.btnPage1.Tag = this.btnPage1.Text = _num = (this.TotalPage - 4).ToString();
                    this.btnPage2.Tag = this.btnPage2.Text = _num = (this.TotalPage - 3).ToString();
                    this.btnPage3.Tag = this.btnPage3.Text = _num = (this.TotalPage - 2).ToString();
                    this.btnPage4.Tag = this.btnPage4.Text = _num = (this.TotalPage - 1).ToString();
                    this.btnPage5.Tag = this.btnPage5.Text = _num = (this.TotalPage).ToString();
                }
                //选中的页在左右各有两位
                else if (this.CurrentPage >= 3)
                {
                    // The window centres on the current page. With TotalPage 10 and CurrentPage 5:
                    // 10−5=5>2 and 5≥3, so the buttons show 3 to 7.
                    string _num;
                    this.btnPage1.Tag = this.btnPage1.Text = _num = (this.CurrentPage - 2).ToString();
                    this.btnPage2.Tag = this.btnPage2.Text = _num = (this.CurrentPage - 1).ToString();
                    this.btnPage3.Tag = this.btnPage3.Text = _num = (this.CurrentPage).ToString();
                    this.btnPage4.Tag = this.btnPage4.Text = _num = (this.CurrentPage + 1).ToString();
                    this.btnPage5.Tag = this.btnPage5.Text = _num = (this.CurrentPage + 2).ToString();
                }
                //其他情况，展示固定的页码
                else
                {
                    // For pages 1 and 2 of a long list the window stays at 1 to 5, so it never
                    // starts below page 1.
                    string _num;
                    this.btnPage1.Tag = this.btnPage1.Text = _num = ("1").ToString();
                    this.btnPage2.Tag = this.btnPage2.Text = _num = ("2").ToString();
                    this.btnPage3.Tag = this.btnPage3.Text = _num = ("3").ToString();
                    this.btnPage4.Tag = this.btnPage4.Text = _num = ("4").ToString();
                    this.btnPage5.Tag = this.btnPage5.Text = _num = ("5").ToString();
                }
            }
            // The width is recomputed with the same rule as ShowElements, so the control shrinks
            // when numbered buttons are hidden.
            int _width = 10;
            foreach (Control item in this.plPage.Controls)
            {
                if (isElementShown(item))
                {
                    _width += item.Width + 10;
                }
            }
            this.Width = _width;
            //Check当前所在页
            foreach (var item in this.plPage.Controls)
            {
                // Only a button whose Tag equals the current page is checked. If CurrentPage is
                // outside the displayed window, no button is checked.
                if (item is BGCheckedButton c)
                {
                    if (c.Name.Contains("btnPage") && Convert.ToInt32(c.Tag) == _CurrentPage)
                    {
                        c.Checked = true;
                    }
                }
            }
        }
        #endregion
        #region "事件处理"
        /// <summary>
        /// 每页数量
        /// </summary>
        private void DdPageSize_OnSelectedValueChanged(object sender, DropDown.BGDropDown.DropDownEventArgs e)
        {
            // The dropdown's sender and DropDownEventArgs are passed through unchanged.
            this.OnPageSizeChanged?.Invoke(sender, e);
        }
        /// <summary>
        /// 点击当前页码
        /// </summary>
        private void Ctl_Click(object sender, EventArgs e)
        {
            try
            {
                var ctl = sender as Control;
                // Setting CurrentPage runs initPageData, so the bar is rebuilt before subscribers
                // are told.
                this.CurrentPage = Convert.ToInt32(ctl.Tag);
                // This raises the pagination control's own Click, not the button's, so subscribers
                // handle one event for every kind of page change.
                this.OnClick(e);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 按设置判断元素是否显示，不受父控件是否已显示的影响
        /// </summary>
        private bool isElementShown(Control control)
        {
            // The check uses the configured element list instead of Visible, because Visible reads
            // false while the parent itself is hidden.
            if (control == this.btnFirst) return _ShowElements.Contains(PaginationElementEnum.First);
            if (control == this.btnPrev) return _ShowElements.Contains(PaginationElementEnum.Prev);
            if (control == this.btnNext) return _ShowElements.Contains(PaginationElementEnum.Next);
            if (control == this.btnLast) return _ShowElements.Contains(PaginationElementEnum.Last);
            if (control == this.ddPageSize) return _ShowElements.Contains(PaginationElementEnum.PageSize);
            // A numbered button counts as shown when there are more than 5 pages or when its
            // number (for example 4 from "btnPage4") is at most TotalPage.
            return this.TotalPage > 5 || Convert.ToInt32(control.Name.Replace("btnPage", "")) <= this.TotalPage;
        }
        #endregion

    }
}
