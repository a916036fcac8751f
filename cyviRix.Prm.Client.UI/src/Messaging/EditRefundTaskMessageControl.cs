/*
 * Shows the payer credits named in a refund-approval message in a grid and lets the user approve,
 * reject or annotate those still pending. InitDOControl must run before LoadData, because LoadData
 * reads the message it stores. LoadData parses the credit ids from the message XML, fetches view
 * rows for the grid, and restyles rows that are already decided. Each toolbar action finds the
 * matching AR_PayerCredit entities in the control's Context and changes them there, mirrors the
 * change into the grid cells, raises UpdateNotes and ApproveResults, and flags the control as
 * modified so the host can save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using System.Data;

namespace cyviRix.Prm.Client.UI.Messaging
{
	public class EditRefundTaskMessageControl : PrmDOUserControl, IMessageUpdate
	{
		private System.ComponentModel.IContainer components = null;
		private PrmSpreadSingleSheetNeo spdMain;
		/// <summary>
		/// Credit ids parsed from the message's comma-separated list; both fetches below filter on
		/// them.
		/// </summary>
		private List<Guid> _payerCreditUids;
		private IEntityObjectList<AR_PayerCredit> _payerCreditList;
		/// <summary>
		/// Bound to the grid in LoadData, so each grid row's Tag holds one of these view objects,
		/// and the handlers match rows to selections through that Tag.
		/// </summary>
		private IEntityObjectList<ViewPayerCredit> _viewPayerCreditList;
		private Boolean _messageCompletedBeforeLoad = false;
		private PrmToolStrip prmToolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
		private System.Windows.Forms.ToolStripButton toolStripButtonClearAll;
		private System.Windows.Forms.ToolStripButton toolStripButtonApprove;
		private System.Windows.Forms.ToolStripButton toolStripButtonReject;
		/// <summary>
		/// The data object from InitDOControl; LoadData casts it to Message_Refund_Approval to read
		/// the credit list.
		/// </summary>
		private cyviRix.Prm.BusinessObject.Message _message;
		private System.Windows.Forms.ToolStripButton toolStripButtonComment;

		[System.ComponentModel.Category(" Dralano")]
		public event EventHandler UpdateNotes;
		[System.ComponentModel.Category(" Dralano")]
		public event EventHandler ApproveResults;

		/// <summary>
		/// The two toolbar images are swapped for embedded resources only at run time, so the
		/// designer keeps the images from the resource file.
		/// </summary>
		public EditRefundTaskMessageControl()
			: base()
		{
			this.InitializeComponent();

			if (!this.DesignMode)
			{
				this.toolStripButtonSelectAll.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.task.png", "cyviRix.Prm.Client.Data", true);
				this.toolStripButtonClearAll.Image = ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.clearAll.png", "cyviRix.Prm.Client.Data", true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRefundTaskMessageControl));
			this.spdMain = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
			this.prmToolStrip1 = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip();
			this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonClearAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonApprove = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonReject = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonComment = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
			this.prmToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// spdMain
			// 
			this.spdMain.AccessibleDescription = "";
			this.spdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.spdMain.ColumnDefinitionName = "ViewPayerCreditFilter";
			this.spdMain.Location = new System.Drawing.Point(4, 28);
			this.spdMain.Name = "spdMain";
			this.spdMain.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
			this.spdMain.Size = new System.Drawing.Size(430, 211);
			this.spdMain.TabIndex = 2;
			this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
			this.spdMain.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdMain_CellClick);
			this.spdMain.HyperlinkClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spdMain_HyperlinkClicked);
			// 
			// prmToolStrip1
			// 
			this.prmToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButtonSelectAll,
				this.toolStripButtonClearAll,
				this.toolStripButtonApprove,
				this.toolStripButtonReject,
				this.toolStripButtonComment});
			this.prmToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.prmToolStrip1.Name = "prmToolStrip1";
			this.prmToolStrip1.Size = new System.Drawing.Size(438, 25);
			this.prmToolStrip1.TabIndex = 3;
			this.prmToolStrip1.Text = "prmToolStrip1";
			// 
			// toolStripButtonSelectAll
			// 
			this.toolStripButtonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStripButtonSelectAll.Font = new System.Drawing.Font("Wingdings 2", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.toolStripButtonSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectAll.Image")));
			this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
			this.toolStripButtonSelectAll.Size = new System.Drawing.Size(22, 22);
			this.toolStripButtonSelectAll.ToolTipText = "Select All";
			this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
			// 
			// toolStripButtonClearAll
			// 
			this.toolStripButtonClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStripButtonClearAll.Font = new System.Drawing.Font("Wingdings 2", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.toolStripButtonClearAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonClearAll.Image")));
			this.toolStripButtonClearAll.Name = "buttonClearAll";
			this.toolStripButtonClearAll.Size = new System.Drawing.Size(22, 22);
			this.toolStripButtonClearAll.ToolTipText = "Clear All Selections";
			this.toolStripButtonClearAll.Click += new System.EventHandler(this.toolStripButtonClearAll_Click);
			// 
			// toolStripButtonApprove
			// 
			this.toolStripButtonApprove.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonApprove.Image")));
			this.toolStripButtonApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonApprove.Name = "toolStripButtonApprove";
			this.toolStripButtonApprove.Size = new System.Drawing.Size(89, 22);
			this.toolStripButtonApprove.Text = "Approve";
			this.toolStripButtonApprove.Click += new System.EventHandler(this.toolStripButtonApprove_Click);
			// 
			// toolStripButtonReject
			// 
			this.toolStripButtonReject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReject.Image")));
			this.toolStripButtonReject.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonReject.Name = "toolStripButtonReject";
			this.toolStripButtonReject.Size = new System.Drawing.Size(89, 22);
			this.toolStripButtonReject.Text = "Reject";
			this.toolStripButtonReject.Click += new System.EventHandler(this.toolStripButtonReject_Click);
			// 
			// toolStripButtonComment
			// 
			this.toolStripButtonComment.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonComment.Image")));
			this.toolStripButtonComment.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonComment.Name = "toolStripButtonComment";
			this.toolStripButtonComment.Size = new System.Drawing.Size(98, 22);
			this.toolStripButtonComment.Text = "Comment";
			this.toolStripButtonComment.Click += new System.EventHandler(this.toolStripButtonComment_Click);
			// 
			// EditRefundTaskMessageControl
			// 
			this.Controls.Add(this.prmToolStrip1);
			this.Controls.Add(this.spdMain);
			this.Name = "EditRefundTaskMessageControl";
			this.Size = new System.Drawing.Size(438, 242);
			((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
			this.prmToolStrip1.ResumeLayout(false);
			this.prmToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region General Methods

		/// <summary>
		/// The approve and reject buttons are disabled before the base call when the message is
		/// already completed. The completed state is then captured after the base call, which may
		/// have changed it.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			// The `as` cast yields null for an object that is not a Message, and the next line
			// would then throw.
			this._message = dataObjectParm.GO as cyviRix.Prm.BusinessObject.Message;
			if (_message.IsMessageCompleted)
			{
				this.toolStripButtonApprove.Enabled = false;
				this.toolStripButtonReject.Enabled = false;
			}

			base.InitDOControl(dataObjectParm);

			this._messageCompletedBeforeLoad = _message.IsMessageCompleted;
		}

		/// <summary>
		/// Requires InitDOControl to have set _message first. The grid is bound before the base
		/// load, and the rows are restyled afterwards, when they exist.
		/// </summary>
		public override void LoadData()
		{
			this._payerCreditUids = Load_PayerCreditUids(this._message.Cast<Message_Refund_Approval>());
			this._payerCreditList = Load_AR_PayerCreditList(this.Context, this._payerCreditUids);

			this._viewPayerCreditList = Load_ViewPayerCreditList(this.Context, this._payerCreditUids);
			this.spdMain.EntityList = this._viewPayerCreditList;

			base.LoadData();

			// Without the RefundApproval right, both decision buttons are disabled and their
			// tooltips explain why. Select, clear and comment stay usable.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RefundApproval", true))
			{
				this.toolStripButtonApprove.Enabled = false;
				this.toolStripButtonApprove.ToolTipText = "You do not have rights for Refund Approval";
				this.toolStripButtonReject.Enabled = false;
				this.toolStripButtonReject.ToolTipText = "You do not have rights for Refund Approval";
			}

			int selectedIndex = this.spdMain.GetColumnIndexByName("Selected");
			int refundNoteIndex = this.spdMain.GetColumnIndexByName("RefundNote");
			// Each row is restyled from the status on its view object. Rows whose Tag is not a
			// ViewPayerCredit are left untouched.
			for (int i = 0; i < this.spdMain.RowCount; i++)
			{
				ViewPayerCredit viewDeposit = this.spdMain.Rows[i].Tag as ViewPayerCredit;
				if (viewDeposit != null)
				{
					// A decided credit gets a read-only, empty text cell in place of its checkbox,
					// so it cannot be selected again. Green marks approved and red marks rejected;
					// any other non-pending status gets no colour.
					if (viewDeposit.PayerCreditRefundStatusUid != SystemGuid.ListPayerCreditRefundStatus_Pending)
					{
						this.spdMain.Cells[i, selectedIndex].Value = false;
						PrmTextCellType cellType = new PrmTextCellType();
						cellType.Multiline = false;
						cellType.ReadOnly = true;
						cellType.WordWrap = false;
						cellType.MaxLength = 1000;
						this.spdMain.Cells[i, selectedIndex].CellType = cellType;
						this.spdMain.Cells[i, selectedIndex].Value = "";
						if (viewDeposit.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Approved)
						{
							this.spdMain.Cells[i, selectedIndex].BackColor = System.Drawing.Color.LightGreen;
						}
						else if (viewDeposit.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Rejected)
						{
							this.spdMain.Cells[i, selectedIndex].BackColor = System.Drawing.Color.Red;
						}
					}

					PrmTextCellType cellType2 = new PrmTextCellType();
					cellType2.Multiline = true;
					cellType2.ReadOnly = true;
					cellType2.WordWrap = true;
					cellType2.MaxLength = 32000;
					// A RefundNote index of 0 or less skips the note styling. Non-empty notes grow
					// the row to fit the text, capped at 500 pixels.
					if (refundNoteIndex > 0)
					{
						this.spdMain.Cells[i, refundNoteIndex].CellType = cellType2;
						if (!String.IsNullOrEmpty(this.spdMain.Cells[i, refundNoteIndex].Text))
						{
							Single preferredHeight = this.GetPreferredRowHeight(this.spdMain, i);
							if (preferredHeight > 500)
							{
								preferredHeight = 500;
							}
							this.spdMain.Cells[i, 0].Row.Height = preferredHeight;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds nothing to the base save; the entity changes made by the buttons live in the
		/// Context and are saved by the base class.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			bool result = base.SaveData(bBypassRequiredCheck);

			return result;
		}
		#endregion

		#region Loading Methods

		/// <summary>
		/// Splits the message's list on commas and parses each piece as a Guid. For example,
		/// "id1,id2" gives two Guids in that order. An empty string yields one empty piece, and the
		/// Guid constructor throws FormatException on it, as it does on any malformed piece.
		/// </summary>
		public static List<Guid> Load_PayerCreditUids(Message_Refund_Approval message)
		{
			List<Guid> guidList = new List<Guid>();
			foreach (String guidString in message.MessageDataXML.PayerCreditUidList.Split(new char[] { ',' }))
			{
				guidList.Add(new Guid(guidString));
			}
			return guidList;
		}

		/// <summary>
		/// Builds an OR condition over the given ids and fetches the matching AR_PayerCredit
		/// entities into the supplied context.
		/// </summary>
		public static IEntityObjectList<AR_PayerCredit> Load_AR_PayerCreditList(ObjectContext objectContext, List<Guid> payerCreditUids)
		{
			Neo.Core.Qualifiers.DynamicQualifier qualifier = new Neo.Core.Qualifiers.DynamicQualifier();
			qualifier.AppendMultipleOrCondition("PayerCreditUid", payerCreditUids.ToArray());

			FetchSpecification<AR_PayerCredit> fsPrimary = new FetchSpecification<AR_PayerCredit>(objectContext);
			fsPrimary.Qualifier = qualifier.Qualifer;

			IEntityObjectList<AR_PayerCredit> objectList = fsPrimary.GetObjects(false);

			return objectList;
		}
		
		/// <summary>
		/// Uses the same OR filter on the view, sorted by responsible party name and then insurance
		/// payer name, which fixes the grid's row order.
		/// </summary>
		public static IEntityObjectList<ViewPayerCredit> Load_ViewPayerCreditList(ObjectContext objectContext, List<Guid> payerCreditUids)
		{
			ViewPayerCreditFactory factory = new ViewPayerCreditFactory(objectContext);
			Neo.Core.Qualifiers.DynamicQualifier qualifier = new Neo.Core.Qualifiers.DynamicQualifier();
			qualifier.AppendMultipleOrCondition("PayerCreditUid", payerCreditUids.ToArray());

			FetchSpecification<ViewPayerCredit> fsPrimary = new FetchSpecification<ViewPayerCredit>(objectContext);
			fsPrimary.Qualifier = qualifier.Qualifer;
			fsPrimary.SortOrderings = new Neo.Core.PropertyComparer[]
			{
				new Neo.Core.PropertyComparer("ResponsiblePartyFullName", Neo.Core.SortDirection.Ascending),
				new Neo.Core.PropertyComparer("InsurancePayerFullName", Neo.Core.SortDirection.Ascending)
			};

			IEntityObjectList<ViewPayerCredit> objectList = fsPrimary.GetObjects(false);

			return objectList;
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Returns 20 when the grid or its rows are missing, or when Count is less than row.
		/// Otherwise it starts from the row's current height, truncated to a whole number, and
		/// raises it to the tallest measured text plus 15.
		/// </summary>
		private Single GetPreferredRowHeight(PrmSpreadSingleSheetNeo spread, int row)
		{
			Single height;
			if (spread == null)
			{
				return 20;
			}
			if (spread.Rows == null)
			{
				return 20;
			}
			if (spread.Rows.Count < row)
			{
				return 20;
			}

			height = (int)spread.Rows[row].Height;
			using (System.Drawing.Graphics graphics = this.CreateGraphics())
			{
				// The column index steps by the cell's span, so columns covered by a spanning cell
				// are not measured twice.
				for (int col = 0; col < spread.ColumnCount; col += spread.Cells[row, col].ColumnSpan)
				{
					if (!String.IsNullOrEmpty(spread.Cells[row, col].Text))
					{
						Single width = 0;
						// The wrap width is the sum of the spanned column widths. For example,
						// columns of 100 and 80 give 180. If the text then measures 45 high, the
						// result is at least 60.
						for (int m = 0; m < spread.Cells[row, col].ColumnSpan; m++)
						{
							width += spread.Cells[row, col + m].Column.Width;
						}
						System.Drawing.SizeF textSize = graphics.MeasureString(spread.Cells[row, col].Text, spread.Font, (int)width, System.Drawing.StringFormat.GenericDefault);
						if (height < textSize.Height + 15)
						{
							height = textSize.Height + 15;
						}
					}
				}
			}

			return height;
		}
				
		/// <summary>
		/// Dispatches on the clicked column's property name. Each link opens an editor for the
		/// row's entity, and other columns are ignored.
		/// </summary>
		private void spdMain_HyperlinkClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			String columnPropertyName = this.spdMain.GetColumnPropertyName(e.Column);
			switch (columnPropertyName)
			{
				case "ReferenceNumber":
				{
					IEntityObject activeObject = spdMain.GetDataObjectForRow(e.Row);
					Object depositUid = activeObject.GetProperty("DepositUid");
					// Whether the deposit has a responsible party decides which deposit editor
					// opens: the responsible-party one or the insurance one.
					if (depositUid != null && depositUid is Guid)
					{
						Deposit deposit = new DepositFactory(Context).FindObject((Guid)depositUid);
						if (deposit.ResponsibleParty != null)
						{
							ControlDepositARP.ModifyDeposit(this.ParentForm, (Guid)depositUid, true);
						}
						else 
						{
							ControlDepositIns.ModifyDeposit(this.ParentForm, (Guid)depositUid, true);
						}
					}
				}
					break;

				case "ResponsiblePartyFullName":
				{
					IEntityObject activeObject = spdMain.GetDataObjectForRow(e.Row);
					// This is a direct cast, so a null or non-Guid property value throws here
					// rather than being skipped.
					Guid accountResponsiblePartyUid = (Guid)activeObject.GetProperty("AccountResponsiblePartyUid");
					if (accountResponsiblePartyUid != Guid.Empty)
					{
						AccountResponsibleParty accountResponsibleParty = new AccountResponsiblePartyFactory(activeObject.Context).FindObject(accountResponsiblePartyUid);
						if (accountResponsibleParty != null)
						{
							ControlAccountResponsibleParty.ShowAccountResponsibleParty(accountResponsibleParty);
						}
					}
				}
				break;
				// Opens the payer credit editor for the row. The choice between the
				// responsible-party and insurance variants follows the credit's deposit, as in the
				// ReferenceNumber case.
				case "Note":
				{
					IEntityObject activeObject = spdMain.GetDataObjectForRow(e.Row);
					Object payerCreditUid = activeObject.GetProperty("PayerCreditUid");
					if (payerCreditUid != null && payerCreditUid is Guid)
					{
						AR_PayerCredit payerCredit = new AR_PayerCreditFactory(Context).FindObject((Guid)payerCreditUid);
						if (payerCredit != null)
						{
							Deposit deposit = payerCredit.Deposit;
							if (deposit.ResponsibleParty != null)
							{
								ControlPayerCreditARP.ModifyPayerCredit(this.ParentForm, (Guid)payerCreditUid, true);
							}
							else 
							{
								ControlPayerCreditIns.ModifyPayerCredit(this.ParentForm, (Guid)payerCreditUid, true);
							}
						}
					}
				}
				break;
				default:
					break;
			}
		}

		private void spdMain_CellClick(object sender, CellClickEventArgs e)
		{
		}


		/// <summary>
		/// Ticks only rows whose entity, looked up fresh in the Context, is still pending. Its
		/// status may be newer than the view row's.
		/// </summary>
		private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
		{
			AR_PayerCreditFactory factory = new AR_PayerCreditFactory(this.Context);
			int selectedIndex = this.spdMain.GetColumnIndexByName("Selected");
			for (int i = 0; i < this.spdMain.RowCount; i++)
			{
				ViewPayerCredit viewPayerCredit = this.spdMain.Rows[i].Tag as ViewPayerCredit;
				if (viewPayerCredit != null)
				{
					AR_PayerCredit payerCredit = factory.FindObject(viewPayerCredit.PayerCreditUid);
					if (payerCredit.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Pending)
					{
						this.spdMain.Cells[i, selectedIndex].Value = true;
					}
				}
			}
		}

		/// <summary>
		/// Mirrors select-all: unticks only pending rows and leaves the text cells of decided rows
		/// alone.
		/// </summary>
		private void toolStripButtonClearAll_Click(object sender, EventArgs e)
		{
			AR_PayerCreditFactory factory = new AR_PayerCreditFactory(this.Context);
			int selectedIndex = this.spdMain.GetColumnIndexByName("Selected");
			for (int i = 0; i < this.spdMain.RowCount; i++)
			{
				ViewPayerCredit viewPayerCredit = this.spdMain.Rows[i].Tag as ViewPayerCredit;
				if (viewPayerCredit != null)
				{
					AR_PayerCredit payerCredit = factory.FindObject(viewPayerCredit.PayerCreditUid);
					if (payerCredit.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Pending)
					{
						this.spdMain.Cells[i, selectedIndex].Value = false;
					}
				}
			}
		}

		/// <summary>
		/// Checks for an empty selection before the access check, so a user without rights sees the
		/// no-selection message first. The note header, e.g. "(date time - name) Request Approved",
		/// is built once and shared by every credit in the batch.
		/// </summary>
		private void toolStripButtonApprove_Click(object sender, EventArgs e)
		{
			System.Collections.IList viewPayerCreditList = this.spdMain.SelectedEntityObjectList();
			if (viewPayerCreditList.Count == 0)
			{
				MessageBox.Show("No payer credits selected for refund approval.");
				return;
			}

			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RefundApproval"))
			{
				return;
			}

			String dateTimeUserComment = EditRefundTaskMessageControl.retrieveUserDateTime(this.Context);
			dateTimeUserComment += "Request Approved";
			// Looked up once so the approved-by cell can show the user's name; this assumes the
			// current user exists as a Person.
			Person user = new PersonFactory(this.Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
			
			AR_PayerCreditFactory factory = new AR_PayerCreditFactory(this.Context);
			int selectedIndex = this.spdMain.GetColumnIndexByName("Selected");
			int statusIndex = this.spdMain.GetColumnIndexByName("RefundStatus");
			int noteIndex = this.spdMain.GetColumnIndexByName("RefundNote");
			int approvedDateIndex = this.spdMain.GetColumnIndexByName("RefundApprovedDate");
			int approvedByIndex = this.spdMain.GetColumnIndexByName("RefundApprovedByPersonName");
			// Iterates the grid's selected view objects, then edits the matching entity found by
			// id in the same Context.
			foreach (ViewPayerCredit viewPayerCredit in viewPayerCreditList)
			{
				// Only credits whose current entity status is pending are changed. Selected rows in
				// any other state are skipped without a message.
				AR_PayerCredit payerCredit = factory.FindObject(viewPayerCredit.PayerCreditUid);
				if (payerCredit.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Pending)
				{
					payerCredit.PayerCreditRefundStatusUid = SystemGuid.ListPayerCreditRefundStatus_Approved;
					payerCredit.RefundApprovedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
					payerCredit.RefundApprovedDate = NeoDate.Today;
					if (!String.IsNullOrEmpty(payerCredit.RefundNote))
					{
						// New entries are placed before any existing note, with a CRLF between
						// them, so the newest entry reads first.
						payerCredit.RefundNote = dateTimeUserComment + "\r\n" + payerCredit.RefundNote;
					}
					else
					{
						payerCredit.RefundNote = dateTimeUserComment;
					}

					// Finds the grid row by reference equality on Tag, updates only that row's
					// cells, and stops at the first match.
					for (int i = 0; i < this.spdMain.RowCount; i++)
					{
						if (this.spdMain.Rows[i].Tag == viewPayerCredit)
						{
							this.spdMain.Cells[i, selectedIndex].Value = false;
							this.spdMain.Cells[i, selectedIndex].BackColor = System.Drawing.Color.LightGreen;
							// Each optional column is written only when its index is above 0, so a
							// grid without that column still works.
							if (statusIndex > 0)
							{
								this.spdMain.Cells[i, statusIndex].Value = "Approved";
							}
							if (approvedDateIndex > 0)
							{
								this.spdMain.Cells[i, approvedDateIndex].Value = NeoDate.Today.ToShortDateString();
							}
							if (approvedByIndex > 0)
							{
								this.spdMain.Cells[i, approvedByIndex].Value = user.Name;
							}
							if (noteIndex > 0)
							{
								this.spdMain.Cells[i, noteIndex].Value = payerCredit.RefundNote;
								Single preferredHeight = this.GetPreferredRowHeight(this.spdMain, i);
								if (preferredHeight > 500)
								{
									preferredHeight = 500;
								}
								this.spdMain.Cells[i, 0].Row.Height = preferredHeight;
							}
							break;
						}
					}

				}
			}
			// Both events fire with null arguments after the whole batch, even when no selected
			// credit was pending.
			if (this.UpdateNotes != null)
			{
				this.UpdateNotes.Invoke(this, null);
			}
			if (this.ApproveResults != null)
			{
				this.ApproveResults.Invoke(this, null);
			}

			// Marking the control modified lets the host know there are unsaved entity changes in
			// the Context.
			this.Modified = true;
			this.OnModifiedChanged(null);
		}

		/// <summary>
		/// Follows the same flow as approval, but first asks for a reason. Cancelling the dialog
		/// aborts before any credit changes.
		/// </summary>
		private void toolStripButtonReject_Click(object sender, EventArgs e)
		{
			System.Collections.IList viewPayerCreditList = this.spdMain.SelectedEntityObjectList();
			if (viewPayerCreditList.Count == 0)
			{
				MessageBox.Show("No payer credits selected for refund rejection.");
				return;
			}

			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RefundApproval"))
			{
				return;
			}

			Boolean cancel;
			String dateTimeUserComment = "";
			String userComment = retreiveUserComment(this, this.Context, "Reason for Rejection of Refund Request", out cancel);
			if (cancel)
			{
				return;
			}
			// An empty reason still rejects, with a header only. Otherwise the reason follows
			// "Request Rejected" on its own line.
			if (!String.IsNullOrEmpty(userComment))
			{
				dateTimeUserComment = EditRefundTaskMessageControl.retrieveUserDateTime(this.Context) + "Request Rejected\r\n" + userComment;
			}
			else
			{
				dateTimeUserComment = EditRefundTaskMessageControl.retrieveUserDateTime(this.Context) + "Request Rejected";
			}

			AR_PayerCreditFactory factory = new AR_PayerCreditFactory(this.Context);
			int selectedIndex = this.spdMain.GetColumnIndexByName("Selected");
			int statusIndex = this.spdMain.GetColumnIndexByName("RefundStatus");
			int noteIndex = this.spdMain.GetColumnIndexByName("RefundNote");
			int approvedDateIndex = this.spdMain.GetColumnIndexByName("RefundApprovedDate");
			int approvedByIndex = this.spdMain.GetColumnIndexByName("RefundApprovedByPersonName");
			foreach (ViewPayerCredit viewPayerCredit in viewPayerCreditList)
			{
				AR_PayerCredit payerCredit = factory.FindObject(viewPayerCredit.PayerCreditUid);
				if (payerCredit.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Pending)
				{
					// Rejection still records the deciding user in RefundApprovedByUid but clears
					// the approved date. In the grid, the date and name cells are blanked to
					// match.
					payerCredit.PayerCreditRefundStatusUid = SystemGuid.ListPayerCreditRefundStatus_Rejected;
					payerCredit.RefundApprovedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
					payerCredit.RefundApprovedDate = NeoDate.Null;
					if (!String.IsNullOrEmpty(payerCredit.RefundNote))
					{
						payerCredit.RefundNote = dateTimeUserComment + "\r\n" + payerCredit.RefundNote;
					}
					else
					{
						payerCredit.RefundNote = dateTimeUserComment;
					}

					for (int i = 0; i < this.spdMain.RowCount; i++)
					{
						if (this.spdMain.Rows[i].Tag == viewPayerCredit)
						{
							this.spdMain.Cells[i, selectedIndex].Value = false;
							this.spdMain.Cells[i, selectedIndex].BackColor = System.Drawing.Color.Red;
							if (statusIndex > 0)
							{
								this.spdMain.Cells[i, statusIndex].Value = "Rejected";
							}
							if (approvedDateIndex > 0)
							{
								this.spdMain.Cells[i, approvedDateIndex].Value = "";
							}
							if (approvedByIndex > 0)
							{
								this.spdMain.Cells[i, approvedByIndex].Value = "";
							}
							if (noteIndex > 0)
							{
								this.spdMain.Cells[i, noteIndex].Value = payerCredit.RefundNote;
								Single preferredHeight = this.GetPreferredRowHeight(this.spdMain, i);
								if (preferredHeight > 500)
								{
									preferredHeight = 500;
								}
								this.spdMain.Cells[i, 0].Row.Height = preferredHeight;
							}
							break;
						}
					}

				}
			}

			if (this.UpdateNotes != null)
			{
				this.UpdateNotes.Invoke(this, null);
			}
			if (this.ApproveResults != null)
			{
				this.ApproveResults.Invoke(this, null);
			}

			this.Modified = true;
			this.OnModifiedChanged(null);
		}

		/// <summary>
		/// Prepends a timestamped comment to the notes of selected credits. It needs no access
		/// check and does not change any credit's status.
		/// </summary>
		private void toolStripButtonComment_Click(object sender, EventArgs e)
		{
			System.Collections.IList viewPayerCreditList = this.spdMain.SelectedEntityObjectList();
			if (viewPayerCreditList.Count == 0)
			{
				MessageBox.Show("No payer credits selected for comments.");
				return;
			}

			Boolean cancel;
			String userComment = retreiveUserComment(this, this.Context, "Refund Notes", out cancel);
			if (cancel)
			{
				return;
			}
			// An empty or blank comment does nothing at all: no notes change, no events fire and
			// the control is not marked modified.
			if (!String.IsNullOrEmpty(userComment))
			{
				userComment = EditRefundTaskMessageControl.retrieveUserDateTime(this.Context) + userComment;
				int noteIndex = this.spdMain.GetColumnIndexByName("RefundNote");

				AR_PayerCreditFactory factory = new AR_PayerCreditFactory(this.Context);
				foreach (ViewPayerCredit viewPayerCredit in viewPayerCreditList)
				{
					// Here the pending test reads the view row's status, not the freshly fetched
					// entity's as the other handlers do.
					if (viewPayerCredit.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Pending)
					{
						AR_PayerCredit payerCredit = factory.FindObject(viewPayerCredit.PayerCreditUid);
						if (!String.IsNullOrEmpty(payerCredit.RefundNote))
						{
							payerCredit.RefundNote = userComment + "\r\n" + payerCredit.RefundNote;
						}
						else
						{
							payerCredit.RefundNote = userComment;
						}

						if (noteIndex > 0)
						{
							for (int i = 0; i < this.spdMain.RowCount; i++)
							{
								if (this.spdMain.Rows[i].Tag == viewPayerCredit)
								{
									this.spdMain.Cells[i, noteIndex].Value = payerCredit.RefundNote;
									Single preferredHeight = this.GetPreferredRowHeight(this.spdMain, i);
									if (preferredHeight > 500)
									{
										preferredHeight = 500;
									}
									this.spdMain.Cells[i, 0].Row.Height = preferredHeight;
									break;
								}
							}
						}
					}
				}

				if (this.UpdateNotes != null)
				{
					this.UpdateNotes.Invoke(this, null);
				}
				if (this.ApproveResults != null)
				{
					this.ApproveResults.Invoke(this, null);
				}

				this.Modified = true;
				this.OnModifiedChanged(null);
			}
		}

		/// <summary>
		/// Builds the note header "(short date short time - user name) " with a trailing space. The
		/// name part is dropped when no Person matches the current user.
		/// </summary>
		private static String retrieveUserDateTime(ObjectContext objectContext)
		{
			String dateTimeUserComment = "";
			Person user = new PersonFactory(objectContext).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
			// The date and time come from two separate DateTime.Now reads.
			dateTimeUserComment = "(" + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
			if (user != null)
			{
				dateTimeUserComment = dateTimeUserComment + " - " + user.Name;
			}
			dateTimeUserComment = dateTimeUserComment + ") ";

			return dateTimeUserComment;
		}

		/// <summary>
		/// Shows a plain-text note editor with the given title. cancel is true only when the dialog
		/// does not close with OK; a whitespace-only entry returns an empty string with cancel
		/// false.
		/// </summary>
		private static String retreiveUserComment(IWin32Window window, ObjectContext objectContext, String title, out Boolean cancel)
		{
			using (cyviRix.Prm.Client.UI.BaseControls.FormEdit formEdit = PrmRtfSpellCheckNote.GetFormEdit(title, objectContext, "ListGeneralNote"))
			{
				// The current user's id is placed in the editor's control context before the
				// dialog opens.
				formEdit.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);

				PrmRtfSpellCheckNote spellCheckNote = (PrmRtfSpellCheckNote)formEdit.PrmDOUserControl;
				spellCheckNote.UseRichTextBox = false;
				spellCheckNote.NoteType = "Message_Refund";
				if (formEdit.ShowDialog(window) != DialogResult.OK)
				{
					cancel = true;
					return String.Empty;
				}
				else
				{
					cancel = false;
					String notes = spellCheckNote.GetText(true);
					if (String.IsNullOrEmpty(notes) || notes.Trim().Length == 0)
					{
						return String.Empty;
					}
					return notes;
				}
			}
		}
		#endregion
	}
}
