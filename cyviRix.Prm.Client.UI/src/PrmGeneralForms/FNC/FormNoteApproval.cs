/*
 * Hosts a note-approval control for one visit and holds a client lock on that visit's note while
 * the form is open. OpenNoteApproval checks two access rights, then starts the form through
 * ReturnStartThreadedForm with the six constructor arguments. The constructor stores the ids and
 * disables OK. LoadData finds the visit, wraps it in a data object, prefetches its graph, binds
 * the control and then takes the lock. It closes the form if someone else holds the lock.
 * OnClosing releases the lock and may hand off to the full clinical note.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    /// <summary>
    /// Summary description for FormNoteApproval.
    /// </summary>
    public class FormNoteApproval : cyviRix.Prm.Client.UI.BaseControls.FormEdit, IVisit
    {
        protected static ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        /// <summary>
        /// Set by LockNote and null when no lock was obtained. In that case OnClosing has nothing
        /// to release.
        /// </summary>
        protected ClientLock lockNote;

        // designer properties
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlNoteApproval _controlNoteApproval;
        private cyviRix.Prm.Client.UI.BaseControls.PrmForm _owner;
        private Guid _providerUid;
        private Guid _appointmentUid;
        private Guid _visitUid;
        private Guid _clinicCenterUid;
        private Visit visit;
        #region constructor
        /// <summary>
        /// The explicit cast means any control other than ControlNoteApproval throws
        /// InvalidCastException. LoadData, OnDoneLoadingFormData and OnClosing all rely on the cast
        /// field.
        /// </summary>
        public FormNoteApproval(PrmDOUserControl c)
            : base("Note Approval", null, c, true)
        {

            _controlNoteApproval = (cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlNoteApproval)c;
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The parameter order matches the object array that OpenNoteApproval passes with the form
        /// type. Change both together.
        /// </summary>
        public FormNoteApproval(cyviRix.Prm.Client.UI.BaseControls.PrmForm owner, Guid patientUid, Guid providerUid, Guid appointmentUid, Guid visitUid, Guid clinicCenterUid)
            : this(new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlNoteApproval())
        {
            // Required designer support
            //
            InitializeComponent();

            // Required to resize anchored objects on load since the dialog has no border
            IsResizable = true;

            _owner = owner;
            PatientUid = patientUid;
            _providerUid = providerUid;
            _appointmentUid = appointmentUid;
            _visitUid = visitUid;
            _clinicCenterUid = clinicCenterUid;

            // Disable ok until loaded
            OKButton.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Returns false only when all four conditions hold: no lock was obtained, lock info came
        /// back, the holder is another user or another application instance, and promptme is true.
        /// A message then names the holder. Every other outcome returns true, so true does not
        /// guarantee that lockNote is set.
        /// </summary>
        protected bool LockNote(bool promptme)
        {
            Guid currentUserGuid = PrmApplication.RuntimeContext.CurrentUserGuid;
            Guid applInstance = PrmApplication.ApplicationContext.ApplicationInstance;

            // Lock the visit note for FormNoteApproval use
            ILockInfo lockInfo;
            lockNote = ClientLockHelper.GetVisitNoteLock(PrmApplication.RuntimeContext, ObjectContext,
                _visitUid, currentUserGuid, applInstance, out lockInfo, this);
            // For example, if the same user in the same application instance already holds the
            // lock, lockNote is null but both holder comparisons are false. The method then
            // returns true without a message.
            if (lockNote == null && lockInfo != null &&
                (lockInfo.LockBy != PrmApplication.RuntimeContext.CurrentUserGuid ||
                lockInfo.LockInstance != PrmApplication.ApplicationContext.ApplicationInstance) &&
                promptme)
            {
                // lock not acquired
                string userData = cyviRix.Prm.BusinessObject.Lock.GetLockedByUserData(ObjectContext, lockInfo.LockBy, lockInfo.HostName, lockInfo.LockDateStart);
                if (logger.IsDebugEnabled)
                {
                    logger.Debug("FNC - visit: " + _visitUid.ToString() + " is locked by: " + userData);
                }
                // Modal and shown on the thread that runs LoadData. LoadData closes the form right
                // after the user dismisses it.
                System.Windows.Forms.MessageBox.Show(userData + " currently has this visit note locked.",
                    "Visit Note In Use", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        // Override to set up shared vars in OnLoad
        protected override void LoadData()
        {
            FormTypeIdentifier = PatientFormsServiceConstants.FormTypeNoteApproval;
            // The visit uid makes the switch name unique per visit, so approval forms for
            // different visits are told apart.
            FormSwitchName = "FormEdit-ControlNoteApproval-" + _visitUid.ToString();

            visit = new VisitFactory(ObjectContext).FindFirst("VisitUid = {0}", new object[] { _visitUid });
            dataObject = new PrmDataObject(visit);

            // Loads the visit graph in one named fetch, without dictation or attachments. The
            // rendering provider is passed as both the user and the provider.
            ObjectContext.FetchObjectGraph<IEntityObject>("LoadVisitForFNC", 
                "@appointmentUid", visit.AppointmentUid, "@visitUid", visit.VisitUid, "@userUid", visit.RenderingProviderUid,
                "@patientUid", visit.PatientUid, "@providerUid", visit.RenderingProviderUid,
                "@dictation", false, "@attachment", false, "@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled);
            // The control is bound before the lock attempt, so it already holds the visit data
            // even when the form is about to close.
            _controlNoteApproval.InitDOControl(dataObject);

            // go after the visit lock now and allow eithr retry or close
            if (!LockNote(true))
            {
                // Returning here skips base.LoadData, so base form-data loading never starts for a
                // form that failed to lock.
                Close();
                return;
            }

            // load data calls a thread to init form data but this form has new data already
            base.LoadData();
        }

        protected override void OnDoneLoadingFormData(object sender, EventArgs e)
        {
            base.OnDoneLoadingFormData(sender, e);

            // Loading finishes on another thread's schedule, so the form may already be disposed
            // by then. In that case the caption update is skipped.
            if (IsDisposed)
                return;

            SetCaption("Note Approval", _controlNoteApproval.VisitNote.VitalSignsString);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // If a base handler cancelled the close, the method stops here: nothing is unlocked
            // and no FNC note is launched.
            if (e.Cancel)
                return;

            // unlock the visit note
            if (lockNote != null)
            {
                // Unlocks only once closing goes ahead, so a form that stays open keeps the lock.
                lockNote.Unlock();
            }

            // The form is hidden before OpenNote, which receives this form as its owner and reuses
            // the stored patient, appointment and visit ids.
            if (_controlNoteApproval.LaunchFNC)
            {
                this.Visible = false;
                ControlNoteBase.OpenNote(this, visit.ClinicalNoteTypeUid, PatientUid, _appointmentUid, _visitUid, false);
            }
        }

        protected override object GetExtendedProperty(string property)
        {
            // Only the "VisitUid" key is answered here. Every other key goes to the base form.
            if (property == "VisitUid")
                return _visitUid;

            return base.GetExtendedProperty(property);
        }

        public override bool CompareForms(IFormSwitchControl fs)
        {
            // Control based switch so only do form compare
            return FNCUtilities.CompareForms(this, fs);
        }

        #region Public properties
        public Guid AppointmentUid
        {
            get { return _appointmentUid; }
        }
        public Guid VisitUid
        {
            get { return _visitUid; }
        }
        #endregion

        /// <summary>
        /// Static routine to open the Chart specific note form
        /// </summary>
        /// <param name="owner">Owner form</param>
        /// <param name="patientUid">Patient UID</param>
        /// <param name="providerUid">Provider UID</param>
        /// <param name="appointmentUid">AppointmentUid</param>
        /// <param name="visitUid">Visit UID</param>
        /// <param name="clinicCenterUid">Clinic center UID</param>       
        public static void OpenNoteApproval(cyviRix.Prm.Client.UI.BaseControls.PrmForm owner, Guid patientUid, Guid providerUid, Guid appointmentUid, Guid visitUid, Guid clinicCenterUid)
        {
            // Both rights must pass, ClinicalInformation first and then FNC. On either failure the
            // method returns without opening a form.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation"))
            {
                return;
            }

            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "FNC"))
            {
                return;
            }

            ReturnStartThreadedForm(typeof (cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.FormNoteApproval), new object[] 
                { owner, patientUid, providerUid, appointmentUid, visitUid, clinicCenterUid } );
        }

        #region IVisit Members

        /// <summary>
        /// Maps the interface member to the inherited PatientUid, which the constructor sets from
        /// patientUid.
        /// </summary>
        Guid IVisit.PatientUid
        {
            get
            {
                return PatientUid;
            }
        }



        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
