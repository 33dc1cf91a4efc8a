using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SystemConfig.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainOpensFrmMainAndEachMenuItemOpensItsScreen()
		{
			Ui.Run(() =>
			{
				string shown = "";
				Action<Form> close = f => { shown += f.GetType().Name + ":" + Ui.Field<Label>(f, "lblConnType")?.Text + ";"; f.Close(); };
				Ui.Answer(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null),
					main =>
					{
						foreach (string item in new[] { "tsmDeviceEdit", "tsmLaneGateEdit", "tsmConnectMonitor", "tsmConnectManage" })
							Ui.Click(main, item);
						main.Close();
					},
					close, close, close, close);
				Assert.Equal("FrmDeviceEdit:;FrmLaneGateEdit:;FrmConnectDB:监控数据库连接配置信息维护;FrmConnectDB:管理数据库连接配置信息维护;", shown);
			});
		}
	}
}
