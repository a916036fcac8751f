/*
 * Decides whether a visit's note may be completed by running a configured add-in's
 * "CanCompletNote" method on the server, turning every outcome into an ActionResult.
 * GetListOfAddinsToRun supplies add-in ids read from the current user's settings XML, and
 * RunValidator takes one such id. The id is resolved to an assembly-qualified name through the
 * ListAddIn table. The visit, patient, person, procedures and diagnoses are then bundled into one
 * entity array for a synchronous server task. While that task runs, communication retry events are
 * routed to a dialog on the parent form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.AddIns
{
    public class RunFncCompleteNoteValidator : IRunFncCompleteNoteValidator
    {
        /// <summary>
        /// Owner for retry dialogs; when null, no retry dialog is shown.
        /// </summary>
        private readonly PrmForm parentForm;

        public RunFncCompleteNoteValidator(PrmForm parentForm)
        {
            this.parentForm = parentForm;
        }

        public ActionResult RunValidator(
            Guid addInUid,
            Visit visit,
            Patient patient,
            Person person,
            IEnumerable<VisitProcedure> visitProcedures,
            IEnumerable<VisitDiagnosis> visitDiagnoses)
        {
            // An empty id means no add-in is configured, so no server call is made and the result
            // is marked canceled rather than failed.
            if (addInUid == Guid.Empty)
            {
                return new ActionResult { IsSuccess = false, IsCanceled = true,
                    ResultMessage = "FncCompleteNoteValidator addin is not configured." };
            }


            // visit.Context supplies the ObjectContext used to look up the add-in, so visit must
            // not be null.
            var result = RunCanCompletNoteRemotely(visit.Context, visit, patient, person, visitProcedures, visitDiagnoses, addInUid);
            return result;
        }

        public IList<Guid> GetListOfAddinsToRun()
        {
            var result = new List<Guid>();
            var userSettingsAddinElement = GetAddInElementFromUserSettings();
            if (string.IsNullOrEmpty(userSettingsAddinElement))
            {
                // No add-in element in the settings yields an empty list, not an error.
                return result;
            }

            // Malformed settings XML makes XElement.Parse throw here.
            var element = XElement.Parse(userSettingsAddinElement);
            var addins = element.Elements();

            foreach (var addin in addins)
            {
                var attribute = addin.Attribute("Uid");
                // Children with a missing, empty or non-Guid Uid, such as Uid="abc", are skipped
                // silently, while duplicate ids are kept.
                if (attribute != null && attribute.Value != string.Empty && Guid.TryParse(attribute.Value, out var guid))
                {
                    result.Add(guid);
                }
            }
            return result;
        }

        private string GetAddInElementFromUserSettings()
        {
            var currentUser = (ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser;
            var element = currentUser.GetElement("//CurrentUser/addins/FncCompleteNoteValidator", false);
            return element.OuterXml;
        }

        private ActionResult RunCanCompletNoteRemotely(ObjectContext objectContext, Visit visit, Patient patient,
            Person person, IEnumerable<VisitProcedure> visitProcedures, IEnumerable<VisitDiagnosis> visitDiagnoses, Guid addInUid)
        {
            // A missing ListAddIn row or an empty name is reported as canceled, the same way as an
            // unconfigured add-in.
            var aqn = GetAcquirerAssemblyQualifiedNameForAddIn(objectContext, addInUid);
            if (string.IsNullOrEmpty(aqn))
            {
                return new ActionResult
                {
                    IsSuccess = false,
                    IsCanceled = true,
                    ResultMessage = $"Unable to find AQN for AddIn {addInUid}"
                };
            }

            try
            {
                // The handler is attached only for this call and detached in finally, so handlers
                // do not pile up across validations.
                SyncTaskManagerClient.CommunicationExceptionEvent += SyncTaskManagerClient_CommunicationExceptionEvent;
                try
                {
                    // Entities go in order visit, patient, person, then all procedures and all
                    // diagnoses, while the add-in id travels separately as the method argument.
                    var entities = new List<IEntityObject>
                    {
                        visit, patient, person
                    };
                    entities.AddRange(visitProcedures);
                    entities.AddRange(visitDiagnoses);

                    // The server's return value is cast directly, so a value of another type
                    // throws InvalidCastException, which the outer catch turns into a failure
                    // result.
                    var result = (ActionResult)SyncTaskManagerClient.StartSyncTaskWithMethod(
                        ((IPRMServerPairContext) PrmApplication.RuntimeContext).Server, aqn, "CanCompletNote",
                        entities.ToArray(), new object[] { addInUid });

                    return result;
                }
                finally
                {
                    SyncTaskManagerClient.CommunicationExceptionEvent -= SyncTaskManagerClient_CommunicationExceptionEvent;
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed but not canceled result carrying the full
                // exception and stack text.
                return new ActionResult
                {
                    IsSuccess = false,
                    IsCanceled = false,
                    ResultMessage = ErrorMessage.FullExceptionAndStack(ex)
                };
            }
        }

        private void SyncTaskManagerClient_CommunicationExceptionEvent(object sender, RetryEventArgs e)
        {
            if (parentForm != null)
            {
                ControlUtility.CommunicationRetryDialog(parentForm, e);
            }
        }

        private string GetAcquirerAssemblyQualifiedNameForAddIn(ObjectContext objectContext, Guid addInUid)
        {
            // The null-conditional access returns null when no row exists, which the caller treats
            // as a missing name.
            var listAddIn = objectContext.GetObjectFromTable<ListAddIn>(addInUid, ObjectContext.LoadRules.Preferred);
            return listAddIn?.AcquirerAssemblyQualifiedName;
        }
    }
}
