// Stands in for foxit.pdf.PDFDoc of the Foxit PDF SDK for .NET, which can't be had here: holds the file's
// bytes, checks the PDF header on Load, counts page objects and saves the bytes unchanged.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using foxit.common;
using foxit.common.fxcrt;

namespace foxit.pdf
{
    public class PDFDoc : IDisposable
    {
        public enum SaveFlags
        {
            e_SaveFlagNormal = 0,
            e_SaveFlagIncremental = 0x0001,
            e_SaveFlagNoOriginal = 0x0002
        }

        private readonly string path;
        private byte[] data;

        public PDFDoc(IntPtr buffer, uint size)
        {
            data = new byte[size];
            Marshal.Copy(buffer, data, 0, (int)size);
        }

        public PDFDoc(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The password is ignored in this stub, unlike the Foxit SDK, which uses it to open
        /// encrypted documents.
        /// </summary>
        public ErrorCode Load(byte[] password)
        {
            if (data == null)
            {
                if (!File.Exists(path))
                    return ErrorCode.e_ErrFile;
                data = File.ReadAllBytes(path);
            }
            return Text.StartsWith("%PDF-") ? ErrorCode.e_ErrSuccess : ErrorCode.e_ErrFormat;
        }

        public int GetPageCount() => Regex.Matches(Text, @"/Type\s*/Page(?![a-zA-Z])").Count;

        /// <summary>
        /// save_flags and pause are ignored here: the loaded bytes are written unchanged in one
        /// block.
        /// </summary>
        public Progressive StartSaveAs(FileWriterCallback file, int save_flags, PauseCallback pause)
        {
            GCHandle pin = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                bool written = file.WriteBlock(pin.AddrOfPinnedObject(), 0, (uint)data.Length) && file.Flush();
                return new Progressive(written ? Progressive.State.e_Finished : Progressive.State.e_Error);
            }
            finally
            {
                pin.Free();
            }
        }

        private string Text => Encoding.GetEncoding("ISO-8859-1").GetString(data);

        public void Dispose()
        {
            data = null;
        }
    }
}
