// Stand-in for Microsoft.VisualBasic.Devices and FileIO (the VB My.Computer objects): Network.DownloadFile,
// Ping and IsAvailable, and FileSystem.DeleteDirectory, the members the parts call.
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;

namespace Microsoft.VisualBasic.FileIO
{
    public enum DeleteDirectoryOption { ThrowIfDirectoryNonEmpty = 4, DeleteAllContents = 5 }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        private readonly Network network = new Network();
        private readonly MyServices.FileSystemProxy fileSystem = new MyServices.FileSystemProxy();

        public Network Network { get { return network; } }

        public MyServices.FileSystemProxy FileSystem { get { return fileSystem; } }
    }

    public class Network
    {
        public bool IsAvailable { get { return NetworkInterface.GetIsNetworkAvailable(); } }

        public bool Ping(string hostNameOrAddress, int timeout)
        {
            using (var p = new System.Net.NetworkInformation.Ping())
                return p.Send(hostNameOrAddress, timeout).Status == IPStatus.Success;
        }

        public void DownloadFile(string address, string destinationFileName, string userName, string password, bool showUI, int connectionTimeout, bool overwrite)
        {
            if (File.Exists(destinationFileName) && !overwrite) throw new IOException("The file '" + destinationFileName + "' already exists.");
            var request = WebRequest.Create(address);
            request.Timeout = connectionTimeout;
            if (!string.IsNullOrEmpty(userName)) request.Credentials = new NetworkCredential(userName, password);
            string dir = Path.GetDirectoryName(Path.GetFullPath(destinationFileName));
            Directory.CreateDirectory(dir);
            using (var response = request.GetResponse())
            using (var source = response.GetResponseStream())
            using (var target = File.Create(destinationFileName))
                source.CopyTo(target);
        }
    }
}

namespace Microsoft.VisualBasic.MyServices
{
    public class FileSystemProxy
    {
        public void DeleteDirectory(string directory, FileIO.DeleteDirectoryOption onDirectoryNotEmpty)
        {
            Directory.Delete(directory, onDirectoryNotEmpty == FileIO.DeleteDirectoryOption.DeleteAllContents);
        }
    }
}
