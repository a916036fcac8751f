/*
 * Wraps an SSH.NET SFTP client behind the shared transfer interface. Connect creates and opens the
 * client. Every later operation goes through Run, which needs an open client, raises Done with
 * code 0 on success or code 1 with the error message, and then rethrows any failure. Disconnect
 * and Dispose release the client and set it to null, so each call after that throws until Connect
 * runs again.
 */
using System;
using System.IO;
using System.Linq;
using Renci.SshNet;

namespace cyviRix.Framework.InterfaceEngine.Transmission
{
    /// <summary>
    /// SFTP client of the claim transmitters (SSH.NET), with the events and listing of prmFTP.
    /// </summary>
    internal class prmSshFTP : prmIFTP
    {
        private SftpClient _client;

        public prmSshFTP()
        {
            port = 22;
            // ListItem stays empty until ListNames fills it.
            ListItem = "";
        }

        public string hostName { get; set; }
        public string login { get; set; }
        public string password { get; set; }
        public int port { get; set; }
        public int Timeout { get; set; }
        public TransferProtocol Protocol { get { return TransferProtocol.TransferProtocolSFTP; } }
        public string RemotePath { get; set; }
        public string LocalPath { get; set; }
        public string ListItem { get; private set; }
        public States State { get { return _client != null && _client.IsConnected ? States.Connected : States.None; } }
        public event ConnectedHandler Connected;
        public event DoneHandler Done;

        public void Connect()
        {
            try
            {
                _client = new SftpClient(hostName, port, login, password);
                // A Timeout of zero or less keeps the SSH.NET defaults. A positive value, in
                // milliseconds, limits both the connection attempt and each later operation.
                if (Timeout > 0)
                {
                    _client.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(Timeout);
                    _client.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
                }
                _client.Connect();
                Connected?.Invoke(0, "");
            }
            catch (Exception ex)
            {
                Connected?.Invoke(1, ex.Message);
                // Connected has already reported the failure, but the exception is still rethrown,
                // so callers must handle both.
                throw;
            }
        }

        public void Disconnect(bool graceful)
        {
            if (_client == null)
                return;
            // A non-graceful call skips the protocol disconnect and only disposes the client.
            if (graceful && _client.IsConnected)
                _client.Disconnect();
            _client.Dispose();
            _client = null;
        }

        public void ListDir(string path)
        {
            Run(() => _client.ListDirectory(path).ToList());
        }

        public void ListNames(string path)
        {
            // Only regular files are listed, joined by carriage returns: a.txt and b.txt give
            // "a.txt\rb.txt", and an empty directory gives "".
            Run(() => ListItem = string.Join("\r", _client.ListDirectory(path).Where(i => i.IsRegularFile).Select(i => i.Name)));
        }

        public void GetFile(string localDirectory, string remoteFile)
        {
            Run(() =>
            {
                // The download keeps the remote file name, and File.Create overwrites any local
                // file already there.
                using (FileStream local = File.Create(Path.Combine(localDirectory, Path.GetFileName(remoteFile))))
                    _client.DownloadFile(remoteFile, local);
            });
        }

        public void PutFile(string localFile, string remoteDirectory = null)
        {
            if (!Path.IsPathRooted(localFile) && !string.IsNullOrEmpty(LocalPath))
                localFile = Path.Combine(LocalPath, localFile);
            // For example, RemotePath "/in/" and localFile "C:\out\c1.837" give "/in/c1.837". With
            // no directory at all the result is "/c1.837".
            string remoteFile = (remoteDirectory ?? RemotePath ?? "").TrimEnd('/') + "/" + Path.GetFileName(localFile);
            Run(() =>
            {
                using (FileStream local = File.OpenRead(localFile))
                    _client.UploadFile(local, remoteFile);
            });
        }

        public void DeleteFile(string remoteFile)
        {
            Run(() => _client.DeleteFile(remoteFile));
        }

        public void Dispose()
        {
            Disconnect(false);
        }

        private void Run(Action operation)
        {
            if (_client == null)
                throw new InvalidOperationException("Not connected to an SFTP server.");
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
