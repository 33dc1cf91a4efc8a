/*
 * Lists the device kinds from T_Base_Device_Kind in a read-only grid. In selection mode it also
 * writes the chosen kind index into the device form. The form keeps one instance in a static
 * field: the constructor records it, FormInstance builds one when none exists, and Dispose clears
 * it, so each new instance runs the Load query again. IsSelected must be set before the form is
 * shown, because Load reads it once to decide whether 确认选择 is visible.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SystemConfig
{
	/// <summary>
	/// 设备类型信息：列出 T_Base_Device_Kind，选择模式下把选中的设备类型索引交回设备信息维护窗体。
	/// </summary>
	public class FrmDeviceKindEdit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btSelectOK;
		private static FrmDeviceKindEdit _formInstance = null;
		private DBFactory.DBOperator dbo = CStaticClass.dbo;
		private bool _isSelected = false;

		public FrmDeviceKindEdit()
		{
			InitializeComponent();
			_formInstance = this;
		}

		public static FrmDeviceKindEdit FormInstance
		{
			get
			{
				if (_formInstance == null)
				{
					_formInstance = new FrmDeviceKindEdit();
				}
				return _formInstance;
			}
		}

		public bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				_isSelected = value;
			}
		}

		private void FrmDeviceKindEdit_Load(object sender, EventArgs e)
		{
			this.btSelectOK.Visible = _isSelected;
			// Column 0 must stay the kind index, because btSelectOK_Click reads the chosen value
			// by position.
			DataSet ds = dbo.ExceSQL("SELECT F_DeviceKindIndex AS 设备类型索引, F_GoodsMoveKindIndex AS 物流类型索引, F_DeviceKindName AS 设备类型名称 FROM T_Base_Device_Kind order by F_DeviceKindIndex");
			this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
		}

		private void btSelectOK_Click(object sender, EventArgs e)
		{
			// When the grid has no current row, for example with an empty table, the form closes
			// without writing anything.
			if (this.dataGridView1.CurrentRow != null)
			{
				FrmDeviceEdit.FormInstance.tbDeviceKindIndex.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();
			}
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// The field is cleared after base.Dispose, so the next FormInstance builds a new form
			// instead of returning a disposed one.
			_formInstance = null;
		}

		private void InitializeComponent()
		{
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.btSelectOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.Location = new System.Drawing.Point(12, 12);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(460, 300);
			this.dataGridView1.TabIndex = 0;
			// 
			// btSelectOK
			// 
			this.btSelectOK.Location = new System.Drawing.Point(397, 322);
			this.btSelectOK.Name = "btSelectOK";
			this.btSelectOK.Size = new System.Drawing.Size(75, 23);
			this.btSelectOK.TabIndex = 1;
			this.btSelectOK.Text = "确认选择";
			this.btSelectOK.UseVisualStyleBackColor = true;
			this.btSelectOK.Click += new System.EventHandler(this.btSelectOK_Click);
			// 
			// FrmDeviceKindEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 357);
			this.Controls.Add(this.btSelectOK);
			this.Controls.Add(this.dataGridView1);
			this.Name = "FrmDeviceKindEdit";
			this.Text = "设备类型信息";
			this.Load += new System.EventHandler(this.FrmDeviceKindEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
