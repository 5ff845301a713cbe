/*
 * Shows the status of the invoicing software selected by GlobalParameters.TaxNo and ExtNo: its
 * version, whether this month's report succeeded, and whether the card was cleared. ReloadData
 * runs on Load, on the refresh button and on the event bus action "devicedetailfrmreloadata". It
 * looks up the version and install path through KprjHelper, arms a FileSystemWatcher on the Log
 * folder, then parses Log.log in ReadStatueFromLog. The watcher calls ReadStatueFromLog again off
 * the UI thread, so all label updates there go through the Invoke-marshalling Set* helpers. The
 * dropdown button collapses or expands the form.
 */
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.EventBus;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FiscalTax.MyIndex
{
    public partial class DeviceDetailFrm : FiscalTax.Controls.BaseForm
    {
        /// <summary>
        /// Only one watcher is kept; each reload disposes the previous one before storing the new
        /// one, so at most one install path is watched at a time.
        /// </summary>
        private FileSystemWatcher clearLogWatcher;
        public DeviceDetailFrm()
        {
            InitializeComponent();
            // The first fill waits for the Load event rather than running in the constructor.
            this.Load += new EventHandler(DeviceDetailFrm_Load);
            // Registers this form with the bus so that HandleEvent receives published events.
            EventBus.Instance.Subscribe(this);
        }

        public override void HandleEvent(TEventEntity entity)
        {
            // Only the action name "devicedetailfrmreloadata" does anything; any other name is
            // ignored.
            switch (entity.ActionName)
            {
                case "devicedetailfrmreloadata":
                    this.ReloadData();
                    break;
                default:
                    break;
            }
        }

        public void ReloadData()
        {
            try
            {
                // Precondition for reading anything: a non-empty tax number and a non-negative
                // extension number. Otherwise every value label is reset to "--" with no icon.
                if (string.IsNullOrEmpty(GlobalParameters.TaxNo) || GlobalParameters.ExtNo < 0)
                {
                    SetNullDataStyle();
                    return;
                }
                // The watcher is armed before the log is read, so that later writes to Log.log
                // refresh the labels without a manual reload.
                WatcherClearLog();//监控日志信息
                // An empty version leaves the version label as it was.
                string version = KprjHelper.GetKprjVersion(GlobalParameters.TaxNo, GlobalParameters.ExtNo);
                if (!string.IsNullOrEmpty(version))
                {
                    this.SetLabelText(versionValue, version);
                }

                string kprjPath = KprjHelper.GetKprjPath(GlobalParameters.TaxNo, GlobalParameters.ExtNo);
                if (!string.IsNullOrEmpty(kprjPath))
                {
                    ReadStatueFromLog(kprjPath);
                }
                else
                {
                    // Only the version, report and clear-card labels are reset here. The two
                    // description labels and the deadline label keep their previous text. These
                    // writes set properties directly instead of going through the Set* helpers.
                    versionValue.Text = "--";
                    label_sbvalue.Text = "--";
                    label_sbvalue.Image = null;
                    label_sbvalue.ForeColor = Color.Black;
                    label_qingkavalue.Text = "--";
                    label_qingkavalue.Image = null;
                    label_qingkavalue.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step end up here, including the one WatcherClearLog
                // rethrows. The display is blanked and only the message is logged.
                SetNullDataStyle();
                Logger.Error(ex.Message);
            }
        }

        private void DeviceDetailFrm_Load(object sender, EventArgs e)
        {
            ReloadData();
        }

        private void WatcherClearLog()
        {
            try
            {
                string path = KprjHelper.GetKprjPath(GlobalParameters.TaxNo, GlobalParameters.ExtNo);
                // The log folder path is built with a trailing separator, and the watcher requires
                // it to exist. Without a Log folder no watcher is created, and the previous one
                // has not been disposed.
                string logPath = Path.Combine(path, "Log") + Path.DirectorySeparatorChar;
                if (!string.IsNullOrEmpty(path) && Directory.Exists(logPath))
                {
                    if (clearLogWatcher != null) clearLogWatcher.Dispose();
                    FileSystemWatcher watcher = new FileSystemWatcher(logPath);
                    clearLogWatcher = watcher;
                    watcher.Filter = "Log.log";//Mono 只在开始监控时采用筛选
                    watcher.EnableRaisingEvents = true;
                    // The lambda captures the install path, not the log folder, because
                    // ReadStatueFromLog appends the Log\Log.log part itself.
                    watcher.Changed += new FileSystemEventHandler((s, e) => Watcher_Changed(s, e, path));//事件绑定
                }
            }
            catch (Exception ex)
            {
                // Rewraps the error with only its message. ReloadData's catch then blanks the
                // display.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Invoked by the watcher, normally on a thread-pool thread. The sender is the watcher that
        /// raised the event; it is switched off and on again before the log is re-read.
        /// </summary>
        private void Watcher_Changed(object sender, FileSystemEventArgs e, string path)
        {
            (sender as FileSystemWatcher).EnableRaisingEvents = false;
            (sender as FileSystemWatcher).EnableRaisingEvents = true;
            ReadStatueFromLog(path);
        }

        /// <summary>
        /// 从开票软件日志中读取开票软件设备状态
        /// </summary>
        private void ReadStatueFromLog(string path)
        {
            // All three results start empty. In the finally block an empty result leaves its label
            // untouched, so early returns change only the deadline label.
            var dkqka = string.Empty;//清卡状态
            var result = string.Empty;//上报汇总
            var qkDes = string.Empty;//清卡说明
            try
            {
                // Lines count only if they begin with the current year and month in yyyy-MM form.
                var month = DateTime.Now.ToString("yyyy-MM");
                if (!File.Exists(path + "\\Log\\Log.log"))
                {
                    return;
                }
                try
                {
                    // The log is copied to log.txt, overwriting any earlier copy, and the copy is
                    // read with GB2312 encoding instead of Log.log itself.
                    File.Copy(path + "\\Log\\Log.log", path + "\\Log\\log.txt", true);
                    string[] allListRead = File.ReadAllLines(path + "\\Log\\log.txt", Encoding.GetEncoding("gb2312"));
                    // With no line from this month, nothing can be judged and the method returns
                    // before any result is set.
                    if (allListRead.Count(o => o.StartsWith(month)) == 0)
                    {
                        Logger.Info("未查询到本月清卡日志信息,不能判断相关状态");
                        return;
                    }
                    result = allListRead.Count(o => o.StartsWith(month) && o.Contains("抄报成功")) > 0 ? "抄报成功" : "未抄报成功";//通过日志判断本月是否抄报成功

                    // Clearing counts as successful only if the lock-date loop finishes with every
                    // found date passing; an empty list leaves this false.
                    bool IsSuccess = false;
                    //查询普票锁死期日志
                    var begindate_zp = allListRead.Where(o => o.StartsWith(month) && o.Contains("清卡判断条件：普票锁死期")).OrderByDescending(o => o).FirstOrDefault();
                    //查询专票锁死期日志
                    var begindate_pp = allListRead.Where(o => o.StartsWith(month) && o.Contains("清卡判断条件：专票锁死期")).OrderByDescending(o => o).FirstOrDefault();
                    //查询电子发票锁死日志日期
                    var begindate_dz = allListRead.Where(o => o.StartsWith(month) && o.Contains("清卡判断条件：电子发票锁死期")).OrderByDescending(o => o).FirstOrDefault();
                    // Holds up to three lines, one per invoice type, each the greatest match in
                    // descending string order. For lines that begin with a timestamp, that is the
                    // latest entry.
                    var dates = new List<string>();
                    if (begindate_zp != null) dates.Add(begindate_zp);
                    if (begindate_pp != null) dates.Add(begindate_pp);
                    if (begindate_dz != null) dates.Add(begindate_dz);
                    // Checks each lock date in turn. The first failing or unparsable date breaks
                    // out with IsSuccess false, so qkDes describes only that date.
                    foreach (var date in dates)
                    {
                        // Keeps the text from the "锁死期】：" marker to the end of the line, then
                        // removes the marker, leaving just the date text for parsing.
                        var dateStr = date.Substring(date.IndexOf("锁死期】："), date.Length - date.IndexOf("锁死期】：")).Replace("锁死期】：", "");
                        DateTime currentDate = DateTime.Now;
                        try
                        {
                            // Parsing uses the current culture. Failure stores the raw text in the
                            // description and stops the loop.
                            currentDate = Convert.ToDateTime(dateStr);
                        }
                        catch
                        {
                            IsSuccess = false;
                            qkDes = "解析锁死期日期失败，读取的日期格式有误，日期为：" + dateStr;
                            Logger.Info("解析锁死期日期失败，读取的日期格式有误");
                            break;
                        }
                        // Both dates are cut to the first of their month, so the check compares
                        // whole months. A lock date in next month gives about 28 to 31 days and
                        // passes. A lock date anywhere in this month gives 0 and fails.
                        DateTime lockDate = Convert.ToDateTime(currentDate.ToString("yyyy-MM-01"));
                        DateTime today = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
                        var result1 = (lockDate - today).Days;
                        if (result1 <= 0)
                        {
                            IsSuccess = false;
                            // The invoice type in the message is taken from the line's own marker
                            // text.
                            var type = date.Contains("普票锁死期") ? "普票" : (date.Contains("专票锁死期") ? "专票" : "电子发票");
                            qkDes = "清卡失败：" + type + " 锁死期为" + dateStr;
                            Logger.Info("清卡失败：" + type + " 锁死期为 " + dateStr);
                            break;
                        }
                        IsSuccess = true;
                        Logger.Info("清卡成功：" + date);
                    }
                    //如果一般日志中未读取到锁死期的信息，则查找远程抄报日志中的锁死期
                    if (IsSuccess == false && dates.Count == 0)
                    {
                        dates.Clear();
                        // Clears any description from the first pass so the remote results start
                        // fresh.
                        qkDes = "";
                        //远程抄报日志信息
                        var ycRowInfo = allListRead.Where(o => o.StartsWith(month) && o.Contains("YCCBByAuto"));
                        //查询普通发票锁死期日志
                        begindate_zp = ycRowInfo.Where(o => o.Contains("普通发票锁死期") && !o.Contains("增值税电子普通发票锁死期")).OrderByDescending(o => o).FirstOrDefault();
                        //查询专用发票锁死期日志
                        begindate_pp = ycRowInfo.Where(o => o.Contains("专用发票锁死期")).OrderByDescending(o => o).FirstOrDefault();
                        //查询电子普票日志日期
                        begindate_dz = ycRowInfo.Where(o => o.Contains("增值税电子普通发票锁死期")).OrderByDescending(o => o).FirstOrDefault();
                        if (begindate_zp != null) dates.Add(begindate_zp);
                        if (begindate_pp != null) dates.Add(begindate_pp);
                        if (begindate_dz != null) dates.Add(begindate_dz);
                        foreach (var date in dates)
                        {
                            // Strips the "发票锁死期" marker and everything before it. The remaining
                            // text of the line is parsed as the date.
                            var dateStr = date.Substring(date.IndexOf("发票锁死期"), date.Length - date.IndexOf("发票锁死期")).Replace("发票锁死期", "");
                            DateTime currentDate = DateTime.Now;
                            try
                            {
                                currentDate = Convert.ToDateTime(dateStr);
                            }
                            catch
                            {
                                IsSuccess = false;
                                qkDes = "解析锁死期日期失败，读取的日期格式有误，日期为：" + dateStr;
                                Logger.Info("解析锁死期日期失败，读取的日期格式有误");
                                break;
                            }
                            DateTime lockDate = Convert.ToDateTime(currentDate.ToString("yyyy-MM-01"));
                            DateTime today = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
                            var result1 = (lockDate - today).Days;
                            if (result1 <= 0)
                            {
                                IsSuccess = false;
                                // Electronic is tested first because its marker also contains the
                                // ordinary marker. Anything that is neither electronic nor special
                                // falls through to ordinary.
                                var type = date.Contains("增值税电子普通发票锁死期") ? "电子发票" : (date.Contains("专用发票锁死期") ? "专票" : "普票");
                                qkDes = "清卡失败：" + type + " 锁死期为" + dateStr;
                                Logger.Info("清卡失败：" + type + " 锁死期为 " + dateStr);
                                break;
                            }
                            IsSuccess = true;
                            Logger.Info("清卡成功：" + date);
                        }
                    }
                    if (IsSuccess)
                    {
                        dkqka = "已清卡";//通过脚本清卡是否已清卡
                        result = "抄报成功";//通过日志中是否存在抄报成功汇总
                        qkDes = "专普票清卡已成功，电子发票清卡已成功";//清卡详情
                    }
                    else
                    {
                        dkqka = "未清卡";
                        // A specific failure message from the loops is kept. Otherwise this
                        // default says no clearing condition was found this month.
                        if (string.IsNullOrEmpty(qkDes)) qkDes = "日志中未找到本月清卡判断条件";
                    }
                }
                catch (Exception ex)
                {
                    // A read or parse error is only logged. Results already assigned are still
                    // shown by the finally block.
                    Logger.Error(ex, "读取日志失败");
                }
            }
            finally
            {
                // Widths allow about 16 pixels per character, and each label is placed
                // right-aligned against the form edge. With the designed width of 334, "抄报成功" (4
                // characters) gives width 70 at left 258, and "未抄报成功" (5 characters) gives width
                // 86 at left 242.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetLabelText(label_sbvalue, result);
                    this.SetLabelStyle(this.label_sbvalue, result == "抄报成功" ? Properties.Resources.success : Properties.Resources.fail, result == "抄报成功" ? Color.FromArgb(110, 190, 116) : Color.FromArgb(255, 138, 0), result.Length * 16 + 6, this.Width - result.Length * 16 - 12);
                }
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetLabelText(label_huizongdesValue, result);
                    // Same text, but colour only and no icon. For 4 characters that is width 64 at
                    // left 263 on a 334-wide form.
                    this.SetLabelStyle1(this.label_huizongdesValue, result == "抄报成功" ? Color.FromArgb(110, 190, 116) : Color.FromArgb(255, 138, 0), result.Length * 16, this.Width - result.Length * 16 - 7);
                }
                if (!string.IsNullOrEmpty(dkqka))
                {
                    this.SetLabelText(label_qingkavalue, dkqka);
                    // A 3-character status gets width 58 at left 270 on a 334-wide form.
                    this.SetLabelStyle(this.label_qingkavalue, dkqka == "已清卡" ? Properties.Resources.success : Properties.Resources.fail, dkqka == "已清卡" ? Color.FromArgb(110, 190, 116) : Color.FromArgb(255, 138, 0), dkqka.Length * 16 + 10, this.Width - dkqka.Length * 16 - 16);
                }
                if (!string.IsNullOrEmpty(qkDes))
                {
                    this.SetLabelText(this.label_qingkaDesvalue, qkDes);
                    // The description's colour follows the clear-card status, not the report
                    // status. A 10-character description gets width 160 at left 167.
                    this.SetLabelStyle1(this.label_qingkaDesvalue, dkqka == "已清卡" ? Color.FromArgb(110, 190, 116) : Color.FromArgb(255, 138, 0), qkDes.Length * 16, this.Width - qkDes.Length * 16 - 7);
                }
                // Always written, even after an early return: today plus one month. The designer
                // creates this label hidden.
                this.SetLabelText(label_deadlineValue, DateTime.Now.AddMonths(1).ToString("yyyy年MM月dd日"));
            }
        }

        #region 外部修改界面类
        /// <summary>
        /// These delegate types let the helpers below re-dispatch themselves through
        /// Control.Invoke.
        /// </summary>
        public delegate void SetLabelTextDelegate(Label label, string text);
        public delegate void SetLabelImageDelegate(Label label, Image image);
        public delegate void SetLabelForeColorDelegate(Label label, Color color);
        public delegate void SetLabelStyleDelegate(Label label, Image image, Color color, int width, int left);
        public delegate void SetLabelStyle1Delegate(Label label, Color color, int width, int left);
        public delegate void SetLabelStyle2Delegate(Label label, Color color);
        public delegate void SetLabelWidthDelegate(Label label, int width);
        public delegate void SetLabelLeftDelegate(Label label, int left);
        #endregion

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            this.ReloadData(); //此刷新只包括设备详情数据刷新
        }

        //设置label控件文本
        public void SetLabelText(Label label, string text)
        {
            // Off the UI thread, Invoke runs this same method on the UI thread and blocks until it
            // finishes. On the UI thread the property is set directly.
            if (label.InvokeRequired)
            {
                this.Invoke(new SetLabelTextDelegate(SetLabelText), new object[] { label, text });
            }
            else
            {
                label.Text = text;
            }
        }

        //设置label控件图标
        public void SetLabelStyle(Label label, Image image, Color color, int width, int left)
        {
            // The image, colour, width and left position are applied together in one UI-thread
            // call.
            if (label.InvokeRequired)
            {
                this.Invoke(new SetLabelStyleDelegate(SetLabelStyle), new object[] { label, image, color, width, left });
            }
            else
            {
                label.Image = image;
                label.ForeColor = color;
                label.Width = width;
                label.Left = left;
            }
        }

        //设置label控件字体颜色及位置
        public void SetLabelStyle1(Label label, Color color, int width, int left)
        {
            if (label.InvokeRequired)
            {
                this.Invoke(new SetLabelStyle1Delegate(SetLabelStyle1), new object[] { label, color, width, left });
            }
            else
            {
                label.ForeColor = color;
                label.Width = width;
                label.Left = left;
            }
        }

        //设置label控件字体颜色
        public void SetLabelStyle2(Label label, Color color)
        {
            if (label.InvokeRequired)
            {
                this.Invoke(new SetLabelStyle2Delegate(SetLabelStyle2), new object[] { label, color });
            }
            else
            {
                label.ForeColor = color;
            }
        }

        /// <summary>
        /// 当开票软件没有设置号或者开票软件都没安装的情况设置空值,如果修改多了label后需要记得同步添加清空的属性
        /// </summary>
        private void SetNullDataStyle()
        {
            // Every value label takes versionValue's current width and left position, which lines
            // them all up in the version column after the right-aligned layout above.
            SetLabelText(this.versionValue, "--");
            SetLabelText(this.label_sbvalue, "--");
            SetLabelStyle(this.label_sbvalue, null, Color.Black, versionValue.Width, versionValue.Left);//去除图片icon
            SetLabelText(label_huizongdesValue, "--");
            SetLabelStyle(this.label_huizongdesValue, null, Color.Black, versionValue.Width, versionValue.Left);//去除图片icon
            SetLabelText(this.label_qingkavalue, "--");
            SetLabelStyle(this.label_qingkavalue, null, Color.Black, versionValue.Width, versionValue.Left);//去除图片icon
            SetLabelText(this.label_qingkaDesvalue, "--");
            SetLabelStyle(this.label_qingkaDesvalue, null, Color.Black, versionValue.Width, versionValue.Left);//去除图片icon
            SetLabelText(this.label_deadlineValue, "--");
            SetLabelStyle(this.label_deadlineValue, null, Color.Black, versionValue.Width, versionValue.Left);//去除图片icon
        }

        /// <summary>
        /// Tag "0" means expanded, which is the designer's starting value. Height 37 leaves only
        /// the header, down to the separator line at y 37. Height 175 shows the body again.
        /// </summary>
        private void btn_dropdown_Click(object sender, EventArgs e)
        {
            if (this.btn_dropdown.Tag.ToString() == "0")
            {
                this.btn_dropdown.Image = Properties.Resources.展开;
                this.Height = 37;
                this.btn_dropdown.Tag = "1";
            }
            else
            {
                this.btn_dropdown.Image = Properties.Resources.回收;
                this.Height = 175;
                this.btn_dropdown.Tag = "0";
            }
        }
    }
}
