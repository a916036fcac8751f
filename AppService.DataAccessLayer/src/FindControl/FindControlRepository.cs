/*
 * Serves find-control operations for a control named by a string id: search, MFU and MRU lists,
 * item create, read, update, delete and merge, import, export, and UI initialization. Most public
 * methods open their own object context. They resolve a find-control service for the id and the
 * current user's token type, return a failure result if that fails, and otherwise delegate to the
 * service. Export goes through the import/export service, and multi-item export also uses the
 * compression service. UI initialization results are cached per user and control id, and saving
 * column settings rebuilds that cached entry.
 */
using AppService.Caching.InMemory;
using AppService.Core.Models.FindControl;
using AppService.Core.Repositories.FindControl;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Services;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FindControl;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Microsoft.Extensions.Caching.Memory;
using Neo.Core;
using Neo.Core.Qualifiers;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AppService.DataAccessLayer.FindControl
{
    public class FindControlRepository : IFindControlRepository
    {        
        private readonly IFindControlServiceFactory _findControlServiceFactory;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAngularFindControlMapperService _angularFindControlMapperService;
        private readonly IAngularFindControlService _angularFindControlService;
        private readonly ICompressionService _compressionService;
        private readonly IFindControlImportExportService _findControlImportExportService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly ISettingRepository _settingRepository;
        /// <summary>
        /// Holds the per-user, per-id init results stored by GetInitializeUIBehavior.
        /// UpdateUserColumnsConfig overwrites entries through a forced rebuild.
        /// </summary>
        private readonly IDralanoCache _dralanoCache;

        public FindControlRepository(ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IAngularFindControlMapperService angularFindControlMapperService,
            IAngularFindControlService angularFindControlService,
            ICompressionService compressionService,
            IFindControlImportExportService findControlImportExportService,
            IFindControlServiceFactory findControlServiceFactory,
            ISettingRepository settingRepository,
            IDralanoCache dralanoCache)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _angularFindControlMapperService = angularFindControlMapperService;
            _angularFindControlService = angularFindControlService;
            _compressionService = compressionService;
            _findControlImportExportService = findControlImportExportService;
            _findControlServiceFactory = findControlServiceFactory;
            _settingRepository = settingRepository;
            _dralanoCache = dralanoCache;
        }

        /// <summary>
        /// Exports chosen items as XML. One exported item comes back as a single XML entry, two or
        /// more come back as one base64 zip, and none is a failure.
        /// </summary>
        public CommandResult<FindControlExportItemsDto> ExportItems(string id, FindControlExportItemsRequestDto exportItemsDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                // Null means no behavior is known for this id, so the shared BehaviorError text is
                // returned.
                var possiblyDynamicFindControlBehavior = _angularFindControlService.GetPossiblyDynamicFindControlBehavior(context, id);
                if (possiblyDynamicFindControlBehavior == null)
                {
                    return CommandResult.Failure<FindControlExportItemsDto>(FindControlServiceFactory.BehaviorError(id));
                }

                if (!possiblyDynamicFindControlBehavior.Find.AllowExport)
                {
                    return CommandResult.Failure<FindControlExportItemsDto>($"Export is not supported for {id}");
                }

                // The UI form of the behavior is used here only for the generic-output flag and
                // the primary display column.
                var uiBehaviorDto = _angularFindControlMapperService.MapToFindControlUIBehavior(possiblyDynamicFindControlBehavior.Find, null);
                var useGenericFormat = uiBehaviorDto.UseGenericOutputFormat;
                var businessObjectName = _findControlImportExportService.GetExportBusinessObjectName(possiblyDynamicFindControlBehavior.Find);
                // A null or empty license column name turns off the licensed-item check in the
                // loop below.
                var licenseCodeColumnName = _findControlImportExportService.GetLicenseCodeColumnName(possiblyDynamicFindControlBehavior.Find);
                var primaryColumn = uiBehaviorDto.ColumnsConfig.PrimaryDisplayName;
                var findTableUid = possiblyDynamicFindControlBehavior.Find.FindTableUid;
                var exportFiles = new List<FindControlExportItemDto>();
                var containsLicensedRecord = false;


                var findControlBoName = possiblyDynamicFindControlBehavior.Find.BusinessObject;
                var entityMap = ObjectContext.EntityMapFactory.GetMap(findControlBoName);
                var qualifier = new DynamicQualifier();
                qualifier.AppendInCondition(entityMap.PrimaryKeyColumn, exportItemsDto.ItemIds);
                var fetchSpecification = new FetchSpecification(entityMap);
                // Runs a fetch for the business object's entity map in this context before the
                // loop reads each item by table name and id.
                context.GetObjects(fetchSpecification);

                foreach (var itemId in exportItemsDto.ItemIds)
                {
                    // Ids that resolve to no object are skipped silently. They count neither as
                    // exported nor as licensed.
                    var item = context.GetObjectFromTable(findControlBoName, itemId);
                    if (item == null)
                        continue;

                    // An item with any non-empty license code is never exported. The flag only
                    // picks the failure message when nothing at all was exported.
                    if (!string.IsNullOrEmpty(licenseCodeColumnName) && !string.IsNullOrEmpty(item.GetProperty<string>(licenseCodeColumnName)))
                    {
                        containsLicensedRecord = true;
                        continue;
                    }

                    var xml = _findControlImportExportService.Export(context, businessObjectName, itemId, findTableUid, exportItemsDto.IncludeSystemItems, useGenericFormat);
                    // The primary display column's value becomes the file name. With several files
                    // it gets an .xml suffix inside the zip.
                    var columnValue = item.GetProperty<string>(primaryColumn);
                    exportFiles.Add(new FindControlExportItemDto
                    {
                        DefaultFilename = columnValue,
                        Xml = xml
                    });
                }

                // Example: three ids, one missing and two licensed, give zero files and the
                // licensed-item message. If none had been licensed, the generic message would be
                // used.
                if (exportFiles.Count == 0)
                {
                    return CommandResult.Failure<FindControlExportItemsDto>(containsLicensedRecord
                        ? "The selected item is a licensed item therefore it cannot be exported"
                        : "No items were available for export");
                }

                // A single file is returned unzipped in Items and Zip stays unset. In the zip case
                // Items stays unset instead.
                if (exportFiles.Count == 1)
                {
                    return new FindControlExportItemsDto
                    {
                        Items = exportFiles.ToArray()
                    };
                }

                // Each XML string is UTF-8 encoded before compression, and items that share a
                // display value get the same entry name.
                var zip = _compressionService.CompressFiles(exportFiles.Select(x => new CompressionFile { Data = Encoding.UTF8.GetBytes(x.Xml), FileName = $"{x.DefaultFilename}.xml" }));

                // The zip bytes are sent as base64 text so they can travel inside the DTO.
                return new FindControlExportItemsDto
                {
                    Zip = Convert.ToBase64String(zip)
                };
            }
        }

        /// <summary>
        /// Exports every item of the find control's table as one XML string. System items are
        /// included only when the request asks for them.
        /// </summary>
        public CommandResult<FindControlExportAllDto> ExportAll(string id, FindControlExportAllRequestDto exportAllDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                var possiblyDynamicFindControlBehavior = _angularFindControlService.GetPossiblyDynamicFindControlBehavior(context, id);
                if (possiblyDynamicFindControlBehavior == null)
                {
                    return CommandResult.Failure<FindControlExportAllDto>(FindControlServiceFactory.BehaviorError(id));
                }

                // Controls using the generic export format, or disallowing export, reject Export
                // All. ExportItems still accepts generic-format controls when AllowExport is set.
                if (_findControlImportExportService.ShouldUseGenericExportFormat(id) ||
                    !possiblyDynamicFindControlBehavior.Find.AllowExport)
                {
                    return CommandResult.Failure<FindControlExportAllDto>($"Export All is not supported for {id}");
                }

                var businessObjectName = _findControlImportExportService.GetExportBusinessObjectName(possiblyDynamicFindControlBehavior.Find);
                var findTableUid = possiblyDynamicFindControlBehavior.Find.FindTableUid;
                var exportAllXml = _findControlImportExportService.ExportAll(context, businessObjectName, findTableUid, exportAllDto.IncludeSystemItems);
                return new FindControlExportAllDto
                {
                    Xml = exportAllXml
                };
            }
        }

        /// <summary>
        /// Returns UI initialization data for the current user, from the in-memory cache when
        /// possible. breakCache skips the cache read but still stores the freshly built result.
        /// </summary>
        public CommandResult<FindControlInitDto> GetInitializeUIBehavior(string Id, bool breakCache = false)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                // The key contains the user id, so each user has separate entries, in the form
                // AngularListEditor/{userId}/{Id}.
                var key = $"AngularListEditor/{_currentUserContext.CurrentUser.UserId}/{Id}";

                if (!breakCache)
                {
                    var result = _dralanoCache.Get<FindControlInitDto>(key);
                    if (result != null)
                    {
                        // A cache hit returns without resolving the find-control service.
                        return result;
                    }
                }

                // TryGet resolves the service for this id and the user's token type. On failure
                // its error text is returned and nothing is cached.
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlInitDto>(error);
                }

                var uiBehavior = findControlService.GetInitializeUIBehavior();

                if (uiBehavior != null)
                {
                    // An entry expires after five minutes without a read, and each read restarts
                    // that window.
                    _dralanoCache.Add(
                        key,
                        uiBehavior.Result,
                        new MemoryCacheEntryOptions { SlidingExpiration = TimeSpan.FromMinutes(5) }
                    );
                }

                return uiBehavior;
            }
        }

        /// <summary>
        /// Imports one item from uploaded XML into the find control's table and returns it as a
        /// result row.
        /// </summary>
        public CommandResult<JObject> ImportItems(string id, FindControlImportItemsRequestDto importDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<JObject>(error);
                }

                var findBehavior = findControlService.FindControlBehavior;

                if (!findBehavior.AllowImport)
                {
                    return CommandResult.Failure<JObject>($"Import is not supported for {id}");
                }

                // A null XmlResolver stops the parser from fetching external entities or DTDs
                // referenced by the uploaded file.
                var xDocumetn = new System.Xml.XmlDocument { XmlResolver = null };
                try
                {
                    // A parse error of any exception type gets one generic message, and nothing is
                    // imported.
                    xDocumetn.LoadXml(importDto.Xml);
                }
                catch
                {
                    return CommandResult.Failure<JObject>("The selected file was not a valid XML file");
                }

                var findTableUid = findBehavior.FindTableUid;
                // Import returns a uid, which is then read back through the find-control service.
                var objectUId = _findControlImportExportService.Import(context, findTableUid, xDocumetn);


                // Reading the item back through GetSelectedItems yields it as a row of the same
                // DTO type that Search returns.
                var result = findControlService.GetSelectedItems(context, _currentUserContext.CurrentUser.UserId, new[] { objectUId });
                if (result.ConvertIfFailure<JObject>(out var failure))
                {
                    return failure;
                }

                // Only the first row is returned. With no rows, FirstOrDefault gives null and the
                // cast yields a null JObject.
                return (JObject)result.Result.Rows.FirstOrDefault();
            }
        }

        /// <summary>
        /// Trims the search text and validates the parameters before any object context is opened,
        /// then delegates the search.
        /// </summary>
        public CommandResult<FindControlResultDto> Search(string Id, FindControlSearchDto searchDto)
        {
            if (searchDto != null && !string.IsNullOrEmpty(searchDto.SearchText))
            {
                // The trim comes before validation, so " smith " is searched as "smith". The
                // caller's DTO is changed in place.
                searchDto.SearchText = searchDto.SearchText.Trim();
            }

            var parametersStatus = AreSearchParametersValid(searchDto);
            if (parametersStatus.IsFailure)
            {
                return CommandResult.Failure<FindControlResultDto>(parametersStatus.GetValidationResultErrorMessages());
            }

            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlResultDto>(error);
                }

                return findControlService.Search(context, _currentUserContext.CurrentUser.UserId, searchDto);
            }
        }

        /// <summary>
        /// Validates like Search but does not trim the search text. maxRows and the DTO pass
        /// unchanged to the service's MFU list.
        /// </summary>
        public CommandResult<FindControlResultDto> GetMFUList(string Id, int maxRows, FindControlSearchDto searchDto)
        {
            var parametersStatus = AreSearchParametersValid(searchDto);
            if (parametersStatus.IsFailure)
            {
                return CommandResult.Failure<FindControlResultDto>(parametersStatus.GetValidationResultErrorMessages());
            }

            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlResultDto>(error);
                }

                return findControlService.GetMFUList(context, _currentUserContext.CurrentUser.UserId, maxRows, searchDto);
            }
        }

        /// <summary>
        /// Same flow as GetMFUList, but for the MRU list. The search text is not trimmed.
        /// </summary>
        public CommandResult<FindControlResultDto> GetMRUList(string Id, int maxRows, FindControlSearchDto searchDto)
        {

            var parametersStatus = AreSearchParametersValid(searchDto);
            if (parametersStatus.IsFailure)
            {
                return CommandResult.Failure<FindControlResultDto>(parametersStatus.GetValidationResultErrorMessages());
            }

            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlResultDto>(error);
                }

                return findControlService.GetMRUList(context, _currentUserContext.CurrentUser.UserId, maxRows, searchDto);
            }
        }

        /// <summary>
        /// Sends the selected ids to the service to update the user's MFU and MRU lists. No
        /// parameter validation runs here.
        /// </summary>
        public CommandResult<IEnumerable<Guid>> Update_MFU_MRU_List(string Id, Guid[] selectedIds)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<IEnumerable<Guid>>(error);
                }

                return findControlService.Update_MFU_MRU_List(context, _currentUserContext.CurrentUser.UserId, selectedIds);
            }
        }

        public CommandResult<FindControlResultDto> GetSelectedItems(string Id, Guid[] selectedIds)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlResultDto>(error);
                }

                return findControlService.GetSelectedItems(context, _currentUserContext.CurrentUser.UserId, selectedIds);
            }
        }

        /// <summary>
        /// Reads one item by primary key. Unlike most methods here, it does not pass on the user
        /// id.
        /// </summary>
        public CommandResult<JObject> GetItem(string Id, Guid findItemPk)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<JObject>(error);
                }

                return findControlService.GetItem(context, findItemPk);
            }
        }

        /// <summary>
        /// The context is saved only when the service reports success, so a failed update is not
        /// committed here.
        /// </summary>
        public CommandResult<JObject> UpdateItem(string Id, Guid itemPk, JObject findItemDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<JObject>(error);
                }

                var result = findControlService.UpdateItem(context, itemPk, findItemDto);
                if (result.IsSuccess)
                {
                    context.SaveChanges();
                }
                return result;
            }
        }

        /// <summary>
        /// Uses the same commit rule as UpdateItem: SaveChanges runs only after a successful
        /// create.
        /// </summary>
        public CommandResult<JObject> CreateItem(string Id, JObject findItemDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<JObject>(error);
                }

                var result = findControlService.CreateItem(context, findItemDto);
                if (result.IsSuccess)
                {
                    context.SaveChanges();
                }
                return result;
            }
        }

        /// <summary>
        /// Unlike UpdateItem and CreateItem, this method calls no SaveChanges itself and returns
        /// the service result unchanged.
        /// </summary>
        public CommandResult<FindControlDeleteItemResultDto> DeleteItem(string Id, Guid itemId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlDeleteItemResultDto>(error);
                }

                return findControlService.DeleteItem(context, _currentUserContext.CurrentUser.UserId, itemId);
            }
        }

        /// <summary>
        /// Asks the service whether the item may be deleted and returns the same result DTO type as
        /// DeleteItem.
        /// </summary>
        public CommandResult<FindControlDeleteItemResultDto> CanDeleteItem(string Id, Guid itemId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlRepository)))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlDeleteItemResultDto>(error);
                }

                return findControlService.CanDeleteItem(context, _currentUserContext.CurrentUser.UserId, itemId);
            }
        }

        /// <summary>
        /// Shared check for Search and the MFU and MRU lists. A null DTO fails, as does any
        /// required or additional parameter on the Inactive column.
        /// </summary>
        protected CommandResult AreSearchParametersValid(FindControlSearchDto searchDto)
        {
            if (searchDto == null)
            {
                // Callers read only IsFailure and the error messages from this result.
                return CommandResult.Failure<FindControlResultDto>("Missing search Dto.");
            }

            //1. Check that inactive items are not in a required search param
            if (searchDto.RequiredSearchParameters?.RequiredSearchParameters != null)
            {
                // The column match ignores case under the current culture, so "INACTIVE" and
                // "inactive" both fail. A null list is skipped by the check above.
                if (searchDto.RequiredSearchParameters.RequiredSearchParameters.Any(asp => string.Equals(asp.ColumnName, "Inactive", StringComparison.CurrentCultureIgnoreCase)))
                {
                    return CommandResult.Failure("Inactive cannot be passed in required search parameters.");
                }
            }

            //2. Check that inactive items are not in an additional search param
            if (searchDto.AdditionalSearchParameters?.AdditionalSearchParameters != null)
            {
                // Required parameters are checked first, so if both lists name Inactive only the
                // required-list message is returned.
                if (searchDto.AdditionalSearchParameters.AdditionalSearchParameters.Any(asp => string.Equals(asp.ColumnName, "Inactive", StringComparison.CurrentCultureIgnoreCase)))
                {
                    return CommandResult.Failure("Inactive cannot be passed in additional search parameters.");
                }
            }

            return CommandResult.Success();
        }

        /// <summary>
        /// Passes both ids to the service's merge. The context name includes the method name,
        /// unlike the other methods.
        /// </summary>
        public CommandResult<FindControlDeleteItemResultDto> MergeItem(string Id, Guid originalId, Guid newId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext($"{nameof(FindControlRepository)}.{nameof(MergeItem)}"))
            {
                if (!_findControlServiceFactory.TryGet(context, Id, _currentUserContext.CurrentUser.TokenType, out var findControlService, out var error))
                {
                    return CommandResult.Failure<FindControlDeleteItemResultDto>(error);
                }

                return findControlService.MergeItem(context, _currentUserContext.CurrentUser.UserId, originalId, newId);
            }
        }

        /// <summary>
        /// Saves the user's column layout for this find control, then rebuilds the cached UI data
        /// so the next init call reflects it.
        /// </summary>
        public CommandResult<FindControlInitDto> UpdateUserColumnsConfig(string id, FindControlUserColumnsConfigDto userColumnsConfigDto)
        {
            var settingsItem = new FindControlUserBehaviorDto();
            // Reads the stored JSON setting with the new empty DTO as fallback. Only ColumnsConfig
            // is replaced, and the other saved fields are kept.
            settingsItem = _settingRepository.GetUserJsonSetting<FindControlUserBehaviorDto>(_currentUserContext.CurrentUser.UserId, SettingType.FindControlUserBehavior, id, settingsItem);
            settingsItem.ColumnsConfig = userColumnsConfigDto;
            _settingRepository.SetUserJsonSetting<FindControlUserBehaviorDto>(_currentUserContext.CurrentUser.UserId, SettingType.FindControlUserBehavior, id, settingsItem, false);

            // Passing true skips the old cached entry and overwrites it with data built after the
            // setting change.
            var behavior = GetInitializeUIBehavior(id, true);

            return behavior;
        }
    }
}
