/*
 * Draws a compact paging bar of first, previous, a window of five numbered page buttons, next,
 * last and a page-size drop-down, laid out left to right in one FlowLayoutPanel. Each clickable
 * child stores the page it leads to in its Tag. A click copies that Tag into CurrentPage and then
 * raises this control's own Click, so handlers already see the new page. Setting TotalPage or
 * CurrentPage reruns initPageData, which recomputes the tags, enabled states, the numbered window,
 * the control width and the checked page. Changes in the drop-down are passed on through
 * OnPageSizeChanged, and PageSize reads the selected entry.
 */
using ElriVo.MimeVik.Buttons;
using ElriVo.MimeVik.DropDown;
using ElriVo.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Page
{
    /// <summary>
    /// 分页控件-简易版
    /// 2019-05-06
    /// </summary>
    public class BGPaginationSimple : Control
    {
        #region 属性，字段和事件
        /// <summary>
        /// 用于分页大小地改变后触发
        /// 此处分页大小的原因是，不管是在分页内容中重写了属性改变的方法触发的，还是外界直接写的分页控件的属性改变处理，最终都会触发
        /// </summary>
        public event EventHandler OnPageSizeChanged = null;

        /// <summary>
        /// 控件内容承载容器
        /// </summary>
        private readonly FlowLayoutPanel plPage = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill
        };

        #region 按钮
        /// <summary>
        /// 第一页按钮
        /// </summary>
        private readonly BGButtonThird btnFirst = new BGButtonThird
        {
            Radius = 6,//圆角半径
            Size = new Size(30, 30),//控件大小
            Margin = new Padding(10, 0, 0, 0),
            ImageSize = new Size(7, 13),//图片大小
            Image = Resources.first//默认按钮图片
        };

        /// <summary>
        /// 前一页按钮
        /// </summary>
        private readonly BGButtonThird btnPrev = new BGButtonThird
        {
            Radius = 6,//圆角半径
            Size = new Size(30, 30),//控件大小
            Margin = new Padding(10, 0, 0, 0),
            ImageSize = new Size(7, 13),//图片大小
            Image = Resources.prev//默认按钮图片
        };

        /// <summary>
        /// 后一页按钮
        /// </summary>
        private readonly BGButtonThird btnNext = new BGButtonThird
        {
            Radius = 6,//圆角半径
            Size = new Size(30, 30),//控件大小
            Margin = new Padding(10, 0, 0, 0),
            ImageSize = new Size(7, 13),//图片大小
            Image = Resources.next//默认按钮图片
        };

        /// <summary>
        /// 最后一页按钮
        /// </summary>
        private readonly BGButtonThird btnLast = new BGButtonThird
        {
            Radius = 6,//圆角半径
            Size = new Size(30, 30),//控件大小
            Margin = new Padding(10, 0, 0, 0),
            ImageSize = new Size(7, 13),//图片大小
            Image = Resources.last//默认按钮图片
        };


        #region 数字页码按钮
        /// <summary>
        /// 页码按钮1
        /// </summary>
        private readonly BGCheckedButton btnPage1 = new BGCheckedButton
        {
            Size = new Size(30, 30),//控件大小
            Radius = 6,//圆角半径  
            LikeRadio = true,//模拟radio点击效果
            Name = "btnPage1",
            Margin = new Padding(10, 0, 0, 0),
            Text = "1"
        };

        /// <summary>
        /// 页码按钮2
        /// </summary>
        private readonly BGCheckedButton btnPage2 = new BGCheckedButton
        {
            Size = new Size(30, 30),//控件大小
            Radius = 6,//圆角半径  
            LikeRadio = true,//模拟radio点击效果
            Name = "btnPage2",
            Margin = new Padding(10, 0, 0, 0),
            Text = "2"
        };

        /// <summary>
        /// 页码按钮3
        /// </summary>
        private readonly BGCheckedButton btnPage3 = new BGCheckedButton
        {
            Size = new Size(30, 30),//控件大小
            Radius = 6,//圆角半径  
            LikeRadio = true,//模拟radio点击效果
            Name = "btnPage3",
            Margin = new Padding(10, 0, 0, 0),
            Text = "3"
        };

        /// <summary>
        /// 页码按钮4
        /// </summary>
        private readonly BGCheckedButton btnPage4 = new BGCheckedButton
        {
            Size = new Size(30, 30),//控件大小
            Radius = 6,//圆角半径  
            LikeRadio = true,//模拟radio点击效果
            Name = "btnPage4",
            Margin = new Padding(10, 0, 0, 0),
            Text = "4"
        };

        /// <summary>
        /// 页码按钮5
        /// </summary>
        private readonly BGCheckedButton btnPage5 = new BGCheckedButton
        {
            Size = new Size(30, 30),//控件大小
            Radius = 6,//圆角半径  
            LikeRadio = true,//模拟radio点击效果
            Name = "btnPage5",
            Margin = new Padding(10, 0, 0, 0),
            Text = "5"
        };
        #endregion

        #endregion

        /// <summary>
        /// 分页大小下拉选项
        /// </summary>
        private readonly BGDropDownList ddPageSize = new BGDropDownList
        {
            Radius = 3,//圆角半径
            Size = new Size(100, 30),//控件大小
            Margin = new Padding(10, 0, 0, 0),
            ItemWidth = 95,//选项宽度
            PaddingTop = 3,//向下偏移一点，改变层级阴影效果
            DataSource = new KeyValuePair<string, string>[] {
                new KeyValuePair<string,string>("15"," 15 条/页"),
                new KeyValuePair<string,string>("30"," 30 条/页"),
                new KeyValuePair<string,string>("50"," 50 条/页"),
                new KeyValuePair<string,string>("100","100 条/页"),
                new KeyValuePair<string,string>("200","200 条/页"),
                new KeyValuePair<string,string>("300","300 条/页"),
                new KeyValuePair<string,string>("500","500 条/页"),
            }
        };

        #region CLR属性
        /// <summary>
        /// Defaults to 5 pages, but the constructor does not run initPageData, so the buttons keep
        /// their initial text and have no tags until TotalPage or CurrentPage is first assigned.
        /// </summary>
        private int _TotalPage = 5;
        /// <summary>
        /// 总页数
        /// </summary>
        [Category("自定义-数据"), Description("总页数")]
        public int TotalPage
        {
            get => _TotalPage;
            set
            {
                // The value is stored as given and the whole bar is rebuilt. A value of 0 hides
                // all five number buttons, and a value below CurrentPage disables next and last.
                _TotalPage = value;
                initPageData();
            }
        }

        /// <summary>
        /// Starts at page 1 and, like TotalPage, is not clamped, so callers keep it between 1 and
        /// TotalPage themselves.
        /// </summary>
        private int _CurrentPage = 1;
        /// <summary>
        /// 当前页码
        /// </summary>
        [Category("自定义-数据"), Description("当前页码")]
        public int CurrentPage
        {
            get => _CurrentPage;
            set
            {
                // Assigning the same page again still rebuilds the bar. Button clicks also come
                // through here, so every click reruns initPageData before Click is raised.
                _CurrentPage = value;
                initPageData();
            }
        }

        /// <summary>
        /// 每页数量
        /// </summary>
        [Category("自定义-数据"), Description("每页数量")]
        public int PageSize
        {
            // The value is the Key of the selected drop-down entry, such as "30", converted to an
            // int. There is no setter, so the size changes only through the drop-down.
            get => Convert.ToInt32(ddPageSize.SelectedValue);
        }

        /// <summary>
        /// By default every optional element is shown. The five number buttons are not listed here
        /// because their visibility follows TotalPage instead.
        /// </summary>
        private PaginationElementEnum[] _ShowElements = new PaginationElementEnum[] {
            PaginationElementEnum.First,
            PaginationElementEnum.Prev,
            PaginationElementEnum.Next,
            PaginationElementEnum.Last,
            PaginationElementEnum.PageSize
        };
        /// <summary>
        /// 需要展示的页面元素
        /// </summary>
        [Category("自定义-显示"), Description("需要展示的页面元素")]
        public PaginationElementEnum[] ShowElements
        {
            get => _ShowElements;
            set
            {
                _ShowElements = value;
                // Each flag is a lookup in the array, so the order and any duplicates in the
                // assigned value do not matter. A null array throws here.
                btnFirst.Visible = _ShowElements.Contains(PaginationElementEnum.First);
                btnLast.Visible = _ShowElements.Contains(PaginationElementEnum.Last);
                btnPrev.Visible = _ShowElements.Contains(PaginationElementEnum.Prev);
                btnNext.Visible = _ShowElements.Contains(PaginationElementEnum.Next);
                ddPageSize.Visible = _ShowElements.Contains(PaginationElementEnum.PageSize);
                //根据可见的控件重新计算宽度
                int width = 10;
                // Width is rebuilt from each child's Visible flag: a starting 10, plus each
                // visible child's width and its 10 pixel left margin. initPageData instead asks
                // isElementShown.
                foreach (Control control in plPage.Controls)
                {
                    if (control.Visible)
                    {
                        width += (control.Width + 10);
                    }
                }
                this.Width = width;
            }
        }

        private Color _PageNumActiveBackColor = Color.White;
        /// <summary>
        /// 页码激活背景色
        /// </summary>
        [Category("自定义-显示"), Description("页码激活背景色")]
        public Color PageNumActiveBackColor
        {
            get => _PageNumActiveBackColor;
            set
            {
                _PageNumActiveBackColor = value;
                // Applies the colour to each BGCheckedButton child as both its hover and its
                // pressed background.
                foreach (var item in plPage.Controls)
                {
                    if (item is BGCheckedButton btn)
                    {
                        btn.EnterBackColor = btn.PressBackColor = _PageNumActiveBackColor;
                    }
                }
            }
        }

        private Color _PageNumActiveColor = ColorTranslator.FromHtml("#2d86f4");
        /// <summary>
        /// 页码激活边框和页码颜色
        /// </summary>
        [Category("自定义-显示"), Description("页码激活边框和页码颜色")]
        public Color PageNumActiveColor
        {
            get => _PageNumActiveColor;
            set
            {
                _PageNumActiveColor = value;
                foreach (var item in plPage.Controls)
                {
                    if (item is BGButton btn)
                    {
                        // For each child that is a BGButton, or derives from it, the hover and
                        // pressed text colours and border colours all get this one value.
                        btn.EnterForeColor = btn.PressForeColor = btn.PressBorderColor = btn.EnterBorderColor = _PageNumActiveColor;
                    }
                }
            }
        }
        #endregion

        #endregion

        #region 构造函数
        public BGPaginationSimple()
        {
            // Owner-drawn, double-buffered setup. ResizeRedraw repaints the whole control on each
            // resize, and the width changes made by initPageData and ShowElements cause such
            // resizes.
            SetStyle(ControlStyles.UserPaint, true);//预知控件使用自定义风格绘制
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);//处理WM_PAINT消息时不必擦除控件背景，双缓冲
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);//双重缓冲
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);//背景色是否支持透明色

            this.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel, 134);

            #region 添加控件到plPage
            // Insertion order is the visual left-to-right order in the FlowLayoutPanel. The width
            // loops and the name lookups in initPageData rely on all ten children being added
            // here.
            plPage.Controls.Add(btnFirst);
            plPage.Controls.Add(btnPrev);
            plPage.Controls.Add(btnPage1);
            plPage.Controls.Add(btnPage2);
            plPage.Controls.Add(btnPage3);
            plPage.Controls.Add(btnPage4);
            plPage.Controls.Add(btnPage5);
            plPage.Controls.Add(btnNext);
            plPage.Controls.Add(btnLast);
            plPage.Controls.Add(ddPageSize);
            this.Controls.Add(plPage);
            #endregion

            // The shared click handler goes only to the nine buttons. The drop-down reports its
            // changes through OnSelectedValueChanged instead.
            foreach (Control ctl in plPage.Controls)
            {
                if (!(ctl is BGDropDownList))
                {
                    ctl.Click += Ctl_Click;
                }
            }

            ddPageSize.OnSelectedValueChanged += DdPageSize_OnSelectedValueChanged;
        }
        #endregion

        #region 重写或者初始化部分

        private void DdPageSize_OnSelectedValueChanged(object sender, BGDropDown.DropDownEventArgs e)
        {
            // The drop-down's sender and DropDownEventArgs are forwarded unchanged, so subscribers
            // do not receive this control as sender.
            OnPageSizeChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// 点击控件自动设置当前页码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ctl_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctl = sender as Control;
                // Tag holds the target page, either as an int or as a numeric string, depending on
                // which branch of initPageData last set it. Convert.ToInt32 accepts both. Setting
                // CurrentPage rebuilds the bar before Click is raised.
                CurrentPage = Convert.ToInt32(ctl.Tag);
            }
            catch
            {
                // If the Tag cannot be converted, the exception is swallowed and this control's
                // Click is not raised, so the page stays as it was.
                return;
            }
            //为了直接触发控件即可直接获取最新数据
            this.OnClick(e);
        }

        /// <summary>
        /// 按设置判断元素是否显示，不受父控件是否已显示的影响
        /// </summary>
        private bool isElementShown(Control control)
        {
            // Decides from the settings rather than from Visible. Visible reports false while the
            // control or its parents are not yet shown, so this keeps the width right before the
            // form appears.
            if (control == btnFirst) return _ShowElements.Contains(PaginationElementEnum.First);
            if (control == btnPrev) return _ShowElements.Contains(PaginationElementEnum.Prev);
            if (control == btnNext) return _ShowElements.Contains(PaginationElementEnum.Next);
            if (control == btnLast) return _ShowElements.Contains(PaginationElementEnum.Last);
            if (control == ddPageSize) return _ShowElements.Contains(PaginationElementEnum.PageSize);
            // For number buttons the index is parsed from the Name, so btnPage4 gives 4. With
            // TotalPage 3 it returns false, and with more than five pages all five count.
            return TotalPage > 5 || Convert.ToInt32(control.Name.Replace("btnPage", "")) <= TotalPage;
        }

        /// <summary>
        /// 控件大小
        /// </summary>
        protected override Size DefaultSize => new Size(480, 30);

        #region 初始化分页按钮数据
        /// <summary>
        /// 初始化分页按钮数据
        /// </summary>
        private void initPageData()
        {
            // Each navigation button's Tag is the page it jumps to. Ctl_Click reads it.
            btnFirst.Tag = 1;
            btnLast.Tag = TotalPage;
            // On page 1, first and previous are disabled and switch to their disabled images. On
            // the last page, next and last do the same.
            btnFirst.Enabled = btnPrev.Enabled = CurrentPage > 1;
            btnPrev.Image = CurrentPage > 1 ? Resources.prev : Resources.prev_disable;
            btnFirst.Image = CurrentPage > 1 ? Resources.first : Resources.first_disable;
            btnLast.Enabled = btnNext.Enabled = CurrentPage < TotalPage;
            btnNext.Image = CurrentPage < TotalPage ? Resources.next : Resources.next_disable;
            btnLast.Image = CurrentPage < TotalPage ? Resources.last : Resources.last_disable;
            // Clamped to 1 and to TotalPage, so previous on page 1 points to 1 and next on the
            // last page points to TotalPage. Those buttons are disabled in those cases anyway.
            btnPrev.Tag = CurrentPage > 1 ? CurrentPage - 1 : 1;//前一页，前一页肯定是连续的
            btnNext.Tag = CurrentPage < TotalPage ? CurrentPage + 1 : TotalPage;//后一页，后一页肯定是连续的

            //先将页码按钮全部显示出来，然后根据当前页码和总页数进行判断
            for (int i = 1; i <= 5; i++)
            {
                // Every number button is shown again first, so buttons hidden by an earlier run
                // with fewer pages reappear when TotalPage grows.
                plPage.Controls[string.Format("btnPage{0}", i)].Visible = true;
            }

            // With few pages the buttons read 1 to 5 with int tags, and those past TotalPage are
            // hidden. For example, TotalPage 3 hides btnPage4 and btnPage5.
            if (TotalPage <= 5)
            {
                //总页数少于5
                for (int i = 1; i <= 5; i++)
                {
                    var pageBtn = plPage.Controls[string.Format("btnPage{0}", i)];
                    pageBtn.Text = i.ToString();
                    pageBtn.Tag = i;//设置页面按钮的标签为对应的页码
                }

                //隐藏掉多出来的按钮
                for (int i = TotalPage + 1; i <= 5; i++)
                {
                    plPage.Controls[string.Format("btnPage{0}", i)].Visible = false;
                }
            }
            else
            {
                //总页数大于5

                //当前页到最后一页小于等于2，也就是当前页为10-5+1=6
                if (TotalPage - CurrentPage <= 2)
                {
                    // Near the end the window is fixed to the last five pages. TotalPage 10 with
                    // CurrentPage 8, 9 or 10 shows 6 to 10, so the current page is not centred.
                    // This branch also catches CurrentPage above TotalPage.
                    btnPage1.Tag = btnPage1.Text = (TotalPage - 4).ToString();
                    btnPage2.Tag = btnPage2.Text = (TotalPage - 3).ToString();
                    btnPage3.Tag = btnPage3.Text = (TotalPage - 2).ToString();
                    btnPage4.Tag = btnPage4.Text = (TotalPage - 1).ToString();
                    btnPage5.Tag = btnPage5.Text = TotalPage.ToString();
                }
                else if (CurrentPage >= 3)
                {
                    // Otherwise the current page sits in the middle. For example, CurrentPage 5 of
                    // 10 shows 3 to 7.
                    btnPage1.Tag = btnPage1.Text = (CurrentPage - 2).ToString();
                    btnPage2.Tag = btnPage2.Text = (CurrentPage - 1).ToString();
                    btnPage3.Tag = btnPage3.Text = string.Format("{0}", CurrentPage);
                    btnPage4.Tag = btnPage4.Text = (CurrentPage + 1).ToString();
                    btnPage5.Tag = btnPage5.Text = (CurrentPage + 2).ToString();
                }
                else
                {
                    // Pages 1 and 2 keep the first five pages, so the window never starts below
                    // page 1.
                    btnPage1.Tag = btnPage1.Text = "1";
                    btnPage2.Tag = btnPage2.Text = "2";
                    btnPage3.Tag = btnPage3.Text = "3";
                    btnPage4.Tag = btnPage4.Text = "4";
                    btnPage5.Tag = btnPage5.Text = "5";
                }
            }

            //根据可见的控件重新计算宽度
            int width = 10;
            // With every element shown, the width is 10 + 9 × (30 + 10) + (100 + 10) = 480,
            // matching DefaultSize. With TotalPage 3 it drops by 80.
            foreach (Control control in plPage.Controls)
            {
                if (isElementShown(control))
                {
                    width += (control.Width + 10);
                }
            }
            this.Width = width;

            //最后将页码和按钮的初始状态匹配上
            foreach (var item in plPage.Controls)
            {
                // The number button whose Tag equals CurrentPage is checked; this loop unchecks
                // nothing itself. If CurrentPage lies outside the window, for example 0, no button
                // is checked here.
                if (item is BGCheckedButton btn && btn.Name.Contains("btnPage") && Convert.ToInt32(btn.Tag) == CurrentPage)
                {
                    btn.Checked = true;
                }
            }
        }
        #endregion

        #endregion
    }
}
