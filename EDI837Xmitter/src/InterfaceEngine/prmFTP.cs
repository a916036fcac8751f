/*
 * Runs file transfers with a clearing house over plain FTP or explicit FTPS. The factory picks the
 * client class by protocol. A caller sets the host, login and port, calls Connect, and then lists,
 * downloads, uploads or deletes through Run, which needs the client that Connect stored. Each
 * outcome is raised on Connected or Done with code 0 for success or 1 for failure, and a failure
 * is rethrown after its event.
 */
using System;
using System.IO;
using System.Linq;
using FluentFTP;

namespace cyviRix.Framework.InterfaceEngine.Transmission
{
    public enum TransferProtocol
    {
        Default,
        FTP,
        FTPSSL,
        TransferProtocolSFTP
    }

    public enum States
    {
        None,
        Connected
    }

    public delegate void ConnectedHandler(int ErrorCode, string ErrorText);

    public delegate void DoneHandler(int ErrorCode, string ErrorText);

    /// <summary>
    /// FTP client of the claim transmitters. Remote names are listed into ListItem, separated by '\r';
    /// Connected and Done report each connect and transfer with a non-zero code on failure.
    /// </summary>
    public interface prmIFTP : IDisposable
    {
        string hostName { get; set; }
        string login { get; set; }
        string password { get; set; }
        int port { get; set; }
        int Timeout { get; set; }
        TransferProtocol Protocol { get; }
        string RemotePath { get; set; }
        string LocalPath { get; set; }
        string ListItem { get; }
        States State { get; }
        event ConnectedHandler Connected;
        event DoneHandler Done;
        void Connect();
        void Disconnect(bool graceful);
        void ListDir(string path);
        void ListNames(string path);
        void GetFile(string localDirectory, string remoteFile);
        void PutFile(string localFile, string remoteDirectory = null);
        void DeleteFile(string remoteFile);
    }

    public static class prmFTPFactory
    {
        public static prmIFTP Create(TransferProtocol protocol)
        {
            if (protocol == TransferProtocol.TransferProtocolSFTP)
                return new prmSshFTP();
            // Default, FTP and FTPSSL all come here; only FTPSSL turns on encryption, in Connect.
            return new prmFTP(protocol);
        }
    }

    internal class prmFTP : prmIFTP
    {
        private FtpClient _client;

        public prmFTP(TransferProtocol protocol)
        {
            Protocol = protocol;
            // Port 21 is the default until a caller sets another. ListItem stays empty until
            // ListNames runs.
            port = 21;
            ListItem = "";
        }

        public string hostName { get; set; }
        public string login { get; set; }
        public string password { get; set; }
        public int port { get; set; }
        public int Timeout { get; set; }
        public TransferProtocol Protocol { get; private set; }
        public string RemotePath { get; set; }
        public string LocalPath { get; set; }
        public string ListItem { get; private set; }
        /// <summary>
        /// Reports Connected only while a client exists and says it is connected, so it reads None
        /// after Disconnect or Dispose.
        /// </summary>
        public States State { get { return _client != null && _client.IsConnected ? States.Connected : States.None; } }
        public event ConnectedHandler Connected;
        public event DoneHandler Done;

        public void Connect()
        {
            try
            {
                // Each call builds a fresh client from the current properties, so changes made
                // after connecting take effect on the next Connect.
                _client = new FtpClient(hostName, login, password, port);
                if (Protocol == TransferProtocol.FTPSSL)
                    _client.Config.EncryptionMode = FtpEncryptionMode.Explicit;
                // A zero or negative Timeout leaves the client's own defaults in place.
                if (Timeout > 0)
                {
                    _client.Config.ConnectTimeout = Timeout;
                    _client.Config.ReadTimeout = Timeout;
                    _client.Config.DataConnectionReadTimeout = Timeout;
                }
                _client.Connect();
                Connected?.Invoke(0, "");
            }
            catch (Exception ex)
            {
                Connected?.Invoke(1, ex.Message);
                throw;
            }
        }

        public void Disconnect(bool graceful)
        {
            if (_client == null)
                return;
            // A graceful call signs off only when the link is still up. The client is always
            // disposed and cleared, so later operations throw in Run.
            if (graceful && _client.IsConnected)
                _client.Disconnect();
            _client.Dispose();
            _client = null;
        }

        public void ListDir(string path)
        {
            Run(() => _client.GetListing(path));
        }

        public void ListNames(string path)
        {
            // Keeps only file entries, so directories are dropped. Two files give "a.835\rb.835",
            // and an empty folder gives "".
            Run(() => ListItem = string.Join("\r", _client.GetListing(path).Where(i => i.Type == FtpObjectType.File).Select(i => i.Name)));
        }

        public void GetFile(string localDirectory, string remoteFile)
        {
            // Saves under the remote file's bare name, so "/in/r.835" with localDirectory "dl"
            // lands at "dl/r.835".
            Run(() => Check(_client.DownloadFile(Path.Combine(localDirectory, Path.GetFileName(remoteFile)), remoteFile), remoteFile));
        }

        public void PutFile(string localFile, string remoteDirectory = null)
        {
            // A relative local name is taken from LocalPath when one is set.
            if (!Path.IsPathRooted(localFile) && !string.IsNullOrEmpty(LocalPath))
                localFile = Path.Combine(LocalPath, localFile);
            // The remote directory falls back from the argument to RemotePath to the root. With
            // RemotePath "/in/" and no argument, "claims.txt" goes to "/in/claims.txt".
            string remoteFile = (remoteDirectory ?? RemotePath ?? "").TrimEnd('/') + "/" + Path.GetFileName(localFile);
            Run(() => Check(_client.UploadFile(localFile, remoteFile), remoteFile));
        }

        public void DeleteFile(string remoteFile)
        {
            Run(() => _client.DeleteFile(remoteFile));
        }

        public void Dispose()
        {
            Disconnect(false);
        }

        private static void Check(FtpStatus status, string file)
        {
            // Only Failed throws; any other status passes as success.
            if (status == FtpStatus.Failed)
                throw new IOException("The FTP transfer of " + file + " failed.");
        }

        private void Run(Action operation)
        {
            // This check throws before the try block, so an operation without a connection raises
            // no Done event.
            if (_client == null)
                throw new InvalidOperationException("Not connected to an FTP server.");
            try
            {
                operation();
                Done?.Invoke(0, "");
            }
            catch (Exception ex)
            {
                Done?.Invoke(1, ex.Message);
                throw;
            }
        }
    }
}
