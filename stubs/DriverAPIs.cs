// Stand-in for the screen editor's base library (BradeVel.BaseClasses.EditDriver), which is the
// host's and can't be had here: the data object that the editor hands a driver for one driver ID,
// holding the edited settings as texts under their keys.
using System;
using System.Collections;
using System.IO;

namespace BradeVel.BaseClasses.EditDriver
{
	public partial class DriverAPIs
	{
		private Hashtable m_Data = new Hashtable();

		/// <summary>
		/// The value stored under a key, or null for a key that is not held.
		/// </summary>
		public Object this[String strKey]
		{
			get { return m_Data[strKey]; }
			set { m_Data[strKey] = value; }
		}

		/// <summary>
		/// Reads "key=value" lines from a file; a line with no "=" is passed over.
		/// </summary>
		public void Load(String strPath)
		{
			foreach (String strLine in File.ReadAllLines(strPath))
			{
				int iPos = strLine.IndexOf('=');
				if (iPos > 0)
					m_Data[strLine.Substring(0, iPos)] = strLine.Substring(iPos + 1);
			}
		}

		/// <summary>
		/// Writes every key held, in order, as "key=value" lines.
		/// </summary>
		public void Save(String strPath)
		{
			ArrayList keys = new ArrayList(m_Data.Keys);
			keys.Sort();
			using (StreamWriter writer = new StreamWriter(strPath))
			{
				foreach (String strKey in keys)
					writer.WriteLine("{0}={1}", strKey, m_Data[strKey]);
			}
		}
	}
}
