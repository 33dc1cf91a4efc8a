/*
 * Maintains the T_Base_Device table from one maximized Windows Forms window, running every
 * statement through the shared DBOperator in CStaticClass. A grid filled by the CommonSql query is
 * the hub: the query tab and the show-all button fill it, and its context menu copies the current
 * row into one of five editing tabs. Each tab's save button validates its inputs, writes with a
 * single insert or update, and then shows just the saved device in the grid. The IfUpdate flag
 * carries state from the edit menu item to the general save, choosing update over insert. A
 * singleton instance and the IsSelected and lane flags let other forms open this one as a picker
 * that returns a device index to FrmLaneGateEdit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace SystemConfig
{
    public partial class FrmDeviceEdit : Form
    {
        /// <summary>
        /// Backing store for FormInstance. The constructor stores every newly built form here, and
        /// Dispose in the designer part sets it back to null, so after the window is disposed the
        /// next FormInstance read builds a fresh form instead of returning a disposed one.
        /// </summary>
        private static FrmDeviceEdit _formInstance = null;
        public FrmDeviceEdit()
        {
            this.InitializeComponent();
            _formInstance = this;
            // dbo already holds CStaticClass.dbo at this point, because field initializers run
            // before the constructor body; every later ExceSQL call in this form goes through this
            // opened operator.
            dbo.Open();
        }
        /// <summary>
        /// Together with _laneGateDeviceIndex, chooses which FrmLaneGateEdit text box
        /// btSelectOK_Click fills; when both are true, the lane gate box is filled and this flag
        /// has no effect.
        /// </summary>
        private bool _laneIndex = false;
        public bool LaneIndex
        {
            get
            {
                return _laneIndex;
            }
            set
            {
                _laneIndex = value;
            }
        }
        /// <summary>
        /// Checked first in btSelectOK_Click, so when it is true the selected device index goes to
        /// tbLaneGateDeviceIndex, whatever _laneIndex holds.
        /// </summary>
        private bool _laneGateDeviceIndex = false;
        public bool LaneGateDeviceIndex
        {
            get
            {
                return _laneGateDeviceIndex;
            }
            set
            {
                _laneGateDeviceIndex = value;
            }
        }
        /// <summary>
        /// Read only in FrmDeviceEdit_Load, so it must be set before the form is shown; it decides
        /// whether the 确认选择 button that returns a device to FrmLaneGateEdit is visible.
        /// </summary>
        private bool _isSelected = false;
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


        public static FrmDeviceEdit FormInstance
        {
            get
            {
                // A null instance means none has been built yet or the last one was disposed, so a
                // new form is created, and its constructor stores itself here again.
                if (_formInstance == null)
                {
                    _formInstance = new FrmDeviceEdit();
                }
                return _formInstance;
            }
            set
            {
                _formInstance = value;
            }
        }
        /// <summary>
        /// Set to true only by tsmEdit_Click after it copies a grid row into the edit tab. It is
        /// reset by button1_Click and after a successful update. btNull_Click does not touch it, so
        /// clearing the fields and typing a new device still runs an update after an edit was
        /// started.
        /// </summary>
        private bool IfUpdate = false;
        /// <summary>
        /// Column order is a contract: tsmEdit_Click reads grid cells by position (0 device index,
        /// 4 comm type, 14 locked state, 20 binding list, 23 createlock, 24 DBW2 address), so
        /// adding or moving a column here shifts every Cells[n] read there. The text ends after a
        /// comma-joined FROM list, so each caller appends a WHERE that equates the two
        /// F_DeviceKindIndex columns. As a result, a device whose kind index has no row in
        /// T_Base_Device_Kind is never listed.
        /// </summary>
        private string CommonSql = "SELECT  T_Base_Device.F_DeviceIndex AS 设备索引,  T_Base_Device.F_DeviceName AS 设备名称,  T_Base_Device.F_DeviceKindIndex AS 设备类型索引,  T_Base_Device_Kind.F_DeviceKindName AS 设备类型名称,  T_Base_Device.F_CommType AS 通讯接口方式,  T_Base_Device.F_DBWAddress AS DBW1区开始地址,  T_Base_Device.F_DBWSendLength AS 发送字数, T_Base_Device.F_DBWGetLength AS 接收字数,  T_Base_Device.F_SerialPort AS 串口编号,  T_Base_Device.F_CommSettings AS 通讯参数设置, T_Base_Device.F_LocalIP AS 本地IP地址,  T_Base_Device.F_LocalPort AS 本地端口, T_Base_Device.F_RemoteIP AS 远程IP地址,  T_Base_Device.F_RemotePort AS 远程端口,F_LockedState AS 设备状态, F_EndNode AS 是终端节点,F_WaitPallet AS 可以停盘, F_DeviceVisual AS 动画显示, F_Picture AS 图片源名称,F_ControlName AS 监控界面上的图形控件名称,  T_Base_Device.F_BindingDevice AS 捆绑设备索引,F_NeedOptimize AS 需要优化调度, F_CollectPut AS 需要积放,f_createlock as 禁用自动回收JIT空桶,T_Base_Device.F_DBW2Address AS DBW2区开始地址  FROM  T_Base_Device,T_Base_Device_Kind ";
        private DBFactory.DBOperator dbo = CStaticClass.dbo;

        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                // Callers wrap the result in quotes, and C# concatenates null as nothing, so a
                // null Picture, ControlName or IP is written as an empty string literal, not as
                // SQL NULL.
                return null;
            }
            return value.Replace("'", "''");
        }

        private void FrmDeviceEdit_Load(object sender, EventArgs e)
        {
            // Opens on the query tab; the editing tabs are filled later from the grid's context
            // menu.
            this.tabControl1.SelectTab("tabPage2");
            if (_isSelected)
            {
                this.btSelectOK.Visible = true;
            }
            else
                this.btSelectOK.Visible = false;
            // Every row of T_BASE_CommType becomes a choice. Binding the DataSource fires
            // cbCommType_SelectedIndexChanged, so one connection group box can already become
            // visible while the form loads.
            DataSet ds = dbo.ExceSQL("select * from T_BASE_CommType");
            DataView dv = ds.Tables[0].DefaultView;
            if (dv.Count > 0)
            {
                this.cbCommType.DataSource = ds.Tables[0].DefaultView;
                // Value and display are the same column, so SelectedValue and Text both carry the
                // comm type string that the save and visibility switches compare against.
                this.cbCommType.ValueMember = "F_CommType";
                this.cbCommType.DisplayMember = "F_CommType";
            }
            // Clears the visible text so a new entry starts with no type chosen; the save check on
            // Text.Trim() then forces the user to pick one.
            this.cbCommType.Text = "";
            // The ten file names set in the designer are discarded. The choices come only from the
            // assembly's Properties.Resources keys, which are the keys
            // cbPicture_SelectedIndexChanged later loads by name.
            this.cbPicture.Items.Clear();
            System.Resources.ResourceManager rm = new ResourceManager("SystemConfig.Properties.Resources", this.GetType().Assembly);
            // Both flags are true, so the set is created if it is not loaded yet and parent
            // cultures are searched when the current culture has no resources of its own.
            ResourceSet rst = rm.GetResourceSet(CultureInfo.CurrentCulture, true, true);
            System.Collections.IDictionaryEnumerator ie = rst.GetEnumerator();
            while (ie.MoveNext())
            {
                // Keys that contain Err or Goods (a case-sensitive match) are left out of the
                // picture choices; all other resource keys are offered.
                if (ie.Key.ToString().IndexOf("Err") < 0 && ie.Key.ToString().IndexOf("Goods") < 0)
                {
                    this.cbPicture.Items.Add(ie.Key);
                }
            }
            rst.Close();//关闭资源集
            // Kind 18 devices feed both cbBindingDeviceIndex and cbContainerType, and kind 14
            // feeds cbPauseWeighButton and cbLoopButton. Each combo gets its own view, so
            // selecting in one does not move the position of another.
            DataView dv1 = dbo.ExceSQL("SELECT F_DeviceIndex, F_DeviceName, F_DeviceKindIndex FROM T_Base_Device Where F_DeviceKindIndex=18 order by F_DeviceName").Tables[0].DefaultView;//光电探物
            DataView dv2 = dbo.ExceSQL("SELECT F_DeviceIndex, F_DeviceName, F_DeviceKindIndex FROM T_Base_Device Where F_DeviceKindIndex=14 order by F_DeviceName").Tables[0].DefaultView;//暂停按钮
            DataView dv3 = dbo.ExceSQL("SELECT F_DeviceIndex, F_DeviceName, F_DeviceKindIndex FROM T_Base_Device Where F_DeviceKindIndex=14 order by F_DeviceName").Tables[0].DefaultView;
            DataView dv4 = dbo.ExceSQL("SELECT F_DeviceIndex, F_DeviceName, F_DeviceKindIndex FROM T_Base_Device Where F_DeviceKindIndex=18 order by F_DeviceName").Tables[0].DefaultView;//光电探物
            // All four combos are bound when kind 18 or kind 14 devices exist; a list with no
            // rows of its kind is bound empty.
            if (dv1.Count > 0 || dv2.Count > 0)
            {
                this.cbBindingDeviceIndex.ValueMember = "F_DeviceIndex";
                this.cbBindingDeviceIndex.DisplayMember = "F_DeviceName";
                this.cbBindingDeviceIndex.DataSource = dv1;

                this.cbPauseWeighButton.ValueMember = "F_DeviceIndex";
                this.cbPauseWeighButton.DisplayMember = "F_DeviceName";
                this.cbPauseWeighButton.DataSource = dv2;

                this.cbLoopButton.ValueMember = "F_DeviceIndex";
                this.cbLoopButton.DisplayMember = "F_DeviceName";
                this.cbLoopButton.DataSource = dv3;

                this.cbContainerType.ValueMember = "F_DeviceIndex";
                this.cbContainerType.DisplayMember = "F_DeviceName";
                this.cbContainerType.DataSource = dv4;
            }
            // Each picker is moved to the entry whose F_DeviceIndex equals 0. This is the same
            // value the context menu handlers fall back to when the device has no stored button or
            // sensor.
            this.cbBindingDeviceIndex.SelectedValue = 0;
            this.cbPauseWeighButton.SelectedValue = 0;
            this.cbLoopButton.SelectedValue = 0;
            this.cbContainerType.SelectedValue = 0;
        }


        /// <summary>
        /// The three group boxes share one location on the tab, so each case shows exactly one of
        /// them. A comm type not listed here, or a null SelectedValue, leaves visibility as it was.
        /// SimensSerialPort and Symbol3204 share the serial port box, and all three socket types
        /// share the sockets box.
        /// </summary>
        private void cbCommType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbCommType.SelectedValue?.ToString())
            {
                case "SimensSerialPort":
                    this.gbSerialPort.Visible = true;
                    this.gbCp5611.Visible = false;
                    this.gbSockects.Visible = false;
                    break;
                case "SimensCP5611":
                    this.gbSerialPort.Visible = false;
                    this.gbSockects.Visible = false;
                    this.gbCp5611.Visible = true;
                    break;
                case "Symbol3204":
                    this.gbSerialPort.Visible = true;
                    this.gbCp5611.Visible = false;
                    this.gbSockects.Visible = false;
                    break;
                case "SocketsUDP":
                    this.gbSerialPort.Visible = false;
                    this.gbCp5611.Visible = false;
                    this.gbSockects.Visible = true;
                    break;
                case "SocketsTCPIP":
                    this.gbSerialPort.Visible = false;
                    this.gbCp5611.Visible = false;
                    this.gbSockects.Visible = true;
                    break;
                case "SocketsTCPIPServer":
                    this.gbSerialPort.Visible = false;
                    this.gbCp5611.Visible = false;
                    this.gbSockects.Visible = true;
                    break;
            }

        }
        /// <summary>
        /// Filters the grid by one column with an exact, quoted match. For example, choosing 设备索引
        /// with 12 gives F_DeviceIndex = '12'. An empty search text or a field name outside the
        /// five listed returns without touching the grid.
        /// </summary>
        private void btQuery_Click(object sender, EventArgs e)
        {
            if (tbContent.Text.Trim() == "")
                return;
            try
            {
                string sql = "";
                // Only these fixed column names are ever spliced into the SQL unquoted; the user's
                // text goes in escaped and quoted.
                switch (cbField.Text)
                {
                    case "设备索引":
                        sql = "F_DeviceIndex";
                        break;
                    case "设备名称":
                        sql = "F_DeviceName";
                        break;
                    case "设备类型索引":
                        sql = "T_Base_Device.F_DeviceKindIndex";
                        break;
                    case "设备类型名称":
                        sql = "F_DeviceKindName";
                        break;
                    case "通讯接口类型":
                        sql = "F_CommType";
                        break;
                    default:
                        return;
                }
                // T_Base_Device.F_DeviceKindIndex has to be qualified because both joined tables
                // have that column; the other mapped names exist in only one table.
                string sql1 = CommonSql + "  WHERE  T_Base_Device.F_DeviceKindIndex =  T_Base_Device_Kind.F_DeviceKindIndex  and  " + sql + "= '" + EscapeSql(tbContent.Text) + "' order by T_Base_Device.F_DeviceIndex";
                DataSet ds = dbo.ExceSQL(sql1);
                this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
            }
            catch (Exception ce)
            {
                // Any database exception is passed on to the caller, so a failed query leaves the
                // grid showing its previous contents.
                throw ce;
            }
        }

        private void btNullQuery_Click(object sender, EventArgs e)
        {
            this.cbField.Text = "";
            this.tbContent.Text = "";
        }

        /// <summary>
        /// Empties the key, name and connection text fields. The check boxes, locked state,
        /// picture, control name and DBW2 address keep their values, and IfUpdate is unchanged.
        /// </summary>
        private void btNull_Click(object sender, EventArgs e)
        {
            this.tbDeviceIndex.Text = "";
            this.tbDeviceKindIndex.Text = "";
            this.tbDeviceName.Text = "";
            this.cbCommType.Text = "";
            this.tbAddress.Text = "";
            this.tbCommSettings.Text = "";
            this.tbGetLength.Text = "";
            this.tbPort.Text = "";
            this.tbSendLength.Text = "";
            this.tblocalIP.Text = "";
            this.tblocalport.Text = "";
            this.tbremoteIP.Text = "";
            this.tbremoteport.Text = "";

        }

        /// <summary>
        /// Only closes the window. The designer Dispose then clears the singleton, so FormInstance
        /// builds a new form the next time it is read.
        /// </summary>
        private void btBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the edit tab. Insert or update is chosen by IfUpdate, and IfUpdate is set by the
        /// grid context menu item that fills the edit tab. Validation returns before any database
        /// write, and every failure shows a warning and moves focus to the offending field.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling here returns before any check or statement runs.
                if (MessageBox.Show("您确认要保存设备信息吗？", "操作提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                string sql = "";
                string sql1 = "";
                // Only whole numbers in int range pass, as Convert.ToInt32 reads them further down.
                if (!int.TryParse(this.tbDeviceIndex.Text, out _))
                {
                    MessageBox.Show("设备索引只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tbDeviceIndex.Focus();
                    return;
                }
                if (!int.TryParse(this.tbDeviceKindIndex.Text, out _))
                {
                    MessageBox.Show("设备类型索引只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tbDeviceKindIndex.Focus();
                    return;
                }
                if (this.tbDeviceName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("设备名称不允许是空值！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tbDeviceName.Focus();
                    return;
                }
                if (this.cbCommType.Text.Trim().Length == 0)
                {
                    MessageBox.Show("通讯接口类型不允许是空值！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.cbCommType.Focus();
                    return;
                }
                // The locked state combo is editable. Its two listed entries map to 0 and -1, and
                // any other text must be numeric and is stored as that integer; for example,
                // typing 25 stores F_LockedState = 25.
                int LockedState = 0;
                if (cbLockedState.Text == "0:空闲")
                {
                    LockedState = 0;
                }
                else if (cbLockedState.Text == "-1:停用")
                {
                    LockedState = -1;
                }
                else if (Microsoft.VisualBasic.Information.IsNumeric(cbLockedState.Text) == false)
                {
                    MessageBox.Show("只能是＂0:空闲＂，＂-1:停用＂或者是整型的设备指令索引！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.cbLockedState.Focus();
                    return;
                }
                else
                {
                    LockedState = Convert.ToInt32(cbLockedState.Text.Trim());
                }

                // DeviceVisual is written as a bare number, while the four node flags and
                // createlock are written as quoted '1' or '0' strings. The insert and update
                // statements keep that same quoting.
                int DeviceVisual;
                if (this.chbDeviceVisual.Checked == true)
                {
                    DeviceVisual = 1;
                }
                else
                {
                    DeviceVisual = 0;
                }

                string str1;
                if (this.chbEndNode.Checked == true)
                {
                    str1 = "1";
                }
                else
                {
                    str1 = "0";
                }

                string str2;
                if (this.chbWaitPallet.Checked == true)
                {
                    str2 = "1";
                }
                else
                {
                    str2 = "0";
                }
                string Picture;

                string ControlName;
                string str3;
                if (chbNeedOptimize.Checked)
                {
                    str3 = "1";
                }
                else
                {
                    str3 = "0";
                }


                string str4;
                if ((chbCollectPut.Checked))
                {
                    str4 = "1";
                }
                else
                {
                    str4 = "0";
                }

                // A blank picture or control name becomes null, which the quoted concatenation
                // turns into an empty string in the stored row.
                if (this.cbPicture.Text.Trim() == "")
                {
                    Picture = null;
                }
                else
                {
                    Picture = this.cbPicture.Text.Trim();
                }

                if (this.tbControlName.Text.Trim() == "")
                {
                    ControlName = null;
                }
                else
                {
                    ControlName = this.tbControlName.Text.Trim();
                }
                string createlock;
                if (this.chbCreateLock.Checked == true)
                {
                    createlock = "1";
                }
                else
                {
                    createlock = "0";
                }

                // The comm type branch decides which insert is built and which fields are checked.
                // The update branch further down ignores this statement, but the checks here still
                // run first in both modes.
                if ((this.cbCommType.SelectedValue?.ToString() == "SocketsUDP") || this.cbCommType.SelectedValue?.ToString() == "SocketsTCPIP" || this.cbCommType.SelectedValue?.ToString() == "SocketsTCPIPServer")
                {
                    if (!Microsoft.VisualBasic.Information.IsNumeric(this.tblocalport.Text))
                    {
                        MessageBox.Show("本地通讯端口只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tblocalport.Focus();
                        return;
                    }
                    char[] myChar = { '.' };
                    string[] TempStr = this.tblocalIP.Text.Split(myChar);
                    for (int i = 0; i <= 3; i++)
                    {
                        if (i >= TempStr.Length || !Microsoft.VisualBasic.Information.IsNumeric(TempStr[i]))
                        {
                            MessageBox.Show("本地Ip地址只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.tblocalIP.Focus();
                            return;
                        }
                    }
                    if (!Microsoft.VisualBasic.Information.IsNumeric(this.tbremoteport.Text))
                    {
                        MessageBox.Show("远程通讯端口只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbremoteport.Focus();
                        return;
                    }
                    TempStr = this.tbremoteIP.Text.Split(myChar);
                    for (int i = 0; i <= 3; i++)
                    {
                        if (i >= TempStr.Length || !Microsoft.VisualBasic.Information.IsNumeric(TempStr[i]))
                        {
                            MessageBox.Show("远程Ip地址只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.tbremoteIP.Focus();
                            return;
                        }
                    }
                    // Insert for socket devices: it stores the local and remote IP and port and
                    // leaves the serial and DBW columns out of the statement.
                    sql = "insert into T_Base_Device(F_DeviceIndex,F_DeviceKindIndex,F_DeviceName,F_CommType,F_LocalIP,F_LocalPort,F_RemoteIP,F_RemotePort,F_LockedState,F_EndNode,F_WaitPallet,F_DeviceVisual,F_Picture,F_ControlName,F_NeedOptimize,F_CollectPut,f_createlock ) values(" + System.Convert.ToInt32(this.tbDeviceIndex.Text).ToString() + "," + System.Convert.ToInt32(this.tbDeviceKindIndex.Text).ToString() + ",'" + EscapeSql(this.tbDeviceName.Text) + "','" + this.cbCommType.SelectedValue.ToString() + "','" + EscapeSql(this.tblocalIP.Text) + "'," + Convert.ToInt32(this.tblocalport.Text).ToString() + ",'" + EscapeSql(this.tbremoteIP.Text) + "'," + Convert.ToInt32(this.tbremoteport.Text).ToString() + "," + LockedState.ToString() + ",'" + str1 + "','" + str2 + "'," + DeviceVisual.ToString() + ",'" + EscapeSql(Picture) + "','" + EscapeSql(ControlName) + "','" + str3 + "','" + str4 + "','" + createlock + "')";
                }
                else if (this.cbCommType.SelectedValue?.ToString() == "SimensSerialPort" || this.cbCommType.SelectedValue?.ToString() == "Symbol3204")
                {
                    // Serial devices need a numeric port and a non-empty settings string; the
                    // settings text is stored as typed and is not parsed here.
                    if (!Microsoft.VisualBasic.Information.IsNumeric(this.tbPort.Text))
                    {
                        MessageBox.Show("串口编号只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbPort.Focus();
                        return;
                    }
                    if (this.tbCommSettings.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("通讯参数设置不允许是空值！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tbCommSettings.Focus();
                        return;
                    }
                    // Insert for serial devices: it stores F_SerialPort and F_CommSettings in
                    // place of the socket and DBW columns.
                    sql = "insert into T_Base_Device(F_DeviceIndex,F_DeviceKindIndex,F_DeviceName,F_CommType,F_SerialPort,F_CommSettings,F_LockedState,F_EndNode,F_WaitPallet,F_DeviceVisual,F_Picture,F_ControlName,F_NeedOptimize,F_CollectPut,f_createlock ) values(" + System.Convert.ToInt32(this.tbDeviceIndex.Text).ToString() + "," + System.Convert.ToInt32(this.tbDeviceKindIndex.Text).ToString() + ",'" + EscapeSql(this.tbDeviceName.Text) + "','" + this.cbCommType.SelectedValue.ToString() + "'," + System.Convert.ToInt32(this.tbPort.Text).ToString() + ",'" + EscapeSql(this.tbCommSettings.Text) + "'," + LockedState.ToString() + ",'" + str1 + "','" + str2 + "'," + DeviceVisual.ToString() + ",'" + EscapeSql(Picture) + "','" + EscapeSql(ControlName) + "','" + str3 + "','" + str4 + "','" + createlock + "')";

                }
                else if (this.cbCommType.SelectedValue?.ToString() == "SimensCP5611")
                {
                    // Unlike the other checks, these CP5611 failures show a warning without moving
                    // focus to the box.
                    if (!Microsoft.VisualBasic.Information.IsNumeric(this.tbAddress.Text))
                    {
                        MessageBox.Show("DBW1区起始地址只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!Microsoft.VisualBasic.Information.IsNumeric(this.tbAddress2.Text))
                    {
                        MessageBox.Show("DBW2区起始地址只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A length that is not numeric is accepted as a fraction a/b when the slash is
                    // not the first character, and the box is rewritten with the quotient. For
                    // example, 5/8 gives 5 / 8 = 0.625 and 1/8 gives 0.125, matching the
                    // bit-address hint shown on the tab. The rewrite happens even if the save
                    // stops later, and the update branch reads the rewritten decimal.
                    if (!Microsoft.VisualBasic.Information.IsNumeric(this.tbGetLength.Text))
                    {
                        double a, b, c;
                        char[] myChar = { '/' };
                        if (this.tbGetLength.Text.IndexOf('/') > 0)
                        {
                            string[] Temp = this.tbGetLength.Text.Split(myChar);
                            a = Convert.ToDouble(Temp[0]);
                            b = Convert.ToDouble(Temp[1]);
                            c = a / b;
                            this.tbGetLength.Text = c.ToString();
                        }

                        else
                        {
                            MessageBox.Show("接收字数只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // The send length follows the same fraction rule as the receive length above.
                    if (!Microsoft.VisualBasic.Information.IsNumeric(this.tbSendLength.Text))
                    {
                        double a, b, c;
                        char[] myChar = { '/' };
                        if (this.tbSendLength.Text.IndexOf('/') > 0)
                        {
                            string[] Temp = this.tbSendLength.Text.Split(myChar);
                            a = Convert.ToDouble(Temp[0]);
                            b = Convert.ToDouble(Temp[1]);
                            c = a / b;
                            this.tbSendLength.Text = c.ToString();
                        }
                        else
                        {
                            MessageBox.Show("发送字数只能是数字类型！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // Insert for CP5611 devices: the two DBW start addresses are stored as
                    // integers, and the send and receive lengths as doubles, so fractional lengths
                    // such as 0.625 survive.
                    sql = "insert into T_Base_Device(F_DeviceIndex,F_DeviceKindIndex,F_DeviceName,F_CommType,F_DBWAddress,F_DBWSendLength,F_DBW2Address,F_DBWGetLength,F_LockedState,F_EndNode,F_WaitPallet,F_DeviceVisual,F_Picture,F_ControlName,F_NeedOptimize,F_CollectPut,f_createlock ) values(" + System.Convert.ToInt32(this.tbDeviceIndex.Text).ToString() + "," + System.Convert.ToInt32(this.tbDeviceKindIndex.Text).ToString() + ",'" + EscapeSql(this.tbDeviceName.Text) + "','" + this.cbCommType.SelectedValue?.ToString() + "'," + Convert.ToInt32(this.tbAddress.Text).ToString() + "," + Convert.ToDouble(this.tbSendLength.Text).ToString() + "," + Convert.ToInt32(this.tbAddress2.Text).ToString() + "," + Convert.ToDouble(this.tbGetLength.Text).ToString() + "," + LockedState.ToString() + ",'" + str1 + "','" + str2 + "'," + DeviceVisual.ToString() + ",'" + EscapeSql(Picture) + "','" + EscapeSql(ControlName) + "','" + str3 + "','" + str4 + "','" + createlock + "')";
                }
                else
                {
                    // Any other comm type gets only the common columns, and its connection columns
                    // are left to the table's defaults.
                    sql = "insert into T_Base_Device(F_DeviceIndex,F_DeviceKindIndex,F_DeviceName, F_CommType,F_LockedState,F_EndNode,F_WaitPallet,F_DeviceVisual,F_Picture,F_ControlName,F_NeedOptimize,F_CollectPut,f_createlock) values(" + System.Convert.ToInt32(this.tbDeviceIndex.Text).ToString() + "," + System.Convert.ToInt32(this.tbDeviceKindIndex.Text).ToString() + ",'" + EscapeSql(this.tbDeviceName.Text) + "','" + this.cbCommType.SelectedValue?.ToString() + "'," + LockedState.ToString() + ",'" + str1 + "','" + str2 + "'," + DeviceVisual.ToString() + ",'" + EscapeSql(Picture) + "','" + EscapeSql(ControlName) + "','" + str3 + "','" + str4 + "','" + createlock + "')";
                }
                // The kind index must exist in T_Base_Device_Kind. This runs after the branch
                // checks but before any write, so a missing kind stops both inserts and updates.
                DataSet ds = dbo.ExceSQL("SELECT F_DeviceKindIndex, F_GoodsMoveKindIndex, F_DeviceKindName FROM T_Base_Device_Kind where F_DeviceKindIndex=" + Convert.ToInt32(this.tbDeviceKindIndex.Text).ToString());
                if (!(ds.Tables[0].DefaultView.Count > 0))
                {
                    MessageBox.Show("设备类型索引在数据库中不存在！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ds.Clear();
                // Selects the saved device through CommonSql. It serves as the duplicate-key probe
                // for inserts and as the source of the single row shown in the grid afterwards.
                string sqlh = CommonSql + " WHERE  T_Base_Device.F_DeviceKindIndex =  T_Base_Device_Kind.F_DeviceKindIndex  and  F_DeviceIndex =  " + System.Convert.ToInt32(this.tbDeviceIndex.Text).ToString();
                // In update mode the insert built above is ignored; the row is rewritten in place,
                // keyed by the typed device index.
                if (IfUpdate)
                {
                    int getaddress = 0;
                    int getaddress2 = 0;
                    int port = 0;
                    int port1 = 0;
                    int port2 = 0;
                    double sendlength = 0, getlength = 0;
                    string localIP = null, remoteIP = null;
                    // Every connection box is read whatever the comm type, and an empty box
                    // becomes 0 or null. For example, a socket device with an empty tbAddress
                    // stores F_DBWAddress = 0, so fields belonging to other comm types are
                    // overwritten with zeros or empty strings.
                    if (this.tbAddress.Text.Length > 0) getaddress = Convert.ToInt32(this.tbAddress.Text);
                    if (this.tbPort.Text.Length > 0) port = Convert.ToInt32(this.tbPort.Text);
                    if (this.tbSendLength.Text.Length > 0) sendlength = Convert.ToDouble(this.tbSendLength.Text);
                    if (this.tbAddress2.Text.Length > 0) getaddress2 = Convert.ToInt32(this.tbAddress2.Text);
                    if (this.tbGetLength.Text.Length > 0) getlength = Convert.ToDouble(this.tbGetLength.Text);
                    if (this.tblocalIP.Text.Length > 0) localIP = this.tblocalIP.Text;
                    if (this.tblocalport.Text.Length > 0) port1 = Convert.ToInt32(this.tblocalport.Text);
                    if (this.tbremoteIP.Text.Length > 0) remoteIP = this.tbremoteIP.Text;
                    if (this.tbremoteport.Text.Length > 0) port2 = Convert.ToInt32(this.tbremoteport.Text);

                    // The update takes the comm type from cbCommType.Text, escaped, while the
                    // inserts use SelectedValue. Kind index text is spliced raw, which is
                    // acceptable only because int.TryParse already accepted it.
                    sql1 = "update T_Base_Device set F_DeviceKindIndex=" + this.tbDeviceKindIndex.Text + ", F_DeviceName='" + EscapeSql(this.tbDeviceName.Text) + "',F_CommType='" + EscapeSql(this.cbCommType.Text) + "',F_DBWAddress=" + getaddress.ToString() + ",F_DBWSendLength=" + sendlength.ToString() + ",F_DBW2Address=" + getaddress2.ToString() + ",F_DBWGetLength=" + getlength.ToString() + ",F_SerialPort=" + port.ToString() + ",F_LocalIP='" + EscapeSql(localIP) + "',F_LocalPort=" + port1.ToString() + ",F_RemoteIP='" + EscapeSql(remoteIP) + "',F_RemotePort=" + port2.ToString() + ", F_CommSettings='" + EscapeSql(this.tbCommSettings.Text) + "',F_LockedState =" + LockedState.ToString() + ", F_EndNode ='" + str1 + "', F_WaitPallet ='" + str2 + "', F_DeviceVisual =" + DeviceVisual.ToString() + ", F_Picture ='" + EscapeSql(Picture) + "', F_ControlName ='" + EscapeSql(ControlName) + "',F_NeedOptimize='" + str3 + "',F_CollectPut='" + str4 + "',f_createlock ='" + createlock + "' where F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex.Text).ToString();
                    ds = dbo.ExceSQL(sql1);
                    MessageBox.Show("设备信息修改成功！", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Leaving update mode after success means the next save without a new menu
                    // edit is treated as an insert again.
                    this.IfUpdate = false;
                }
                else
                {
                    // A new device whose index already exists is rejected before the insert, so
                    // the insert never meets an existing key from this form.
                    ds = dbo.ExceSQL(sqlh);
                    if (ds.Tables[0].DefaultView.Count > 0)
                    {
                        MessageBox.Show("设备索引在数据库中已经存在！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    ds.Clear();
                    ds = dbo.ExceSQL(sql);
                    MessageBox.Show("设备信息录入成功！", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                ds.Clear();
                // Whichever path ran, the grid is narrowed to the single saved row read back from
                // the database.
                ds = dbo.ExceSQL(sqlh);
                this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
            }
            catch (Exception ce)
            {
                throw ce;
            }
        }

        /// <summary>
        /// Copies the current grid row into the edit tab and sets IfUpdate, so the next save
        /// updates this device. Cells are read by position in CommonSql column order. A DBNull cell
        /// reads back as an empty string through ToString.
        /// </summary>
        private void tsmEdit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount <= 0)
            {
                return;
            }
            this.tabControl1.SelectTab("tabPage1");
            this.tbDeviceIndex.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();
            this.tbDeviceName.Text = this.dataGridView1.CurrentRow.Cells[1].Value.ToString();
            this.tbDeviceKindIndex.Text = this.dataGridView1.CurrentRow.Cells[2].Value.ToString();
            this.cbCommType.Text = this.dataGridView1.CurrentRow.Cells[4].Value.ToString();
            // The handler is called directly so the right connection group box is shown for the
            // copied comm type, even if assigning Text did not change the combo's selection.
            this.cbCommType_SelectedIndexChanged(sender, e);
            // A device stored with no comm type shows -, so the save check on an empty type does
            // not block re-saving it. The save then falls into the common-columns path.
            if (this.dataGridView1.CurrentRow.Cells[4].Value.ToString() == "")
            {
                this.cbCommType.Text = "-";
            }
            this.tbAddress.Text = this.dataGridView1.CurrentRow.Cells[5].Value.ToString();
            this.tbSendLength.Text = this.dataGridView1.CurrentRow.Cells[6].Value.ToString();
            this.tbGetLength.Text = this.dataGridView1.CurrentRow.Cells[7].Value.ToString();
            this.tbPort.Text = this.dataGridView1.CurrentRow.Cells[8].Value.ToString();
            this.tbCommSettings.Text = this.dataGridView1.CurrentRow.Cells[9].Value.ToString();
            this.tblocalIP.Text = this.dataGridView1.CurrentRow.Cells[10].Value.ToString();
            this.tblocalport.Text = this.dataGridView1.CurrentRow.Cells[11].Value.ToString();
            this.tbremoteIP.Text = this.dataGridView1.CurrentRow.Cells[12].Value.ToString();
            this.tbremoteport.Text = this.dataGridView1.CurrentRow.Cells[13].Value.ToString();
            // Stored 0 and -1 map back to the two labelled entries; any other locked state is
            // shown as its bare number, which the save accepts as a numeric state.
            if (this.dataGridView1.CurrentRow.Cells[14].Value.ToString() == "0")
            {
                this.cbLockedState.Text = "0:空闲";
            }
            else if (this.dataGridView1.CurrentRow.Cells[14].Value.ToString() == "-1")
            {
                this.cbLockedState.Text = "-1:停用";
            }
            else
            {
                this.cbLockedState.Text = this.dataGridView1.CurrentRow.Cells[14].Value.ToString();
            }
            if (this.dataGridView1.CurrentRow.Cells[15].Value.ToString() == "1")
            {
                this.chbEndNode.Checked = true;
            }
            else
            {
                this.chbEndNode.Checked = false;
            }
            if (this.dataGridView1.CurrentRow.Cells[16].Value.ToString() == "1")
            {
                this.chbWaitPallet.Checked = true;
            }
            else
            {
                this.chbWaitPallet.Checked = false;
            }
            // The visual check box is set before the picture and control name are filled.
            // Unchecking it clears those two fields in chbDeviceVisual_CheckedChanged, so filling
            // them first would lose the stored values.
            if (this.dataGridView1.CurrentRow.Cells[17].Value.ToString() == "1")
            {
                this.chbDeviceVisual.Checked = true;
            }
            else
            {
                this.chbDeviceVisual.Checked = false;
            }
            this.tbControlName.Text = this.dataGridView1.CurrentRow.Cells[19].Value.ToString();
            this.cbPicture.Text = this.dataGridView1.CurrentRow.Cells[18].Value.ToString();
            if (this.dataGridView1.CurrentRow.Cells[21].Value.ToString() == "1")
            {
                this.chbNeedOptimize.Checked = true;
            }
            else
            {
                this.chbNeedOptimize.Checked = false;
            }
            if (this.dataGridView1.CurrentRow.Cells[22].Value.ToString() == "1")
            {
                this.chbCollectPut.Checked = true;
            }
            else
            {
                this.chbCollectPut.Checked = false;
            }
            if (this.dataGridView1.CurrentRow.Cells[23].Value.ToString() == "1")
            {
                this.chbCreateLock.Checked = true;
            }
            else
            {
                this.chbCreateLock.Checked = false;
            }
            this.tbAddress2.Text = this.dataGridView1.CurrentRow.Cells[24].Value.ToString();
            // From here on, btSave_Click updates rather than inserts, until it succeeds or
            // button1_Click cancels edit mode.
            this.IfUpdate = true;
        }

        /// <summary>
        /// Deletes the current grid row's device by index after a confirmation that names the
        /// index, then reloads the full device list through button2_Click. Only this row is
        /// deleted; other rows that list it as a binding are not changed.
        /// </summary>
        private void tsmDel_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount <= 0)
            {
                return;
            }
            if (MessageBox.Show("您确认要删除选中行的“设备索引：" + this.dataGridView1.CurrentRow.Cells[0].Value.ToString() + "”信息吗？", "操作提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            string Sql = "delete from T_Base_Device  where F_DeviceIndex =" + System.Convert.ToInt32(this.dataGridView1.CurrentRow.Cells[0].Value).ToString();
            dbo.ExceSQL(Sql);
            button2_Click(sender, e);
        }

        /// <summary>
        /// Opens the device kind form as a modal picker through its singleton. This handler blocks
        /// until that window closes.
        /// </summary>
        private void btDeviceKind_Click(object sender, EventArgs e)
        {
            FrmDeviceKindEdit.FormInstance.IsSelected = true;
            FrmDeviceKindEdit.FormInstance.ShowDialog();
        }

        /// <summary>
        /// In picker mode, hands the current row's device index to FrmLaneGateEdit and closes. With
        /// neither lane flag set, nothing is written, but the window still closes.
        /// </summary>
        private void btSelectOK_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null)
            {
                return;
            }
            if (_laneGateDeviceIndex)
                FrmLaneGateEdit.FormInstance.tbLaneGateDeviceIndex.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();
            else if (_laneIndex)
                FrmLaneGateEdit.FormInstance.tbLaneIndex.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();
            this.Close();
        }


        /// <summary>
        /// Only ends edit mode; the fields stay filled, so the next save inserts them as a new
        /// device and fails if the index already exists.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.IfUpdate = false;
        }

        private void cbLockedState_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The picture and control name fields are shown only for animated devices. Unchecking
        /// clears both, so the save stores empty strings for them.
        /// </summary>
        private void chbDeviceVisual_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbDeviceVisual.Checked == true)
            {
                this.lblctrolname.Visible = true;
                this.lblpic.Visible = true;
                this.cbPicture.Visible = true;
                this.tbControlName.Visible = true;
                this.pbPicture.Visible = true;
            }
            else
            {
                this.lblctrolname.Visible = false;
                this.lblpic.Visible = false;
                this.cbPicture.Visible = false;
                this.tbControlName.Visible = false;
                this.pbPicture.Visible = false;
                this.tbControlName.Text = "";
                this.cbPicture.Text = "";
            }
        }

        /// <summary>
        /// Previews the chosen resource by its key. ResourceManager.GetObject returns null for an
        /// unknown key, which clears the preview. The choices come from the same resource set that
        /// FrmDeviceEdit_Load read.
        /// </summary>
        private void cbPicture_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Resources.ResourceManager rm = new ResourceManager("SystemConfig.Properties.Resources", this.GetType().Assembly);
            this.pbPicture.BackgroundImage = (System.Drawing.Image)rm.GetObject(this.cbPicture.Text.Trim());
        }

        /// <summary>
        /// Shows every device that has a matching kind row, ordered by device index; tsmDel_Click
        /// also calls it to refresh the grid after a delete.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string sql1 = CommonSql + "  WHERE  T_Base_Device.F_DeviceKindIndex =  T_Base_Device_Kind.F_DeviceKindIndex  order by T_Base_Device.F_DeviceIndex";
            DataSet ds = dbo.ExceSQL(sql1);
            this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
        }

        /// <summary>
        /// Adds the chosen sensor to the binding list as name=index text; for example, a device
        /// named A with index 1201 becomes A=1201. button17_Click later keeps only the part after
        /// the equals sign.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            // A null SelectedValue converts to an empty string, so an empty or unbound picker adds
            // nothing.
            if (Convert.ToString(this.cbBindingDeviceIndex.SelectedValue) == "")
            {
                return;
            }
            string str = this.cbBindingDeviceIndex.Text.Trim() + "=" + cbBindingDeviceIndex.SelectedValue.ToString();
            // Identical entries are refused, so each sensor appears at most once in the saved
            // list.
            for (int i = 0; i < this.listBox1.Items.Count; i++)
            {
                if (str == this.listBox1.Items[i].ToString())
                {
                    return;
                }
            }
            this.listBox1.Items.Add(str);

        }

        /// <summary>
        /// Removes the selected entry; the change is held in the list box only until button17_Click
        /// saves it.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedIndex < 0)
            {
                return;
            }
            this.listBox1.Items.RemoveAt(listBox1.SelectedIndex);
        }

        /// <summary>
        /// Moves the selected entry up one place and keeps it selected. For example, selection 2 is
        /// removed and reinserted at 1. The top entry stays where it is because index -1 returns
        /// early. Order matters because button17_Click saves the entries in list order.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedIndex < 0)
            {
                return;
            }
            string str = this.listBox1.SelectedItem.ToString();
            int index = this.listBox1.SelectedIndex - 1;
            if (index < 0)
            {
                return;
            }
            this.listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            this.listBox1.Items.Insert(index, str);
            this.listBox1.SelectedIndex = index;
        }

        /// <summary>
        /// Moves the selected entry down one place. The last entry stays where it is, because index
        /// + 1 would equal Items.Count.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            if (this.listBox1.SelectedIndex >= this.listBox1.Items.Count || this.listBox1.SelectedIndex < 0)
            {
                return;
            }
            string str = this.listBox1.SelectedItem.ToString();
            int index = this.listBox1.SelectedIndex + 1;
            if (index >= this.listBox1.Items.Count || index < 0)
            {
                return;
            }
            this.listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            this.listBox1.Items.Insert(index, str);
            this.listBox1.SelectedIndex = index;
        }

        /// <summary>
        /// Clears the main device index and the picker text. The list box entries themselves are
        /// not removed, so a later save still writes them.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            this.tbDeviceIndex1.Text = "";
            this.cbBindingDeviceIndex.Text = "";
            this.listBox1.Text = "";
        }

        /// <summary>
        /// Loads the current row's binding list into the binding tab. Cell 20 holds the stored
        /// text, and an empty cell (including DBNull) just empties the list; otherwise the row is
        /// read again from the table before the list is rebuilt.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount <= 0)
            {
                return;
            }
            this.tabControl1.SelectTab("tabPage3");
            this.tbDeviceIndex1.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();

            char[] LocalMyChar = { ';' };
            if (this.dataGridView1.CurrentRow.Cells[20].Value.ToString() == "")
            {
                this.listBox1.Items.Clear();
            }
            else
            {
                string[] Temp;
                string LocalSql = "SELECT * FROM  T_Base_Device where F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex1.Text.Trim()).ToString();
                DataSet ds = dbo.ExceSQL(LocalSql);
                DataView dv = ds.Tables[0].DefaultView;
                if (dv.Count > 0)
                {
                    // The row can have a NULL binding column even when cell 20 was not empty, so
                    // the list is cleared and the load ends there.
                    if (dv[0]["F_BindingDevice"] is DBNull)
                    {
                        this.listBox1.Items.Clear();
                        return;
                    }
                    else
                        this.listBox1.Items.Clear();
                    // The stored format is device indexes joined with semicolons, as written by
                    // button17_Click; each is rebuilt into name=index text using the device's
                    // current name.
                    Temp = dv[0]["F_BindingDevice"].ToString().Split(LocalMyChar);
                    // Every stored index must still exist. The first missing one stops the load
                    // with an error and leaves a partial list.
                    for (int i = Temp.GetLowerBound(0); i <= Temp.GetUpperBound(0); i++)
                    {
                        string sql = "SELECT F_DeviceIndex,F_DeviceName FROM T_Base_Device Where  F_DeviceIndex=" + System.Convert.ToInt32(Temp[i]).ToString();
                        DataSet ds1 = dbo.ExceSQL(sql);
                        DataView dv1 = ds1.Tables[0].DefaultView;
                        if (!(dv1.Count > 0))
                        {
                            MessageBox.Show("捆绑设备索引在设备表不存在！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        this.listBox1.Items.Add(dv1[0]["F_DeviceName"].ToString() + "=" + dv1[0]["F_DeviceIndex"].ToString());
                    }
                }
                else
                {
                    this.listBox1.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Saves the binding list for the main device in tbDeviceIndex1 after confirming, checking
        /// the index is numeric and that the device exists.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确认要保存捆绑设备信息吗？", "操作提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (!int.TryParse(this.tbDeviceIndex1.Text, out _))
            {
                MessageBox.Show("主设备索引只允许输入数字！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex1.Focus();
                return;
            }
            string sql = "SELECT * FROM  T_Base_Device where F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex1.Text.Trim()).ToString();
            DataSet ds = dbo.ExceSQL(sql);
            DataView dv = ds.Tables[0].DefaultView;
            if (!(dv.Count > 0))
            {
                MessageBox.Show("主设备索引在数据库中不存在！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex1.Focus();
                return;
            }
            ds.Clear();
            dv.Dispose();
            // Joins the index after each equals sign with semicolons. For example, A=1201 and
            // B=1202 give ;1201;1202, and Substring(1) drops the leading separator to give
            // 1201;1202.
            string Temp = "";
            char[] myChar = { '=' };
            if (this.listBox1.Items.Count > 0)
            {
                for (int i = 0; i < this.listBox1.Items.Count; i++)
                {
                    string[] Ss = this.listBox1.Items[i].ToString().Split(myChar);
                    Temp = Temp + ";" + Ss[1];
                }
                Temp = Temp.Substring(1);
            }
            else
            {
                // An empty list gives null, which the quoted concatenation stores as an empty
                // string; toolStripMenuItem1_Click reads that back as an empty list.
                Temp = null;
            }
            dbo.ExceSQL("update t_base_device set f_bindingdevice='" + Temp + "' where F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex1.Text.Trim()).ToString());
            // After saving, the grid is narrowed to the main device so its new binding cell is
            // visible.
            string sql1 = CommonSql + "  WHERE  T_Base_Device.F_DeviceKindIndex =  T_Base_Device_Kind.F_DeviceKindIndex and F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex1.Text.Trim()).ToString();
            ds = dbo.ExceSQL(sql1);
            this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
            MessageBox.Show("捆绑设备信息保存成功！", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        /// <summary>
        /// Opens the pause-button tab for the current row and selects the stored f_pause device in
        /// the kind 14 picker, falling back to device index 0 when the column is NULL.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount <= 0)
            {
                return;
            }
            this.tabControl1.SelectTab("tabPage5");
            this.tbDeviceIndex3.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();
            string str2 = "SELECT f_pause FROM  T_Base_Device where f_pause is not NULL and F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex3.Text.Trim()).ToString();
            DataSet ds1 = dbo.ExceSQL(str2);
            DataView dv = ds1.Tables[0].DefaultView;
            if (dv.Count > 0)
            {
                // The raw column value is assigned, so the match depends on its type equalling the
                // picker's F_DeviceIndex values.
                this.cbPauseWeighButton.SelectedValue = dv[0]["f_pause"];
            }
            else
            {
                this.cbPauseWeighButton.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Opens the loop-button tab for the current row. The stored f_loop is converted to int
        /// before selection, so it matches the kind 14 picker's values; NULL falls back to index 0.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount <= 0)
            {
                return;
            }
            this.tabControl1.SelectTab("tabPage4");
            this.tbDeviceIndex2.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();
            string sql = "SELECT f_loop  FROM  T_Base_Device where f_loop  is not NULL and F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex2.Text.Trim()).ToString();
            DataSet ds1 = dbo.ExceSQL(sql);
            DataView dv = ds1.Tables[0].DefaultView;
            if (dv.Count > 0)
            {
                this.cbLoopButton.SelectedValue = Convert.ToInt32(dv[0]["f_loop"]);
            }
            else
            {
                this.cbLoopButton.SelectedValue = 0;
            }


        }

        /// <summary>
        /// Opens the container sensor tab for the current row and selects the stored
        /// f_containertype device from the kind 18 picker, or index 0 when it is NULL.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount <= 0)
            {
                return;
            }
            this.tabControl1.SelectTab("tabPage6");
            this.tbDeviceIndex4.Text = this.dataGridView1.CurrentRow.Cells[0].Value.ToString();
            string sql = "SELECT f_containertype FROM  T_Base_Device where f_containertype is not NULL and F_DeviceIndex=" + System.Convert.ToInt32(this.tbDeviceIndex4.Text.Trim()).ToString();
            DataSet ds1 = dbo.ExceSQL(sql);
            DataView dv = ds1.Tables[0].DefaultView;
            if (dv.Count > 0)
            {
                this.cbContainerType.SelectedValue = dv[0]["f_containertype"];
            }
            else
            {
                this.cbContainerType.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Saves the loop button for the main device in tbDeviceIndex2. With no selection,
        /// it warns and stores nothing.
        /// </summary>
        private void btSaveJITLoop_Click(object sender, EventArgs e)
        {
            // The index text is captured before the confirmation dialog, so the value saved is the
            // one present when the button was clicked.
            string t = this.tbDeviceIndex2.Text;
            if (MessageBox.Show("您确认要保存JIT的开车到空位的请求按钮信息吗？", "操作提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (int.TryParse(t, out _) == false)
            {
                MessageBox.Show("主设备索引只允许输入数字！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex2.Focus();
                return;
            }
            // The main device must already exist, so the later update always has a row to change.
            string sql = "SELECT F_DeviceIndex FROM  T_Base_Device where F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString();
            DataSet ds = dbo.ExceSQL(sql);
            DataView dv = ds.Tables[0].DefaultView;
            if (!(dv.Count > 0))
            {
                MessageBox.Show("主设备索引在数据库中不存在！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex2.Focus();
                return;
            }
            ds.Clear();
            dv.Dispose();
            if (this.cbLoopButton.SelectedValue == null)
            {
                MessageBox.Show("JIT的开车到空位的请求按钮不允许是空值！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbLoopButton.Focus();
                return;
            }
            string str = this.cbLoopButton.SelectedValue.ToString();
            // The selected device index is stored as a quoted string in f_loop, and the grid is
            // then narrowed to the main device.
            dbo.ExceSQL("update t_base_device set f_loop ='" + str + "' where F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString());
            string sql1 = CommonSql + "  WHERE  T_Base_Device.F_DeviceKindIndex =  T_Base_Device_Kind.F_DeviceKindIndex and F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString();
            ds = dbo.ExceSQL(sql1);
            this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
            MessageBox.Show("JIT的开车到空位的请求按钮信息保存成功！", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Saves the chosen pause button into f_pause for the main device in tbDeviceIndex3, using
        /// the same confirm, numeric, existence and null checks as the loop-button save.
        /// </summary>
        private void btSaveWIAPause_Click(object sender, EventArgs e)
        {
            string t = this.tbDeviceIndex3.Text;
            if (MessageBox.Show("您确认要保存WIA暂停称料的请求按钮信息吗？", "操作提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (int.TryParse(t, out _) == false)
            {
                MessageBox.Show("主设备索引只允许输入数字！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex3.Focus();
                return;
            }
            string sql = "SELECT F_DeviceIndex FROM  T_Base_Device where F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString();
            DataSet ds = dbo.ExceSQL(sql);
            DataView dv = ds.Tables[0].DefaultView;
            if (!(dv.Count > 0))
            {
                MessageBox.Show("主设备索引在数据库中不存在！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex3.Focus();
                return;
            }
            ds.Clear();
            dv.Dispose();
            if (this.cbPauseWeighButton.SelectedValue == null)
            {
                MessageBox.Show("WIA的请求暂停称料按钮不允许是空值！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbPauseWeighButton.Focus();
                return;
            }
            string str = this.cbPauseWeighButton.SelectedValue.ToString();
            dbo.ExceSQL("update t_base_device set f_pause  ='" + str + "' where F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString());
            string sql1 = CommonSql + "  WHERE  T_Base_Device.F_DeviceKindIndex =  T_Base_Device_Kind.F_DeviceKindIndex and F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString();
            ds = dbo.ExceSQL(sql1);
            this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
            MessageBox.Show("WIA暂停称料的请求按钮信息保存成功！", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Saves the chosen kind 18 sensor into f_containertype for the main device in
        /// tbDeviceIndex4, following the same sequence as the other two button saves.
        /// </summary>
        private void btSaveContainer_Click(object sender, EventArgs e)
        {
            string t = this.tbDeviceIndex4.Text;
            if (MessageBox.Show("您确认要保存JIT/WIA容器类型检测光电信息吗？", "操作提示：", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (int.TryParse(t, out _) == false)
            {
                MessageBox.Show("主设备索引只允许输入数字！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex4.Focus();
                return;
            }
            string sql = "SELECT F_DeviceIndex FROM  T_Base_Device where F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString();
            DataSet ds = dbo.ExceSQL(sql);
            DataView dv = ds.Tables[0].DefaultView;
            if (!(dv.Count > 0))
            {
                MessageBox.Show("主设备索引在数据库中不存在！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDeviceIndex4.Focus();
                return;
            }
            ds.Clear();
            dv.Dispose();
            if (this.cbContainerType.SelectedValue == null)
            {
                MessageBox.Show("JIT/WIA容器类型检测光电不允许是空值！", "误操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbContainerType.Focus();
                return;
            }
            // SelectedValue was checked for null just above, so ToString here always has an
            // object; the index is stored as a quoted string.
            string str = this.cbContainerType.SelectedValue.ToString();
            dbo.ExceSQL("update t_base_device set f_containertype  ='" + str + "' where F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString());
            string sql1 = CommonSql + "  WHERE  T_Base_Device.F_DeviceKindIndex =  T_Base_Device_Kind.F_DeviceKindIndex and F_DeviceIndex=" + System.Convert.ToInt32(t.Trim()).ToString();
            ds = dbo.ExceSQL(sql1);
            this.dataGridView1.DataSource = ds.Tables[0].DefaultView;
            MessageBox.Show("JIT/WIA容器类型检测光电信息保存成功！", "操作提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void cbLoopButton_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbPauseWeighButton_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
