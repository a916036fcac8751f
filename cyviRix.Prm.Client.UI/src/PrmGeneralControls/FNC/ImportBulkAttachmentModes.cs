/*
 * Three modes for a bulk attachment import: Copy, Link or Move.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public enum ImportBulkAttachmentModes
    {
        Copy,
        Link,
        Move,
    }
}
