using System;
using System.IO;

namespace Comandera_Pocket
{
    public class Info
    {
        //Identificador del equipo: /etc/machine-id, o el nombre del equipo donde no existe
        public string GetDeviceID()
        {
            if (File.Exists("/etc/machine-id"))
            {
                return File.ReadAllText("/etc/machine-id").Trim();
            }
            return Environment.MachineName;
        }
    }
}
