/*
 * Defines the fields, constructor and disposal of a WinForms user control that shows result
 * tracking details: dates, providers, lab, result status and approval state, laid out in a spread
 * grid and find-style lookup boxes. The constructor builds the designer controls first and then
 * runs extra setup outside the designer. A VisitNote held in visitNote and a cached read-only
 * ObjectContextCache are kept for the control's lifetime. Dispose unlocks the visit through that
 * note before releasing the cache and the designer components.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public partial class ControlResultTrackingDetail : PrmUserControl
    {
        /// <summary>
        /// Single-letter result status codes, one constant each for preliminary, final, corrected
        /// and canceled.
        /// </summary>
        private const string cRESULT_STATUS_CODE_PRELIMINARY = "P";
        private const string cRESULT_STATUS_CODE_FINAL = "F";
        private const string cRESULT_STATUS_CODE_CORRECTED = "C";
        private const string cRESULT_STATUS_CODE_CANCELED = "X";
        #region Members

        #region Initial Values

        /// <summary>
        /// Nullable so that an unset date stays distinct from any real DateTime value.
        /// </summary>
        private System.Nullable<System.DateTime> initial_OrderDate = null;
        private System.Nullable<System.DateTime> initial_ExtractDate = null;
        private System.Nullable<System.DateTime> initial_ReceiveDate = null;
        private System.Nullable<System.DateTime> initial_PerformDate = null;
        private System.Nullable<System.DateTime> initial_ResultDate = null;

        #endregion

        /// <summary>
        /// Designer-created child controls. Some are public, so code outside the class can reach
        /// those labels and buttons directly.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton1;
        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel _Label29_0;
        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private BaseControls.FindDateBox findReceivedDate;
        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;
        private BaseControls.FindDateBox findCollectedDate;

        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel6;
        private BaseControls.FindDateBox findPerformedDate;
        private BaseControls.FindDateBox findResultedDate;
        private BaseControls.FindTextControl findTemplate;
        private BaseControls.FindTextControl findOrderingProvider;
        private BaseControls.FindDateBox findOrderedDate;
        private BaseControls.PrmGroupBox gbxResults;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread spdMain;
        private FarPoint.Win.Spread.SheetView spdMain_Sheet1;
        private BaseControls.PrmRadioButton rbResultCritical;

        public BaseControls.PrmButton cmdClearResult;
        private PrmPanel panelBottom;
        private PrmCheckBox ckApproved;
        public PrmLabel prmLabel7;
        private BaseControls.FindDateBox findApproveDate;
        private BaseControls.FindTextControl findApproveProvider;
        private System.ComponentModel.IContainer components;
        private BaseControls.PrmRadioButton rbResultAbnormal;
        private BaseControls.PrmRadioButton rbResultNormal;
        private BaseControls.FindTextControl findLab;
        private BaseControls.FindTextControl findAttachmentType;
        private PrmRadioButton rbResultAlert;
        private PrmTextBox txtComment;
        public PrmRadioButton lblApprovedBy;
        public PrmRadioButton lblReviewed;
        private PrmGroupBox prmGroupBox1;
        private PrmCheckBox prmCheckCreateReviewMessage;
        private ControlMessageApprove controlMessageApprove1;
        private PrmLinkLabel _linkLabelViewMessage;
        public PrmLabel lblTemplate;
        public PrmLabel lblLab;
        public PrmLabel lblAttachmentType;
        private FindTextControl findPhase;
        public PrmLabel prmLabel1;

        /// <summary>
        /// Each flag starts false and each nullable starts null, so no delete, edit or read-only
        /// state exists until other code sets it.
        /// </summary>
        private bool _isDelete = false;
        private System.Nullable<System.Guid> _currentEditingVisitUid = null;

        /// <summary>
        /// The business objects and Neo ObjectContext start null and must be assigned before any
        /// member uses them.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Visit mobjVisit = null;
        private cyviRix.Prm.BusinessObject.Patient mobjPatient = null;
        private cyviRix.Prm.BusinessObject.PatientCase mobjPatientCase = null;
        private Neo.Core.ObjectContext mobjContext = null;

        private bool mblnReadOnly = false;
        public PrmLabel lblAccessionNumber;
        public PrmLabel lblTechnician;
        public PrmLabel lblAccessionNumberValue;
        public PrmLabel lblTechnicianText;
        public PrmLabel lblPerformedText;

        public PrmLabel lblReceivedText;
        public PrmLabel lblCollectedTxt;
        public PrmLabel lblOrderedText;
        public PrmLabel lblResultedText;
        public PrmLabel lblCase;
        private BaseControls.FindTextControl findCase;
        public PrmLabel prmLabel8;
        private BaseControls.FindTextControl findOrderMapping;
        private PrmGroupBox gbxResultStatus;
        private PrmRadioButton rbResultStatusCorrected;
        private PrmRadioButton rbResultStatusFinal;
        public PrmButton cmdClearResultStatus;
        private PrmRadioButton rbResultStatusPreliminary;
        private bool mblnElectronicResult = false;
       	private PrmButton prmButtonComment;
        private bool hasModifications;
        private BaseControls.FindTextControl findResultStatusID;
        private PrmLinkLabel _linkLabelOrderStatus;
        private PrmLabel _labelUrgency;
        private FindTextControl _findUrgency;

        // DPN SmartLink Changes
        protected PrmToolStripMenuItem _menuDpn;
        protected PrmToolStripMenuItem _menuItemDpn;

        // DX SmartLink Changes
        protected PrmToolStripMenuItem _menuDx;

        // QR Action Changes
        protected PrmToolStripMenuItem _menuReferringProvider;
        protected PrmToolStripMenuItem _menuItemReferringProvider;
        private PrmPanel panelTop;
        private PrmPanel panelMiddle;

        /// <summary>
        /// Public constant, so other code can use the same parameter key without repeating the
        /// string.
        /// </summary>
        public const string visitLockingOverrideProductParameter = "ResultTrackingDontLockVisit";

        private bool inOrderMapping_SelectionChanged = false;

        // MU Specific - Visit Version
        private VisitNote visitNote;

        // Cached Read Only Context
        private ObjectContextCache readOnlyContext;
        /// <summary>
        /// Message object kept alongside the review and approval fields.
        /// </summary>
        private cyviRix.Prm.BusinessObject.Message mobjApproveReviewMessage;

        #region Initial Result Values

        /// <summary>
        /// Value-type fields start at false, null or empty strings.
        /// </summary>
        private bool IsElectronic;
        private System.Nullable<short> initialResultStatusID;
        private string initialOrderDate;
        private string initialCollectedDate;
        private string initialReceivedDate;
        private string initialPerfomedDate;
        private string initialResultedDate;
        private bool initialReviewed;
        private bool initialApproved;
        private short miInitResultStatusId = -987;

        #endregion

        #region Order Observation, Results

        /// <summary>
        /// Guid is not nullable here, so each of these starts as Guid.Empty rather than null until
        /// a real identifier is assigned.
        /// </summary>
        private System.Guid mobjPatientUid = System.Guid.Empty;
        private System.Guid mobjObservationOrderUid = System.Guid.Empty;
        private System.Guid mobjOrgObservationOrderUid = System.Guid.Empty;
        private System.Guid mobjObservationUid = System.Guid.Empty;
        private System.Guid mobjOrderProviderUid = System.Guid.Empty;
        private System.Guid mobjLaboratoryUid = System.Guid.Empty;
        private System.Guid mobjAttachmentTypeUid = System.Guid.Empty;
        private System.Guid mobjApproveProviderUid = System.Guid.Empty;

        #endregion

        #region Patient Header HTML

        /// <summary>
        /// Both header strings start empty rather than null, so string operations on them need no
        /// null check.
        /// </summary>
        private string mstrPatientHeaderHTML = string.Empty;

        #endregion

        #region Clinic Header HTML

        private string mstrClinicHeaderHTML = string.Empty;

        #endregion

        private string strCommentAddendum = string.Empty;
        /// <summary>
        /// Created with the control, so text can be appended to it before any other setup runs.
        /// </summary>
        private System.Text.StringBuilder _sbVisitProcedureComment = new System.Text.StringBuilder();
        private string _reviewNotes = string.Empty;
        private System.Guid initObservationOrderResultStatusUid = System.Guid.Empty;

        #endregion

        #region Constructor

        public ControlResultTrackingDetail()
        {
            InitializeComponent();

            // The DesignMode check keeps mInitializeControl out of design-time construction. It
            // runs only after InitializeComponent, so the designer controls already exist when it
            // starts.
            if (!this.DesignMode)
            {
                mInitializeControl();
            }
        }

        #endregion

        /// <summary>
        /// Releases managed resources only when disposing is true, and always passes the call on to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // MU - Visit Version
                if ((visitNote != null) && (visitNote.Visit != null))
                {
                    // The unlock runs before visitNote is cleared, since clearing the field first
                    // would lose the reference needed to unlock.
                    visitNote.UnlockVisit();
                    visitNote = null;
                    if (readOnlyContext != null)
                    {
                        // Setting the field to null after Dispose means a second Dispose call
                        // skips this block rather than disposing the cache again.
                        readOnlyContext.Dispose();
                        readOnlyContext = null;
                    }
                }

                #region Release Resources

                // Disposes everything the designer added to the container, which may be null if
                // none were registered.
                if (components != null)
                    components.Dispose();

                #endregion

            }

            // Runs for both disposing and finalizer calls, after the control's own cleanup.
            base.Dispose(disposing);
        }
    }
}
