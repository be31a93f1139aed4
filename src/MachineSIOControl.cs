using System.Resources;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.LORLERIO_CSIO
{
    public partial class MachineSIOControl : DriverControl
    {
    }

}
