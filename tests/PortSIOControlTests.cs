/*
 * Checks the serial port panel. Stored codes are restored into radios, the speed list and up-down
 * boxes, and saved back as codes. The tests also cover the hidden station row and the place and
 * effect of the Default button. Out-of-range or bad box texts must fall back to the last accepted
 * value.
 */
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.LORLERIO_CSIO.Tests
{
	public class PortSIOControlTests
	{
		/// <summary>
		/// Values are stored as codes, not as shown texts: speed "0192" shows as 19200, and parity
		/// "4" checks Odd.
		/// </summary>
		static DriverAPIs Stored()
		{
			return Editor.Data("[sio],siotype", "2", "[sio],speed", "0192", "[sio],length", "2", "[sio],parity", "4",
				"[sio],stop", "1", "[sio],flow", "2", "[sio],timeout", "20", "[sio],retry", "3", "[sio],txwait", "5");
		}

		[Fact]
		public void RestoreShowsTheStoredValuesAndSaveWritesWhatIsShown()
		{
			DriverAPIs api = Stored();
			DriverControl panel = Editor.Open(api, "guiportsio");
			Assert.Equal(0u, panel.DoDataExchange(false));
			Assert.True(Editor.Get<RadioButton>(panel, "rdRS422_2").Checked);
			Assert.Equal("19200", Editor.Get<ComboBox>(panel, "cbSpeed").Text);
			Assert.True(Editor.Get<RadioButton>(panel, "rdParityOdd").Checked);
			Assert.Equal(20m, Editor.Get<NumericUpDown>(panel, "udTimeout").Value);

			// Index 6 of the speed list stores "1152", and ER flow stores "4". The type and
			// timeout are left alone, so their stored values must survive the save.
			Editor.Get<ComboBox>(panel, "cbSpeed").SelectedIndex = 6;
			Editor.Get<RadioButton>(panel, "rdFlowEr").Checked = true;
			Editor.Get<NumericUpDown>(panel, "udRetry").Value = 7;
			Assert.Equal(0u, panel.DoDataExchange(true));
			Assert.Equal("1152", api["[sio],speed"]);
			Assert.Equal("4", api["[sio],flow"]);
			Assert.Equal("7", api["[sio],retry"]);
			Assert.Equal("2", api["[sio],siotype"]);
			Assert.Equal("20", api["[sio],timeout"]);
		}

		[Fact]
		public void StationIsHiddenAndDefaultSitsBottomRightAndPutsTheDefaultsIn()
		{
			DriverAPIs api = Stored();
			DriverControl panel = Editor.Open(api, "guiportsio");
			panel.DoDataExchange(false);
			// The station row exists but must stay hidden, and it has no key in the summary.
			Assert.False(Editor.Get<Label>(panel, "lbStation").Visible);
			Assert.False(Editor.Get<NumericUpDown>(panel, "udStation").Visible);
			Button bnDefault = Editor.Get<Button>(panel, "bnDefault");
			Assert.Equal(panel.Width, bnDefault.Right);
			Assert.Equal(panel.Height, bnDefault.Bottom);

			// Default loads the ".def" file beside the assembly, then restores. The data and the
			// controls must both change, e.g. speed "0096" shows as 9600.
			bnDefault.PerformClick();
			Assert.Equal("1", api["[sio],siotype"]);
			Assert.Equal("0096", api["[sio],speed"]);
			Assert.Equal("10", api["[sio],timeout"]);
			Assert.True(Editor.Get<RadioButton>(panel, "rdRS232c").Checked);
			Assert.Equal("9600", Editor.Get<ComboBox>(panel, "cbSpeed").Text);
			Assert.True(Editor.Get<RadioButton>(panel, "rdParityEven").Checked);
			Assert.Equal("10", Editor.Get<NumericUpDown>(panel, "udTimeout").Text);
		}

		[Fact]
		public void BadOrOutOfRangeBoxesGoBackToTheLastAcceptedValue()
		{
			DriverAPIs api = Stored();
			DriverControl panel = Editor.Open(api, "guiportsio");
			panel.DoDataExchange(false);
			NumericUpDown udTimeout = Editor.Get<NumericUpDown>(panel, "udTimeout");
			NumericUpDown udRetry = Editor.Get<NumericUpDown>(panel, "udRetry");
			NumericUpDown udTxWait = Editor.Get<NumericUpDown>(panel, "udTxWait");

			// Out of range on save: timeout outside 1 to 127, retry or send wait over 255.
			udTimeout.Value = 200;
			udRetry.Value = 256;
			udTxWait.Value = 300;
			panel.DoDataExchange(true);
			Assert.Equal("20", udTimeout.Text);
			Assert.Equal("20", api["[sio],timeout"]);
			Assert.Equal("3", api["[sio],retry"]);
			Assert.Equal("5", api["[sio],txwait"]);
			udTimeout.Value = 0;
			panel.DoDataExchange(true);
			Assert.Equal("20", api["[sio],timeout"]);

			// A value in range is accepted and becomes the one to go back to.
			udTimeout.Value = 127;
			panel.DoDataExchange(true);
			Assert.Equal("127", api["[sio],timeout"]);

			// Text that is not a number, or over three characters, goes back even without a save
			// (here before the box has checked it itself).
			udTimeout.Text = "abc";
			udRetry.Text = "1000";
			udTxWait.Text = "x";
			// With the keys cleared, DDX_Text leaves each box as it is on restore. So the return
			// to 127, 3 and 5 can't come from the data: the panel must have kept them itself.
			api["[sio],timeout"] = null;
			api["[sio],retry"] = null;
			api["[sio],txwait"] = null;
			panel.DoDataExchange(false);
			Assert.Equal("127", udTimeout.Text);
			Assert.Equal("3", udRetry.Text);
			Assert.Equal("5", udTxWait.Text);
		}
	}
}
