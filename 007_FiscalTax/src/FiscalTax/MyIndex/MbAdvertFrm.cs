/*
 * Shows an advert banner: on load a static picture covers the form while the embedded browser
 * stays hidden, on show the browser is pointed at the configured advert URL, and when the page's
 * document is ready the browser is shown and the picture removed. An "AdvertReload" bus event
 * repeats that sequence, and the JSFunctin methods forward page requests to the event bus or the
 * default browser.
 */
using FiscalTax.Application.DTO;
using FiscalTax.Controls;
using FiscalTax.Controls.Miniblink;
using FiscalTax.Framework;
using FiscalTax.Infrastructure.EventBus;
using FiscalTax.MyIndex.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FiscalTax.MyIndex
{
    public partial class MbAdvertFrm : BaseForm
    {
        
        public MbAdvertFrm()
        {
            InitializeComponent();
            EventBus.Instance.Subscribe<TEventEntity>(this);

            // Hands this form to the browser as its global script object, alongside the
            // JSFunctin-marked methods below.
            miniBlinkBrowser1.GlobalObjectJs = this;
        }

        public override void HandleEvent(TEventEntity entity)
        {
            string actionName = entity.ActionName;
            // Only "AdvertReload" is handled; other action names are ignored.
            switch (actionName)
            {
                case "AdvertReload":
                    this.MbAdvertFrm_Load(null, null);
                    this.MbAdvertFrm_Shown(null, null);
                    break;
            }
        }

        private void MbAdvertFrm_Load(object sender, EventArgs e)
        {
            miniBlinkBrowser1.Visible = false;
            // Adds a fresh placeholder on each call, so it lands at index 1 behind the browser
            // added at index 0.
            PictureBox pictureBox = new PictureBox();
            this.Controls.Add(pictureBox);
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.Image = Resources.banner_new;
            pictureBox.Show();
        }

        private void MbAdvertFrm_Shown(object sender, EventArgs e)
        {
            try
            {
                // With no AGENTID the organ parameter falls back to the fixed zero code, e.g.
                // "&organ=000000000000000".
                string reOrgCode = string.IsNullOrEmpty(GlobalParameters.AGENTID) ? "&organ=000000000000000" : $"&organ={GlobalParameters.AGENTID}";

                string url = ConfigHelper.GetValueByIni("advertUrl") + $"?advid=0003&ctype={(int)GlobalParameters.CusType}";
                miniBlinkBrowser1.Url = url + reOrgCode;
            }
            catch (Exception)
            {
            }
        }


        private void miniBlinkBrowser1_DocumentReadyCallback(object sender, EventArgs e)
        {
            try
            {
                // Invoke runs both steps on the form's UI thread.
                Invoke(new MethodInvoker(() =>
                {
                    miniBlinkBrowser1.Visible = true;
                }));

                Invoke(new MethodInvoker(() =>
                {
                    // Index 1 assumes the placeholder from MbAdvertFrm_Load is the control right
                    // after the browser.
                    Control removed = this.Controls[1];
                    removed.Visible = false;
                    this.Controls.RemoveAt(1);
                    PictureBox removedBox = removed as PictureBox;
                    // The banner image is disposed explicitly before the PictureBox itself.
                    if (removedBox != null && removedBox.Image != null) removedBox.Image.Dispose();
                    removed.Dispose();
                }));


            }
            catch (Exception ex)
            {
                Logger.Error("广高位错误" + ex);
            }
        }

        #region TS
        [JSFunctin]
        public void OpenPtApp(string id)
        {
            // The page-supplied id travels as the event message under action "openApp".
            EventBus.Instance.Publish(new TEventEntity(
                actionName: "openApp",
                message: id
                ), CallBack);
            ;
        }


        [JSFunctin]
        public void OpenServiceApp(string id)
        {
        }
        [JSFunctin]
        public void OpenBrowser(string url)
        {
            FiscalTax.Framework.Browser.BrowserHelper.openDefaultBrowser(url);
        }


        [JSFunctin]
        public void OpenPtFunc(string code)
        {
        }



        #endregion


    }
}
