/*
 * Wraps an SSH.NET SftpClient for file exchange with one server. Connect must run first, since
 * every other operation uses the client it creates, and Disconnect disposes and clears that client
 * so Connect can be called again. Remote file names are resolved against RemotePath, and downloads
 * are written into LocalPath. ListNames refills DirItems from the remote directory each time it is
 * called, so DirItems only reflects the latest listing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renci.SshNet;

namespace cyviRix.Framework.InterfaceEngine.Transmission
{
    public enum TransferModes
    {
        Binary,
        Ascii
    }

    /// <summary>One entry of the last directory listing.</summary>
    public class prmFTPDirItem
    {
        public enum EnumTypes
        {
            File,
            Folder
        }

        public string Name { get; set; }
        public EnumTypes Type { get; set; }
    }

    /// <summary>
    /// SFTP client (SSH.NET): connect with hostName/login/password, list RemotePath into DirItems,
    /// download into LocalPath, upload, delete. SFTP transfers are always binary.
    /// </summary>
    public class prmSFTP
    {
        private SftpClient _client;

        protected string hostName;
        protected string login;
        protected string password;
        /// <summary>
        /// These are protected fields, so only this class or a derived one can set the host,
        /// credentials and port that Connect reads.
        /// </summary>
        protected int port = 22;

        public string RemotePath { get; set; } = string.Empty;
        public string LocalPath { get; set; } = string.Empty;
        public TransferModes TransferMode { get; set; }
        /// <summary>Connect and operation timeout in milliseconds; 0 keeps the library's.</summary>
        public int Timeout { get; set; }
        public List<prmFTPDirItem> DirItems { get; } = new List<prmFTPDirItem>();

        public void Connect()
        {
            _client = new SftpClient(hostName, port, login, password);
            // A Timeout of 0 or below leaves both library defaults in place; for example, 30000
            // gives 30 seconds for connecting and the same for each later operation.
            if (Timeout > 0)
            {
                _client.ConnectionInfo.Timeout = TimeSpan.FromMilliseconds(Timeout);
                _client.OperationTimeout = TimeSpan.FromMilliseconds(Timeout);
            }
            _client.Connect();
        }

        public void ListNames()
        {
            DirItems.Clear();
            // An empty or null RemotePath lists "." instead.
            foreach (var file in _client.ListDirectory(string.IsNullOrEmpty(RemotePath) ? "." : RemotePath))
            {
                // The listing includes the self and parent entries; skipping them keeps DirItems
                // to real children.
                if (file.Name == "." || file.Name == "..")
                    continue;
                DirItems.Add(new prmFTPDirItem { Name = file.Name, Type = file.IsDirectory ? prmFTPDirItem.EnumTypes.Folder : prmFTPDirItem.EnumTypes.File });
            }
        }

        public void GetFile(string remoteFile)
        {
            // File.Create overwrites any local file of the same name, and the remote name is used
            // unchanged as the local one.
            using (var stream = File.Create(Path.Combine(LocalPath, remoteFile)))
            {
                _client.DownloadFile(RemotePathOf(remoteFile), stream);
            }
        }

        public void PutFile(string localFile, string remoteDirectory)
        {
            using (var stream = File.OpenRead(localFile))
            {
                string name = Path.GetFileName(localFile);
                // Trailing slashes are trimmed before one is added, so "in/" and "in" both send
                // a.txt to "in/a.txt"; an empty directory uploads to the bare name.
                _client.UploadFile(stream, string.IsNullOrEmpty(remoteDirectory) ? name : remoteDirectory.TrimEnd('/') + "/" + name);
            }
        }

        public void DeleteFile(string remoteFile)
        {
            _client.DeleteFile(RemotePathOf(remoteFile));
        }

        public void Disconnect(bool graceful)
        {
            // With no client, it returns at once, so calling it before Connect or a second time
            // does nothing.
            if (_client == null)
                return;
            if (_client.IsConnected)
                _client.Disconnect();
            _client.Dispose();
            _client = null;
        }

        private string RemotePathOf(string name)
        {
            // For example, RemotePath "out/" and name "x.dat" give "out/x.dat"; an empty
            // RemotePath leaves the name as it is.
            return string.IsNullOrEmpty(RemotePath) ? name : RemotePath.TrimEnd('/') + "/" + name;
        }
    }
}
