// A short example host that does the screen editor's part: it loads the plug-in, hands it the data
// of one driver ID from a file of "key=value" lines, and shows the panel of one group in a dialog.
// Usage: ExampleHost.exe GROUP DATAFILE
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LORLERIO_CSIO.Example
{
	static class Program
	{
		const UInt32 DriverID = 1;

		[STAThread]
		static int Main(String[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: ExampleHost.exe guiportsio|guimachinesio|guibitdevice|guiworddevice|guidsystemdevice DATAFILE");
				return 2;
			}
			String strGroup = args[0], strPath = args[1];
			if (!File.Exists(strPath)) File.WriteAllText(strPath, "");
			DriverAPIs api = new DriverAPIs();
			api.Load(strPath);
			DriverProperty property = new DriverProperty();
			property.SetDriverAPIs(DriverID, api);
			Console.WriteLine("Name: {0}", property.GetPropertyName(DriverID));
			Console.WriteLine("Maker: {0}", property.GetPropertyMakerName(DriverID));

			DriverControl panel = property.NewGUI(DriverID, strGroup) as DriverControl;
			if (panel == null)
			{
				Console.Error.WriteLine("No panel for the group {0}", strGroup);
				return 2;
			}
			DeviceControl device = panel as DeviceControl;
			if (device != null)
			{
				// A device panel works on the model that the PLC unit panel stored.
				UInt16 usModel = Convert.ToUInt16(api["[node],model"]);
				api["dev,model"] = usModel.ToString();
				device.ControlInitialize(strGroup, usModel, (String)api["dev,address"]);
			}
			panel.DoDataExchange(false);

			Form dialog = new Form();
			dialog.Text = strGroup;
			dialog.ClientSize = new Size(panel.Width, panel.Height + 44);
			Button bnOK = new Button();
			bnOK.Text = "OK";
			bnOK.SetBounds(panel.Width - 168, panel.Height + 8, 76, 28);
			// The dialog closes only when the panel accepts what it shows.
			bnOK.Click += delegate {
				if (panel.DoDataExchange(true) == 0) dialog.DialogResult = DialogResult.OK;
			};
			Button bnCancel = new Button();
			bnCancel.Text = "Cancel";
			bnCancel.DialogResult = DialogResult.Cancel;
			bnCancel.SetBounds(panel.Width - 84, panel.Height + 8, 76, 28);
			dialog.Controls.AddRange(new Control[] { panel, bnOK, bnCancel });
			dialog.AcceptButton = bnOK;
			dialog.CancelButton = bnCancel;
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				Console.WriteLine("Cancelled: nothing written");
				return 1;
			}
			api.Save(strPath);
			Console.WriteLine("[node,summary] {0}", property.GetPropertySummary(DriverID, "[node,summary]"));
			Console.WriteLine("[sio,summary] {0}", property.GetPropertySummary(DriverID, "[sio,summary]"));
			return 0;
		}
	}
}
