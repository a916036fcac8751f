/*
 * Each method opens its own object context from _dbContextProvider and disposes it before
 * returning. GetStatementHistory resolves the login user's responsible party, then lists that
 * party's statement rows that have an attachment, mapped to DTOs and materialized before the
 * context closes. GetAppointmentFinancialCenterGuidString parses a uid string and reads the
 * financial center of that appointment.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Billing
{
    public partial class PatientPortalBillingRepository
    {
        /// <summary>
        /// The statements generated for the login user's responsible party (those with a document).
        /// </summary>
        public IEnumerable<ViewBatchProcessDetailStatementsDto> GetStatementHistory(Guid loginUserId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                var viewResponsibleParty = GetViewResponsibleParty(objectContext, loginUserId);
                if (viewResponsibleParty == null)
                {
                    // An unmatched login user gives an empty list, not null.
                    return new List<ViewBatchProcessDetailStatementsDto>();
                }
                return new ViewBatchProcessDetailStatementsFactory(objectContext)
                    .Find("AccountResponsiblePartyUid = {0} and AttachmentUid != {1}", viewResponsibleParty.AccountResponsiblePartyUid, Guid.Empty)
                    .Cast<ViewBatchProcessDetailStatements>()
                    .Select(e => e.Map<ViewBatchProcessDetailStatementsDto>())
                    .ToList();
            }
        }

        /// <summary>
        /// The financial center of the appointment as a string; null when the appointment can't be loaded.
        /// </summary>
        private string GetAppointmentFinancialCenterGuidString(string appointmentGuid)
        {
            // A null or malformed string returns null before any context is opened.
            if (!Guid.TryParse(appointmentGuid, out var appointmentUid))
            {
                return null;
            }
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalBillingRepository"))
            {
                // Returns null when no appointment is found; otherwise the Guid is returned in its
                // default hyphenated form.
                return GetAppointment(objectContext, appointmentUid)?.FinancialCenterUid.ToString();
            }
        }
    }
}
