// Stand-in for SevenZipSharp's SevenZipExtractor: extracts a 7z (or zip) archive with SharpCompress.
using System;
using SharpCompress.Archives;
using SharpCompress.Common;

namespace SevenZip
{
    public class SevenZipExtractor : IDisposable
    {
        private readonly IArchive archive;

        public SevenZipExtractor(string archiveFullName)
        {
            archive = ArchiveFactory.Open(archiveFullName);
        }

        public void ExtractArchive(string directory)
        {
            foreach (IArchiveEntry entry in archive.Entries)
            {
                if (!entry.IsDirectory)
                {
                    entry.WriteToDirectory(directory, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
                }
            }
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }
}
