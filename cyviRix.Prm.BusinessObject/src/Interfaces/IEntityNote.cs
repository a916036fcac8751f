/*
 * Defines a text note attached to a parent record through ParentUid, with creator details and an
 * HTML rendering that takes an edit event and row attributes as strings.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    public interface IEntityNote : IEntityObject
    {
        Guid Uid { get; }
        Guid ParentUid { get; set; }
        string Note { get; set; }
        string GetNoteHTML(string editEvent, string rowattributes);
        DateTime CreatedDateTime { get; }
        Guid CreatedByUid { get; }
        Person CreatedBy { get; }
    }
}
