/*
 * Adapts combined UDS batch-process lookups to CommandResult values for the API layer. Each method
 * opens a default object context through the injected provider and hands it, with the batch
 * process uid, to ICombinedUdsService. The using block disposes the context before the method
 * returns. A null detail or report result becomes a failure with a fixed message. CreateManifest
 * instead reads a JSON parameter resource and reports success or failure from the deserialized
 * payload.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Core.Models.EPrescribing.ExternalPrescriptions.ExternalPrescriptionInputs;
using AppService.Core.Services.BatchProcess;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.BatchProcess.CombinedUds
{
    /// <summary>
    /// Service that provides the combined UDS batch process data.
    /// </summary>
    public class BatchProcessCombinedUdsService : IBatchProcessCombinedUdsService
    {
        private readonly ICombinedUdsService _combinedUdsService;
        /// <summary>
        /// Source of the object contexts that every method opens and disposes.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        /// <summary>
        /// Ctor
        /// </summary>
        public BatchProcessCombinedUdsService(ICombinedUdsService combinedUdsService, IAppServerDbContext dbContextProvider)
        {
            _combinedUdsService = combinedUdsService;
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Get combined uds detail information
        /// </summary>
        public CommandResult<ViewBatchProcessCombinedUdsDto> GetDetails(System.Guid batchProcessUid)
        {
            // The context is named after class and method, here
            // "BatchProcessCombinedUdsService.GetDetails", and is disposed once the service call
            // has returned.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessCombinedUdsService) + "." + nameof(this.GetDetails)))
            {
                var result = _combinedUdsService.GetDetails(objectContext, batchProcessUid);

                return result != null
                    ? CommandResult.Success(result)
                    : CommandResult.Failure<ViewBatchProcessCombinedUdsDto>("Unable to get detail data for the Batch Process");
            }
        }
        public CommandResult<UdsHealthCenterReportingData> GetReportingData(System.Guid batchProcessUid)
        {
            // Same pattern as GetDetails, with the context named
            // "BatchProcessCombinedUdsService.GetReportingData".
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessCombinedUdsService) + "." + nameof(this.GetReportingData)))
            {
                var result = _combinedUdsService.GetReportingData(objectContext, batchProcessUid);
                
                return result != null
                    ? CommandResult.Success(result)
                    : CommandResult.Failure<UdsHealthCenterReportingData>("Unable to get report data for the Batch Process");
            }
        }

        public CommandResult<string> CreateManifest(System.Guid batchProcessUid)
        {
            // The context name here is only "CreateManifest", without the class prefix the other
            // two methods use.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(CreateManifest)))
            {
                var udsParamJson = _combinedUdsService.GetParameterResource(objectContext, batchProcessUid);

                // A null or empty resource fails before any deserializing is tried.
                if (string.IsNullOrEmpty(udsParamJson))
                {
                    return CommandResult.Failure<string>("Unable to get JSON");
                }

                // Json.NET returns null for the JSON text "null" and throws on malformed text;
                // only the null case reaches the check below as a failure.
                var result = JsonConvert.DeserializeObject<BatchProcessManifestResponseDto>(udsParamJson);

                // A payload without UdsParam gets the same failure message as a missing resource.
                if (result?.UdsParam == null)
                {
                    return CommandResult.Failure<string>("Unable to get JSON");
                }

                // The payload's own IsSuccess decides the outcome: success always returns the
                // fixed text "Manifest sent", and failure passes on the payload's ErrorMessage.
                return result.IsSuccess
                    ? CommandResult.Success("Manifest sent")
                    : CommandResult.Failure<string>(result.ErrorMessage);
            }
        }
    }
}
