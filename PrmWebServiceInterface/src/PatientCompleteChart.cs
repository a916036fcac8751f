/*
 * Produces a patient's complete chart as bytes: it loads a stored chart print definition, chooses
 * the provider, and asks the custom chart print endpoint to print it with a fixed
 * release-to-patient disclosure reason. Reading CompleteChart runs this work on a new
 * single-threaded-apartment thread and waits for it. The worker hands back its output or its
 * exception through the result and exception fields.
 */
using System;
using System.Threading;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace PrmWebServiceInterface
{
    public class PatientCompleteChart
    {
        protected WebServiceTaskManager wstm;
        protected Guid patientUid;
        protected Guid providerUid;
        protected Guid completeChartUid;
        protected byte[] result;
        protected Exception exception;

        public PatientCompleteChart(WebServiceTaskManager wstm, Guid patientUid, Guid providerUid, Guid completeChartUid)
        {
            this.wstm = wstm;
            this.patientUid = patientUid;
            this.providerUid = providerUid;
            this.completeChartUid = completeChartUid;
        }

        /// <summary>
        /// Each read generates the chart again on a fresh thread, and the caller blocks until that
        /// thread ends. A failure inside the worker is rethrown here as an ApplicationException
        /// naming the patient and chart ids, with the original as the inner exception.
        /// </summary>
        public byte[] CompleteChart
        {
            get
            {
                Thread thread = new Thread(GetCompleteChart);
                thread.Name = "PatientCompleteChart";
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();

                if (exception != null)
                    throw new ApplicationException("An error occurred generating the patiet complete chart for patient " + patientUid.ToString() + " using complete chart " + completeChartUid.ToString(), exception);

                return result;
            }
        }

        /// <summary>
        /// Every exception is caught and stored rather than allowed to escape, because an unhandled
        /// exception on this worker thread would end the process instead of reaching the getter.
        /// </summary>
        protected void GetCompleteChart()
        {
            try
            {
                using (Neo.Core.ObjectContext objectContext = wstm.DBContext.GetObjectContext("GetPatientCompleteChart", true, null))
                {
                    ListCustomNotePrint customNotePrint = objectContext.GetObjectFromTable<ListCustomNotePrint>(completeChartUid, Neo.Core.ObjectContext.LoadRules.Preferred);
                    if (customNotePrint == null)
                        throw new ApplicationException("The CustomNotePrint of " + completeChartUid.ToString() + " was not found");

                    ListCustomNotePrint.CustomNoteParameters customNoteParams = customNotePrint.LoadParametersFromXml();
                    // An empty providerUid means the patient's own provider is used, which
                    // requires the patient record to exist; otherwise the given provider replaces
                    // the one in the saved parameters.
                    if (providerUid == Guid.Empty)
                    {
                        Patient patient = objectContext.GetObjectFromTable<Patient>(patientUid, Neo.Core.ObjectContext.LoadRules.Preferred);
                        if (patient == null)
                            throw new ApplicationException("The Patient " + patientUid.ToString() + " was not found");

                        customNoteParams.ProviderUid = patient.ProviderUid;
                    }
                    else
                    {
                        customNoteParams.ProviderUid = providerUid;
                    }

                    string disclosureReasonXml = "<DisclosureReason Reason='Release to patient' Recipient='Patient' RecipientDescription='Chart requested from patient portal' DisclosureReasonUid='" + SystemGuid.ListDisclosureReasonReleasedToPatient.ToString().Trim() + "' />";

                    // A composition root is created, initialized with the task manager's database
                    // context, and disposed around the single endpoint call.
                    using (AppServerCompositionRoot compositionRoot = new AppServerCompositionRoot())
                    {
                        compositionRoot.Initialize(this.wstm.DBContext);
                        ICustomChartPrintClientEndpoint clientEndpoint = compositionRoot.GetService<ICustomChartPrintClientEndpoint>();
                        result = clientEndpoint.PrintPatientChartFromPortal(customNoteParams, patientUid, Guid.Empty, disclosureReasonXml);
                    }
                }
            }
            catch (Exception exception)
            {
                this.exception = exception;
            }
        }

    }
}
