/*
 * A borderless white form that treats a press anywhere on its surface as a press on a title bar,
 * so it can be dragged from any point. On load, outside the designer and only while
 * EnableFormShadow is true, it builds a Dropshadow from the form's shadow properties. It can also
 * clip itself to rounded corners and then redraws the shadow. On each resize it redoes the
 * clipping and the shadow. The shadow values are copied once at load, so later changes to these
 * properties are not passed on by this code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElriVo.RawFlatForm.BGShadowForm
{
    public class ShadowForm : Form
    {
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCAPTION = 2;

        private Dropshadow shadow = null;
        private IContainer components = null;

        [Category("自定义-外观")]
        [Description("窗体圆角")]
        public int Radius { get; set; }
        [Category("自定义-外观")]
        [Description("阴影的水平位移")]
        public int ShadowH { get; set; } = 0;
        [Category("自定义-外观")]
        [Description("阴影的垂直位移")]
        public int ShadowV { get; set; } = 0;
        [Category("自定义-外观")]
        [Description("是否显示阴影")]
        public bool EnableFormShadow { get; set; } = true;
        [Category("自定义-外观")]
        [Description("阴影颜色")]
        public Color ShadowColor { get; set; } = ColorTranslator.FromHtml("#787878");
        [Category("自定义-外观")]
        [Description("在阴影背景的基础上向外模糊的宽度")]
        public int ShadowBlur { get; set; } = 20;
        [Category("自定义-外观")]
        [Description("阴影背景的厚度，这部分是不模糊的宽度")]
        public int ShadowSpread { get; set; } = -10;


        public ShadowForm()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Skipping the base handler means no border or resize hit codes are ever returned. Child
        /// controls still get their own hit tests.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCHITTEST)
            {
                m.Result = (IntPtr)HTCAPTION;
            }
            else
            {
                base.WndProc(ref m);
            }
        }


        private void ShadowForm_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode && this.EnableFormShadow)
            {
                shadow = new Dropshadow(this)
                {
                    ShadowH = this.ShadowH,
                    ShadowV = this.ShadowV,
                    ShadowBlur = this.ShadowBlur,
                    ShadowSpread = this.ShadowSpread,
                    ShadowColor = this.ShadowColor
                };

                // A Radius of zero or below leaves the window rectangular.
                if (this.Radius > 0)
                {
                    ApplyRoundRegion();
                }

                shadow.RefreshShadow(true);
            }
        }

        private void ShadowForm_SizeChanged(object sender, EventArgs e)
        {
            // The corners are only re-clipped when a shadow exists. With the shadow disabled, no
            // rounded region is applied at all.
            if (shadow != null && this.Radius > 0)
            {
                ApplyRoundRegion();
            }
            shadow?.RefreshShadow(true);
        }

        private void ApplyRoundRegion()
        {
            // Radius is passed as both the width and the height of the corner ellipse. For
            // example, Radius 10 rounds each corner along a 10×10 ellipse.
            IntPtr hrgn = Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, this.Radius, this.Radius);
            this.Region = Region.FromHrgn(hrgn);
            // FromHrgn copies the region data, so the native handle is released at once.
            this.Region.ReleaseHrgn(hrgn);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 450);
            this.Name = "ShadowForm";
            this.Text = "ShadowForm";
            this.Load += new EventHandler(this.ShadowForm_Load);
            this.SizeChanged += new EventHandler(this.ShadowForm_SizeChanged);
            this.ResumeLayout(false);
        }

    }
}
