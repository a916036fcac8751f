/*
 * Search control for claim batches that filters by creator and by a claim-date timespan, and
 * exports the stored electronic claim file of the selected batch. Construction builds the designer
 * controls, preselects the last two weeks and runs a search at once. The control has no name or
 * external-ID inputs, so those overrides return empty strings or null. InitMenuItems adds an
 * Export command to the host's File menu. Each time that menu opens, the command is enabled only
 * if the active row's batch has claim file data, and clicking it writes that file's bytes to a
 * path the user picks.
 */
using System;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindClaimBatch.
	/// </summary>
	public class ControlFindClaimBatch : ControlFindBase
	{
		/// <summary>
		/// Multi-select user picker bound to ClaimingUserUid and searched through ViewFindUser.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextUser;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelUser;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created in InitMenuItems, not in InitializeComponent, so it stays null until the host
		/// calls that method.
		/// </summary>
		private PrmToolStripMenuItem commandExportFile;
		private PrmMenuStrip mainMenu;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelSearchFrom;
		/// <summary>
		/// Filters the search on the ClaimDate column; the dates themselves are not shown.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timespanSearchFrom;
		private PrmToolStripMenuItem menuFile;

		#region Constructor, Destructor
		public ControlFindClaimBatch(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
			// Must run after InitializeComponent, because init uses the timespan control created
			// there.
			init();
		}

		private void init()
		{
			_timespanSearchFrom.LoadData(SystemGuid.ListTimespanLast2Weeks);
			// Searching right away means the grid opens already filled with the last two weeks of
			// batches.
			OnSearch();
		}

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
		#endregion Constructor, Destructor

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._findTextUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelSearchFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._timespanSearchFrom = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
			((System.ComponentModel.ISupportInitialize)(this._findTextUser)).BeginInit();
			this.SuspendLayout();
			// 
			// _findTextUser
			// 
			this._findTextUser.AllowModifiedEvent = true;
			this._findTextUser.AlwaysUseDropDown = false;
			this._findTextUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._findTextUser.AutoUseParentDataObject = true;
			this._findTextUser.BackColor = System.Drawing.SystemColors.Control;
			this._findTextUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._findTextUser.ColumnName = "ClaimingUserUid";
			this._findTextUser.ControlContextKey = "ClaimingUserUid";
			this._findTextUser.FindTableName = "ViewFindUser";
			this._findTextUser.IgnoreHandles = ((System.IntPtr[])(null));
			this._findTextUser.Label = this._labelUser;
			this._findTextUser.Location = new System.Drawing.Point(100, 26);
			this._findTextUser.Modified = false;
			this._findTextUser.MultiSelect = true;
			this._findTextUser.Name = "_findTextUser";
			this._findTextUser.NameColumnName = null;
			this._findTextUser.ReadOnly = false;
			this._findTextUser.RelationStoredProcedure = null;
			this._findTextUser.RelationTable = null;
			this._findTextUser.Required = false;
			this._findTextUser.SaveWhenModified = false;
			this._findTextUser.SearchButtonToolTipText = "";
			this._findTextUser.Size = new System.Drawing.Size(342, 20);
			this._findTextUser.TabIndex = 11;
			this._findTextUser.ToolTipText = "";
			this._findTextUser.UseSelectedItemWithDictionary = false;
			// 
			// _labelUser
			// 
			this._labelUser.AllowModifiedEvent = false;
			this._labelUser.AllowStyleOverride = false;
			this._labelUser.AutoUseParentDataObject = true;
			this._labelUser.ColumnName = null;
			this._labelUser.ControlContextKey = null;
			this._labelUser.Location = new System.Drawing.Point(12, 26);
			this._labelUser.Modified = false;
			this._labelUser.Name = "_labelUser";
			this._labelUser.SaveWhenModified = false;
			this._labelUser.Size = new System.Drawing.Size(82, 20);
			this._labelUser.TabIndex = 10;
			this._labelUser.Text = "Creator(s)";
			this._labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelUser.ToolTipText = "";
			// 
			// _labelSearchFrom
			// 
			this._labelSearchFrom.AllowModifiedEvent = false;
			this._labelSearchFrom.AllowStyleOverride = false;
			this._labelSearchFrom.AutoUseParentDataObject = true;
			this._labelSearchFrom.ColumnName = null;
			this._labelSearchFrom.ControlContextKey = null;
			this._labelSearchFrom.Location = new System.Drawing.Point(12, 0);
			this._labelSearchFrom.Modified = false;
			this._labelSearchFrom.Name = "_labelSearchFrom";
			this._labelSearchFrom.SaveWhenModified = false;
			this._labelSearchFrom.Size = new System.Drawing.Size(82, 20);
			this._labelSearchFrom.TabIndex = 12;
			this._labelSearchFrom.Text = "Search From";
			this._labelSearchFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelSearchFrom.ToolTipText = "";
			// 
			// _timespanSearchFrom
			// 
			this._timespanSearchFrom.AllowModifiedEvent = true;
			this._timespanSearchFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._timespanSearchFrom.AutoUseParentDataObject = true;
			this._timespanSearchFrom.ColumnName = "";
			this._timespanSearchFrom.ControlContextKey = "";
			this._timespanSearchFrom.DateColumnName = "ClaimDate";
			this._timespanSearchFrom.Label = this._labelSearchFrom;
			this._timespanSearchFrom.Location = new System.Drawing.Point(100, 0);
			this._timespanSearchFrom.Modified = false;
			this._timespanSearchFrom.Name = "_timespanSearchFrom";
			this._timespanSearchFrom.Required = false;
			this._timespanSearchFrom.SaveWhenModified = false;
			this._timespanSearchFrom.ShowDates = false;
			this._timespanSearchFrom.Size = new System.Drawing.Size(342, 20);
			this._timespanSearchFrom.TabIndex = 13;
			// 
			// ControlFindClaimBatch
			// 
			this.Controls.Add(this._timespanSearchFrom);
			this.Controls.Add(this._labelSearchFrom);
			this.Controls.Add(this._findTextUser);
			this.Controls.Add(this._labelUser);
			this.Name = "ControlFindClaimBatch";
			this.Size = new System.Drawing.Size(445, 49);
			((System.ComponentModel.ISupportInitialize)(this._findTextUser)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Windows Control Designer generated code

		#region Virtual Functions Implementation
		#region Select (Find) Methods
		#region Virtual Select Methods Implementation
		public override string ExternalIdText
		{
			get
			{
				// Returning emptry string since this information
				// is not necesssary for this implementation.
				return "";
			}
			set
			{
				// Do Nothing since this information
				// is not necesssary for this implementation.
			}
		}

		public override string NameText
		{
			get
			{
				// Returning emptry string since this information
				// is not necesssary for this implementation.
				return "";
			}
			set
			{
				// Do Nothing since this information
				// is not necesssary for this implementation.
			}
		}

		/// <summary>
		/// Returns null because this control has no name input; ExternalIDControl below does the
		/// same for the external ID input.
		/// </summary>
		protected override System.Windows.Forms.Control NameControl
		{
			get { return null; }
		}

		protected override System.Windows.Forms.Control ExternalIDControl
		{
			get { return null; }
		}
		#endregion Virtual Select Methods Implementation

		#endregion Select (Find) Methods

		#region Menu Commands
		public override bool InitMenuItems(PrmMenuStrip mainMenu, PrmToolStripMenuItem menuFile)
		{
			// The host's menus are kept in fields so the export item and its enable handler can be
			// attached to them.
			this.mainMenu = mainMenu;
			this.menuFile = menuFile;
			commandExportFile = new PrmToolStripMenuItem();
			commandExportFile.Description = "Export the selected electronic claim file to disk.";
			commandExportFile.Text = "&Export...";
			commandExportFile.Click += new EventHandler(this.commandExport_Click);
			this.menuFile.Add(this.commandExportFile);
            this.menuFile.DropDownOpening += new EventHandler(menuFile_DropDownOpening);

			return true;
		}
        void menuFile_DropDownOpening(object sender, EventArgs e)
        {
            // Re-evaluated on every opening, so the enabled state follows whichever row is active
            // at that moment.
            this.commandExportFile.Enabled = this.IsElectronicClaimBatchFileExportable();
        }
        private void commandExport_Click(object sender, System.EventArgs e)
        {
            // The previous cursor is restored in finally, so it comes back even if the export
            // throws.
            Cursor previousCursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.ExportElectronicClaimBatchFile();
            }
            finally
            {
                this.Cursor = previousCursor;
            }
        }

        private bool IsElectronicClaimBatchFileExportable()
        {
            string claiBatchUidText = Spread.GetCellValueByName(Spread.ActiveRowIndex, XmlFindAttributes.GuidColumn) as string;
            // A row whose key cell is empty or not a string disables export. Otherwise the text
            // must parse as a Guid or the constructor throws.
            if (string.IsNullOrEmpty(claiBatchUidText))
            {
                return false;
            }
            Guid claiBatchUid = new Guid(claiBatchUidText);
            ViewFindClaimBatch viewFindClaimBatch = new ViewFindClaimBatchFactory(FindDBAccess.ObjectContext).FindObject(claiBatchUid);
            // A NULL HasClaimFileData counts as not exportable; only a stored true enables the
            // command.
            return !viewFindClaimBatch.IsDBNullValue("HasClaimFileData") && viewFindClaimBatch.HasClaimFileData;
        }

        private void ExportElectronicClaimBatchFile()
        {
            Guid claiBatchUid = new Guid((string)Spread.GetCellValueByName(Spread.ActiveRow.Index, XmlFindAttributes.GuidColumn));

            ViewFindClaimBatch viewFindClaimBatch = new ViewFindClaimBatchFactory(FindDBAccess.ObjectContext).FindObject(claiBatchUid);
            // Read before prompting, so an empty value is reported only after the user has chosen
            // a file name.
            Guid eClaimFileUid = viewFindClaimBatch.eClaimFileUid;

            // Ask the user for the desired file name to be written to.
            string outputFileName = "";
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                DialogResult result = saveFileDialog.ShowDialog(this);
                // Cancel or an empty file name ends the export with nothing written.
                if (result == System.Windows.Forms.DialogResult.OK && saveFileDialog.FileName != "")
                {
                    outputFileName = saveFileDialog.FileName;
                }
                else
                {
                    return;
                }
            }

            // Guid.Empty means the batch has no saved claim file, so an error box is shown and no
            // file is created.
            if (eClaimFileUid == Guid.Empty)
            {
                MessageBox.Show(this, "Internal Error: Electronic claims were created but not saved to database.", "Claims not saved", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            eClaimFile eClaimFile = new eClaimFileFactory(FindDBAccess.ObjectContext).FindObject(eClaimFileUid);
            // If the file record is not found, nothing is written and no message is shown.
            if (eClaimFile != null)
            {
                // FileMode.Create replaces any existing file at that path, and the whole Data
                // array is written in one call.
                FileStream fileStream = new FileStream(outputFileName, FileMode.Create, FileAccess.Write);
                fileStream.Write(eClaimFile.Data, 0, eClaimFile.Data.Length);
                fileStream.Close();
            }
        }
		#endregion Menu Commands

		#endregion Virtual Functions Implementation
	}
}
