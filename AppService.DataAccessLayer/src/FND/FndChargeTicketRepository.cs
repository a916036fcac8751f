/*
 * Turns charge-ticket requests for a visit into argument objects for the charge-ticket service and
 * hands back the service's output as a `CommandResult`. Every call opens its own object context,
 * scoped to the method, and builds the user from the current login, user id and token type. The SP
 * and SO getters share a configuration whose E&M flag comes from a per-user property, while the
 * visit-checkout getter uses a fixed, provider-only configuration. Procedure details are fetched
 * one id at a time, and the add and delete calls get contexts tagged with an audit description and
 * user settings or restricted visit ids where the service takes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.ChargeTicket;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.ChargeTicket;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using Neo.Extensions;

using static FrameworkBO.Server.Interfaces.ChargeTicket.ChargeTicketServiceArguments;

namespace AppService.DataAccessLayer.FND
{
    using FrameworkBO.Server.Interfaces.ChargeTicket;

    public class FndChargeTicketRepository : IFndChargeTicketRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IChargeTicketService chargeTicketService;
        private readonly IChartAccessUtility chartAccessUtilities;
        private readonly ICurrentUserContext currentUserContext;
        private readonly ISettingRepository settingRepository;

        public FndChargeTicketRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IChargeTicketService chargeTicketService,
            IChartAccessUtility chartAccessUtilities,
            ISettingRepository settingRepository)
        {
            this.chargeTicketService = chargeTicketService;
            this.chartAccessUtilities = chartAccessUtilities;
            this.currentUserContext = currentUserContext;
            this.dbContextProvider = dbContextProvider;
            this.settingRepository = settingRepository;
        }

        public CommandResult<IEnumerable<ChargeTicketCategoryDetail>> GetSPChargeTicket(Guid visitId)
        {
            // Identical to `GetSOChargeTicket` except for the service method called and the
            // context label.
            using var oc = dbContextProvider.GetDefaultObjectContext(nameof(FndChargeTicketRepository)+"."+nameof(GetSPChargeTicket));
            var user = new CurrentUserDto
            {
                Login = currentUserContext.CurrentUser.Username,

                UserUid = currentUserContext.CurrentUser.UserId
            };

            var chargeTicketConfig = CreateChargeTicketConfig();

            var getDetailsArgs = new GetDetailsArgs
            {
                User = user,
                VisitId = visitId,
                ChargeTicketConfig = chargeTicketConfig,
                CurrentUserTokenType = currentUserContext.CurrentUser.TokenType
            };

            // Whatever the service returns is wrapped in `CommandResult.Success`, so this method
            // never produces a failure result itself.
            return CommandResult.Success(chargeTicketService.GetSPChargeTicket(oc, getDetailsArgs));
        }

        public CommandResult<IEnumerable<ChargeTicketCategoryDetail>> GetSOChargeTicket(Guid visitId)
        {
            using var oc = dbContextProvider.GetDefaultObjectContext(nameof(FndChargeTicketRepository));
            var user = new CurrentUserDto
            {
                Login = currentUserContext.CurrentUser.Username,

                UserUid = currentUserContext.CurrentUser.UserId
            };

            var chargeTicketConfig = CreateChargeTicketConfig();

            var getDetailsArgs = new GetDetailsArgs
            {
                User = user,
                VisitId = visitId,
                ChargeTicketConfig = chargeTicketConfig,
                CurrentUserTokenType = currentUserContext.CurrentUser.TokenType
            };

            return CommandResult.Success(chargeTicketService.GetSOChargeTicket(oc, getDetailsArgs));
        }

        public CommandResult<IEnumerable<ChargeTicketCategoryDetail>> GetVisitCheckoutChargeTicket(Guid visitId)
        {
            using var oc = dbContextProvider.GetDefaultObjectContext(nameof(FndChargeTicketRepository));
            var user = new CurrentUserDto
            {
                Login = currentUserContext.CurrentUser.Username,

                UserUid = currentUserContext.CurrentUser.UserId
            };

            // Uses the fixed checkout configuration instead of the per-user one, so the
            // `IncludeEMInMFU` setting has no effect here.
            var chargeTicketConfig = CreateVisitCheckoutChargeTicketConfig();

            var getDetailsArgs = new GetDetailsArgs
            {
                User = user,
                VisitId = visitId,
                ChargeTicketConfig = chargeTicketConfig,
                CurrentUserTokenType = currentUserContext.CurrentUser.TokenType
            };

            return CommandResult.Success(chargeTicketService.GetVisitCheckoutChargeTicket(oc, getDetailsArgs));
        }

        public CommandResult<IEnumerable<ChargeTicketDetailDto>> GetChargeTicketDetails(IEnumerable<Guid> procedureIds)
        {
            // Materialised once so the null and empty checks and the lookup below do not enumerate
            // the input more than once; a null input is treated like an empty one.
            var procedures = procedureIds?.ToList();

            if (procedures == null || !procedures.Any())
            {
                // Empty or null input is the only case this method turns into a failure result.
                return CommandResult.Failure<IEnumerable<ChargeTicketDetailDto>>(
                    "Get Charge Ticket Details Failed, One or more Procedure Ids is required!");
            }

            var chargeTicketDetails = new List<ChargeTicketDetailDto>();

            using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(FndChargeTicketRepository)))
            {
                // Each id is looked up separately in the same context and missing details are
                // dropped, so the output can be shorter than the input: three ids with one unknown
                // yield two entries, and all unknown yields an empty success, not a failure.
                chargeTicketDetails.AddRange(procedures
                    .Select(procedureId => chargeTicketService.GetChargeTicketProcedureDetail(objectContext, procedureId))
                    .Where(item => item != null));
            }

            // The list is returned through the implicit conversion to the declared `CommandResult`
            // type; the context has already been disposed by the `using` block.
            return chargeTicketDetails;
        }

        /// <summary>
        /// `dstConfigId` is optional and passed to the service as given; the token type travels as
        /// a separate argument instead of inside the args object.
        /// </summary>
        public CommandResult<ChargeTicketAddProcedureResult> AddVisitProcedure(Guid visitId, IEnumerable<IChargeTicketServiceOrderDto> serviceOrders, Guid? dstConfigId = null)
        {
            using var oc = dbContextProvider
                .GetDefaultObjectContext(nameof(FndChargeTicketRepository)+"."+nameof(AddVisitProcedure))
                .AuditDescription("Add Charge Ticket procedure to visit");
            var user = new CurrentUserDto
            {
                Login = currentUserContext.CurrentUser.Username,

                UserUid = currentUserContext.CurrentUser.UserId
            };

            var currentUserSettings = settingRepository.GetUserSettings(currentUserContext.CurrentUser.UserId, false, false);

            var restrictedVisitUids = chartAccessUtilities.GetCopyRestrictedVisitUids;

            var addVisitProcedureArgs = new AddVisitProcedureArgs
            {
                User = user,
                VisitId = visitId,
                CurrentUserSettings = currentUserSettings,
                RestrictedVisitIds = restrictedVisitUids,
                ServiceOrders = serviceOrders,
                DstConfigId = dstConfigId
            };

            // The explicit cast throws `InvalidCastException` if the service returns an object of
            // another type.
            return (CommandResult<ChargeTicketAddProcedureResult>)chargeTicketService.AddVisitProcedure(
                oc,
                addVisitProcedureArgs,
                currentUserContext.CurrentUser.TokenType);
        }

        public CommandResult<ChargeTicketDeleteProcedureResult> DeleteVisitProcedure(IEnumerable<IChargeTicketServiceOrderDto> serviceOrders)
        {
            using var oc = dbContextProvider
                .GetDefaultObjectContext(nameof(FndChargeTicketRepository)+"."+nameof(DeleteVisitProcedure))
                .AuditDescription("Delete visit procedure");

            var user = new CurrentUserDto
            {
                Login = currentUserContext.CurrentUser.Username,
                UserUid = currentUserContext.CurrentUser.UserId
            };

            var restrictedVisitUids = chartAccessUtilities.GetCopyRestrictedVisitUids;

            var currentUserSettings = settingRepository.GetUserSettings(currentUserContext.CurrentUser.UserId, false, false);

            var deleteVisitProcedureArgs = new DeleteVisitProcedureArgs
            {
                User = user,
                RestrictedVisitIds = restrictedVisitUids,
                ServiceOrders = serviceOrders
            };

            return (CommandResult<ChargeTicketDeleteProcedureResult>)chargeTicketService.DeleteVisitProcedure(oc, deleteVisitProcedureArgs);
        }

        /// <summary>
        /// The E&amp;M flag comes from the per-user `IncludeEMInMFU` property, read as a bool with
        /// `false` passed as the lookup's third argument.
        /// </summary>
        private ChargeTicketConfig CreateChargeTicketConfig()
        {
            var includeEMInMFU = settingRepository.GetUserProperty<bool>(currentUserContext.CurrentUser.UserId, "IncludeEMInMFU",
                false);

            // `PatientConfig = { ... }` is a nested object initializer: it sets properties on the
            // instance `ChargeTicketConfig` already holds instead of assigning a new one, so it
            // throws if that property is null.
            var chargeTicketConfig = new ChargeTicketConfig
            {
                PatientConfig =
                {
                    IsIncludeEMProcedures = includeEMInMFU
                }
            };
            return chargeTicketConfig;
        }

        /// <summary>
        /// Fixed settings for checkout: patient E&amp;M procedures and the patient category are
        /// off, the provider MFU category is on and limited to E&amp;M procedures.
        /// </summary>
        private ChargeTicketConfig CreateVisitCheckoutChargeTicketConfig()
        {
            var chargeTicketConfig = new ChargeTicketConfig
            {
                PatientConfig =
                {
                    IsIncludeEMProcedures = false,
                    IsIncludePatientCategory = false
                },
                ProviderConfig =
                {
                    IsIncludeProviderMfuCategory = true,
                    IsIncludeOnlyEMProcedures = true,
                }
            };
            return chargeTicketConfig;
        }
    }
}
