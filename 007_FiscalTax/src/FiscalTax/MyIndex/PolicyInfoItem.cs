using System;
using System.Drawing;
using System.Windows.Forms;

namespace FiscalTax.MyIndex
{
    /// <summary> 政策公告的一行：标题（置顶时标出）与日期，点击时给出公告 Id </summary>
    public class PolicyInfoItem : UserControl
    {
        public class PolicyClickEventArgs : EventArgs
        {
            public string Id { get; set; }
        }

        public event EventHandler<PolicyClickEventArgs> ClickHandle;
        private readonly Label labelHead = new Label { Dock = DockStyle.Fill, AutoEllipsis = true, Cursor = Cursors.Hand };
        private readonly Label labelTime = new Label { Dock = DockStyle.Right, Width = 50, TextAlign = ContentAlignment.MiddleRight, ForeColor = Color.Gray };
        private string id;

        public PolicyInfoItem()
        {
            Controls.Add(labelHead);
            Controls.Add(labelTime);
            labelHead.Click += (s, e) => { if (id != null) ClickHandle?.Invoke(this, new PolicyClickEventArgs { Id = id }); };
        }

        public void loadPolicyInfo(string head, string time, string id, bool stick)
        {
            this.id = id;
            labelHead.Text = (stick ? "[置顶] " : "") + head;
            labelHead.ForeColor = stick ? Color.FromArgb(6, 118, 252) : Color.Black;
            labelTime.Text = time;
        }
    }
}
