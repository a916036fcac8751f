/*
 * Upload details for a migration: a database password, an FTP folder name, and SFTP connection
 * credentials with a host and optional port.
 */
namespace Dralerex.ServiceContracts.PublicAPI.Migration
{
    public class UploadInfo
    {
        public string DatabasePassword { get; set; }
        public string FtpFolderName { get; set; }
        public SftpConnection SftpConnection { get; set; }
    }

    public class SftpConnection
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Host { get; set; }
        public int? Port { get; set; }
    }
}
