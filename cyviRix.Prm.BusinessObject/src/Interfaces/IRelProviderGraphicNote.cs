/*
 * Links a provider to a graphic note with a display order; every member is read-only.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;

    public interface IRelProviderGraphicNote
    {
        Guid Uid { get; }
        Guid ProviderUid { get; }
        ListGraphicNote GraphicNote { get; }
        Guid GraphicNoteUid { get; }
        int DisplayOrder { get; }
    }
}
