/*
 * Overall block states; only FullyAvailable lets EmailBlockStatus's fallback state send.
 */
namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public enum EmailBlockStatusMasterState
    {
        FullyAvailable,
        InvalidTotal,
        PartialBlock
    }
}
