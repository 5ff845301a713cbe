/*
 * A header row control with a toggle image and two title labels. Clicking the image flips the
 * header's own checked state and then gives that same state to every SimpleListItem in
 * ManageListItems. The rows' state is never read, so the header acts as a "set all / clear all"
 * switch. ManageListItems must be assigned before the first click, since the handler enumerates it
 * directly.
 */
using Fiscal.Repair.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Fiscal.Repair.Repairs
{
	public class ListHeaderItem : UserControl
	{
		private bool ischeck = false;

		private IContainer components;

		private Panel panel1;

		public PictureBox CheckImage;

		private Label lblTitle2;

		private Label lblTitle1;

		/// <summary>
		/// These are the rows that a click on the header forces to the header's new state.
		/// </summary>
		public List<SimpleListItem> ManageListItems { get; set; }

		/// <summary>
		/// Setting this only swaps the header's own image between two resources. Rows are updated
		/// only by CheckImage_Click.
		/// </summary>
		public bool Checked
		{
			get
			{
				return ischeck;
			}
			set
			{
				ischeck = value;
				if (ischeck)
				{
					CheckImage.Image = Resources.选中复选框;
				}
				else
				{
					CheckImage.Image = Resources.全选框;
				}
			}
		}

		/// <summary>
		/// The "border" is the control's grey BackColor showing through in the one pixel left below
		/// the 31-pixel white panel in the 32-pixel control.
		/// </summary>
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

		public string HeaderText
		{
			get
			{
				return lblTitle1.Text;
			}
			set
			{
				lblTitle1.Text = value;
			}
		}

		public string HeaderText2
		{
			get
			{
				return lblTitle2.Text;
			}
			set
			{
				lblTitle2.Text = value;
			}
		}

		public ListHeaderItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// If the header was checked, it clears itself and every row. Otherwise it checks itself
		/// and every row. For example, an unchecked header with rows in mixed states makes all of
		/// them checked.
		/// </summary>
		private void CheckImage_Click(object sender, EventArgs e)
		{
			if (Checked)
			{
				Checked = false;
				using (List<SimpleListItem>.Enumerator enumerator = ManageListItems.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						enumerator.Current.Checked = false;
					}
					return;
				}
			}
			Checked = true;
			foreach (SimpleListItem manageListItem in ManageListItems)
			{
				manageListItem.Checked = true;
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
			this.lblTitle2 = new System.Windows.Forms.Label();
			this.lblTitle1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckImage)).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.CheckImage);
			this.panel1.Controls.Add(this.lblTitle2);
			this.panel1.Controls.Add(this.lblTitle1);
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
			this.CheckImage.TabIndex = 6;
			this.CheckImage.TabStop = false;
			this.CheckImage.Click += new System.EventHandler(CheckImage_Click);
			this.lblTitle2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.lblTitle2.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle2.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 134);
			this.lblTitle2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitle2.Location = new System.Drawing.Point(294, 5);
			this.lblTitle2.Margin = new System.Windows.Forms.Padding(0);
			this.lblTitle2.Name = "lblTitle2";
			this.lblTitle2.Size = new System.Drawing.Size(80, 22);
			this.lblTitle2.TabIndex = 5;
			this.lblTitle2.Text = "状态";
			this.lblTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitle1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lblTitle1.AutoSize = true;
			this.lblTitle1.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle1.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 134);
			this.lblTitle1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblTitle1.Location = new System.Drawing.Point(47, 5);
			this.lblTitle1.Margin = new System.Windows.Forms.Padding(0);
			this.lblTitle1.MinimumSize = new System.Drawing.Size(0, 22);
			this.lblTitle1.Name = "lblTitle1";
			this.lblTitle1.Size = new System.Drawing.Size(69, 22);
			this.lblTitle1.TabIndex = 4;
			this.lblTitle1.Text = "检测项目";
			this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
			base.Controls.Add(this.panel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			base.Name = "ListHeaderItem";
			base.Size = new System.Drawing.Size(450, 32);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckImage)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
