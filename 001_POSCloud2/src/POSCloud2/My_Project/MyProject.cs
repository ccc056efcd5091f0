// The VB `My` objects of the project that norvoTec.cs calls: My.MyProject.Computer (Network.DownloadFile, Ping,
// IsAvailable), on the Visual Basic runtime's Devices.Computer.
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace norvoTec.My
{
    [HideModuleName, StandardModule]
    internal static class MyProject
    {
        private static readonly MyComputer m_Computer = new MyComputer();

        internal static MyComputer Computer
        {
            get { return m_Computer; }
        }
    }

    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
    }
}
