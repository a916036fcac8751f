namespace Leadtools.DicomDemos
{
    /// <summary>
    /// The Win32 POINT that MSG carries.
    /// </summary>
    public struct POINT
    {
        public int x;
        public int y;
    }
}
