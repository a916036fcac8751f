/*
 * Runs the financial note processor on a note and saves the context. On success it returns the
 * note's UID; on failure it logs the error and returns the workflow log as XML.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using AppService.Core.Services.Superbills;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using FrameworkBO;
using FrameworkBO.MobileLogging;

namespace AppService.PrmUtilities.Superbills
{
    public class FinancialNoteProcessorAdapter : IFinancialNoteProcessorAdapter
    {
        public CommandResult<Guid> CreateSuperbill(IFinancialNote note, ObjectContext objectContext)
        {
            var financialNoteProcessor = new FinancialNoteProcessor();
            WorkflowLog log = WorkflowLog.Create("ChargeCaptureEntityRepository.SaveChargeCapture", 2);
            try
            {
                financialNoteProcessor.Execute(objectContext, note, null, log);
                // Runs only if Execute did not throw.
                objectContext.SaveChanges(true, 30, null, null);
            }
            catch (Exception ex)
            {
                MobileLogger.Current.Error("Error Saving a Charge Capture", ex);
                MobileLogger.Current.Error("Error Saving a Charge Capture: ", log.ToXML());
                // The failure result carries the workflow log XML, not the exception text, which
                // goes only to MobileLogger.
                return CommandResult.Failure<Guid>(log.ToXML());
            }

            // Reached only after both processing and saving succeed.
            return CommandResult.Success(note.FinancialNoteUid);
        }
    }
}
