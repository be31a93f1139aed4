// Stand-in for the screen editor's base library (BradeVel.BaseClasses.EditDriver), which is the
// host's and can't be had here: the base of a driver's panels, which moves each setting between
// a control and the driver's data object (DDX), as the editor's dialogs call DoDataExchange.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// What the editor calls on a panel: false shows the stored data, true stores what is shown
	/// and gives 0 when it is accepted.
	/// </summary>
	public interface IDriverControl
	{
		UInt32 DoDataExchange(bool bSave);
	}

	public class DriverControl : UserControl, IDriverControl
	{
		protected DriverAPIs m_api;
		/// <summary>
		/// The title of each data key that the panel shows, in order, for its summary.
		/// </summary>
		protected OrderedDictionary m_TitleTbl = new OrderedDictionary();
		private String m_Group;

		/// <summary>
		/// Raised when the panel is closed, to tell the editor.
		/// </summary>
		public event EventHandler Closed;

		public DriverAPIs DriverAPIs
		{
			get { return m_api; }
			set { m_api = value; }
		}

		public String Group
		{
			get { return m_Group; }
			set { m_Group = value; }
		}

		public virtual UInt32 DoDataExchange(bool bSave)
		{
			return 0;
		}

		/// <summary>
		/// Each title in m_TitleTbl with the value stored under its key.
		/// </summary>
		public String GetSummary()
		{
			ArrayList items = new ArrayList();
			foreach (DictionaryEntry entry in m_TitleTbl)
				items.Add(String.Format("{0}: {1}", entry.Value, m_api[(String)entry.Key]));
			return String.Join(", ", (String[])items.ToArray(typeof(String)));
		}

		/// <summary>
		/// The child control of that name, at any depth, or null.
		/// </summary>
		public Control ControlGet(String name)
		{
			Control[] found = Controls.Find(name, true);
			return found.Length > 0 ? found[0] : null;
		}

		public void ControlShow(String name, bool bShow)
		{
			ControlGet(name).Visible = bShow;
		}

		public void DDX_Radio(bool bSave, String name, String key, String value)
		{
			DDX_Radio(bSave, (RadioButton)ControlGet(name), key, value);
		}

		/// <summary>
		/// Save stores the value when the radio is checked; restore checks it when the value is stored.
		/// </summary>
		public void DDX_Radio(bool bSave, RadioButton radio, String key, String value)
		{
			if (bSave)
			{
				if (radio.Checked) m_api[key] = value;
			}
			else
				radio.Checked = (Convert.ToString(m_api[key]) == value);
		}

		/// <summary>
		/// A check box is stored as "1" or "0".
		/// </summary>
		public void DDX_Check(bool bSave, CheckBox check, String key)
		{
			if (bSave)
				m_api[key] = check.Checked ? "1" : "0";
			else
				check.Checked = (Convert.ToString(m_api[key]) == "1");
		}

		/// <summary>
		/// A text or up-down box is stored as its text. Restore leaves the box as it is when the key
		/// is not held, and gives an up-down box its Value too, which setting Text does not update
		/// under Mono.
		/// </summary>
		public void DDX_Text(bool bSave, Control control, String key)
		{
			if (bSave)
			{
				m_api[key] = control.Text;
				return;
			}
			if (m_api[key] == null) return;
			control.Text = m_api[key].ToString();
			NumericUpDown updown = control as NumericUpDown;
			Decimal decVal;
			if (updown != null && Decimal.TryParse(control.Text, out decVal)
				&& updown.Minimum <= decVal && decVal <= updown.Maximum)
				updown.Value = decVal;
		}

		/// <summary>
		/// A combo box is stored as the code at its selected index.
		/// </summary>
		public void DDX_Combo(bool bSave, String name, String key, String[] codes)
		{
			ComboBox combo = (ComboBox)ControlGet(name);
			if (bSave)
			{
				if (combo.SelectedIndex >= 0) m_api[key] = codes[combo.SelectedIndex];
			}
			else
				combo.SelectedIndex = Array.IndexOf(codes, Convert.ToString(m_api[key]));
		}

		/// <summary>
		/// Puts the driver's default of each key in m_TitleTbl into the data, and shows them when
		/// bShow is true. The defaults are read, as the editor reads a driver's definition, from
		/// the file beside the driver's assembly named after it with the ending ".def".
		/// </summary>
		public void SetDefaultValue(bool bShow)
		{
			DriverAPIs defaults = new DriverAPIs();
			// CodeBase, not Location: the assembly may run from a shadow copy.
			defaults.Load(Path.ChangeExtension(new Uri(GetType().Assembly.CodeBase).LocalPath, ".def"));
			foreach (String key in m_TitleTbl.Keys)
				m_api[key] = defaults[key];
			if (bShow) DoDataExchange(false);
		}

		public void PerformClosed(Object sender, EventArgs e)
		{
			if (Closed != null) Closed(sender, e);
		}
	}
}
