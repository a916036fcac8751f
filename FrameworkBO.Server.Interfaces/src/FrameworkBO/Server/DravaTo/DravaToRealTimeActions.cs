using System;
using AppService.Core.Models.DravaTo;
using AppService.Core.Repositories.DravaTo;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.DravaTo;
using Neo.Core;
using Newtonsoft.Json;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// What the premium patient portal (DravaTo) asks for while it waits: a document it names is sent to it at once
    /// (the DravaTo repository's SaveDocumentData request); a patient's statement is queued for the billing job (an
    /// IcBillingRequestQueue row named SendStatement, the callback's body as its parameters). Refused while the
    /// customer licence does not hold DravaTo; a statement also while the practice's portal statements are off.
    /// </summary>
    public class DravaToRealTimeActions : IDravaToRealTimeActions
    {
        public const string SendStatementRequest = "SendStatement";

        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDravaToConfigurationClientService _configuration;
        private readonly IDravaToRepository _dravaToRepository;

        public DravaToRealTimeActions(IAppServerDbContext dbContextProvider, IDravaToConfigurationClientService configuration, IDravaToRepository dravaToRepository)
        {
            _dbContextProvider = dbContextProvider;
            _configuration = configuration;
            _dravaToRepository = dravaToRepository;
        }

        public CommandResult SendDocument(SendDocumentDataCallbackDto sendDocumentDataCallbackDto)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToRealTimeActions)))
            {
                if (!_configuration.IsDravaToLicensed(context))
                    return CommandResult.Failure("DravaTo is not licensed.");
            }
            return _dravaToRepository.SendDocumentToDravaTo(sendDocumentDataCallbackDto);
        }

        public CommandResult<IcCallbackEventResponseDto> SendStatement(SendStatementDataCallbackDto sendStatementDto)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToRealTimeActions)))
            {
                if (!_configuration.IsDravaToLicensed(context))
                    return CommandResult.Failure<IcCallbackEventResponseDto>("DravaTo is not licensed.");
                if (!_configuration.IsStatementsEnabled(context))
                    return CommandResult.Failure<IcCallbackEventResponseDto>("Portal statements are not enabled.");

                IcBillingRequestQueue request = new IcBillingRequestQueueFactory(context).CreateObject(Guid.NewGuid());
                request.Name = SendStatementRequest;
                request.RequestParameters = JsonConvert.SerializeObject(sendStatementDto);
                context.SaveChanges();
                return CommandResult.Success(new IcCallbackEventResponseDto());
            }
        }
    }
}
