/*
 * Renders a visit's clinical summary to PDF bytes with a template interpreter on a dedicated
 * single-threaded-apartment thread, then returns the bytes or rethrows the worker's error.
 */
using System;
using AppService.Core.Models.FENBENIA;
using FrameworkBO.FormattingTemplates;
using cyviRix.Framework.Interfaces;

namespace PrmWebServiceInterface
{
    public class VisitClinicalSummary 
    {
        protected  WebServiceTaskManager wstm;
        protected  Guid visitUid;
        protected  Guid templateUid;

        /// <summary>
        /// The worker thread fills result or exception, and Join makes them visible to the getter.
        /// </summary>
        protected byte[] result;
        protected Exception exception;

        public VisitClinicalSummary(WebServiceTaskManager wstm, Guid visitUid, Guid templateUid)
        {
            this.wstm = wstm;
            this.visitUid = visitUid;
            this.templateUid = templateUid;
        }

        /// <summary>
        /// Each read regenerates the PDF and blocks the caller until the worker finishes.
        /// </summary>
        public byte[] ClinicalSummary
        {
            get
            {
                // Generate the clinical summary on a separate STA thread
                var thread = new System.Threading.Thread(GetClinicalSummary) { Name = "VisitClinicalSummary" };
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();
                thread.Join();
                
                // The worker's exception cannot cross threads, so it is rethrown here with both
                // ids and kept as the inner exception.
                if (exception != null)
                {
                    throw new ApplicationException("An error occurred generating the clinical summary for visit " +
                                             visitUid + " using template " + templateUid, exception);
                }
                return result;
            }
        }

        protected void GetClinicalSummary()
        {
            try
            {
                var templateInterpreter = new TemplateInterpreter();
                result = templateInterpreter.InterpretToPDF<PrmServerTextControl>((IDBContext)wstm.DBContext, visitUid, templateUid, null, null);
            }
            catch (Exception ex)
            {
                // Catching everything keeps an unhandled exception on the worker thread from
                // ending the process.
                exception = ex;
            }
        }
    }
}
