// Stands in for the Foxit PDF SDK for .NET (foxit.common.Library), which can't be had here. The SDK is
// initialised with a serial number and licence key; this stand-in knows no valid key and refuses them all.
namespace foxit.common
{
    public enum ErrorCode
    {
        e_ErrSuccess = 0,
        e_ErrFile = 1,
        e_ErrFormat = 2,
        e_ErrInvalidLicense = 7
    }

    public static class Library
    {
        public static ErrorCode Initialize(string sn, string key) => ErrorCode.e_ErrInvalidLicense;

        public static void Release()
        {
        }
    }

    public abstract class PauseCallback
    {
    }

    /// <summary>A progressive operation; the stand-in's operations finish at once.</summary>
    public class Progressive : System.IDisposable
    {
        [System.Flags]
        public enum State
        {
            e_Error = 0,
            e_ToBeContinued = 1,
            e_Finished = 2
        }

        private readonly State state;

        internal Progressive(State state)
        {
            this.state = state;
        }

        public int GetRateOfProgress() => state == State.e_Finished ? 100 : -1;

        public State Continue() => state;

        public void Dispose()
        {
        }
    }
}

namespace foxit.common.fxcrt
{
    public abstract class FileWriterCallback : System.IDisposable
    {
        public abstract long GetSize();

        public abstract bool WriteBlock(System.IntPtr pData, long offset, uint size);

        public abstract bool Flush();

        public abstract void Release();

        public virtual void Dispose()
        {
        }
    }
}
