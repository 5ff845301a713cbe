/*
 * Runs as a hidden, borderless helper form that either saves a copy of a spreadsheet template for
 * the user or imports a filled-in spreadsheet as invoice detail lines. On load it checks the
 * source and start parameters given to the constructor and dispatches to DownTemplate or
 * ImportTemplate, and both paths end by closing the form. The import path reads the first sheet
 * into a DataTable through ExcelToDataTable and validates each row with checkDataValidity. It then
 * resolves tax classification codes from the goods and classification tables read through ReadData
 * and builds one KpInsertModel with its MXmodel lines and totals. That model is written as
 * temporary data, the open invoicing window is driven to its copy step, and the temporary data is
 * deleted once the copy window is no longer detected or an exception occurs.
 */
using Invoice.Infrastructure;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Threading;
using DToolPri;
using DToolPri.DTO;

namespace Invoice.Main
{
    /// <summary>
    /// Hidden form whose Load handler does all the work; the user sees only the dialogs and message
    /// boxes that the chosen action raises.
    /// </summary>
    public class InvoiceForm : Form 
    {
        /// <summary>
        /// 开票/抄报
        /// </summary>
        private string startPara = "";
        /// <summary>
        /// 来源
        /// </summary>
        private string sourcePara = "";
        /// <summary>
        /// 判断打开界面是否是发票管理界面
        /// </summary>
        List<string> fp = new List<string>();
        /// <summary>
        /// 判断发票界面是否复制发票，用于后续继续插入数据
        /// </summary>
        List<string> fpson = new List<string>();
        /// <summary>
        /// 供打开excel文件的文件流
        /// </summary>
        private FileStream fs = null;
        /// <summary>
        /// 打开excel文件，并将数据读取到内存中
        /// </summary>
        private IWorkbook workbook = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores both launch parameters after designer setup; they are only read in
        /// InvoiceForm_Load, where they are trimmed just for comparison.
        /// </summary>
        public InvoiceForm(string SourcePara, string StartPara)
        {
            InitializeComponent();
            sourcePara = SourcePara;
            startPara = StartPara;
           

        }

        private void InvoiceForm_Load(object sender, EventArgs e)
        {
            // Hides the form at once so that only the dialogs of the chosen action appear.
            this.Hide();
            //1. 判断 中间件传来sourcePara 参数
            if ("AisinoInvoice" != sourcePara.Trim())
            {
                //提示
                ShowMessage("mes1");
                // ShowMessage closes the form only when its dialog returns OK, so this Close
                // covers any other dialog result.
                Close();
            }
            else
            {
                // Only two start values are accepted; anything else is logged and the form closes
                // without further action.
                switch (startPara.Trim())
                {
                    case "TemplateDownload"://下载
                        DownTemplate();
                        break;
                    case "TemplateImport"://导入
                        ImportTemplate();
                        break;
                    default://其他
                        Logger.Info("参数异常:", new string[] { startPara });
                        Close();
                        break;
                }
            }
        }
        /// <summary>
        /// 下载excel模板
        /// </summary>
        private void DownTemplate()
        {
            try
            {
                string fileName = "清单开票模板";
                // The suffix joins hour and minute without zero padding, so 9:05 gives "_95" and
                // 10:30 gives "_1030".
                fileName += DateTime.Now.ToString("yyyyMMdd") + "_" + DateTime.Now.Hour + DateTime.Now.Minute;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = fileName;
                saveFileDialog.Filter = "EXCEL文件(*.xls;*.xlsx)|*.xls;*.xlsx";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName.Trim() != null)
                {
                    // Copies the template from the template folder next to the running assembly
                    // and overwrites any file at the chosen path; the source is the .xls template
                    // even when the user types an .xlsx name.
                    System.IO.File.Copy(AssemblyDirectory + @"\template\清单开票模板.xls", saveFileDialog.FileName, true);
                    MessageBox.Show("模板下载完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template or a locked target, is logged and
                // reported; the finally block closes the form on both paths.
                Logger.Info("模板下载异常：", new string[] { ex.ToString() });
                MessageBox.Show("模板下载失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            finally
            {
                Close();
            }
        }
        /// <summary>
        /// 模板原始路径更改
        /// </summary>
        private string AssemblyDirectory
        {
            get
            {
                // CodeBase is a file URI, so it is turned into a path and unescaped before the
                // directory part is taken; for example, a space in a folder name arrives as %20
                // and comes back as a space.
                string codeBase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        public void ImportTemplate()
        {
            string fpzl = "";//发票种类
            string fpkjPath = "";
            try
            {
                //判断当前界面是否是发票管理界面
                InvoiceSoftwareEngine engine = new InvoiceSoftwareEngine();
                // These four titles are the only values the switch further down maps to an invoice
                // kind, and engine.Fp must hold them before IsOpenDZFP is called.
                fp.Add("开具增值税专用发票");
                fp.Add("开具增值税普通发票");
                fp.Add("开具增值税电子普通发票");
                fp.Add("开具电子收购发票");
                engine.Fp = fp;
                var invoiceType = engine.IsOpenDZFP();//开票名称 当前打开的开票界面类型

                // An empty result means none of the four invoicing screens was detected; the
                // import stops and the finally block closes the form.
                if (invoiceType == "")
                {
                    ShowMessage("mes2");
                    return;
                }
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Multiselect = true;
                //设置标题
                dialog.Title = "请选择文件";

                //该值确定是否可以选择多个文件
                dialog.Multiselect = true;

                dialog.RestoreDirectory = true;

                dialog.Filter = "文本文件(*.xls;*.xlsx;*.csv;*.txt)|*.xls;*.xlsx;*.txt;*.csv|所有文件(*.*)|*.*";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string path = dialog.FileName;//区分文件格式，选择不同的解析方式
                    string ex = path.Substring(path.Length - 3, 3);
                    DataTable dataTable = new DataTable();

                    // The first sheet row is taken as column names, so every lookup such as
                    // dr["商品名称"] depends on those header texts; a missing column makes the row
                    // access throw and lands in the catch block.
                    dataTable = ExcelToDataTable(path, true);

                    List<KpInsertModel> modelList = new List<KpInsertModel>();

                    // Maps the detected screen title to the one-letter kind stored on the model
                    // and later passed to DeleteInterface; both electronic screens map to "p".
                    switch (invoiceType)
                    {
                        case "开具增值税专用发票":
                            fpzl = "s";
                            break;
                        case "开具增值税普通发票":
                            fpzl = "c";
                            break;
                        case "开具增值税电子普通发票":
                            fpzl = "p";
                            break;
                        case "开具电子收购发票":
                            fpzl = "p";
                            break;
                    }

                    ///发票开票路径
                    string strKeyValueName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\fwkp.exe";
                    // Reads the install folder of the invoicing program from its App Paths
                    // registry entry; the data path built from it below is used for every ReadData
                    // call.
                    object odValue = RegistryHelpers.GetRegistryValue(strKeyValueName, "Path");

                    ReadData readData = new ReadData();

                    readData.Name = "<READDATA_NAME>";
                    readData.Password = "<READDATA_PASSWORD>";

                    // fpkjPath is set only here, so the cleanup delete in the catch block runs
                    // only for failures after this point.
                    fpkjPath = odValue + @"\Bin\cc3268.dll";

                    //获取商品列表数据
                    DataTable spTable = readData.GetAllGoods(fpkjPath);

                    //获取分类编码数据
                    DataTable flbmTable = readData.GetFLBMJC("", fpkjPath);
                    // Running totals of net amount and tax over accepted lines; they reach the
                    // model only when no row failed.
                    decimal hjse = 0;
                    decimal hjje = 0;
                    KpInsertModel model = new KpInsertModel();
                    List<MXmodel> mxmodel = new List<MXmodel>();

                    model.fpzl = fpzl;
                    string errMessage = "";
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        DataRow dr = dataTable.Rows[i];
                        string tmp = "";
                        // A row whose ten listed columns are all empty is skipped entirely and
                        // yields neither a detail line nor an error.
                        if (string.IsNullOrEmpty(dr["税收分类编码"].ToString()) && string.IsNullOrEmpty(dr["商品名称"].ToString()) && string.IsNullOrEmpty(dr["数量"].ToString()) && string.IsNullOrEmpty(dr["是否含税"].ToString())
                            && string.IsNullOrEmpty(dr["税率"].ToString()) && string.IsNullOrEmpty(dr["金额"].ToString()) && string.IsNullOrEmpty(dr["规格型号"].ToString())
                            && string.IsNullOrEmpty(dr["计量单位"].ToString()) && string.IsNullOrEmpty(dr["备注"].ToString()) && string.IsNullOrEmpty(dr["单位名称"].ToString()))
                            continue;
                        //EntityModel
                        MXmodel mx = new MXmodel();
                        //大票数据
                        if (i == 0)
                        {
                            // Only the first DataTable row supplies the buyer name; later rows'
                            // 单位名称 values are ignored, and if the first row is blank and skipped
                            // no buyer name is set.
                            if (string.IsNullOrEmpty(dr["单位名称"].ToString()))
                            {
                                tmp += "   单位名称 不能为空！\r\n";
                            }
                            else
                            { model.gfmc = dr["单位名称"].ToString(); }
                        }
                        // Collects every field error for the row, so a single message can list all
                        // of its problems at once.
                        string returnStr = checkDataValidity(dr);
                        if (!string.IsNullOrEmpty(returnStr))
                        {//被检查的数据
                            tmp += returnStr;
                        }
                        // The line number is the DataTable index plus one, so skipped blank rows
                        // leave gaps in the numbering.
                        mx.fpmxxh = i + 1;

                        string yhzcmc = "";
                        #region
                        if (!string.IsNullOrEmpty(dr["商品名称"].ToString()))
                        {
                            if (string.IsNullOrEmpty(dr["税收分类编码"].ToString()))
                            {
                                if (spTable != null)
                                {
                                    // Without an explicit code, the product name is matched
                                    // exactly against the goods list; single quotes are doubled so
                                    // the name can sit inside the Select filter string.
                                    DataRow dr1 = spTable.Select("MC='" + dr["商品名称"].ToString().Trim().Replace("'", "''") + "'").FirstOrDefault();
                                    if (dr1 != null)
                                    {
                                        // Codes are right-padded with zeros to 19 characters, so
                                        // "1010101" becomes "1010101000000000000".
                                        mx.flbm = dr1["SPFL"].ToString().Trim().PadRight(19, '0');
                                        yhzcmc = dr1["FLBMJC"].ToString().Trim();
                                    }
                                    else
                                    {
                                        tmp += "   未查询到<" + dr["商品名称"].ToString() + ">的税收分类编码，请确认！\r\n";
                                    }
                                }
                                else
                                {
                                    tmp += "   未查询到<" + dr["商品名称"].ToString() + ">的税收分类编码，请确认！\r\n";
                                }
                            }
                            else
                            {
                                if (flbmTable != null)
                                {
                                    // An explicit code is padded to 19 characters for the line,
                                    // but the lookup below matches the unpadded, trimmed value
                                    // against the BM column.
                                    mx.flbm = dr["税收分类编码"].ToString().PadRight(19, '0');

                                    DataRow dr1 = flbmTable.Select("BM='" + dr["税收分类编码"].ToString().Trim().Replace("'", "''") + "'").FirstOrDefault();
                                    if (dr1 != null)
                                    {
                                        // The short classification name found here is later placed
                                        // between asterisks in front of the product name.
                                        yhzcmc = dr1["FLBMJC"].ToString().Trim();
                                    }
                                    else
                                    {
                                        tmp += "   未查询到<" + dr["商品名称"].ToString() + ">的税收分类编码，请确认！\r\n";
                                    }
                                }
                                else
                                {
                                    tmp += "   未查询到<" + dr["商品名称"].ToString() + ">的税收分类编码，请确认！\r\n";
                                }
                            }

                        }
                        #endregion
                        // Values are converted only when the row passed every check, so the
                        // Convert calls below see strings already checked as numeric.
                        if (string.IsNullOrEmpty(tmp))
                        {
                            // For example, yhzcmc "abc" and product "X" give "*abc*X".
                            mx.spmc = "*" + yhzcmc + "*" + dr["商品名称"].ToString();
                            mx.ggxh = dr["规格型号"].ToString();
                            mx.jldw = dr["计量单位"].ToString();
                            mx.sl = Convert.ToDecimal(dr["数量"].ToString());
                            mx.hsjbz = dr["是否含税"].ToString() == "含税" ? 1 : 0;
                            //判断是否含税值与之前的保持一致
                            if (i > 0 && mxmodel.Count > 0)
                            {
                                // Each accepted line must use the same tax-included flag as the
                                // previous accepted line; on a mismatch the import shows mes7 and
                                // stops, and nothing is written.
                                if (mxmodel[mxmodel.Count - 1].hsjbz != mx.hsjbz)
                                {
                                    ShowMessage("mes7");
                                    return;
                                }
                            }
                            //税率判断算法金额税额重新计算
                            if (dr["税率"].ToString() == "免税")
                            {
                                // Exempt lines keep the full amount as the net amount with zero
                                // tax and leave slv unset.
                                mx.xsyh = 1;
                                mx.yhsm = "免税";
                                mx.lslvbs = "1";
                                mx.je = Convert.ToDecimal(dr["金额"].ToString());
                                mx.se = 0;
                            }
                            else
                            {
                                mx.slv = Convert.ToDecimal(dr["税率"].ToString());
                                mx.xsyh = 0;
                                mx.yhsm = "";
                                mx.lslvbs = null;
                                if (mx.hsjbz == 1)
                                {
                                    // Tax-included amounts are split back: 113 at rate 0.13 gives
                                    // je = round(113 / 1.13, 2) = 100.00 and se = 113 - 100.00 =
                                    // 13.00, so je + se always equals the entered amount.
                                    mx.je = Math.Round(Convert.ToDecimal(dr["金额"].ToString()) / (1 + Convert.ToDecimal(dr["税率"].ToString())), 2);
                                    mx.se = Convert.ToDecimal(dr["金额"].ToString()) - mx.je;
                                }
                                else
                                {
                                    mx.je = Convert.ToDecimal(dr["金额"].ToString());
                                    // Tax-excluded amounts take the entry as net: 100 at 0.13
                                    // gives se = round(13.000, 2) = 13.00.
                                    mx.se = Math.Round(mx.je * mx.slv, 2);
                                }
                            }
                            hjje += mx.je;
                            hjse += mx.se;
                            // Unit price uses the amount as entered rather than je, so for
                            // tax-included lines it is a gross price; 113 over quantity 2 gives
                            // 56.5.
                            mx.dj = Math.Round(Convert.ToDecimal(dr["金额"].ToString()) / mx.sl, 15);
                            if (i == 0)
                            {
                                // The remark comes only from the first DataTable row and is passed
                                // through DESEncrypt.StringUnBase64 before it is stored.
                                model.bz = DESEncrypt.StringUnBase64(dr["备注"].ToString());
                            }

                            mxmodel.Add(mx);
                        }
                        else
                        {
                            // Row labels use the DataTable index plus one, the same number that is
                            // used for fpmxxh.
                            errMessage += "第" + (i + 1) + "行：\r\n" + tmp;
                        }
                    }

                    // If any row failed, the full error list is shown in MessageFormList and
                    // nothing is inserted.
                    if (!string.IsNullOrEmpty(errMessage))
                    {
                        MessageFormList messageFormList = new MessageFormList(errMessage);
                        messageFormList.ShowDialog();
                        return;
                    }
                    model.MXList = mxmodel;
                    model.hjje = hjje;
                    model.hjse = hjse;
                    //获取用户信息
                    XFInfo ii = engine.getInvoceOperatorInfo(invoiceType);
                    // Seller, payee, reviewer and issuer fields come from the open invoicing
                    // screen, not from the spreadsheet.
                    model.xfmc = ii.XFMC;
                    model.xfsh = ii.XFSH;
                    model.xfdzdh = ii.XFDZDH;
                    model.xfyhzh = ii.XFKHZH;


                    model.skr = ii.SKR;
                    model.fhr = ii.FHR;
                    model.kpr = ii.KPR;

                    // When every row was blank there are no lines; the user is told with mes10 and
                    // nothing is inserted.
                    if (mxmodel.Count < 1)
                    {
                        ShowMessage("mes10");
                        Close();
                        return;
                    }
                    // The insert result is only logged, and the copy step below runs whether it
                    // returned true or false.
                    bool result = InsertInterface(fpkjPath, model);
                    Logger.Info("插入返回结果：", new string[] { result.ToString() });
                    //后台点击发票复制操作
                    engine.clickCopyBtn(invoiceType);
                    engine.selectCopyInvoice();
                    fpson.Add("发票复制");
                    engine.Fp = fpson;
                    var invoiceType2 = "";
                    //删除前等待时间
                    int waitTime = 1000;
                    try
                    {
                        // DelWaitTime is read from the app settings in milliseconds, and a missing
                        // or unparseable value falls back to 1000.
                        waitTime = Convert.ToInt32(ConfigurationManager.AppSettings["DelWaitTime"].ToString().Trim());
                    }
                    catch (Exception)
                    {
                        waitTime = 1000;
                    }
                    // Polls every 100 ms while the copy window is detected. Once it is gone, the
                    // loop waits the configured delay, deletes the temporary data for this invoice
                    // kind once and exits; if the window stays open, the loop keeps polling.
                    do
                    {
                        invoiceType2 = engine.IsOpenDZFP();
                        if (invoiceType2 != "发票复制")
                        {
                            Thread.Sleep(waitTime);
                            bool result2 = DeleteInterface(fpkjPath, fpzl);
                            Logger.Info("删除返回结果：", new string[] { result2.ToString() });
                        }
                        Thread.Sleep(100);
                    } while (invoiceType2 == "发票复制");
                }
            }
            catch (Exception ex)
            {
                Logger.Info("插入异常信息：", new string[] { ex.ToString() });
                // After a failure, deletes the temporary data if the path and kind were already
                // known, retrying once after one second when the first delete returns false.
                if (!string.IsNullOrEmpty(fpkjPath) && !string.IsNullOrEmpty(fpzl))
                {
                    bool deleted = DeleteInterface(fpkjPath, fpzl);
                    if (!deleted)
                    {
                        Thread.Sleep(1000);
                        DeleteInterface(fpkjPath, fpzl);
                    }
                }
                Close();
            }
            finally
            {
                Close();
            }

        }
        /// <summary>
        /// Opens ReadData on the given data path with the set credentials, writes the whole model
        /// and returns whatever InsertInvoiceTempData reports.
        /// </summary>
        private static bool InsertInterface(string dbpath, KpInsertModel model)
        {

            ReadData readData = new ReadData(dbpath);
            readData.Name = "<READDATA_NAME>";
            readData.Password = "<READDATA_PASSWORD>";
            return readData.InsertInvoiceTempData(model);
        }
        /// <summary>
        /// Same setup as InsertInterface, but removes the temporary data stored for one invoice
        /// kind.
        /// </summary>
        private static bool DeleteInterface(string dbpath, string fpzl)
        {
            ReadData readData = new ReadData(dbpath);
            readData.Name = "<READDATA_NAME>";
            readData.Password = "<READDATA_PASSWORD>";
            return readData.DeleteInvoiceTempData(fpzl);
        }


        /// <summary>
        /// 验证小数位数
        /// </summary>
        public static bool checkScale(string value)
        {
            // Accepts unsigned digits with at most two decimals: "12.34" and "12." pass, while
            // "12.345" and "-5" fail.
            Regex reg = new Regex(@"^[0-9]+\.?[0-9]{0,2}$");
            return reg.Match(value).Success;
        }

        /// <summary>
        /// 验证是否为数値
        /// </summary>
        public static bool IsNumeric(string value)
        {
            // Accepts an optional sign followed by digits with at most one dot, so "-1.5" and "5."
            // pass and "1.2.3" fails.
            return Regex.IsMatch(value, @"^[+-]?\d*[.]?\d*$");
        }
        private bool CheckSlvState(string taxRate)
        {
            bool state = true;
            // Normalises the rate to at least two decimals before matching, so "0.130" and "0.13"
            // both give "0.13" and "0" gives "0.00", while "0.1" gives "0.10", which is not in the
            // list.
            switch (Convert.ToDecimal(taxRate).ToString("0.00##########################"))
            {
                case "0.16":
                case "0.13":
                case "0.11":
                case "0.09":
                case "0.06":
                case "0.05":
                case "0.04":
                case "0.03":
                case "0.00":
                    state = true;
                    break;
                default:
                    state = false;
                    break;
            }
            return state;
        }

        private string checkDataValidity(DataRow dr)
        {
            string Info = "";
            #region 逐项检查数据合法性
            // Each field is checked on its own and its messages are appended in this order; within
            // one field, else-if stops at the first failing check.
            if (string.IsNullOrEmpty(dr["商品名称"].ToString()))
            {
                Info += "   商品名称 不能为空！\r\n";
            }
            if (string.IsNullOrEmpty(dr["数量"].ToString()))
            {
                Info += "   数量 不能为空！\r\n";
            }
            else if (!IsNumeric(dr["数量"].ToString()))
            {
                Info += "   数量 必须为数值！\r\n";
            }
            else if (Convert.ToDecimal(dr["数量"].ToString()) == 0)
            {
                Info += "   数量 不能为零！\r\n";
            }

            if (string.IsNullOrEmpty(dr["是否含税"].ToString()))
            {
                Info += "   是否含税 不能为空！\r\n";
            }
            else if (dr["是否含税"].ToString().Trim() != "不含税" && dr["是否含税"].ToString().Trim() != "含税")
            {
                Info += "   是否含税 只能输入含税或者不含税！\r\n";
            }

            if (string.IsNullOrEmpty(dr["金额"].ToString()))
            {
                Info += "   金额 不能为空！\r\n";
            }
            else
            {
                if (!IsNumeric(dr["金额"].ToString()))
                {
                    Info += "   金额 必须为数值！\r\n";
                }
                else
                {
                    // Runs only after IsNumeric passed, so a negative amount gets past IsNumeric
                    // but fails here because the scale pattern allows no sign.
                    if (!checkScale(dr["金额"].ToString()))
                    {
                        Info += "   金额 只能输入两位小数！\r\n";
                    }
                    else if (Convert.ToDecimal(dr["金额"].ToString()) == 0)
                    {
                        Info += "   金额 不能为零！\r\n";
                    }
                }
            }

            if (string.IsNullOrEmpty(dr["税率"].ToString()))
            {
                Info += "   税率 不能为空！\r\n";
            }
            else
            {
                // The literal "免税" skips the numeric checks, and ImportTemplate then treats the
                // row as an exempt line.
                if (dr["税率"].ToString() != "免税")
                {
                    if (!IsNumeric(dr["税率"].ToString()))
                    {
                        Info += "   税率 必须为数值！\r\n";
                    }
                    else
                    {
                        if (!CheckSlvState(dr["税率"].ToString()))
                        {
                            Info = Info + "   " + dr["税率"].ToString() + " 的税率不能导入，请修改！\r\n";
                        }
                    }
                }
            }
            #endregion
            return Info;
        }

        /// <summary>
        /// 信息返回，并关闭当前界面
        /// </summary>
        /// <param name="mesId"></param>
        private void ShowMessage(string mesId, string mesN = "")
        {
            // Closes the form only when the message dialog returns OK; callers that must end the
            // run also call Close themselves or rely on a finally block.
            MessageForm mf = new MessageForm(mesId, mesN);
            if (mf.ShowDialog() == DialogResult.OK)
            {
                Close();
            }
        }
        /// <summary>
        /// 将Excel表格读取出来，并存放到datatable中
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="isFirstRowColumn"></param>
        /// <returns></returns>
        public DataTable ExcelToDataTable(string fileName, bool isFirstRowColumn)
        {
            //定义要返回的datatable对象
            ISheet sheet = null;
            DataTable data = new DataTable();
            int startRow = 0;
            try
            {
                // Opens the file with ReadWrite sharing, so a workbook still open in a spreadsheet
                // program can be read; the stream is held in the fs field and closed in finally.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // .xlsx is tested first because ".xls" is also found inside ".xlsx" names; only
                // the lower-case and upper-case spellings shown are recognised.
                if (fileName.IndexOf(".xlsx") > 0 || fileName.IndexOf(".XLSX") > 0) // 2007版本
                    workbook = new XSSFWorkbook(fs);
                else if (fileName.IndexOf(".xls") > 0 || fileName.IndexOf(".XLS") > 0) // 2003版本
                    workbook = new HSSFWorkbook(fs);
                // Only the first sheet is read.
                sheet = workbook.GetSheetAt(0);
                if (sheet != null)
                {
                    IRow firstRow = sheet.GetRow(0);
                    //一行最后一个cell的编号 即总的列数
                    int cellCount = firstRow.LastCellNum;

                    List<int> deletCellNum = new List<int>();
                    #region
                    if (isFirstRowColumn)
                    {

                        //第一行
                        DataColumn dc = new DataColumn("行号");
                        // Column 0 of the result is an extra 行号 column holding the sheet row
                        // index, which shifts every sheet column one place to the right.
                        data.Columns.Add(dc);
                        List<string> ColumnName = new List<string>();
                        for (int j = firstRow.FirstCellNum; j < cellCount; ++j)
                        {
                            // A repeated header text is not added again; its sheet column index is
                            // recorded so the data loop skips that column, so headers A, B, A keep
                            // only the first A and drop column 2.
                            if (ColumnName.Contains(firstRow.GetCell(j).StringCellValue))
                            {
                                deletCellNum.Add(j);
                                continue;
                            }
                            ColumnName.Add(firstRow.GetCell(j).StringCellValue);
                            dc = new DataColumn(firstRow.GetCell(j).StringCellValue);
                            data.Columns.Add(dc);

                        }
                        // With a header row, data starts on the row after the first used row.
                        startRow = sheet.FirstRowNum + 1;
                    }
                    else
                    {
                        startRow = sheet.FirstRowNum;
                    }
                    #endregion


                    //最后一行的标号
                    int rowCount = sheet.LastRowNum;
                    // LastRowNum is inclusive, hence <=; rows that do not exist in the sheet come
                    // back null and are skipped.
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (row == null) continue; //没有数据的行默认是null　　　　　　　

                        DataRow dataRow = data.NewRow();
                        int h = row.FirstCellNum;

                        // j runs one past cellCount because index 0 fills 行号 and index j reads
                        // sheet cell j - 1; h advances only for kept columns, so it stays aligned
                        // with the DataTable columns.
                        for (int j = row.FirstCellNum; j < cellCount + 1; ++j)
                        {
                            if (deletCellNum.Contains(j - 1))
                            {
                                continue;
                            }
                            if (j == 0)
                            {
                                dataRow[h] = i;
                            }
                            else
                            {
                                if (row.GetCell(j - 1) != null)
                                {
                                    if (row.GetCell(j - 1).CellType == CellType.Formula)
                                    {
                                        // Formula cells are switched to string type and their
                                        // string value is stored; other cells use their ToString
                                        // text, and absent cells become empty strings.
                                        row.GetCell(j - 1).SetCellType(CellType.String);
                                        dataRow[h] = row.GetCell(j - 1).StringCellValue.ToString();
                                    }
                                    else
                                    {
                                        dataRow[h] = row.GetCell(j - 1).ToString();
                                    }
                                }
                                else
                                    dataRow[h] = "";
                            }
                            h = h + 1;
                        }
                        data.Rows.Add(dataRow);
                    }
                }

                return data;
            }
            catch (Exception ex)
            {
                // Rethrows the exception unchanged, so ImportTemplate's catch block logs it and
                // runs the cleanup.
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///// <summary>
        ///// Required method for Designer support - do not modify
        ///// the contents of this method with the code editor.
        ///// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(30, 26);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InvoiceForm";
            this.Text = "InvoiceForm";
            this.Load += new System.EventHandler(this.InvoiceForm_Load);
            this.ResumeLayout(false);

        }
    }
}
