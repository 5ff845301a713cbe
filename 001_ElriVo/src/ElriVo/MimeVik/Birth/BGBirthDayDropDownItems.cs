/*
 * A scrollable drop-down of strings: an inner list control sits at the left of a 70×320 panel,
 * with a 6-pixel vertical scroll bar at the right. Scrolling moves the list's Top, and mouse-wheel
 * input on the panel is passed to the scroll bar. Clicking an item raises SelectItemClicked and
 * then re-syncs SelectedItem. The scroll bar is sized once, on Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Birth
{
    [ToolboxItem(false)]
    public class BGBirthDayDropDownItems : UserControl
    {
        public delegate void SelectItemHandle(object sender, EventArgs e);
        /// <summary>
        /// Raised from the inner list's mouse click; the selection is copied back only when a
        /// subscriber is attached.
        /// </summary>
        public event SelectItemHandle SelectItemClicked;

        private IContainer components;
        private BGBirthItems bgBirthItems1;
        private ElriVo.MimeVik.ScrollBar.BGVScrollBar bgvScrollBar1;

        #region 属性
        List<string> dataSource = new List<string>();
        public List<string> DataSource
        {
            get { return dataSource; }
            set
            {
                // Compares references only, so assigning the same list instance does not push the
                // items to the inner list again.
                if (dataSource == value)
                    return;
                dataSource = value;
                bgBirthItems1.Items = dataSource;
            }
        }
        string selectedItem = String.Empty;
        public string SelectedItem
        {
            // Reads the inner list's current selection, not the selectedItem field.
            get { return bgBirthItems1.SelectedItem; }
            set { selectedItem = value; bgBirthItems1.SelectedItem = value; }
        }
        #endregion

        public BGBirthDayDropDownItems()
        {
            InitializeComponent();
        }

        private void BGBirthDayDropDownItems_Load(object sender, EventArgs e)
        {
            this.bgvScrollBar1.ScrollBarScroll += new Action<int>(ScrollBarScroll);
            this.MouseWheel += new MouseEventHandler(BGBirthDayDropDownItems_MouseWheel);
            // Sized from this control's height and the list's height as they are at Load time.
            bgvScrollBar1.SetScrollBarHeight(this.Height, bgBirthItems1.Height);
            bgvScrollBar1.ScrollBarValue = 0;
        }

        private void BGBirthDayDropDownItems_MouseWheel(object sender, MouseEventArgs e)
        {
            bgvScrollBar1.ContentPanelMouseWheel(sender, e);
        }

        private void ScrollBarScroll(int y)
        {
            // Scrolling is done by moving the list's Top to the offset the scroll bar reports.
            bgBirthItems1.Top = y;
        }

        private void bgBirthItems1_MouseClick(object sender, MouseEventArgs e)
        {
            if (SelectItemClicked != null)
            {
                SelectItemClicked(sender, e);
                // Runs after the subscribers and writes the list's selection back through the
                // setter into the selectedItem field.
                SelectedItem = bgBirthItems1.SelectedItem;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BGBirthDayDropDownItems));
            this.bgvScrollBar1 = new ElriVo.MimeVik.ScrollBar.BGVScrollBar();
            this.bgBirthItems1 = new BGBirthItems();
            this.SuspendLayout();
            // 
            // bgvScrollBar1
            // 
            this.bgvScrollBar1.BackColor = Color.White;
            this.bgvScrollBar1.Location = new Point(63, 0);
            this.bgvScrollBar1.MouseWheelUnitHeight = 10;
            this.bgvScrollBar1.Name = "bgvScrollBar1";
            this.bgvScrollBar1.ScrollBarBackColor = Color.FromArgb(217, 217, 217);
            this.bgvScrollBar1.ScrollBarBackgroundImage = null;
            this.bgvScrollBar1.ScrollBarValue = 0;
            this.bgvScrollBar1.Size = new Size(6, 320);
            this.bgvScrollBar1.TabIndex = 1;
            this.bgvScrollBar1.TimerScrollUnitHeight = 40;
            // 
            // bgBirthItems1
            // 
            this.bgBirthItems1.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.bgBirthItems1.ForeColor = Color.FromArgb(64, 64, 64);
            this.bgBirthItems1.Items = new List<string>();
            this.bgBirthItems1.Location = new Point(0, 0);
            this.bgBirthItems1.Name = "bgBirthItems1";
            this.bgBirthItems1.SelectedItem = "";
            this.bgBirthItems1.Size = new Size(62, 32);
            this.bgBirthItems1.TabIndex = 0;
            this.bgBirthItems1.Text = "bgBirthItems1";
            this.bgBirthItems1.MouseClick += new MouseEventHandler(this.bgBirthItems1_MouseClick);
            // 
            // BGBirthDayDropDownItems
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.bgvScrollBar1);
            this.Controls.Add(this.bgBirthItems1);
            this.Name = "BGBirthDayDropDownItems";
            this.Size = new Size(70, 320);
            this.Load += new EventHandler(this.BGBirthDayDropDownItems_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
