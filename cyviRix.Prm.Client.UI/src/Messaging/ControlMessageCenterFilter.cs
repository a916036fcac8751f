/*
 * Provides the filter panel for a message search and runs that search. GetEntityList serializes
 * the child controls into XML, each value under its ControlContextKey, and sends it with the
 * current user's id to the server. It then reads the matching view rows from the object context in
 * sort order. When the panel sits in a FormSearch, grid handlers attached after each fetch draw
 * lock images and tooltips, and FormSearchLoad locks check cells the user may not complete. The
 * Complete button runs as a batch: HandleButtonClick_Begin creates the header lists,
 * CompleteMessage runs per row and shares one optional note, and HandleButtonClick_End saves,
 * reports and resets that state.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo;
using Neo.Core;
using Neo.Extensions;
using Neo.Framework;
using System.Reflection;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;

using cyviRix.FrameworkBO.DesktopFilters;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AttachmentApproval;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// Filter control for the message center search.
	/// </summary>
	public class ControlMessageCenterFilter : cyviRix.Prm.Client.UI.BaseControls.ControlFilterBase
	{
		/// <summary>
		/// Controls created in InitializeComponent. Those given a ControlContextKey there supply
		/// the keys under which SaveDataString writes their values into the search XML.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelTimeSpan;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelIsComplete;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioComplete;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioIncomplete;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioAll;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDueDays;
		private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown _spinnerDueDays;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxDueDays;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCreatedBy;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextCreatedBy;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextAssignedTo;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelAssignedTo;
		/// <summary>
		/// Note text typed once per Complete batch and copied into a new MessageNote for each
		/// message in that batch. It is set back to null in HandleButtonClick_End.
		/// </summary>
		private string strTaskNote;
		/// <summary>
		/// Overwritten in each AfterDataObjectRefresh call, so it holds only the object of the most
		/// recently refreshed row.
		/// </summary>
		protected cyviRix.Prm.BusinessObject.Interfaces.IViewMessageLocked viewMessageLocked;
		/// <summary>
		/// Resolved only outside design mode, so it stays null when the designer builds the
		/// control. RestrictCompletion reads the refill stale period from it.
		/// </summary>
		private readonly cyviRix.FrameworkBO.Services.NCPDP.IPrescribeService _prescribeService;
		/// <summary>
		/// Copy of the message type selection taken the last time subtypes were filtered.
		/// SelectionChanged compares the live selection against it to skip work when nothing
		/// changed. It starts empty.
		/// </summary>
		private SelectedItemsCollection _messageTypeSelectedItems = new SelectedItemsCollection();
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextMessageType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMessageType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMessageSubType;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextMessageSubType;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextMessageUrgency;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelMessageUrgency;
        private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextPatient;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPatient;
        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timespanDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelAssignedTo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAssignedToOr;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioAssignedMe;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioAssignedToList;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelCreatedBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioCreatedByMe;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioCreatedByList;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUnreadMessages;
        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan timeCompletedOn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelCompletedOn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxStrikeOut;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextServiceSite;
        /// <summary>
        /// Creates the MessageFilter that spread_RowUpdated uses to turn the serialized criteria
        /// into a qualifier. Like the service above, it is resolved only outside design mode.
        /// </summary>
        private readonly cyviRix.FrameworkBO.DesktopFilters.IMessageFilterFactory _messageFilterFactory;
        /// <summary>
        /// Headers of selected messages that were already completed. The list exists only between
        /// HandleButtonClick_Begin and HandleButtonClick_End and is null otherwise.
        /// </summary>
        private List<string> _alreadyCompletedMessageHeaderList;
        /// <summary>
        /// Holds, for each message that did not complete, its header followed by its indented open
        /// subtask headers, gathered across the whole batch. Its lifetime matches the list above.
        /// </summary>
        private List<string> _incompleteSubTaskMessageHeaderList;
        /// <summary>
        /// True when the user chose to attach one shared note to every message in the current
        /// batch.
        /// </summary>
        protected bool bApplyNoteToAllTasks;
        /// <summary>
        /// Stays true until the first row of a batch has shown the note prompt.
        /// HandleButtonClick_End sets it back so the next batch asks again.
        /// </summary>
        protected bool bDisplayApplyAllPrompt = true;

        /// <summary>
        /// Reports whether the attachment approval workflow is enabled and saves the current filter
        /// before HandleHyperlinkClick opens the approval view.
        /// </summary>
        private AttachmentApprovalMessageFilterUtility _attachmentApprovalFilterUtility = new AttachmentApprovalMessageFilterUtility();

		/// <summary>
		/// Sets the identifiers the base class reads, then looks up the two services only outside
		/// design mode.
		/// </summary>
		public ControlMessageCenterFilter()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            BusinessObject = "ViewMessageFilter";
            ColumnDefinitionName = "MessageCenter";
            SecurityId = "messagecenter";
			// This label must match the text compared in HandleButtonClick_Begin, or the button
			// falls through to the base handler.
			buttonLabels = new string[] {"Complete"};
            // Same value as the field initializer, so the first Complete batch after construction
            // prompts for a note.
            bDisplayApplyAllPrompt = true;
            if (!DesignMode)
            {
                _prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
                _messageFilterFactory = PrmApplication.ApplicationContext.DependencyService.GetInstance<IMessageFilterFactory>();
            }
		}

        /// <summary>
        /// Releases the designer container, which both panels were constructed with, before the
        /// base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not on the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelTimeSpan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelIsComplete = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioComplete = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioIncomplete = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._labelDueDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._spinnerDueDays = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._checkBoxDueDays = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelCreatedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextCreatedBy = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findTextAssignedTo = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelAssignedTo = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextMessageType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelMessageType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextMessageSubType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelMessageSubType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextMessageUrgency = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelMessageUrgency = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timespanDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.panelAssignedTo = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelAssignedToOr = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioAssignedMe = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioAssignedToList = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.panelCreatedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioCreatedByMe = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCreatedByList = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.checkUnreadMessages = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.timeCompletedOn = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.labelCompletedOn = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxStrikeOut = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerDueDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            this.panelAssignedTo.SuspendLayout();
            this.panelCreatedBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(531, 283);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(260, 283);
            // 
            // _labelTimeSpan
            // 
            this._labelTimeSpan.AutoSize = true;
            this._labelTimeSpan.Location = new System.Drawing.Point(4, 6);
            this._labelTimeSpan.Name = "_labelTimeSpan";
            this._labelTimeSpan.Size = new System.Drawing.Size(94, 17);
            this._labelTimeSpan.TabIndex = 4;
            this._labelTimeSpan.Text = "Created From";
            this._labelTimeSpan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelIsComplete
            // 
            this._labelIsComplete.AutoSize = true;
            this._labelIsComplete.Location = new System.Drawing.Point(4, 227);
            this._labelIsComplete.Name = "_labelIsComplete";
            this._labelIsComplete.Size = new System.Drawing.Size(109, 17);
            this._labelIsComplete.TabIndex = 8;
            this._labelIsComplete.Text = "Message Status";
            this._labelIsComplete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioComplete
            // 
            this._radioComplete.Actions = null;
            this._radioComplete.AutoSize = true;
            this._radioComplete.AutoUseParentDataObject = false;
            this._radioComplete.Location = new System.Drawing.Point(243, 225);
            this._radioComplete.Name = "_radioComplete";
            this._radioComplete.Size = new System.Drawing.Size(91, 22);
            this._radioComplete.TabIndex = 9;
            this._radioComplete.Text = "Complete";
            // 
            // _radioIncomplete
            // 
            this._radioIncomplete.Actions = null;
            this._radioIncomplete.AutoSize = true;
            this._radioIncomplete.AutoUseParentDataObject = false;
            this._radioIncomplete.Checked = true;
            this._radioIncomplete.Location = new System.Drawing.Point(137, 225);
            this._radioIncomplete.Name = "_radioIncomplete";
            this._radioIncomplete.Size = new System.Drawing.Size(100, 22);
            this._radioIncomplete.TabIndex = 10;
            this._radioIncomplete.TabStop = true;
            this._radioIncomplete.Text = "Incomplete";
            // 
            // _radioAll
            // 
            this._radioAll.Actions = null;
            this._radioAll.AutoSize = true;
            this._radioAll.AutoUseParentDataObject = false;
            this._radioAll.Location = new System.Drawing.Point(345, 225);
            this._radioAll.Name = "_radioAll";
            this._radioAll.Size = new System.Drawing.Size(47, 22);
            this._radioAll.TabIndex = 11;
            this._radioAll.Text = "All";
            // 
            // _labelDueDays
            // 
            this._labelDueDays.AutoSize = true;
            this._labelDueDays.Enabled = false;
            this._labelDueDays.Location = new System.Drawing.Point(455, 254);
            this._labelDueDays.Name = "_labelDueDays";
            this._labelDueDays.Size = new System.Drawing.Size(42, 17);
            this._labelDueDays.TabIndex = 34;
            this._labelDueDays.Text = "days.";
            this._labelDueDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _spinnerDueDays
            // 
            this._spinnerDueDays.Enabled = false;
            this._spinnerDueDays.IsZeroValidValue = false;
            this._spinnerDueDays.Label = this._labelDueDays;
            this._spinnerDueDays.Location = new System.Drawing.Point(408, 252);
            this._spinnerDueDays.Name = "_spinnerDueDays";
            this._spinnerDueDays.Size = new System.Drawing.Size(44, 22);
            this._spinnerDueDays.TabIndex = 33;
            this._spinnerDueDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _checkBoxDueDays
            // 
            this._checkBoxDueDays.Actions = null;
            this._checkBoxDueDays.AutoSize = true;
            this._checkBoxDueDays.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkBoxDueDays.Location = new System.Drawing.Point(270, 252);
            this._checkBoxDueDays.Name = "_checkBoxDueDays";
            this._checkBoxDueDays.Size = new System.Drawing.Size(128, 21);
            this._checkBoxDueDays.TabIndex = 35;
            this._checkBoxDueDays.Text = "Message Due in";
            this._checkBoxDueDays.CheckedChanged += new System.EventHandler(this._checkBoxDueDays_CheckedChanged);
            // 
            // _labelCreatedBy
            // 
            this._labelCreatedBy.AutoSize = true;
            this._labelCreatedBy.Location = new System.Drawing.Point(4, 2);
            this._labelCreatedBy.Name = "_labelCreatedBy";
            this._labelCreatedBy.Size = new System.Drawing.Size(78, 17);
            this._labelCreatedBy.TabIndex = 36;
            this._labelCreatedBy.Text = "Created By";
            this._labelCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextCreatedBy
            // 
            this._findTextCreatedBy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextCreatedBy.BackColor = System.Drawing.Color.White;
            this._findTextCreatedBy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextCreatedBy.ColumnName = "CreatedByUid";
            this._findTextCreatedBy.ControlContextKey = "CreatedByUid";
            this._findTextCreatedBy.FindTableName = "ViewFindUser";
            this._findTextCreatedBy.Label = this._labelCreatedBy;
            this._findTextCreatedBy.Location = new System.Drawing.Point(243, 2);
            this._findTextCreatedBy.Margin = new System.Windows.Forms.Padding(20);
            this._findTextCreatedBy.MultiSelect = true;
            this._findTextCreatedBy.Name = "_findTextCreatedBy";
            this._findTextCreatedBy.Size = new System.Drawing.Size(350, 23);
            this._findTextCreatedBy.TabIndex = 37;
            this._findTextCreatedBy.ToolTipText = "";
            // 
            // _findTextAssignedTo
            // 
            this._findTextAssignedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextAssignedTo.BackColor = System.Drawing.Color.White;
            this._findTextAssignedTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextAssignedTo.Enabled = false;
            this._findTextAssignedTo.FindTableName = "ViewFindUserAndUserGroupAndFacilityPortalGroup";
            this._findTextAssignedTo.Label = this._labelAssignedTo;
            this._findTextAssignedTo.Location = new System.Drawing.Point(243, 2);
            this._findTextAssignedTo.Margin = new System.Windows.Forms.Padding(20);
            this._findTextAssignedTo.MultiSelect = true;
            this._findTextAssignedTo.Name = "_findTextAssignedTo";
            this._findTextAssignedTo.Size = new System.Drawing.Size(350, 23);
            this._findTextAssignedTo.TabIndex = 39;
            this._findTextAssignedTo.ToolTipText = "";
            // 
            // _labelAssignedTo
            // 
            this._labelAssignedTo.AutoSize = true;
            this._labelAssignedTo.Location = new System.Drawing.Point(4, 2);
            this._labelAssignedTo.Name = "_labelAssignedTo";
            this._labelAssignedTo.Size = new System.Drawing.Size(87, 17);
            this._labelAssignedTo.TabIndex = 38;
            this._labelAssignedTo.Text = "Assigned To";
            this._labelAssignedTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextMessageType
            // 
            this._findTextMessageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextMessageType.BackColor = System.Drawing.Color.White;
            this._findTextMessageType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextMessageType.ColumnName = "MessageTypeUid";
            this._findTextMessageType.ControlContextKey = "MessageTypeUid";
            this._findTextMessageType.FindTableName = "ListMessageType";
            this._findTextMessageType.Label = this._labelMessageType;
            this._findTextMessageType.Location = new System.Drawing.Point(138, 132);
            this._findTextMessageType.Margin = new System.Windows.Forms.Padding(20);
            this._findTextMessageType.MultiSelect = true;
            this._findTextMessageType.Name = "_findTextMessageType";
            this._findTextMessageType.Size = new System.Drawing.Size(457, 23);
            this._findTextMessageType.TabIndex = 41;
            this._findTextMessageType.ToolTipText = "";
            this._findTextMessageType.SelectionChanged += new System.EventHandler(this._findTextMessageType_SelectionChanged);
            // 
            // _labelMessageType
            // 
            this._labelMessageType.AutoSize = true;
            this._labelMessageType.Location = new System.Drawing.Point(4, 134);
            this._labelMessageType.Name = "_labelMessageType";
            this._labelMessageType.Size = new System.Drawing.Size(101, 17);
            this._labelMessageType.TabIndex = 40;
            this._labelMessageType.Text = "Message Type";
            this._labelMessageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextMessageSubType
            // 
            this._findTextMessageSubType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextMessageSubType.BackColor = System.Drawing.Color.White;
            this._findTextMessageSubType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextMessageSubType.ColumnName = "MessageSubTypeUid";
            this._findTextMessageSubType.ControlContextKey = "MessageSubTypeUid";
            this._findTextMessageSubType.FindTableName = "ListMessageSubType";
            this._findTextMessageSubType.Label = this._labelMessageSubType;
            this._findTextMessageSubType.Location = new System.Drawing.Point(138, 163);
            this._findTextMessageSubType.Margin = new System.Windows.Forms.Padding(20);
            this._findTextMessageSubType.MultiSelect = true;
            this._findTextMessageSubType.Name = "_findTextMessageSubType";
            this._findTextMessageSubType.Size = new System.Drawing.Size(457, 23);
            this._findTextMessageSubType.TabIndex = 43;
            this._findTextMessageSubType.ToolTipText = "";
            // 
            // _labelMessageSubType
            // 
            this._labelMessageSubType.AutoSize = true;
            this._labelMessageSubType.Location = new System.Drawing.Point(4, 165);
            this._labelMessageSubType.Name = "_labelMessageSubType";
            this._labelMessageSubType.Size = new System.Drawing.Size(130, 17);
            this._labelMessageSubType.TabIndex = 42;
            this._labelMessageSubType.Text = "Message Sub Type";
            this._labelMessageSubType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextMessageUrgency
            // 
            this._findTextMessageUrgency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._findTextMessageUrgency.BackColor = System.Drawing.Color.White;
            this._findTextMessageUrgency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextMessageUrgency.ColumnName = "MessageUrgencyUid";
            this._findTextMessageUrgency.ControlContextKey = "MessageUrgencyUid";
            this._findTextMessageUrgency.FindTableName = "ListMessageUrgency";
            this._findTextMessageUrgency.Label = this._labelMessageUrgency;
            this._findTextMessageUrgency.Location = new System.Drawing.Point(138, 193);
            this._findTextMessageUrgency.Margin = new System.Windows.Forms.Padding(20);
            this._findTextMessageUrgency.MultiSelect = true;
            this._findTextMessageUrgency.Name = "_findTextMessageUrgency";
            this._findTextMessageUrgency.Size = new System.Drawing.Size(169, 23);
            this._findTextMessageUrgency.TabIndex = 45;
            this._findTextMessageUrgency.ToolTipText = "";
            // 
            // _labelMessageUrgency
            // 
            this._labelMessageUrgency.AutoSize = true;
            this._labelMessageUrgency.Location = new System.Drawing.Point(4, 196);
            this._labelMessageUrgency.Name = "_labelMessageUrgency";
            this._labelMessageUrgency.Size = new System.Drawing.Size(122, 17);
            this._labelMessageUrgency.TabIndex = 44;
            this._labelMessageUrgency.Text = "Message Urgency";
            this._labelMessageUrgency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextPatient.BackColor = System.Drawing.Color.White;
            this._findTextPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextPatient.ColumnName = "PatientUid";
            this._findTextPatient.ControlContextKey = "PatientUid";
            this._findTextPatient.FindTableName = "ViewFindPatient";
            this._findTextPatient.Label = this._labelPatient;
            this._findTextPatient.Location = new System.Drawing.Point(138, 102);
            this._findTextPatient.Margin = new System.Windows.Forms.Padding(20);
            this._findTextPatient.MultiSelect = true;
            this._findTextPatient.Name = "_findTextPatient";
            this._findTextPatient.Size = new System.Drawing.Size(457, 23);
            this._findTextPatient.TabIndex = 439;
            this._findTextPatient.ToolTipText = "";
            // 
            // _labelPatient
            // 
            this._labelPatient.AutoSize = true;
            this._labelPatient.Location = new System.Drawing.Point(4, 103);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(52, 17);
            this._labelPatient.TabIndex = 438;
            this._labelPatient.Text = "Patient";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanDate
            // 
            this._timespanDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanDate.BackColor = System.Drawing.Color.White;
            this._timespanDate.ColumnName = "CreatedDateTime";
            this._timespanDate.ControlContextKey = "CreatedDateTime";
            this._timespanDate.DateColumnName = null;
            this._timespanDate.DateOnly = true;
            this._timespanDate.Label = this._labelTimeSpan;
            this._timespanDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanDate.LabelText = null;
            this._timespanDate.Location = new System.Drawing.Point(105, 4);
            this._timespanDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanDate.Name = "_timespanDate";
            this._timespanDate.Required = false;
            this._timespanDate.ShowDates = false;
            this._timespanDate.Size = new System.Drawing.Size(175, 23);
            this._timespanDate.TabIndex = 440;
            // 
            // panelAssignedTo
            // 
            this.panelAssignedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAssignedTo.ColumnName = "@AssignedTo";
            this.panelAssignedTo.ControlContextKey = "@AssignedTo";
            this.panelAssignedTo.Controls.Add(this.labelAssignedToOr);
            this.panelAssignedTo.Controls.Add(this.radioAssignedMe);
            this.panelAssignedTo.Controls.Add(this._findTextAssignedTo);
            this.panelAssignedTo.Controls.Add(this._labelAssignedTo);
            this.panelAssignedTo.Controls.Add(this.radioAssignedToList);
            this.panelAssignedTo.Location = new System.Drawing.Point(0, 69);
            this.panelAssignedTo.Name = "panelAssignedTo";
            this.panelAssignedTo.Size = new System.Drawing.Size(598, 27);
            this.panelAssignedTo.TabIndex = 441;
            // 
            // labelAssignedToOr
            // 
            this.labelAssignedToOr.AutoSize = true;
            this.labelAssignedToOr.Location = new System.Drawing.Point(183, 2);
            this.labelAssignedToOr.Name = "labelAssignedToOr";
            this.labelAssignedToOr.Size = new System.Drawing.Size(21, 17);
            this.labelAssignedToOr.TabIndex = 42;
            this.labelAssignedToOr.Text = "or";
            this.labelAssignedToOr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioAssignedMe
            // 
            this.radioAssignedMe.Actions = null;
            this.radioAssignedMe.AutoSize = true;
            this.radioAssignedMe.AutoUseParentDataObject = false;
            this.radioAssignedMe.Checked = true;
            this.radioAssignedMe.ColumnName = null;
            this.radioAssignedMe.ColumnValue = null;
            this.radioAssignedMe.ControlContextKey = null;
            this.radioAssignedMe.Location = new System.Drawing.Point(139, 2);
            this.radioAssignedMe.Name = "radioAssignedMe";
            this.radioAssignedMe.Size = new System.Drawing.Size(51, 22);
            this.radioAssignedMe.TabIndex = 40;
            this.radioAssignedMe.TabStop = true;
            this.radioAssignedMe.Text = "Me";
            this.radioAssignedMe.UseVisualStyleBackColor = true;
            this.radioAssignedMe.CheckedChanged += new System.EventHandler(this.radioCreatedAssignedTo_CheckedChanged);
            // 
            // radioAssignedToList
            // 
            this.radioAssignedToList.Actions = null;
            this.radioAssignedToList.AutoSize = true;
            this.radioAssignedToList.AutoUseParentDataObject = false;
            this.radioAssignedToList.ColumnName = null;
            this.radioAssignedToList.ColumnValue = null;
            this.radioAssignedToList.ControlContextKey = null;
            this.radioAssignedToList.Location = new System.Drawing.Point(208, 1);
            this.radioAssignedToList.Name = "radioAssignedToList";
            this.radioAssignedToList.Size = new System.Drawing.Size(36, 22);
            this.radioAssignedToList.TabIndex = 41;
            this.radioAssignedToList.TabStop = true;
            this.radioAssignedToList.Text = " ";
            this.radioAssignedToList.UseVisualStyleBackColor = true;
            this.radioAssignedToList.CheckedChanged += new System.EventHandler(this.radioCreatedAssignedTo_CheckedChanged);
            // 
            // panelCreatedBy
            // 
            this.panelCreatedBy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCreatedBy.ColumnName = "@CreatedBy";
            this.panelCreatedBy.ControlContextKey = "@CreatedBy";
            this.panelCreatedBy.Controls.Add(this._findTextCreatedBy);
            this.panelCreatedBy.Controls.Add(this.prmLabel1);
            this.panelCreatedBy.Controls.Add(this.radioCreatedByMe);
            this.panelCreatedBy.Controls.Add(this.radioCreatedByList);
            this.panelCreatedBy.Controls.Add(this._labelCreatedBy);
            this.panelCreatedBy.Location = new System.Drawing.Point(0, 34);
            this.panelCreatedBy.Name = "panelCreatedBy";
            this.panelCreatedBy.Size = new System.Drawing.Size(598, 28);
            this.panelCreatedBy.TabIndex = 442;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(183, 2);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(21, 17);
            this.prmLabel1.TabIndex = 45;
            this.prmLabel1.Text = "or";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioCreatedByMe
            // 
            this.radioCreatedByMe.Actions = null;
            this.radioCreatedByMe.AutoSize = true;
            this.radioCreatedByMe.AutoUseParentDataObject = false;
            this.radioCreatedByMe.ColumnName = null;
            this.radioCreatedByMe.ColumnValue = null;
            this.radioCreatedByMe.ControlContextKey = null;
            this.radioCreatedByMe.Location = new System.Drawing.Point(139, 1);
            this.radioCreatedByMe.Name = "radioCreatedByMe";
            this.radioCreatedByMe.Size = new System.Drawing.Size(51, 22);
            this.radioCreatedByMe.TabIndex = 43;
            this.radioCreatedByMe.TabStop = true;
            this.radioCreatedByMe.Text = "Me";
            this.radioCreatedByMe.UseVisualStyleBackColor = true;
            this.radioCreatedByMe.CheckedChanged += new System.EventHandler(this.radioCreatedBy_CheckedChanged);
            // 
            // radioCreatedByList
            // 
            this.radioCreatedByList.Actions = null;
            this.radioCreatedByList.AutoSize = true;
            this.radioCreatedByList.AutoUseParentDataObject = false;
            this.radioCreatedByList.Checked = true;
            this.radioCreatedByList.ColumnName = null;
            this.radioCreatedByList.ColumnValue = null;
            this.radioCreatedByList.ControlContextKey = null;
            this.radioCreatedByList.Location = new System.Drawing.Point(208, 1);
            this.radioCreatedByList.Name = "radioCreatedByList";
            this.radioCreatedByList.Size = new System.Drawing.Size(36, 22);
            this.radioCreatedByList.TabIndex = 44;
            this.radioCreatedByList.TabStop = true;
            this.radioCreatedByList.Text = " ";
            this.radioCreatedByList.UseVisualStyleBackColor = true;
            this.radioCreatedByList.CheckedChanged += new System.EventHandler(this.radioCreatedBy_CheckedChanged);
            // 
            // checkUnreadMessages
            // 
            this.checkUnreadMessages.Actions = null;
            this.checkUnreadMessages.AutoSize = true;
            this.checkUnreadMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkUnreadMessages.Location = new System.Drawing.Point(7, 252);
            this.checkUnreadMessages.Name = "checkUnreadMessages";
            this.checkUnreadMessages.Size = new System.Drawing.Size(141, 21);
            this.checkUnreadMessages.TabIndex = 443;
            this.checkUnreadMessages.Text = "Unread Messages";
            // 
            // timeCompletedOn
            // 
            this.timeCompletedOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.timeCompletedOn.BackColor = System.Drawing.Color.White;
            this.timeCompletedOn.ColumnName = "DateCompleted";
            this.timeCompletedOn.ControlContextKey = "DateCompleted";
            this.timeCompletedOn.DateColumnName = null;
            this.timeCompletedOn.Label = this.labelCompletedOn;
            this.timeCompletedOn.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.timeCompletedOn.LabelText = null;
            this.timeCompletedOn.Location = new System.Drawing.Point(392, 4);
            this.timeCompletedOn.Margin = new System.Windows.Forms.Padding(4);
            this.timeCompletedOn.Name = "timeCompletedOn";
            this.timeCompletedOn.Required = false;
            this.timeCompletedOn.ShowDates = false;
            this.timeCompletedOn.Size = new System.Drawing.Size(204, 23);
            this.timeCompletedOn.TabIndex = 445;
            // 
            // labelCompletedOn
            // 
            this.labelCompletedOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCompletedOn.AutoSize = true;
            this.labelCompletedOn.Location = new System.Drawing.Point(287, 6);
            this.labelCompletedOn.Name = "labelCompletedOn";
            this.labelCompletedOn.Size = new System.Drawing.Size(98, 17);
            this.labelCompletedOn.TabIndex = 444;
            this.labelCompletedOn.Text = "Completed On";
            this.labelCompletedOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxStrikeOut
            // 
            this._checkBoxStrikeOut.Actions = null;
            this._checkBoxStrikeOut.AutoSize = true;
            this._checkBoxStrikeOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkBoxStrikeOut.Location = new System.Drawing.Point(156, 252);
            this._checkBoxStrikeOut.Name = "_checkBoxStrikeOut";
            this._checkBoxStrikeOut.Size = new System.Drawing.Size(89, 21);
            this._checkBoxStrikeOut.TabIndex = 446;
            this._checkBoxStrikeOut.Text = "Strike Out";
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.AutoSize = true;
            this._labelServiceSite.Location = new System.Drawing.Point(328, 196);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(64, 13);
            this._labelServiceSite.TabIndex = 447;
            this._labelServiceSite.Text = "Service Site";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextServiceSite
            // 
            this._findTextServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextServiceSite.BackColor = System.Drawing.Color.White;
            this._findTextServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextServiceSite.ColumnName = "ServiceSiteUid";
            this._findTextServiceSite.ControlContextKey = "ServiceSiteUid";
            this._findTextServiceSite.FindTableName = "ListServiceSite";
            this._findTextServiceSite.Label = this._labelServiceSite;
            this._findTextServiceSite.Location = new System.Drawing.Point(398, 193);
            this._findTextServiceSite.MultiSelect = true;
            this._findTextServiceSite.Name = "_findTextServiceSite";
            this._findTextServiceSite.Size = new System.Drawing.Size(195, 23);
            this._findTextServiceSite.TabIndex = 448;
            this._findTextServiceSite.ToolTipText = "";
            // 
            // ControlMessageCenterFilter
            // 
            this.Controls.Add(this._findTextServiceSite);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._checkBoxStrikeOut);
            this.Controls.Add(this.labelCompletedOn);
            this.Controls.Add(this.checkUnreadMessages);
            this.Controls.Add(this.panelCreatedBy);
            this.Controls.Add(this.panelAssignedTo);
            this.Controls.Add(this._timespanDate);
            this.Controls.Add(this._findTextPatient);
            this.Controls.Add(this._labelPatient);
            this.Controls.Add(this._findTextMessageUrgency);
            this.Controls.Add(this._labelMessageUrgency);
            this.Controls.Add(this._findTextMessageSubType);
            this.Controls.Add(this._labelMessageSubType);
            this.Controls.Add(this._findTextMessageType);
            this.Controls.Add(this._labelMessageType);
            this.Controls.Add(this._checkBoxDueDays);
            this.Controls.Add(this._labelDueDays);
            this.Controls.Add(this._spinnerDueDays);
            this.Controls.Add(this._radioAll);
            this.Controls.Add(this._radioComplete);
            this.Controls.Add(this._radioIncomplete);
            this.Controls.Add(this._labelIsComplete);
            this.Controls.Add(this._labelTimeSpan);
            this.Controls.Add(this.timeCompletedOn);
            this.Name = "ControlMessageCenterFilter";
            this.Size = new System.Drawing.Size(600, 309);
            this.Controls.SetChildIndex(this.timeCompletedOn, 0);
            this.Controls.SetChildIndex(this._labelTimeSpan, 0);
            this.Controls.SetChildIndex(this._labelIsComplete, 0);
            this.Controls.SetChildIndex(this._radioIncomplete, 0);
            this.Controls.SetChildIndex(this._radioComplete, 0);
            this.Controls.SetChildIndex(this._radioAll, 0);
            this.Controls.SetChildIndex(this._spinnerDueDays, 0);
            this.Controls.SetChildIndex(this._labelDueDays, 0);
            this.Controls.SetChildIndex(this._checkBoxDueDays, 0);
            this.Controls.SetChildIndex(this._labelMessageType, 0);
            this.Controls.SetChildIndex(this._findTextMessageType, 0);
            this.Controls.SetChildIndex(this._labelMessageSubType, 0);
            this.Controls.SetChildIndex(this._findTextMessageSubType, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._labelMessageUrgency, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._findTextMessageUrgency, 0);
            this.Controls.SetChildIndex(this._labelPatient, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._timespanDate, 0);
            this.Controls.SetChildIndex(this.panelAssignedTo, 0);
            this.Controls.SetChildIndex(this.panelCreatedBy, 0);
            this.Controls.SetChildIndex(this.checkUnreadMessages, 0);
            this.Controls.SetChildIndex(this.labelCompletedOn, 0);
            this.Controls.SetChildIndex(this._checkBoxStrikeOut, 0);
            this.Controls.SetChildIndex(this._labelServiceSite,0);
            this.Controls.SetChildIndex(this._findTextServiceSite,0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerDueDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextMessageUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            this.panelAssignedTo.ResumeLayout(false);
            this.panelAssignedTo.PerformLayout();
            this.panelCreatedBy.ResumeLayout(false);
            this.panelCreatedBy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Events
		#region FormSearch events.
		// Events only used with FormSearch contains
		// mthods:
		//		ControlFilterMessages_FetchComplete
		//		spread_AfterDataObjectRefresh
		//      spread_TextTipFetch
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged (e);
			// Grid hooks are attached only when hosted in a FormSearch. Other parents get no lock
			// image or tooltips.
			if (this.ParentForm is FormSearch)
			{
				((FormSearch)(this.ParentForm)).FetchComplete +=new cyviRix.Prm.Client.UI.BaseControls.FormSearch.FetchCompleteEventHandler(ControlFilterMessages_FetchComplete);
			}
		}
		/// <summary>
		/// The spread is only available once FormSearch has fetched, so its handlers are attached
		/// here.
		/// </summary>
		private void ControlFilterMessages_FetchComplete(FormSearch sender, IList fetchedEntityList, SearchEventArgs eventArgs, PrmSpreadSingleSheetNeo spread)
		{
			// When a fetch reports no spread, no handlers are attached.
			if (spread != null)
			{
				// Raised for each row as its data object is bound, so the lock image is placed row
				// by row.
				spread.AfterDataObjectRefresh +=new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventHandler(spread_AfterDataObjectRefresh);
                // Hover text comes from the inner grid's TextTipFetch event, which asks for a tip
                // per cell.
                spread.Spread.TextTipFetch += new TextTipFetchEventHandler(spread_TextTipFetch);
			}
		}
		/// <summary>
		/// Handles one row at a time. It records the row's object and, when that object carries a
		/// lock id, puts the lock image into the Locked column.
		/// </summary>
		private void spread_AfterDataObjectRefresh(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
		{
            // The row's data object is read through IViewMessageLocked to reach its lock fields.
            viewMessageLocked = (cyviRix.Prm.BusinessObject.Interfaces.IViewMessageLocked)e.DataObject;
			//This is required to make Print preview work from the grid, cause
			//we just pass datatable we
			//cant refer to the datacell.tag cause we just pass datatable
			if (this.spread != null)
			{
				if (this.spread != null)
				{
					int index = spread.GetColumnIndexByName("Locked");
					// The lock image is set only for locked rows and only when the grid has a
					// "Locked" column.
					if(viewMessageLocked.LockUid != Guid.Empty && index >= 0)
					{
						// The image is loaded from the Data assembly's embedded resources each
						// time a locked row is refreshed.
						spread.SetCellValue(e.Row, index, ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.closedbatch.png","cyviRix.Prm.Client.Data",true));
					}
				}
			}
		}
        /// <summary>
        /// Supplies hover text for two columns: lock details for Locked, and the value with a unit
        /// for ResponseTime cells below the header. Any other column keeps the grid's default tip
        /// settings.
        /// </summary>
        private void spread_TextTipFetch(object sender, TextTipFetchEventArgs e)
        {
            if (e.Column == spread.GetColumnIndexByName("Locked"))
            {
                if (spread.Cells[e.Row, e.Column] != null && spread.Cells[e.Row, e.Column].Value as string != "")
                {
                    // Lock details come from the row's Tag object, not from the cell, which holds
                    // only the image.
                    cyviRix.Prm.BusinessObject.Interfaces.IViewMessageLocked filter = (cyviRix.Prm.BusinessObject.Interfaces.IViewMessageLocked)spread.Rows[e.Row].Tag;
                    // The user, host and lock date are formatted into one line of tooltip text.
                    string lockedMessage = Lock.GetLockedByUserData(filter.LockedByUserName, filter.LockedByHostName, filter.LockedDate);
                    e.ShowTip = true;
                    e.TipText = lockedMessage;
                }
            }
            else if (e.Column == spread.GetColumnIndexByName("ResponseTime") && !e.ColumnHeader)
            {
                // TryParse fails on empty or non-numeric text, and then no tip is shown for the
                // cell.
                double hours = 0;
                if (double.TryParse(spread.Sheet.Cells[e.Row, e.Column].Text, out hours))
                {
                    // Only values above 1 get the plural. For example, "2.5" shows "2.5 hours",
                    // while "1" and "0.5" show "hour".
                    if (hours > 1)
                    {
                        e.TipText = spread.Sheet.Cells[e.Row, e.Column].Text + " hours";
                    }
                    else
                    {
                        e.TipText = spread.Sheet.Cells[e.Row, e.Column].Text + " hour";
                    }
                    e.ShowTip = true;
                }
            }
        }
        #endregion
        #endregion

        #region Methods
        #region Obtain sql data for the FormSearch spread.

		/// <summary>
		/// Called by the search form to run the query. The list it returns is read from
		/// objectContext after the server call has filled that context.
		/// </summary>
		public override IEntityObjectList GetEntityList(ObjectContext objectContext)
		{
			string xmlContext;
			// Serializes every filter control under its ControlContextKey. This XML is the whole
			// search criteria sent to the server.
			DOControlUtility.SaveDataString(this.Controls, out xmlContext);


			// A failure in the server call is rethrown as FilterSearchException, carrying the
			// inner exception's message, so the search form receives one exception type.
			try 
			{
				// The server runs the query for the current user and loads the results into
				// objectContext. The fetch below then reads them from that context in the chosen
				// sort order.
				SyncTaskManagerClient.GetDataFromServer(
					PrmApplication.RuntimeContext.Server,
					objectContext,
					typeof(cyviRix.FrameworkBO.Util.MessageFilter),
					"GetMessageViewWithCriteria",
					new Object[] {xmlContext, PrmApplication.RuntimeContext.CurrentUserGuid});
			} 
			catch (Exception ex)
			{
				throw new cyviRix.Prm.Client.UI.BaseControls.FilterSearchException(ex.InnerException.Message, ex.InnerException);
			}

			// Fetches ViewMessageFilter rows, the same type named in BusinessObject and
			// RefreshBusinessObject.
			FetchSpecification fs = new FetchSpecification(typeof(ViewMessageFilter));
			// Applies a sort chosen by clicking a column header if there is one, otherwise
			// DefaultSort (newest created first).
			GenerateSortOrder(fs);
            IEntityObjectList list = objectContext.GetObjects(fs, false, GetObjectsRules.Default, -1);

			return list;
		}

		#endregion

		#region Clear
		/// <summary>
		/// Defaults: created in the last two weeks, no completion date range, assigned to the
		/// current user, incomplete only. Subtype is disabled because the type selection is
		/// emptied.
		/// </summary>
		public override void Clear()
		{
            // Each timespan control takes a preset id through LoadData. The find lists below are
            // reset by clearing their selections instead.
            _timespanDate.LoadData(SystemGuid.ListTimespanLast2Weeks);
            timeCompletedOn.LoadData(Guid.Empty);

            // Each find list is reset in two steps: its selection is cleared, then
            // ShowSelectedItems refreshes the text box to the empty selection.
            _findTextCreatedBy.SelectedItems.Clear();
            _findTextCreatedBy.ShowSelectedItems();

			// The current user is loaded into the list, but the list stays disabled while "Me" is
			// checked.
			_findTextAssignedTo.LoadData(PrmApplication.RuntimeContext.CurrentUserGuid);

            // Subtypes are cleared and disabled here directly, without going through the type
            // list's SelectionChanged handler.
            _findTextMessageSubType.SelectedItems.Clear();
            _findTextMessageSubType.ShowSelectedItems();
			_findTextMessageSubType.Enabled = false;
            _findTextMessageType.SelectedItems.Clear();
            _findTextMessageType.ShowSelectedItems();

            _findTextMessageUrgency.SelectedItems.Clear();
            _findTextMessageUrgency.ShowSelectedItems();

            // Setting one radio button checked clears its siblings in the same container, so
            // Complete and All end up unchecked.
            _radioIncomplete.Checked = true;
            // If the box was checked, this change raises _checkBoxDueDays_CheckedChanged, which
            // disables the spinner and its "days." label.
            _checkBoxDueDays.Checked = false;

			// Default - show messages assigned to me.
            radioCreatedByList.Checked = true;
            // When these states change, the CheckedChanged handlers enable the created-by list and
            // disable the assigned-to list.
            radioAssignedMe.Checked = true;

            // Resets the strike out option to unchecked.
            _checkBoxStrikeOut.Checked = false;
		}
		#endregion

		#region RestrictCompletion
		/// <summary>
		/// True means the message cannot be completed from the grid until it has been viewed.
		/// Callers combine this with LastReadByUid being empty. Scheduled report attachments are
		/// the one exempt attachment type.
		/// </summary>
		private bool RestrictCompletion(Guid MessageTypeUid, Guid AttachmentTypeUid, DateTime CreatedDateTime, ObjectContext context)
		{
			// The checks run in order and the first matching message type decides. Types not
			// listed, and refill types past the stale period, return false.
			if (MessageTypeUid == SystemGuid.ANMessageType)
			{
				return true;
			}
			else if (MessageTypeUid == SystemGuid.MessageAttachmentType)
			{
				if (AttachmentTypeUid == SystemGuid.AttachmentTypeScheduledReport)
				{
					return false;
				}

				return true;
			}
			else if (MessageTypeUid == SystemGuid.AAMessageType)
			{
				return true;
			}
			else if (MessageTypeUid == SystemGuid.HL7MessageType)
			{
				return true;
			}
			else if (MessageTypeUid == SystemGuid.ERxRefillMessageType ||
					 MessageTypeUid == SystemGuid.RxRefillMessageType ||
				     MessageTypeUid == SystemGuid.ChangeRxMessageType ||
                     MessageTypeUid == SystemGuid.ChangeRxPriorAuthorizationMessageType ||
                     MessageTypeUid == SystemGuid.RxRefillRequestMessageType)
			{
			    //The user is not allowed to complete the message until the refill response stale period has passed
                if (DateTime.Now.AddHours(-_prescribeService.GetRefillResponseHoursStale(context)) < CreatedDateTime)
				{
					// Example: with a stale period of 24 hours, a refill message created 10 hours
					// ago gives "now minus 24 h", which is earlier than its creation time. The
					// result is true and completion stays restricted. Once 24 hours have passed,
					// the code falls through to false.
					return true;
				}
			}

			return false;
		}
		#endregion

		#region FormSearchLoad.
		/// <summary>
		/// Marks check cells row by row after results are loaded, then hands off to the base
		/// implementation.
		/// </summary>
		public override void FormSearchLoad(PrmSpreadSingleSheetNeo spread)
		{
			// Looked up once and reused for the permission check on every row.
			var securityAccessControl = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.SecurityAccessControl;

			// -1 means the grid has no check column, so no cell is locked.
			int index = spread.GetFirstCheckColumn();
			
			if (index > -1)
			{
				for(int i=0;i<spread.RowCount;i++)
				{
					// Each row's Tag holds its entity, read here as a ViewMessageFilter.
					cyviRix.Prm.BusinessObject.ViewMessageFilter filter = (cyviRix.Prm.BusinessObject.ViewMessageFilter)(spread.Rows[i].Tag as IEntityObject);


					// Permission is evaluated on the view row as fetched. CompleteMessage repeats
					// the check against the loaded message.
					if (!securityAccessControl.GetMessagePermission(filter).Complete)
					{
						FarPoint.Win.Spread.Cell cell = spread.Cells[i, index];
						cell.BackColor = Color.LightGray;
						// A locked cell cannot be edited, so the user cannot change its check box
						// in the grid.
						cell.Locked = true;
						cell.Note    = "You do not have rights to complete this message";

					}

					// Both checks can hit the same cell. When both apply, this note overwrites the
					// permission note.
					if (filter.LastReadByUid == Guid.Empty && RestrictCompletion(filter.MessageTypeUid, filter.AttachmentTypeUid, filter.CreatedDateTime, filter.Context))
					{
						FarPoint.Win.Spread.Cell cell = spread.Cells[i, index];
						cell.BackColor = Color.LightGray;
						cell.Locked = true;
						cell.Note    = "Message can not be completed until it has been viewed";

					}
				}
			}

			// Base processing runs only after all check cells are marked.
			base.FormSearchLoad (spread);
		}
		#endregion

		#region HandleButtonClick_Begin
		/// <summary>
		/// For the Complete button this returns the delegate that the search form calls once per
		/// selected item. Any other button is handled by the base class.
		/// </summary>
		public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
		{
			string buttonText = button.Text;

			if (buttonText == "Complete")
			{
                // New lists per batch. CompleteMessage appends to them without a null check, and
                // HandleButtonClick_End sets them back to null, so they must exist before the
                // delegate is returned.
                _incompleteSubTaskMessageHeaderList = new List<string>();
                _alreadyCompletedMessageHeaderList = new List<string>();
				// The batch state must be ready before this delegate first runs.
				return this.CompleteMessage;
			}

			return base.HandleButtonClick_Begin (button, selectedItems);
		}
		#endregion

		#region HandleButtonClick_End.
		/// <summary>
		/// Changes are saved first, then notices are shown, then all per-batch state is reset so
		/// the next Complete click starts fresh.
		/// </summary>
		public override void HandleButtonClick_End(PrmToolStripButton button, bool itemsProcessed)
		{
			// The filter's pending changes are saved only when the form reports that items were
			// processed.
			if (itemsProcessed)
				MyControlFilter.SaveChanges();

            // The null test covers reaching End without Begin having created the lists, as happens
            // for any button other than Complete.
            if (_incompleteSubTaskMessageHeaderList != null && _incompleteSubTaskMessageHeaderList.Count > 0)
            {
                // One notice lists every message left incomplete in the batch.
                FormMessage.NotifyUserOfIncompleteSubtasksOnComplete(this, _incompleteSubTaskMessageHeaderList.AsReadOnly());
            }

		    _incompleteSubTaskMessageHeaderList = null;
            
            if (_alreadyCompletedMessageHeaderList != null && _alreadyCompletedMessageHeaderList.Count > 0)
            {
                notifyUserOfAlreadyCompletedMessagesSelected(this, _alreadyCompletedMessageHeaderList.AsReadOnly());
            }
            _alreadyCompletedMessageHeaderList = null;

            // All three batch fields return to their starting values: no shared note, no note
            // text, and a prompt on the next batch.
            bApplyNoteToAllTasks = false;
            bDisplayApplyAllPrompt = true;
            strTaskNote = null;
		}
		#endregion

        #region notifyUserOfAlreadyCompletedMessagesSelected
        /// <summary>
        /// Builds one error dialog that lists every already completed header. The only call site
        /// passes a non-empty collection.
        /// </summary>
        private static void notifyUserOfAlreadyCompletedMessagesSelected(System.Windows.Forms.IWin32Window owner, System.Collections.ObjectModel.ReadOnlyCollection<string> _alreadyCompletedMessageHeaders)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.Append("One or more selected messages were already in a completed status.");

            foreach (string str in _alreadyCompletedMessageHeaders)
            {
                // Each header goes on its own line, indented under the summary sentence.
                strBuilder.Append(System.Environment.NewLine + "     " + str);
            }

            // Shown with OK only, modal to the owner window passed in.
            System.Windows.Forms.MessageBox.Show(owner, strBuilder.ToString(), "Already Completed Messages Selected",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        #endregion

		#region CompleteMessage
		/// <summary>
		/// Runs once per selected row for the Complete button. Each row gets its own ObjectContext
		/// and is saved at the end of this method, so rows completed before a later row fails stay
		/// completed.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.FormSearch.ProcessButtonActions CompleteMessage(Neo.Core.IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
		{
			// The grid row supplies the header and completion date. The message itself is loaded
			// fresh below.
			cyviRix.Prm.BusinessObject.ViewMessageFilter filter = (cyviRix.Prm.BusinessObject.ViewMessageFilter)eo;
		    // Every return path leaves through this using block, so the per-row context is
		    // disposed whether the row is skipped or saved.
		    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
                // Loads the message by key into the new context. filter.Message is read here only
                // for its id.
                cyviRix.Prm.BusinessObject.Message message = context.GetObject<cyviRix.Prm.BusinessObject.Message>(filter.Message.MessageUid);

                // Permission is checked again against the freshly loaded message, because the
                // grid's locked check cell can be cleared by opening the message.
                if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetMessagePermission(message).Complete)
                {
                    // The warning is recorded under the message id. Returning None leaves this row
                    // unchanged in the grid while the batch continues.
                    controlWarning.WarningList.AddWarning("CompleteMessage", message.MessageUid, "No permissions to complete the message " + message.Header);
                    statusText = "No permissions to complete the message";
                    return FormSearch.ProcessButtonActions.None;
                }

                // An already completed message is recorded for the end-of-batch notice, but
                // processing of the row continues.
                if (filter.DateCompletedNull != null)
                {
                    this._alreadyCompletedMessageHeaderList.Add(filter.Header);
                }
                
                statusText = "Complete Message" + message.Header;
                ReadOnlyCollection<string> _subtaskmessageheaders;

                // The note prompt appears only for the first row of a batch. The flag is cleared
                // below and set again in HandleButtonClick_End, so one answer and one note apply
                // to every selected message in that batch.
                if (bDisplayApplyAllPrompt)
                {
                    DialogResult applyAllResult = MessageBox.Show("Do you wish to create a note and apply it to selected task message(s)?", "Task Complete Note",
                                                                  MessageBoxButtons.YesNo);
                    bApplyNoteToAllTasks = (applyAllResult == DialogResult.Yes);
                    if (bApplyNoteToAllTasks)
                    {
                        // The editor opens on the grid row's context with the ListGeneralNote list
                        // and the default general note type. Only the text it returns is used
                        // afterwards.
                        using (cyviRix.Prm.Client.UI.BaseControls.FormEdit frm = PrmRtfSpellCheckNote.GetFormEdit("Task Complete Note", filter.Context, "ListGeneralNote", cyviRix.Prm.BusinessObject.Message.GetDefaultGeneralNoteTypeName()))
                        {
                            cyviRix.Prm.Client.UI.BaseControls.PrmRtfSpellCheckNote control = (cyviRix.Prm.Client.UI.BaseControls.PrmRtfSpellCheckNote)(frm.PrmDOUserControl);
                            // Makes the editor use a plain text box rather than rich text before
                            // it is shown.
                            control.UseRichTextBox = false;

                            if (frm.ShowDialog(this) == DialogResult.OK)
                            {
                                // This text is kept in a field, so every later row of the batch
                                // reuses it without opening the editor again.
                                strTaskNote = control.GetText(true);
                            }
                            else
                            {
                                // Cancelling the note editor turns the shared note off for the
                                // whole batch, not just this row.
                                bApplyNoteToAllTasks = false;
                            }
                        }
                    }
                    // Cleared even when the user answers No, so no later row in the batch asks
                    // again.
                    bDisplayApplyAllPrompt = false;
                }
                // The note is created in this row's context, so it is saved by the SaveChanges
                // call together with the completion.
                if (bApplyNoteToAllTasks)
                {
                    MessageNoteFactory reasonFact = new MessageNoteFactory(message.Context);
                    // Each message gets its own note object with the same text, linked by
                    // MessageUid and marked as created by the current user.
                    MessageNote reason = reasonFact.CreateObject();
                    reason.Note = strTaskNote;
                    reason.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    reason.MessageUid = message.MessageUid;
                }
                // The code treats a false result as incomplete subtasks. Their headers are
                // gathered into one notice shown after the batch instead of one dialog per row.
                if (!message.Complete(PrmApplication.RuntimeContext.CurrentUserGuid, out _subtaskmessageheaders))
                {
                    // Appends the parent header and then its indented subtasks, so several rows
                    // build one continuous list for the final notice.
                    _incompleteSubTaskMessageHeaderList.AddRange(buildSubtaskMessageString(message, _subtaskmessageheaders));
                }
                context.SaveChanges(true, 30, null, null);

                // Refresh is returned for every row that reaches the save, including rows that
                // were already completed.
                return FormSearch.ProcessButtonActions.Refresh;
			}
		}

        /// <summary>
        /// The first entry is the parent header, followed by its open subtasks indented five spaces
        /// for the notice text.
        /// </summary>
        private List<string> buildSubtaskMessageString(cyviRix.Prm.BusinessObject.Message message, System.Collections.ObjectModel.ReadOnlyCollection<string> incompleteSubTaskMessageHeaders)
        {
            // Example: a parent "A" with open subtasks "B" and "C" gives the entries "A", "     B"
            // and "     C", in that order.
            List<string> subtaskMessageHeaders = new List<string>();
            subtaskMessageHeaders.Add(message.Header);
            foreach (string str in incompleteSubTaskMessageHeaders)
            {
                subtaskMessageHeaders.Add("     " + str);
            }

            return subtaskMessageHeaders;
        }


        /// <summary>
        /// Determines if the message type guid is currently in the find text message type list.
        /// </summary>
        /// <param name="MessageTypeUid">Message Type Uid</param>
        /// <returns>true if the message type guid is in the find text message selected items.</returns>
		private bool InFindTextMessageTypeSelectedItems(Guid MessageTypeUid)
		{
			// An empty type selection returns false for every id, which makes
			// FilterSelectedMessageSubType drop all subtypes.
			foreach (SelectedItem item in _findTextMessageType.SelectedItems)
			{
				if (item.GuidKey == MessageTypeUid)
					return true;
			}
			return false;
		}

        /// <summary>
        /// Filters the message sub type find text selected by the message types
        /// </summary>
		private void FilterSelectedMessageSubType()
		{
			// The current selection is copied first because Clear empties the collection being
			// filtered.
			SelectedItemsCollection col = new SelectedItemsCollection();
			_findTextMessageSubType.SelectedItems.Clone(col);
			_findTextMessageSubType.Clear();

			foreach (SelectedItem item in col)
			{
				// A subtype is kept only if its ForeignUid is one of the selected message types.
				if (InFindTextMessageTypeSelectedItems(item.ForeignUid))
					_findTextMessageSubType.SelectedItems.Add(item);
			}

			// Example: with only type A selected, a subtype whose ForeignUid is A stays selected
			// and a subtype belonging to type B is removed; the text box then shows what is left.
			_findTextMessageSubType.ShowSelectedItems();
		}

        /// <summary>
        /// Raised by the user's clicks and by Clear resetting the box.
        /// </summary>
        private void _checkBoxDueDays_CheckedChanged(object sender, EventArgs e)
		{
			// The "days." label is enabled and disabled together with the spinner.
			_spinnerDueDays.Enabled = _checkBoxDueDays.Checked;
			(_spinnerDueDays.Label as System.Windows.Forms.Control).Enabled = _checkBoxDueDays.Checked;
		}
		#endregion

		#region HandleHyperlinkClick
		/// <summary>
		/// Dispatches on the clicked column's caption. Created opens the message, Patient opens the
		/// patient's demographics when the row has a patient, and any other column does nothing.
		/// </summary>
		public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
		{
            // This context is used only to read the view row again below.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                IEntityObject eo = spread.Rows[row].Tag as IEntityObject;
                string matchString = spread.Columns[column].Label;

                // The comparison ignores case, so a caption of "created" also matches.
                if (String.Compare(matchString, "Created", true) == 0)
                {
                    #region Clear the cell cosmetic appearance.
                    //User has opened the message, so the completion
                    //restriction on the check cell is lifted
                    int lockedUidIndex = spread.GetFirstCheckColumn();

                    // The cell is only unlocked in the grid. Nothing is refetched, so the next
                    // search reapplies the lock until the server records the read.
                    if (lockedUidIndex > -1)
                    {
                        Cell cell = spread.Cells[row, lockedUidIndex];

                        if (cell.Locked)
                        {
                            // Restores the row's own background, undoing the gray set in
                            // FormSearchLoad.
                            cell.BackColor = cell.Row.BackColor;
                            cell.Locked = false;
                            cell.Note = null;
                        }
                    }
                    #endregion

                    ViewMessageFilter search = (ViewMessageFilter)eo;
                    // The view row is fetched again in a fresh context, so the approval checks
                    // below use current state rather than the grid's copy.
                    ViewMessageFilter filter = new ViewMessageFilterFactory(context).FindFirst("MessageUid = {0}", new object[] { search.MessageUid });

                    #region AA Attachment Approval Workflow

                    // The approval view opens only for an open, not struck-out approval message
                    // tied to a person, with the workflow enabled. Every other case opens the
                    // standard message view.
                    if (filter != null &&
                        filter.MessageTypeUid == SystemGuid.AAMessageType &&
                        !filter.Message.IsMessageCompleted &&
                        !filter.Message.StrikeOut &&
                        filter.Message.PersonUid != Guid.Empty &&
                        this._attachmentApprovalFilterUtility.IsPatientDashboardAttachmentApprovalWorkflowEnabled
                        )
                    {
                        //if the message is an Attachment Approval message launch the MobileAttachmentApproval View.
                        Guid filterUid = this._attachmentApprovalFilterUtility.SaveAttachmentApprovalFilterForUserPrmId(
                            PrmApplication.RuntimeContext.CurrentUserGuid, MyControlFilter);

                        // The id returned from saving MyControlFilter is passed on together with
                        // the clicked message's id.
                        MobileAttachmentApproval.LaunchView(this.ParentForm, PrmApplication.RuntimeContext.CurrentUserGuid, filterUid, filter.MessageUid);
                    }
                    else
                    #endregion
                    {
                        // Uses the grid row's MessageUid, so this branch also runs when the
                        // re-read found no row.
                        MainMenu.ShowMessage(this.ParentForm, (Guid)(eo.GetProperty("MessageUid")));
                    }
                }
                else if (String.Compare(matchString, "Patient", true) == 0 && !eo.IsDBNullValue("PatientUid"))
                {
                    // The IsDBNullValue test above keeps this Guid cast away from rows that have
                    // no patient.
                    MainMenu.OpenPatientDemographics(this.ParentForm, (Guid)(eo.GetProperty("PatientUid")));
                }
            }
		}
		#endregion

        #region FindTextMessageType_SelectionChanged
        /// <summary>
        /// Raised when the type selection changes. It narrows the subtype list and enables it only
        /// while at least one type is selected.
        /// </summary>
        private void _findTextMessageType_SelectionChanged(object sender, System.EventArgs e)
        {
            //Only filter the message sub type if the message type selected items has changed.
            if (!_findTextMessageType.SelectedItems.HasSameData(_messageTypeSelectedItems))
            {
                // Limits the subtype picker's choices to the selected message types.
                _findTextMessageSubType.ControlContext.Add("MessageTypeList", _findTextMessageType.SelectedItems.GetGuidList());
                // Drops selected subtypes whose type is no longer selected.
                FilterSelectedMessageSubType();
                // A new copy is taken so later edits to the live selection do not change what the
                // next comparison is made against.
                _messageTypeSelectedItems = new SelectedItemsCollection();
                _findTextMessageType.SelectedItems.Clone(_messageTypeSelectedItems);
            }

            // With no message type selected, subtypes cannot be chosen.
            _findTextMessageSubType.Enabled = (_findTextMessageType.SelectedItems.Count > 0);
        }
        #endregion

        #region radioCreatedBy_CheckedChanged
        /// <summary>
        /// Both created-by radio buttons share this handler, so it runs for the one being checked
        /// and the one being unchecked.
        /// </summary>
        private void radioCreatedBy_CheckedChanged(object sender, System.EventArgs e)
        {
            // Choosing "Me" disables the user list, so only one of the two criteria can be edited.
            _findTextCreatedBy.Enabled = !radioCreatedByMe.Checked;
        }
        #endregion

        #region radioCreatedAssignedTo_CheckedChanged
        /// <summary>
        /// Same rule for the assigned-to list. Choosing "Me" disables it, and choosing the list
        /// option enables it.
        /// </summary>
        private void radioCreatedAssignedTo_CheckedChanged(object sender, System.EventArgs e)
        {
            _findTextAssignedTo.Enabled = !radioAssignedMe.Checked;
        }
        #endregion

        #region ColumnSetupChanged
        /// <summary>
        /// Edits column visibility in the XML definition according to the current filter, then
        /// passes the edited definition to the base class.
        /// </summary>
        public override void ColumnSetupChanged(PrmSpreadSingleSheet.ColumnSetupChangedEventArgs e)
		{
            // SingleOrDefault throws if two columns share a caption. The completion columns are
            // hidden when only incomplete messages are shown.
            XElement xColumn = e.XmlColumnDefinition.Elements("Column").Where(e1 => (string)e1.Attribute("caption") == "Completed On").SingleOrDefault();

            if (xColumn != null)
            {
                // Example: with Incomplete checked, this column gets visible="false"; with
                // Complete or All checked, it gets "true".
                xColumn.SetAttributeValue("visible", _radioIncomplete.Checked ? "false" : "true");
            }

            xColumn = e.XmlColumnDefinition.Elements("Column").Where(e1 => (string)e1.Attribute("caption") == "Completed By").SingleOrDefault();

            if (xColumn != null)
            {
                xColumn.SetAttributeValue("visible", _radioIncomplete.Checked ? "false" : "true");
            }

            xColumn = e.XmlColumnDefinition.Elements("Column").Where(e1 => (string)e1.Attribute("caption") == "Last Read By").SingleOrDefault();

            if (xColumn != null)
            {
                // Last Read By is hidden while the unread-only filter is on.
                xColumn.SetAttributeValue("visible", checkUnreadMessages.Checked ? "false" : "true");
            }

			// The base class receives the definition with these visibility changes already
			// applied.
			base.ColumnSetupChanged (e);
		}
		#endregion
        #region Sorting.
        // Sorting style in the order of priority. See the ColumnSetup.xml too.
        // This sorting order does not matters if the user clicks the column header header
        // because, the user sorting takes over the custom sorting.
        protected override void GenerateSortOrder(FetchSpecification fs)
        {
            // The base call may fill SortOrderings from the user's header sort, which the test
            // below then keeps.
            base.GenerateSortOrder(fs);

            // A sort chosen by clicking a column header wins. The default applies only when
            // nothing else is set.
            if (fs.SortOrderings == null || fs.SortOrderings.Length == 0)
            {
                // DefaultSort builds a new array on each read, so the fetch specification gets its
                // own copy.
                fs.SortOrderings = DefaultSort;
            }
        }
        #endregion

        #region spread_RowUpdated
        /// <summary>
        /// Called after a grid row's object changes. It decides whether that row should stay in the
        /// grid under the current criteria.
        /// </summary>
        protected override void spread_RowUpdated(object sender, int row, IEntityObject eo)
        {
            using (PrmCursor cursor = new PrmCursor(this))
            {
                string xmlContext;
                
                // This uses the same serialized filter as GetEntityList, so the row test matches
                // the search criteria.
                DOControlUtility.SaveDataString(this.Controls, out xmlContext);

                // A MessageFilter is created for each call and disposed when the check ends.
                using (MessageFilter messageFilter = _messageFilterFactory.Create())
                {
                    // A true value means the row should leave the grid: the object is gone, or it
                    // no longer satisfies the current filter. For example, completing a message
                    // while only incomplete messages are shown makes the qualifier false, so the
                    // row is removed.
                    bool bValidate = (eo == null ||
                                      DataRowState.Deleted == eo.RowState ||
                                      DataRowState.Detached == eo.RowState);

                    if (!bValidate)
                    {
                        using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                        {
                            // The qualifier is rebuilt from the current control values, so changes
                            // made to the filter since the last search also apply here.
                            Qualifier qualifier = messageFilter.GetQualifier(xmlContext, PrmApplication.RuntimeContext.CurrentUserGuid, context);
                                

                            // Tests the changed entity in memory against the qualifier, without a
                            // new query.
                            bValidate = !(qualifier.EvaluateWithObject(eo));
                        }
                    }

                    if (bValidate)
                    {
                        // Removes only the row at this index.
                        spread.RemoveWhereHasPopupNotes(row);
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Properties
        #region SubscribeBusinessObject
        /// <summary>
        /// Any change to a Message object prompts the search form to refresh this grid.
        /// </summary>
        public override System.Type[] SubscribeBusinessObject
        {
            // The grid refreshes when Message objects change, even though it shows
            // ViewMessageFilter rows.
            get { return new System.Type[] { typeof(cyviRix.Prm.BusinessObject.Message) }; }
        }
        #endregion

        #region RefreshBusinessObject
        /// <summary>
        /// The same name as the BusinessObject set in the constructor.
        /// </summary>
        public override string RefreshBusinessObject
        {
            get { return "ViewMessageFilter"; }
        }
        #endregion

        #region SearchType
        /// <summary>
        /// Results are passed to the search form as an IList.
        /// </summary>
        public override cyviRix.Prm.Client.UI.BaseControls.SearchEventArgs.EventArgType SearchType
        {
            get { return SearchEventArgs.EventArgType.IList; }
        }
        #endregion
        
    /// <summary>
    /// The default sort order where messages are ordered by created date time in descending order.
    /// </summary>
    public static PropertyComparer[] DefaultSort
    {
      // A new single-entry array is built on each read, so callers never share one instance.
      get
      {
        // Newest messages appear first.
        return (new PropertyComparer[]{new PropertyComparer("CreatedDateTime", Neo.Core.SortDirection.Descending)});
      }
    }
    #endregion
  }
}
