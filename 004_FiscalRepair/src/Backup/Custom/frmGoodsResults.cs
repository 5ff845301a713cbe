namespace Fiscal.Repair.Backup.Custom
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary> 备份、还原结果的提示窗：一行说明与“确定”，关闭时 DialogResult 为 OK </summary>
    public class GoodsResultForm : Form
    {
        public readonly Label message = new Label { Location = new Point(30, 40), Size = new Size(400, 40), Font = new Font("微软雅黑", 12F) };

        public GoodsResultForm(string title, string text)
        {
            Text = title;
            message.Text = text;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(460, 150);
            Button ok = new Button { Text = "确定", Location = new Point(180, 100), Size = new Size(100, 30) };
            ok.Click += (s, e) => Close();
            Controls.Add(message);
            Controls.Add(ok);
            AcceptButton = ok;
            FormClosed += (s, e) => DialogResult = DialogResult.OK;
        }
    }

    public class frmGoodsBackupNoData : GoodsResultForm
    {
        public frmGoodsBackupNoData() : base("商品编码备份", "开票软件中没有可备份的商品编码") { }
    }

    public class frmGoodsBackupFail : GoodsResultForm
    {
        public frmGoodsBackupFail() : base("商品编码备份", "商品编码备份失败，请稍后重试") { }
    }

    public class frmGoodsRestoreFail : GoodsResultForm
    {
        public frmGoodsRestoreFail() : base("商品编码还原", "商品编码还原失败，请稍后重试") { }
    }

    public class frmGoodsRestoreSuccess : GoodsResultForm
    {
        public frmGoodsRestoreSuccess(int counts) : base("商品编码还原", string.Format("已成功还原商品编码{0}条", counts)) { }
    }
}
