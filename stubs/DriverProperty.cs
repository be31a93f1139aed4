// Stand-in for the screen editor's base library (BradeVel.BaseClasses.EditDriver), which is the
// host's and can't be had here: the base of the class that the editor creates for a driver and
// calls for its panels, summaries and names.
using System;
using System.Collections;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverProperty
	{
		private Hashtable m_APIs = new Hashtable();

		/// <summary>
		/// Hands in the data object of a driver ID, as the editor does before it calls the driver.
		/// </summary>
		public void SetDriverAPIs(UInt32 DriverID, DriverAPIs api)
		{
			m_APIs[DriverID] = api;
		}

		/// <summary>
		/// The data object handed in for a driver ID, or null.
		/// </summary>
		public DriverAPIs DriverAPIs(UInt32 DriverID)
		{
			return m_APIs[DriverID] as DriverAPIs;
		}

		public virtual IDriverControl NewGUI(UInt32 DriverID, String Group)
		{
			return null;
		}

		/// <summary>
		/// 1 where NewGUI gives a panel for the key, else 0.
		/// </summary>
		public virtual UInt32 InQuiry(UInt32 DriverID, String Key)
		{
			IDriverControl gui = NewGUI(DriverID, Key);
			if (gui == null) return 0;
			(gui as IDisposable)?.Dispose();
			return 1;
		}

		public virtual Object GetPropertySummary(UInt32 DriverID, String strKey)
		{
			return null;
		}

		public virtual Object GetPropertyName(UInt32 DriverID)
		{
			return null;
		}

		public virtual Object GetPropertyMakerName(UInt32 DriverID)
		{
			return null;
		}
	}
}
