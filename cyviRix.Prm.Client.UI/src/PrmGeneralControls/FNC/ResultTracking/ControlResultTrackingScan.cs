/*
 * Shows one observation order inside a WinForms user control for result tracking. Init stores the
 * caller's visit note and order id, then mFillObservationOrder looks the order up through a
 * factory built on the visit note's ObjectContext. It copies the order's urgency, procedure
 * description, mapping data and notes into the labels and find controls. Call Init after
 * construction; before that, every field shows only its designer defaults.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
	public class ControlResultTrackingScan : cyviRix.Prm.Client.UI.BaseControls.PrmUserControl
	{
		#region Urgency Type Private Constant

		/// <summary>
		/// mFillObservationOrder turns UrgentTypeID 1 into "STAT" and 2 into "Routine"; any other
		/// id leaves lblUrgency unchanged.
		/// </summary>
		private const int cURGENT_UNKNOWN = 0;
		private const int cURGENT_STAT = 1;
		private const int cURGENT_ROUTINE = 2;

		private const string cURGENT_UNKNOWN_STRING = "Unknown";
		private const string cURGENT_STAT_STRING = "STAT";
		private const string cURGENT_ROUTINE_STRING = "Routine";

		#endregion


		#region Private Member Variables

		VisitNote					mobjVisitNote;
		/// <summary>
		/// Guid.Empty means no order, and mFillObservationOrder then fills nothing.
		/// </summary>
		Guid						mobjObservationOrderUid = Guid.Empty;
		Guid						mobjApproveProviderUid = Guid.Empty;

		#endregion Private Member Variables
		
		#region Constructor and Destructor

		public ControlResultTrackingScan()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// free other state (managed objects)
				if (components != null)
				{
					components.Dispose();
				}
				// Clearing the field means the control no longer holds a reference to the caller's
				// visit note after disposal.
				mobjVisitNote = null;
			}

			base.Dispose(disposing);
		}

		#endregion Constructor and Destructor
		

		#region Internal Properties

		/// <summary>
		/// objVisitNote must be non-null whenever ObservationOrderUid is non-empty, because the
		/// lookup reads its ObjectContext. The wait cursor is shown only while that lookup runs.
		/// </summary>
		public void Init(ref VisitNote objVisitNote, Guid ObservationOrderUid)
		{
			this.Cursor = Cursors.WaitCursor;
			mobjVisitNote = objVisitNote;

			mobjObservationOrderUid = ObservationOrderUid;
			mFillObservationOrder();
	
			this.Cursor = Cursors.Default;
		}

		#endregion Internal Properties

		#region UI Population Functions

		private void mFillObservationOrder()
		{
			if (!mobjObservationOrderUid.Equals(Guid.Empty))
			{
				ObservationOrderFactory objFactory = new ObservationOrderFactory(mobjVisitNote.ObjectContext);
				ObservationOrder objOO = objFactory.FindObject(mobjObservationOrderUid);
				if (objOO != null)
				{
					// Checking for DB null first means UrgentTypeID is read only when the column
					// holds a value.
					if (!objOO.IsDBNullValue("UrgentTypeID"))
					{
						if (objOO.UrgentTypeID == cURGENT_STAT)
						{
							lblUrgency.Text =  cURGENT_STAT_STRING;
						}
						else if (objOO.UrgentTypeID == cURGENT_ROUTINE)
						{
							lblUrgency.Text =  cURGENT_ROUTINE_STRING;
						}
					}

					// The mapping control is filled only when the order links to a visit
					// procedure; otherwise it keeps its previous text.
					if (!objOO.VisitProcedureUid.Equals(Guid.Empty))
					{
						findSPMapping.Text = objOO.VisitProcedure.Procedure.IDDescription;
						findSPMapping.LoadData(mobjObservationOrderUid);
					}
					controlComment1.Text = objOO.Notes;
					mFillImage(ref objOO);
				}
			}
		}

		void mFillImage(ref ObservationOrder objObservationOrder)
		{
		}

		#endregion UI Population Functions

		#region Components

		private IContainer components;
		private PrmPanel panel1;
		private RadioButton rbSOMapping;
		private RadioButton rbSPMapping;
		private FindTextControl findSPMapping;
		private FindTextControl findSOMapping;
		private PrmPanel prmPanel1;
		private FindTextControl findApproveProvider;
		private PrmButton prmButton3;
		public PrmLabel prmLabel7;
		private FindDateBox findApproveDate;
		private PrmCheckBox ckApproved;
		private PrmSpellCheckNote controlComment1;
		private PrmLinkLabel prmLinkLabel1;
		private PrmGroupBox panel2;
		private PrmWebBrowser prmWebBrowser1;
		public PrmLabel prmLabel1;
		public PrmLabel prmLabel2;
		public PrmLabel prmLabel3;
		public PrmLabel prmLabel4;
		public PrmButton cmdPrint;
		public PrmLabel lblScanDate;
		public PrmLabel lblReviewer;
		public PrmLabel lblUrgency;
		public PrmLabel lblCategory;

		/// <summary>
		/// Lays out three areas from top to bottom: the mapping choices, the header labels with the
		/// browser, and then the approval and notes row.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ControlResultTrackingScan));
			this.panel1 = new PrmPanel(this.components);
			this.findSOMapping = new FindTextControl();
			this.findSPMapping = new FindTextControl();
			this.rbSOMapping = new RadioButton();
			this.rbSPMapping = new RadioButton();
			this.prmPanel1 = new PrmPanel(this.components);
			this.controlComment1 = new PrmSpellCheckNote();
			this.findApproveDate = new FindDateBox();
			this.findApproveProvider = new FindTextControl();
			this.prmLabel7 = new PrmLabel();
			this.ckApproved = new PrmCheckBox();
			this.prmButton3 = new PrmButton(this.components);
			this.prmLinkLabel1 = new PrmLinkLabel(this.components);
			this.panel2 = new PrmGroupBox(this.components);
			this.lblCategory = new PrmLabel();
			this.lblUrgency = new PrmLabel();
			this.lblReviewer = new PrmLabel();
			this.lblScanDate = new PrmLabel();
			this.prmLabel4 = new PrmLabel();
			this.prmLabel3 = new PrmLabel();
			this.prmLabel2 = new PrmLabel();
			this.prmLabel1 = new PrmLabel();
			this.prmWebBrowser1 = new PrmWebBrowser();
			this.cmdPrint = new PrmButton(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findSOMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findSPMapping)).BeginInit();
			this.prmPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findApproveProvider)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.findSOMapping);
			this.panel1.Controls.Add(this.findSPMapping);
			this.panel1.Controls.Add(this.rbSOMapping);
			this.panel1.Controls.Add(this.rbSPMapping);
			this.panel1.Location = new System.Drawing.Point(184, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(416, 56);
			this.panel1.TabIndex = 362;
			// 
			// findSOMapping
			// 
			this.findSOMapping.AllowModifiedEvent = true;
			this.findSOMapping.AutoUseParentDataObject = true;
			this.findSOMapping.BackColor = System.Drawing.SystemColors.Control;
			this.findSOMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findSOMapping.ColumnName = null;
			this.findSOMapping.FindTableName = null;
			this.findSOMapping.IgnoreHandles = null;
			this.findSOMapping.Location = new System.Drawing.Point(200, 32);
			this.findSOMapping.Modified = false;
			this.findSOMapping.MultiSelect = false;
			this.findSOMapping.Name = "findSOMapping";
			this.findSOMapping.NameColumnName = null;
			this.findSOMapping.RelationStoredProcedure = null;
			this.findSOMapping.RelationTable = null;
			this.findSOMapping.Required = false;
			this.findSOMapping.SaveWhenModified = false;
			this.findSOMapping.Size = new System.Drawing.Size(208, 20);
			this.findSOMapping.TabIndex = 3;
			this.findSOMapping.ToolTipText = "";
			// 
			// findSPMapping
			// 
			this.findSPMapping.AllowModifiedEvent = true;
			this.findSPMapping.AutoUseParentDataObject = true;
			this.findSPMapping.BackColor = System.Drawing.SystemColors.Control;
			this.findSPMapping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findSPMapping.ColumnName = null;
			this.findSPMapping.FindTableName = null;
			this.findSPMapping.IgnoreHandles = null;
			this.findSPMapping.Location = new System.Drawing.Point(200, 8);
			this.findSPMapping.Modified = false;
			this.findSPMapping.MultiSelect = false;
			this.findSPMapping.Name = "findSPMapping";
			this.findSPMapping.NameColumnName = null;
			this.findSPMapping.RelationStoredProcedure = null;
			this.findSPMapping.RelationTable = null;
			this.findSPMapping.Required = false;
			this.findSPMapping.SaveWhenModified = false;
			this.findSPMapping.Size = new System.Drawing.Size(208, 20);
			this.findSPMapping.TabIndex = 2;
			this.findSPMapping.ToolTipText = "";
			// 
			// rbSOMapping
			// 
			this.rbSOMapping.Location = new System.Drawing.Point(8, 32);
			this.rbSOMapping.Name = "rbSOMapping";
			this.rbSOMapping.Size = new System.Drawing.Size(184, 16);
			this.rbSOMapping.TabIndex = 1;
			this.rbSOMapping.Text = "Outstanding SO Mapping";
			// 
			// rbSPMapping
			// 
			this.rbSPMapping.Location = new System.Drawing.Point(8, 8);
			this.rbSPMapping.Name = "rbSPMapping";
			this.rbSPMapping.Size = new System.Drawing.Size(184, 16);
			this.rbSPMapping.TabIndex = 0;
			this.rbSPMapping.Text = "Outstanding SP Mapping";
			// 
			// prmPanel1
			// 
			this.prmPanel1.Controls.Add(this.controlComment1);
			this.prmPanel1.Controls.Add(this.findApproveDate);
			this.prmPanel1.Controls.Add(this.findApproveProvider);
			this.prmPanel1.Controls.Add(this.prmLabel7);
			this.prmPanel1.Controls.Add(this.ckApproved);
			this.prmPanel1.Location = new System.Drawing.Point(8, 440);
			this.prmPanel1.Name = "prmPanel1";
			this.prmPanel1.Size = new System.Drawing.Size(776, 96);
			this.prmPanel1.TabIndex = 369;
			// 
			// controlComment1
			// 
			this.controlComment1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.controlComment1.BackColor = System.Drawing.SystemColors.Control;
			this.controlComment1.Location = new System.Drawing.Point(0, 40);
			this.controlComment1.Name = "controlComment1";
			this.controlComment1.Size = new System.Drawing.Size(776, 48);
			this.controlComment1.TabIndex = 357;
			this.controlComment1.FindTableName = "ListGeneralNote";
			this.controlComment1.Label = "Notes";
			this.controlComment1.ColumnName = "";
			this.controlComment1.NoteType = "Results_Tracking";
			this.controlComment1.SaveWhenModified = true;
			this.controlComment1.ControlContextKey = Convert.ToString(3);
			// 
			// findApproveDate
			// 
			this.findApproveDate.AllowModifiedEvent = true;
			this.findApproveDate.AutoUseParentDataObject = true;
			this.findApproveDate.BackColor = System.Drawing.SystemColors.Control;
			this.findApproveDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findApproveDate.ColumnName = null;
			this.findApproveDate.DateTimeValue = new System.DateTime(0);
			this.findApproveDate.IgnoreHandles = null;
			this.findApproveDate.Location = new System.Drawing.Point(632, 8);
			this.findApproveDate.MaxLength = 10;
			this.findApproveDate.Modified = false;
			this.findApproveDate.Name = "findApproveDate";
			this.findApproveDate.Required = false;
			this.findApproveDate.SaveWhenModified = false;
			this.findApproveDate.SelectedText = "";
			this.findApproveDate.SelectionLength = 0;
			this.findApproveDate.SelectionStart = 0;
			this.findApproveDate.Size = new System.Drawing.Size(120, 20);
			this.findApproveDate.TabIndex = 356;
			// 
			// findApproveProvider
			// 
			this.findApproveProvider.AllowModifiedEvent = true;
			this.findApproveProvider.AutoUseParentDataObject = true;
			this.findApproveProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findApproveProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.findApproveProvider.ColumnName = null;
			this.findApproveProvider.FindTableName = null;
			this.findApproveProvider.IgnoreHandles = null;
			this.findApproveProvider.Location = new System.Drawing.Point(392, 8);
			this.findApproveProvider.Modified = false;
			this.findApproveProvider.MultiSelect = false;
			this.findApproveProvider.Name = "findApproveProvider";
			this.findApproveProvider.NameColumnName = null;
			this.findApproveProvider.RelationStoredProcedure = null;
			this.findApproveProvider.RelationTable = null;
			this.findApproveProvider.Required = false;
			this.findApproveProvider.SaveWhenModified = false;
			this.findApproveProvider.Size = new System.Drawing.Size(208, 20);
			this.findApproveProvider.TabIndex = 355;
			this.findApproveProvider.ToolTipText = "";
			// 
			// prmLabel7
			// 
			this.prmLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.prmLabel7.BackColor = System.Drawing.SystemColors.Control;
			this.prmLabel7.Cursor = System.Windows.Forms.Cursors.Default;
			this.prmLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.prmLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.prmLabel7.Location = new System.Drawing.Point(608, 8);
			this.prmLabel7.Name = "prmLabel7";
			this.prmLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.prmLabel7.Size = new System.Drawing.Size(24, 16);
			this.prmLabel7.TabIndex = 353;
			this.prmLabel7.Text = "on";
			this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ckApproved
			// 
			this.ckApproved.AllowModifiedEvent = true;
			this.ckApproved.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ckApproved.ColumnName = null;
			this.ckApproved.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ckApproved.Location = new System.Drawing.Point(296, 8);
			this.ckApproved.Modified = false;
			this.ckApproved.Name = "ckApproved";
			this.ckApproved.Required = false;
			this.ckApproved.SaveWhenModified = false;
			this.ckApproved.Size = new System.Drawing.Size(88, 24);
			this.ckApproved.TabIndex = 348;
			this.ckApproved.Text = "Approved by";
			// 
			// prmButton3
			// 
			this.prmButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.prmButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.prmButton3.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 2);
			this.prmButton3.Location = new System.Drawing.Point(81, -1);
			this.prmButton3.Name = "prmButton3";
			this.prmButton3.Size = new System.Drawing.Size(22, 22);
			this.prmButton3.TabIndex = 2;
			this.prmButton3.TabStop = false;
			this.prmButton3.Text = "L";
			this.prmButton3.ToolTipText = "select date from a calendar";
			// 
			// prmLinkLabel1
			// 
			this.prmLinkLabel1.Location = new System.Drawing.Point(0, 0);
			this.prmLinkLabel1.Name = "prmLinkLabel1";
			this.prmLinkLabel1.Size = new System.Drawing.Size(56, 24);
			this.prmLinkLabel1.TabIndex = 2;
			this.prmLinkLabel1.TabStop = true;
			this.prmLinkLabel1.Text = "Notes";
			this.prmLinkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lblCategory);
			this.panel2.Controls.Add(this.lblUrgency);
			this.panel2.Controls.Add(this.lblReviewer);
			this.panel2.Controls.Add(this.lblScanDate);
			this.panel2.Controls.Add(this.prmLabel4);
			this.panel2.Controls.Add(this.prmLabel3);
			this.panel2.Controls.Add(this.prmLabel2);
			this.panel2.Controls.Add(this.prmLabel1);
			this.panel2.Controls.Add(this.prmWebBrowser1);
			this.panel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.panel2.Location = new System.Drawing.Point(8, 72);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(776, 368);
			this.panel2.TabIndex = 371;
			this.panel2.TabStop = false;
			this.panel2.ToolTipText = "";
			// 
			// lblCategory
			// 
			this.lblCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblCategory.BackColor = System.Drawing.SystemColors.Control;
			this.lblCategory.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCategory.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCategory.Location = new System.Drawing.Point(632, 8);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCategory.Size = new System.Drawing.Size(128, 16);
			this.lblCategory.TabIndex = 379;
			this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUrgency
			// 
			this.lblUrgency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblUrgency.BackColor = System.Drawing.SystemColors.Control;
			this.lblUrgency.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblUrgency.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblUrgency.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblUrgency.Location = new System.Drawing.Point(472, 8);
			this.lblUrgency.Name = "lblUrgency";
			this.lblUrgency.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblUrgency.Size = new System.Drawing.Size(88, 16);
			this.lblUrgency.TabIndex = 378;
			this.lblUrgency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblReviewer
			// 
			this.lblReviewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblReviewer.BackColor = System.Drawing.SystemColors.Control;
			this.lblReviewer.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblReviewer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblReviewer.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblReviewer.Location = new System.Drawing.Point(272, 8);
			this.lblReviewer.Name = "lblReviewer";
			this.lblReviewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblReviewer.Size = new System.Drawing.Size(128, 16);
			this.lblReviewer.TabIndex = 377;
			this.lblReviewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScanDate
			// 
			this.lblScanDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblScanDate.BackColor = System.Drawing.SystemColors.Control;
			this.lblScanDate.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblScanDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblScanDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblScanDate.Location = new System.Drawing.Point(96, 8);
			this.lblScanDate.Name = "lblScanDate";
			this.lblScanDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblScanDate.Size = new System.Drawing.Size(80, 16);
			this.lblScanDate.TabIndex = 376;
			this.lblScanDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel4
			// 
			this.prmLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.prmLabel4.BackColor = System.Drawing.SystemColors.Control;
			this.prmLabel4.Cursor = System.Windows.Forms.Cursors.Default;
			this.prmLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.prmLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.prmLabel4.Location = new System.Drawing.Point(576, 8);
			this.prmLabel4.Name = "prmLabel4";
			this.prmLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.prmLabel4.Size = new System.Drawing.Size(56, 16);
			this.prmLabel4.TabIndex = 375;
			this.prmLabel4.Tag = "";
			this.prmLabel4.Text = "Category:";
			this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel3
			// 
			this.prmLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.prmLabel3.BackColor = System.Drawing.SystemColors.Control;
			this.prmLabel3.Cursor = System.Windows.Forms.Cursors.Default;
			this.prmLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.prmLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.prmLabel3.Location = new System.Drawing.Point(416, 8);
			this.prmLabel3.Name = "prmLabel3";
			this.prmLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.prmLabel3.Size = new System.Drawing.Size(56, 16);
			this.prmLabel3.TabIndex = 374;
			this.prmLabel3.Text = "Urgency:";
			this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel2
			// 
			this.prmLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.prmLabel2.BackColor = System.Drawing.SystemColors.Control;
			this.prmLabel2.Cursor = System.Windows.Forms.Cursors.Default;
			this.prmLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.prmLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.prmLabel2.Location = new System.Drawing.Point(208, 8);
			this.prmLabel2.Name = "prmLabel2";
			this.prmLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.prmLabel2.Size = new System.Drawing.Size(56, 16);
			this.prmLabel2.TabIndex = 373;
			this.prmLabel2.Text = "Reviewer:";
			this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel1
			// 
			this.prmLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.prmLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.prmLabel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.prmLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.prmLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.prmLabel1.Location = new System.Drawing.Point(8, 8);
			this.prmLabel1.Name = "labelFilter";
			this.prmLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.prmLabel1.Size = new System.Drawing.Size(80, 16);
			this.prmLabel1.TabIndex = 372;
			this.prmLabel1.Text = "Scanned-Date:";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmWebBrowser1
			// 
			this.prmWebBrowser1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.prmWebBrowser1.EnableScrollBars = true;
			this.prmWebBrowser1.Location = new System.Drawing.Point(0, 32);
			this.prmWebBrowser1.Name = "prmWebBrowser1";
			this.prmWebBrowser1.Size = new System.Drawing.Size(776, 328);
			this.prmWebBrowser1.TabIndex = 371;
			// 
			// cmdPrint
			// 
			this.cmdPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdPrint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdPrint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdPrint.Image = (System.Drawing.Image)resources.GetObject("cmdPrint.Image");
			this.cmdPrint.Location = new System.Drawing.Point(728, 8);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdPrint.Size = new System.Drawing.Size(56, 20);
			this.cmdPrint.TabIndex = 372;
			this.cmdPrint.Text = "Print";
			this.cmdPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdPrint.ToolTipText = "";
			// 
			// ControlResultTrackingScan
			// 
			this.Controls.Add(this.cmdPrint);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.prmPanel1);
			this.Controls.Add(this.panel1);
			this.Name = "ControlResultTrackingScan";
			this.Size = new System.Drawing.Size(790, 580);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findSOMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findSPMapping)).EndInit();
			this.prmPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findApproveProvider)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion Components
	}
}
