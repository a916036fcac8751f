/*
 * Shows the lab orders of one HL7 message, or of one observation order, as a collapsible spread
 * tree in which the user approves results, adds comments, records voice notes, opens detail
 * dialogs and prints. InitDOControl picks the data shape and collects the related order uids;
 * LoadData loads voice data and calls PopulateSpread, which rebuilds every row and keeps the
 * backing object in each row's Tag for the click handlers. Approvals and comments edit entities in
 * the shared context and set hasApproveCached, so later navigation offers to save first; SaveData
 * writes the voice attachment and rejects orders changed elsewhere.
 */
#pragma warning disable 1591 //missing xmlns

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using Neo.Core;
using Neo.Framework;
using Neo.Database;

using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework;

using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// Hosts the spread and its toolstrip; when the parent form is a FormMessage it also receives
    /// the voice strip and volume meter from this control. Entity edits made here stay in the data
    /// object's context until SaveData or a prompted SaveChanges call.
    /// </summary>
    public class EditHL7MessageControl : PrmDOUserControl, IMessageUpdate
    {
        /// <summary>
        /// Raised after a single-order approval, after Approve All and after the status detail
        /// dialog closes with OK, so a notes view elsewhere can refresh; it is raised with null
        /// event args.
        /// </summary>
        [System.ComponentModel.Category(" Dralano")]
        public event EventHandler UpdateNotes;
        /// <summary>
        /// Raised after a single-order approval and after Approve All; the single path passes
        /// EventArgs.Empty while Approve All passes null, so handlers should not rely on the args.
        /// </summary>
        [System.ComponentModel.Category(" Dralano")]
        public event EventHandler ApproveResults;

        #region Designer generated code
        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Tree spread that holds every order, value, missing-item and attachment row;
		/// PopulateSpread stores the backing object in each data row's Tag, and CellClick,
		/// HandleNoteButton and Approve All read it back from there.
		/// </summary>
		private PrmTreeSpread spdMain;
		private FarPoint.Win.Spread.SheetView spdMain_Sheet1;
        private PrmToolStrip prmToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonApprove;
        private System.Windows.Forms.ToolStripButton toolStripButtonComment;
        private System.Windows.Forms.ToolStripButton toolStripButtonShowApproved;
        private PrmToolStripButton toolStripButtonPrint;

        /// <summary>
        /// Designer layout: the spread fills the area under the toolstrip, and Comment All starts
        /// disabled until PopulateSpread gives some order a notes row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditHL7MessageControl));
            this.spdMain = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            this.spdMain_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmToolStrip1 = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip();
            this.toolStripButtonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripButton();
            this.toolStripButtonApprove = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonComment = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonShowApproved = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).BeginInit();
            this.prmToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spdMain
            // 
            this.spdMain.AccessibleDescription = "";
            this.spdMain.AlternatingRowColor = System.Drawing.Color.White;
            this.spdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.Location = new System.Drawing.Point(4, 28);
            this.spdMain.Name = "spdMain";
            this.spdMain.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spdMain.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdMain_Sheet1});
            this.spdMain.Size = new System.Drawing.Size(430, 211);
            this.spdMain.SortList = true;
            this.spdMain.TabIndex = 2;
            this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdMain_CellClick);
            // 
            // spdMain_Sheet1
            // 
            this.spdMain_Sheet1.Reset();
            this.spdMain_Sheet1.SheetName = "Sheet1";
            // 
            // prmToolStrip1
            // 
            this.prmToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPrint,
            this.toolStripButtonApprove,
            this.toolStripButtonComment,
            this.toolStripButtonShowApproved});
            this.prmToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.prmToolStrip1.Name = "prmToolStrip1";
            this.prmToolStrip1.Size = new System.Drawing.Size(438, 25);
            this.prmToolStrip1.TabIndex = 3;
            this.prmToolStrip1.Text = "prmToolStrip1";
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Image = global::cyviRix.Prm.Client.UI.Properties.Resources.printer;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(52, 22);
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripButtonApprove
            // 
            this.toolStripButtonApprove.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonApprove.Image")));
            this.toolStripButtonApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonApprove.Name = "toolStripButtonApprove";
            this.toolStripButtonApprove.Size = new System.Drawing.Size(89, 22);
            this.toolStripButtonApprove.Text = "Approve All";
            this.toolStripButtonApprove.Click += new System.EventHandler(this.toolStripButtonApprove_Click);
            // 
            // toolStripButtonComment
            // 
            this.toolStripButtonComment.Enabled = false;
            this.toolStripButtonComment.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonComment.Image")));
            this.toolStripButtonComment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonComment.Name = "toolStripButtonComment";
            this.toolStripButtonComment.Size = new System.Drawing.Size(98, 22);
            this.toolStripButtonComment.Text = "Comment All";
            this.toolStripButtonComment.Click += new System.EventHandler(this.toolStripButtonComment_Click);
            // 
            // toolStripButtonShowApproved
            // 
            this.toolStripButtonShowApproved.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonShowApproved.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonShowApproved.Image")));
            this.toolStripButtonShowApproved.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowApproved.Name = "toolStripButtonShowApproved";
            this.toolStripButtonShowApproved.Size = new System.Drawing.Size(152, 22);
            this.toolStripButtonShowApproved.Text = "Show Previously Approved";
            this.toolStripButtonShowApproved.Click += new System.EventHandler(this.toolStripButtonShowApproved_Click);
            // 
            // EditHL7MessageControl
            // 
            this.Controls.Add(this.prmToolStrip1);
            this.Controls.Add(this.spdMain);
            this.Name = "EditHL7MessageControl";
            this.Size = new System.Drawing.Size(438, 242);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).EndInit();
            this.prmToolStrip1.ResumeLayout(false);
            this.prmToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        /// <summary>
        /// Built in code by CreateVoiceControl rather than the designer, and only moved into the
        /// parent FormMessage's top toolbar panel by OnVisibleChanged; it stays null in design
        /// mode.
        /// </summary>
        private VoiceToolStrip toolStripVoice;
        /// <summary>
        /// Progress bar bounded 0 to 128 that mirrors VoiceCapture's VolumeLevel; it sits in the
        /// parent form's status strip and is only shown while recording or paused.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripVolumnMeter;
        /// <summary>
        /// Set once the voice strip, meter and event subscriptions are attached to the parent form;
        /// it prevents a second attach and tells Dispose whether the VoiceCapture subscription must
        /// be removed.
        /// </summary>
        private bool voiceToolAttached;
        /// <summary>
        /// InitDOControl sets at most one of _message and _observationOrder from the data object's
        /// GO, and most branches below test which one is present to choose message-level or
        /// single-order behaviour.
        /// </summary>
        private Message _message;
        private ObservationOrder _observationOrder;
        /// <summary>
        /// Passed on to the simple result-tracking dialog opened from the Procedure column; null
        /// when the control is built through the parameterless constructor.
        /// </summary>
        private Guid? _editingVisitUid;

        /// <summary>
        /// Tracks whether the tree is currently expanded, so a click on the top-left header cell
        /// alternates between CollapseTree and ExpandTree.
        /// </summary>
        private bool mblnExpandTree = true;
        /// <summary>
        /// Taken from ParentForm in LoadData; null when the control is hosted elsewhere, in which
        /// case notes are edited in a local FormEdit dialog and no voice strip is attached.
        /// </summary>
        private FormMessage formMessage = null;
        /// <summary>
        /// True while approvals or comments made here are unsaved; the Procedure, Status and value
        /// clicks, Print and Show Previously Approved then ask to save first and do nothing if the
        /// user declines.
        /// </summary>
        bool hasApproveCached = false;
        /// <summary>
        /// True only when there is something to display: a message with at least one related order
        /// row, or a single order. While false, LoadData disables the control and SaveData reports
        /// success without saving.
        /// </summary>
        bool hasDataObject = false;
        /// <summary>
        /// Whether already approved orders are listed; loaded from and saved to the user's settings
        /// and flipped by the Show/Hide Previously Approved button.
        /// </summary>
        bool showApproved = true;
        
        /// <summary>
        /// Equals the thirteen columns PopulateSpread adds, numbered 0 through 12; separator rows
        /// span it from column 0 so they cross the whole sheet.
        /// </summary>
        const int cORDER_NUMBER_OF_COLUMNS = 13;
        /// <summary>
        /// Used as the span from column 1 for the procedure text and notes bars, so they cover
        /// columns 1 through 12; the attachment comment cell spans this value minus two.
        /// </summary>
        const int cRESULT_NUMBER_OF_COLUMNS = 12;
        const int cATTACHMENT_NUMBER_OF_COLUMNS = 12;
        /// <summary>
        /// Uids of the orders tied to the current message through RelMessageHL7ObservationOrder
        /// rows, or of the single shown order; PopulateSpread keeps these orders visible even when
        /// approved orders are hidden.
        /// </summary>
        List<Guid> relObservationOrderUids = new List<Guid>();
        /// <summary>
        /// Maps each order that got a registered notes bar in the last PopulateSpread to that bar's
        /// row index, so AddComment and AddCommentAll can update the text in place; cleared at the
        /// start of every rebuild and keyed by the order objects themselves.
        /// </summary>
        Dictionary<ObservationOrder, int> commentRow = new Dictionary<ObservationOrder, int>();

        /// <summary>
        /// Column indexes for order parent rows; column 0 holds the tree expand buttons and
        /// Procedure spans three columns, so 4 and 5 have no entry. CellClick tests the literals 1,
        /// 2, 3 and 7, which match Approved, CommentsButton, Procedure and ResultStatusID here.
        /// </summary>
        struct Order_ColumnNumbers
        {
            public const int Approved = 1;
            public const int CommentsButton = 2;
            public const int Procedure = 3;
            public const int Results = 6;
            public const int ResultStatusID = 7;
            public const int Status = 8;
            public const int Date = 9;
            public const int Laboratory = 10;
            public const int OrderingProvider = 11;
            public const int AccessionNumber = 12;
        }
        /// <summary>
        /// Child rows reuse the same physical columns with another meaning: on a value row column 3
        /// is Description, which CellClick treats as the trend link, and Comment spans columns 11
        /// and 12.
        /// </summary>
        struct Result_ColumnNumbers
        {
            public const int ApprovedBy = 1;
            public const int CommentsButton = 2;
            public const int Description = 3;
            public const int Value = 4;
            public const int HL = 5;
            public const int Min = 6;
            public const int Max = 7;
            public const int Unit = 8;
            public const int Status = 9;
            public const int LabLocation = 10;
            public const int Comment = 11;
        }
        /// <summary>
        /// Attachment group rows use only columns 1 to 4; CellClick opens the viewer for a click in
        /// any column from 3 on when the row's Tag is a RelAttachmentGroup.
        /// </summary>
        struct Attachment_ColumnNumbers
        {
            public const int ApprovedBy = 1;
            public const int CommentsButton = 2;
            public const int AttachmentImage = 3;
            public const int Comment = 4;
        }

        /// <summary>
        /// Parameterless constructor for the designer and simple callers; forwards a null visit
        /// uid.
        /// </summary>
        public EditHL7MessageControl() : this(null)
        {
        }

        /// <summary>
        /// Stores the visit uid for the Procedure dialog, builds the designer controls, then
        /// creates the detached voice strip and meter; nothing is loaded until InitDOControl and
        /// LoadData run.
        /// </summary>
        public EditHL7MessageControl(Guid? editingVisitUid)
        {
            _editingVisitUid = editingVisitUid;

            InitializeComponent();

            CreateVoiceControl();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed cleanup only when disposing is true; the voice strip is stopped before it is
            // disposed so no recording keeps running.
            if( disposing )
            {
                if (toolStripVoice != null)
                {
                    toolStripVoice.StopVoice();
                    toolStripVoice.Dispose();
                }
                if (toolStripVolumnMeter != null)
                {
                    toolStripVolumnMeter.Dispose();
                }
                if(components != null)
                {
                    components.Dispose();
                }
                // VoiceCapture.Instance() outlives this control, so its VolumnMeterChange event
                // would keep calling the handler on a disposed control; the handler is removed
                // only when OnVisibleChanged actually added it.
                if (voiceToolAttached)
                {
                    VoiceCapture.Instance().VolumnMeterChange -= new EventHandler(VoiceCapture_VolumnMeterChange);
                }
            }
            base.Dispose( disposing );
        }

        #region Voice Control Handling

        /// <summary>
        /// Builds the voice strip and volume meter without adding them to any container;
        /// OnVisibleChanged later inserts them into the parent FormMessage.
        /// </summary>
        private void CreateVoiceControl()
        {
            // Skipped in the designer, which leaves both voice fields null.
            if (DesignMode)
            {
                return;
            }

            toolStripVoice = new VoiceToolStrip();

            this.toolStripVoice.Visible = false;
            this.toolStripVoice.AllowMerge = false;
            this.toolStripVoice.AutoSize = false;
            this.toolStripVoice.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripVoice.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripVoice.HasTrackbar = true;
            this.toolStripVoice.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripVoice.Location = new System.Drawing.Point(45, 9);
            this.toolStripVoice.Name = "voiceToolStrip";
            this.toolStripVoice.Size = new System.Drawing.Size(97, 23);

            // After initialization, VoiceStatusChanged drives the meter's visibility and marks the
            // control modified while recording.
            toolStripVoice.InitializeControl();
            toolStripVoice.VoiceStatusChanged += new cyviRix.Framework.Events.GenericEventHandler<cyviRix.Prm.Client.UI.BaseControls.Voice.VoiceStatusType>(toolStripVoice_VoiceStatusChanged);

            this.toolStripVolumnMeter = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripVolumnMeter.Maximum = 128;
            this.toolStripVolumnMeter.Minimum = 0;
            this.toolStripVolumnMeter.Name = "toolStripVolumnMeter";
            this.toolStripVolumnMeter.Visible = false;
        }

        /// <summary>
        /// Enables recording only when one of the message's assigned users is the
        /// SystemGuid.CallPointePerson user; otherwise the strip stays disabled. It dereferences
        /// _message, so callers need the message path.
        /// </summary>
        private void SetVoiceEnabled()
        {
            toolStripVoice.Enabled = false;
            if (_message.MessageUserMessage.Count > 0)
            {
                foreach (MessageUser mu in _message.MessageUserMessage)
                {
                    if (mu.UserUid == SystemGuid.CallPointePerson)
                    {
                        toolStripVoice.Enabled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Re-evaluates voice access whenever the parent form changes the message's assignees.
        /// </summary>
        private void frmMsg_AssignedToChanged(object sender, EventArgs e)
        {
            SetVoiceEnabled();
        }
        
        private void toolStripVoice_VoiceStatusChanged(object sender, cyviRix.Framework.Events.GenericEventArgs<VoiceStatusType> e)
        {
            if (toolStripVolumnMeter != null)
            {
                // Recording or paused means the voice data may have changed, so the control is
                // marked modified and SaveData will write the voice attachment.
                if (e.Value == VoiceStatusType.Recording || e.Value == VoiceStatusType.Paused)
                {
                    toolStripVolumnMeter.Visible = true;
                    Modified = true;
                }
                else
                {
                    toolStripVolumnMeter.Visible = false;
                }
            }
        }

        private void VoiceCapture_VolumnMeterChange(object sender, EventArgs e)
        {
            // The meter event can arrive before the handle exists or after it is gone; Created
            // guards against touching the control then.
            if (!this.Created)
            {
                return;
            }

            // The event may be raised off the UI thread; BeginInvoke re-posts the same handler to
            // the UI thread without blocking the caller.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(VoiceCapture_VolumnMeterChange), new object[] { sender, e });
                return;
            }

            toolStripVolumnMeter.Value = VoiceCapture.Instance().VolumeLevel;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Attaches only once, and only after LoadData has set formMessage; if the control
            // becomes visible before that, attaching waits for a later visibility change.
            if (!DesignMode && !voiceToolAttached && formMessage != null)
            {
                voiceToolAttached = true;

                this.formMessage.AssignedToChanged += new EventHandler(frmMsg_AssignedToChanged);
                formMessage.ToolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripVoice);

                // Inserted at index 1 of the status strip and sized to the strip height minus 8 so
                // it fits inside it.
                this.formMessage.StatusStrip.Items.Insert(1, this.toolStripVolumnMeter);
                toolStripVolumnMeter.Size = new System.Drawing.Size(200, this.formMessage.StatusStrip.Height - 8);

                // Paired with the removal in Dispose, which is guarded by voiceToolAttached.
                VoiceCapture.Instance().VolumnMeterChange += new EventHandler(VoiceCapture_VolumnMeterChange);

            }
        }

        #endregion

        #region Initialize DataObject Control / Populate Spread

        /// <summary>
        /// Accepts two inputs: a Message, whose MessageHL7 becomes the control's data object, or an
        /// ObservationOrder, used as is with the message-only buttons hidden. Any other GO leaves
        /// hasDataObject false, and LoadData then disables the control.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Reads the stored show-approved choice before anything is drawn.
            LoadCheckBoxes();

            _message = dataObjectParm.GO as Message;
            if (_message != null)
            {
                // A completed message cannot be approved from the toolbar; PopulateSpread also
                // withholds per-row Approve buttons and notes buttons for it.
                if (_message.IsMessageCompleted)
                {
                    toolStripButtonApprove.Enabled = false;
                }
              
                MessageHL7 messageHL7 = _message.MessageHL7Message;
                // From here DataObject is the message's HL7 record rather than the Message;
                // _message keeps the Message for uid lookups and voice handling.
                this._dataObject = new PrmDataObject(messageHL7);

                base.InitDOControl(_dataObject);
                
                relObservationOrderUids.Clear();
                RelMessageHL7ObservationOrderFactory rr = new RelMessageHL7ObservationOrderFactory(_message.Context);
                // Collects every order linked to the message; an empty result means the message
                // has no order data and leaves hasDataObject false.
                var rmoolist = rr.Find("MessageUid = {0}", _message.MessageUid);

                foreach (var rmoo in rmoolist)
                {
                    relObservationOrderUids.Add(rmoo.ObservationOrderUid);
                }

                if (rmoolist.Count > 0)
                {
                    hasDataObject = true;
                }
            }


            _observationOrder = dataObjectParm.GO as ObservationOrder;
            if (_observationOrder != null)
            {
                hasDataObject = true;
                // A single order has no message to complete, so Approve All and Show Previously
                // Approved are disabled and hidden; approval then goes through the row buttons.
                toolStripButtonApprove.Enabled = false;
                toolStripButtonApprove.Visible = false;
                toolStripButtonShowApproved.Enabled = false;
                toolStripButtonShowApproved.Visible = false;
                _dataObject = dataObjectParm;
                
                base.InitDOControl(_dataObject);

                relObservationOrderUids.Clear();
                // Only this order is kept visible regardless of the show-approved setting.
                relObservationOrderUids.Add(_observationOrder.ObservationOrderUid);
            }
        }

        /// <summary>
        /// Needs InitDOControl first, since it relies on hasDataObject, _message or
        /// _observationOrder, and DataObject. It loads voice data when the partner check allows
        /// voice, builds the spread from the top and hooks the parent form's completion check.
        /// </summary>
        public override void LoadData()
        {
            // formMessage is captured here, so OnVisibleChanged and the note handlers see it only
            // after LoadData has run.
            formMessage = this.ParentForm as FormMessage;
            if (!hasDataObject)
            {
                MessageBox.Show("Service Order message is not well formed.  No corresponding table entry for the data is present.");

                // Disabling blocks interaction with an empty control; base.LoadData is not called
                // in this case.
                Enabled = false;
                return;
            }

            base.LoadData();

            ListObservationOrderResultStatusFactory listOrderStatusFactory = new ListObservationOrderResultStatusFactory(this.DataObject.Context);
            IEntityObjectList<ListObservationOrderResultStatus> listOrderResultStatusGotFromDb = listOrderStatusFactory.FindAllObjects();

            if (toolStripVoice != null)
            {
                // The voice strip is shown but disabled until SetVoiceEnabled finds the expected
                // assignee; an existing recording is loaded only on the message path.
                if (HL7Partner.IsCallPointeEnabled(this.DataObject.Context))
                {
                    toolStripVoice.Visible = true;
                    toolStripVoice.Enabled = false;
                    if (_message != null)
                    {
                        RelMessageVoiceAttachmentFactory relMessageVoiceAttachmentFactoryGotFromDb = new RelMessageVoiceAttachmentFactory(this.DataObject.Context);
                        RelMessageVoiceAttachment relMessageVoiceAttachmentGotFromDb = relMessageVoiceAttachmentFactoryGotFromDb.FindFirst("MessageUid = {0}", _message.MessageUid);

                        // A zero-size attachment is treated as no recording.
                        if (relMessageVoiceAttachmentGotFromDb != null && relMessageVoiceAttachmentGotFromDb.Attachment.AttachmentContentSize > 0)
                        {
                            toolStripVoice.VoiceData = relMessageVoiceAttachmentGotFromDb.Attachment.AttachmentData;
                        }

                        SetVoiceEnabled();
                    }
                }
                else
                {
                    toolStripVoice.Visible = false;
                }
            }
           
            // A topRow of 0 means no scrolling after the rebuild.
            PopulateSpread(this.DataObject.Context, 0);
            if (this.formMessage != null)
            {
                // Lets this control veto completing the message through fm_MessageCompleted.
                formMessage.MessageCompleted += new FormMessage.MessageCompletedHandler(fm_MessageCompleted);
            }
        }

        /// <summary>
        /// Returning false cancels completion. An enabled Approve All button means PopulateSpread
        /// gave at least one order row an Approve button, so the user must confirm; with it
        /// disabled, completion goes ahead without a prompt.
        /// </summary>
        private bool fm_MessageCompleted(object sender, EventArgs e)
        {
            if(toolStripButtonApprove.Enabled && MessageBox.Show(this, "Not all of the results are approved, are you sure you want to complete the message?", "Complete Message Warning", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Saving

        /// <summary>
        /// Saves in three steps: voice attachment first, then the base save, then a check that no
        /// changed order was modified by another process. Returns true without doing anything when
        /// there is no data object.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!hasDataObject)
            {
                return true;
            }

            // --------------------------------
            // Save Voice Data
            // --------------------------------
            if (DataObject != null && HL7Partner.IsCallPointeEnabled(this.DataObject.Context) && _message != null)
            {
                // Recording is stopped so VoiceData holds the final audio before it is copied.
                toolStripVoice.StopVoice();

                RelMessageVoiceAttachmentFactory relMessageVoiceAttachmentFactoryCreate = new RelMessageVoiceAttachmentFactory(this.DataObject.Context);
                RelMessageVoiceAttachment relMessageVoiceAttachment = relMessageVoiceAttachmentFactoryCreate.FindFirst("MessageUid = {0}", _message.MessageUid);

                // Non-empty audio creates or updates the message's voice attachment; empty or null
                // audio deletes an existing one, so clearing the recording removes it on save.
                if (toolStripVoice.VoiceData != null && toolStripVoice.VoiceData.Length != 0)
                {
                    // The first save of a recording creates both the relation row and its
                    // Attachment.
                    if (relMessageVoiceAttachment == null)
                    {
                        AttachmentFactory attachmentFactory = new AttachmentFactory(DataObject.Context);
                        relMessageVoiceAttachment = relMessageVoiceAttachmentFactoryCreate.CreateObject();
                        relMessageVoiceAttachment.Attachment = attachmentFactory.CreateObject();
                    }

                    relMessageVoiceAttachment.MessageUid = _message.MessageUid;
                    // The relation's AttachmentUid is copied from the attachment object, which
                    // also covers a freshly created attachment.
                    relMessageVoiceAttachment.AttachmentUid = relMessageVoiceAttachment.Attachment.AttachmentUid;

                    // Content and size are written together; LoadData uses the size to decide
                    // whether a recording exists.
                    relMessageVoiceAttachment.Attachment.RawAttachment.AttachmentContent = toolStripVoice.VoiceData;
                    relMessageVoiceAttachment.Attachment.AttachmentContentSize = toolStripVoice.VoiceData.Length;
                }
                else
                {
                    if (relMessageVoiceAttachment != null)
                    {
                        relMessageVoiceAttachment.Attachment.Delete();
                        // The attachment is deleted before the relation row that points to it.
                        relMessageVoiceAttachment.Delete();
                    }
                }
            }

            // A failed base save returns at once and the order check is skipped.
            bool retVal = base.SaveData(bBypassRequiredCheck);
            if (retVal == false)
            {
                return false;
            }
            
            // Only on the message path, where orders were loaded as a list; IsDbRowModified is
            // asked only for orders with pending changes, and the first one changed elsewhere
            // makes the save report failure.
            if(_observationOrder == null && _ool != null) 
            {
                foreach (var ooItem in _ool)
                {
                    if (ooItem.HasChanges)
                    {
                        bool dempChange = PrmApplication.IsDbRowModified(ooItem);
                        if (dempChange)
                        {
                            MessageBox.Show("Order has been updated by another process.\n\nUnable to save changes for Message.\n\nHit Cancel and reopen Message to proceed.\n\n",
                                          "Updating Order",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Returns a string representing the Abnormal Flag of an observation order. The string that is returned is combined based on
        /// the row selected of the spreadsheet.
        /// </summary>
        /// <returns></returns>
        public static string GetAbnormalFlagString(ObservationOrder.AbnormalFlagEnum abnormalFlag) 
        {
            // Any flag value other than the four listed returns an empty string, which leaves the
            // Results cell blank.
            var val = "";

            switch (abnormalFlag)
            {
                case ObservationOrder.AbnormalFlagEnum.Normal:
                    val = "Normal";
                    break;
              
                case ObservationOrder.AbnormalFlagEnum.Abnormal:
                    val = "Abnormal";
                    break;
               
                case ObservationOrder.AbnormalFlagEnum.Alert:
                    val = "Alert";
                    break;
                
                case ObservationOrder.AbnormalFlagEnum.Critical:
                    val = "Critical";
                    break;
            }

            return val;
        }

        /// <summary>
        /// Returns a string representing the status of an observation order to display. The string that is returned is combined based on
        /// the row selected of the spreadsheet.
        /// </summary>
        /// <returns></returns>
        public static string GetResultStatusString(string ResultStatusCode)
        {
            // Null gives an empty cell; otherwise the code is trimmed first, so "F " maps to
            // Final, and any code other than P, F, C or X also gives an empty string.
            if (ResultStatusCode == null)
            {
                return "";
            }
            else
            {
                switch (ResultStatusCode.Trim())
                {
                    case "P":   //Preliminary
                        return "Preliminary";
                    case "F":   //Final 
                        return "Final";
                    case "C":   //Corrected
                        return "Corrected";
                    case "X":   //Cancelled
                        return "Cancelled";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Handles setting and unsetting of the observation order and observation value approval dates and users
        /// based on the approval dates and users in the observation values.
        /// 
        /// </summary>
        /// <param name="oo"></param>
        public static void SetObservationOrderApproval(ObservationOrder oo)
        {
            // Walks the order's values and stops at the first one with no approve date or no
            // approving provider; at that point the order's approval is cleared and an APPROVED
            // status falls back to RESULTED. If every value is approved, or the order has no
            // values, the order is left unchanged.
            IEntityObjectList<ObservationValue> ovolist = oo.ObservationValueObservationOrder.GetReadOnlyList();

            foreach (ObservationValue ov in ovolist)
            {
                // Note - We need to update the approval status of the Observation Order record every time
                // because there is a trigger that maintains the Observation Order status based on the values
                if (!ov.ApproveDateNull.HasValue || ov.ApproveProviderUid == Guid.Empty)
                {
                    // Each order field is written only when it still holds a value, so an order
                    // that is already unapproved receives no assignments.
                    if (ov.ObservationOrder.ApproveDate != NeoDate.Null)
                    {
                        ov.ObservationOrder.ApproveDate = NeoDate.Null;
                    }
                    if (ov.ObservationOrder.ApproveProviderUid != Guid.Empty)
                    {
                        ov.ObservationOrder.ApproveProvider = null;
                    }

                    if (ov.ObservationOrder.ResultStatusIDNull.HasValue && ov.ObservationOrder.ResultStatusID == (int)ObservationOrder.ResultStatusEnum.APPROVED)
                    {
                        ov.ObservationOrder.ResultStatusID = (int)ObservationOrder.ResultStatusEnum.RESULTED;
                    }
                    
                    // One unapproved value is enough to unapprove the order, so the remaining
                    // values are not examined.
                    break;
                }
            }
        }

        #region Populate Spread / Font Setting

        /// <summary>
        /// Orders from the last PopulateSpread; SaveData, PrintReport and the click handlers reuse
        /// this list, and each rebuild replaces it.
        /// </summary>
        private IEntityObjectList<ObservationOrder> _ool;

        /// <summary>
        /// Populates the presentation layer Order Spread Control with data from the ObservationOrders table
        /// for a specific patient enchange acquired from the database.This function is called when initial load 
        /// of the data from the database occurs. It will also be called when the control refreshes data.
        /// </summary>

        private void PopulateSpread(ObjectContext objectContext, int topRow)
        {
            // Rebuilds the whole tree: it reloads the orders, corrects approval state, clears and
            // redefines the columns, then adds for each visible order a parent row and its child
            // rows (separator, result header, values, missing items, procedure text, notes,
            // attachments, closing separator). topRow scrolls the view afterwards so a click
            // handler keeps its place.
            ObservationOrderFactory observationOrderFactory = new ObservationOrderFactory(objectContext);
            objectContext.RemoveTable("ViewObservationOrderObservationItemMissing", false);
            // The stored procedure gets the message uid or the single order uid, with Guid.Empty
            // for whichever is not in use.
            _ool = observationOrderFactory.FetchEntityList("LoadMessageHL7ObservationOrder", "@MessageUid", _message != null ? _message.MessageUid : Guid.Empty, "@ObservationOrderUid", _observationOrder != null ? _observationOrder.ObservationOrderUid : Guid.Empty);

            // appAllBool ends true when no order with a non-negative status lacks an approve date,
            // which includes an empty order list.
            bool appAllBool = true;
            foreach (ObservationOrder oo in _ool)
            {
                // SetObservationOrderApproval runs before the ApproveDate test, so an order with
                // an unapproved value is counted as unapproved.
                if (oo.ResultStatusIDNull.HasValue && oo.ResultStatusID >= 0)
                {
                    // Check this now, because we may not go into the approved logic below because
                    // PrmAdditionalColumnData may inlucde the Approve All button
                    SetObservationOrderApproval(oo);
                    
                    if (oo.IsDBNullValue("ApproveDate"))
                    {
                        appAllBool = false;
                    }
                }
            }
            if (appAllBool)
            {
                toolStripButtonApprove.Enabled = false;
            }

            // Row indexes are reassigned by the rebuild, so the old mapping is discarded.
            commentRow.Clear();
            
            this.spdMain.ActiveSheet.ColumnHeaderVisible = true;
            this.spdMain.ActiveSheet.OperationMode = OperationMode.ExtendedSelect;
            this.spdMain.ActiveSheet.SelectionPolicy = SelectionPolicy.Single;
            this.spdMain.ActiveSheet.SelectionUnit = SelectionUnit.Row;
            // Existing rows are cleared before the columns and rows are added again.
            this.spdMain.ClearTree();

            // Column order must stay in step with Order_ColumnNumbers, Result_ColumnNumbers,
            // Attachment_ColumnNumbers and cORDER_NUMBER_OF_COLUMNS; inserting a column here
            // shifts every index they hold.
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 20, false));//expand/collapse node buttons!
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Approved", 120, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 20, true));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Procedure", 120, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 70, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData(" ", 35, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Results", 75, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Order", 75, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Status", 90, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Date", 100, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Laboratory", 80, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Ordering Provider", 200, false));
            this.spdMain.AddColumn(new PrmAdditionalColumnData("Accession Number", 120, false));

            // Starts disabled; only an order row that receives an Approve button below turns it
            // back on, so the button's state reflects the rows just built.
            this.toolStripButtonApprove.Enabled = false;

            // Shared lab-range lookup for the value and missing-item rows of every order.
            var rr = new RelObservationItemLaboratoryFactory(objectContext);

            foreach (ObservationOrder oo in _ool)
            {
                // Index the next row will take; it is read before each AddParentRow or AddChildRow
                // so the cell writes that follow target the row just added.
                int currentRow = this.spdMain.NewRowIndex();

                // An order marked APPROVED whose attachment groups hold an attachment without an
                // approver is downgraded to RESULTED in memory, and the control is flagged
                // modified so the correction gets saved.
                if (oo.ResultStatusID == (int)ObservationOrder.ResultStatusEnum.APPROVED)
                {
                    foreach (RelAttachmentGroup r in oo.RelAttachmentGroupObservationOrder)
                    {
                        foreach (Attachment a in r.AttachmentGroup.AttachmentAttachmentGroup)
                        {
                            if (a.AttachmentApprovalAttachment == null || a.AttachmentApprovalAttachment.ApprovedByUserPRMUid == Guid.Empty)
                            {
                                oo.ApproveDate = NeoDate.Null;
                                oo.ApproveProviderUid = Guid.Empty;
                                oo.ResultStatusID = (int)ObservationOrder.ResultStatusEnum.RESULTED;
                                oo.ObservationOrderResultStatusUid = ObservationOrder.LIST_OBSERVATION_ORDER_RESULT_STATUS_RESULTED;

                                // This method does data inside the data row and needs to be marked
                                // the the dirty flag set for Saving to populate this order back to the database.
                                this.Modified = true;
                                this.OnModifiedChanged(null);

                            }
                        }
                    }
                }

                // The order is shown when approved orders are listed, when it is not APPROVED, or
                // when it is one of the related orders; hidden orders still took part in the
                // approval checks above.
                if (showApproved || oo.ResultStatusID != (int)ObservationOrder.ResultStatusEnum.APPROVED || relObservationOrderUids.Contains(oo.ObservationOrderUid))
                {
                    //first - column header
                    PrmCellTreeValue ptv = new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), string.Empty, true, false, false, null, null);
                    this.spdMain.AddParentRow(ptv);
                    this.spdMain.ActiveSheet.Rows[currentRow].Tag = oo;

                    // Approved orders show their approval date; otherwise, on an open message, an
                    // Approve button appears only for RESULTED or Corrected orders that have
                    // values or no ObservationUid.
                    if (!oo.IsDBNullValue("ApproveDate"))
                    {
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Approved].Value = oo.ApproveDate.ToShortDateString();
                    }
                    else if ((_message == null || !_message.IsMessageCompleted))
                    {
                        if (oo.ObservationValueObservationOrder.Count > 0 || oo.ObservationUid == Guid.Empty)
                        {
                            if (oo.ResultStatusIDNull.HasValue)
                            {
                                if (oo.ResultStatusID == (int)ObservationOrder.ResultStatusEnum.RESULTED ||
                                    oo.ResultStatusID == (int)ObservationOrder.ResultStatusEnum.Corrected)
                                {
                                    PrmButtonCellType bt = new PrmButtonCellType();
                                    bt.Text = "Approve";
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Approved].CellType = bt;
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Approved].HorizontalAlignment = CellHorizontalAlignment.Center;

                                    this.toolStripButtonApprove.Enabled = true;
                                }
                            }
                        }
                    }

                    // The Procedure cell is a link cell that CellClick turns into the simple
                    // result-tracking dialog; it spans columns 3 to 5.
                    var ft = new PrmHyperLinkCellType();
                    if (oo.VisitProcedureUid != Guid.Empty && oo.VisitProcedure != null && oo.VisitProcedure.Procedure != null)
                    {
                        // Example: a procedure with code A1 and short description Panel shows
                        // "(A1) Panel"; a null code shows only the description.
                        ft.Text = ((oo.VisitProcedure.Procedure.Code == null) ? "" : ("(" + oo.VisitProcedure.Procedure.Code + ") ")) + oo.VisitProcedure.Procedure.ShortDescription;
                    }
                    else
                    {
                        ft.Text = "N/A";
                    }

                    ft.LinkColor = Color.DarkSlateBlue;
                    ft.LinkArea = new System.Windows.Forms.LinkArea(0, ft.Text.Length);
                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Procedure].CellType = ft;
                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Procedure].ColumnSpan = 3;

                    // Abnormal, Alert and Critical flags are also drawn red on yellow by the
                    // switch below.
                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Results].Value = GetAbnormalFlagString(oo.AbnormalFlag);

                    ft = new PrmHyperLinkCellType();
                    // Column 7, headed "Order", shows the status name as a link that opens the
                    // detail dialog; column 8 shows the result status code spelled out.
                    ft.Text = ObservationOrder.GetResultStatusName(oo.ObservationOrderResultStatusUid, objectContext);
                    ft.LinkColor = Color.DarkSlateBlue;
                    ft.LinkArea = new System.Windows.Forms.LinkArea(0, ft.Text.Length);
                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.ResultStatusID].CellType = ft;

                    switch (oo.AbnormalFlag)
                    {
                        case ObservationOrder.AbnormalFlagEnum.Abnormal:
                        case ObservationOrder.AbnormalFlagEnum.Alert:
                        case ObservationOrder.AbnormalFlagEnum.Critical:
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Results].ForeColor = System.Drawing.Color.Red;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Results].BackColor = System.Drawing.Color.Yellow;
                            break;
                        default:
                            break;
                    }
                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Status].Value = GetResultStatusString(oo.ResultStatusCode);

                    if (!oo.IsDBNullValue("ResultDate"))
                    {
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Date].Value = oo.ResultDateTime.ToShortDateString();
                    }

                    if (oo.Laboratory != null)
                    {
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.Laboratory].Value = oo.Laboratory.Name;
                    }

                    if (oo.OrderProvider != null && oo.OrderProvider.Person != null)
                    {
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.OrderingProvider].Value = oo.OrderProvider.Person.InternalName;
                    }
                    if (!oo.IsDBNullValue("CyvirixAccessionNumber"))
                    {
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.AccessionNumber].Value = oo.CyvirixAccessionNumber.Trim();
                    }

                    // Notes button only on an open message and for orders with a non-negative
                    // status; the icon variant tells whether the order already has notes.
                    if ((_message == null || !_message.IsMessageCompleted))
                    {
                        if (oo.ResultStatusIDNull.HasValue && oo.ResultStatusID >= 0)
                        {
                            PrmNeoCellImageButton bt = new PrmNeoCellImageButton();
                            if (string.IsNullOrEmpty(oo.Notes))
                            {
                                bt.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png", "cyviRix.Prm.Client.UI.BaseControls");
                            }
                            else
                            {
                                bt.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls");
                            }
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.CommentsButton].CellType = bt;
                            bt.InitializeCell(this.spdMain.ActiveSheet.Cells[currentRow, (int)Order_ColumnNumbers.CommentsButton]);
                        }
                    }

                    // Alternates Wheat and Cornsilk between value rows; starting true and flipping
                    // before each row, the first value row is Cornsilk and the second Wheat.
                    bool colorChooser = true;
                    // Orders with an ObservationUid get a blank separator row, a tan header row
                    // and one row per value and per missing item.
                    if (oo.ObservationUid != Guid.Empty)
                    {
                        currentRow = this.spdMain.NewRowIndex();
                        this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));
                        this.spdMain.ActiveSheet.Cells[currentRow, 0].ColumnSpan = cORDER_NUMBER_OF_COLUMNS;

                        currentRow = this.spdMain.NewRowIndex();
                        this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));

                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.ApprovedBy].Value = "Approved By";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].Value = "Description";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].Value = "Value";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].Value = "H / L";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Min].Value = "Normal (min)";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Max].Value = "Normal (max)";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Unit].Value = "Unit";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Status].Value = "Status";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.LabLocation].Value = "Lab Location";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].Value = "Comment";

                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.ApprovedBy].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.CommentsButton].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Min].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Max].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Unit].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Status].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.LabLocation].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].BackColor = System.Drawing.Color.Tan;
                        
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.ApprovedBy].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Min].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Max].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Unit].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Status].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].ColumnSpan = 2;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.LabLocation].HorizontalAlignment = CellHorizontalAlignment.Center;

                        // Values appear in DisplayOrder; each value row's Tag holds the
                        // ObservationValue so a Description click can open its trend chart.
                        if (oo.ResultStatusIDNull.HasValue && oo.ResultStatusID >= 0)
                        {
                            foreach (ObservationValue ov in oo.ObservationValueObservationOrder.GetSortedList("DisplayOrder"))
                            {
                                RelObservationItemLaboratory r3 = rr.FindFirst("ObservationItemUid = {0} and LaboratoryUid = {1}", ov.ObservationItemUid, ov.LaboratoryUid);

                                // ----------------------------------------------------
                                // Add Observation Value
                                // ----------------------------------------------------
                                currentRow = this.spdMain.NewRowIndex();
                                this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, ov));
                                this.spdMain.ActiveSheet.Rows[currentRow].Tag = ov;
                                
                                if (ov.ApproveProvider != null && ov.ApproveProvider.Person != null)
                                {
                                    // Approval is shown as the approver's name, a slash, and the
                                    // short date with its slashes turned into dashes.
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.ApprovedBy].Value = ov.ApproveProvider.Person.Name + "/" + ov.ApproveDate.ToShortDateString().Replace("/", "-");
                                }

                                // The value's own name becomes a link cell; when it has none, the
                                // observation item's name is shown as plain text instead.
                                if (!ov.IsDBNullValue("Name") && ov.Name.Length > 0)
                                {
                                    ft = new PrmHyperLinkCellType();
                                    ft.Text = ov.Name;
                                    ft.LinkColor = Color.DarkSlateBlue;
                                    ft.LinkArea = new System.Windows.Forms.LinkArea(0, ft.Text.Length);
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].CellType = ft;
                                }
                                else if (ov.ObservationItem != null)
                                {
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].Value = ov.ObservationItem.Name;
                                }
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].Value = ov.ObservationValue;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].Value = ov.AbnormalFlagCode;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Min].Value = ov.StringMin;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Max].Value = ov.StringMax;

                                // Red marks abnormal results: for an undefined or normal H/L flag
                                // the value is still red when TestNormalAgainstRange is not
                                // InRange, while abnormal, alert and critical flags redden both
                                // the flag and the value.
                                switch (ObservationValue.GetAbnormalFlag(ov.AbnormalFlagCode))
                                {
                                    case ObservationValue.AbnormalFlagEnum.Undefined:
                                    case ObservationValue.AbnormalFlagEnum.Normal:
                                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].ForeColor = System.Drawing.Color.Black;
                                        if (ov.TestNormalAgainstRange() != ObservationValue.RangeEnum.InRange)
                                        {
                                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].ForeColor = System.Drawing.Color.Red;
                                            break;
                                        }
                                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].ForeColor = System.Drawing.Color.Black;                                        
                                        break;

                                    case ObservationValue.AbnormalFlagEnum.Abnormal:
                                    case ObservationValue.AbnormalFlagEnum.Alert:
                                    case ObservationValue.AbnormalFlagEnum.Critical:
                                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].ForeColor = System.Drawing.Color.Red;
                                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].ForeColor = System.Drawing.Color.Red;
                                        break;
                                    default:
                                        break;
                                }
                                if (ov.MeasurementUnits != null)
                                {
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Unit].Value = ov.MeasurementUnits;
                                }
                                // Comments use a fixed-width font and are wrapped by
                                // commentsFormatted, which may also set this row's height; the
                                // cell spans columns 11 and 12.
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].Font = new System.Drawing.Font("Courier New", 8.0f);
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].Value = commentsFormatted(ov.Notes, currentRow);
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].ColumnSpan = 2;

                                if (!ov.IsDBNullValue("ResultStatusID"))
                                {
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Status].Value = ObservationValue.GetResultStatusID_string(ov.ResultStatusID);
                                }
                                if (ov.LaboratoryLocation != null)
                                {
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.LabLocation].Value = ov.LaboratoryLocation.Name;
                                }

                                colorChooser = !colorChooser;

                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.ApprovedBy].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.CommentsButton].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Min].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Max].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Unit].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Status].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.LabLocation].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;

                                // A multi-line comment gets a measured height that replaces the
                                // estimate commentsFormatted set.
                                if (this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].Value != null &&
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].Value.ToString().Contains("\n"))
                                {
                                    this.spdMain.ActiveSheet.Rows[currentRow].Height = GetPreferredRowHeight(spdMain, currentRow);
                                }
                            }
                        }

                        // Observation items the order expects but has no value for are listed
                        // after the values, with blank value, flag, comment and status cells.
                        ViewObservationOrderObservationItemMissingFactory vooomiff = new ViewObservationOrderObservationItemMissingFactory(objectContext);
                        var vooomiList = vooomiff.Find("ObservationOrderUid = {0}", oo.ObservationOrderUid);
                        vooomiList.Sort("DisplayOrder");
                        foreach (ViewObservationOrderObservationItemMissing vooomi in vooomiList)
                        {
                            // Find the Order Level ovseration item loinc code along with the numeric logig minimum and maximum
                            RelObservationItemLaboratory r3 = rr.FindFirst("ObservationItemUid = {0} and LaboratoryUid = {1}", vooomi.ObservationItemUid, oo.LaboratoryUid);

                            // ----------------------------------------------------
                            // Add Observation Value
                            // ----------------------------------------------------
                            currentRow = this.spdMain.NewRowIndex();
                            this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, vooomi));
                            this.spdMain.ActiveSheet.Rows[currentRow].Tag = vooomi;

                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].Value = vooomi.Name;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].Value = "";
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].Value = "";
                            if (r3 != null)
                            {
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Min].Value = r3.StringMin;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Max].Value = r3.StringMax;
                            }

                            if (vooomi.ObservationItem != null)
                            {
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Unit].Value = vooomi.ObservationItem.Measurement;
                            }
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].Value = "";
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].ColumnSpan = 2;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Status].Value = "";

                            colorChooser = !colorChooser;

                            // The Approved By cell of a missing item marks whether it is optional:
                            // light steel blue when optional, light slate gray when required.
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.ApprovedBy].BackColor = vooomi.Optional ? Color.LightSteelBlue : Color.LightSlateGray;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.CommentsButton].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Description].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Value].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.HL].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Min].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Max].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Unit].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Comment].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.Status].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            this.spdMain.ActiveSheet.Cells[currentRow, (int)Result_ColumnNumbers.LabLocation].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                        }
                    }

                    // The procedure text bar shows "Name - Notes", either part alone when the
                    // other is null, or nothing when both are null.
                    if (oo.VisitProcedure != null)
                    {
                        
                        StringBuilder sb = new StringBuilder();
                        VisitProcedure vp = oo.VisitProcedure;

                        if (!vp.IsDBNullValue("Name") && !vp.IsDBNullValue("Notes"))
                        {
                            sb.AppendFormat("{0} - {1}", vp.Name, vp.Notes);
                        }
                        else if (!vp.IsDBNullValue("Name"))
                        {
                            sb.AppendFormat("{0}", vp.Name);
                        }
                        else if (!vp.IsDBNullValue("Notes"))
                        {
                            sb.AppendFormat("{0}", vp.Notes);
                        }
                        
                        currentRow = this.spdMain.NewRowIndex();
                        this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));
                        this.spdMain.ActiveSheet.Cells[currentRow, 1].ColumnSpan = cRESULT_NUMBER_OF_COLUMNS;

                        // Read-only wrapped text bar spanning columns 1 to 12; its height is
                        // measured and capped at 1000.
                        var ct = new TextCellType { WordWrap = true, Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true, MaxLength = 50000 };
                        this.spdMain.ActiveSheet.Cells[currentRow, 1].CellType = ct;
                        this.spdMain.ActiveSheet.Cells[currentRow, 1].BackColor = Color.Beige;
                        this.spdMain.ActiveSheet.Cells[currentRow, 1].Text = sb.ToString();

                        var dHeight2 = GetPreferredRowHeight(spdMain, currentRow);
                        if (dHeight2 > 1000) { dHeight2 = 1000; }

                        this.spdMain.ActiveSheet.Cells[currentRow, 0].Row.Height = dHeight2;
                    }

                    // The notes bar is added for every shown order, but only orders with a
                    // non-negative status are registered in commentRow and can be updated by the
                    // comment actions.
                    currentRow = this.spdMain.NewRowIndex();
                    if (oo.ResultStatusIDNull.HasValue && oo.ResultStatusID >= 0)
                    {
                        commentRow.Add(oo, currentRow);
                        // Once any order gets a registered notes row, Comment All stays enabled;
                        // nothing in this control disables it again.
                        this.toolStripButtonComment.Enabled = true;
                    }

                    // Add Lab order comments as the last text bar in the order information area.
                    this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));
                    this.spdMain.ActiveSheet.Cells[currentRow, 1].ColumnSpan = cRESULT_NUMBER_OF_COLUMNS;
                    var ct2 = new TextCellType { WordWrap = true, Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true, MaxLength = 50000 };

                    this.spdMain.ActiveSheet.Cells[currentRow, 1].CellType = ct2;
                    this.spdMain.ActiveSheet.Cells[currentRow, 1].BackColor = Color.Beige;
                    this.spdMain.ActiveSheet.Cells[currentRow, 1].Text = oo.Notes;

                    var dHeight = GetPreferredRowHeight(spdMain, currentRow);
                    if (dHeight > 1000) { dHeight = 1000; }

                    this.spdMain.ActiveSheet.Cells[currentRow, 0].Row.Height = dHeight;
                    
                    // Attachment section: a blank separator, a tan header, then one row per
                    // non-empty attachment group.
                    if (oo.RelAttachmentGroupObservationOrder.Count > 0)
                    {
                        currentRow = this.spdMain.NewRowIndex();
                        this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));
                        this.spdMain.ActiveSheet.Cells[currentRow, 0].ColumnSpan = cORDER_NUMBER_OF_COLUMNS;

                        currentRow = this.spdMain.NewRowIndex();
                        this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.ApprovedBy].Value = "Approved By";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.AttachmentImage].Value = "Attachment";
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.Comment].Value = "Comment";

                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.ApprovedBy].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.CommentsButton].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.AttachmentImage].BackColor = System.Drawing.Color.Tan;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.Comment].BackColor = System.Drawing.Color.Tan;

                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.ApprovedBy].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.AttachmentImage].HorizontalAlignment = CellHorizontalAlignment.Center;
                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.Comment].HorizontalAlignment = CellHorizontalAlignment.Center;

                        this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.Comment].ColumnSpan = cRESULT_NUMBER_OF_COLUMNS - 2;

                        // Attachment rows restart the shading, so the first group row is Cornsilk.
                        colorChooser = true;
                        AttachmentApprovalFactory aaf = new AttachmentApprovalFactory(objectContext);
                        foreach (RelAttachmentGroup r in oo.RelAttachmentGroupObservationOrder)
                        {
                            // The index is read for every group, but a row is only added when the
                            // group has attachments; an empty group adds nothing and the next
                            // group reuses the same index.
                            currentRow = this.spdMain.NewRowIndex();
                            if (r.AttachmentGroup.AttachmentAttachmentGroup.Count > 0)
                            {
                                // Determine if allof the attachments are approved
                                bool allApproved = true;
                                // A group counts as approved only if every attachment has an
                                // approval with a non-empty approver.
                                foreach (Attachment a in r.AttachmentGroup.AttachmentAttachmentGroup)
                                {
                                    if (a.AttachmentApprovalAttachment == null || a.AttachmentApprovalAttachment.ApprovedByUserPRMUid == Guid.Empty)
                                    {
                                        allApproved = false;
                                    }
                                }
                                // The first attachment supplies the thumbnail or icon and the
                                // approval shown for the whole group.
                                Attachment att = r.AttachmentGroup.AttachmentAttachmentGroup[0];

                                this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));
                                this.spdMain.ActiveSheet.Rows[currentRow].Tag = r;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.Comment].ColumnSpan = cRESULT_NUMBER_OF_COLUMNS - 2;

                                ImageCellType cit1 = new ImageCellType();
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.AttachmentImage].CellType = cit1;

                                // A thumbnail row is 96 high; without a thumbnail the 32-pixel
                                // icon for the file extension is used with a 32-high row.
                                if (att.ThumbnailAttachmentContent != null)
                                {
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.AttachmentImage].Value = att.ThumbnailAttachmentContent;
                                    this.spdMain.ActiveSheet.Cells[currentRow, 0].Row.Height = 96.0f;
                                }
                                else
                                {
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.AttachmentImage].Value = new AssociatedIcon().GetAssociatedIcon32(att.FileExtension);
                                    this.spdMain.ActiveSheet.Cells[currentRow, 0].Row.Height = 32.0f;
                                }

                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.Comment].Value = r.AttachmentGroup.Notes;
                                // Approval text appears only when every attachment is approved and
                                // an approval row for the first attachment is found.
                                AttachmentApproval aa = aaf.FindFirst("AttachmentUid = {0}", att.AttachmentUid);
                                if (allApproved && aa != null)
                                {
                                    this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.ApprovedBy].Value = aa.ApprovedByUserPRM.Person.Name + "/" + aa.ApprovedDate.ToShortDateString().Replace("/", "-");
                                }

                                colorChooser = !colorChooser;

                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.ApprovedBy].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.CommentsButton].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.AttachmentImage].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                                this.spdMain.ActiveSheet.Cells[currentRow, (int)Attachment_ColumnNumbers.Comment].BackColor = colorChooser ? Color.Wheat : Color.Cornsilk;
                            }
                        }
                    }

                    // Closing separator spanning all thirteen columns ends the order's block.
                    currentRow = this.spdMain.NewRowIndex();
                    this.spdMain.AddChildRow(new PrmCellTreeValue(0, oo.ObservationOrderUid.ToString(), "", false, null));
                    this.spdMain.ActiveSheet.Cells[currentRow, 0].ColumnSpan = cORDER_NUMBER_OF_COLUMNS;
                }
            }

            // Columns only grow: each is widened to its preferred width, capped at three times its
            // current width. Example: a 100-wide column wanting 350 becomes 300, and one wanting
            // 80 stays 100.
            foreach (FarPoint.Win.Spread.Column c in this.spdMain.ActiveSheet.Columns)
            {
                float dWidth = c.GetPreferredWidth();
                if (dWidth > c.Width * 3)
                {
                    dWidth = c.Width * 3;
                }
                if (c.Width < dWidth)
                {
                    c.Width = dWidth;
                }
            }

            // The click handlers pass the clicked row so the view returns near it after the
            // rebuild; zero leaves the default position.
            if (topRow > 0)
            {
                this.spdMain.ShowCell(0, 0, topRow, 0, FarPoint.Win.Spread.VerticalPosition.Top, FarPoint.Win.Spread.HorizontalPosition.Nearest);
            }
        }

        /// <summary>
        /// Returns the largest of the row's current height and, for each non-empty cell, its
        /// measured text height plus 15 and the spread's own preferred height; 20 is returned when
        /// the spread, sheet or rows are missing or the row index is greater than Rows.Count.
        /// </summary>
        private float GetPreferredRowHeight(PrmSpread spread, int row)
        {
            if (spread == null)
                return 20;
            if (spread.ActiveSheet == null)
                return 20;
            if (spread.ActiveSheet.Rows == null)
                return 20;
            if (spread.ActiveSheet.Rows.Count < row)
                return 20;

            float height = (int)spread.ActiveSheet.Rows[row].Height;

            using (Graphics g = this.CreateGraphics())
            {
                // Steps by each cell's ColumnSpan so a spanned cell is measured once over its
                // combined width; a cell spanning columns 1 to 12 is measured against the sum of
                // those twelve widths.
                for (int i = 0; i < spread.ActiveSheet.ColumnCount; i += spread.ActiveSheet.Cells[row, i].ColumnSpan)
                {
                    if (!string.IsNullOrEmpty(spread.ActiveSheet.Cells[row, i].Text))
                    {
                        float width = 0;
                        for (int k = 0; k < spread.ActiveSheet.Cells[row, i].ColumnSpan; k++)
                        {
                            width += spread.ActiveSheet.Cells[row, i + k].Column.Width;
                        }

                        SizeF sf = g.MeasureString(spread.ActiveSheet.Cells[row, i].Text, spread.Font, (int)width, StringFormat.GenericDefault);

                        if (height < sf.Height + 15)//15 is the default height?
                            height = sf.Height + 15;

                        // The cell's own column is widened to the combined span width just long
                        // enough for the spread to measure wrapped text, then restored.
                        float w1 = spread.ActiveSheet.Cells[row, i].Column.Width;
                        spread.ActiveSheet.Cells[row, i].Column.Width = width;

                        float h = spread.ActiveSheet.GetPreferredRowHeight(row);
                        spread.ActiveSheet.Cells[row, i].Column.Width = w1;

                        if (height < h)
                            height = h;
                    }
                }
            }
            return height;
        }

        /// <summary>
        /// Wraps the text.
        /// </summary>
        /// <param name="s">The string to split.</param>
        /// <param name="len">Maximum size of each returned substrings.</param>
        public string[] SplitWithPreservation(string s, int len)
        {
            // Greedy word wrap on single spaces: null or empty input gives an empty array and
            // blank tokens are dropped. A word joins the current line while line length plus word
            // length is within len; the joining space is not counted, so a line can reach len + 1,
            // and a word longer than len stays whole. Example with len 6: "aa bbb cc" gives "aa
            // bbb" and "cc".
            if (string.IsNullOrEmpty(s))
            {
                return new List<string>().ToArray();
            }

            string[] tokens = s.Split(' ');
            List<string> ss = new List<string>();
            StringBuilder sb = new StringBuilder();
            int i = 0;
            for (; i < tokens.Length; ++i)
            {
                string str = tokens[i];
                if (str == null) continue;
                str = str.Trim();
                if (string.IsNullOrEmpty(str)) { continue; }
                if (sb.Length == 0)
                {
                    sb.Append(str);
                }
                else if (sb.Length + str.Length <= len)
                {
                    sb.Append(' ');
                    sb.Append(str);
                }
                else
                {
                    // flush
                    ss.Add(sb.ToString());
                    sb.Clear();
                    sb.Append(str);
                }
            }

            if (sb.Length > 0)
            {
                ss.Add(sb.ToString());
            }

            return ss.ToArray();
        }

        /// <summary>
        /// Normalizes a value's notes for the comment cell: splits on Environment.NewLine, drops
        /// blank lines, wraps each line at 80 characters and rejoins with Environment.NewLine. When
        /// more than one line results it sets the row's height; null or empty text returns an empty
        /// string and leaves the height alone.
        /// </summary>
        private string commentsFormatted(string text, int rowIndex)
        {
            var sb = new StringBuilder();
            var lines = 0;

            if (!string.IsNullOrEmpty(text))
            {
                // Splitting uses Environment.NewLine, so on Windows a bare "\n" stays inside its
                // line instead of starting a new one.
                var slines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                var t = string.Empty;
                foreach (var s in slines)
                {
                    t = s.Trim();
                    if (t.Length > 0)
                    {
                        foreach (var chunk in SplitWithPreservation(t, 80))
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(Environment.NewLine);
                            }
                            sb.Append(chunk);
                            lines++;
                        }
                    }
                }
            }

            if (lines > 1)
            {
                float fEstimateHeight = spdMain.Font.GetHeight();
                // The height estimate is font height times (lines × 1.05 + 0.5). Example: font
                // height 13 and 3 lines give 13 × 3.65 = 47.45, rounded to 47.
                int nRowHeight = Convert.ToInt32(fEstimateHeight * (lines * 1.05 + 0.5));
                this.spdMain.ActiveSheet.SetRowHeight(rowIndex, nRowHeight);
            }

            return sb.ToString();
        }

        #endregion

        #region Local Functions
        /// <summary>
        /// True when the parent FormMessage lists this order uid in its ObservationOrderList; the
        /// Procedure and Status clicks use it to refuse opening the procedure the message came
        /// from. Without a parent FormMessage or its list it returns false.
        /// </summary>
        bool InObservationOrderList(Guid ObservationOrderUid)
        {
            if (formMessage != null)
            {
                // During the init process, this method was being called before formMessage had
                // an observation order list.  If null, not inializing, just return false.
                if (formMessage.ObservationOrderList != null)
                {
                    foreach (Guid uid in formMessage.ObservationOrderList)
                    {
                        if (uid == ObservationOrderUid)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        #region Form Events
        /// <summary>
        /// Dispatches on the clicked column and the type stored in the row's Tag: Approve button,
        /// notes button, procedure link, status link, attachment group or value description.
        /// Several branches rebuild the spread and set Modified, and the ones that open other forms
        /// settle unsaved changes first.
        /// </summary>
        private void spdMain_CellClick(object sender, CellClickEventArgs e)
        {
            // Header clicks never reach the data branches; only the top-left header cell toggles
            // the whole tree.
            if (e.RowHeader || e.ColumnHeader)
            {
                if (e.Row == 0 && e.Column == 0)
                {
                    if (mblnExpandTree)
                    {
                        this.spdMain.CollapseTree();
                        mblnExpandTree = false;
                    }
                    else
                    {
                        this.spdMain.ExpandTree();
                        mblnExpandTree = true;
                    }
                }
                return;
            }

            // An empty sheet has no row Tags to read.
            if (this.spdMain.ActiveSheet.RowCount <= 0 || this.spdMain.ActiveSheet.ColumnCount <= 0)
            {
                return;
            }

            // Observation Order - Click on the Approve Button
            if (e.Column == 1 && this.spdMain.ActiveSheet.Rows[e.Row].Tag is ObservationOrder && spdMain.ActiveSheet.Cells[e.Row, e.Column].CellType is PrmButtonCellType)
            {
                // One timestamp is shared by the order, its values and the displayed date, so they
                // all match.
                var currentDateTime = DateTime.Now;
                ObservationOrder oo = (ObservationOrder)this.spdMain.ActiveSheet.Rows[e.Row].Tag;
                hasApproveCached = true;
                
                // Update database to indicate this observation order has been approved.
                oo.ApproveDate = currentDateTime;
                oo.ApproveProviderUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                oo.ResultStatusID = (int)ObservationOrder.ResultStatusEnum.APPROVED;

                // Update the appearance of this order's row in the spread to indicate that it has been approved.
                this.spdMain.ActiveSheet.Cells[e.Row, (int)Order_ColumnNumbers.Approved].CellType = null;
                this.spdMain.ActiveSheet.Cells[e.Row, (int)Order_ColumnNumbers.Approved].Value = currentDateTime.ToShortDateString();

                // Update the approve dates and approvals for all child elements
                ObservationValueFactory ovFactory = new ObservationValueFactory(DataObject.Context);
                // Values are read through a fresh query rather than the order's loaded collection;
                // only those without an approve date get this user and time, so earlier approvals
                // keep their original approver.
                IEntityObjectList<ObservationValue> ovList = ovFactory.Find("ObservationOrderUid = {0}", oo.ObservationOrderUid);

                foreach (ObservationValue ov in ovList)
                {
                    if (ov.IsDBNullValue("ApproveDate"))
                    {
                        ov.ApproveDate = currentDateTime;
                        ov.ApproveProviderUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    }
                }

                foreach (RelAttachmentGroup r in oo.RelAttachmentGroupObservationOrder)
                {
                    foreach (Attachment a in r.AttachmentGroup.AttachmentAttachmentGroup)
                    {
                        if (a.AttachmentApprovalAttachment == null || a.AttachmentApprovalAttachment.ApprovedByUserPRMUid == Guid.Empty)
                        {
                            // An attachment without approval gets a new AttachmentApproval created
                            // in its own context under the attachment's uid; an existing approval
                            // with an empty approver is reused.
                            AttachmentApproval aa = a.AttachmentApprovalAttachment ?? a.Context.CreateObject<AttachmentApproval>(a.AttachmentUid);
                            aa.ApprovedByUserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                            aa.ApprovedDate = DateTime.Now;
                        }
                    }
                }

                // Events fire after all entity edits, so handlers see the approved state.
                if (UpdateNotes != null)
                {
                    UpdateNotes(this, null);
                }

                if (ApproveResults != null)
                {
                    ApproveResults(this, EventArgs.Empty);
                }

                int retval;
                // Runs the ApplyHMRulesToPatients database command for this order's patient with a
                // null rule uid, while the approval edits above are still unsaved in the context;
                // its scalar result is cast to int.
                DbObjectContextCommand cmd = new DbObjectContextCommand("ApplyHMRulesToPatients");
                cmd.AddParameter("@PatientUid", oo.PatientUid);
                cmd.AddParameter("@HMRuleUid", DBNull.Value);

                retval = (int)DataObject.Context.ExecuteScalar(cmd);

                // Rebuilding removes the Approve button for this order and re-derives Approve All
                // from the remaining rows; the clicked row is scrolled back into view.
                PopulateSpread(DataObject.Context, e.Row);

                this.Modified = true;
                this.OnModifiedChanged(null);
                return;
            }

            // Observation Order - Click on the comments button 
            if (e.Column == 2 && spdMain.ActiveSheet.Cells[e.Row, e.Column].CellType is PrmNeoCellImageButton)
            {
                // No return follows, but no later branch matches a column-2 click, so handling
                // ends here.
                HandleNoteButton(spdMain.ActiveSheet.Cells[e.Row, e.Column]);
            }

            // The Tag may be an ObservationOrder, an ObservationValue, a
            // ViewObservationOrderObservationItemMissing, a RelAttachmentGroup, or null on
            // separator and text rows; missing-item and null Tags open nothing.
            object obj = this.spdMain.ActiveSheet.Rows[e.Row].Tag;
            
            // Order - Display observation order results tracking when the procedure button is clicked.
            if (e.Column == 3 && obj is ObservationOrder)
            {
                // The same three guards come before the status dialog too: refuse the order the
                // message was opened from, refuse an order changed elsewhere on the message path,
                // and offer to save pending changes, cancelling on No.
                if (InObservationOrderList(((ObservationOrder)obj).ObservationOrderUid))
                {
                    MessageBox.Show(this, "This message was opened from this procedure.  Please close this message to view the procedure.",
                            "Procedure Already Open",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if(_observationOrder == null && _ool != null) 
                {
                    bool dempChange = PrmApplication.IsDbRowModified((ObservationOrder)obj);
                    if (dempChange)
                    {
                        MessageBox.Show("Order has been updated by another process.\n\nUnable to save changes for Message.\n\nHit Cancel and reopen Message to proceed.\n\n",
                                      "Updating Order",
                                      MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // Saving clears hasApproveCached; answering No leaves the click without effect.
                if (hasApproveCached)
                {
                    if (MessageBox.Show(this, "Changes have been made to the message. Do you want save the changes to the message now?", "Observation Orders Approved",
  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        hasApproveCached = false;
                        DataObject.Context.SaveChanges();
                    }
                    else
                    {
                        return;
                    }
                }

                // The patient comes from the message's person or, on the single-order path, from
                // that order; a true result means results were edited and triggers the rebuild
                // below.
                bool editResults = ControlResultTrackingSimple.DisplaySimpleResultTrackingDialog(this, Guid.Empty,
                    _message != null ? _message.PersonUid : _observationOrder.PatientUid,
                    ((ObservationOrder)obj).ObservationOrderUid, 
                    true, false, _editingVisitUid);

                if (editResults)
                {
                    // Loop to determine if the message needs to be tagged as approved for all observation orders or not
                    bool isMessageApproved = true;
                    // After edits, Approve All is disabled when every order with a non-negative
                    // status has an approve date; the rebuild in between has already set it from
                    // the Approve buttons it created.
                    foreach (ObservationOrder oo in _ool)
                    {
                        if (oo.ResultStatusIDNull.HasValue && oo.ResultStatusID >= 0)
                        {
                            if (oo.IsDBNullValue("ApproveDate"))
                            {
                                isMessageApproved = false;
                                break;
                            }
                        }
                    }

                    PopulateSpread(DataObject.Context, e.Row);
                    if (isMessageApproved)
                    {
                        toolStripButtonApprove.Enabled = false;
                    }

                    this.Modified = true;
                    this.OnModifiedChanged(null);
                }
            }

            // Order - Display observation order results tracking when the status is clicked.
            if (e.Column == 7 && obj is ObservationOrder)
            {
                if (InObservationOrderList(((ObservationOrder)obj).ObservationOrderUid))
                {
                    MessageBox.Show(this, "This message was opened from this procedure.  Please close this message to view the procedure.",
                            "Procedure Already Open",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (_observationOrder == null && _ool != null)
                {
                    bool dempChange = PrmApplication.IsDbRowModified((ObservationOrder)obj);
                    if (dempChange)
                    {
                        MessageBox.Show("Order has been updated by another process.\n\nUnable to save changes for Message.\n\nHit Cancel and reopen Message to proceed.\n\n",
                                      "Updating Order",
                                      MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                if (hasApproveCached)
                {
                    if (MessageBox.Show(this, "Changes have been made to the message. Do you want save the changes to the message now?", "Observation Orders Approved",
  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        hasApproveCached = false;
                        DataObject.Context.SaveChanges();
                    }
                    else
                    {
                        return;
                    }
                }

                // The detail form edits a child context; childContext.SaveChanges runs only on OK,
                // otherwise the child context is disposed without saving.
                using (var childContext = this.DataObject.Context.CreateChildContext())
                {
                    using (FormResultTrackingDetail fm = new FormResultTrackingDetail())
                    {
                        ObservationOrder oo = (ObservationOrder)obj;
                        Patient patient = null;

                        // The patient comes from the message's person, else the order's visit,
                        // else the order itself.
                        if (_message != null)
                        {
                            patient = _message.Person.PatientPerson;
                        }
                        else if (oo.VisitUid != Guid.Empty)
                        {
                            patient = oo.Visit.Patient;
                        }
                        else if (oo != null)
                        {
                            patient = oo.Patient;
                        }
                        fm.Init(null, patient, childContext, oo.ObservationOrderUid, 0, false);
                        if (fm.ShowDialog(this) == DialogResult.OK)
                        {
                            //enable save toolbar button
                            ((PrmButton)this.ParentDOForm.AcceptButton).Enabled = true;
                            if (UpdateNotes != null)
                            {
                                UpdateNotes(this, null); //update the result notes control.
                            }

                            // Child changes are saved before the rebuild so the reloaded orders
                            // show them.
                            childContext.SaveChanges();
                            PopulateSpread(DataObject.Context, e.Row);

                            bool isMessageApproved = true;
                            foreach (ObservationOrder oo2 in _ool)
                            {
                                if (oo2.ResultStatusIDNull.HasValue && oo2.ResultStatusID >= 0)
                                {
                                    if (oo2.IsDBNullValue("ApproveDate"))
                                    {
                                        isMessageApproved = false;
                                        break;
                                    }
                                }
                            }
                            if (isMessageApproved)
                            {
                                toolStripButtonApprove.Enabled = false;
                            }

                            this.Modified = true;
                            this.OnModifiedChanged(null);
                        }
                    }
                }
            }

            // Attachment Group - Display attachment viewer when clicked
            if (e.Column >= 3 && obj is RelAttachmentGroup)
            {
                // Any column from 3 on opens the viewer for the group in the group's own context;
                // a rebuild follows only when the viewer closes with OK.
                using (PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var ag = obj as RelAttachmentGroup;
                    using (var f = new FormAsync<ControlAttachmentViewer>(ag.Context))
                    {
                        f.MainControl.LoadAttachment(ControlAttachmentViewer.LoadUidType.RelAttachmentGroup, ag.RelAttachmentGroupUid);
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            PopulateSpread(DataObject.Context, e.Row);

                            this.Modified = true;
                            this.OnModifiedChanged(null);
                        }                        
                    }
                }
            }

            // Observation Value - Display observation value trend when user double clicks on the value
            if (e.Column == 3 && obj is ObservationValue)
            {

                // Both ClinicalInformation and RPN access are required; failing either check ends
                // the click here.
                if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation"))
                {
                    return;
                }

                if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "RPN"))
                {
                    return;
                }

                if (hasApproveCached)
                {
                    if (MessageBox.Show(this, "Changes have been made to the message. Do you want save the changes to the message now?", "Observation Orders Approved",
  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        hasApproveCached = false;
                        DataObject.Context.SaveChanges();
                    }
                    else
                    {
                        return;
                    }
                }

                using (PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    using (FormGrowthChart c1 = new FormGrowthChart())
                    {
                        // This is new for the results chart screen
                        ObservationValue ov = (ObservationValue)obj;

                        c1.ShowInTaskbar = true;
                        // The switch name includes the observation item uid, so each item gets its
                        // own chart identity.
                        c1.FormSwitchName = "graph" + ov.ObservationItemUid.ToString();
                        c1.Name = "FormResultsChart"; // FormSwitchName cannot contain a '-', so we need to hard code the formname

                        c1.PatientUid = ov.ObservationOrder.PatientUid;
                        c1.GraphDisplayMode = GraphDisplayModeType.GraphObservation;
                        c1.ObservationItemUid = ov.ObservationItemUid;
                        c1.BringToFront();
                        c1.ShowDialog(this);
                    }
                }
            }
        }


        private void GraphObservation(Guid[] observationArray)
        {
            var context = ParentDOForm.ObjectContext;
        }

        /// <summary>
        /// Opens a notes editor for the order in the clicked row. Without a parent FormMessage it
        /// uses a modal FormEdit and applies the text directly; with one it hands the cell to the
        /// form and finishes in NoteButton_NoteAdd when the form raises NoteAdd.
        /// </summary>
        protected void HandleNoteButton(Cell noteButtonCell)
        {
            ObservationOrder oo = (ObservationOrder)spdMain.ActiveSheet.Rows[noteButtonCell.Row.Index].Tag;

            if (formMessage == null)
            {
                using (FormEdit _observationcommentform = PrmRtfSpellCheckNote.GetFormEdit("Lab Comments", oo.Context, "ListGeneralNote", "RESULTS"))
                {
                    // The current user's uid is placed in the editor's control context before it
                    // is shown.
                    _observationcommentform.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);
                    
                    PrmRtfSpellCheckNote _observationcommentcontrol = (PrmRtfSpellCheckNote)_observationcommentform.PrmDOUserControl;
                    _observationcommentcontrol.UseRichTextBox = false;

                    if (_observationcommentform.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
               
                    this.AddComment(_observationcommentcontrol.GetText(true), oo, noteButtonCell);
                }
            }
            else
            {
                // Subscribed just before the request and removed by the handler itself, so each
                // note request is answered once.
                formMessage.NoteAdd += new EventHandler(NoteButton_NoteAdd);
                formMessage.AddNewNote("Lab Comments", false, noteButtonCell);
                // After the note is added, handling continues in the NoteButton_NoteAdd event.
            }

        }
        /// <summary>
        /// Marks all orders referenced in this message "approved".  Updates the ObservationOrders table and populates the spread.
        /// </summary>
        private void toolStripButtonApprove_Click(object sender, EventArgs e)
        {
            // Approves every order row that currently shows an Approve button, following the same
            // steps as the single-row approval plus UpdateCompleted on each order, but without
            // running ApplyHMRulesToPatients. Orders not shown in the spread are not touched.
            var currentDateTime = DateTime.Now;
            ObservationOrderFactory factory = new ObservationOrderFactory(DataObject.Context);
            ObservationValueFactory ovFactory = new ObservationValueFactory(DataObject.Context);

            for (int i = 0; i < spdMain.ActiveSheet.Rows.Count; i++)
            {
                // The Approve button is the marker: only rows PopulateSpread gave one are
                // considered, and the status and ApproveDate checks repeat its conditions.
                if (spdMain.ActiveSheet.Cells[i, Order_ColumnNumbers.Approved].CellType is PrmButtonCellType &&
                    spdMain.ActiveSheet.Rows[i].Tag is ObservationOrder)
                {
                    ObservationOrder oo = (ObservationOrder)spdMain.ActiveSheet.Rows[i].Tag;
                    if (oo.IsDBNullValue("ApproveDate"))
                    {
                        if (oo.ResultStatusIDNull.HasValue)
                        {
                            if (oo.ResultStatusID == (int)ObservationOrder.ResultStatusEnum.RESULTED ||
                                oo.ResultStatusID == (int)ObservationOrder.ResultStatusEnum.Corrected)
                            {
                                hasApproveCached = true;
                                oo.ApproveDate = currentDateTime;
                                oo.ApproveProviderUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                                oo.ResultStatusID = (int)ObservationOrder.ResultStatusEnum.APPROVED;

                                this.spdMain.ActiveSheet.Cells[i, Order_ColumnNumbers.Approved].CellType = null;
                                this.spdMain.ActiveSheet.Cells[i, Order_ColumnNumbers.Approved].Value = currentDateTime.ToShortDateString();

                                IEntityObjectList<ObservationValue> ovolist = ovFactory.Find("ObservationOrderUid = {0}", oo.ObservationOrderUid);

                                foreach (ObservationValue ov in ovolist)
                                {
                                    if (ov.IsDBNullValue("ApproveDate"))
                                    {
                                        ov.ApproveDate = currentDateTime;
                                        ov.ApproveProviderUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                                    }
                                }

                                foreach (RelAttachmentGroup r in oo.RelAttachmentGroupObservationOrder)
                                {
                                    foreach (Attachment a in r.AttachmentGroup.AttachmentAttachmentGroup)
                                    {
                                        if (a.AttachmentApprovalAttachment == null || a.AttachmentApprovalAttachment.ApprovedByUserPRMUid == Guid.Empty)
                                        {
                                            AttachmentApproval aa = a.AttachmentApprovalAttachment ?? a.Context.CreateObject<AttachmentApproval>(a.AttachmentUid);
                                            aa.ApprovedByUserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                                            aa.ApprovedDate = DateTime.Now;
                                        }
                                    }
                                }

                                oo.UpdateCompleted(null);

                            }
                        }
                    }
                }
            }

            if (UpdateNotes != null)
            {
                UpdateNotes(this, null);
            }

            if (ApproveResults != null)
            {
                ApproveResults(this, null);
            }

            // Rebuilt from the top rather than a clicked row; Approve All ends disabled unless
            // some row still gets an Approve button.
            PopulateSpread(DataObject.Context, 0);

            this.Modified = true;
            this.OnModifiedChanged(null);
            return;
        }

        /// <summary>
        /// Needs a loaded order list and does nothing when it is empty; pending changes are offered
        /// for saving first, and declining cancels the print.
        /// </summary>
        private void PrintReport(bool preview)
        {
            if (this._ool.Count == 0)
            {
                return;
            }

            if (hasApproveCached)
            {
                if (MessageBox.Show(this, "Changes have been made to the message. Do you want to save the changes to the message now?", "Observation Orders Approved",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    hasApproveCached = false;
                    DataObject.Context.SaveChanges();
                }
                else
                {
                    return;
                }
            }

            ListReportFactory factory = new ListReportFactory(this.DataObject.Context);
            // Nothing is shown when the HL7 lab report entry is not found.
            ListReport listReport = factory.FindFirst("ReportUid", SystemGuid.ReportHL7LabReport);
            if (listReport != null)
            {
                System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
                // The patient comes from the first order; each order uid is added under the same
                // key, and NameValueCollection keeps them all as multiple values of
                // ObservationOrderUid.
                nvc.Add("PatientUid", this._ool[0].PatientUid.ToString());
                foreach(ObservationOrder oo in this._ool)
                {
                    nvc.Add("ObservationOrderUid", oo.ObservationOrderUid.ToString());
                }
                PrmLocalReportViewerForm.ViewReport(SystemGuid.ReportHL7LabReport, nvc, true);
            }
        }

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            PrintReport(false);
        }

        /// <summary>
        /// Adds one comment to every order registered in commentRow, through a local FormEdit or,
        /// with a parent FormMessage, through its NoteAdd event handled in commentAll_Closed.
        /// </summary>
        private void toolStripButtonComment_Click(object sender, EventArgs e)
        {
            if (formMessage == null)
            {
                using (FormEdit f = PrmRtfSpellCheckNote.GetFormEdit("Lab Comments", base.Context, "ListGeneralNote", "RESULTS"))
                {
                    f.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);
                    PrmRtfSpellCheckNote c = (PrmRtfSpellCheckNote)f.PrmDOUserControl;
                    c.UseRichTextBox = false;

                    if (f.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    this.AddCommentAll(c.GetText(true));
                }
            }
            else
            {
                formMessage.NoteAdd += new EventHandler(commentAll_Closed);
                formMessage.AddNewNote("Lab Comments", false, null);
            }
        }

        /// <summary>
        /// One-shot NoteAdd handler: the sender must be the FormEdit holding the note text, and the
        /// finally block unsubscribes even when the sender is something else.
        /// </summary>
        void commentAll_Closed(object sender, EventArgs e)
        {
            try
            {
                FormEdit fe = sender as FormEdit;
                if (fe == null)
                {
                    return;
                }

                PrmRtfSpellCheckNote c = fe.PrmDOUserControl as PrmRtfSpellCheckNote;
                AddCommentAll(c.GetText(true));
            }
            finally
            {
                formMessage.NoteAdd -= new EventHandler(commentAll_Closed);
            }
        }

        /// <summary>
        /// One-shot handler for a single order's note: the FormEdit's Tag carries the notes button
        /// cell HandleNoteButton passed to AddNewNote, and that cell's row Tag gives the order.
        /// </summary>
        private void NoteButton_NoteAdd(object sender, EventArgs e)
        {
            try
            {
                FormEdit fe = sender as FormEdit;
                if (fe == null)
                {
                    return;
                }

                PrmRtfSpellCheckNote c = fe.PrmDOUserControl as PrmRtfSpellCheckNote;
                Cell noteCell = (Cell)fe.Tag;
                ObservationOrder oo = (ObservationOrder)spdMain.ActiveSheet.Rows[noteCell.Row.Index].Tag;
                AddComment(c.GetText(true), oo, noteCell);
            }
            finally
            {
                formMessage.NoteAdd -= new EventHandler(NoteButton_NoteAdd);
            }
        }

        /// <summary>
        /// Pending changes are offered for saving first, and declining cancels the toggle;
        /// otherwise the choice is flipped, stored in the user's settings and the spread rebuilt
        /// from the top.
        /// </summary>
        private void toolStripButtonShowApproved_Click(object sender, EventArgs e)
        {
            if (hasApproveCached)
            {
                if (MessageBox.Show(this, "Changes have been made to the message. Do you want to save the changes to the message now?", "Observation Orders Approved",
  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    hasApproveCached = false;
                    DataObject.Context.SaveChanges();
                }
                else
                {
                    return;
                }
            }

            this.showApproved = !this.showApproved;
            SaveCheckBoxes();
            PopulateSpread(DataObject.Context, 0);
        }

        /// <summary>
        /// Reads ShowApproved from the user's EditHL7MessageControl settings, defaulting to true,
        /// and labels the button with the opposite action; without an application context the field
        /// keeps its default.
        /// </summary>
        void LoadCheckBoxes()
        {

            if (PrmApplication.ApplicationContext == null)
                return;

            var settings = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement("EditHL7MessageControl");
            this.showApproved = settings.GetAttributeValue<bool>("ShowApproved", true);

            toolStripButtonShowApproved.Text = !this.showApproved ? "Show Previously Approved" : "Hide Previously Approved";

        }

        /// <summary>
        /// Stores the flag as its bool text, True or False, and relabels the button the same way
        /// LoadCheckBoxes does.
        /// </summary>
        void SaveCheckBoxes()
        {
            if (PrmApplication.ApplicationContext == null)
                return;

            var settings = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement("EditHL7MessageControl");
            settings.SetAttribute("ShowApproved", this.showApproved.ToString());

            toolStripButtonShowApproved.Text = !this.showApproved ? "Show Previously Approved" : "Hide Previously Approved";
        }

        /// <summary>
        /// Prepends one stamped note to the notes of every order in commentRow and refreshes each
        /// notes bar; blank or whitespace notes are ignored. Orders without a registered notes row,
        /// such as hidden ones or those with a negative status, are not changed.
        /// </summary>
        protected void AddCommentAll(string note)
        {
            if (string.IsNullOrEmpty(note) || note.Trim().Length == 0)
                return;

            string commentHeader = "";
            Person person = (new PersonFactory(Context)).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);

            // Header format: "(" plus short date, a space and short time, then " - " and the
            // user's name when a Person record matches the user uid, then ") ".
            commentHeader = "(" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

            if (person != null)
            {
                commentHeader = commentHeader + " - " + person.Name;
            }

            commentHeader += ") ";

            foreach (ObservationOrder ooitem in commentRow.Keys)
            {
                int rowIndex = commentRow[ooitem];
                // Existing notes longer than one trimmed character are kept below the new entry
                // after a CRLF; shorter ones are replaced, so notes of just "x" are overwritten.
                if (ooitem.Notes != null && ooitem.Notes.Trim().Length > 1)
                {
                    ooitem.Notes = commentHeader + note + "\r\n" + ooitem.Notes;
                }
                else
                {
                    ooitem.Notes = commentHeader + note;
                }
                // Each changed order makes the save prompt appear before later navigation.
                hasApproveCached = true;
                this.spdMain.ActiveSheet.Cells[rowIndex, 1].Text = ooitem.Notes;
                var dHeight = GetPreferredRowHeight(this.spdMain, rowIndex);
                if (dHeight > 1000)
                    dHeight = 1000;

                // The notes bar height follows the new text, capped at 1000 like the bars built in
                // PopulateSpread.
                this.spdMain.ActiveSheet.Cells[rowIndex, 0].Row.Height = dHeight;
            }

            this.Modified = true;
            this.OnModifiedChanged(null);

        }

        /// <summary>
        /// Same stamping rule as AddCommentAll for a single order; it also swaps the notes button
        /// to the notes-present icon and refreshes the notes bar when the order has one.
        /// </summary>
        protected void AddComment(string note, ObservationOrder oo, Cell noteButtonCell)
        {
            if (string.IsNullOrEmpty(note) || note.Trim().Length == 0)
                return;

            string commentHeader = "";
            Person person = (new PersonFactory(oo.Context)).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);

            commentHeader = "(" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            if (person != null)
            {
                commentHeader = commentHeader + " - " + person.Name;
            }

            commentHeader += ") ";

            if (oo.Notes != null && oo.Notes.Trim().Length > 1)
            {
                oo.Notes = commentHeader + note + "\r\n" + oo.Notes;
            }
            else
            {
                oo.Notes = commentHeader + note;
            }

            hasApproveCached = true;

            // The cell's existing button type is reinitialized with the notes-present icon instead
            // of a new button being created.
            PrmNeoCellImageButton cb = (PrmNeoCellImageButton)noteButtonCell.CellType;
            cb.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2_present.png", "cyviRix.Prm.Client.UI.BaseControls");
            cb.InitializeCell(this.spdMain.ActiveSheet.Cells[noteButtonCell.Row.Index, 2]);

            // An order without a registered notes row still gets its Notes changed and the control
            // marked modified.
            if (commentRow.ContainsKey(oo))
            {
                int rowIndex = commentRow[oo];
                this.spdMain.ActiveSheet.Cells[rowIndex, 1].Text = oo.Notes;
                var dHeight = GetPreferredRowHeight(this.spdMain, rowIndex);
                if (dHeight > 1000)
                    dHeight = 1000;

                this.spdMain.ActiveSheet.Cells[rowIndex, 0].Row.Height = dHeight;
            }
            this.Modified = true;
            this.OnModifiedChanged(null);
        }

        #endregion
    }
}
