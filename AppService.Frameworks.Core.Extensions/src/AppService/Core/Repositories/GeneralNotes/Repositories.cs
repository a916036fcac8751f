/*
 * Declares the general notes contract. Only SetGeneralNoteTypeSetting wraps its result in a
 * CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Settings;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.GeneralNotes
{
    public interface IGeneralNotesRepository
    {
        /// <summary>
        /// generalNoteTypeUid defaults to null.
        /// </summary>
        IEnumerable<GeneralNoteDto> SearchGeneralNotes(string searchText, bool includeInactive, Guid? generalNoteTypeUid = null);
        GeneralNoteTypeDto GetGeneralNoteType(string noteTypeKey);
        /// <summary>
        /// An overload that looks up a note type by Guid id instead of a string key.
        /// </summary>
        GeneralNoteTypeDto GetGeneralNoteType(Guid generalNoteTypeId);
        CommandResult<GeneralNoteTypeSettingDto> SetGeneralNoteTypeSetting(GeneralNoteTypeSettingDto setting);
    }
}
