/*
 * Checks the machine panel: restoring model, unit number and monitor mode, saving them as codes,
 * the Default button, and the Closed event. It also checks that a unit number the panel rejects
 * falls back to the last one accepted.
 */
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.LORLERIO_CSIO.Tests
{
	public class MachineSIOControlTests
	{
		[Fact]
		public void RestoreSaveDefaultAndClosed()
		{
			DriverAPIs api = Editor.Data("[node],model", "1", "[node],unitno", "12", "[node],monmode", "1");
			DriverControl panel = Editor.Open(api, "guimachinesio");
			panel.DoDataExchange(false);
			Assert.True(Editor.Get<RadioButton>(panel, "rdCVLink").Checked);
			Assert.Equal(12m, Editor.Get<NumericUpDown>(panel, "udUnitNo").Value);
			Assert.True(Editor.Get<CheckBox>(panel, "chMonMode").Checked);

			// C-Link is stored as "0", matching model 0 in the device code tables.
			Editor.Get<RadioButton>(panel, "rdCLink").Checked = true;
			Editor.Get<NumericUpDown>(panel, "udUnitNo").Value = 31;
			Editor.Get<CheckBox>(panel, "chMonMode").Checked = false;
			Assert.Equal(0u, panel.DoDataExchange(true));
			Assert.Equal("0", api["[node],model"]);
			Assert.Equal("31", api["[node],unitno"]);
			Assert.Equal("0", api["[node],monmode"]);

			// The model goes back to "1" and is shown again, so that the Default click must
			// visibly change both the data and the radios.
			api["[node],model"] = "1";
			panel.DoDataExchange(false);
			Editor.Get<Button>(panel, "bnDefault").PerformClick();
			Assert.Equal("0", api["[node],model"]);
			Assert.Equal("0", api["[node],unitno"]);
			Assert.True(Editor.Get<RadioButton>(panel, "rdCLink").Checked);
			Assert.Equal("0", Editor.Get<NumericUpDown>(panel, "udUnitNo").Text);

			bool fClosed = false;
			panel.Closed += delegate { fClosed = true; };
			// Disposing of the panel is enough to raise Closed.
			panel.Dispose();
			Assert.True(fClosed);
		}

		[Fact]
		public void BadUnitNumbersGoBackToTheLastAcceptedOne()
		{
			DriverAPIs api = Editor.Data("[node],unitno", "12");
			DriverControl panel = Editor.Open(api, "guimachinesio");
			panel.DoDataExchange(false);
			NumericUpDown udUnitNo = Editor.Get<NumericUpDown>(panel, "udUnitNo");

			// Text that the box has not checked itself yet: over 31 on save, not a number, or
			// over two characters.
			foreach (String strText in new String[] { "40", "ab", "100" })
			{
				// Setting Text skips the up-down box's own check. The save then rejects the text,
				// and both the data and the box must still read 12.
				udUnitNo.Text = strText;
				panel.DoDataExchange(true);
				Assert.Equal("12", api["[node],unitno"]);
				Assert.Equal("12", udUnitNo.Text);
			}
		}
	}
}
