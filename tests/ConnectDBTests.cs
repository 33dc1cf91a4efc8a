/*
 * Tests the connection-settings screen against the appSettings of the program's config file, and
 * tests ExceSQL against the database. Every screen test runs inside KeepSettings, which reads
 * DBFactory, ConnString and ManConnString first and writes them back afterwards, even when the
 * test fails. The text boxes are reached by field name through Ui.Field. Their contents are joined
 * with '|' in the order server, service, user, password.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SystemConfig.Tests
{
	public class ConnectDBTests
	{
		/// <summary>
		/// Shared with StartTests, which uses it for the same setting checks.
		/// </summary>
		internal static readonly DBFactory.DBOperator Settings = new DBFactory.DBOperator(false);
		static readonly string[] Keys = { "DBFactory", "ConnString", "ManConnString" };
		static readonly string[] Boxes = { "tbserver", "tbdbService", "tbuid", "tbpwd" };

		/// <summary>Runs body on the UI thread and puts back the settings it changed.</summary>
		internal static void KeepSettings(Action body)
		{
			string[] old = Keys.Select(Settings.GetValue).ToArray();
			try { Ui.Run(body); }
			finally { for (int i = 0; i < Keys.Length; i++) Settings.SetValue(Keys[i], old[i]); }
		}

		static FrmConnectDB Open(string connectType)
		{
			FrmConnectDB frm = FrmConnectDB.FormInstance;
			frm.ConnectType = connectType;
			frm.Show();
			return frm;
		}

		static string Shown(FrmConnectDB frm)
		{
			// For example, "h1|d1|u1|p1" means server h1, service d1, user u1 and password p1.
			return string.Join("|", Boxes.Select(b => Ui.Field<TextBox>(frm, b).Text));
		}

		internal static void Fill(FrmConnectDB frm, string values)
		{
			string[] v = values.Split('|');
			// Fill needs at least four '|'-separated parts; with fewer, v[i] throws
			// IndexOutOfRangeException.
			for (int i = 0; i < Boxes.Length; i++) Ui.Field<TextBox>(frm, Boxes[i]).Text = v[i];
		}

		[Theory]
		[InlineData("SQLServerDBFactory", "Monitor", "ConnString", "Server = h1 ; uid = u1 ; pwd =p1; database = d1 ; MAX Pool Size = 512 ", "h1|d1|u1|p1",
			"Server = h2 ; uid = u2 ; pwd =p2; database = d2 ; MAX Pool Size = 512 ", "h2|d2|u2|p2")]
		[InlineData("OracleDBFactory", "Manage", "ManConnString", "Data Source=d1 ; User ID= u1 ; Password=p1 ; MAX Pool Size = 512 ", "127.0.0.1|d1|u1|p1",
			"Data Source=d2 ; User ID= u2 ; Password=p2 ; MAX Pool Size = 512 ", "127.0.0.1|d2|u2|p2")]
		[InlineData("OleDBFactory", "Manage", "ManConnString", "Provider=h1;Data Source=d1 ; User ID= u1 ; Password=p1 ; MAX Pool Size = 512 ", "h1|d1|u1|p1",
			"Provider=h2;Data Source=d2 ; User ID= u2 ; Password=p2 ; MAX Pool Size = 512 ", "h2|d2|u2|p2")]
		[InlineData("OtherDBFactory", "Monitor", "ConnString", "", "(local)|SSWCMS|SA|",
			"Server = h2 ; uid = u2 ; pwd =p2; database = d2 ; MAX Pool Size = 512 ", "h2|d2|u2|p2")]
		public void LoadSplitsTheSavedStringAndSaveWritesItInTheFactorysForm(string factory, string connectType, string key, string saved, string shown, string written, string reopened)
		{
			KeepSettings(() =>
			{
				// The key this screen does not edit must come out of the save unchanged.
				string other = key == "ConnString" ? "ManConnString" : "ConnString";
				string otherValue = Settings.GetValue(other);
				Settings.SetValue("DBFactory", factory);
				Settings.SetValue(key, saved);
				FrmConnectDB frm = Open(connectType);
				Assert.Equal(shown, Shown(frm));
				Fill(frm, "h2|d2|u2|p2");
				// OK accepts the save confirmation. Cancel declines the second box so that the
				// test process keeps running.
				Ui.Answer(() => Ui.Click(frm, "btOK"), Ui.OK, Ui.Cancel);
				Assert.Equal(written, Settings.GetValue(key));
				Assert.Equal(otherValue, Settings.GetValue(other));
				// The reopened boxes show that the written string splits back into the same four
				// values.
				Assert.Equal(reopened, Shown(Open(connectType)));
			});
		}

		[Fact]
		public void SaveAsksFirstRefusesEmptyFieldsAndTakesAnEmptyPassword()
		{
			KeepSettings(() =>
			{
				Settings.SetValue("DBFactory", "SQLServerDBFactory");
				string before = Settings.GetValue("ConnString");
				FrmConnectDB frm = Open("Monitor");
				Fill(frm, "h|d|u|p");
				// Answering Cancel to the confirmation must leave the setting unchanged.
				Ui.Answer(() => Ui.Click(frm, "btOK"), Ui.Cancel);
				Assert.Equal(before, Settings.GetValue("ConnString"));
				string[] blanks = { "|d|u|p", "h||u|p", "h|d||p" };
				string[] warnings = { "数据库服务器计算机名不允许是空值！", "数据库服务名称不允许是空值！", "登录数据库的用户名不允许是空值！" };
				for (int i = 0; i < blanks.Length; i++)
				{
					Fill(frm, blanks[i]);
					// Index 1 is the box shown after OK on the confirmation, so the confirmation
					// comes before the empty-field checks.
					Assert.Equal(warnings[i], Ui.Answer(() => Ui.Click(frm, "btOK"), Ui.OK, Ui.OK)[1]);
					Assert.Equal(before, Settings.GetValue("ConnString"));
				}
				// A password of one space is accepted and written as "pwd =;", while an empty
				// server, service or user is refused.
				Fill(frm, "h|d|u| ");
				Ui.Answer(() => Ui.Click(frm, "btOK"), Ui.OK, Ui.Cancel);
				Assert.Equal("Server = h ; uid = u ; pwd =; database = d ; MAX Pool Size = 512 ", Settings.GetValue("ConnString"));
			});
		}

		[Fact]
		public void ExceSQLRunsASelectAndAnUpdateOnTheDatabase()
		{
			// There is one row, device 7 of kind 18. The update copies the kind into the name, so
			// the select gives "7:18".
			Db.Devices(7, "A", 18);
			DBFactory.DBOperator dbo = CStaticClass.dbo;
			dbo.Open();
			// The update returns no rows, so the DataSet holds no table.
			Assert.Empty(dbo.ExceSQL("update T_Base_Device set F_DeviceName = F_DeviceKindIndex").Tables.Cast<DataTable>());
			DataTable table = dbo.ExceSQL("select F_DeviceIndex, F_DeviceName from T_Base_Device").Tables[0];
			Assert.Equal("7:18", table.Rows[0][0] + ":" + table.Rows[0][1]);
		}
	}
}
