// Stand-in for the screen editor's base library (BradeVel.BaseClasses.EditDriver), which is the
// host's and can't be had here: the base of a driver's device address panel, a list of device
// prefixes (ComboDeviceType) and the address number (EditAddress).
using System;
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DeviceControl : DriverControl
	{
		/// <summary>
		/// The prefix of each device code, filled by the driver.
		/// </summary>
		protected Hashtable m_Tbl;
		private String m_strSeparator = "";

		public DeviceControl()
		{
			Label lbDevice = new Label();
			lbDevice.Text = "Device";
			lbDevice.SetBounds(8, 8, 80, 20);
			ComboBox combo = new ComboBox();
			combo.Name = "ComboDeviceType";
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.SetBounds(8, 30, 80, 21);
			Label lbAddress = new Label();
			lbAddress.Text = "Address";
			lbAddress.SetBounds(96, 8, 120, 20);
			TextBox edit = new TextBox();
			edit.Name = "EditAddress";
			edit.SetBounds(96, 30, 120, 20);
			edit.KeyPress += new KeyPressEventHandler(EditAddress_KeyPress);
			Controls.AddRange(new Control[] { lbDevice, combo, lbAddress, edit });
		}

		public virtual void ControlInitialize(String strGroup, UInt16 usModel, String strAddress)
		{
		}

		/// <summary>
		/// Sets what separates the word and the bit of an address; the address box takes digits and it.
		/// </summary>
		public void SetSeparator(String strSeparator)
		{
			m_strSeparator = strSeparator;
		}

		private void EditAddress_KeyPress(Object sender, KeyPressEventArgs e)
		{
			e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || m_strSeparator.IndexOf(e.KeyChar) >= 0);
		}
	}
}
