using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text;
using cyviRix.FrameworkBO.DravaTo;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.DravaTo;
using cyviRix.FrameworkBO.Models.DravaTo;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;
using Newtonsoft.Json;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// The log of the messages sent to DravaTo (the IcMessageLog rows): one row for each message and each
    /// authentication request, with what was sent and answered; the jobs' run reports and the support viewer
    /// read it back. The log's times are UTC.
    /// </summary>
    public class DravaToIcMessageLogger : IDravaToIcMessageLogger
    {
        /// <summary>The name authentication requests are logged under (the name of their message class).</summary>
        public const string AuthenticationMessageName = nameof(AuthBody);

        private IAppServerDbContext _dbContextProvider;

        public DravaToIcMessageLogger(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public void SetAppServerDbContext(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>A message posted to DravaTo, logged under its class name and web API directory.</summary>
        public void WriteTo_IcMessageLog(VendorID package)
        {
            Write(package.GetType().Name, package.WebApiDirectory(), package.SentDateTime ?? DateTime.UtcNow, package.RepliedDateTime,
                package.StatusCode, package.RawSend, package.RawReturn, package.SuccesfullyTransmitted, package.CallsLeftPerMinute);
        }

        public void WriteTo_IcMessageLog(AuthBody authBody)
        {
            Write(AuthenticationMessageName, null, authBody.SentDateTime, authBody.RepliedDateTime,
                authBody.StatusCode, authBody.RawSend, authBody.RawReturn, authBody.SuccesfullyTransmitted, null);
        }

        private void Write(string messageName, string webApiDirectory, DateTime sent, DateTime? replied, HttpStatusCode statusCode,
            string rawSend, string rawReturn, bool transmitted, int? callsLeftPerMinute)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToIcMessageLogger)))
            {
                IcMessageLog log = new IcMessageLogFactory(context).CreateObject(Guid.NewGuid());
                log.MessageName = messageName;
                log.WebApiDirectory = webApiDirectory;
                log.SentDateTime = sent;
                log.RepliedDateTimeNull = replied;
                log.HttpStatusCodeNull = statusCode == 0 ? (int?)null : (int)statusCode;
                log.RawSend = rawSend ?? string.Empty;
                log.RawReturn = rawReturn;
                log.CallsLeftPerMinuteNull = callsLeftPerMinute;
                log.SuccessfullyTransmitted = transmitted;
                log.DiagnosticMessage = DiagnosticMessage(statusCode, rawReturn);
                context.SaveChanges();
            }
        }

        /// <summary>The reply's status, with the error description the reply gives, if any.</summary>
        private static string DiagnosticMessage(HttpStatusCode statusCode, string rawReturn)
        {
            string status = statusCode == 0 ? "No reply" : (int)statusCode + " " + statusCode;
            try
            {
                string description = JsonConvert.DeserializeObject<Error_Result>(rawReturn ?? string.Empty)?.error_description;
                return string.IsNullOrEmpty(description) ? status : status + ": " + description;
            }
            catch (JsonException)
            {
                return status;
            }
        }

        /// <summary>
        /// The message types logged since the start (UTC), in name order: a type counts as transmitted when
        /// every one of its messages was.
        /// </summary>
        public List<IcMessageLogResultsDTO> SelectIcMessageLogResultsByMessageType(DateTime started)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToIcMessageLogger)))
            {
                return new IcMessageLogFactory(context).Find("SentDateTime >= {0}", started)
                    .GroupBy(l => l.MessageName ?? string.Empty)
                    .OrderBy(g => g.Key)
                    .Select(g => new IcMessageLogResultsDTO { MessageType = g.Key, SuccesfullyTransmitted = g.All(l => l.SuccessfullyTransmittedNull == true) })
                    .ToList();
            }
        }

        /// <summary>The run's report: each message type with whether it was transmitted or failed.</summary>
        public string CreateErrorMessage(List<IcMessageLogResultsDTO> icMessageLogResultsDTO)
        {
            StringBuilder text = new StringBuilder();
            int failed = icMessageLogResultsDTO.Count(r => !r.SuccesfullyTransmitted);
            text.AppendLine(failed == 0 ? "All DravaTo messages were transmitted." : failed + " DravaTo message type(s) failed to transmit.");
            foreach (IcMessageLogResultsDTO result in icMessageLogResultsDTO)
                text.AppendLine(result.MessageType + ": " + (result.SuccesfullyTransmitted ? "transmitted" : "failed"));
            return text.ToString().TrimEnd();
        }

        public (string MessageText, bool HasError) CreateErrorMessage(Stopwatch stopwatch, List<IcMessageLogResultsDTO> icMessageLogResultsDTO)
        {
            string text = "Run time " + stopwatch.Elapsed.ToString(@"hh\:mm\:ss") + ". " + CreateErrorMessage(icMessageLogResultsDTO);
            return (text, icMessageLogResultsDTO.Any(r => !r.SuccesfullyTransmitted));
        }

        /// <summary>Deletes the messages sent more than the retention days ago; a retention that is no number keeps them all.</summary>
        public void PurgeIcMessageLog(string retentionDays)
        {
            if (!int.TryParse(retentionDays, out int days))
                return;
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToIcMessageLogger)))
            {
                foreach (IcMessageLog log in new IcMessageLogFactory(context).Find("SentDateTime < {0}", DateTime.UtcNow.AddDays(-days)).ToList())
                    log.Delete();
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The messages the criteria select, at the practice's time (the server's local time moved by the practice's
        /// adjustment in hours): by transmission status, message names (null: all), sent dates (the end date's whole day),
        /// diagnostic key words (each one in the diagnostic message), in sent order, at most the result limit (-1: no limit).
        /// </summary>
        public List<IcMessageLogDto> SelectIcMessageLog(IcMessageLogSelectionCriteria criteria)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToIcMessageLogger)))
            {
                IEnumerable<IcMessageLogDto> logs = new IcMessageLogFactory(context).FindAllObjects().Select(l => new IcMessageLogDto
                {
                    DiagnosticMessage = l.DiagnosticMessage,
                    MessageName = l.MessageName,
                    RawReturn = l.RawReturn,
                    RawSend = l.RawSend,
                    SentDateTime = l.SentDateTime.AddHours(criteria.InTimeZoneAdj),
                    SuccessfullyTransmitted = l.SuccessfullyTransmittedNull == true
                });
                if (criteria.TransmissionStatus != TransmissionStatusEnum.All)
                    logs = logs.Where(l => l.SuccessfullyTransmitted == (criteria.TransmissionStatus == TransmissionStatusEnum.Successful));
                if (criteria.MessageNames != null)
                    logs = logs.Where(l => criteria.MessageNames.Contains(l.MessageName));
                if (criteria.SentMinimumDateTime.HasValue)
                    logs = logs.Where(l => l.SentDateTime >= criteria.SentMinimumDateTime.Value);
                if (criteria.SentMaximumDateTime.HasValue)
                    logs = logs.Where(l => l.SentDateTime < criteria.SentMaximumDateTime.Value.Date.AddDays(1));
                foreach (string word in criteria.DiagnosticMessageKeyWords ?? new string[0])
                    logs = logs.Where(l => (l.DiagnosticMessage ?? string.Empty).IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0);
                logs = criteria.Descending ? logs.OrderByDescending(l => l.SentDateTime) : logs.OrderBy(l => l.SentDateTime);
                if (criteria.ResultSetLimit >= 0)
                    logs = logs.Take(criteria.ResultSetLimit);
                return logs.ToList();
            }
        }

        /// <summary>Each message name logged, with how many messages of it the log holds, in name order.</summary>
        public List<(string MessageName, int Count)> GetDistinctListOfMessages()
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToIcMessageLogger)))
            {
                return new IcMessageLogFactory(context).FindAllObjects()
                    .GroupBy(l => l.MessageName ?? string.Empty)
                    .OrderBy(g => g.Key)
                    .Select(g => (g.Key, g.Count()))
                    .ToList();
            }
        }

        public int GetTotalCountOfMessages()
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToIcMessageLogger)))
            {
                return new IcMessageLogFactory(context).FindAllObjects().Count;
            }
        }

        /// <summary>Whether the latest authentication request was answered with success; false when none was made.</summary>
        public bool IsLastAuthenticationSuccessful(ObjectContext objectContext)
        {
            IcMessageLog last = new IcMessageLogFactory(objectContext).Find("MessageName = {0}", AuthenticationMessageName)
                .OrderByDescending(l => l.SentDateTime).FirstOrDefault();
            return last?.SuccessfullyTransmittedNull == true;
        }
    }
}
