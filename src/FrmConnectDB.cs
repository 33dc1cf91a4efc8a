/*
 * Shows and edits one of two stored database connection strings, chosen by ConnectType: "Manage"
 * edits the ManConnString entry, and any other value edits ConnString. On load, the string read
 * through dbo is split into key/value pairs whose key names depend on the stored DBFactory, and
 * these fill the server, database, user and password boxes. On confirm, the boxes are checked and
 * joined back into a string of the same shape, written with SetValue, and the user may then exit
 * the whole application. ConnectType must be set before the form loads, since Load reads it once.
 * FormInstance keeps at most one form at a time and forgets it when the form is disposed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DBFactory;
namespace SystemConfig
{
	/// <summary>
	/// 数据库连接配置信息维护窗体。
	/// </summary>
	public class FrmConnectDB : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Label lblConnType;
		private System.Windows.Forms.TextBox tbserver;
		private System.Windows.Forms.Label lblserver;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbdbService;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tbuid;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbpwd;
		private System.Windows.Forms.Button btCancel;


		/// <summary>
		/// Shared by Load and the OK handler: both read the DBFactory setting through it, and OK
		/// writes the rebuilt string back through SetValue.
		/// </summary>
		DBFactory.DBOperator dbo= new DBOperator(false);


		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private string _connectType;
		private static FrmConnectDB _formInstance;

		/// <summary>
		/// Read only in Load and in the OK handler; if it is left null, both use the ConnString
		/// entry.
		/// </summary>
		public string ConnectType
		{
			get
			{
				return _connectType;
			}
			set
			{
				_connectType=value;
			}
		}


		/// <summary>
		/// Returns the last constructed or assigned form and builds a new one only when none is
		/// held; Dispose clears the field, so access after disposal yields a fresh form.
		/// </summary>
		public static FrmConnectDB FormInstance
		{
			
			//窗体本身是唯一的
			get
			{
				if (_formInstance == null)
				{
					_formInstance = new FrmConnectDB();
				}
				return _formInstance;
			}
			set
			{
                _formInstance=value;
			}

		}

		public FrmConnectDB()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Any form built directly with new also becomes the shared instance, replacing an
			// earlier one.
			_formInstance=this;
		}



		private void FrmConnectDB_Load(object sender, System.EventArgs e)
		{
			try
			{
				string DBFactory=dbo.GetValue("DBFactory");
				string[] itemArr;
				string[] strArr;
				string server="",dbService="",uid="",pwd="";

				char[] splitChar1={'='};
				char[] splitChar2={';'};

				if(_connectType=="Manage")
				{
					
				        this.lblConnType.Text="管理数据库连接配置信息维护";
						strArr=dbo.GetValue("ManConnString").Split(splitChar2);
				}
				else
				{
                        this.lblConnType.Text="监控数据库连接配置信息维护";
						strArr=dbo.GetValue("ConnString").Split(splitChar2);
				}

								
				// Each segment is split at its first '=' only, so a value may itself contain '='. A
				// segment with no '=' (such as the empty piece after a trailing ';') gives a
				// one-element array and falls into the default branch, not the keyed cases.
				for(int i=strArr.GetLowerBound(0);i<=strArr.GetUpperBound(0);i++)
				{
                  
					// For example, the segment " uid = SA " splits into " uid " and " SA ", and
					// after Trim the key "uid" sets uid to "SA"; a segment "pwd =" gives an empty
					// password.
					itemArr=strArr[i].Split(splitChar1,2);
					
					switch(DBFactory)
					{
						// Unlike the default branch below, this case has no fallback values, so
						// keys missing from the string leave their boxes empty.
						case "SQLServerDBFactory":
							 this.lblserver.Text="数据库服务器计算机名";
							 
							 switch(itemArr[0].Trim())
							 {
								 case "Server":
									 server=itemArr[1].Trim();
									 break;
								 case "database":
									 dbService=itemArr[1].Trim();
									 break;
								 case "uid":
									 uid=itemArr[1].Trim();
									 break;
								 case "pwd":
									 pwd=itemArr[1].Trim();
									 break;
							 }
							break;
						case "OracleDBFactory":
							this.lblserver.Text="服务器名称（可以填任何值）";

							switch(itemArr[0].Trim())
							{
								case "Data Source":
									dbService=itemArr[1].Trim();
									break;
								case "User ID":
									uid=itemArr[1].Trim();
									break;
								case "Password":
									pwd=itemArr[1].Trim();
									break;
								// Every unrecognised key, including the MAX Pool Size segment that
								// OK always writes, sets the server box to this fixed value, since
								// the Oracle form stores no server.
								default:
									server="127.0.0.1";
									break;
							}

							break;
						case "OleDBFactory":
							this.lblserver.Text="OLEDB数据库提供者";

							switch(itemArr[0].Trim())
							{
								case "Data Source":
									dbService=itemArr[1].Trim();
									break;
								case "User ID":
									uid=itemArr[1].Trim();
									break;
								case "Password":
									pwd=itemArr[1].Trim();
									break;
								case "Provider":
									server=itemArr[1].Trim();
									break;
							}

							break;
						default:
							this.lblserver.Text="数据库服务器计算机名";
							 
							switch(itemArr[0].Trim())
							{
								case "Server":
									server=itemArr[1].Trim();
									break;
								case "database":
									dbService=itemArr[1].Trim();
									break;
								case "uid":
									uid=itemArr[1].Trim();
									break;
								case "pwd":
									pwd=itemArr[1].Trim();
									break;
								// This default fires for every segment whose key is unknown,
								// including the empty last segment; it only fills a server, user
								// or database that is still empty.
								default:
									if(server=="") server="(local)";
									if(uid=="") uid="SA";
									if(dbService=="") dbService="SSWCMS";
									break;
							}
							break;

					}
				
				}

				// Keys absent from the string leave these boxes at the empty strings they started
				// with.
				this.tbserver.Text=server;
				this.tbdbService.Text=dbService;
				this.tbuid.Text=uid;
				this.tbpwd.Text=pwd;


			}
			catch(Exception ex)
			{

				throw ex;
			}
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("您确认要保存数据库连接配置文件信息吗？","操作提示：",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK)
			{
				// The checks run only after the user confirms, and they stop at the first empty
				// box; the password is the only field allowed to be empty.
				if(this.tbserver.Text.Trim().Length==0)
				{
					MessageBox.Show("数据库服务器计算机名不允许是空值！","误操作提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				else if(this.tbdbService.Text.Trim().Length==0)
				{
					MessageBox.Show("数据库服务名称不允许是空值！","误操作提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				else if(this.tbuid.Text.Trim().Length==0)
				{
					MessageBox.Show("登录数据库的用户名不允许是空值！","误操作提示：",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
				else
				{
					try
					{
						string DBFactory=dbo.GetValue("DBFactory");
						string itemKey="";
						string value="";
						string password="";

                        if(_connectType=="Manage")
						  itemKey="ManConnString";
						else
                          itemKey="ConnString";


						// In C#, null concatenates as empty text, so an empty password is written
						// as "pwd =" or "Password=" with nothing after it.
						if(this.tbpwd.Text.Trim()=="")
							password=null;
						else
							password=this.tbpwd.Text.Trim();


						// Any other DBFactory is written in the SQL Server form, as Load reads it.
						switch(DBFactory)
						{
							case "SQLServerDBFactory":
							default:
								// MAX Pool Size is appended in every form; Load's switches do not
								// name this key, so when the string is read back it falls to their
								// default branches.
								value="Server = "+this.tbserver.Text.Trim()+" ; uid = "+this.tbuid.Text.Trim()+" ; pwd ="+password+"; database = "+this.tbdbService.Text.Trim()+" ; MAX Pool Size = 512 ";
								break;
							case "OracleDBFactory":
								value="Data Source="+this.tbdbService.Text.Trim()+" ; User ID= "+this.tbuid.Text.Trim()+" ; Password="+password+" ; MAX Pool Size = 512 ";
								break;
							case "OleDBFactory":
								value="Provider="+this.tbserver.Text.Trim()+";Data Source="+this.tbdbService.Text.Trim()+" ; User ID= "+this.tbuid.Text.Trim()+" ; Password="+password+" ; MAX Pool Size = 512 ";
								break;
						}
			
						// SetValue runs before the prompt below, so the string is stored whichever
						// button the user picks.
						this.dbo.SetValue(itemKey,value);

						if(MessageBox.Show("数据库连接配置文件信息保存成功！确认要退出本系统，重新启动程序吗？","操作提示：",MessageBoxButtons.OKCancel,MessageBoxIcon.Information)==DialogResult.OK)
						{
							// OK ends the whole application through Application.Exit; Cancel only
							// closes this form.
							Application.Exit();
						}
						else
						{
							this.Close();
						}
					}
					catch(Exception ex)
					{
						throw ex;
					}
				}
			}
		
		}

		private void btCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			// Clearing the shared field after disposal lets FormInstance build a new form instead
			// of returning a disposed one.
			_formInstance = null;
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.btOK = new System.Windows.Forms.Button();
            this.lblConnType = new System.Windows.Forms.Label();
            this.tbserver = new System.Windows.Forms.TextBox();
            this.lblserver = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbdbService = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbuid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbpwd = new System.Windows.Forms.TextBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(189, 196);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "确　　认";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lblConnType
            // 
            this.lblConnType.AutoSize = true;
            this.lblConnType.Location = new System.Drawing.Point(48, 9);
            this.lblConnType.Name = "lblConnType";
            this.lblConnType.Size = new System.Drawing.Size(0, 12);
            this.lblConnType.TabIndex = 1;
            // 
            // tbserver
            // 
            this.tbserver.Location = new System.Drawing.Point(143, 32);
            this.tbserver.Name = "tbserver";
            this.tbserver.Size = new System.Drawing.Size(137, 21);
            this.tbserver.TabIndex = 2;
            // 
            // lblserver
            // 
            this.lblserver.AutoSize = true;
            this.lblserver.Location = new System.Drawing.Point(12, 35);
            this.lblserver.Name = "lblserver";
            this.lblserver.Size = new System.Drawing.Size(125, 12);
            this.lblserver.TabIndex = 3;
            this.lblserver.Text = "数据库服务器计算机名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "数据库服务名称";
            // 
            // tbdbService
            // 
            this.tbdbService.Location = new System.Drawing.Point(143, 70);
            this.tbdbService.Name = "tbdbService";
            this.tbdbService.Size = new System.Drawing.Size(137, 21);
            this.tbdbService.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "登录数据库的用户名";
            // 
            // tbuid
            // 
            this.tbuid.Location = new System.Drawing.Point(143, 107);
            this.tbuid.Name = "tbuid";
            this.tbuid.Size = new System.Drawing.Size(137, 21);
            this.tbuid.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "登录数据库的密码";
            // 
            // tbpwd
            // 
            this.tbpwd.Location = new System.Drawing.Point(143, 148);
            this.tbpwd.Name = "tbpwd";
            this.tbpwd.Size = new System.Drawing.Size(137, 21);
            this.tbpwd.TabIndex = 8;
            this.tbpwd.PasswordChar = '*';
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(50, 196);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 10;
            this.btCancel.Text = "取　　消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FrmConnectDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbpwd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbuid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbdbService);
            this.Controls.Add(this.lblserver);
            this.Controls.Add(this.tbserver);
            this.Controls.Add(this.lblConnType);
            this.Controls.Add(this.btOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConnectDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "维护数据库连接配置文件";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmConnectDB_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
