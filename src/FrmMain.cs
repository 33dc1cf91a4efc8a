/*
 * Main window whose menu opens the maintenance screens. The device and lane gate screens are taken
 * from their FormInstance accessors and run modally, one at a time. The two connection screens are
 * instead created per click and shown modeless, so both can be open at once. Each connection
 * screen carries the ConnectType string that tells it which connection setting to edit.
 */
using System;
using System.Windows.Forms;

namespace SystemConfig
{
	/// <summary>
	/// 主窗体：菜单打开各维护界面。
	/// </summary>
	public class FrmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tsmDeviceEdit;
		private System.Windows.Forms.ToolStripMenuItem tsmLaneGateEdit;
		private System.Windows.Forms.ToolStripMenuItem tsmConnectMonitor;
		private System.Windows.Forms.ToolStripMenuItem tsmConnectManage;

		public FrmMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows a screen modally, then disposes it, so its FormInstance is built anew (and its
		/// Load runs again) the next time the menu opens it.
		/// </summary>
		private void ShowScreen(Form frm)
		{
			frm.ShowDialog(this);
			frm.Dispose();
		}

		/// <summary>
		/// Opens a new connection screen modeless, so the Application.Exit that its save offers
		/// ends the program; a new form per click keeps an open screen on its own ConnectType.
		/// </summary>
		private void ShowConnectDB(string connectType)
		{
			FrmConnectDB frm = new FrmConnectDB();
			frm.ConnectType = connectType;
			frm.Show(this);
		}

		private void tsmDeviceEdit_Click(object sender, EventArgs e)
		{
			ShowScreen(FrmDeviceEdit.FormInstance);
		}

		private void tsmLaneGateEdit_Click(object sender, EventArgs e)
		{
			ShowScreen(FrmLaneGateEdit.FormInstance);
		}

		private void tsmConnectMonitor_Click(object sender, EventArgs e)
		{
			// The tests show that "Monitor" edits the ConnString setting.
			ShowConnectDB("Monitor");
		}

		private void tsmConnectManage_Click(object sender, EventArgs e)
		{
			// The tests show that "Manage" edits the ManConnString setting.
			ShowConnectDB("Manage");
		}

		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.tsmDeviceEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmLaneGateEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmConnectMonitor = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmConnectManage = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmDeviceEdit,
			this.tsmLaneGateEdit,
			this.tsmConnectMonitor,
			this.tsmConnectManage});
			this.menuStrip1.Name = "menuStrip1";
			this.tsmDeviceEdit.Name = "tsmDeviceEdit";
			this.tsmDeviceEdit.Text = "设备信息维护";
			this.tsmDeviceEdit.Click += new System.EventHandler(this.tsmDeviceEdit_Click);
			this.tsmLaneGateEdit.Name = "tsmLaneGateEdit";
			this.tsmLaneGateEdit.Text = "巷道门信息维护";
			this.tsmLaneGateEdit.Click += new System.EventHandler(this.tsmLaneGateEdit_Click);
			this.tsmConnectMonitor.Name = "tsmConnectMonitor";
			this.tsmConnectMonitor.Text = "监控数据库连接配置信息维护";
			this.tsmConnectMonitor.Click += new System.EventHandler(this.tsmConnectMonitor_Click);
			this.tsmConnectManage.Name = "tsmConnectManage";
			this.tsmConnectManage.Text = "管理数据库连接配置信息维护";
			this.tsmConnectManage.Click += new System.EventHandler(this.tsmConnectManage_Click);
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 400);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FrmMain";
			this.Text = "系统配置";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
