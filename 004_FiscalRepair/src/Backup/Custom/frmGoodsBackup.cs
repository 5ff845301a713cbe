/*
 * Backs up goods codes for the current tax number and extension. The constructor shows those two
 * values from GlobalParameters, and the backup button passes them with the memo to
 * DataBackup.DoDataBackup. Depending on the result, it then opens a no-data, failure or success
 * dialog. Only when the success dialog returns OK is a DATA_BACKUP record written locally.
 * FormClosed sets DialogResult to OK whichever button closed the form.
 */
using CCWin;
using FiscalTax.Application.DataBackup;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.DataAccess.SqlSugar;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Fiscal.Repair.Backup.Custom
{
    public partial class frmGoodsBackup : Form
    {
        public frmGoodsBackup()
        {
            InitializeComponent();

            this.txt_Taxno.Text = GlobalParameters.TaxNo;
            this.txt_Extno.Text = GlobalParameters.ExtNo.ToString();
            // Selecting and focusing the backup button gives it the initial focus instead of the
            // memo box.
            this.pic_backupBtn.Select();
            this.pic_backupBtn.Focus();
        }

        private void pic_closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pic_cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pic_backupBtn_Click(object sender, EventArgs e)
        {
            int total = 0;
            // The text shown in the two labels is passed, not the GlobalParameters values. The
            // call fills total, which only the success dialog uses.
            var result = DataBackup.DoDataBackup(this.txt_Taxno.Text,
                     this.txt_Extno.Text, 1, this.txt_Memo.Text, "saveUploadKprjSpxx", out total);

            switch (result)
            {
                case DataBackupResult.空数据:
                    // Unlike the other two cases, this form stays visible behind the no-data
                    // dialog. OK closes it, and any other result leaves it open for another
                    // attempt.
                    var noData = new frmGoodsBackupNoData() { ShowInTaskbar = false };
                    if (noData.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                    noData.Dispose();

                    break;
                case DataBackupResult.失败:

                    frmGoodsBackupFail frmFail = new frmGoodsBackupFail();
                    // Hiding first leaves only the result dialog on screen.
                    this.Hide();
                    if (frmFail.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                    frmFail.Dispose();

                    break;
                case DataBackupResult.成功:
                    frmGoodsBackupSuccess frmSuccess = new frmGoodsBackupSuccess(total);
                    this.Hide();
                    if (frmSuccess.ShowDialog() == DialogResult.OK)
                    {
                        // The record takes a new GUID as ID, the global tax number and extension,
                        // the memo text and the current local time.
                        DATA_BACKUP dATA_BACKUP = new DATA_BACKUP();
                        dATA_BACKUP.ID = Guid.NewGuid().ToString();
                        dATA_BACKUP.TYPE = 2;
                        dATA_BACKUP.MACHINENO = GlobalParameters.MachineCode;
                        dATA_BACKUP.TAXNO = GlobalParameters.TaxNo;
                        dATA_BACKUP.EXTNO = GlobalParameters.ExtNo;
                        dATA_BACKUP.MEMO = this.txt_Memo.Text;
                        dATA_BACKUP.CREATETIME = DateTime.Now;

                        //保存本地，方便后面还原
                        var repository = new DataBackupRepository();
                        try
                        {
                            // A failed insert is only logged, so the form still closes after a
                            // successful backup.
                            repository.Insert(dATA_BACKUP);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("记录本地商品编码同步信息出错：" + ex.Message);
                        }
                        this.Close();
                    }
                    frmSuccess.Dispose();
                    break;
                default:
                    break;
            }

        }

        private void frmGoodsBackup_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
