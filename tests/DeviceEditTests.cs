/*
 * Tests the device maintenance screen end to end. Each test first rebuilds T_Base_Device through
 * Db.Devices. It then drives FrmDeviceEdit on the UI thread by control field names and checks the
 * table afterwards with Db.Exec. Save raises a button inside Ui.Answer and joins the message-box
 * texts with spaces, so an expected string reads as the confirmation followed by the result. Menu
 * shows every row through button2 before picking one, because the grid starts empty until a query
 * or show-all fills it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SystemConfig.Tests
{
	public class DeviceEditTests
	{
		/// <summary>
		/// Every device save asks this question first, so each expected save result starts with it.
		/// </summary>
		const string Confirm = "您确认要保存设备信息吗？";

		static FrmDeviceEdit Open()
		{
			FrmDeviceEdit frm = FrmDeviceEdit.FormInstance;
			frm.Show();
			return frm;
		}

		static T Get<T>(Form frm, string name)
		{
			return Ui.Field<T>(frm, name);
		}

		static void Set(Form frm, string name, string text)
		{
			Get<Control>(frm, name).Text = text;
		}

		/// <summary>The device indexes in the grid, in order.</summary>
		internal static string Grid(Form frm)
		{
			return string.Join(",", Get<DataGridView>(frm, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
		}

		/// <summary>Makes the grid row whose first cell is index the current row.</summary>
		internal static void Pick(Form frm, object index)
		{
			DataGridView grid = Get<DataGridView>(frm, "dataGridView1");
			// Values are compared as strings, so an int index or a string index both match; First
			// throws when no row has the index.
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == index.ToString()).Cells[0];
		}

		/// <summary>Shows all devices, picks one and runs a grid menu item on it.</summary>
		static void Menu(Form frm, object index, string item)
		{
			Ui.Click(frm, "button2");
			Pick(frm, index);
			Ui.Click(frm, item);
		}

		static void Fill(FrmDeviceEdit frm, string index, string kind, string name, string commType)
		{
			Get<TabControl>(frm, "tabControl1").SelectTab("tabPage1");
			Set(frm, "tbDeviceIndex", index);
			Set(frm, "tbDeviceKindIndex", kind);
			Set(frm, "tbDeviceName", name);
			Get<ComboBox>(frm, "cbCommType").SelectedValue = commType;
		}

		static string Save(Form frm, string button, params Action<Form>[] answers)
		{
			return string.Join(" ", Ui.Answer(() => Ui.Click(frm, button), answers));
		}

		static string Column(string column, int index)
		{
			// ExecuteScalar gives the first column of the first row. Convert.ToString turns a null
			// into "", for a missing row as well as a NULL column.
			return Convert.ToString(Db.Exec("select " + column + " from T_Base_Device where F_DeviceIndex=@p0", index));
		}

		[Fact]
		public void QueryByEachFieldClearAndShowAll()
		{
			Db.Devices(1, "A", 14, 2, "B", 18, 3, "C", 18);
			Db.Exec("update T_Base_Device set F_CommType=@p0 where F_DeviceIndex=@p1", "SimensCP5611", 3);
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = Open();
				Ui.Click(frm, "button2");
				Assert.Equal("1,2,3", Grid(frm));
				// Each entry holds the field, the content and the expected device indexes. "18"
				// matches devices 2 and 3. The kind name 按钮 gives device 1, which has kind 14.
				string[,] queries = { { "设备索引", "2", "2" }, { "设备名称", "A", "1" }, { "设备类型索引", "18", "2,3" }, { "设备类型名称", "按钮", "1" }, { "通讯接口类型", "SimensCP5611", "3" } };
				for (int i = 0; i < queries.GetLength(0); i++)
				{
					Set(frm, "cbField", queries[i, 0]);
					Set(frm, "tbContent", queries[i, 1]);
					Ui.Click(frm, "btQuery");
					Assert.Equal(queries[i, 2], Grid(frm));
				}
				// A blank content with the field still set is expected to show only device 3, the
				// same as the last query.
				Set(frm, "tbContent", " ");
				Ui.Click(frm, "btQuery");
				Assert.Equal("3", Grid(frm));
				Ui.Click(frm, "btNullQuery");
				// btNullQuery empties both the field box and the content box.
				Assert.Equal("", Get<Control>(frm, "cbField").Text + Get<Control>(frm, "tbContent").Text);
			});
		}

		[Fact]
		public void AddWritesTheColumnsOfEachCommTypeGroup()
		{
			Db.Devices();
			// A comm type outside the three groups checks that such a device still saves, with
			// none of the group columns filled.
			Db.Exec("insert into T_BASE_CommType(F_CommType) values(@p0)", "OtherComm");
			try
			{
				Ui.Run(() =>
				{
					FrmDeviceEdit frm = Open();
					// Each comm type shows its own group box: sockets, serial port or CP5611 card.
					Fill(frm, "11", "18", "Udp", "SocketsTCPIP");
					Set(frm, "tblocalIP", "127.0.0.1");
					Set(frm, "tblocalport", "2001");
					Assert.True(Get<Control>(frm, "gbSockects").Visible);
					Assert.Equal(Confirm + " 设备信息录入成功！", Save(frm, "btSave", Ui.OK, Ui.OK));
					Assert.Equal("11", Grid(frm));
					Fill(frm, "12", "18", "Serial", "SimensSerialPort");
					Set(frm, "tbPort", "3");
					Assert.True(Get<Control>(frm, "gbSerialPort").Visible && !Get<Control>(frm, "gbSockects").Visible);
					Save(frm, "btSave", Ui.OK, Ui.OK);
					Fill(frm, "13", "14", "Card", "SimensCP5611");
					Set(frm, "tbAddress", "2");
					Set(frm, "tbAddress2", "3");
					// Lengths are entered as fractions and stored as decimals: 1/8 becomes 0.125
					// and 5/8 becomes 0.625.
					Set(frm, "tbSendLength", "1/8");
					Set(frm, "tbGetLength", "5/8");
					Assert.True(Get<Control>(frm, "gbCp5611").Visible);
					Save(frm, "btSave", Ui.OK, Ui.OK);
					Fill(frm, "14", "14", "Other", "OtherComm");
					Save(frm, "btSave", Ui.OK, Ui.OK);
				});
			}
			finally
			{
				// The extra comm type is removed even when the UI run fails, so later tests see
				// the table as it was.
				Db.Exec("delete from T_BASE_CommType where F_CommType=@p0", "OtherComm");
			}
			// concat_ws skips NULLs. The trailing column is NULL here, which shows that the save
			// leaves another group's column empty.
			Assert.Equal("SocketsTCPIP 127.0.0.1 2001", Column("concat_ws(' ',F_CommType,F_LocalIP,F_LocalPort,F_SerialPort)", 11));
			// The serial device gets the comm settings "9600，None，8，One" although none were typed.
			Assert.Equal("SimensSerialPort 3 9600，None，8，One", Column("concat_ws(' ',F_CommType,F_SerialPort,F_CommSettings,F_LocalIP)", 12));
			Assert.Equal("2 0.125 3 0.625", Column("concat_ws(' ',F_DBWAddress,F_DBWSendLength,F_DBW2Address,F_DBWGetLength)", 13));
			// Device 14 has F_LockedState 0 although no locked state was entered.
			Assert.Equal("OtherComm 14 0", Column("concat_ws(' ',F_CommType,F_DeviceKindIndex,F_LockedState,F_LocalIP)", 14));
		}

		[Fact]
		public void AddRefusesBadFieldsUnknownKindsAndDuplicateIndexes()
		{
			Db.Devices(5, "Old", 18);
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = Open();
				// Each case holds the index, the kind, the local IP and the expected refusal.
				// "127.0.1", with only three parts, is refused as an IP.
				string[,] cases =
				{
					{ "x", "18", "127.0.0.1", "设备索引只能是数字类型！" },
					{ "6", "99", "127.0.0.1", "设备类型索引在数据库中不存在！" },
					{ "5", "18", "127.0.0.1", "设备索引在数据库中已经存在！" },
					{ "6", "18", "127.0.1", "本地Ip地址只能是数字类型！" },
				};
				for (int i = 0; i < cases.GetLength(0); i++)
				{
					Fill(frm, cases[i, 0], cases[i, 1], "New", "SocketsUDP");
					Set(frm, "tblocalIP", cases[i, 2]);
					Assert.Equal(Confirm + " " + cases[i, 3], Save(frm, "btSave", Ui.OK, Ui.OK));
				}
			});
			// This provider returns count(*) as a long, hence 1L. The single row left is the one
			// Db.Devices added.
			Assert.Equal(1L, Db.Exec("select count(*) from T_Base_Device"));
		}

		[Fact]
		public void EditUpdatesTheRowAndUndoMakesTheNextSaveAnInsert()
		{
			Db.Devices(1, "A", 14, 2, "B", 18);
			// Every row is set to serial port, locked -1 and end node 1, so the edit load can be
			// checked against known values.
			Db.Exec("update T_Base_Device set F_CommType=@p0, F_SerialPort=@p1, F_CommSettings=@p2, F_LockedState=@p3, F_EndNode=@p4", "SimensSerialPort", 4, "9600", -1, 1);
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = Open();
				Menu(frm, 2, "tsmEdit");
				// A stored F_LockedState of -1 shows as "-1:停用", and an F_EndNode of 1 shows as a
				// ticked box.
				Assert.Equal("2 18 B SimensSerialPort 4 9600 -1:停用 True", string.Join(" ", new[] { "tbDeviceIndex", "tbDeviceKindIndex", "tbDeviceName", "cbCommType", "tbPort", "tbCommSettings", "cbLockedState" }.Select(n => Get<Control>(frm, n).Text)) + " " + Get<CheckBox>(frm, "chbEndNode").Checked);
				Assert.True(Get<Control>(frm, "gbSerialPort").Visible);
				Set(frm, "tbDeviceName", "B2");
				ComboBox commType = Get<ComboBox>(frm, "cbCommType");
				// A typed type not in the list leaves no item chosen; Mono's binding undoes a first -1.
				commType.SelectedIndex = -1;
				commType.SelectedIndex = -1;
				commType.Text = "Typed";
				// Saving after tsmEdit updates device 2 rather than inserting, hence 修改成功.
				Assert.Equal(Confirm + " 设备信息修改成功！", Save(frm, "btSave", Ui.OK, Ui.OK));
				Menu(frm, 1, "tsmEdit");
				// button1 after loading device 1 keeps the loaded fields but makes the next save
				// an insert. Device 3 therefore becomes a copy of device 1 with the new index, as
				// the check at the end shows.
				Ui.Click(frm, "button1");
				Set(frm, "tbDeviceIndex", "3");
				Assert.Equal(Confirm + " 设备信息录入成功！", Save(frm, "btSave", Ui.OK, Ui.OK));
			});
			Assert.Equal("B2 Typed", Column("concat_ws(' ',F_DeviceName,F_CommType)", 2));
			Assert.Equal("A 14 SimensSerialPort 4", Column("concat_ws(' ',F_DeviceName,F_DeviceKindIndex,F_CommType,F_SerialPort)", 3));
		}

		[Fact]
		public void DeleteRemovesTheRowAndShowsAll()
		{
			Db.Devices(1, "A", 14, 2, "B", 18);
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = Open();
				Ui.Click(frm, "button2");
				Pick(frm, 2);
				// The delete question names the picked index. A single OK deletes the row and
				// reloads the grid.
				Assert.Equal("您确认要删除选中行的“设备索引：2”信息吗？", Save(frm, "tsmDel", Ui.OK));
				Assert.Equal("1", Grid(frm));
			});
			Assert.Equal(1L, Db.Exec("select count(*) from T_Base_Device"));
		}

		[Fact]
		public void BindingListLoadsAddsMovesAndSaves()
		{
			Db.Devices(1, "Main", 14, 2, "P2", 18, 3, "P3", 18);
			// F_BindingDevice holds device indexes as text, joined with ';'.
			Db.Exec("update T_Base_Device set F_BindingDevice=@p0 where F_DeviceIndex=@p1", "2", 1);
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = Open();
				ListBox list = Get<ListBox>(frm, "listBox1");
				Menu(frm, 1, "toolStripMenuItem1");
				// Each bound device is listed as name=index.
				Assert.Equal("P2=2", string.Join(";", list.Items.Cast<object>()));
				Get<ComboBox>(frm, "cbBindingDeviceIndex").SelectedValue = 3;
				// The second add of device 3 must change nothing and show no box, since Click here
				// answers no dialog. The list therefore has two items, and moving item 1 up with
				// button28 gives P3;P2.
				Ui.Click(frm, "button20");
				Ui.Click(frm, "button20");
				list.SelectedIndex = 1;
				Ui.Click(frm, "button28");
				Assert.Equal("P3=3;P2=2", string.Join(";", list.Items.Cast<object>()));
				Assert.Equal("您确认要保存捆绑设备信息吗？ 捆绑设备信息保存成功！", Save(frm, "button17", Ui.OK, Ui.OK));
				Assert.Equal("3;2", Column("F_BindingDevice", 1));
				Db.Exec("delete from T_Base_Device where F_DeviceIndex=@p0", 2);
				// After device 2 is removed, reloading device 1's bindings reports the missing
				// index instead of loading the list.
				Assert.Equal("捆绑设备索引在设备表不存在！", Save(frm, "toolStripMenuItem1", Ui.OK));
			});
		}

		/// <summary>
		/// Each row gives the menu item, its combo box, its save button, its column, the index
		/// stored on device 1 and the index then chosen.
		/// </summary>
		[Theory]
		[InlineData("toolStripMenuItem2", "cbLoopButton", "btSaveJITLoop", "f_loop", 2, 3)]
		[InlineData("toolStripMenuItem3", "cbPauseWeighButton", "btSaveWIAPause", "f_pause", 2, 3)]
		[InlineData("toolStripMenuItem4", "cbContainerType", "btSaveContainer", "f_containertype", 4, 5)]
		public void LinkedDeviceLoadsFromTheRowAndSaves(string item, string combo, string save, string column, int stored, int chosen)
		{
			Db.Devices(1, "Main", 14, 2, "Button2", 14, 3, "Button3", 14, 4, "Sensor4", 18, 5, "Sensor5", 18);
			Db.Exec("update T_Base_Device set " + column + "=@p0 where F_DeviceIndex=@p1", stored, 1);
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = Open();
				ComboBox box = Get<ComboBox>(frm, combo);
				Menu(frm, 2, item);
				// Device 2 has nothing stored, so saving with an empty combo is refused.
				Assert.EndsWith("不允许是空值！", Save(frm, save, Ui.OK, Ui.OK));
				Menu(frm, 1, item);
				Assert.Equal(stored, box.SelectedValue);
				box.SelectedValue = chosen;
				Assert.EndsWith("保存成功！", Save(frm, save, Ui.OK, Ui.OK));
				Fill(frm, "6", "14", "New", "SimensSerialPort");
				Assert.Equal(Confirm + " 设备信息录入成功！", Save(frm, "btSave", Ui.OK, Ui.OK));
			});
			// Device 2 was never saved, so its column is NULL and reads "". With chosen 3 the
			// expected string is "3 ".
			Assert.Equal(chosen + " ", Column(column, 1) + " " + Column(column, 2));
			Assert.Equal("New", Column("F_DeviceName", 6));
		}

		[Fact]
		public void PictureListComesFromTheResourcesAndShowsItsPreview()
		{
			Db.Devices();
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = Open();
				ComboBox pictures = Get<ComboBox>(frm, "cbPicture");
				// The names are sorted ordinally so the check does not depend on resource order.
				// Upper case sorts first, so CARD3 comes before Conveyor1.
				Assert.Equal("CARD3,Conveyor1,Conveyor2,Conveyor3,Conveyor4,Conveyor5,Conveyor6,Conveyor7,Scanner,Stack1", string.Join(",", pictures.Items.Cast<object>().OrderBy(k => k.ToString(), StringComparer.Ordinal)));
				Get<TabControl>(frm, "tabControl1").SelectTab("tabPage1");
				// Ticking DeviceVisual shows the picture list and the control name box; unticking
				// hides them and clears both.
				Get<CheckBox>(frm, "chbDeviceVisual").Checked = true;
				Assert.True(pictures.Visible && Get<Control>(frm, "tbControlName").Visible);
				pictures.SelectedItem = "Conveyor3";
				Assert.NotNull(Get<PictureBox>(frm, "pbPicture").BackgroundImage);
				Set(frm, "tbControlName", "c1");
				Get<CheckBox>(frm, "chbDeviceVisual").Checked = false;
				Assert.False(pictures.Visible);
				Assert.Equal("", pictures.Text + Get<Control>(frm, "tbControlName").Text);
			});
		}
	}
}
