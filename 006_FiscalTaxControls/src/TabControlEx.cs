/*
 * Tab control that paints its own headers and runs a handler when a tab is shown. Handlers are
 * registered per tab Name through TabPageLoadBind. They fire from OnSelectedIndexChanged,
 * throttled per tab through selected_time, and from ShowNext. ShowNext, ShowPre and InitTab rely
 * on pages named tab_content_ followed by an index.
 */
using System;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CCWin.SkinControl;

namespace FiscalTax.Controls
{
    public class TabControlEx : SkinTabControl
    {
        /// <summary>
        /// Maps a tab Name to the DateTime.ToBinary value of its last handler run.
        /// </summary>
        Hashtable selected_time = new Hashtable();
        Hashtable event_list = new Hashtable();

        protected override void OnPaint(PaintEventArgs e)
        {
            // Headers are laid out left to right starting at x 5. Each is 18 high and 14 pixels
            // wider than its caption width truncated to int. A caption 40.7 pixels wide gives a
            // width of 54, so the next tab starts at 59.
            int left = 5;
            int top = 2;
            int width = 0;
            int height = 18;

            for (int i = 0; i < this.TabPages.Count; i++)
            {
                width = 14 + (int)e.Graphics.MeasureString(this.TabPages[i].Text, this.Font).Width;
                Rectangle group_border = new Rectangle(left, top, width, height);
                LinearGradientBrush brush;

                //  分隔线条的绘制
                Pen pen = new Pen(Color.FromArgb(217, 217, 217));

                e.Graphics.DrawLine(pen, left, 2, left, 19);
                pen.Dispose();

                //判断tab是否选中？
                if (i == this.SelectedIndex)
                {
                    // The selected tab gets a greener gradient in a rounded path one pixel wider.
                    // Other tabs get a grey-to-white gradient rectangle that starts one pixel
                    // lower.
                    brush = new LinearGradientBrush(group_border, Color.FromArgb(210, 220, 208), Color.FromArgb(248, 254, 244), LinearGradientMode.Vertical);
                    Rectangle conner_border = new Rectangle(left, top, width + 1, height);
                    GraphicsPath the_round_corner_rect = this.GetFrameRoundRectangle(conner_border, 4);

                    SmoothingMode old_mode = e.Graphics.SmoothingMode;
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    e.Graphics.FillPath(brush, the_round_corner_rect);
                    the_round_corner_rect.Dispose();
                    e.Graphics.SmoothingMode = old_mode;
                }
                else
                {
                    brush = new LinearGradientBrush(group_border, Color.FromArgb(233, 233, 233), Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical);
                    e.Graphics.FillRectangle(brush, left, 3, width, height);
                }

                //  封装字体框
                using (SolidBrush text_brush = new SolidBrush(Color.FromArgb(85, 86, 85)))
                {
                    e.Graphics.DrawString(this.TabPages[i].Text, this.Font, text_brush, left + 8, 5);
                }
                brush.Dispose();
                left += width;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves through ShowNext and is not passed to the base. Every other key gets
                // the base handling.
                case Keys.Enter:
                    this.ShowNext();
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        /// <summary>
        /// Selects by position and returns that tab's Name. An index outside the pages throws from
        /// SelectTab.
        /// </summary>
        public virtual string ShowIndex(int i)
        {
            this.SelectTab(i);
            return this.TabPages[i].Name;
        }

        /// <summary>
        /// Searches Name linearly and case-sensitively. Returns tab_name when it is found and
        /// selected, otherwise null with the selection unchanged.
        /// </summary>
        public virtual string ShowIndex(string tab_name)
        {
            int i;
            int len = this.TabCount;
            for (i = 0; i < len; i++)
            {
                if (tab_name == this.TabPages[i].Name)
                {
                    this.SelectTab(i);
                    break;
                }
            }
            return i == len ? null : tab_name;
        }

        /// <summary>
        /// From no selection, or from the page named tab_content_ plus max(1, TabCount - 1), it
        /// selects index 0. From tab_content_0, with more than one tab, it selects index 1.
        /// Otherwise it does nothing, so two tabs named tab_content_0 and tab_content_1 alternate.
        /// The new tab's handler is then also called directly, in addition to the selection change
        /// event.
        /// </summary>
        public virtual void ShowNext()
        {
            string tmp_selected = null;
            if (null != this.TabPages)
            {
                if (null == this.SelectedTab || (null != this.SelectedTab && this.SelectedTab.Equals(this.TabPages["tab_content_" + Math.Max(1, this.TabCount - 1)])))
                {
                    tmp_selected = this.ShowIndex(0);
                }
                else if (this.TabCount > 1 && this.SelectedTab.Equals(this.TabPages["tab_content_0"]))
                {
                    tmp_selected = this.ShowIndex(1);
                }
            }

            if (null != tmp_selected && this.event_list.ContainsKey(tmp_selected))
            {
                ((EventHandler)this.event_list[tmp_selected])(this, null);
            }
        }

        public virtual void ShowPre()
        {
            if (null != this.TabPages)
            {
                if (null == this.SelectedTab || (null != this.SelectedTab && this.SelectedTab.Equals(this.TabPages["tab_content_0"])))
                {
                    this.ShowIndex(Math.Max(1, this.TabCount - 1));
                }
                else
                {
                    this.ShowIndex(0);
                }
            }
        }

        /// <summary>
        /// Requires a page named tab_content_2. Afterwards that page is found only as
        /// panelUploadRefoundApply, so its handler must be bound under that name.
        /// </summary>
        public virtual void InitTab()
        {
            this.TabPages["tab_content_2"].Text = "申报任务";
            this.TabPages["tab_content_2"].Name = "panelUploadRefoundApply";
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            // Throttled per tab: the handler runs only when the current DateTime.ToBinary value
            // exceeds the stored value for that Name by more than 500. A missing stored value
            // counts as 0. The stored value is then replaced, even when no handler is bound.
            if (null != this.SelectedTab && DateTime.Now.ToBinary() - Convert.ToInt64(null != this.selected_time[this.SelectedTab.Name] ? this.selected_time[this.SelectedTab.Name] : 0) > 1 * 500)
            {
                this.selected_time[this.SelectedTab.Name] = DateTime.Now.ToBinary();
                if (null != this.event_list[this.SelectedTab.Name])
                {
                    ((EventHandler)this.event_list[this.SelectedTab.Name])(this, null);
                }
            }
        }

        /// <summary>
        /// Adds or replaces the single handler for a tab name. Handlers receive this control as
        /// sender and null event data.
        /// </summary>
        public void TabPageLoadBind(string tab_name, EventHandler e)
        {
            if (!this.event_list.ContainsKey(tab_name))
            {
                this.event_list.Add(tab_name, e);
            }
            else
            {
                this.event_list[tab_name] = e;
            }
        }
    }
}
