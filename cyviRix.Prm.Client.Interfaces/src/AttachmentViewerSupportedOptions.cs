/*
 * Bit flags for viewer features. Each member is a distinct power of two and None is zero, so
 * values combine with bitwise OR and can be tested with AND.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public enum AttachmentViewerSupportedOptions
    {
        None = 0x0,
        ViewMode = 0x1,
        InteractiveMode = 0x2,
        ZoomMode = 0x4,
        Rotating = 0x8,
        Flipping = 0x10,
        MultipleImage = 0x20,
        PrintAttachment = 0x40,
        Download = 0x80
    }
}
