/*
 * Builds one zip archive in memory from the given files and returns its bytes, giving each entry a
 * name that is unique within the archive.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using AppService.Core.Models.FindControl;
using AppService.Frameworks.Core.Services;

namespace AppService.DataAccessLayer.Common
{
    /// <summary>Packs files into one zip archive.</summary>
    public class CompressionService : ICompressionService
    {
        public byte[] CompressFiles(IEnumerable<CompressionFile> files)
        {
            using (var stream = new MemoryStream())
            {
                // The archive leaves the stream open (third argument), so the bytes can still be
                // read after the archive is disposed; disposing the archive is what writes its
                // directory.
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    var names = new HashSet<string>();
                    foreach (var file in files)
                    {
                        // Two items of one name keep both files: the later ones get a number.
                        string name = file.FileName;
                        // The plain name is tried first. For example, a third "a.txt" fails on
                        // "a.txt" and on "a (2).txt", then gets "a (3).txt".
                        for (int i = 2; !names.Add(name); i++)
                        {
                            name = Path.GetFileNameWithoutExtension(file.FileName) + " (" + i + ")" + Path.GetExtension(file.FileName);
                        }

                        using (var entry = archive.CreateEntry(name).Open())
                        {
                            entry.Write(file.Data, 0, file.Data.Length);
                        }
                    }
                }

                return stream.ToArray();
            }
        }
    }
}
