/*
 * Handles a visit's procedure and order work: reading and editing visit procedures, sending
 * orders, saving procedure notes and storing which template a procedure preselects. Each public
 * method opens its own object context and adds what the service needs from the current user, such
 * as a login and id pair, cached user settings or the copy-restricted visit list. It then hands
 * off to the visit procedure service. User settings are cached per user under two key prefixes,
 * one for plain settings and one for DPN settings. The preselection update refreshes the DPN entry
 * after saving.
 */
using AppService.Core.Models.Users.Settings;
using AppService.WebApi.Core.Interfaces;
using AppService.Core.Services.FND;
using AppService.Core.Services.FND.Demographics;
using AppService.Caching.InMemory;
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.FNC;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FND;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Server;
using Neo.Core;
using cyviRix.FrameworkBO.FND;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.FNC.Dx;
using AppService.Core.Models.FND.VisitCheckout;

namespace AppService.DataAccessLayer.FND
{
    public class FndVisitProcedureRepository : IFndVisitProcedureRepository
    {
        /// <summary>
        /// The two prefixes keep one user's plain and DPN settings in separate cache entries, and
        /// appending the user id makes every entry per user.
        /// </summary>
        private const string CacheKeyBaseUserSettings = "FVPRUserSettings_";
        private const string CacheKeyBaseUserSettingsWithDPN = "FVPRUserSettingsWithDPN_";
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFndVisitProcedureService _fndVisitProcedureService;
        private readonly IChartAccessUtility _chartAccessUtilities;
        private readonly ISettingRepository _settingRepository;
        private readonly IDxRepository _dxRepository;
        private readonly IDralanoCache _dralanoCache;

        public FndVisitProcedureRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IFndVisitProcedureService fndVisitProcedureService,
            IChartAccessUtility chartAccessUtilities, ISettingRepository settingRepository, IDxRepository dxRepository, IDralanoCache dralanoCache)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _fndVisitProcedureService = fndVisitProcedureService;
            _chartAccessUtilities = chartAccessUtilities;
            _settingRepository = settingRepository;
            _dxRepository = dxRepository;
            _dralanoCache = dralanoCache;
        }

        /// <summary>
        /// Read-through cache: the key is the prefix plus the current user's id. A miss loads the
        /// settings from the setting repository and stores them, so later calls for that user skip
        /// the load while the entry stays cached.
        /// </summary>
        public CurrentUserSettingsDto GetUserSettings()
        {
            var cacheKey = $"{CacheKeyBaseUserSettings}{_currentUserContext.CurrentUser.UserId.ToString()}";
            var result = _dralanoCache.Get<CurrentUserSettingsDto>(cacheKey);

            if (result == null)
            {
                result = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId, false, false);
                _dralanoCache.Add(cacheKey, result);
            }

            return result;
        }

        /// <summary>
        /// Same read-through pattern as GetUserSettings but under the DPN prefix;
        /// UpdatePreselectedTemplate overwrites this entry after it saves.
        /// </summary>
        public CurrentUserDPNSettingsDto GetUserSettingsWithDPN()
        {
            var cacheKey = $"{CacheKeyBaseUserSettingsWithDPN}{_currentUserContext.CurrentUser.UserId.ToString()}";
            var result = _dralanoCache.Get<CurrentUserDPNSettingsDto>(cacheKey);

            if (result == null)
            {
                result = _settingRepository.GetUserSettingsWithDPN(_currentUserContext.CurrentUser.UserId, false);
                _dralanoCache.Add(cacheKey, result);
            }

            return result;
        }

        public CommandResult<bool> SaveDPN(Guid visitProcedureId, DPNDto dpn)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.SaveDPN"))
            {
                return _fndVisitProcedureService.SaveDPN(objectContext, visitProcedureId, dpn);
            }
        }

        public CommandResult<IList<OrderServiceDetailDto>> GetCurrentVisitProcedures(Guid visitId, bool isPerformed)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.GetCurrentVisitProcedures"))
            {
                // Extended properties for the current user and visit are put on the context before
                // the service queries with it.
                objectContext.AddKdbExtendedProperties(_currentUserContext, visitId);

                // Procedures are loaded with the user's DPN settings, the user id and the token
                // type.
                var settings = GetUserSettingsWithDPN();
                return _fndVisitProcedureService.GetCurrentVisitProcedures(objectContext, visitId, settings, isPerformed, _currentUserContext.CurrentUser.UserId, _currentUserContext.CurrentUser.TokenType);
            }
        }

        public CommandResult<IList<OutstandingOrderDetailDto>> GetOutstandingOrders(Guid patientId, bool isPerformed)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.GetOutstandingOrders"))
            {
                return _fndVisitProcedureService.GetOutstandingOrders(objectContext, patientId, isPerformed);
            }
        }

        public CommandResult<CreatedVisitProcedureResultDto> AddVisitProcedure(Guid visitId, OrderServiceDetailDto orderServiceDetail)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.AddVisitProcedure"))
            {
                // The service takes its own user DTO, so the login and id are copied from the
                // current user.
                var currentUserDto = new CurrentUserDto()
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                };

                var userSettings = GetUserSettings();
                // The copy-restricted visit ids come from the chart access utility and go to the
                // service together with the plain, non-DPN settings.
                var restrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                return _fndVisitProcedureService.AddVisitProcedure(objectContext, restrictedVisitUids, currentUserDto, userSettings, visitId, orderServiceDetail);
            }
        }

        public CommandResult<OrderServiceDetailDto> EditVisitProcedure(Guid dstConfigId, OrderServiceDetailDto orderServiceDetail)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.EditVisitProcedure"))
            {
                return _fndVisitProcedureService.EditVisitProcedure(objectContext, orderServiceDetail);
            }
        }

        public CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(OrderServiceDetailDto orderServiceDetail)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.DeleteVisitProcedure"))
            {
                var currentUserDto = new CurrentUserDto() { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };
                var restrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                return _fndVisitProcedureService.DeleteVisitProcedure(objectContext, restrictedVisitUids, currentUserDto, orderServiceDetail);
            }
        }

        public CommandResult<IList<OrderServiceDetailDto>> UpdateVisitProcedureDisplayOrder(List<OrderServiceDetailDto> orderServiceDetailList)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.UpdateVisitProcedureDisplayOrder"))
            {
                return _fndVisitProcedureService.UpdateVisitProcedureDisplayOrder(objectContext, orderServiceDetailList);
            }
        }

        public CommandResult<List<VisitProcedureDXAssociationDto>> UpdateVisitProcedureDXAssociation(Guid visitProcedureId, List<VisitProcedureDXAssociationDto> visitProcedureDXAssociations)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitProcedureRepository.UpdateVisitProcedureDXAssociation"))
            {
                return _fndVisitProcedureService.UpdateVisitProcedureDXAssociation(objectContext, visitProcedureId, visitProcedureDXAssociations);
            }
        }

        public CommandResult<bool> SendOrders(Guid visitId, bool sendAll, List<FndCheckoutOrderDto> orders, string labTechnician = null)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.SendOrders"))
            {
                var currentUserDto = new CurrentUserDto() { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };

                // Diagnoses mapped from the visit's procedures are added before any order is sent.
                // On failure, the first validation error message is returned if there is one,
                // otherwise a general message, and no order is sent.
                var autodxFromVp = _dxRepository.AutoAddDxFromProcedureMapping(objectContext, currentUserDto, visitId);
                if (autodxFromVp.IsFailure)
                {
                    if (autodxFromVp.ValidationResult != null && autodxFromVp.ValidationResult.Errors != null && autodxFromVp.ValidationResult.Errors.Count > 0)
                        return CommandResult.Failure<bool>(autodxFromVp.ValidationResult.Errors[0].ErrorMessage);
                    else
                        return CommandResult.Failure<bool>("Error adding Dx from Procedure mapping"); ;
                }

                // The added diagnoses are saved with an audit string for the visit before sending,
                // but only when the context actually changed, so a run that added nothing skips
                // the save.
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, visitId));
                }

                // The same context, now saved, goes to the service with the chart access utility,
                // the order list and the optional lab technician.
                return _fndVisitProcedureService.SendOrders(objectContext, _chartAccessUtilities, currentUserDto, visitId, sendAll, orders, labTechnician);
            }
        }

        public CommandResult<bool> UpdateProcedureNote(Guid patientId, Guid visitId, UserDefinedTemplateDto dto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.UpdateProcedureNote"))
            {
                return _fndVisitProcedureService.UpdateProcedureNote(objectContext, patientId, visitId, dto);
            }
        }

        public CommandResult<bool> UpdatePreselectedTemplate(Guid patientId, Guid visitId, Guid procedureId, Guid templateId, bool isDPN)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.UpdatePreselectedTemplate"))
            {
                // The current user's record is fetched by PersonUid, and the large Settings
                // property is included so its XML is loaded with the record.
                var spec = new FetchSpecification<UserPRM>
                {
                    Qualifier = Qualifier.Format("PersonUid = {0}", _currentUserContext.CurrentUser.UserId),
                    IncludeLargeProperties = new[] { "Settings" }
                };

                var user = new UserPRMFactory(objectContext).FindFirst(spec);

                if (user == null)
                {
                    return CommandResult.Failure<bool>(String.Format("User with ID {0} could not be found!", patientId));
                }

                try
                {
                    // The path is Settings, then DynamicProcedureNote, then Ordering, then the
                    // Procedure whose ProcedureUid equals procedureId in Guid.ToString form. A
                    // missing level leaves procedureElement null through the null-conditional
                    // chain.
                    var settingsXml = XDocument.Parse(user.Settings);
                    var dynamicProcNote = settingsXml.Element("Settings")?.Element("DynamicProcedureNote");
                    var ordering = dynamicProcNote?.Element("Ordering");
                    var procedureElement = ordering?.Elements("Procedure")
                        .FirstOrDefault(p => p?.Attribute("ProcedureUid")?.Value == procedureId.ToString());

                    // A missing procedure, unparsable settings or any other error in this block
                    // ends as a failure carrying the exception text, before anything is saved.
                    if (procedureElement == null)
                    {
                        throw new Exception("No procedures found with ID " + procedureId);
                    }

                    // Exactly one preselection is kept. With isDPN true, PreSelectedDpnGroupUid
                    // gets templateId and PreSelectedUserDefinedTemplateUid is removed, because
                    // setting an attribute to null deletes it; with isDPN false the two roles
                    // swap.
                    procedureElement.SetAttributeValue(isDPN ? "PreSelectedDpnGroupUid" : "PreSelectedUserDefinedTemplateUid", templateId.ToString());
                    procedureElement.SetAttributeValue(isDPN ? "PreSelectedUserDefinedTemplateUid" : "PreSelectedDpnGroupUid", null);

                    // The edited XDocument is turned back into an XmlDocument by a string round
                    // trip, since SettingsXml takes that type.
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(settingsXml.ToString());

                    user.SettingsXml = doc;
                }
                catch (Exception ex)
                {
                    return CommandResult.Failure<bool>(ex.ToString());
                }

                // Saving runs outside the try, so failures here propagate as exceptions rather
                // than coming back as a failure result.
                user.SaveSettingsXml();
                objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, visitId));

                // The cached DPN settings are replaced with the saved ones, read past the settings
                // cache, so the next read sees the new preselection.
                var dpnCacheKey = $"{CacheKeyBaseUserSettingsWithDPN}{_currentUserContext.CurrentUser.UserId.ToString()}";
                _dralanoCache.Add(dpnCacheKey, _settingRepository.GetUserSettingsWithDPN(_currentUserContext.CurrentUser.UserId, true));
                return CommandResult.Success<bool>(true);
            }
        }
    }
}
