/*
 * Helpers the mobile routing layer calls for visit prescriptions: they reload a visit-medication
 * record and its SIG data into an object context, then print, update or delete it, or read local
 * state back from it. Most methods start with RefreshObjectContext, which returns null for an
 * empty id or a record that is not found, and the caller then stops. Updates go through
 * IVisitRxService and read-backs through ISigwriterService, both taken from the application's
 * dependency service. Printing checks "RxWrite;RxPrint" access before calling ClientPrint.
 */
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using BO = cyviRix.Prm.BusinessObject;

using Neo;

using Neo.Framework;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.Data;

using AppService.Core.Models.Lists;

using cyviRix.FrameworkBO.Interfaces;

using AppService.Core.Models.Medication;

using cyviRix.Prm.Client.Interfaces;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.BusinessObject.Interfaces;
using AppService.Core.Models.FNC.Rx;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class MobileRxHelper
    {
        public static void DeleteRx(Neo.Core.ObjectContext oc, VmResult result)
        {
            // Looks the record up by id without the reload that RefreshObjectContext does, then
            // runs Delete, Remove(false) and UpdateCompleted(null) in that order.
            var relVisitMed = new RelVisitMedicationFactory(oc).FindObject(result.RelVisitMedicationId);
            relVisitMed.Delete();
            relVisitMed.Remove(false);
            relVisitMed.UpdateCompleted(null);
        }

        /// <summary>
        /// Both public overloads only unwrap their DTO's IsUrlValid, Url and ErrorMessage into the
        /// private overload, so the two DTO shapes behave the same.
        /// </summary>
        public static void LaunchRxInfo(InfoButtonDto infoButtonData)
        {
            LaunchRxInfo(infoButtonData.IsUrlValid, infoButtonData.Url, infoButtonData.ErrorMessage);
        }

        public static void LaunchRxInfo(InfoButtonData infoButtonData)
        {
            LaunchRxInfo(infoButtonData.IsUrlValid, infoButtonData.Url, infoButtonData.ErrorMessage);
        }

        private static void LaunchRxInfo(bool isUrlValid, string url, string errorMessage)
        {
            // A valid URL is started as the process file name with ErrorDialog on, so a failure to
            // start shows a system error dialog. The Process object is disposed on return.
            if (isUrlValid)
            {
                using (System.Diagnostics.Process oProcess = new System.Diagnostics.Process())
                {
                    oProcess.StartInfo.ErrorDialog = true;
                    oProcess.StartInfo.FileName = url;
                    oProcess.Start();
                    return;
                }
            }
            else if (!string.IsNullOrEmpty(errorMessage))
            {
                MessageBox.Show(errorMessage, "No Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The record is refreshed before the access check, so a missing record returns without
        /// prompting. The dialog flag is true here, whereas the batch overload passes the user's
        /// DisplayPrinterDialog setting.
        /// </summary>
        public static void PrintRx(IPrmForm hostForm, VmResult result, ObjectContext objectContext)
        {
            var relVisitMedication = RefreshObjectContext(objectContext, result.RelVisitMedicationId);
            if (relVisitMedication == null) return;
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "RxWrite;RxPrint"))
                return;
            ClientPrint.PrintPrescription((Form)hostForm, relVisitMedication, true);
        }

        /// <summary>
        /// Checks access once for the whole batch; an id that no longer resolves is skipped, and
        /// later ids are still printed.
        /// </summary>
        public static void PrintRx(IPrmForm hostForm, Guid[] relVisitMedicationIds, ObjectContext objectContext)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)hostForm, "RxWrite;RxPrint"))
                return;

            // Read once before the loop, so every prescription in the batch uses the same setting.
            // An empty id array still runs the access check and then prints nothing.
            var bDisplayPrintDialog = PrmApplication.ApplicationContext.CurrentUser.DisplayPrinterDialog;

            foreach (var relVisitMedicationId in relVisitMedicationIds)
            {
                var relVisitMedication = RefreshObjectContext(objectContext, relVisitMedicationId);
                if (relVisitMedication == null)
                {
                    continue;
                }
                // DoEvents before and after each print lets pending UI messages run between the
                // prescriptions of a batch.
                Application.DoEvents();
                ClientPrint.PrintPrescription((Form)hostForm, relVisitMedication, bDisplayPrintDialog);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Makes two fetches. The first loads the one record with its MedicationSIG and SIGDetail
        /// spans. The second loads every medication of the same visit into the context. The method
        /// then reloads the record, its SIG and each SIG detail, and finally drops server-deleted
        /// diagnosis links for the SIG.
        /// </summary>
        public static RelVisitMedication RefreshObjectContext(ObjectContext oc, Guid relVisitMedicationId)
        {
            if (relVisitMedicationId == Guid.Empty)
            {
                return null;
            }
            FetchSpecification<RelVisitMedication> fsPatientMedication = new FetchSpecification<RelVisitMedication>(oc);
            fsPatientMedication.Qualifier = Qualifier.Format("RelVisitMedicationUid = {0}", relVisitMedicationId);
            fsPatientMedication.Spans = new string[] { "MedicationSIG", "MedicationSIG.SIGDetail" };
            var relVisitMedication = fsPatientMedication.GetObject();

            if (relVisitMedication == null)
            {
                return null;
            }
            // Fetch all visit meds.
            fsPatientMedication = new FetchSpecification<RelVisitMedication>(oc);
            fsPatientMedication.Qualifier = Qualifier.Format("VisitUid = {0}", relVisitMedication.VisitUid);
            fsPatientMedication.Spans = new string[] { "MedicationSIG", "MedicationSIG.SIGDetail" };
            // The returned list is not kept; the fetch is done to load the visit's other
            // medications into oc.
            fsPatientMedication.GetObjects(false);

            // Both keys are captured before the reloads so that the checks below can put back any
            // value the reload changed.
            var visitProcedureUid = relVisitMedication.VisitProcedureUid;
            var procedureUid = relVisitMedication.MedicationSIG.ProcedureUid;
            // Need to Reload incase things were deleted by server
            relVisitMedication.Reload();
            relVisitMedication.MedicationSIG.Reload();

            // Reseting FKey relationship because the generated code incorrectly sets the FKey in 
            // property setter when relationship object is null.
            if (relVisitMedication.VisitProcedureUid != visitProcedureUid)
            {
                relVisitMedication.VisitProcedureUid = visitProcedureUid;
            }
            if (relVisitMedication.MedicationSIG.ProcedureUid != procedureUid)
            {
                relVisitMedication.MedicationSIG.ProcedureUid = procedureUid;
            }

            foreach (var sigDetail in relVisitMedication.MedicationSIG.AllSIGDetail)
            {
                sigDetail.Reload();
            }
            // The temporary default context lives only for this call and is disposed right after
            // it.
            using (ObjectContext constantsOC = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                RelMedicationDiagnosis.ForgetServerDeletedObjectsFromContext(oc, constantsOC, relVisitMedication.MedicationSIGUid);
            }
            return relVisitMedication;
        }

        /// <summary>
        /// Loads the visit into a short-lived context with ForceReload, then copies
        /// MedicationChecked from that fresh copy onto the visit complexity of the note's own
        /// in-memory visit.
        /// </summary>
        public static void UpdatePatientTakesNoMeds(IVisitNote vn, PatientTakesNoMedicationsDto request)
        {
            using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var visit = oc.GetObjectFromTable<Visit>(vn.VisitUid, Neo.Core.ObjectContext.LoadRules.ForceReload);
                var webVc = visit.GetVisitComplexity();
                var visitComplexity = vn.Visit.GetVisitComplexity();
                visitComplexity.MedicationChecked = webVc.MedicationChecked;
            };
        }

        public static RelVisitMedication UpdateRelVisitMedication(IVisitNote vn, VmResult result)
        {

            // Returns null without calling the service when the id is empty or the record is gone.
            var relVisitMedication = RefreshObjectContext(vn.ObjectContext, result.RelVisitMedicationId);
            if (relVisitMedication == null) return null;

            var currentUserUid = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;

            var visitRxService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitRxService>();
            // The service receives the refreshed record, the current user's uid and the Procedure,
            // Drug, SigType, IncludeMonograph and IsSampleGiven values from the result.
            visitRxService.ProcessFromDesktop(
                relVisitMedication,
                currentUserUid,
                result.Procedure,
                result.Drug,
                result.SigType,
                result.IncludeMonograph,
                result.IsSampleGiven
            );
            relVisitMedication.UpdateCompleted(null);

            // Only the Epic SIG writer type notifies the note through OnRxPrescribed. Other types
            // are saved without that callback.
            if (result.SigType == SigWriterType.Epic)
            {
                vn.OnRxPrescribed(relVisitMedication);
            }

            return relVisitMedication;
        }

        public static void UpdateResultWithLocalState(ObjectContext objectContext, VmResult result)
        {
            // This is really just a dumb round trip to get back the local state
            var relVisitMedication = RefreshObjectContext(objectContext, result.RelVisitMedicationId);
            if (relVisitMedication == null) return;

            var apiSetting = PrmApplication.ApplicationContext.DependencyService.GetInstance<ISigwriterService>();
            // Only Procedure and IncludeMonograph are copied back; every other field of result is
            // left as it was. A missing record leaves result unchanged.
            var results = apiSetting.GetDesktopSigwriterResults(result.SigType, relVisitMedication);

            result.Procedure = results.Procedure;
            result.IncludeMonograph = results.IncludeMonograph;
        }
    }
}
