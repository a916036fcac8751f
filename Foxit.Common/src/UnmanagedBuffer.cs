using System;
using System.Runtime.InteropServices;

namespace cyviRix.Framework.Memory
{
    /// <summary>
    /// A copy of a byte array in unmanaged memory, freed on Dispose.
    /// </summary>
    internal sealed class UnmanagedBuffer : IDisposable
    {
        public UnmanagedBuffer(byte[] bytes)
        {
            Length = bytes.Length;
            Pointer = Marshal.AllocHGlobal(Length);
            Marshal.Copy(bytes, 0, Pointer, Length);
        }

        public IntPtr Pointer { get; private set; }

        public int Length { get; }

        public void Dispose()
        {
            if (Pointer == IntPtr.Zero) return;
            Marshal.FreeHGlobal(Pointer);
            Pointer = IntPtr.Zero;
        }
    }
}
