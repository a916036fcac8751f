/*
 * Takes a batch of HL7 text, splits it into messages and submits each inbound message through the
 * interface import component, using partner and inbound message setup read from the database.
 * ReceivedHL7Messages drives the loop: GetMshIdentifier reads the header fields, and the two
 * lookup helpers query partner and partner-message rows through one shared object context. A
 * failing message is logged and recorded without stopping the batch. Any recorded errors turn the
 * whole call into a single failure with status 400.
 */
using AppService.Core.Repositories.HL7Api;
using AppService.DataAccessLayer.HL7.HL7ApiLogger;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.HL7
{
    public class HL7ApiService : IHL7ApiService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IHL7ApiLogger _logger;
        private readonly IInterfaceImport _interfaceImport;

        /// <summary>
        /// Holds the errors for the current ReceivedHL7Messages call and is reset at its start, so
        /// it only reflects the latest batch.
        /// </summary>
        private List<string> errors = new();

        public HL7ApiService(IAppServerDbContext dbContextProvider, IHL7ApiLogger logger, IInterfaceImport interfaceImport)
        {
            _logger = logger;
            _dbContextProvider = dbContextProvider;
            _interfaceImport = interfaceImport;
        }

        public CommandResult<bool> ReceivedHL7Messages(string hl7messages, string hl7PartnerUid = "")
        {
            errors = new();
            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext("HL7ApiRepository"))
                {
                    // A failure here, or while opening the context, bypasses the per-message catch
                    // and ends in the general catch below as a 400 failure carrying that
                    // exception's message.
                    var messages = _interfaceImport.BatchSeparator(hl7messages);

                    foreach (var message in messages)
                    {
                        try
                        {
                            // The third element holds the MSH.3.1 value. The partner lookup uses
                            // it as the external id when no partner uid is passed.
                            var (messageCode, messageEvent, externalid, senderapplication) = GetMshIdentifier(message);

                            // A missing partner throws, so the catch below records the message as
                            // an error instead of skipping it silently.
                            var hL7Partner = GetHL7Partner(context, externalid, hl7PartnerUid)
                                ?? throw new InvalidOperationException($"HL7 partner not found for ID: {externalid}");

                            var hL7PartnerMessage = GetInboundHL7PartnerMessage(context, hL7Partner, messageEvent);
                            // A partner with no active receiving setup for this event is only
                            // warned about and skipped. It adds no error, so the batch can still
                            // succeed.
                            if (hL7PartnerMessage == null)
                            {
                                _logger.Instance().Warn($"HL7 partner message not found for partner ID: {externalid} and message event: {messageEvent}");
                                continue;
                            }

                            // Builds the connection context for the submit call from the server
                            // and database of the object context's SQL store. The cast throws if
                            // the store is not an ISqlDataStore, and the per-message catch records
                            // that as an error.
                            var dbContext = new DBContext(((ISqlDataStore)context.DbDataStore).DatabaseServer, ((ISqlDataStore)context.DbDataStore).Database);
                            var result = _interfaceImport.SubmitHL7Message(dbContext, externalid, messageCode, messageEvent, message);
                            // Any returned text that does not contain RESULT_OK counts as a
                            // rejection of the message.
                            if (!result.Contains("RESULT_OK"))
                            {
                                throw new InvalidOperationException($"Failed to submit HL7 message for partner ID: {externalid}, message code: {messageCode}, message event: {messageEvent}. Result: {result}");
                            }
                        }
                        catch (Exception ex)
                        {
                            // MSH.7 and MSH.10 are read again here because the parsed values from
                            // the try block are out of scope. They identify the failing message in
                            // both the error text and the log.
                            var interchangeNo = _interfaceImport.GetFieldValue(message, "MSH.7");
                            var controlNo = _interfaceImport.GetFieldValue(message, "MSH.10");
                            errors.Add($"Error processing message MSH.7: {interchangeNo}, MSH.10: {controlNo} - {ex.Message}");
                            _logger.Instance().Error($"Error processing HL7 message: MSH.7: {interchangeNo}, MSH.10: {controlNo} - {ex.Message}", ex);
                        }
                    }
                    // Messages already submitted stay submitted. For example, with three messages
                    // where the second fails, the first and third are submitted and the result is
                    // a failure carrying the second message's error.
                    if (errors.Count > 0)
                    {
                        throw new AggregateException("One or more errors occurred while processing HL7 messages", errors.Select(e => new Exception(e)).ToArray());
                    }
                    return CommandResult.Success(true);
                }
            }
            catch (AggregateException ex)
            {
                // Joins all recorded error texts with "; " into one failure message.
                return CommandResult.Failure<bool>(string.Join("; ", ex.InnerExceptions.Select(e => e.Message)), 400);
            }
            catch (Exception ex)
            {
                return CommandResult.Failure<bool>(ex.Message, 400);
            }
        }

        /// <summary>
        /// Returns MSH.9.1 and MSH.9.2 as message code and event, then MSH.3.1 and MSH.3.2 in the
        /// third and fourth places, which the caller receives as externalid and senderapplication.
        /// </summary>
        private (string messageCode, string messageEvent, string externalid, string senderapplication) GetMshIdentifier(string hl7message)
        {
            var messageCode = _interfaceImport.GetFieldValue(hl7message, "MSH.9.1");
            var messageEvent = _interfaceImport.GetFieldValue(hl7message, "MSH.9.2");

            var senderapplication = _interfaceImport.GetFieldValue(hl7message, "MSH.3.1");
            var senderfacility = _interfaceImport.GetFieldValue(hl7message, "MSH.3.2");

            return (messageCode, messageEvent, senderapplication, senderfacility);
        }

        /// <summary>
        /// Finds the first active partner by its uid when hl7PartnerUid is non-empty, otherwise by
        /// ExternalId. Returns null when nothing matches.
        /// </summary>
        private HL7Partner GetHL7Partner(ObjectContext oc, string externalid, string hl7PartnerUid)
        {
            HL7Partner hL7Partner = null;
            if (!string.IsNullOrEmpty(hl7PartnerUid))
            {
                // The doubled braces leave a literal {0} placeholder in the filter, which is
                // filled from the next argument instead of being spliced into the text.
                hL7Partner = new HL7PartnerFactory(oc).FindFirst($"HL7PartnerUid = {{0}} and Inactive = 0", hl7PartnerUid);
            }
            else
            {
                hL7Partner = new HL7PartnerFactory(oc).FindFirst($"ExternalId = {{0}} and Inactive = 0", externalid);
            }
            return hL7Partner;
        }

        private HL7PartnerMessage GetInboundHL7PartnerMessage(ObjectContext oc, HL7Partner hL7Partner, string messageEvent)
        {
            // Only an active row for this partner and event with Receive set counts as an inbound
            // setup. Otherwise the result is null.
            return new HL7PartnerMessageFactory(oc).FindFirst($"HL7PartnerUid = {{0}} and MessageEvent = {{1}} and Inactive = 0 and Receive = 1",
                hL7Partner.HL7PartnerUid , messageEvent);
        }
    }
}
