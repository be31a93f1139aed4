/*
 * Tests the device address panels of the bit, word and system groups. Each test opens a panel the
 * way the editor does, types into its prefix list and address box, and checks what DoDataExchange
 * stores under "dev,address" and shows back on the next restore.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.LORLERIO_CSIO.Tests
{
	public class DeviceControlTests
	{
		/// <summary>
		/// Opens a device panel as the editor does: NewGUI, then ControlInitialize with the model.
		/// </summary>
		static DeviceControl Open(DriverAPIs api, String group, UInt16 usModel)
		{
			// The model is stored before the panel opens, in the same order as the host program,
			// so the data and ControlInitialize hold the same model.
			api["dev,model"] = usModel.ToString();
			DeviceControl panel = (DeviceControl)Editor.Open(api, group);
			panel.ControlInitialize(group, usModel, (String)api["dev,address"]);
			return panel;
		}

		/// <summary>
		/// Types a prefix and a number, then stores them; gives DoDataExchange's result, 0 when
		/// accepted.
		/// </summary>
		static UInt32 Save(DeviceControl panel, String strPrefix, String strNumber)
		{
			Editor.Get<ComboBox>(panel, "ComboDeviceType").Text = strPrefix;
			Editor.Get<TextBox>(panel, "EditAddress").Text = strNumber;
			return panel.DoDataExchange(true);
		}

		/// <summary>
		/// Restores from the data into the same panel, then checks both boxes.
		/// </summary>
		static void AssertShown(DeviceControl panel, String strPrefix, String strNumber)
		{
			Assert.Equal(0u, panel.DoDataExchange(false));
			Assert.Equal(strPrefix, Editor.Get<ComboBox>(panel, "ComboDeviceType").Text);
			Assert.Equal(strNumber, Editor.Get<TextBox>(panel, "EditAddress").Text);
		}

		[Fact]
		public void BitAddressIsSavedAlignedAndRestoredSplit()
		{
			DriverAPIs api = new DriverAPIs();
			// The bit address 10.3 becomes address 10 x 16 + 3 = 163; written back, 163 / 16 = 10
			// and 163 % 16 = 3 are padded to "HR0010.03".
			Assert.Equal(0u, Save(Open(api, "guibitdevice", 0), "HR", "10.3"));
			Assert.Equal("HR0010.03", api["dev,address"]);
			AssertShown(Open(api, "guibitdevice", 0), "HR", "0010.03");
		}

		[Fact]
		public void PrefixListFollowsModelAndGroup()
		{
			// For model 1, the word group lists D first and then the others. For model 0, the
			// system group lists only DM.
			Assert.Equal(new Object[] { "D", "...", "A", "T", "C" },
				Editor.Get<ComboBox>(Open(new DriverAPIs(), "guiworddevice", 1), "ComboDeviceType").Items.Cast<Object>());
			Assert.Equal(new Object[] { "DM" },
				Editor.Get<ComboBox>(Open(new DriverAPIs(), "guidsystemdevice", 0), "ComboDeviceType").Items.Cast<Object>());
		}

		[Fact]
		public void SamePrefixHasItsBitAndItsWordCode()
		{
			// TIM and T are 0x00E0 as bits and 0x0060 as words: each group's table finds its own.
			AssertShown(Open(Editor.Data("dev,address", "TIM0005.01"), "guibitdevice", 0), "TIM", "0005.01");
			AssertShown(Open(Editor.Data("dev,address", "TIM0005"), "guiworddevice", 0), "TIM", "0005");
			AssertShown(Open(Editor.Data("dev,address", "T0005.01"), "guibitdevice", 1), "T", "0005.01");
			AssertShown(Open(Editor.Data("dev,address", "T0005"), "guiworddevice", 1), "T", "0005");
		}

		[Fact]
		public void AreaWithNoPrefixIsStoredAsTheBareNumber()
		{
			DriverAPIs api = new DriverAPIs();
			// The "..." area has code 0x0080, whose prefix is written as nothing, so only the
			// padded number is stored.
			Assert.Equal(0u, Save(Open(api, "guiworddevice", 0), "...", "100"));
			Assert.Equal("0100", api["dev,address"]);
			AssertShown(Open(api, "guiworddevice", 0), "...", "0100");
		}

		[Fact]
		public void EmptyOrBadAddressFailsStoresNothingAndSelectsTheBox()
		{
			DriverAPIs api = Editor.Data("dev,address", "DM0001");
			DeviceControl panel = Open(api, "guiworddevice", 0);
			TextBox edit = Editor.Get<TextBox>(panel, "EditAddress");
			Form form = new Form();
			form.Controls.Add(panel);
			// The form is shown so that Focus and Focused work; the combo takes the focus first,
			// so the box's focus can only come from the failed save.
			form.Show();
			Editor.Get<ComboBox>(panel, "ComboDeviceType").Focus();
			Assert.Equal(0xFFFFFFFFu, Save(panel, "DM", ""));
			Assert.True(edit.Focused);
			// 12345 is over 9999, so the save fails and all 5 characters of the box are selected;
			// the stored address stays "DM0001".
			Assert.Equal(0xFFFFFFFFu, Save(panel, "DM", "12345"));
			Assert.Equal(5, edit.SelectionLength);
			Assert.Equal("DM0001", api["dev,address"]);
			form.Dispose();
		}

		[Fact]
		public void StoredAddressThatDoesNotConvertIsReplacedByTheDefault()
		{
			// XY is no prefix of either model, so the panel falls back to the default item: 4 zero
			// bytes, code 0, which is DM on model 0 and D on model 1.
			DriverAPIs api = Editor.Data("dev,address", "XY12");
			AssertShown(Open(api, "guibitdevice", 0), "DM", "0000.00");
			Assert.Equal("DM0000.00", api["dev,address"]);
			api["dev,address"] = null;
			AssertShown(Open(api, "guidsystemdevice", 1), "D", "0000");
		}
	}
}
