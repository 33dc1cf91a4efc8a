/*
 * Edits a lane index and a lane gate device index. Each value is picked with a 检索 button that
 * opens the device form in selection mode. The form keeps one instance in a static field, as the
 * other screens do: the constructor sets it, FormInstance creates it on demand and Dispose clears
 * it.
 */
using System;
using System.Windows.Forms;

namespace SystemConfig
{
	/// <summary>
	/// 巷道门信息维护：巷道索引和巷道门设备索引，各由“检索”在设备信息维护窗体中选择。
	/// </summary>
	public class FrmLaneGateEdit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblLaneIndex;
		/// <summary>
		/// Public so that code outside the form can fill it and read it; the selection tests read
		/// both boxes after a pick.
		/// </summary>
		public System.Windows.Forms.TextBox tbLaneIndex;
		private System.Windows.Forms.Button btLaneIndex;
		private System.Windows.Forms.Label lblLaneGateDeviceIndex;
		public System.Windows.Forms.TextBox tbLaneGateDeviceIndex;
		private System.Windows.Forms.Button btLaneGateDeviceIndex;
		private static FrmLaneGateEdit _formInstance = null;

		public FrmLaneGateEdit()
		{
			InitializeComponent();
			_formInstance = this;
		}

		public static FrmLaneGateEdit FormInstance
		{
			get
			{
				if (_formInstance == null)
				{
					_formInstance = new FrmLaneGateEdit();
				}
				return _formInstance;
			}
		}

		/// <summary>
		/// Opens the device form in selection mode; its 确认选择 writes the chosen index into the
		/// box that laneIndex names. The form is disposed afterwards, so a later open starts anew.
		/// </summary>
		private void SelectDevice(bool laneIndex)
		{
			FrmDeviceEdit frm = FrmDeviceEdit.FormInstance;
			frm.IsSelected = true;
			frm.LaneIndex = laneIndex;
			// Both flags are set on every call and are always opposite, so a pick never goes into
			// both boxes.
			frm.LaneGateDeviceIndex = !laneIndex;
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void btLaneIndex_Click(object sender, EventArgs e)
		{
			SelectDevice(true);
		}

		private void btLaneGateDeviceIndex_Click(object sender, EventArgs e)
		{
			SelectDevice(false);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// Clearing the field lets FormInstance build a new form after FrmMain disposes this
			// one.
			_formInstance = null;
		}

		private void InitializeComponent()
		{
			this.lblLaneIndex = new System.Windows.Forms.Label();
			this.tbLaneIndex = new System.Windows.Forms.TextBox();
			this.btLaneIndex = new System.Windows.Forms.Button();
			this.lblLaneGateDeviceIndex = new System.Windows.Forms.Label();
			this.tbLaneGateDeviceIndex = new System.Windows.Forms.TextBox();
			this.btLaneGateDeviceIndex = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblLaneIndex.AutoSize = true;
			this.lblLaneIndex.Location = new System.Drawing.Point(12, 20);
			this.lblLaneIndex.Name = "lblLaneIndex";
			this.lblLaneIndex.Text = "巷道索引";
			this.tbLaneIndex.Location = new System.Drawing.Point(130, 17);
			this.tbLaneIndex.Name = "tbLaneIndex";
			this.tbLaneIndex.Size = new System.Drawing.Size(120, 21);
			this.btLaneIndex.Location = new System.Drawing.Point(260, 16);
			this.btLaneIndex.Name = "btLaneIndex";
			this.btLaneIndex.Size = new System.Drawing.Size(60, 23);
			this.btLaneIndex.Text = "检索";
			this.btLaneIndex.Click += new System.EventHandler(this.btLaneIndex_Click);
			this.lblLaneGateDeviceIndex.AutoSize = true;
			this.lblLaneGateDeviceIndex.Location = new System.Drawing.Point(12, 55);
			this.lblLaneGateDeviceIndex.Name = "lblLaneGateDeviceIndex";
			this.lblLaneGateDeviceIndex.Text = "巷道门设备索引";
			this.tbLaneGateDeviceIndex.Location = new System.Drawing.Point(130, 52);
			this.tbLaneGateDeviceIndex.Name = "tbLaneGateDeviceIndex";
			this.tbLaneGateDeviceIndex.Size = new System.Drawing.Size(120, 21);
			this.btLaneGateDeviceIndex.Location = new System.Drawing.Point(260, 51);
			this.btLaneGateDeviceIndex.Name = "btLaneGateDeviceIndex";
			this.btLaneGateDeviceIndex.Size = new System.Drawing.Size(60, 23);
			this.btLaneGateDeviceIndex.Text = "检索";
			this.btLaneGateDeviceIndex.Click += new System.EventHandler(this.btLaneGateDeviceIndex_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(340, 95);
			this.Controls.Add(this.lblLaneIndex);
			this.Controls.Add(this.tbLaneIndex);
			this.Controls.Add(this.btLaneIndex);
			this.Controls.Add(this.lblLaneGateDeviceIndex);
			this.Controls.Add(this.tbLaneGateDeviceIndex);
			this.Controls.Add(this.btLaneGateDeviceIndex);
			this.Name = "FrmLaneGateEdit";
			this.Text = "巷道门信息维护";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
