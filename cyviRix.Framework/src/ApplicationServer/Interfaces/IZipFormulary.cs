using System.Collections.Generic;
using System.IO;
using cyviRix.Framework.Interfaces;
using log4net;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// The formulary archive handler the formulary import loads by type name: saves the received
    /// archive, unpacks it and removes the unpacked files.
    /// </summary>
    public interface IZipFormulary
    {
        void SaveFile(string exportPath, string compressedFileName, string compressData, ILog logger);
        void Unzip(IDBContext dbContext, string CompressedFileName, string ImportPath, out List<FileInfo> UncompressFiles, ILog logger);
        bool HasFormularyFileExportExtension(string directoryName);
        void DeleteFile(List<FileInfo> files, ILog logger);
    }
}
