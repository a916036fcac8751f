/*
 * Read-only in-memory file that pairs a byte array with a name and an extension and exposes them
 * through ICompressableMemoryFile; Length is read from the array, so it always equals
 * Bytes.Length.
 */
using System;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    class CompressableAttachment : ICompressableMemoryFile
    {
        readonly string _fileName;
        readonly string _fileExtension;
        readonly byte[] _bytes;

        public CompressableAttachment(string fileName, string fileExtension, byte[] bytes)
        {
            // Only bytes is checked; fileName and fileExtension may be null, but Length needs a
            // non-null array.
            if (bytes == null) throw new ArgumentNullException("bytes");
            _fileName = fileName;
            _fileExtension = fileExtension;
            _bytes = bytes;
        }

        public byte[] Bytes
        {
            get { return _bytes; }
        }

        public string FileName
        {
            get { return _fileName; }
        }

        public string FileExtension
        {
            get { return _fileExtension; }
        }

        public int Length
        {
            get { return _bytes.Length; }
        }
    }
}
