/*
 * Exposes visit checkout operations by opening a fresh named object context for each call and
 * passing it to the visit checkout service. These operations cover visit detail, billing, orders
 * and co-sign panels, note saving and validation, and clinical decision support rules. The context
 * is disposed when the call returns. Three methods can first switch the user's AR batch: a
 * proposed batch that is non-empty, differs from the stored one and exists is written to the user
 * settings repository before the service runs. That repository is initialised for the current user
 * before use. Visit detail reads, and successful visit updates, also auto-add Dx from procedure
 * mapping and save pending changes with an audit string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.VisitCheckout;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.FND;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using AppService.Core.Repositories.Users.Settings;
using FrameworkBO.Server.Interfaces.UserSettings;
using AppService.Core.Models.AddIn;
using cyviRix.Prm.BusinessObject;
using System.Xml.Linq;
using AppService.Core.Repositories.FNC;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Each public method opens its own context in a using block, so no context is shared between
    /// calls or kept after one returns.
    /// </summary>
    public class FndVisitCheckoutRepository : IFndVisitCheckoutRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFndVisitCheckoutService _visitCheckoutService;
        private readonly IChartAccessUtility _chartAccessUtilities;
        /// <summary>
        /// Holds the current user's settings, including the AR batch. Methods that read ARBatchUid
        /// or pass it to the service call InitIfNeeded for the current user first. The same
        /// instance goes to the service, so the service sees any batch set here.
        /// </summary>
        private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;
        private readonly ISettingRepository _settingRepository;
        private readonly IDxRepository _dxRepository;

        public FndVisitCheckoutRepository(ICurrentUserContext currentUserContext,
                                          IAppServerDbContext dbContextProvider,
                                          IFndVisitCheckoutService visitCheckoutService,
                                          IChartAccessUtility chartAccessUtilities,
                                          IPrmCurrentUserSettingsRepository userSettingsRepository,
                                          ISettingRepository settingRepository,
                                          IDxRepository dxRepository)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _visitCheckoutService = visitCheckoutService;
            _chartAccessUtilities = chartAccessUtilities;
            _userSettingsRepository = userSettingsRepository;
            _settingRepository = settingRepository;
            _dxRepository = dxRepository;
        }
        /// <summary>
        /// Returns the outer XML of the FncCompleteNoteValidator add-in node from the current
        /// user's settings. When no node is found it returns an empty string rather than null, so
        /// the caller tests for emptiness.
        /// </summary>
        private string GetAddInElementFromUserSettings()
        {
            var addInElement = _settingRepository.GetElement("//CurrentUser/addins/FncCompleteNoteValidator", false);

            if (addInElement == null)
            {
                return string.Empty;
            }

            return addInElement.OuterXml;
        }

        /// <summary>
        /// Builds the add-in ids for note completion validation from the direct children of the
        /// settings node. A child is kept only if its Uid attribute exists, is non-empty and parses
        /// as a Guid; other children are dropped without error, and duplicate ids are kept. For
        /// example, three children whose Uids are a valid Guid, an empty string and "abc" give a
        /// one-item list.
        /// </summary>
        private List<Guid> GetListOfAddinsToRun()
        {
            var listOfAddins = new List<Guid>();

            var addInElement = GetAddInElementFromUserSettings();
            if (string.IsNullOrEmpty(addInElement))
            {
                return listOfAddins;
            }

            // XElement.Parse throws if the text is not well-formed XML. Nothing here catches it,
            // so the exception reaches the caller of CompleteNoteValidation.
            var xml = XElement.Parse(addInElement);

            foreach (var childXml in xml.Elements())
            {
                var uIdAttribute = childXml.Attribute("Uid");
                if (uIdAttribute != null && uIdAttribute.Value != "" && Guid.TryParse(uIdAttribute.Value, out Guid uId))
                {
                    listOfAddins.Add(uId);
                }
            }

            return listOfAddins;
        }
        /// <summary>
        /// Adds diagnoses mapped from the visit's procedures before reading the detail, so the
        /// returned DTO already includes them. If that step fails, nothing is saved and the detail
        /// is not read.
        /// </summary>
        public CommandResult<FndCheckoutVisitDetailDto> GetCheckoutVisitDetail(Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.GetCheckoutVisitDetail"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };

                var isSuccessfullyAddedDx = _dxRepository.AutoAddDxFromProcedureMapping(context, currentUser, visitId);
                if (isSuccessfullyAddedDx.IsFailure)
                {
                    // Returns the first validation error message when one exists; otherwise it
                    // returns a fixed message.
                    if (isSuccessfullyAddedDx.ValidationResult != null && isSuccessfullyAddedDx.ValidationResult.Errors != null && isSuccessfullyAddedDx.ValidationResult.Errors.Count > 0)
                        return CommandResult.Failure<FndCheckoutVisitDetailDto>(isSuccessfullyAddedDx.ValidationResult.Errors[0].ErrorMessage);
                    return CommandResult.Failure<FndCheckoutVisitDetailDto>("Error adding Dx from Procedure mapping");
                }

                // Commits only when the Dx step left pending changes, tagged with an audit string
                // for this visit. The commit happens before the service reads the detail from the
                // same context.
                if (context.HasChanges)
                {
                    context.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(context, visitId));
                }

                return _visitCheckoutService.GetCheckoutVisitDetail(context, visitId);
            }
        }


        /// <summary>
        /// Initialises user settings, applies any proposed AR batch, then asks the service for the
        /// billing panel using those settings.
        /// </summary>
        public CommandResult<FndCheckoutBillingPanelDto> GetCheckoutBillingPanel(Guid visitId, Guid proposedARBatchUid)
        {
            _userSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.GetCheckoutBillingPanel"))
            {
                // A proposed batch is applied only if it is non-empty, differs from the stored
                // batch and is found in the ARBatch table. Otherwise the stored batch stays and no
                // error is reported. For example, passing Guid.Empty or the current batch id skips
                // the lookup entirely.
                if (proposedARBatchUid != Guid.Empty
                    && proposedARBatchUid != _userSettingsRepository.ARBatchUid)
                {
                    var proposedARBatch = context.GetObjectFromTable<ARBatch>(proposedARBatchUid);
                    if (proposedARBatch != null)
                    {
                        _userSettingsRepository.SetARBatch(proposedARBatch);
                    }
                }
                return _visitCheckoutService.GetCheckoutBillingPanel(context, _userSettingsRepository, visitId);
            }
        }

        public CommandResult SaveNote(Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.SaveNote"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };

                return _visitCheckoutService.SaveNote(context, currentUser, visitId, _chartAccessUtilities);
            }
        }

        /// <summary>
        /// Uses the same batch switch as GetCheckoutBillingPanel, then hands the panel DTO to the
        /// service together with the settings repository, which now holds any batch just set.
        /// </summary>
        public CommandResult<FndCheckoutBillingPanelDto> UpdateCheckoutBillingPanel(Guid visitId, Guid proposedARBatchUid, FndCheckoutBillingPanelDto billingPanelDto)
        {
            _userSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.UpdateCheckoutBillingPanel"))
            {
                if (proposedARBatchUid != Guid.Empty
                    && proposedARBatchUid != _userSettingsRepository.ARBatchUid)
                {
                    var proposedARBatch = context.GetObjectFromTable<ARBatch>(proposedARBatchUid);
                    if (proposedARBatch != null)
                    {
                        _userSettingsRepository.SetARBatch(proposedARBatch);
                    }
                }
                return _visitCheckoutService.UpdateCheckoutBillingPanel(context,
                                                                        _userSettingsRepository,
                                                                        visitId,
                                                                        billingPanelDto);
            }
        }

        public CommandResult<FndCheckoutOrdersPanelDto> GetCheckoutOrdersPanel(Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.GetCheckoutOrdersPanel"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };

                return _visitCheckoutService.GetCheckoutOrdersPanel(context, currentUser, visitId);
            }
        }

        /// <summary>
        /// Initialises user settings before handing them to the service. Unlike
        /// UpdateCheckoutVisit, this method neither switches the AR batch nor runs the Dx step.
        /// </summary>
        public CommandResult<bool> UpdateCheckoutVisitDetail(Guid visitId, FndCheckoutVisitDetailDto visitDetailDto)
        {
            _userSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.CompleteVisitNote"))
            {
                return _visitCheckoutService.UpdateCheckoutVisitDetail(context, _userSettingsRepository, visitId, visitDetailDto, _chartAccessUtilities);
            }
        }

        /// <summary>
        /// Runs the service update first. Only if it succeeds does it auto-add Dx from procedure
        /// mapping and save pending changes; a failed update result is returned without that step.
        /// </summary>
        public CommandResult<bool> UpdateCheckoutVisit(Guid visitId, Guid proposedARBatchUid, FndCheckoutVisitDto checkoutVisitDto)
        {
            _userSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.UpdateCheckoutVisit"))
            {
                // Set on the context before both the service update and the later save, so both
                // run with it enabled.
                context.preserveAuditExtendedProperty = true;
                if (proposedARBatchUid != Guid.Empty
                    && proposedARBatchUid != _userSettingsRepository.ARBatchUid)
                {
                    var proposedARBatch = context.GetObjectFromTable<ARBatch>(proposedARBatchUid);
                    if (proposedARBatch != null)
                    {
                        _userSettingsRepository.SetARBatch(proposedARBatch);
                    }
                }

                var commandResult = _visitCheckoutService.UpdateCheckoutVisit(context,
                                                                              _userSettingsRepository,
                                                                              visitId,
                                                                              checkoutVisitDto,
                                                                              _chartAccessUtilities);

                if (commandResult.IsSuccess)
                {
                    // Here the user passed to the Dx step comes from the settings repository,
                    // whereas GetCheckoutVisitDetail builds it from the user context.
                    var currentUser = _userSettingsRepository.GetLoggedInUser();
                    var isSuccessfullyAddedDx = _dxRepository.AutoAddDxFromProcedureMapping(context, currentUser, visitId);
                    // A Dx failure replaces the successful update result. The method returns
                    // before the save, so changes still pending in the context are not committed
                    // here.
                    if (isSuccessfullyAddedDx.IsFailure)
                    {
                        if (isSuccessfullyAddedDx.ValidationResult != null && isSuccessfullyAddedDx.ValidationResult.Errors != null && isSuccessfullyAddedDx.ValidationResult.Errors.Count > 0)
                            return CommandResult.Failure<bool>(isSuccessfullyAddedDx.ValidationResult.Errors[0].ErrorMessage);
                        return CommandResult.Failure<bool>("Error adding Dx from Procedure mapping");
                    }

                    if (context.HasChanges)
                    {
                        context.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(context, visitId));
                    }
                }

                return commandResult;
            }
        }


        /// <summary>
        /// Passes the chart access utility and current user along with the orders DTO; the service
        /// performs the update.
        /// </summary>
        public CommandResult<bool> UpdateCheckoutOrdersPanel(Guid visitId, FndCheckoutOrdersPanelDto ordersPanelDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.UpdateCheckoutOrdersPanel"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };

                return _visitCheckoutService.UpdateCheckoutOrdersPanel(context, _chartAccessUtilities, currentUser, visitId, ordersPanelDto);
            }
        }

        /// <summary>
        /// The service gets only the context and visit id to build the co-sign panel.
        /// </summary>
        public CommandResult<FndVisitCoSignPanelDto> GetVisitCoSignPanel(Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.GetVisitCoSignPanel"))
            {
                var currentUser = new CurrentUserDto();
                currentUser.Login = _currentUserContext.CurrentUser.Username;
                currentUser.UserUid = _currentUserContext.CurrentUser.UserId;

                return _visitCheckoutService.GetVisitCoSignPanel(context, visitId);
            }
        }

        /// <summary>
        /// Forwards the co-sign DTO together with the current user's login and id.
        /// </summary>
        public CommandResult<bool> UpdateVisitCoSignPanel(Guid visitId, FndVisitCoSignPanelDto coSignPanelDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.UpdateVisitCoSignPane"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };

                return _visitCheckoutService.UpdateVisitCoSignPanel(context, currentUser, visitId, coSignPanelDto);
            }
        }

        /// <summary>
        /// Reads add-in ids from user settings, then runs validation with them and the current
        /// user's token type. An empty list is passed when the settings have no add-in node.
        /// </summary>
        public CommandResult<List<CompleteNoteValidationDto>> CompleteNoteValidation(Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.CompleteNoteValidation"))
            {
                var listOfAddins = GetListOfAddinsToRun();

                return _visitCheckoutService.CompleteNoteValidation(context, visitId, listOfAddins, _currentUserContext.CurrentUser.TokenType);
            }
        }

        /// <summary>
        /// Keyed by patient rather than visit, and returns the service's int result as is.
        /// </summary>
        public CommandResult<int> ClinicalDecisionSupportRulesApply(Guid patientId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.ClinicalDecisionSupportRulesApply"))
            {
                return _visitCheckoutService.ClinicalDecisionSupportRulesApply(context, patientId);
            }
        }

        /// <summary>
        /// Reports through the service whether the visit has incomplete CDSM entries.
        /// </summary>
        public CommandResult<bool> HasIncompleteCdsm(Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.HasIncompleteCdsm"))
            {
                return _visitCheckoutService.HasIncompleteCdsm(context, visitId);
            }
        }

        /// <summary>
        /// Unlike CompleteNoteValidation, this passes no add-in ids or token type.
        /// </summary>
        public CommandResult<List<CompleteNoteValidationDto>> IncompleteNoteValidation(Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitCheckoutRepository.IncompleteNoteValidation"))
            {
                return _visitCheckoutService.IncompleteNoteValidation(context, visitId);
            }
        }
    }
}
