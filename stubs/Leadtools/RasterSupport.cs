// Stands in for LEADTOOLS' licensing (Leadtools.RasterSupport): no LEADTOOLS licence is installed or accepted here, so
// the kernel always counts as expired (not unlocked).
namespace Leadtools
{
    public static class RasterSupport
    {
        public static bool KernelExpired => true;
    }
}
