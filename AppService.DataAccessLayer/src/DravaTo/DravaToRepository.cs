/*
 * Sends a vendor document callback on to a request processor. The repository asks its injected
 * factory for a processor and its settings, keyed by a fixed operation name. It then checks that
 * the vendor document id parses as a GUID, serializes that id into a JSON payload and turns the
 * send outcome into a command result.
 */
using System;
using AppService.Core.Repositories.DravaTo;
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Core;
using AppService.Frameworks.Validation;
using FrameworkBO.Common.BusinessObjects;
using FrameworkBO.Server.DravaTo.Interfaces;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.DravaTo
{
    public class DravaToRepository : IDravaToRepository
    {
        private readonly IDravaToRequestProcessorFactory _dravaToRequestProcessorFactory;

        public DravaToRepository(IDravaToRequestProcessorFactory dravaToRequestProcessorFactory)
        {
            _dravaToRequestProcessorFactory = dravaToRequestProcessorFactory;
        }

        public CommandResult SendDocumentToDravaTo(SendDocumentDataCallbackDto sendDocumentDataCallbackDto)
        {
            // The processor is fetched before the id is checked, so the factory runs even when the
            // method returns early.
            var (processor, icProcessorDto) = _dravaToRequestProcessorFactory.GetInstance("SaveDocumentData");
            // An id such as "abc", or a null id, fails to parse, and the method returns a failure
            // without sending anything.
            if (!Guid.TryParse(sendDocumentDataCallbackDto.VendorDocumentId, out var vendorDocumentId))
            {
                return CommandResult.Failure("VendorDocumentId not found");
            }

            var payload = new SaveDocumentCreatePayloadParameters
            {
                VendorDocumentId = vendorDocumentId
            };

            var sendResponse = processor.Send(icProcessorDto, JsonConvert.SerializeObject(payload), false);
            // Any result other than Succeeded is reported as a failure, with the same message as a
            // parse failure.
            if (sendResponse.SendResult != SendResponseResultType.Succeeded)
            {
                return CommandResult.Failure("VendorDocumentId not found");
            }

            return CommandResult.Success();
        }
    }
}
