namespace DespuesDeInstalar.My
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    // The VB `My` object of this project (the compiler made it for the VB original): My.Computer.
    [HideModuleName, StandardModule]
    internal sealed class MyProject
    {
        private static readonly Microsoft.VisualBasic.Devices.Computer computer = new Microsoft.VisualBasic.Devices.Computer();

        internal static Microsoft.VisualBasic.Devices.Computer Computer
        {
            get
            {
                return computer;
            }
        }
    }
}
