/*
 * Lets the user pick a stored goods-code backup from a server list and restore it into the local
 * database. The constructor loads an HTML template into an embedded browser, and the first
 * DocumentCompleted fetches the backup list and swaps one radio-button row per entry into that
 * template. The confirm button reads the checked row's hidden id, downloads that backup and passes
 * it to GoodsHelper. It then hides this form behind a success or failure dialog and closes once
 * that dialog returns OK.
 */
namespace Fiscal.Repair.Backup.Custom
{
    using CCWin.SkinControl;
    using DToolPri.Model;
    using FiscalTax.Application;
    using FiscalTax.Application.DTO;
    using FiscalTax.Framework;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public class frmGoodsRestore : Form
    {
        /// <summary>
        /// Read from GlobalParameters once, when the form is created; together with extno it feeds
        /// the request signatures and the local database path.
        /// </summary>
        private string code = GlobalParameters.TaxNo;
        /// <summary>
        /// Setting DocumentText in SetWebBrowserDocument reloads the page and raises
        /// DocumentCompleted again, so this counter stops the rows being built and the page
        /// reloaded over and over.
        /// </summary>
        private int count;
        private IContainer components = null;
        private int extno = GlobalParameters.ExtNo;
        private SkinPictureBox pic_closeBtn;
        private SkinButton pic_okBtn;
        private SkinLabel skinLabel1;
        private SkinLabel skinLabel4;
        private SkinPanel skinPanel1;
        private WebBrowser webBrowser1;

        public frmGoodsRestore()
        {
            this.InitializeComponent();
            // The table is not filled here; rows go in only after this template finishes loading.
            this.webBrowser1.Navigate(AssemblyDirectory + @"\template\RestoreGrid.html");
        }

        /// <summary>
        /// Returns this tax number's backups in descending createtime order, or null after telling
        /// the user when the server answers with code "0".
        /// </summary>
        private List<RestoreGrid> GetBackupInfos()
        {
            long timeStamp = DataTimeHelper.GetTimeStamp();
            // For code "A", extno 2 and timestamp 100, the hashed text begins
            // "A|2|100|getKprjSpxxList|" and ends with a fixed key.
            string str = string.Format("{0}|{1}|{2}|getKprjSpxxList|SIGNING_KEY_PLACEHOLDER", this.code, this.extno, timeStamp);
            str = DESEncrypt.Hash_MD5_32(str);
            StringBuilder builder = new StringBuilder();
            // The JSON body is assembled by hand, and every field is sent as a string.
            builder.Append("{");
            builder.Append("\"code\":\"" + this.code + "\", ");
            builder.Append("\"extno\":\"" + this.extno + "\", ");
            builder.Append("\"timestamp\":\"" + timeStamp + "\", ");
            builder.Append("\"signature\":\"" + str + "\"");
            builder.Append("}");
            TResult<List<RestoreGrid>> result = JsonConvert.DeserializeObject<TResult<List<RestoreGrid>>>(HttpHelper.Post("getKprjSpxxList", builder.ToString()));
            if ("0".Equals(result.code))
            {
                MessageBox.Show("获取商品编码备份数据失败！", "获取商品编码备份数据", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
            // Descending order puts the largest createtime at index 0, which SetWebBrowserDocument
            // makes the pre-checked row.
            return (from p in result.data
                    orderby p.createtime descending
                    select p).ToList<RestoreGrid>();
        }

        private static string AssemblyDirectory
        {
            get
            {
                return Path.GetDirectoryName(Uri.UnescapeDataString(new UriBuilder(Assembly.GetExecutingAssembly().CodeBase).Path));
            }
        }

        private void frmGoodsRestore_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pic_closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.pic_okBtn = new CCWin.SkinControl.SkinButton();
            ((System.ComponentModel.ISupportInitialize)this.pic_closeBtn).BeginInit();
            this.skinPanel1.SuspendLayout();
            this.SuspendLayout();
            this.pic_closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.pic_closeBtn.Image = global::Fiscal.Repair.Properties.Resources.关闭按钮;
            this.pic_closeBtn.Location = new System.Drawing.Point(0x277, 9);
            this.pic_closeBtn.Name = "pic_closeBtn";
            this.pic_closeBtn.Size = new System.Drawing.Size(14, 14);
            this.pic_closeBtn.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_closeBtn.TabIndex = 1;
            this.pic_closeBtn.TabStop = false;
            this.pic_closeBtn.Click += new System.EventHandler(this.pic_closeBtn_Click);
            this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.skinLabel4.ForeColor = System.Drawing.Color.White;
            this.skinLabel4.Location = new System.Drawing.Point(13, 6);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(0x6a, 0x15);
            this.skinLabel4.TabIndex = 0;
            this.skinLabel4.Text = "还原商品编码";
            this.skinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(0, 0x7d, 0xe7);
            this.skinPanel1.Controls.Add(this.pic_closeBtn);
            this.skinPanel1.Controls.Add(this.skinLabel4);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(3, 3);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(0x28f, 0x24);
            this.skinPanel1.TabIndex = 14;
            this.webBrowser1.Location = new System.Drawing.Point(13, 0x44);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(0x27b, 0xf5);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.skinLabel1.Location = new System.Drawing.Point(13, 0x2e);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(0x7a, 0x16);
            this.skinLabel1.TabIndex = 0x10;
            this.skinLabel1.Text = "请选择备份文件";
            this.skinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_okBtn.BackColor = System.Drawing.Color.Transparent;
            this.pic_okBtn.BaseColor = System.Drawing.Color.FromArgb(0, 0x7d, 0xe7);
            this.pic_okBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pic_okBtn.DownBack = null;
            this.pic_okBtn.DownBaseColor = System.Drawing.Color.FromArgb(0, 0x7d, 0xe7);
            this.pic_okBtn.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.pic_okBtn.Location = new System.Drawing.Point(0x100, 0x13f);
            this.pic_okBtn.MouseBack = null;
            this.pic_okBtn.Name = "pic_okBtn";
            this.pic_okBtn.NormlBack = null;
            this.pic_okBtn.Size = new System.Drawing.Size(100, 0x24);
            this.pic_okBtn.TabIndex = 0x11;
            this.pic_okBtn.Text = "确认";
            this.pic_okBtn.UseVisualStyleBackColor = false;
            this.pic_okBtn.Click += new System.EventHandler(this.pic_okBtn_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(660, 370);
            base.Controls.Add(this.pic_okBtn);
            base.Controls.Add(this.skinLabel1);
            base.Controls.Add(this.webBrowser1);
            base.Controls.Add(this.skinPanel1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "frmGoodsRestore";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "还原客户编码";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGoodsRestore_FormClosed);
            ((System.ComponentModel.ISupportInitialize)this.pic_closeBtn).EndInit();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void pic_closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each row's radio id "select{i}" shares its index i with the hidden "Id{i}" cell and the
        /// "datasize{i}" cell, which is how the checked row's data is found.
        /// </summary>
        private void pic_okBtn_Click(object sender, EventArgs e)
        {
            int num = 0;
            HtmlElementCollection elements = this.webBrowser1.Document.GetElementsByTagName("input");
            // No input elements means no rows were written, so there is nothing to restore and the
            // failure dialog appears at once.
            if (elements.Count == 0)
            {
                frmGoodsRestoreFail emptyFail = new frmGoodsRestoreFail();
                // Hiding first leaves only the result dialog on screen; this form closes itself
                // only if that dialog returns OK.
                base.Hide();
                if (emptyFail.ShowDialog() == DialogResult.OK)
                {
                    this.Close();
                }
                return;
            }
            foreach (HtmlElement element in elements)
            {
                // If no radio reports "True", num stays 0 and the first row is used.
                if ((element.GetAttribute("type").ToLower() == "radio") && (element.GetAttribute("checked") == "True"))
                {
                    // Stripping "select" from an id such as "select3" leaves the row index 3.
                    num = Convert.ToInt32(element.GetAttribute("Id").Replace("select", ""));
                    break;
                }
            }
            string innerText = this.webBrowser1.Document.GetElementById($"Id{num}").InnerText;
            long timeStamp = DataTimeHelper.GetTimeStamp();
            // Same signing scheme as GetBackupInfos, but over the backup id, timestamp and
            // "downKprjSpxx".
            string str2 = $"{innerText}|{timeStamp}|downKprjSpxx|SIGNING_KEY_PLACEHOLDER";
            str2 = DESEncrypt.Hash_MD5_32(str2);
            StringBuilder builder = new StringBuilder();
            builder.Append("{");
            builder.Append("\"id\":\"" + innerText + "\", ");
            builder.Append("\"timestamp\":\"" + timeStamp + "\", ");
            builder.Append("\"signature\":\"" + str2 + "\"");
            builder.Append("}");
            TResult<List<BM_SP>> result = JsonConvert.DeserializeObject<TResult<List<BM_SP>>>(HttpHelper.Post("downKprjSpxx", builder.ToString()));
            if ("0".Equals(result.code))
            {
                frmGoodsRestoreFail fail = new frmGoodsRestoreFail();
                base.Hide();
                if (fail.ShowDialog() == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                // The database path comes from the tax number and extension number, and
                // RestoreGoodsCode reports success as a bool.
                GoodsHelper helper = new GoodsHelper(KprjHelper.GetKprjDbPath(this.code, this.extno));
                if (helper.RestoreGoodsCode(result.data))
                {
                    // The count shown is the selected row's listed datasize, not the number of
                    // records in result.data; Convert.ToInt32 throws FormatException if that cell
                    // is not a whole number.
                    using (frmGoodsRestoreSuccess success = new frmGoodsRestoreSuccess(Convert.ToInt32(this.webBrowser1.Document.GetElementById($"datasize{num}").InnerText)))
                    {
                        base.Hide();
                        if (success.ShowDialog() == DialogResult.OK)
                        {
                            this.Close();
                        }
                    }
                }
                else
                {
                    frmGoodsRestoreFail fail2 = new frmGoodsRestoreFail();
                    base.Hide();
                    if (fail2.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the "{TABLEROW}" marker in the loaded template with one row per backup; with no
        /// backups or a failed fetch, the marker is replaced by nothing.
        /// </summary>
        private void SetWebBrowserDocument()
        {
            List<RestoreGrid> backupInfos = this.GetBackupInfos();
            if ((backupInfos != null) && (backupInfos.Count > 0))
            {
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < backupInfos.Count; i++)
                {
                    RestoreGrid grid = backupInfos[i];
                    builder.AppendLine("<tr>");
                    builder.AppendLine("\t<td>");
                    // Only row 0 is pre-checked, so a selection exists from the start.
                    if (i == 0)
                    {
                        builder.AppendLine(string.Format("\t\t<input type=\"radio\" name=\"select\" id=\"select{0}\" checked=\"checked\">", i));
                    }
                    else
                    {
                        builder.AppendLine(string.Format("\t\t<input type=\"radio\" name=\"select\" id=\"select{0}\">", i));
                    }
                    builder.AppendLine("\t</td>");
                    // The id, taxcode and type cells are hidden but stay readable by id from the
                    // confirm handler.
                    builder.AppendLine(string.Format("\t<td id=\"Id{0}\" style=\"display: none\">{1}</td>", i, HtmlText(grid.id)));
                    builder.AppendLine(string.Format("\t<td id=\"code{0}\" style=\"display: none\">{1}</td>", i, HtmlText(grid.taxcode)));
                    builder.AppendLine(string.Format("\t<td id=\"createtime{0}\">{1}</td>", i, HtmlText(grid.createtime)));
                    builder.AppendLine(string.Format("\t<td id=\"datasize{0}\">{1}</td>", i, HtmlText(grid.datasize)));
                    builder.AppendLine(string.Format("\t<td id=\"machine{0}\">{1}</td>", i, HtmlText(grid.fjh)));
                    builder.AppendLine(string.Format("\t<td id=\"type{0}\" style=\"display: none\">{1}</td>", i, HtmlText(grid.type)));
                    builder.AppendLine(string.Format("\t<td id=\"memo{0}\">{1}</td>", i, HtmlText(grid.Memo)));
                    builder.AppendLine("</tr>");
                }
                this.webBrowser1.DocumentText = this.webBrowser1.DocumentText.Replace("{TABLEROW}", builder.ToString());
            }
            else
            {
                this.webBrowser1.DocumentText = this.webBrowser1.DocumentText.Replace("{TABLEROW}", "");
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and HtmlEncode makes a memo like
        /// "a&lt;b" display as text instead of markup.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Only the first completed load fills the table; the reload this causes is skipped through
        /// count.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.count == 0)
            {
                this.SetWebBrowserDocument();
                this.count++;
            }
        }
    }
}
