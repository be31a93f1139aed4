// Stand-in for the screen editor's base library (BradeVel.BaseClasses.EditDriver), which is the
// host's and can't be had here: the base of a driver's serial port panel, with a row for each
// setting (its title and its control) and the Default button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class PortSIOControl : DriverControl
	{
		private int m_iRow;

		public PortSIOControl()
		{
			AddRow("lbType", "Type", "[sio],siotype",
				RadioBox("rdRS232c", "RS-232C", "rdRS422_2", "RS-422 2-wire", "rdRS422_4", "RS-422 4-wire"));
			ComboBox cbSpeed = new ComboBox();
			cbSpeed.Name = "cbSpeed";
			cbSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
			AddRow("lbSpeed", "Speed", "[sio],speed", cbSpeed);
			AddRow("lbLength", "Data length", "[sio],length", RadioBox("rdLength7", "7 bits", "rdLength8", "8 bits"));
			AddRow("lbParity", "Parity", "[sio],parity",
				RadioBox("rdParityNone", "None", "rdParityEven", "Even", "rdParityOdd", "Odd"));
			AddRow("lbStop", "Stop bits", "[sio],stop", RadioBox("rdStop1", "1 bit", "rdStop2", "2 bits"));
			AddRow("lbFlow", "Flow control", "[sio],flow",
				RadioBox("rdFlowNone", "None", "rdFlowXONXOFF", "XON/XOFF", "rdFlowEr", "ER"));
			AddRow("lbTimeout", "Timeout", "[sio],timeout", UpDown("udTimeout"));
			AddRow("lbRetry", "Retry", "[sio],retry", UpDown("udRetry"));
			AddRow("lbTxWait", "Send wait", "[sio],txwait", UpDown("udTxWait"));
			AddRow("lbStation", "Station", null, UpDown("udStation"));

			Button bnDefault = new Button();
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.SetBounds(8, 8 + m_iRow * 28, 80, 28);
			bnDefault.Click += new EventHandler(bnDefault_Click);
			Controls.Add(bnDefault);
		}

		/// <summary>
		/// Adds a setting's row: a label whose text is the setting's title, kept in m_TitleTbl
		/// under its key, and the setting's control.
		/// </summary>
		private void AddRow(String strLabel, String strTitle, String strKey, Control control)
		{
			Label label = new Label();
			label.Name = strLabel;
			label.Text = strTitle;
			label.SetBounds(8, 12 + m_iRow * 28, 100, 20);
			control.Location = new Point(112, 8 + m_iRow * 28);
			Controls.Add(label);
			Controls.Add(control);
			if (strKey != null) m_TitleTbl[strKey] = strTitle;
			m_iRow++;
		}

		/// <summary>
		/// A box of its own for one group of radio buttons, given as name and text pairs.
		/// </summary>
		private static Panel RadioBox(params String[] names)
		{
			Panel box = new Panel();
			box.Size = new Size(330, 24);
			for (int i = 0; i < names.Length; i += 2)
			{
				RadioButton radio = new RadioButton();
				radio.Name = names[i];
				radio.Text = names[i + 1];
				radio.SetBounds(i / 2 * 110, 0, 110, 24);
				box.Controls.Add(radio);
			}
			return box;
		}

		/// <summary>
		/// An up-down box that takes up to 999, so that the driver's checks of its text are reached.
		/// </summary>
		private static NumericUpDown UpDown(String name)
		{
			NumericUpDown updown = new NumericUpDown();
			updown.Name = name;
			updown.Maximum = 999;
			updown.Width = 60;
			return updown;
		}

		private void bnDefault_Click(Object sender, EventArgs e)
		{
			SetDefaultValue(true);
		}
	}
}
