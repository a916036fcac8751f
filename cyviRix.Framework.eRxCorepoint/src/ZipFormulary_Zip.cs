/*
 * Implements archiving with the standard .zip format: Zip packs an export folder into one archive
 * and then clears its .fmt and .dat files, and Unzip extracts an archive, deletes it and reports
 * the format and data files found. Both report their files through out lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using cyviRix.Prm.BusinessObject;

using log4net;
using Neo.Core;
using SevenZip;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.eRxCorepoint
{
    public class ZipFormulary_Zip : ZipFormularyBase
    {
        public ZipFormulary_Zip() :
            base()
        {
        }

        public override void Zip(IDBContext dbContext
            , string CompressFileName
            , string exportPath
            , int CompressVolumeSize
            , out List<FileInfo> CompressFiles
            , ILog logger)
        {
            CompressFiles = null;

            // Nothing is done and CompressFiles stays null unless the export folder holds at least
            // one .fmt or .dat file.
            if (HasFormularyFileExportExtension(exportPath))
            {
                DirectoryInfo di = null;

                try
                {
                    // The old archive is removed first because CreateFromDirectory fails when the
                    // destination file already exists.
                    DeleteFile(CompressFileName, logger);

                    // The whole folder is packed, not only .fmt and .dat files, and the folder
                    // itself is not added as a root entry (false).
                    System.IO.Compression.ZipFile.CreateFromDirectory(
                        exportPath,
                        CompressFileName,
                        System.IO.Compression.CompressionLevel.Optimal,
                        false);

                    CompressFiles = new List<FileInfo>();
                    di = new DirectoryInfo(Path.GetDirectoryName(CompressFileName));
                    // Every file matching *.zip* under the archive's folder and its subfolders is
                    // returned, which can include archives made earlier.
                    CompressFiles = di.GetFiles("*.zip*", SearchOption.AllDirectories).OfType<FileInfo>().ToList();
                }
                finally
                {
                    di = null;
                }

                // These deletes run only after zipping succeeds, and only in the top of
                // exportPath, so .fmt and .dat files in subfolders stay.
                DeleteFile(exportPath, "*" + _formatFile_Extension, logger);
                DeleteFile(exportPath, "*" + _dataFile_Extension, logger);
            }
        }

        public override void Unzip(IDBContext dbContext, string CompressedFileName, string ImportPath, out List<FileInfo> UncompressFiles, ILog logger)
        {
            DirectoryInfo di = null;

            try
            {
                // Extraction fails if a file it would write already exists in ImportPath.
                System.IO.Compression.ZipFile.ExtractToDirectory(CompressedFileName, ImportPath);
                // Removes the archive and any file in its folder whose name starts with the
                // archive name.
                DeleteFile(Path.GetDirectoryName(CompressedFileName),
                    Path.GetFileName(CompressedFileName) + "*", logger);

                UncompressFiles = new List<FileInfo>();
                di = new DirectoryInfo(ImportPath);
                // The result lists every .fmt and .dat file under ImportPath, including any that
                // were there before this extraction.
                UncompressFiles = di.GetFiles("*", SearchOption.AllDirectories).
                                        Where(s =>
                                        {
                                            string extension = Path.GetExtension(s.FullName);

                                            if (extension.Equals(_formatFile_Extension) || extension.Equals(_dataFile_Extension))
                                                return true;
                                            else
                                                return false;
                                        }).
                                        OfType<FileInfo>().ToList();
            }
            finally
            {
                di = null;
            }
        }
    }
}
