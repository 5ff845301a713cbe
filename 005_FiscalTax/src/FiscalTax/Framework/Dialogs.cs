using System;
using System.Drawing;
using System.Windows.Forms;
using FiscalTax.Application.DTO;
using QRCoder;

namespace FiscalTax.Framework
{
    /// <summary> 平台的固定大小对话框：点击其中一项即执行该项并以 OK 关闭 </summary>
    public class ChoiceBox : Form
    {
        public ChoiceBox(string title)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 100);
        }

        public void AddChoice(string text, int x, Action chosen)
        {
            Button b = new Button { Text = text, Location = new Point(x, 35), Size = new Size(100, 30) };
            b.Click += (s, e) => { chosen(); DialogResult = DialogResult.OK; };
            Controls.Add(b);
        }
    }

    /// <summary> 功能未包含在当前套餐中的提示 </summary>
    public class PromptFrm : ChoiceBox
    {
        public PromptFrm() : base("提示")
        {
            ClientSize = new Size(320, 120);
            Controls.Add(new Label { Text = "您当前的套餐不包含此功能，请购买相应套餐后使用。", Location = new Point(20, 25), Size = new Size(280, 40) });
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(120, 75) };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }

    /// <summary> 平台消息框 </summary>
    public static class WpMesssageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }
    }

    /// <summary> 选择税盘类型，结果写入 GlobalParameters.DiscType </summary>
    public static class ChooseDiskBox
    {
        public static DialogResult Show()
        {
            using (ChoiceBox f = new ChoiceBox("请选择税盘类型"))
            {
                f.AddChoice("金税盘", 30, () => GlobalParameters.DiscType = DISCTYPE.金税盘);
                f.AddChoice("税控盘", 170, () => GlobalParameters.DiscType = DISCTYPE.税控盘);
                return f.ShowDialog();
            }
        }
    }

    /// <summary> 选择开票软件版本 </summary>
    public class ChooseHxKprjBox : ChoiceBox
    {
        public event EventHandler ChooseKprj2;
        public event EventHandler ChooseKprj3;

        public ChooseHxKprjBox() : base("请选择开票软件")
        {
            AddChoice("开票软件2.0", 30, () => ChooseKprj2?.Invoke(this, EventArgs.Empty));
            AddChoice("开票软件3.0", 170, () => ChooseKprj3?.Invoke(this, EventArgs.Empty));
        }
    }

    /// <summary> 当前纳税人名称与税号的二维码窗口 </summary>
    public class QrCodeFrm : Form
    {
        public QrCodeFrm()
        {
            Text = "二维码";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 260);
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(GlobalParameters.CusName + "\n" + GlobalParameters.TaxNo, QRCodeGenerator.ECCLevel.Q))
                Controls.Add(new PictureBox { Image = new QRCode(data).GetGraphic(5), SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Fill });
        }
    }
}
