/*
 * Maps group keys to this driver's editor controls. NewGUI picks a port, machine or device control
 * by group string, gives it the driver's API object and the group, and returns null for any other
 * group. GetPropertySummary reuses NewGUI only to build a control and read its summary. The two
 * name queries read strings from a resource table named after the namespace.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LORLERIO_CSIO
{
	/// <summary>
	/// DriverProperty の概要の説明です。
	/// </summary>
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty()
		{
		}

		/// <summary>
		/// The three device groups all get a DeviceControl, which tells them apart later by the
		/// Group value set below.
		/// </summary>
		public override IDriverControl NewGUI(UInt32 DriverID, String Group)
		{
			DriverControl driverControl = null;

			if(Group == "guiportsio"){
				driverControl = new PortSIOControl();
			}else if(Group == "guimachinesio"){
				driverControl = new MachineSIOControl();
			}else if(Group == "guibitdevice"){
				driverControl = new DeviceControl();
			}else if(Group == "guiworddevice"){
				driverControl = new DeviceControl();
			}else if(Group == "guidsystemdevice"){
				driverControl = new DeviceControl();
			}
			if (driverControl == null) return null;
			driverControl.DriverAPIs	= DriverAPIs(DriverID);
			driverControl.Group			= Group;
			return driverControl;
		}

		public override UInt32 InQuiry(UInt32 DriverID, String Key)
		{
			return base.InQuiry(DriverID, Key);
		}
		public override Object GetPropertySummary(UInt32 DriverID, String strKey)
		{
			DriverControl driverControl = null;

			// Only the node and sio summary keys build a control; any other key returns null
			// without creating one.
			switch(strKey){
			case "[node,summary]":
				driverControl = NewGUI(DriverID, "guimachinesio") as DriverControl;
				break;
			case "[sio,summary]":
				driverControl = NewGUI(DriverID, "guiportsio") as DriverControl;
				break;
			}
			if (driverControl == null) return null;
			return driverControl.GetSummary();
		}
		public override Object GetPropertyName(UInt32 DriverID)
		{
			// Reads the resource named after this namespace,
			// "BradeVel.Drivers.LORLERIO_CSIO.String", from this assembly.
			string resName = string.Format("{0}.String", this.GetType().Namespace);
			ResourceManager RM = new System.Resources.ResourceManager(resName, Assembly.GetExecutingAssembly());
			return RM.GetString("Name");
		}
		public override Object GetPropertyMakerName(UInt32 DriverID)
		{
			// Reads the same resource table as GetPropertyName; only the key differs.
			string resName = string.Format("{0}.String", this.GetType().Namespace);
			ResourceManager RM = new System.Resources.ResourceManager(resName, Assembly.GetExecutingAssembly());
			return RM.GetString("MakerName");
		}
	}
}
