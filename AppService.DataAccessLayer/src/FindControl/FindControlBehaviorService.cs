/*
 * Reads and writes the administrator settings of a find control behaviour, looked up by its
 * primary key. GetConfiguration copies the stored fields into a DTO and resolves the columns
 * through FindControlColumns.Read, so a behaviour without JSON columns shows the columns of its
 * find table. UpdateConfiguration checks the DTO and writes each field back onto the object in the
 * context without saving. Both methods report a missing behaviour by a message rather than an
 * exception.
 */
using System;
using AppService.Core.Models.FindControl;
using FrameworkBO.Server.Interfaces.FindControl;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.FindControl
{
    /// <summary>The settings of a find control behaviour (ListFindControlBehavior) as an administrator sees and changes them.</summary>
    public class FindControlBehaviorService : IFindControlBehaviorService
    {
        public FindControlBehaviorConfigDto GetConfiguration(ObjectContext oc, Guid pk, out string errorMessage)
        {
            var find = new ListFindControlBehaviorFactory(oc).FindObject(pk);
            // An unknown key gives a null DTO with the message set, so callers must check for null
            // or read the message.
            if (find == null)
            {
                errorMessage = $"No find control behavior {pk}";
                return null;
            }

            // The out parameter must be assigned on every path, and null here marks success.
            errorMessage = null;
            return new FindControlBehaviorConfigDto
            {
                Id = find.Id,
                Name = find.Name,
                Notes = find.Notes,
                ColumnsConfig = FindControlColumns.Read(find),
                MinimumSearchCharacters = find.MinimumSearchCharacters,
                MaxRows = find.MaxRows,
                Prepopulate = (short)find.Prepopulate,
                ShowInListEditor = find.ShowInListEditor,
                AllowMaintenance = find.AllowMaintenance,
                AllowNew = find.AllowNew,
                AllowDelete = (short)find.AllowDelete,
                AllowImport = find.AllowImport,
                AllowExport = find.AllowExport,
                BeginningWildcard = find.BeginningWildcard,
                EndingWildcard = find.EndingWildcard
            };
        }

        /// <summary>Sets the behaviour's settings from the DTO; the caller saves when the result is successful.</summary>
        public FindControlBehaviorConfigResultDto UpdateConfiguration(ObjectContext oc, FindControlBehaviorConfigDto findControlBehaviorConfigDto, Guid pk)
        {
            var find = new ListFindControlBehaviorFactory(oc).FindObject(pk);
            if (find == null)
            {
                return new FindControlBehaviorConfigResultDto { Message = $"No find control behavior {pk}" };
            }

            var dto = findControlBehaviorConfigDto;
            // This check runs after the lookup, so an unknown key is reported first; on either
            // failure nothing on the object has changed yet. MaxRows -1 is rejected, while MaxRows
            // 0 passes.
            if (dto == null || string.IsNullOrWhiteSpace(dto.Name) || dto.MaxRows < 0 || dto.MinimumSearchCharacters < 0)
            {
                return new FindControlBehaviorConfigResultDto { Message = "A find control behavior needs a name, and no negative row or character count." };
            }

            // The name is stored trimmed, so " Patients " is saved as "Patients".
            find.Name = dto.Name.Trim();
            find.Notes = dto.Notes;
            // A null column config keeps the stored JSON. A non-null one replaces it whole, and
            // from then on Read uses it instead of the find table's XML.
            if (dto.ColumnsConfig != null)
            {
                find.ColumnsConfig = JsonConvert.SerializeObject(dto.ColumnsConfig);
            }

            find.MinimumSearchCharacters = dto.MinimumSearchCharacters;
            find.MaxRows = dto.MaxRows;
            // These short values are cast straight to the enums, the reverse of the short casts in
            // GetConfiguration.
            find.Prepopulate = (ListFindControlBehaviorBase.Prepopulates)dto.Prepopulate;
            find.ShowInListEditor = dto.ShowInListEditor;
            find.AllowMaintenance = dto.AllowMaintenance;
            find.AllowNew = dto.AllowNew;
            find.AllowDelete = (ListFindControlBehaviorBase.AllowDeletes)dto.AllowDelete;
            find.AllowImport = dto.AllowImport;
            find.AllowExport = dto.AllowExport;
            find.BeginningWildcard = dto.BeginningWildcard;
            find.EndingWildcard = dto.EndingWildcard;
            // The changes stay pending on oc until the caller saves it.
            return new FindControlBehaviorConfigResultDto { IsSuccessful = true };
        }
    }
}
