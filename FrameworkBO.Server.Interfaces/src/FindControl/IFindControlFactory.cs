/*
 * Declares how find control services are obtained and what they offer. The factory resolves a
 * string id and token type to an IFindControlService. That service exposes a
 * ListFindControlBehavior and provides search, MFU and MRU lists, item create, read, update,
 * delete and merge, and delete checks, with items passed as JObject. Two companion interfaces
 * validate item JObjects against a ListFindControlBehavior and report system permissions for it.
 */
using AppService.Core.Models.FindControl;
using AppService.Core.Models.Security;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json.Linq;
using Neo.Core;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject.Interfaces;
using System;
using System.Collections.Generic;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IFindControlServiceFactory
    {

        /// <summary>
        /// TryGet reports failure through the bool and errorMsg; Get offers no such channel.
        /// </summary>
        bool TryGet(ObjectContext oc, string Id, TokenType currentUserTokenType, out IFindControlService service, out string errorMsg);

        IFindControlService Get(ObjectContext oc, string Id, TokenType currentUserTokenType);
    }

    public interface IFindControlService
    {
        /// <summary>
        /// The property is read-only here. Initialize is the only member that accepts a
        /// ListFindControlBehavior.
        /// </summary>
        ListFindControlBehavior FindControlBehavior { get; }

        void Initialize(ListFindControlBehavior find);

        CommandResult<FindControlInitDto> GetInitializeUIBehavior();

        CommandResult<FindControlResultDto> Search(ObjectContext objectContext, Guid userId, FindControlSearchDto searchDto);

        /// <summary>
        /// Returns the raw entity list and hands the column configuration back through the out
        /// parameter cols.
        /// </summary>
        CommandResult<IEntityObjectList> GetSearchEntityObjects(ObjectContext objectContext, Guid userId, FindControlSearchDto searchDto, out FindControlColumnsConfigDto cols);

        /// <summary>
        /// The MFU and MRU lists share the same signature, with maxRows as a row limit.
        /// </summary>
        CommandResult<FindControlResultDto> GetMFUList(ObjectContext objectContext, Guid userId, int maxRows, FindControlSearchDto searchDto);

        CommandResult<FindControlResultDto> GetMRUList(ObjectContext objectContext, Guid userId, int maxRows, FindControlSearchDto searchDto);

        CommandResult<IEnumerable<Guid>> Update_MFU_MRU_List(ObjectContext objectContext, Guid userId, IEnumerable<Guid> selectedIds);

        CommandResult<FindControlResultDto> GetSelectedItems(ObjectContext objectContext, Guid userId, IEnumerable<Guid> selectedIds);

        /// <summary>
        /// Items are read, updated and created as untyped JObject values keyed by Guid.
        /// </summary>
        CommandResult<JObject> GetItem(ObjectContext objectContext, Guid itemPk);

        CommandResult<JObject> UpdateItem(ObjectContext objectContext, Guid itemPk, JObject itemDto);

        CommandResult<JObject> CreateItem(ObjectContext objectContext, JObject itemDto);

        /// <summary>
        /// Deleting and checking whether deletion is possible return the same result type.
        /// MergeItem also returns that type.
        /// </summary>
        CommandResult<FindControlDeleteItemResultDto> DeleteItem(ObjectContext objectContext, Guid userId, Guid itemId);

        CommandResult<FindControlDeleteItemResultDto> CanDeleteItem(ObjectContext objectContext, Guid userId, Guid itemId);

        /// <summary>
        /// Returns EntityObject instead of FindControlResultDto
        /// </summary>
        IEntityObjectList<T> GetMFUListAsEntityObjects<T>(ObjectContext objectContext, Guid userId, int maxRows, FindControlSearchDto searchDto) where T : IGeneralObject;
        /// <summary>
        /// Takes originalId and newId in that order.
        /// </summary>
        CommandResult<FindControlDeleteItemResultDto> MergeItem(ObjectContext objectContext, Guid userId, Guid originalId, Guid newId);
    }

    public interface IFindControlValidationService
    {

        /// <summary>
        /// Every parameter after find has a default, so a caller can pass just the item, the
        /// behavior and the context.
        /// </summary>
        ValidationResults ValidateItemDto(ObjectContext objectContext, JObject itemDto, ListFindControlBehavior find, Guid itemPk = default(Guid), List<string> requiredByDefault = null, List<ObjectIncludedInStructure> objectsIncludedInStructure = null, bool useNameInStructure = false);

        /// <summary>
        /// Returns void and takes the ValidationResults as an argument, unlike ValidateItemDto,
        /// which returns one.
        /// </summary>
        void ValidateField(string columnName, string fieldValue, FindControlValidationRulesDto col, ValidationResults validationResults, ListFindControlBehavior find, ObjectContext objectContext, Guid itemPk);

        FindControlValidationConfigDto GetColumnConfigWithValidationRequired(ListFindControlBehavior find, List<string> requiredByDefault = null, List<ObjectIncludedInStructure> objectsIncludedInStructure = null);
    }

    public interface IFindControlSystemPermissionsService
    {
        FindControlSystemPermissionsDto GetSystemPermissions(ListFindControlBehavior findControlBehavior);

        /// <summary>
        /// Gives the decision as a bool and the explanation in deleteMessage.
        /// </summary>
        bool IsDeleteAllowed(ObjectContext oc, ListFindControlBehavior findControlBehavior, Guid itemId, out string deleteMessage);
    }
}
