/*
 * Checks sync requests by matching their string fields against enum names and turns an optional
 * time frame into a day count. It then runs one of two stored procedures, reads a single scalar
 * and formats it as a short text reply. A third entry point loads FENBENIA outbound transmissions
 * for one business-object type and returns the count of unprocessed ones and details of failed
 * ones. On every return path, success or failure, the request is serialized to JSON and passed to
 * LogToTransmissionData with an empty message id. Each public call overwrites the shared
 * description and errorMessage fields at its start. calculateDay and getObjectType parse text that
 * their callers have already checked with Enum.IsDefined.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Frameworks.Validation;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using cyviRix.FrameworkBO.Interfaces;
using System;
using System.Data;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using AppService.Core.Repositories.FENBENIA;
using Newtonsoft.Json;
using System.Linq;
using AppService.Core.Services.General;
using AppService.Core.Models.Hl7Utility;
using Hl7Utility = AppService.Core.Models.Hl7Utility;

namespace AppService.DataAccessLayer.FENBENIA
{
    /// <summary>
    /// Service that validates sync requests and runs the count and backfill procedures, logging
    /// every outcome to transmission data.
    /// </summary>
    public class FENBENIADataSyncService : FENBENIABaseService, IEKOSDataSyncService
    {
        /// <summary>
        /// These fields hold per-call state, so one instance must not serve overlapping calls.
        /// </summary>
        string description = null;
        /// <summary>
        /// Holds the text of the last validation failure. A successful call leaves it unchanged and
        /// passes null to the log instead of this field.
        /// </summary>
        string errorMessage = null;
        /// <summary>
        /// Validates type, request and optional time frame, runs FENBENIA_DataSync, and returns the
        /// scalar as text such as " 12  Providers".
        /// </summary>
        public CommandResult<string> UpdateBackfillnStatus(ObjectContext objectContext, FENBENIADataSyncDto fenbeNiaDataSyncDto)
        {
            // This is set before the try block, so the log written in the catch also carries this
            // method's name.
            description = "UpdateBackfillnStatus";
            // This stays null unless a time frame is sent and the request is not EntityCount.
            int? elementTimeFrameDays = null;
            try
            {
                // Enum.IsDefined is case-sensitive and also accepts the numeric text of a defined
                // member.
                if (string.IsNullOrEmpty(fenbeNiaDataSyncDto.ElementType) || !Enum.IsDefined(typeof(ElementType), fenbeNiaDataSyncDto.ElementType))
                {
                    // Each validation failure follows the same steps: record the text, log the
                    // serialized request with it, and return 400 before any database work.
                    errorMessage = "ElementType is not valid";
                    LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaDataSyncDto), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // This is checked only after ElementType passes, so a request with both fields
                // wrong reports only the ElementType error.
                if (string.IsNullOrEmpty(fenbeNiaDataSyncDto.ElementRequest) || !Enum.IsDefined(typeof(ElementRequest), fenbeNiaDataSyncDto.ElementRequest))
                {
                    errorMessage = "ElementRequest is not valid";
                    LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaDataSyncDto), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Parse is given the same text that IsDefined has just accepted, so it maps
                // straight to the matching member.
                ElementRequest elementRequest = (ElementRequest)Enum.Parse(typeof(ElementRequest), fenbeNiaDataSyncDto.ElementRequest);

                // An EntityCount request ignores any time frame and sends a null window, so the
                // procedure gets no day limit.
                if (fenbeNiaDataSyncDto.ElementTimeFrame != null && elementRequest != ElementRequest.EntityCount)
                {
                    // Zero and negative values are rejected; null skips the window entirely.
                    if (fenbeNiaDataSyncDto.ElementTimeFrame < 1)
                    {
                        errorMessage = "ElementTimeFrame is not valid";
                        LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaDataSyncDto), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    // The unit is checked only when a number is present. A unit sent without a
                    // number is ignored.
                    if (string.IsNullOrEmpty(fenbeNiaDataSyncDto.ElementTimeFrameObject) || !Enum.IsDefined(typeof(ElementTimeFrameObject), fenbeNiaDataSyncDto.ElementTimeFrameObject))
                    {
                        errorMessage = "ElementTimeFrameObject is not valid";
                        LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaDataSyncDto), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                    // Converted to days before it reaches the procedure, e.g. 2 Weeks becomes 14.
                    elementTimeFrameDays = calculateDay((int)fenbeNiaDataSyncDto.ElementTimeFrame, fenbeNiaDataSyncDto.ElementTimeFrameObject);
                }

                // The procedure receives the request's original texts for type and request, not
                // the parsed enum values.
                DataStoreCommand cmd = new DataStoreCommand("FENBENIA_DataSync");
                cmd.AddParameter("@ElementType", fenbeNiaDataSyncDto.ElementType);
                cmd.AddParameter("@ElementRequest", fenbeNiaDataSyncDto.ElementRequest);
                // Worked example: ElementTimeFrame 3 with Month arrives here as 93.
                cmd.AddParameter("@ElementTimeFrame", elementTimeFrameDays);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The scalar is read as a nullable int; a null result formats as an empty count in
                // the message.
                int? result = (int?)objectContext.ExecuteScalar(cmd);
                // This is logged only after the procedure returns. An exception thrown by the
                // procedure is logged from the catch instead.
                LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaDataSyncDto), null);
                // A literal "s" is appended to the type text as sent. For example, a result of 5
                // with Charge gives " 5  Charges".
                return CommandResult.Success<string>(string.Format(" {0}  {1}s", result?.ToString(), fenbeNiaDataSyncDto.ElementType));

            }
            catch (Exception ex)
            {
                // "Catch Exception" is joined to the exception message with no separator.
                LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaDataSyncDto), "Catch Exception" + ex.Message);
                // Only the inner exception message is returned, so a top-level exception without
                // an inner one yields a null message; the full message goes only to the log.
                return CommandResult.Failure<string>(ex.InnerException?.Message?.ToString(), 400);
            }

        }

        /// <summary>
        /// Same validation as UpdateBackfillnStatus but the time frame always applies, and it calls
        /// FENBENIA_EntityCounts.
        /// </summary>
        public CommandResult<string> EntityCounts(ObjectContext objectContext, FENBENIAEntityCount fenbeNiaEntityCount)
        {
            // This log label matches the method name, so entries from the two procedure calls can
            // be told apart.
            description = "EntityCounts";
            int? elementTimeFrameDays = null;
            try
            {
                // No ElementRequest is read here. Only the type and the optional window reach the
                // procedure.
                if (string.IsNullOrEmpty(fenbeNiaEntityCount.ElementType) || !Enum.IsDefined(typeof(ElementType), fenbeNiaEntityCount.ElementType))
                {
                    errorMessage = "ElementType is not valid";
                    LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaEntityCount), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Unlike UpdateBackfillnStatus, the window is not skipped for any request kind.
                // Any non-null value goes through the same range and unit checks.
                if (fenbeNiaEntityCount.ElementTimeFrame != null)
                {
                    if (fenbeNiaEntityCount.ElementTimeFrame < 1)
                    {
                        errorMessage = "ElementTimeFrame is not valid";
                        LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaEntityCount), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    if (string.IsNullOrEmpty(fenbeNiaEntityCount.ElementTimeFrameObject) || !Enum.IsDefined(typeof(ElementTimeFrameObject), fenbeNiaEntityCount.ElementTimeFrameObject))
                    {
                        errorMessage = "ElementTimeFrameObject is not valid";
                        LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaEntityCount), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                    // Worked example: 2 with Year becomes 730 days.
                    elementTimeFrameDays = calculateDay((int)fenbeNiaEntityCount.ElementTimeFrame, fenbeNiaEntityCount.ElementTimeFrameObject);
                }

                // This runs a different procedure with no @ElementRequest parameter.
                DataStoreCommand cmd = new DataStoreCommand("FENBENIA_EntityCounts");
                cmd.AddParameter("@ElementType", fenbeNiaEntityCount.ElementType);
                cmd.AddParameter("@ElementTimeFrame", elementTimeFrameDays);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                int? result = (int?)objectContext.ExecuteScalar(cmd);
                LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaEntityCount), null);
                // The reply uses the same format as UpdateBackfillnStatus, so both look alike to
                // callers.
                return CommandResult.Success<string>(string.Format(" {0}  {1}s", result?.ToString(), fenbeNiaEntityCount.ElementType));
            }
            catch (Exception ex)
            {
                LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaEntityCount), "Catch Exception" + ex.Message);
                // As in the other entry points, only the inner exception's message reaches the
                // caller.
                return CommandResult.Failure<string>(ex.InnerException?.Message?.ToString(), 400);
            }

        }

        /// <summary>
        /// Daynumber
        /// </summary>
        public int calculateDay(int TimeFrame, string TimeFrameObject)
        {
            // Enum.Parse throws on unknown text; callers check Enum.IsDefined first.
            ElementTimeFrameObject elementTimeFrameObject = (ElementTimeFrameObject)Enum.Parse(typeof(ElementTimeFrameObject), TimeFrameObject);
            // Each unit uses a fixed multiplier rather than calendar arithmetic. For example, 3
            // Months gives 93 and 1 Year gives 365, whatever the actual dates.
            switch (elementTimeFrameObject)
            {
                case ElementTimeFrameObject.Day:
                    // No overflow check; large values multiplied below can wrap silently in an
                    // unchecked context.
                    return TimeFrame;
                case ElementTimeFrameObject.Week:
                    return TimeFrame * 7;
                case ElementTimeFrameObject.Month:
                    return TimeFrame * 31;
                case ElementTimeFrameObject.Year:
                    return TimeFrame * 365;
                // This is reached only for a parsed member outside the four cases. Inside the
                // service methods the exception falls into their catch and becomes a 400 failure.
                default:
                    throw new Exception("ElementTimeFrameObject is not valid");
            }
        }

        /// <summary>
        /// Returns the count of pending outbound messages and the list of errored ones for one
        /// element type.
        /// </summary>
        public CommandResult<FENBENIAPendingMessageCountResult> PendingMessageCounts(ObjectContext objectContext, FENBENIAPendingMessageCount fenbeNiaPendingMessageCount)
        {
            // This label differs from the method name (singular "Count"), and log entries carry
            // this text.
            description = "PendingMessageCount";
            try
            {
                // The result is filled in step by step and returned only if both queries succeed.
                // On an exception it is discarded.
                FENBENIAPendingMessageCountResult fenbeNiaPendingMessageCountResult = new FENBENIAPendingMessageCountResult(); ;
                // Only ElementType is validated. CreatedFrom is used as given.
                if (string.IsNullOrEmpty(fenbeNiaPendingMessageCount.ElementType) || !Enum.IsDefined(typeof(ElementType), fenbeNiaPendingMessageCount.ElementType))
                {
                    errorMessage = "ElementType is not valid";
                    LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaPendingMessageCount), errorMessage);
                    return CommandResult.Failure<FENBENIAPendingMessageCountResult>(errorMessage, 400);
                }

                // Maps the element type to the business-object type name that outbound messages
                // are filtered on.
                string objectType = getObjectType(fenbeNiaPendingMessageCount.ElementType);

                // A message counts as pending when it is a FENBENIA transmission with status
                // Unprocessed and a RawMessage condition on the business-object type name.
                DynamicQualifier pendingMessageQualifier = new DynamicQualifier();
                pendingMessageQualifier.AppendCondition(
                    "RawMessage", objectType);
                pendingMessageQualifier.AppendCondition(
                    "Status", TransmissionOutboundBase.Statuss.Unprocessed);
                pendingMessageQualifier.AppendCondition(
                    "TransmissionType", "FENBENIA");

                FetchSpecification<ViewTransmissionOutbound> fetchSpecificationPendingMessage = new FetchSpecification<ViewTransmissionOutbound>(objectContext) { Qualifier = pendingMessageQualifier.Qualifer };
                // The filter has no date limit, so every pending message of this type is loaded
                // just to count it.
                IEntityObjectList<ViewTransmissionOutbound> result = fetchSpecificationPendingMessage.GetObjects(fetchTotalRecordCount: false);
                // The count is taken from the loaded list, since fetchTotalRecordCount is false.
                fenbeNiaPendingMessageCountResult.count = result.Count();

                // These filters match the pending query except that the status is Failed, so the
                // two lists cover separate messages.
                DynamicQualifier errorMessageQualifier = new DynamicQualifier();
                errorMessageQualifier.AppendCondition(
                    "RawMessage", objectType);
                errorMessageQualifier.AppendCondition(
                    "Status", TransmissionOutboundBase.Statuss.Failed);
                errorMessageQualifier.AppendCondition(
                   "TransmissionType", "FENBENIA");
                // CreatedFrom is a number of days back from local now; without it all errored
                // messages are returned.
                if (fenbeNiaPendingMessageCount.CreatedFrom != null)
                {
                    // Worked example: CreatedFrom 7 keeps failures whose LastModifiedDate is
                    // within the last seven days of local time. A value of 0 keeps only those from
                    // this moment on, and a negative value moves the cutoff into the future.
                    if (fenbeNiaPendingMessageCount.CreatedFrom != null)
                        errorMessageQualifier.AppendCondition(
                        "LastModifiedDate",
                        DynamicQualifier.ComparisonType.GreaterThanOrEqual,
                        DateTime.Now.AddDays(-1 * (int)fenbeNiaPendingMessageCount.CreatedFrom));
                }
                FetchSpecification<ViewTransmissionOutbound> fetchSpecificationErrorMessage = new FetchSpecification<ViewTransmissionOutbound>(objectContext) { Qualifier = errorMessageQualifier.Qualifer };
                IEntityObjectList<ViewTransmissionOutbound> Errors = fetchSpecificationErrorMessage.GetObjects(fetchTotalRecordCount: false);
                // ErrorCount always equals the number of entries in the list built below, because
                // each fetched row yields one entry.
                fenbeNiaPendingMessageCountResult.ErrorCount = Errors.Count();

                List<Error> Errorlist = new List<Error>();
                Error eKOSerrorOutbound = null;
                // Each failed transmission is mapped to an Error with its Uid, last error text and
                // last-modified time.
                foreach (var error in Errors)
                {
                    // ErrorText keeps at most the first 500 characters. A 620-character error is
                    // cut to 500, and a null error stays null.
                    eKOSerrorOutbound = new Error
                    {
                        ErrorID = error.TransmissionOutboundUid,
                        ErrorText = (error.LastError == null || error.LastError.Length <= 500) ? error.LastError : error.LastError.Substring(0, 500),
                        Timestamp = error.LastModifiedDate
                    };
                    Errorlist.Add(eKOSerrorOutbound);
                }

                // The list is assigned even when empty, so callers get an empty list rather than
                // null when nothing has failed.
                fenbeNiaPendingMessageCountResult.Error = Errorlist;

                // The element type is echoed back exactly as sent.
                fenbeNiaPendingMessageCountResult.ElementType = fenbeNiaPendingMessageCount.ElementType;
                // The success log passes null as the error and records the request, not the counts
                // that were returned.
                LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaPendingMessageCount), null);
                return CommandResult.Success<FENBENIAPendingMessageCountResult>(fenbeNiaPendingMessageCountResult);
            }
            catch (Exception ex)
            {
                LogToTransmissionData(objectContext, string.Empty, description, JsonConvert.SerializeObject(fenbeNiaPendingMessageCount), "Catch Exception" + ex.Message);
                // On failure no partial result is returned, even if the pending count had already
                // been filled in.
                return CommandResult.Failure<FENBENIAPendingMessageCountResult>(ex.InnerException?.Message?.ToString(), 400);
            }
        }

        /// <summary>
        /// Element types not listed here throw, which the caller's catch turns into a failure.
        /// </summary>
        private string getObjectType(string elementType)
        {
            // Parse throws on unknown text. The only caller here validates the text with IsDefined
            // first.
            ElementType eElementType = (ElementType)Enum.Parse(typeof(ElementType), elementType);
            switch (eElementType)
            {
                // The returned values are full business-object type names, used as the RawMessage
                // filter value. Backfill maps to Patient and Charge to Superbill.
                case ElementType.Backfill: return "cyviRix.Prm.BusinessObject.Patient";
                case ElementType.AR: return "cyviRix.Prm.BusinessObject.AccountResponsibleParty";
                case ElementType.Provider: return "cyviRix.Prm.BusinessObject.Provider";
                case ElementType.Charge: return "cyviRix.Prm.BusinessObject.Superbill";
                // Any member without a mapping throws. In PendingMessageCounts that exception is
                // logged and returned as a 400 failure.
                default: throw new Exception("Invalid ElementType");
            }
        }
    }
}
