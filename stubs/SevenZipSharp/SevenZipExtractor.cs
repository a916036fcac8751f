// Stand-in for SevenZipSharp's SevenZipExtractor: extracts a 7z (or zip) archive with SharpCompress.
using System;
using System.IO;
using System.Linq;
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

        /// <summary>Opens an archive held in a stream; a stream that is no archive is refused as SevenZipSharp refuses it.</summary>
        public SevenZipExtractor(Stream archiveStream)
        {
            try
            {
                archive = ArchiveFactory.Open(archiveStream);
            }
            catch (InvalidOperationException)
            {
                throw new ArgumentException("The stream is invalid or no corresponding signature was found.");
            }
        }

        /// <summary>Writes the archive entry at the index to the stream.</summary>
        public void ExtractFile(int index, Stream stream)
        {
            archive.Entries.ElementAt(index).WriteTo(stream);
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
