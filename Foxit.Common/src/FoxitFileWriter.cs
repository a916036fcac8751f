/*
 * Collects the bytes the Foxit SDK writes during a save in an in-memory stream, so it can serve as
 * the save target and the caller can read the whole output afterwards with GetAllData.
 */
using fxcrt = foxit.common.fxcrt;
using System;
using System.Linq;

namespace Foxit.Common
{
    internal class FoxitFileWriter : fxcrt.FileWriterCallback
    {
        private System.IO.MemoryStream memoryfilestream = new System.IO.MemoryStream();

        public FoxitFileWriter()
        {
        }

        public override long GetSize()
        {
            return memoryfilestream.Length;
        }

        /// <summary>
        /// Copies size bytes from the native pointer into a managed array and appends them at the
        /// stream's current end; it reports success for every call.
        /// </summary>
        public override bool WriteBlock(IntPtr pData, long offset, uint size)
        {
            byte[] getByte;

            getByte = new byte[(int)size];

            System.Runtime.InteropServices.Marshal.Copy(
                pData, getByte, 0, (int)size);

            memoryfilestream.Write(getByte, 0, (int)size);

            return true;
        }

        public override bool Flush()
        {
            return true;
        }

        public override void Release()
        {
        }

        public byte[] GetAllData()
        {
            return memoryfilestream.ToArray();
        }

        public override void Dispose()
        {
            this.memoryfilestream.Dispose();
            base.Dispose();
        }
    }
}
