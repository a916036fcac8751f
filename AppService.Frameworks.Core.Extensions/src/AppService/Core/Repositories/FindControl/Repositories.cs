/*
 * Declares the find control contracts. IFindControlRepository addresses a control by a string id,
 * while IFindControlBehaviorRepository takes a Guid pk. Individual items travel as untyped
 * Newtonsoft JObject values.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FindControl;
using AppService.Frameworks.Validation;
using Newtonsoft.Json.Linq;

namespace AppService.Core.Repositories.FindControl
{
    public interface IAllFindControlRepository
    {
        /// <summary>
        /// Takes a string id of the kind IFindControlRepository uses and returns a Guid, the key
        /// type IFindControlBehaviorRepository takes.
        /// </summary>
        CommandResult<Guid> GetPkFromId(string id);
    }

    public interface IFindControlBehaviorRepository
    {
        CommandResult<FindControlBehaviorConfigDto> GetConfiguration(Guid pk);
        CommandResult<FindControlBehaviorConfigResultDto> UpdateConfiguration(FindControlBehaviorConfigDto findControlBehaviorConfigDto, Guid pk);
    }

    public interface IFindControlRepository
    {
        CommandResult<FindControlExportItemsDto> ExportItems(string id, FindControlExportItemsRequestDto exportItemsDto);
        CommandResult<FindControlExportAllDto> ExportAll(string id, FindControlExportAllRequestDto exportAllDto);
        /// <summary>
        /// breakCache defaults to false.
        /// </summary>
        CommandResult<FindControlInitDto> GetInitializeUIBehavior(string Id, bool breakCache = false);
        CommandResult<JObject> ImportItems(string id, FindControlImportItemsRequestDto importDto);
        CommandResult<FindControlResultDto> Search(string Id, FindControlSearchDto searchDto);
        /// <summary>
        /// The MFU and MRU getters take an int maxRows along with the search DTO.
        /// </summary>
        CommandResult<FindControlResultDto> GetMFUList(string Id, int maxRows, FindControlSearchDto searchDto);
        CommandResult<FindControlResultDto> GetMRUList(string Id, int maxRows, FindControlSearchDto searchDto);
        CommandResult<IEnumerable<Guid>> Update_MFU_MRU_List(string Id, Guid[] selectedIds);
        CommandResult<FindControlResultDto> GetSelectedItems(string Id, Guid[] selectedIds);
        CommandResult<JObject> GetItem(string Id, Guid findItemPk);
        /// <summary>
        /// The item body is an untyped JObject, so nothing checks its fields at compile time.
        /// </summary>
        CommandResult<JObject> UpdateItem(string Id, Guid itemPk, JObject findItemDto);
        CommandResult<JObject> CreateItem(string Id, JObject findItemDto);
        CommandResult<FindControlDeleteItemResultDto> DeleteItem(string Id, Guid itemId);
        CommandResult<FindControlDeleteItemResultDto> CanDeleteItem(string Id, Guid itemId);
        /// <summary>
        /// Takes the original and new ids and returns the same result type as DeleteItem and
        /// CanDeleteItem.
        /// </summary>
        CommandResult<FindControlDeleteItemResultDto> MergeItem(string Id, Guid originalId, Guid newId);
        CommandResult<FindControlInitDto> UpdateUserColumnsConfig(string id, FindControlUserColumnsConfigDto userColumnsConfigDto);
    }
}
