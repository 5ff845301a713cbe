/*
 * Opens the Guangxi e-tax declaration page for one taxpayer. The constructor keeps three values
 * that ShowDialog later writes as cookies inside LoadingHelper.Loading, before it opens the page
 * in a modal in-app browser. OpenBrwoser opens the same page in the system's default browser and
 * sets no cookies.
 */
using System.Diagnostics;
using System.Windows.Forms;
using DRALEMEX.Bszs.Helper;
using DRALEMEX.Controls;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 广西电子税务局
    /// </summary>
    public class GxptBrowserInterface
    {
        private string strnsrsbh;
        private string strIdentity;
        private string strloginpwd;

        public GxptBrowserInterface(string nsrsbh, string identity, string loginpwd)
        {
            strnsrsbh = nsrsbh;
            strIdentity = identity;
            strloginpwd = loginpwd;
        }

        public void ShowDialog()
        {
            var isSuccess = LoadingHelper.Loading(() =>
             {
                 // strnsrsbh goes to both the hsip and etax hosts; the other three values,
                 // including the Authorization from UserHelper.UserInfo, go to the etax host only.
                 BrowserHelper.Instance.SetCookies("https://hsip.guangxi.chinatax.gov.cn:9743/etax-system/", "strnsrsbh=" + strnsrsbh);
                 BrowserHelper.Instance.SetCookies("https://etax.guangxi.chinatax.gov.cn:9743/etax-system/", "strnsrsbh=" + strnsrsbh);
                 BrowserHelper.Instance.SetCookies("https://etax.guangxi.chinatax.gov.cn:9743/etax-system/", "Identity=" + strIdentity);
                 BrowserHelper.Instance.SetCookies("https://etax.guangxi.chinatax.gov.cn:9743/etax-system/", "pwd=" + strloginpwd);
                 BrowserHelper.Instance.SetCookies("https://etax.guangxi.chinatax.gov.cn:9743/etax-system/", "Authorization=" + UserHelper.UserInfo.Authorization);
                 return true;
             });

            // The using block disposes the 1280 by 720 form once the modal dialog closes.
            using (var frmBrowser = new FrmWebBrowser("https://etax.guangxi.chinatax.gov.cn:9743/etax-system/yhzx_sbzx_bgsq/index.html#/sbbgsq", "金税三期税务申报", 1280, 720))
            {
                frmBrowser.ShowDialog();
            }
        }

        public void OpenBrwoser()
        {
            Process.Start("https://etax.guangxi.chinatax.gov.cn:9743/etax-system/yhzx_sbzx_bgsq/index.html#/sbbgsq");
        }
    }
}
