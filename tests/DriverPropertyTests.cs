/*
 * Gives the tests a helper that opens panels as the editor does, and checks the driver's property
 * class. The tests cover which groups get a panel, the summary texts, the name and maker, and
 * InQuiry.
 */
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

// Windows Forms under Mono is kept to one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradeVel.Drivers.LORLERIO_CSIO.Tests
{
	/// <summary>
	/// Opens panels as the editor does: a data object handed in for driver ID 1, then NewGUI.
	/// </summary>
	static class Editor
	{
		/// <summary>
		/// Every panel is opened under driver ID 1, so the data object must be handed in under that
		/// same ID.
		/// </summary>
		public static DriverProperty Property(DriverAPIs api)
		{
			DriverProperty property = new DriverProperty();
			property.SetDriverAPIs(1, api);
			return property;
		}

		public static DriverControl Open(DriverAPIs api, String group)
		{
			return (DriverControl)Property(api).NewGUI(1, group);
		}

		/// <summary>
		/// The arguments alternate between key and value.
		/// </summary>
		public static DriverAPIs Data(params String[] pairs)
		{
			DriverAPIs api = new DriverAPIs();
			for (int i = 0; i < pairs.Length; i += 2) api[pairs[i]] = pairs[i + 1];
			return api;
		}

		/// <summary>
		/// A name that is not found gives null; a control of another type throws.
		/// </summary>
		public static T Get<T>(DriverControl panel, String name) where T : Control
		{
			return (T)panel.ControlGet(name);
		}
	}

	public class DriverPropertyTests
	{
		[Fact]
		public void EachGroupOpensItsPanelAndAnUnknownGroupNone()
		{
			DriverProperty property = Editor.Property(new DriverAPIs());
			Assert.IsType<PortSIOControl>(property.NewGUI(1, "guiportsio"));
			Assert.IsType<MachineSIOControl>(property.NewGUI(1, "guimachinesio"));
			foreach (String group in new String[] { "guibitdevice", "guiworddevice", "guidsystemdevice" })
				Assert.Equal(group, Assert.IsType<DeviceControl>(property.NewGUI(1, group)).Group);
			// A group with no panel gives null rather than throwing.
			Assert.Null(property.NewGUI(1, "guiother"));
		}

		[Fact]
		public void SummariesListTheStoredValuesAndOtherKeysGiveNull()
		{
			DriverProperty property = Editor.Property(Editor.Data(
				"[node],model", "1", "[node],unitno", "12", "[node],monmode", "1", "[sio],speed", "0192"));
			// The node summary follows the title order and shows the stored texts as they are,
			// with no conversion.
			Assert.Equal("PLC model: 1, Unit No.: 12, Monitor mode: 1", property.GetPropertySummary(1, "[node,summary]"));
			Assert.Contains("Speed: 0192", (String)property.GetPropertySummary(1, "[sio,summary]"));
			// Only the node and sio summary keys have a summary.
			Assert.Null(property.GetPropertySummary(1, "[dev,summary]"));
		}

		[Fact]
		public void NameAndMakerComeFromTheStringResources()
		{
			// No data object is handed in: the name and maker don't depend on it.
			DriverProperty property = new DriverProperty();
			Assert.Equal("C-Link / CV-Link SIO", property.GetPropertyName(1));
			Assert.Equal("LORLERIO", property.GetPropertyMakerName(1));
		}

		[Fact]
		public void InQuiryAnswersForTheGroupsThatHavePanels()
		{
			DriverProperty property = Editor.Property(new DriverAPIs());
			// InQuiry opens the group's panel to answer, and disposes of it again.
			Assert.Equal(1u, property.InQuiry(1, "guimachinesio"));
			Assert.Equal(0u, property.InQuiry(1, "guiother"));
		}
	}
}
