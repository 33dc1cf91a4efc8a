/*
 * Runs the real entry point and answers every form it opens, in order. The answers go to the main
 * form, the device and lane gate screens, which are closed, the Monitor and Manage connection
 * screens, and the two boxes after the save. Answering OK to the second box is expected to end
 * Application.Run, so the Invoke returns. KeepSettings puts the connection settings back
 * afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SystemConfig.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainOpensEachScreenAndOkOnTheRestartPromptEndsIt()
		{
			ConnectDBTests.KeepSettings(() =>
			{
				ConnectDBTests.Settings.SetValue("DBFactory", "SQLServerDBFactory");
				string shown = "";
				// Lists the lblConnType text of every open connection screen, in the order of
				// Application.OpenForms.
				Func<string> labels = () => string.Join(",", Application.OpenForms.OfType<FrmConnectDB>().Select(f => Ui.Field<Label>(f, "lblConnType").Text));
				Action<Form> close = f => { shown += f.GetType().Name + ";"; f.Close(); };
				Form main = null;
				Ui.Answer(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null),
					m =>
					{
						main = m;
						foreach (string item in new[] { "tsmDeviceEdit", "tsmLaneGateEdit", "tsmConnectMonitor" })
							Ui.Click(m, item);
					},
					close, close,
					monitor => { shown += labels() + ";"; Ui.Click(main, "tsmConnectManage"); },
					manage =>
					{
						shown += labels() + ";";
						ConnectDBTests.Fill((FrmConnectDB)manage, "n|n|n|n");
						Ui.Click(manage, "btOK");
					},
					Ui.OK, Ui.OK);
				// The third entry shows that both connection screens were open together, each with
				// its own label.
				Assert.Equal("FrmDeviceEdit;FrmLaneGateEdit;监控数据库连接配置信息维护;监控数据库连接配置信息维护,管理数据库连接配置信息维护;", shown);
				// The Manage screen writes ManConnString in the SQL Server form, because DBFactory
				// was set to SQLServerDBFactory.
				Assert.Equal("Server = n ; uid = n ; pwd =n; database = n ; MAX Pool Size = 512 ", ConnectDBTests.Settings.GetValue("ManConnString"));
			});
		}
	}
}
