/*
 * A single list row with a toggle image, a description label and a colored status label.
 * RepairItem calls the subscribed repairFun with one-second pauses around it, then marks the row
 * as done. The Checked setter and ChangeResultDisplayDelegate test InvokeRequired, so both can be
 * called from a worker thread. ChangeResultDisplay itself must run on the UI thread. Clicking the
 * image flips Checked and then raises checkClickFun, so an owner can react to the new state.
 */
using Fiscal.Repair.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace Fiscal.Repair.Repairs
{
	public class SimpleListItem : UserControl
	{
		public delegate void RepairDelegate();

		/// <summary>
		/// ChangeResultDisplay maps each state to text and color: NotCheck is orange, CheckOK is
		/// green, and CheckWarning and Checking are both red.
		/// </summary>
		public enum ResultType
		{
			NotCheck,
			CheckOK,
			CheckWarning,
			Checking
		}

		private delegate void DspDelegateType(ResultType type);

		public delegate void CheckedClick();

		private bool isCheck = false;

		private IContainer components;

		private Panel panel1;

		private Label result;

		private Label description;

		public PictureBox CheckImage;

		public string DescriptionText
		{
			get
			{
				return description.Text;
			}
			set
			{
				description.Text = value;
			}
		}

		public string ResultText
		{
			get
			{
				return result.Text;
			}
			set
			{
				result.Text = value;
			}
		}

		public Color BottomBorderColor
		{
			get
			{
				return BackColor;
			}
			set
			{
				BackColor = value;
			}
		}

		/// <summary>
		/// The field is written on the calling thread. Only the image swap is marshalled, through
		/// Invoke, which blocks until the UI thread has run it.
		/// </summary>
		public bool Checked
		{
			get
			{
				return isCheck;
			}
			set
			{
				isCheck = value;
				if (InvokeRequired)
				{
					Invoke(new MethodInvoker(delegate
					{
						if (isCheck)
						{
							CheckImage.Image = Resources.选中复选框;
						}
						else
						{
							CheckImage.Image = Resources.全选框;
						}
					}));
				}
				else if (isCheck)
				{
					CheckImage.Image = Resources.选中复选框;
				}
				else
				{
					CheckImage.Image = Resources.全选框;
				}
			}
		}

		public event RepairDelegate repairFun;

		public event CheckedClick checkClickFun;

		public SimpleListItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// With a handler subscribed, this blocks the caller for about two seconds plus repairFun's
		/// own time, so it is meant for a worker thread. With no subscriber it skips the waits. In
		/// both cases the row ends as CheckOK, unless repairFun throws, which skips that update.
		/// </summary>
		public void RepairItem()
		{
			if (repairFun != null)
			{
				Thread.Sleep(1000);
				repairFun();
				Thread.Sleep(1000);
			}
			ChangeResultDisplayDelegate(ResultType.CheckOK);
		}

		/// <summary>
		/// This writes to the label directly, so it must be on the UI thread. A value outside the
		/// four cases leaves the text and color unchanged.
		/// </summary>
		public void ChangeResultDisplay(ResultType type)
		{
			switch (type)
			{
			case ResultType.NotCheck:
				ResultText = "未处理";
				result.ForeColor = Color.FromArgb(254, 124, 37);
				break;
			case ResultType.CheckOK:
				ResultText = "处理完成";
				result.ForeColor = Color.FromArgb(25, 185, 85);
				break;
			case ResultType.CheckWarning:
				ResultText = "修复失败";
				result.ForeColor = Color.FromArgb(210, 0, 0);
				break;
			case ResultType.Checking:
				ResultText = "修复中";
				result.ForeColor = Color.FromArgb(210, 0, 0);
				break;
			}
		}

		/// <summary>
		/// Called from a worker thread, this blocks on Invoke until the UI thread has applied the
		/// change.
		/// </summary>
		public void ChangeResultDisplayDelegate(ResultType type)
		{
			if (InvokeRequired)
			{
				DspDelegateType method = ChangeResultDisplay;
				base.Invoke(method, type);
			}
			else
			{
				ChangeResultDisplay(type);
			}
		}

		/// <summary>
		/// Checked is flipped before checkClickFun fires, so the subscriber reads the new state.
		/// </summary>
		private void CheckImage_Click(object sender, EventArgs e)
		{
			if (Checked)
			{
				Checked = false;
			}
			else
			{
				Checked = true;
			}
			if (checkClickFun != null)
			{
				checkClickFun();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.CheckImage = new System.Windows.Forms.PictureBox();
			this.result = new System.Windows.Forms.Label();
			this.description = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckImage)).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.CheckImage);
			this.panel1.Controls.Add(this.result);
			this.panel1.Controls.Add(this.description);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(450, 31);
			this.panel1.TabIndex = 0;
			this.CheckImage.Image = Fiscal.Repair.Properties.Resources.全选框;
			this.CheckImage.Location = new System.Drawing.Point(23, 7);
			this.CheckImage.Name = "CheckImage";
			this.CheckImage.Size = new System.Drawing.Size(18, 18);
			this.CheckImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.CheckImage.TabIndex = 3;
			this.CheckImage.TabStop = false;
			this.CheckImage.Click += new System.EventHandler(CheckImage_Click);
			this.result.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.result.BackColor = System.Drawing.Color.Transparent;
			this.result.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.result.Location = new System.Drawing.Point(294, 5);
			this.result.Margin = new System.Windows.Forms.Padding(0);
			this.result.Name = "result";
			this.result.Size = new System.Drawing.Size(80, 22);
			this.result.TabIndex = 2;
			this.result.Text = "Result";
			this.result.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.description.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.description.AutoSize = true;
			this.description.BackColor = System.Drawing.Color.Transparent;
			this.description.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.description.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.description.Location = new System.Drawing.Point(47, 5);
			this.description.Margin = new System.Windows.Forms.Padding(0);
			this.description.MinimumSize = new System.Drawing.Size(0, 22);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(86, 22);
			this.description.TabIndex = 1;
			this.description.Text = "Description";
			this.description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
			base.Controls.Add(this.panel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			base.Name = "SimpleListItem";
			base.Size = new System.Drawing.Size(450, 32);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckImage)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
