using FiscalTax.Framework;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Automation;
using System.Windows.Forms;

namespace Fiscal.Repair.RepairKits
{
    public class AutoInstallInvoiceSoftHelper
    {
        public enum InstallType
        {
            INSTALL_TYPE_UPGRADE = 0,
            INSTALL_TYPE_FULL
        }

        private class CustomerExceptionAbortStep : Exception
        {
            public CustomerExceptionAbortStep(string msg) : base(msg)
            {

            }
        }
        private IntPtr mainInstallerWinHandle = new IntPtr();
        public bool IsSilent { get => isSilent; set => isSilent = value; }

        private bool isSilent = false;
        private AutomationElement mainInstallerWinFrm = null;
        private string[] installTypeContent = { "升级安装", "完全安装" };
        public AutoInstallInvoiceSoftHelper(Process setupProcess)
        {
            Process processTmp = setupProcess;
            for (int loopCnt = 0; !processTmp.MainWindowTitle.Contains("开票软件") && loopCnt < 100; processTmp = Process.GetProcessById(setupProcess.Id), loopCnt++)
            {
                Thread.Sleep(100);
            }
            if (processTmp.MainWindowTitle.Contains("开票软件"))
            {
                mainInstallerWinHandle = processTmp.MainWindowHandle;
            }
        }

        public void WaitForFinishInstall(InstallType instType,bool firstInstall=false)
        {
            infoLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "instType:"+instType.ToString());
            try
            {
                if (mainInstallerWinHandle != IntPtr.Zero)
                {
                    object isNewUser = AppDomain.CurrentDomain.GetData("Is_newuser");
                    mainInstallerWinFrm = AutomationElement.FromHandle(mainInstallerWinHandle);
                    if (mainInstallerWinFrm != null)
                    {
                        if (IsSilent)
                        {
                            APIWindowOperate.ShowWindow(mainInstallerWinHandle, 2);
                        }
                        clickNextOnWelcomePage(mainInstallerWinFrm);
                        Thread.Sleep(50);
                        clickNextOnLicensePage(mainInstallerWinFrm);
                        Thread.Sleep(50);
                        if (!firstInstall)
                        {
                            clickNextOnChooseInstallTypePage(mainInstallerWinFrm, instType);
                            Thread.Sleep(50);
                        }

                        clickNextOnInputTaxNumPage(mainInstallerWinFrm);
                        Thread.Sleep(50);
                        clickNextOnInputAreaCodePage(mainInstallerWinFrm);
                        Thread.Sleep(50);
                        if (instType!=InstallType.INSTALL_TYPE_UPGRADE)
                        {
                            clickInstallOnChooseLocationPage(mainInstallerWinFrm);
                            Thread.Sleep(50);
                        }
                        ignoreErrorOnInstallingPage(mainInstallerWinFrm);
                        clickFinishOnFinishPage(mainInstallerWinFrm);
                    }
                }
            }
            catch(InvalidProgramException)
            {
                if (IsSilent)
                {
                    APIWindowOperate.ShowWindow(mainInstallerWinHandle, 1);
                }
            }
            catch (CustomerExceptionAbortStep ex)
            {
                infoLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "执行到"+ex.Message+"失败！");
                MessageBox.Show(installTypeContent[(int)instType] + "到" + ex.Message+"失败，请手动继续后续操作！");
                if (IsSilent)
                {
                    APIWindowOperate.ShowWindow(mainInstallerWinHandle, 1);
                }
            }
            catch (Exception ex)
            {
                errorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("由于未知原因，自动执行" + installTypeContent[(int)instType] + "失败，请手动继续后续操作！");
                if (IsSilent)
                {
                    APIWindowOperate.ShowWindow(mainInstallerWinHandle, 1);
                }
            }
        }

        private void clickNextOnWelcomePage(AutomationElement mainWin)
        {
            bool isExsists = waitTextWidgetExists(mainWin, "欢迎使用航天信息产品");
            if(isExsists)
            { 
                if (!clickNextCommon(mainWin))
                {
                    throw new CustomerExceptionAbortStep("欢迎页");
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);
        }

        private void clickNextOnLicensePage(AutomationElement mainWin)
        {
            bool isExsists = waitTextWidgetExists(mainWin, "最终用户许可协议");
            if(isExsists)
            { 
                if(!clickNextCommonImitateMouse(mainWin))
                {
                    throw new CustomerExceptionAbortStep("用户许可协议页");
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);
        }

        private void clickNextOnChooseInstallTypePage(AutomationElement mainWin,InstallType type)
        {
            bool isExsists = waitTextWidgetExists(mainWin, "选择组件");
            if (isExsists)
            {
                //选中安装类型的节点
                AutomationElement tree = FindFirst(mainWin, TreeScope.Children, new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.Tree));
                AutomationElement upgradeNode = FindFirst(tree, TreeScope.Children, new PropertyCondition(AutomationElement.NameProperty, installTypeContent[(int)type]));
                APIWindowOperate.InvokeWidgetByMouse(mainWin, upgradeNode);

                if(!clickNextCommonImitateMouse(mainWin))
                {
                    throw new CustomerExceptionAbortStep("选择组件页");
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);
        }

        private void clickNextOnInputTaxNumPage(AutomationElement mainWin)
        {
            bool isExsists = waitTextWidgetExists(mainWin, "输入纳税人识别号和开票机号");
            if(isExsists)
            {
                if (string.IsNullOrEmpty(((FindFirst(mainWin, TreeScope.Children,
                    new AndCondition(
                        new PropertyCondition[] {
                                new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.Edit),
                                new PropertyCondition(AutomationElement.NameProperty,"开票机号")
                        })) as AutomationElement).GetCurrentPattern(ValuePattern.Pattern) as ValuePattern).Current.Value))
                {
                    throw new InvalidProgramException("未插入金税盘");
                }
                if(!clickNextCommonImitateMouse(mainWin))
                {
                    throw new CustomerExceptionAbortStep("输入纳税人识别号和开票机号页");
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);
        }

        private void clickNextOnInputAreaCodePage(AutomationElement mainWin)
        {
            bool isExsists = waitTextWidgetExists(mainWin,"请您参照下面的说明正确的输入发行税务机关六位地区编号");
            if (isExsists)
            {
                if (string.IsNullOrEmpty(((FindFirst(mainWin, TreeScope.Children,
                    new AndCondition(
                        new PropertyCondition[] {
                                new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.Edit),
                                new PropertyCondition(AutomationElement.NameProperty,"地区编号")
                        })) as AutomationElement).GetCurrentPattern(ValuePattern.Pattern) as ValuePattern).Current.Value))
                {
                    throw new InvalidProgramException("未插入金税盘");
                }
                if (!clickNextCommonImitateMouse(mainWin))
                {
                    throw new CustomerExceptionAbortStep("输入地区编号页");
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);

        }

        private void clickInstallOnChooseLocationPage(AutomationElement mainWin)
        {
            bool isExsists = waitTextWidgetExists(mainWin, "选择安装位置");
            if (isExsists)
            {
                if(!clickInstallBtnImitateMouse(mainWin))
                {
                    throw new CustomerExceptionAbortStep("选择安装位置页");
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);
        }

        private void ignoreErrorOnInstallingPage(AutomationElement mainWin)
        {
            bool isExsists = waitTextWidgetExists(mainWin, "正在安装");
            if (isExsists)
            {
                while(true)
                { 
                    AutomationElement img = FindFirst(mainWin, TreeScope.Children, new PropertyCondition(AutomationElement.NameProperty, "正在安装"));
                    if (img == null)
                    {
                        break;
                    }
                    else
                    {
                        if (!mainWin.Current.IsEnabled)
                        {
                            APIWindowOperate.ImitateHitKey(Keys.I);
                        }
                        Thread.Sleep(1000);
                    }
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);
        }

        private void clickFinishOnFinishPage(AutomationElement mainWin)
        {
            bool isExsists = waitTextWidgetExists(mainWin, "正在完成“开票软件");
            if (isExsists)
            {//检测页面存在

                TogglePattern run = FindFirst(mainWin, TreeScope.Children, new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.CheckBox)).GetCurrentPattern(TogglePattern.Pattern) as TogglePattern;
                if (run.Current.ToggleState == ToggleState.On)
                {
                    run.Toggle();
                }
                if (!clickFinishBtn(mainWin))
                {
                    throw new CustomerExceptionAbortStep("安装向导完成页");
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExsists=" + isExsists);
        }

        private bool clickNextCommon(AutomationElement mainWin)
        {
            bool isSuccess = false;
            Console.WriteLine("nextcommon1:" + DateTime.Now.ToString());
            AutomationElement btn = mainWin.FindFirst(TreeScope.Children, new PropertyCondition(AutomationElement.NameProperty, "下一步(N) >"));
            Console.WriteLine("nextcommon2:" + DateTime.Now.ToString());
            if (btn != null)
            {
                InvokePattern clickBtn = btn.GetCurrentPattern(InvokePattern.Pattern) as InvokePattern;
                Console.WriteLine("nextcommon3:" + DateTime.Now.ToString());
                clickBtn.Invoke();
                isSuccess = true;
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isSuccess=" + isSuccess);
            return isSuccess;
        }

        private bool clickNextCommonImitateMouse(AutomationElement mainWin)
        {
            bool isSuccess = false;
            Console.WriteLine("nextcommon1:" + DateTime.Now.ToString());
            AutomationElement btn = mainWin.FindFirst(TreeScope.Children, new PropertyCondition(AutomationElement.NameProperty, "下一步(N) >"));
            Console.WriteLine("nextcommon2:" + DateTime.Now.ToString());
            if (btn != null)
            {
                APIWindowOperate.InvokeWidgetByMouse(mainWin, btn);
                isSuccess = true;
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isSuccess=" + isSuccess);
            return isSuccess;
        }

        private bool clickInstallBtnImitateMouse(AutomationElement mainWin)
        {
            bool isSuccess = false;
            AutomationElement btn = mainWin.FindFirst(TreeScope.Children, new PropertyCondition(AutomationElement.NameProperty, "安装(I)"));
            if (btn != null)
            {
                APIWindowOperate.InvokeWidgetByMouse(mainWin, btn);
                isSuccess = true;
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isSuccess=" + isSuccess);
            return isSuccess;
        }

        private bool clickFinishBtn(AutomationElement mainWin)
        {
            bool isSuccess = false;
            AutomationElement btn = mainWin.FindFirst(TreeScope.Children, new PropertyCondition(AutomationElement.NameProperty, "完成(F)"));
            if (btn != null)
            {
                InvokePattern clickBtn = btn.GetCurrentPattern(InvokePattern.Pattern) as InvokePattern;
                clickBtn.Invoke();
                isSuccess = true;
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isSuccess=" + isSuccess);
            return isSuccess;
        }

        private bool waitTextWidgetExists(AutomationElement mainWin, string partion)
        {
            bool isExists = false;
            int times = 0;
            while (!isExists && times < 100)
            {
                AutomationElementCollection texts = FindAll(mainWin, TreeScope.Children, new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.Text));
                foreach (AutomationElement txt in texts)
                {
                    if (txt.Current.Name.Contains(partion))
                    {
                        isExists = true;
                        break;//跳出循环
                    }
                }
                if (!isExists)
                {
                    Thread.Sleep(100);
                    times++;
                    continue;
                }
                else
                {
                    break;
                }
            }
            traceLog(System.Reflection.MethodBase.GetCurrentMethod().Name, "运行结束，isExists=" + isExists);
            return isExists;
        }

        //自制扩展查找UI方法，解决查找操作后过快出现UI变化导致查找不到要查找的UI元素的问题
        delegate AutomationElementCollection FindAllElementDelegate(AutomationElement from, TreeScope scope, Condition condition);
        delegate AutomationElement FindElementDelegate(AutomationElement from, TreeScope scope, Condition condition);

        private AutomationElement FindFirst(AutomationElement from, TreeScope scope, Condition condition)
        {
            AutomationElement res = null;
            string condiVal = (condition is PropertyCondition) ? (condition as PropertyCondition).Value.ToString() : condition.ToString();
            if (from != null)
            {
                res = from.FindFirst(scope, condition);
                traceLog("this.FindFirst","查找【" + condiVal + "】第1次!");
                if (res == null)
                {
                    Thread.Sleep(100);
                    res = from.FindFirst(scope, condition);
                    traceLog("this.FindFirst", "查找【" + condiVal + "】第2次!");
                }
                if (res == null)
                {
                    AutomationElement tmpRes =
                        (new FindElementDelegate(FindFirst_Delegate)).Invoke(from, scope, condition);
                    res = tmpRes;
                    traceLog("this.FindFirst", "查找【" + condiVal + "】第3次delegate!");
                }
            }
            return res;
        }
        private AutomationElement FindFirst_Delegate(AutomationElement from, TreeScope scope, Condition condition)
        {
            return from.FindFirst(scope, condition);
        }
        private AutomationElementCollection FindAll(AutomationElement from, TreeScope scope, Condition condition)
        {
            AutomationElementCollection res = null;
            string condiVal = (condition is PropertyCondition) ? (condition as PropertyCondition).Value.ToString() : condition.ToString();
            if (from != null)
            {
                res = from.FindAll(scope, condition);
                traceLog("this.FindAll", "查找【" + condiVal + "】第1次!");
                if (res == null)
                {
                    Thread.Sleep(100);
                    res = from.FindAll(scope, condition);
                    traceLog("this.FindAll", "查找【" + condiVal + "】第2次!");
                }
                if (res == null)
                {
                    AutomationElementCollection tmpRes =
                        (new FindAllElementDelegate(FindAll_Delegate)).Invoke(from, scope, condition);
                    res = tmpRes;
                    traceLog("this.FindAll", "查找【" + condiVal + "】第3次delegate!");
                }
            }
            return res;
        }
        private AutomationElementCollection FindAll_Delegate(AutomationElement from, TreeScope scope, Condition condition)
        {
            return from.FindAll(scope, condition);
        }

        private void traceLog(string methodName, string content)
        {
            Logger.Info("[" + methodName + "]:" + content, new object[0]);
        }
        private void infoLog(string methodName, string content)
        {
            Logger.Info("[" + methodName + "]:" + content, new object[0]);
        }

        private void errorLog(string methodName, Exception ex)
        {
            Logger.Error(ex, "异常所在函数:" + methodName, new object[0]);
        }

    }
}
