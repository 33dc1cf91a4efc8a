/*
 * Tests the two selection paths. One puts a device kind into the device form; the other puts a
 * picked device into each lane gate box. Each inner form is handled by a Ui.Answer callback that
 * picks a grid row and clicks 确认选择. The outer box is checked after that form has closed.
 */
using System.Windows.Forms;
using Xunit;

namespace SystemConfig.Tests
{
	public class SelectionTests
	{
		[Fact]
		public void KindSearchPutsTheChosenKindIntoTheDeviceForm()
		{
			Db.Devices();
			Ui.Run(() =>
			{
				FrmDeviceEdit frm = FrmDeviceEdit.FormInstance;
				frm.Show();
				Ui.Answer(() => Ui.Click(frm, "btDeviceKind"), kind =>
				{
					// The kind form opened from the device form is in selection mode, so its
					// select button is visible.
					Assert.True(Ui.Field<Button>(kind, "btSelectOK").Visible);
					DeviceEditTests.Pick(kind, 18);
					Ui.Click(kind, "btSelectOK");
				});
				Assert.Equal("18", frm.tbDeviceKindIndex.Text);
			});
		}

		[Fact]
		public void LaneGateSearchesPutTheChosenDeviceIntoTheirOwnBox()
		{
			Db.Devices(1, "A", 14, 2, "B", 18);
			Ui.Run(() =>
			{
				FrmLaneGateEdit lane = FrmLaneGateEdit.FormInstance;
				lane.Show();
				foreach (string[] pick in new[] { new[] { "btLaneIndex", "2" }, new[] { "btLaneGateDeviceIndex", "1" } })
				{
					Ui.Answer(() => Ui.Click(lane, pick[0]), device =>
					{
						// The device grid is filled through button2 before a row can be picked.
						Ui.Click(device, "button2");
						DeviceEditTests.Pick(device, pick[1]);
						Ui.Click(device, "btSelectOK");
					});
				}
				Assert.Equal("2|1", lane.tbLaneIndex.Text + "|" + lane.tbLaneGateDeviceIndex.Text);
			});
		}
	}
}
