using JallaRex;
using System.IO;
using System.Xml.Serialization;

namespace Melvoria.IQconnect.DataStorage
{
    /// <summary>
    /// Specifies the DataStorageLocation.
    /// </summary>
    public enum DataStorageLocation
    {
        /// <summary>
        /// Default must stay 0, since it is the value an unset field takes.
        /// </summary>
        Default = 0,    // AppData
        File,           // Simple File Storage
        HTTP,           // Web Services
        FTP,            // FTP or SFP Service
        TCPIP,          // TCP/IP
        DATABASE        // SQL Server, through Entity Framework
    }
}
