/*
 * Adds, clones and deletes procedures on a visit for a form, by wrapping the visit procedure
 * service with the user prompts that go with it. Create and clone first build a request: they look
 * up the list procedure and run the service's create check. For vaccine procedures they may also
 * run medication allergy screening and ask for a vaccine type, and they then get the history merge
 * data from the service. The request is sent with the current user. If a request can't be built or
 * the service fails, the method returns null, and validation and service failures also show a
 * message box. After success, clone copies the named columns from the original, and create
 * preselects an ordering entry in the parent's visit note.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.VisitProcedures;
using AppService.Core.Models.Visits;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using JR.Utils.GUI.Forms;

namespace cyviRix.Prm.Client.UI.FNC
{
    #region Class: VisitProcedureHelper
    /// <summary>
    /// Implements two interfaces that share a name but come from different namespaces, so callers
    /// of either one can use the same instance.
    /// </summary>
    public class VisitProcedureHelper : IVisitProcedureHelper, cyviRix.Prm.Client.Interfaces.IVisitProcedureHelper
    {
        /// <summary>
        /// Optional parent form. When it is null, the restricted visit list is empty, auto-link
        /// takes the enum default, messages are owned by the window handle, and no ordering
        /// preselect runs.
        /// </summary>
        private readonly IFNCParent fncParent;
        private readonly IPrmSettingRepository prmSettingRepository;
        private readonly IVisitProcedureService procedureService;
        /// <summary>
        /// Owner for dialogs. It is cast to Form in the screening and vaccine pick code and to
        /// PrmForm in the preselect call, so on those paths it must be that type at runtime.
        /// </summary>
        private readonly IWin32Window parentWindowHandle;

        public VisitProcedureHelper(IWin32Window parentWindowHandle,
            IPrmSettingRepository prmSettingRepository,
            IVisitProcedureService procedureService,
            IFNCParent fncParent)
        {
            this.parentWindowHandle = parentWindowHandle;
            this.prmSettingRepository = prmSettingRepository;
            this.procedureService = procedureService;
            this.fncParent = fncParent;
        }

        /// <summary>
        /// Returns null when the list procedure is missing, the create check fails, screening is
        /// declined, or the service reports failure.
        /// </summary>
        public async System.Threading.Tasks.Task<VisitProcedure> CloneProcedureAsync(ObjectContext objectContext,
            Visit visit,
            Guid procedureCategoryUid,
            VisitProcedure origVisitProcedure,
            string procName,
            Guid panelUid,
            bool isServicePerformed,
            bool allowDuplicates = false,
            string copyColumnValueXml = null)
        {
            #region Check param

            if (visit == null)
                throw new ArgumentNullException("visit");

            if (origVisitProcedure == null)
                throw new ArgumentNullException("origVisitProcedure");

            #endregion

            // Fetched once, so the history merge and the create DTO get the same list.
            var restrictedVisitUids = GetRestrictedVisitUids();
            var request = CreateCloneRequest(objectContext, visit, origVisitProcedure, panelUid, isServicePerformed, allowDuplicates, restrictedVisitUids);
            if (request == null)
                return null;

            var currentUser = GetCurrentUser();
            // This is the only await. Everything before it, including any dialogs, runs on the
            // caller's thread.
            var res = await procedureService.CloneVisitProcedure(objectContext, currentUser, visit, request);
            if (!res.IsSuccess)
            {
                // Only the first validation error is shown.
                ShowMessage(res.ValidationResult.Errors[0].ErrorMessage, "Cannot Add Visit Procedure");
                return null;
            }

            var vp = res.Result.VisitProcedure;
            // Runs after the service returns the new procedure because it writes onto that object.
            // It does nothing unless the XML is given and starts with "<columns".
            CloneColumns(vp, origVisitProcedure, copyColumnValueXml);

            return vp;
        }

        public async System.Threading.Tasks.Task<VisitProcedure> CreateVisitProcedureAsync(ObjectContext objectContext,
            Visit visit,
            Guid procedureCategoryUid,
            IProcedureBase procedure,
            string name,
            Guid panelUid,
            bool isServicePerformed,
            bool allowDuplicates = false,
            string copyColumnValueXml = null
            )
        {
            #region Check param

            if (visit == null)
                throw new ArgumentNullException("visit");
            if (procedure == null)
                throw new ArgumentNullException("procedure");

            #endregion

            // Read on each call, and passed to the create call only; clone does not take settings.
            var settings = prmSettingRepository.GetCurrentUserSettings(objectContext);
            var restrictedVisitUids = GetRestrictedVisitUids();
            var request = CreateCreationRequest(objectContext, visit, procedure.ProcedureUid, panelUid, isServicePerformed, allowDuplicates, restrictedVisitUids);
            if (request == null)
                return null;

            var currentUser = GetCurrentUser();
            var res = await procedureService.CreateVisitProcedure(objectContext, currentUser, settings, visit, request);
            if (!res.IsSuccess)
            {
                ShowMessage(res.ValidationResult.Errors[0].ErrorMessage, "Cannot Add Visit Procedure");
                return null;
            }

            var createdVisitProcedure = res.Result.VisitProcedure;
            // A successful result can still have no procedure. That case returns null without a
            // message.
            if (createdVisitProcedure == null)
                return null;

            // The preselect needs the new procedure's uid, so it can only run after creation. It
            // also needs a parent, because it reads the parent's VisitNote.
            if (fncParent != null)
                ControlTextNoteSPSO.PreSelectOrderingDpn((PrmForm)parentWindowHandle, visit.Context, fncParent.VisitNote, createdVisitProcedure.VisitProcedureUid);

            return createdVisitProcedure;
        }

        /// <summary>
        /// Synchronous, unlike create and clone. It returns the first item of the service's tuple
        /// and shows no message of its own.
        /// </summary>
        public bool DeleteVisitProcedure(ObjectContext objectContext,
            Visit visit,
            VisitProcedure visitProcedure,
            bool isCompleted,
            bool isStrikeoutLabOrder)
        {
            #region Params check

            if (visit == null)
                throw new ArgumentNullException("visit");
            if (visitProcedure == null)
                throw new ArgumentNullException("visitProcedure");

            #endregion

            // The restricted visit list is gathered inside CreateDeleteRequest rather than passed
            // in.
            var request = CreateDeleteRequest(isCompleted, isStrikeoutLabOrder);
            var currentUser = GetCurrentUser();
            var res = procedureService.DeleteVisitProcedure(objectContext, currentUser, visit, visitProcedure, request);

            return res.Item1;
        }

        /// <summary>
        /// Takes the login from the application context and the user uid from the runtime context;
        /// the two values come from separate objects.
        /// </summary>
        public static CurrentUserDto GetCurrentUserDto()
        {
            var user = new CurrentUserDto()
            {
                Login = PrmApplication.ApplicationContext.CurrentUser.Login,
                UserUid = PrmApplication.RuntimeContext.CurrentUserGuid
            };

            return user;
        }

        /// <summary>
        /// Instance wrapper over the static method, so it can serve callers that hold the
        /// interface.
        /// </summary>
        public CurrentUserDto GetCurrentUser()
        {
            return GetCurrentUserDto();
        }

        /// <summary>
        /// Returns a new empty list when there is no parent or no restricted chart. Otherwise it
        /// returns whatever the chart's GetCopyRestrictedVisitUids gives.
        /// </summary>
        public List<Guid> GetRestrictedVisitUids()
        {
            var copyRestrictedVisitUids = new List<Guid>();
            if (fncParent == null)
                return copyRestrictedVisitUids;

            var restrictedChart = fncParent.RestrictedPatientChart;
            if (restrictedChart != null)
                copyRestrictedVisitUids = restrictedChart.GetCopyRestrictedVisitUids;

            return copyRestrictedVisitUids;
        }

        /// <summary>
        /// Returns null to stop the add. A missing procedure gives no message, while a failed
        /// create check shows one.
        /// </summary>
        private VisitProcedureCreateRequestDto CreateCreationRequest(ObjectContext objectContext,
            Visit visit,
            Guid procedureUid,
            Guid panelUid,
            bool isServicePerformed,
            bool allowDuplicates,
            List<Guid> restrictedVisitUids)
        {
            var procedure = GetListProcedure(objectContext, procedureUid);
            if (procedure == null)
                return null;

            // The same converted DTO goes into both the validation request and the final request.
            var protocol = procedureService.ConvertToDto(procedure);

            var request = new VisitProcedureCreateValidationRequestDto()
            {
                Procedure = protocol,
                IsAllowDuplicates = allowDuplicates,
                IsServicePerformed = isServicePerformed
            };

            // The check gets the duplicate and performed flags, so a rejected add stops here,
            // before any screening or vaccine dialog opens.
            var validation = procedureService.IsCreateAllowed(visit, request);
            if (!validation.IsValid)
            {
                ShowMessage(validation.Errors[0].ErrorMessage, "Cannot Add procedure");
                return null;
            }

            var isProcedureRelatedToVaccine = procedureService.IsProcedureRelatedToVaccine(objectContext, procedureUid);
            ListTypeofVaccine selectedTypeofVaccine = null;
            // For vaccine procedures, screening runs only when FDB_MEDIDNull has a value, and a
            // false result aborts the add. Control.Invoke runs each dialog on the thread that owns
            // the parent control and returns the result as object, which is why the results are
            // cast.
            if (isProcedureRelatedToVaccine)
            {
                if (procedure.FDB_MEDIDNull.HasValue
                    && !(bool)((Control)fncParent).Invoke(new InvokeDoScreeningIfRequiredDelegate(InvokeDoScreeningIfRequired), objectContext, visit, procedure))
                    return null;
                // If no type is picked, the result is null and TypeOfVaccines stays empty.
                selectedTypeofVaccine = (ListTypeofVaccine)((Control)fncParent).Invoke(new InvokePickVaccineTypeDelegate(InvokePickVaccineType), objectContext, visit, procedure);
            }

            // The service decides the history merge data from the procedure, the performed flag
            // and the restricted visits. The result is passed into the DTO unchanged.
            var mrh = procedureService.MergeHistoryRequiredOnAddPatientProcedure(objectContext, visit, procedure.ProcedureUid, isServicePerformed, restrictedVisitUids);
            var typeOfVaccines = new List<Guid>();
            if (selectedTypeofVaccine != null)
                typeOfVaccines.Add(selectedTypeofVaccine.TypeofVaccineUid);
            // IsCopyProcedureNotes is fixed to false here.
            var create = new VisitProcedureCreateDto()
            {
                IsAllowDuplicates = allowDuplicates,
                IsAutoLinkDxCpt = fncParent == null ? default(ProviderBase.AutoLinkDxCpts) : fncParent.VisitNote.AutoLinkDxCpt,
                IsCopyProcedureNotes = false,
                IsPerformed = isServicePerformed,
                ProcedurePanelId = panelUid,
                ProcedureName = procedure.Name,
                ProcedureId = protocol.ProcedureId,
                TypeOfVaccines = typeOfVaccines,
                RestrictedVisitIds = restrictedVisitUids,
                PatientProcedureHistoryMergeDto = mrh
            };

            // Pairs the create DTO with the converted procedure the service will use.
            var res = new VisitProcedureCreateRequestDto()
            {
                CreateDto = create,
                Procedure = protocol,
            };

            return res;
        }


        /// <summary>
        /// Follows the same steps as CreateCreationRequest, keyed by the original procedure's
        /// ProcedureUid. It differs only in the wrapper, which also carries the original visit
        /// procedure's uid.
        /// </summary>
        private VisitProcedureCloneRequestDto CreateCloneRequest(ObjectContext objectContext,
            Visit visit,
            VisitProcedure origVisitProcedure,
            Guid panelUid,
            bool isServicePerformed,
            bool allowDuplicates,
            List<Guid> restrictedVisitUids)
        {
            var procedure = GetListProcedure(objectContext, origVisitProcedure.ProcedureUid);
            if (procedure == null)
                return null;

            var protocol = procedureService.ConvertToDto(procedure);
            var request = new VisitProcedureCreateValidationRequestDto()
            {
                Procedure = protocol,
                IsAllowDuplicates = allowDuplicates,
                IsServicePerformed = isServicePerformed
            };

            var validation = procedureService.IsCreateAllowed(visit, request);
            if (!validation.IsValid)
            {
                ShowMessage(validation.Errors[0].ErrorMessage, "Cannot Add procedure");
                return null;
            }

            var isProcedureRelatedToVaccine = procedureService.IsProcedureRelatedToVaccine(objectContext, origVisitProcedure.ProcedureUid);
            ListTypeofVaccine selectedTypeofVaccine = null;
            if (isProcedureRelatedToVaccine)
            {
                if (procedure.FDB_MEDIDNull.HasValue
                    && !(bool)((Control)fncParent).Invoke(new InvokeDoScreeningIfRequiredDelegate(InvokeDoScreeningIfRequired), objectContext, visit, procedure))
                    return null;
                selectedTypeofVaccine = (ListTypeofVaccine)((Control)fncParent).Invoke(new InvokePickVaccineTypeDelegate(InvokePickVaccineType), objectContext, visit, procedure);
            }

            var mrh = procedureService.MergeHistoryRequiredOnAddPatientProcedure(objectContext, visit, procedure.ProcedureUid, isServicePerformed, restrictedVisitUids);
            var typeOfVaccines = new List<Guid>();
            if (selectedTypeofVaccine != null)
                typeOfVaccines.Add(selectedTypeofVaccine.TypeofVaccineUid);
            var create = new VisitProcedureCreateDto()
            {
                IsAllowDuplicates = allowDuplicates,
                IsAutoLinkDxCpt = fncParent == null ? default(ProviderBase.AutoLinkDxCpts) : fncParent.VisitNote.AutoLinkDxCpt,
                IsCopyProcedureNotes = false,
                IsPerformed = isServicePerformed,
                ProcedurePanelId = panelUid,
                ProcedureName = procedure.Name,
                ProcedureId = protocol.ProcedureId,
                TypeOfVaccines = typeOfVaccines,
                RestrictedVisitIds = restrictedVisitUids,
                PatientProcedureHistoryMergeDto = mrh
            };

            // OrigProcedure is the converted list procedure of the original, not the original
            // visit procedure itself.
            var res = new VisitProcedureCloneRequestDto()
            {
                CreateDto = create,
                OrigVisitProcedureId = origVisitProcedure.VisitProcedureUid,
                OrigProcedure = protocol,
            };

            return res;
        }


        /// <summary>
        /// Delete needs no lookup or validation on the client; it only packages the flags and the
        /// restricted visit list.
        /// </summary>
        private VisitProcedureDeleteRequestDto CreateDeleteRequest(bool isCompleted, bool strikeoutLabOrder)
        {
            var restrictedVisitUids = GetRestrictedVisitUids();
            var request = new VisitProcedureDeleteRequestDto()
            {
                IsCompleted = isCompleted,
                StrikeoutLabOrder = strikeoutLabOrder,
                RestrictedVisitIds = restrictedVisitUids
            };

            return request;
        }

        /// <summary>
        /// Returns true, meaning continue, when the service says no medication allergy screening is
        /// needed. Otherwise the answer from ContinueAfterScreening decides.
        /// </summary>
        private bool DoScreeningIfRequired(ObjectContext objectContext, Visit visit, ListProcedure procedure)
        {
            var hasMdaCheck = procedureService.IsMedicationAllergyScreeningRequired(objectContext,
                procedure.ProcedureUid, true);

            if (!hasMdaCheck)
                return true;

            var fdbMedid = procedure.FDB_MEDIDNull;
            return ContinueAfterScreening(visit, fdbMedid);

        }

        /// <summary>
        /// Returns false only when screening was used and the user did not answer Yes. For example,
        /// useScreening true with result No gives false, while useScreening false gives true
        /// whatever the dialog result is.
        /// </summary>
        private bool ContinueAfterScreening(Visit visit, int? fdbMedid)
        {
            if (!fdbMedid.HasValue)
                return true;

            // Starts as None, so if the call leaves it unchanged and screening was used, the
            // result is false.
            var notifyDialogResult = System.Windows.Forms.DialogResult.None;
            var useScreening = new DrugCommon().SingllanleRiationAllergyScreening((System.Windows.Forms.Form)this.parentWindowHandle,
                visit.Patient, visit, fdbMedid.Value, (DateTime)visit.VisitDate, out notifyDialogResult);

            if (useScreening && notifyDialogResult != System.Windows.Forms.DialogResult.Yes)
                return false;

            return true;
        }

        private ListTypeofVaccine PickVaccineType(ObjectContext objectContext, Visit visit, ListProcedure procedure)
        {
            // The library is built per pick from the context and visit, and the pick dialog is
            // owned by the window handle.
            var vaccineLib = new VaccineLibrary(objectContext, visit);
            var pickedTypeofVaccine = vaccineLib.PickTypeofVaccineBasedOnProcedure(procedure, (System.Windows.Forms.Form)this.parentWindowHandle);

            return pickedTypeofVaccine;
        }

        /// <summary>
        /// A new factory is built for each lookup. A null result makes the request builders return
        /// null.
        /// </summary>
        private ListProcedure GetListProcedure(ObjectContext objectContext, Guid procedureUid)
        {
            var lpFactory = new ListProcedureFactory(objectContext);
            return lpFactory.FindObject(procedureUid);
        }

        /// <summary>
        /// Expects XML such as &lt;columns&gt;&lt;column name="Units"/&gt;&lt;/columns&gt;. Each
        /// child element's name attribute names a property read from the original procedure and set
        /// on the new one. The check on the XML prefix is a plain string test done before parsing.
        /// </summary>
        private void CloneColumns(VisitProcedure vp, VisitProcedure origVisitProcedure, string copyColumnValueXml)
        {
            if (vp == null || string.IsNullOrEmpty(copyColumnValueXml)
                || (copyColumnValueXml.StartsWith("<columns") == false))
            {
                return;
            }

            var xColumns = System.Xml.Linq.XElement.Parse(copyColumnValueXml);
            // Children with no name attribute or an empty name are skipped. The child element
            // names themselves are not checked.
            var columnNames = xColumns.Elements().Select(column => XUtil.GetAttributeValue<string>(column, "name", string.Empty)).Where(columnName => !string.IsNullOrEmpty(columnName));
            foreach (var columnName in columnNames)
            {
                // Each copy overwrites whatever value the service set on the new procedure for
                // that column.
                vp.SetProperty(columnName, origVisitProcedure.GetProperty(columnName));
            }
        }

        /// <summary>
        /// With a parent, the message is marshalled through Invoke to a FlexibleMessageBox with a
        /// hand icon. Without one, a standard MessageBox owned by the window handle is shown.
        /// </summary>
        private void ShowMessage(string message, string caption)
        {
            if (fncParent != null)
                ((Control)fncParent).Invoke(new InvokeMessageBoxDelegate(InvokeMessageBox), message, caption, MessageBoxButtons.OK);
            else
                MessageBox.Show(parentWindowHandle, message, caption, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Delegate types like this one let the private methods be passed to Control.Invoke, which
        /// takes a Delegate and an argument array.
        /// </summary>
        private delegate void InvokeMessageBoxDelegate(string message, string caption, System.Windows.Forms.MessageBoxButtons button);

        private void InvokeMessageBox(string message, string caption, System.Windows.Forms.MessageBoxButtons buttons)
        {
            FlexibleMessageBox.Show((IWin32Window)this.fncParent, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }


        /// <summary>
        /// Its return value comes back from Invoke as object, and the caller casts it to bool.
        /// </summary>
        private delegate bool InvokeDoScreeningIfRequiredDelegate(ObjectContext objectContext, Visit visit, ListProcedure procedure);

        private bool InvokeDoScreeningIfRequired(ObjectContext objectContext, Visit visit, ListProcedure procedure)
        {
            return DoScreeningIfRequired(objectContext, visit, procedure);
        }

        /// <summary>
        /// Its result comes back from Invoke as object, and the caller casts it to
        /// ListTypeofVaccine.
        /// </summary>
        private delegate ListTypeofVaccine InvokePickVaccineTypeDelegate(ObjectContext objectContext, Visit visit, ListProcedure procedure);

        private ListTypeofVaccine InvokePickVaccineType(ObjectContext objectContext, Visit visit, ListProcedure procedure)
        {
            return PickVaccineType(objectContext, visit, procedure);
        }
    }

    #endregion
}
