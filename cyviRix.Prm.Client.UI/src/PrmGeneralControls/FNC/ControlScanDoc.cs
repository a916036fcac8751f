/*
 * Holds the state of a user control for linking scanned documents. It has two image panes, a
 * spread grid whose columns are addressed by index constants, find boxes and radio buttons that
 * pick a link target, and business-object factories and lists. The constructor builds the designer
 * layout and then hooks one handler to each image pane's event. Dispose releases the designer
 * components, the object context if it is still open, and the tooltip. The public properties pass
 * values straight through to backing fields, except the start date, which gets a fixed default
 * when it is empty.
 */
#region Namespace
using System;
using System.Collections;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
#endregion


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlScanDoc : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        /// <summary>
        /// The constructor subscribes to the events of this pane and the next one, so
        /// InitializeComponent must create both before the subscriptions run; otherwise the
        /// constructor throws a NullReferenceException.
        /// </summary>
        private ControlScanDocImgs ControlScanDocImgsFrom;
        private ControlScanDocImgs ControlScanDocImgsTo;
        private string writeBackPath;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelLinkedDocuments;
        private FarPoint.Win.Spread.SheetView spdScanDoc_Sheet1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread spread;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDocumentPages;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox frameInfomation;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPatient;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findType;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findVisit;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSPSO;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findReviewer;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUrgent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelLinkTo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioLinkToSPSO;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioLinkToVisit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioLinkToPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioLinkToPatientPhoto;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelVisit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSPSO;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelReviewer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel9;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelUrgency;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnUpdate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnImportDir;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnImportFile;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnSelectNone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnSelectAll;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Like the other control fields, this is assigned in InitializeComponent.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textDocumentName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeInSummary;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkGenerateApproveAttachmentMessage;
        /// <summary>
        /// These fields back the public properties further down; the properties do no validation
        /// except on the start date.
        /// </summary>
        private bool mLinkChecked = false;
        private string mPreLoadirectoryName;
        /// <summary>
        /// Stored as an int rather than a bool, starting at 0; the setter accepts any integer
        /// value.
        /// </summary>
        private int mDeleteSourceFiles = 0;
        private bool mUnlinkChecked = false;
        private Neo.Core.ObjectContext objectContext;
        private System.Guid mSelectPatientID;
        private System.Guid mSelectDepositID;
        /// <summary>
        /// With no initializer this starts as false, the same value mUseDeposit gets explicitly.
        /// </summary>
        private bool mUsePatient;
        private bool mUseDeposit = false;
        /// <summary>
        /// This stays null until the SelectDateFrom setter runs, so the getter can return null on a
        /// fresh control.
        /// </summary>
        private string mSelectDateFrom;
        private string mSelectDateTo;
        private int newRow;

        #region Constant
        /// <summary>
        /// Zero-based column indexes 0 through 11 into the spread sheet, each distinct and
        /// contiguous; the grid's column layout must match these numbers, so reordering columns
        /// means renumbering here.
        /// </summary>
        private const int cColumnPages = 0;
        private const int cColumnDate = 1;
        private const int cColumnPatient = 2;
        private const int cColumnDocumentName = 3;
        private const int cColumnDelete = 4;
        private const int cColumnLinkToType = 5;
        private const int cColumnPatientID = 6;
        private const int cColumnID = 7;
        private const int cColumnGroupID = 8;
        private const int cColumnAttachmentIDList = 9;
        private const int cColumnMultipleSPSO = 10;
        private const int cColumnPerson = 11;
        private const string cDocLinkingCaption = "Document Linking";
        private const string cDocMultipleServicesCaption = "Documents Linked to Multiple Services";
        /// <summary>
        /// The embedded \n sequences split this text into separate paragraphs when it is displayed.
        /// </summary>
        private const string cDocMultipleServicesMsg = "This group of documents is attached to multiple SO/SPs.  To modify, all of the documents must be detached.  \n\nClick on the checkbox next to the 'Detach Selected Files' button, then click 'Detach Selected Files', or click on the 'X' to delete this row.\n\nDrag and Drop is disabled for this entry.";
        /// <summary>
        /// The text gives a meaning to each of the three answers (Yes, No, Cancel), so any code
        /// that reads this prompt's result must handle all three.
        /// </summary>
        private const string cDocRetryMsg = "Error saving to database.  \n\nSelect Yes to retry this document.  \nSelect No to skip this document.  \nSelect Cancel to stop trying to link this and all remaining documents.\nData may be lost in any of these circumstances";
        /// <summary>
        /// A named zero used as the SPSO count value.
        /// </summary>
        private const int cSPSOCOUNTISZERO = 0;

        #endregion Constant
        /// <summary>
        /// A non-generic ArrayList, so its items come back as object and must be cast by whoever
        /// reads them.
        /// </summary>
        private ArrayList mCheckList;
        private int mActiveRow;
        private System.Guid mPatientGuid;
        private System.Guid mTypeGuid;
        private System.Guid mVisitGuid;
        private System.Guid mSPSOGuid;
        private System.Guid mDepositGuid;
        private bool mResultOK;
        private bool mCallUpdate = false;
        private bool needAPath;
        private bool blnShowInResultTracking;
        private int mSetMoveActionIndex;
        private int mSetMoveActionSeq;
        private Guid mSetMoveActionGuid;
        /// <summary>
        /// Factory and list pairs for the business objects; the lists use the
        /// IEntityObjectList&lt;T&gt; collection type from the business layer.
        /// </summary>
        private RelAttachmentGroupFactory ragFactory;
        private IEntityObjectList<RelAttachmentGroup> ragList;

        private AttachmentGroupFactory objAttachmentGroupFactory;
        private IEntityObjectList<AttachmentGroup> objAttachmentGroupList;


        private AttachmentFactory objAttachmentFactory;
        private IEntityObjectList<Attachment> objAttachmentList;
        private Attachment objAttachmentRecord;
        private ObservationOrderFactory objObservationOrderFactory;
        private ObservationOrder objObservationOrderRecord;

        private ControlScanDocAttachmentItemsCollection AttachmentItemsCollection;
        #region UI Elements
        private System.Windows.Forms.PictureBox pictureNoPicture;
        private ControlScanDocAttachmentItem AttachmentItem;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnSelectMove;
        private System.Windows.Forms.ImageList imageListView;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelResultDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findResultDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnUnSelectNone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnUnSelectAll;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnUnSelectMove;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox prmCheckedListBox1;
        private PrmLabel labelDirectoryName;
        private PrmSpellCheckNote controlComment;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioLinkToDeposit;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDeposit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDeposit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton strikeOutButton;
        private ArrayList DeleteFileList;
        #endregion UI Elements
        private bool clearFindType = false;

        /// <summary>
        /// Created in the field initializer, so it already exists before the constructor body runs;
        /// Dispose releases it.
        /// </summary>
        private System.Windows.Forms.ToolTip tooltip = new System.Windows.Forms.ToolTip();

        #region Constructor
        //Constructor
        public ControlScanDoc()
        {
            // Must run first, because it creates the image panes that the next two lines subscribe
            // to.
            InitializeComponent();
            // Each pane gets its own handler, so the control can tell apart events from the source
            // pane and the target pane.
            ControlScanDocImgsFrom.TheImgsEventHappened += new EventHandler(TheImgsFromEventHappened);
            ControlScanDocImgsTo.TheImgsEventHappened += new EventHandler(TheImgsToEventHappened);
        }

        /// <summary>
        /// Follows the standard disposing pattern, with the base class disposed last, after this
        /// control's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose (disposing is true) and
            // only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The IsDisposed check stops a second Dispose call on a context that is already
            // closed.
            if (objectContext != null && !objectContext.IsDisposed)
            {
                objectContext.Dispose();
            }

            // The tooltip is created at field initialization, so it is normally non-null here; the
            // check still guards the call.
            if(tooltip != null)
            {
                tooltip.Dispose();
            }

            // Runs after this control's own cleanup so the base class can finish tearing down the
            // control.
            base.Dispose(disposing);
        }
        #endregion Constructor

        /// <summary>
        /// A plain pass-through to mLinkChecked.
        /// </summary>
        public bool LinkChecked
        {
            get { return mLinkChecked; }
            set { mLinkChecked = value; }
        }

        public string PreLoadirectoryName
        {
            get { return mPreLoadirectoryName; }
            set { mPreLoadirectoryName = value; }
        }
        /// <summary>
        /// Exposes the integer flag as is, with no range check.
        /// </summary>
        public int DeleteSourceFiles
        {
            get { return mDeleteSourceFiles; }
            set { mDeleteSourceFiles = value; }
        }
        public bool UnlinkChecked
        {
            get { return mUnlinkChecked; }
            set { mUnlinkChecked = value; }
        }
        public System.Guid SelectPatientID
        {
            get { return mSelectPatientID; }
            set { mSelectPatientID = value; }
        }
        public System.Guid SelectDepositID
        {
            get { return mSelectDepositID; }
            set { mSelectDepositID = value; }
        }
        public bool UsePatient
        {
            get { return mUsePatient; }
            set { mUsePatient = value; }
        }
        public bool UseDeposit
        {
            get { return mUseDeposit; }
            set { mUseDeposit = value; }
        }
        /// <summary>
        /// Null or empty input becomes "01/01/1900"; for example, assigning "" and then reading
        /// gives "01/01/1900". A whitespace-only string such as " " is stored unchanged, because
        /// IsNullOrEmpty does not treat whitespace as empty.
        /// </summary>
        public string SelectDateFrom
        {
            get { return mSelectDateFrom; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    mSelectDateFrom = "01/01/1900";
                }
                else
                {
                    mSelectDateFrom = value;
                }
            }
        }
        /// <summary>
        /// Unlike SelectDateFrom, this setter applies no default, so null or empty input is stored
        /// exactly as given.
        /// </summary>
        public string SelectDateTo
        {
            get { return mSelectDateTo; }
            set { mSelectDateTo = value; }
        }
    }
}
