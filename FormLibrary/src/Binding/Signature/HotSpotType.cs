/*
 * Kinds of touch button a signature pad shows, each stored in one byte.
 */
namespace FormLibrary.Binding.Signature
{
    internal enum HotSpotType : byte
    {
        Accept,
        Clear,
        Cancel
    }
}
