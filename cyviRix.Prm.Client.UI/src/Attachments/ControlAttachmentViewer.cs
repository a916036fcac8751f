/*
 * Displays and edits the attachments of one attachment group. It stores what to load, either as
 * loadUid with a loadUidType or as a source context and source uid for editing, and tracks the
 * current attachment. It opens the current attachment in an external program through
 * ShellAttachment, exports it to a file, deletes an emptied group, and moves its menu and tool
 * strips onto a parent form. Opening and exporting both write a record disclosure audit through
 * CreateRecordDisclosureAudit: export first asks the user for a reason, while an external open
 * uses a fixed reason and is logged once per control instance. Most of these methods dereference
 * currentAttachment, so one must be assigned before they are called.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

using FarPoint.Win.Spread;

using Leadtools.WinForms;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.Drawing;

using Neo.Core;
using Neo.Core.Util;
using Neo.Extensions;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Attachments
{
    [System.ComponentModel.DesignTimeVisible( false )]
    public partial class ControlAttachmentViewer : PrmEOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView, IControlConfiguration, cyviRix.Prm.Client.Interfaces.Mobile.IRalreRexumentHandler
    {
        #region Enums
        /// <summary>
        /// Tells how loadUid is read. Only the Attachment value is handled separately here:
        /// LoadAttachment then also copies loadUid into attachmentUid.
        /// </summary>
        public enum LoadUidType
        {
            RelAttachmentGroup = 0,
            AttachmentGroup = 1,
            Attachment = 2,
            ObservationOrder = 3,
        }
        #endregion
        #region Private Fields
        private const int ATTACHMENTPRESENTIMAGE = 53;
        private const int NOATTACHMENTPRESENTIMAGE = 50;
        #endregion

        #region Protected Fields

        /// <summary>
        /// Its meaning depends on loadUidType. It is set by the viewer constructors or by
        /// LoadAttachment and is Guid.Empty when an editor constructor is used.
        /// </summary>
        protected System.Guid loadUid;
        protected LoadUidType loadUidType;
        /// <summary>
        /// Set only by the constructor that takes it or by LoadAttachment with
        /// LoadUidType.Attachment. In every other case it keeps its default Guid.Empty.
        /// </summary>
        protected System.Guid attachmentUid;
        private bool attachmentHasBeenDeleted = false;
        /// <summary>
        /// Backing field for currentAttachment. Assign through the property so that struck-out
        /// attachments are recorded.
        /// </summary>
        private Attachment _currentAttachment;
        /// <summary>
        /// the current attachment group
        /// </summary>
        protected RelAttachmentGroup relAttachmentGroup;
        /// <summary>
        /// the source of the attachment
        /// </summary>
        protected UDFAttachmentGroup.AttachmentContextTypes attachmentSource;
        /// <summary>
        /// the source uid of the attachment; for instance, the message uid
        /// </summary>
        protected System.Guid attachmentSourceUid;
        /// <summary>
        /// the slider of attachments for the given attachment group
        /// </summary>
        protected PrmSlider<ControlAttachmentSelect> sliderAttachments;
        /// <summary>
        /// the object context to retrieve the attachment data with
        /// </summary>
        protected ObjectContextAsync<RawAttachment> oca = null;
        /// <summary>
        /// to display the form spinner
        /// </summary>
        protected FormSpinningProgress fsp;

        /// <summary>
        /// displays the actions
        /// </summary>
        protected PrmToolStripStatusLabel statusAction;
        /// <summary>
        /// displays the size
        /// </summary>
        protected PrmToolStripStatusLabel statusSize;
        /// <summary>
        /// displays the type
        /// </summary>
        protected PrmToolStripStatusLabel statusType;
        /// <summary>
        /// displays the approval state
        /// </summary>
        protected PrmToolStripStatusLabel statusApproved;
        /// <summary>
        /// displays messages when the background loader is running
        /// </summary>
        protected PrmToolStripStatusLabel statusBackgroundLoad;

        /// <summary>
        /// Stays null when CreateAquisitionToolStrip returns early for a read-only control, so
        /// check it before use.
        /// </summary>
        protected PrmToolStrip toolStripAcquisition;

        /// <summary>
        /// Holds the approval button in place of the status bar
        /// </summary>
        protected PrmToolStrip toolStripApproval;
        /// <summary>
        /// attachment approval button
        /// </summary>
        protected PrmToolStripButton buttonApproveAttachment;
        /// <summary>
        /// attachment group approve button
        /// </summary>
        protected PrmToolStripButton buttonApproveAttachmentGroup;
        /// <summary>
        /// attachment delete button
        /// </summary>
        protected PrmToolStripButton buttonDeleteAttachment;

        protected PrmToolStrip toolStripLinkTo;

        /// <summary>
        /// attachment link button
        /// </summary>
        protected PrmToolStripButton buttonLinkToAttachment;

        protected PrmToolStripLabel labelLinkToAttachment;
        /// <summary>
        /// owns the multipage attachment viewing tool strip
        /// </summary>
        protected PrmMultipageImageToolStrip multipageImageToolStrip;
        /// <summary>
        /// owns the option tool strip
        /// </summary>
        protected PrmImageOptionToolStrip imageOptionToolStrip;
        /// <summary>
        /// Created on the first OpenAttachmentInViewer call and reused on later calls, which swap
        /// its attachment and event subscription.
        /// </summary>
        protected ShellAttachment shell;

        protected string configurationName;
        /// <summary>
        /// Protected so a subclass can supply its own creator. If it is still null when an audit is
        /// written, CreateRecordDisclosureAudit creates a RecordDisclosureAuditCreator.
        /// </summary>
        protected IRecordDisclosureAuditCreator recordDisclosureAuditCreator;
        /// <summary>
        /// logs the disclosed party of an attachment
        /// </summary>
        private bool DisclosureLogged = false;
        /// <summary>
        /// indicates the load status of the attachment
        /// </summary>
        protected PrmToolStripStatusLabel.TemporaryStatus loadStatus = null;

        private bool hasBeenAutoOpened = false;

        /// <summary>
        /// Separate from the IsReadOnly property, and no constructor sets it.
        /// CreateAquisitionToolStrip checks IsReadOnly first and then uses this field for the
        /// strip's visibility.
        /// </summary>
        protected bool readOnly = false;

        /// <summary>
        /// Attachment type must be part of the ControlInfo. It will be used when creating a
        /// new Attachment.
        /// </summary>
        protected Guid defaultAttachmentTypeUid;
        /// <summary>
        /// Holds default name, in case it was provided.
        /// </summary>
        protected string defaultName;

        /// <summary>
        /// Holds the structured data event that could be supplied from the attached note.
        /// </summary>
        protected StructuredDataEventArgs structuredDataEventArgs = null;
        protected bool clearAttachmentViewerOnStrikeout = false;

        #region Data fields for Attachment List
        private PrmCheckBox checkIncludeInSummary;
        private PrmTextBox textNotes;
        private PrmLabel _labelNotes;
        private System.Windows.Forms.ToolTip toolTip1;
        private PrmTextBox textName;
        private PrmLabel labelName;
        private PrmLabel labelType;
        private FindTextControl findAttachmentType;
        #endregion

        #region Components
        protected PrmPanel panelAttachmentGroup;
        protected PrmPanelUserControl panelImageViewer;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Protected Fields

        protected PrmMenuStrip menuStrip;

        private PrmToolStripMenuItem menuFile;
        private PrmToolStripMenuItem menuFileOpenWith;
        private PrmToolStripMenuItem menuExportAttachment;
        private System.Windows.Forms.ToolStripSeparator menuFileSeperator;
        private PrmToolStripMenuItem menuSendDocument;
        private PrmToolStripMenuItem menuFilePrintPreview;
        private PrmToolStripMenuItem menuFilePrintingOptions;
        private PrmToolStripMenuItem menuFilePrintingOptionsHeader;
        private PrmToolStripMenuItem menuFilePrintingOptionsFooter;
        private PrmToolStripMenuItem menuFilePrintingOptionsNote;
        private PrmToolStripMenuItem menuApproval;

        private PrmToolStripMenuItem menuView;
        private PrmToolStripMenuItem menuApproveAttachment;
        private PrmToolStripMenuItem menuApproveGroup;
        private PrmToolStripMenuItem menuViewActualSize;
        private PrmToolStripMenuItem menuViewFitWidth;
        private PrmToolStripMenuItem menuViewFitHeight;
        private PrmToolStripMenuItem menuViewFit;
        private PrmToolStripMenuItem menuViewToolStrips;
        private System.Windows.Forms.ToolStripSeparator menuViewSeperator;

        #endregion

        private PrmControlWarning warningControl;
        private FindDateBox findDateBoxEffectiveDate;
        private PrmLabel prmLabelEffectiveDate;
        private PrmLabel prmLabelLastModified;
        private PrmLabel labelFilename;
        private PrmTextBox textFileName;

        #endregion
        #region Protected Properties

        /// <summary>
        /// The getter returns the field. The setter also accepts null, which clears the current
        /// attachment and adds nothing to struckoutAttachments.
        /// </summary>
        protected Attachment currentAttachment
        {
            get
            {
                return _currentAttachment;
            }
            set
            {
                _currentAttachment = value;
                // Add struck out attachment to a list, that is used to create exclusions on main query.

                if ( _currentAttachment != null
                    && _currentAttachment.StrikeOut
                    && !struckoutAttachments.Contains( _currentAttachment.AttachmentUid ) )
                {
                    // The Contains check keeps each uid in the list once: assigning the same
                    // struck-out attachment twice leaves a single entry. No entry is removed here,
                    // so an attachment stays listed even after it stops being current.
                    struckoutAttachments.Add( _currentAttachment.AttachmentUid );
                }

            }
        }
        /// <summary>
        /// Initialized with the instance, so the currentAttachment setter never finds it null.
        /// </summary>
        protected List<Guid> struckoutAttachments = new List<Guid>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Defaults to true. Only the two constructors that take an allowApproval parameter change
        /// it.
        /// </summary>
        protected bool allowApproval = true;
        #endregion

        #region Public Properties

        #region AttachmentSliderCongurationName
        /// <summary>
        /// the configuration name of the attachment slider control
        /// </summary>
        public string AttachmentSliderCongurationName { get; set; } = "";
        #endregion

        #endregion
        #region Constructors
        /// <summary>
        /// editor constructor
        /// </summary>
        public ControlAttachmentViewer()
        {
            // Every other constructor chains here through this(), so the designer controls exist
            // before any constructor assigns a field or IsReadOnly.
            InitializeComponent();
        }
        /// <summary>
        /// viewer constructor
        /// </summary>
        /// <param name="loadUidType"></param>
        /// <param name="loadUid"></param>
        public ControlAttachmentViewer( LoadUidType loadUidType, System.Guid loadUid )
            : this()
        {
            this.loadUid = loadUid;
            this.loadUidType = loadUidType;
        }
        /// <summary>
        /// viewer constructor
        /// </summary>
        /// <param name="loadUidType"></param>
        /// <param name="loadUid"></param>
        /// <param name="attachmentSource"></param>
        public ControlAttachmentViewer( LoadUidType loadUidType, System.Guid loadUid, UDFAttachmentGroup.AttachmentContextTypes attachmentSource )
            : this( loadUidType, loadUid )
        {
            this.attachmentSource = attachmentSource;
        }
        /// <summary>
        /// viewer constructor
        /// </summary>
        /// <param name="loadUidType"></param>
        /// <param name="loadUid"></param>
        /// <param name="attachmentUid"></param>
        public ControlAttachmentViewer( LoadUidType loadUidType, System.Guid loadUid, System.Guid attachmentUid )
            : this( loadUidType, loadUid )
        {
            // loadUid still keeps the meaning given by loadUidType. This constructor records the
            // specific attachment separately.
            this.attachmentUid = attachmentUid;
        }
        /// <summary>
        /// editor constructor
        /// </summary>
        /// <param name="attachmentSource"></param>
        /// <param name="attachmentSourceUid"></param>
        public ControlAttachmentViewer( UDFAttachmentGroup.AttachmentContextTypes attachmentSource, System.Guid attachmentSourceUid )
            : this()
        {
            this.attachmentSource = attachmentSource;
            this.attachmentSourceUid = attachmentSourceUid;
        }

        /// <summary>
        /// Editor constructor
        /// </summary>
        /// <param name="attachmentSource"></param>
        /// <param name="attachmentSourceUid"></param>
        /// <param name="allowApproval"></param>
        /// <param name="allowModifiedEvent"></param>
        /// <param name="attachmentTypeUid"></param>
        public ControlAttachmentViewer(
            UDFAttachmentGroup.AttachmentContextTypes attachmentSource,
            Guid attachmentSourceUid, bool allowApproval,
            bool allowModifiedEvent, Guid attachmentTypeUid = new Guid(), bool isReadOnly = false )
            : this()
        {
            this.attachmentSource = attachmentSource;
            this.attachmentSourceUid = attachmentSourceUid;
            this.allowApproval = allowApproval;
            this.defaultAttachmentTypeUid = attachmentTypeUid;
            // Goes through the IsReadOnly property, not the readOnly field, which stays false.
            this.IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// Viewer constructor
        /// </summary>
        /// <param name="loadUidType"></param>
        /// <param name="loadUid"></param>
        /// <param name="allowApproval"></param>
        /// <param name="allowModifiedEvent"></param>
        /// <param name="attachmentTypeUid"></param>
        public ControlAttachmentViewer(
            LoadUidType loadUidType, Guid loadUid,
            bool allowApproval, bool allowModifiedEvent,
            Guid attachmentTypeUid = new Guid(), bool isReadOnly = false )
            : this()
        {
            this.loadUidType = loadUidType;
            this.loadUid = loadUid;
            this.allowApproval = allowApproval;
            this.defaultAttachmentTypeUid = attachmentTypeUid;
            // Same as the editor overload: read-only state is applied through the property after
            // InitializeComponent has run.
            this.IsReadOnly = isReadOnly;
        }
        #endregion

        /// <summary>
        /// Raised by OnAttachmentDeleted after the group is removed.
        /// </summary>
        public event EventHandler AttachmentDeleted;

        /// <summary>
        /// Called after the attachment group/s was deleted.
        /// </summary>
        protected void OnAttachmentDeleted()
        {
            // Without subscribers the event is null, and nothing is raised.
            if ( AttachmentDeleted != null )
            {
                // Raise event.
                AttachmentDeleted( this, new EventArgs() );
            }
        }

        #region Public Methods
        /// <summary>
        /// Loads the attachment based on the given parameters.
        /// </summary>
        /// <param name="loadUidType"></param>
        /// <param name="loadUid"></param>
        public void LoadAttachment( LoadUidType loadUidType, Guid loadUid )
        {
            this.loadUidType = loadUidType;
            this.loadUid = loadUid;
            // For an Attachment load the uid is the attachment itself, so it is mirrored into
            // attachmentUid. For other types attachmentUid keeps its earlier value. Nothing is
            // fetched here: this method only records what to load.
            if ( loadUidType == LoadUidType.Attachment )
            {
                this.attachmentUid = loadUid;
            }
        }

        /// <summary>
        /// Checks whether there are no attachments to be seen and deletes the attachment group if true.
        /// </summary>
        /// <returns></returns>
        public bool CheckIfNoAttachments()
        {
            // Runs the cleanup only when the group has no attachment links left. If
            // relAttachmentGroup is null or any link remains, it returns false and changes
            // nothing.
            if ( relAttachmentGroup != null
                && relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup.Count == 0 )
            {
                // loop through and find the attachment group's associated udf's and delete those.
                if ( relAttachmentGroup.Context.GetLocalObject( typeof( UDFAttachmentGroup ), relAttachmentGroup.RelAttachmentGroupUid ) != null )
                {
                    // retrieves all the rels
                    RelAttachmentGroup udfCheck = relAttachmentGroup.Context.GetObjectFromTable<RelAttachmentGroup>( relAttachmentGroup.AttachmentGroup.AttachmentGroupUid, ObjectContext.LoadRules.Preferred );
                    // The guard above looks for a local UDFAttachmentGroup keyed by
                    // RelAttachmentGroupUid, but the object deleted here is the RelAttachmentGroup
                    // found by AttachmentGroupUid. It is deleted only if the lookup finds one.
                    if ( udfCheck != null )
                    {
                        udfCheck.Delete();
                    }
                }

                // find and set record disclosure audits
                RecordDisclosureAuditFactory recordDisclosureFac = new RecordDisclosureAuditFactory( relAttachmentGroup.Context );
                RecordDisclosureAudit recordDisclosure;
                // remove the rda's
                do
                {
                    // Each pass finds one audit still pointing at the group and clears its
                    // AttachmentGroupUid, so no audit references the deleted group. The loop ends
                    // only when FindFirst returns null, so the cleared audit must no longer match
                    // the filter.
                    recordDisclosure = recordDisclosureFac.FindFirst( "AttachmentGroupUid = {0}", relAttachmentGroup.AttachmentGroup.AttachmentGroupUid );
                    if ( recordDisclosure != null )
                    {
                        recordDisclosure.AttachmentGroupUid = Guid.Empty;
                    }
                }
                while ( recordDisclosure != null );

                // The using scope limits the unload setting to the count query. Lookups after it
                // use the context's normal behaviour again.
                using ( new ObjectContextUnloadType( relAttachmentGroup.Context, typeof( RelAttachmentGroup ) ) )
                {
                    // do a non-cache enabled load here...
                    IEntityObjectList<RelAttachmentGroup> rags = new RelAttachmentGroupFactory( relAttachmentGroup.Context ).Find( "AttachmentGroupUid = {0}", relAttachmentGroup.AttachmentGroupUid );
                    // The group is deleted only if at most one rel, namely this one, points at it.
                    // Example: two rels share the group, Count is 2, and only this rel is deleted
                    // below while the group stays.
                    if ( rags.Count <= 1 )
                    {
                        relAttachmentGroup.AttachmentGroup.Delete();
                    }
                }
                // This rel is deleted in every case once the group is empty. Nothing is saved
                // here, so the caller must save relAttachmentGroup.Context for the deletions to
                // persist.
                relAttachmentGroup.Delete();

                // True tells the caller that the empty group's rel was removed and the view has
                // nothing left to show.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Request Disclosure reason.
        /// </summary>
        /// <returns>Returns whether user completed disclosure.</returns>
        public bool RequestDisclosureReason( RecordDisclosureAudit.DisclosureMethods disclosureMethod )
        {
            // The reason control is created outside the form so its DisclosureReason can still be
            // read after the dialog closes.
            ControlDisclosureReason control = new ControlDisclosureReason();
            using ( FormEdit form = new FormEdit( "Reason For Disclosure", Guid.Empty, control ) )
            {
                // Cancel or any other non-OK result returns false and writes no audit, which lets
                // callers such as ExportAttachment abort.
                if ( form.ShowDialog() != DialogResult.OK )
                {
                    return false;
                }
                // The audit is written inside the using block, so the user's reason is read from
                // the control before the form is disposed.
                CreateRecordDisclosureAudit( control.DisclosureReason, disclosureMethod );
            }

            return true;
        }

        /// <summary>
        /// Virtual so subclasses can change how the attachment is opened. It needs a non-null
        /// currentAttachment. Any exception, including one from the disclosure audit or the
        /// external open, is shown to the user and not rethrown.
        /// </summary>
        public virtual void OpenAttachmentInViewer()
        {
            try
            {
                using ( PrmCursor pc = new PrmCursor( this ) )
                {
                    // close previous connection to strange state the external program is possibly in
                    if ( this.shell == null )
                    {
                        this.shell = new ShellAttachment();
                    }
                    else
                    {
                        // Unsubscribing before the reconfiguration, then subscribing again after
                        // the open, keeps exactly one shell_AttachmentChanged subscription however
                        // often the method runs.
                        shell.AttachmentChanged -= shell_AttachmentChanged;
                    }

                    // The disclosure is logged before the open is attempted, so an audit is
                    // written even if the external program fails to start.
                    DiscloseOpenedInExternalViewer();

                    shell.Attachment = currentAttachment;
                    shell.WatchForChanges = true;
                    // Read-only if the control is read-only or the attachment is approved.
                    // Example: an approved attachment in an editable control still opens
                    // read-only.
                    shell.ReadOnly = IsReadOnly || currentAttachment.Approved;
                    shell.Owner = this;

                    // try to open the attachment
                    shell.OpenAttachment();

                    // Hook after.
                    shell.AttachmentChanged += shell_AttachmentChanged;
                }
            }
            catch ( Exception err )
            {
                // Errors are shown and swallowed, so callers cannot tell whether the open
                // succeeded.
                ExceptionUI.DisplayException( err );
            }
        }

        private void DiscloseOpenedInExternalViewer()
        {
            // Skips the audit when one was already logged by this control, when the attachment is
            // newly created and unsaved, or when the rel's person has no PatientPerson. The flag
            // is not reset in this code, so later external opens from the same control write no
            // further audits.
            if ( DisclosureLogged || currentAttachment.IsCreated || currentAttachment.RelAttachmentGroup.Person?.PatientPerson == null )
            {
                return; //nothing to do here atm.
            }

            // Set before the audit is created, so a failure while writing the audit still counts
            // as logged and is not retried.
            DisclosureLogged = true;

            var disclosureData = new DisclosureReasonData();
            disclosureData.Reason = "Opened in external viewer";
            disclosureData.RecipientName = "external viewer";
            disclosureData.RecipientDescription = "Attachment was opened in an external viewer";
            // A fixed reason with method Other is used instead of asking the user, unlike the
            // export path.
            CreateRecordDisclosureAudit( disclosureData, RecordDisclosureAudit.DisclosureMethods.Other );
        }

        private void CreateRecordDisclosureAudit( DisclosureReasonData disclosureReason, RecordDisclosureAudit.DisclosureMethods disclosureMethod )
        {
            // The audit is written and saved in this separate context, independent of any pending
            // changes in the attachment's own context. The context is disposed on every path,
            // including the early returns.
            using ( ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
            {
                // Without a rel there is no person or group to audit, so nothing is written.
                if ( currentAttachment.RelAttachmentGroup == null )
                {
                    return;
                }
                // The person is resolved in this order: the rel's own person, then the patient
                // person of the rel's visit, then the person of the rel's message. The first one
                // found wins.
                Person person = null;

                //dependents can't have record disclosure audits, so, we have to make sure that the rag belongs to the correct person.
                if ( currentAttachment.RelAttachmentGroup.PersonUid != Guid.Empty )
                {
                    person = currentAttachment.RelAttachmentGroup.Person;
                }
                if ( person == null && currentAttachment.RelAttachmentGroup.VisitUid != Guid.Empty )
                {
                    // The visit and the message are loaded from the attachment's context, not from
                    // the new audit context.
                    Visit visit = currentAttachment.Context.GetObject<Visit>( currentAttachment.RelAttachmentGroup.VisitUid );
                    if ( visit != null )
                    {
                        person = visit.Patient.Person;
                    }
                }
                if ( person == null && currentAttachment.RelAttachmentGroup.MessageUid != Guid.Empty )
                {
                    Message message = currentAttachment.Context.GetObject<Message>( currentAttachment.RelAttachmentGroup.MessageUid );
                    if ( message != null )
                    {
                        person = message.Person;
                    }
                }

                // If no person is resolved from any of the three sources, no audit is written.
                if ( person == null )
                {
                    return;
                }

                // PatientUid and VisitUid come straight from the rel, even when the person was
                // found through the visit or the message. In that case PatientUid can be
                // Guid.Empty.
                var data = new PRMRecordDisclosureAuditCreationData()
                {
                    PatientUid = currentAttachment.RelAttachmentGroup.PersonUid,
                    DisclosureMethod = disclosureMethod,
                    DisclosureType = RecordDisclosureAudit.DisclosureTypes.MedicalHistory,
                    VisitUid = currentAttachment.RelAttachmentGroup.VisitUid,
                    AttachmentGroupUid = currentAttachment.RelAttachmentGroup.AttachmentGroupUid,
                    DocumentName = currentAttachment.RelAttachmentGroup.AttachmentGroup.Name,
                };


                data.SetDisclosureReason( disclosureReason );
                // The description suffix is two spaces, the method name, a space and the group
                // name. Example: method Other and group name Labs give "  Other Labs".
                data.FillInDisclosureDescription( person, "  " + disclosureMethod + " " + data.DocumentName );

                // Lazy creation keeps any creator a subclass assigned earlier.
                if ( recordDisclosureAuditCreator == null )
                {
                    recordDisclosureAuditCreator = new RecordDisclosureAuditCreator();
                }

                recordDisclosureAuditCreator.CreateAudit( context, data );

                // Commits only the audit context created above.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Needs a non-null currentAttachment. The user picks a target file first, then gives a
        /// disclosure reason. Cancelling either step writes nothing.
        /// </summary>
        protected void ExportAttachment()
        {
            using(SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.CheckPathExists = true;
                // The default extension and file name come from the attachment, so the dialog
                // suggests its stored name.
                saveFileDialog.DefaultExt =  currentAttachment.FileExtension;
                saveFileDialog.FileName = currentAttachment.FileName;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.Title = "Save attachment as";

                if ( saveFileDialog.ShowDialog( this ) == DialogResult.OK )
                {
                    // The reason is requested after the path is chosen but before the file is
                    // opened, so a cancelled disclosure leaves no new or truncated file.
                    if ( !RequestDisclosureReason(
                        RecordDisclosureAudit.DisclosureMethods.Other ) )
                    {
                        return;
                    }
                    // SaveFileDialog.OpenFile creates or truncates the chosen file for writing.
                    Stream fileStream = saveFileDialog.OpenFile();

                    // Content is chosen in priority order: ink image, consent form data, file on
                    // disk, then raw attachment bytes. The first match is written.
                    if ( currentAttachment.RawAttachment.InkImage != null
                        && currentAttachment.RawAttachment.InkImage.Length > 0 )
                    {
                        // this is an ink attachment
                        PrintAttachment_Ink printInkImage = new PrintAttachment_Ink( this.currentAttachment );
                        // Ink attachments are written as the content rendered by
                        // PrintAttachment_Ink, not as the raw ink bytes.
                        fileStream.Write( printInkImage.AttachmentContent, 0, printInkImage.AttachmentContent.Length );
                    }
                    else if ( currentAttachment.ConsentFormUid != Guid.Empty )
                    {
                        // this is a consent attachment
                        var bytes = currentAttachment.GetConsentAttachmentData;
                        fileStream.Write( bytes, 0, bytes.Length );
                    }
                    else
                    {
                        // The disk branch needs all three conditions: a recorded size, that size
                        // equal to zero, and a non-empty FilePath. Example: a null size or a
                        // non-empty path with size 1200 both fall through to the raw bytes.
                        if ( currentAttachment.AttachmentContentSizeNull != null
                            && currentAttachment.AttachmentContentSize == 0 && !string.IsNullOrEmpty(currentAttachment.FilePath))
                        {
                            using(FileStream _fs = new FileStream(currentAttachment.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                // The whole disk file is buffered in memory before it is copied
                                // into the export stream.
                                byte[] _tempContent = new byte[_fs.Length];
                                _fs.Read(_tempContent, 0, (int)_fs.Length);
                                fileStream.Write( _tempContent, 0, _tempContent.Length );
                            }
                        }
                        else
                        {
                            fileStream.Write( currentAttachment.RawAttachment.AttachmentContent, 0, currentAttachment.RawAttachment.AttachmentContent.Length );
                        }
                    }

                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Creates the dataStrip above the spread for the acquisition option such as a scanner
        /// </summary>
        protected void CreateAquisitionToolStrip( PrmDOForm parentForm )
        {
            // The menu strip is taken off this control and placed on the parent form's top tool
            // strip panel, so its menus appear in the form's tool area.
            base.Controls.Remove( menuStrip ); // remove the panel that holds all the menu items


            parentForm.SaveToolStripConfiguration = false;
            // add the panel that holds all the menu items to the main form 
            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add( menuStrip );

            // A read-only control still gets its menu moved, but no acquisition strip is built,
            // and toolStripAcquisition stays null.
            if ( IsReadOnly )
            {
                return;
            }

            toolStripAcquisition = new PrmToolStrip( "Acquisition", menuViewToolStrips );
            this.toolStripAcquisition.AutoSize = true;
            this.toolStripAcquisition.Name = "toolStripAcquisition";
            this.toolStripAcquisition.ShowItemToolTips = true;
            // Shown only if this control is visible and the readOnly field is false. The
            // IsReadOnly property was already ruled out above.
            this.toolStripAcquisition.Visible = Visible && !readOnly;
            this.toolStripAcquisition.MenuItem.Visible = !readOnly;

            // The import button is kept only in the strip. The delete button is also stored in a
            // field so other code can reach it.
            PrmToolStripButton buttonImportAttachment = new PrmToolStripButton( "buttonImport", new EventHandler( buttonImportAttachment_Click ) );
            buttonImportAttachment.Text = "Import...";
            buttonImportAttachment.ToolTipText = "import an attachment";

            buttonDeleteAttachment = new PrmToolStripButton( "buttonDelete", new EventHandler( buttonDeleteAttachment_Click ) );
            buttonDeleteAttachment.Text = "Delete";
            buttonDeleteAttachment.ToolTipText = "deletes the attachments from this group";

            toolStripAcquisition.Items.AddRange( new ToolStripItem[] { buttonImportAttachment, buttonDeleteAttachment } );
            // Added to the same top panel as the menu strip, so both appear together on the parent
            // form.
            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add( toolStripAcquisition );

            return;
        }
        /// <summary>
        /// Creates the dataStrip above the spread for the image options such as agc, negative
        /// </summary>
        protected void CreateImageOptionToolStrip( PrmForm parentForm, IAttachmentViewer av )
        {
            // Any earlier image option strip is removed first, so repeated calls leave one strip
            // on the form.
            if ( imageOptionToolStrip != null )
            {
                parentForm.RemoveToolStrip( imageOptionToolStrip, true );
            }
            imageOptionToolStrip = new PrmImageOptionToolStrip( "Image Options", this.menuViewToolStrips );
            // The strip's mode, flip and rotate events are routed to this control's handlers,
            // which act on the displayed image.
            imageOptionToolStrip.InteractiveModeChanged += new EventHandler<EventInteractiveModeArgs>( imageOptionToolStrip_InteractiveModeChanged );
            imageOptionToolStrip.FlipImage += new EventHandler<EventFlipArgs>( imageOptionToolStrip_FlipImage );
            imageOptionToolStrip.RotateImage += new EventHandler<EventRotateArgs>( imageOptionToolStrip_RotateImage );
            // The strip offers only the options the given viewer reports as supported.
            imageOptionToolStrip.SupportedOptions = av.SupportedOptions;
            imageOptionToolStrip.Name = "imageOptionToolStrip";

            // The viewer receives the strip's zoom track bar properties, linking its zoom to the
            // control on the strip.
            av.ZoomTrackBarProperties = imageOptionToolStrip.ZoomTrackBarProperties;

            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add( imageOptionToolStrip );
        }
        
        #endregion
    }
}
