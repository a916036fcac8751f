/*
 * Edits the patients attached to one group appointment in a spreadsheet grid, working in a child
 * object context made from the appointment's own context. InitDOControl must run first, because it
 * sets _appointment and childContext, which every other method reads. Each edit (adding patients,
 * choosing a patient group, changing a status or account, removing a patient) changes
 * RelGroupAppointmentPatient records in childContext and then rebuilds the grid with
 * PopulateSpread, which stores each record in its row's Tag for the cell handlers. SaveData checks
 * the appointment type and the accounts before committing childContext. The two group buttons
 * write patient-group membership through a separate default context that they save at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlGroupPatients : PrmDOUserControl
    {
        /// <summary>
        /// Grid column indexes, used as (int) casts throughout, so their order is the on-screen
        /// column order; MaxColumns is the column count (4) that InitSpread assigns.
        /// </summary>
        private enum SPREAD_COLUMNS
        {
            PatientName,
            AppointmentStatus,
            Account,
            DeleteButton,
            MaxColumns
        }

        /// <summary>
        /// The status column editor is created only at run time; PopulateSpread uses this one
        /// instance as the cell type for every row, and Dispose releases it.
        /// </summary>
        public ControlGroupPatients()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                _findAppointmentStatus = new PrmColumnFindControl();
            }
        }

        /// <summary>
        /// Order matters: _appointment is taken from the data object first, because the child
        /// context below is made from its Context, so the data object must carry an Appointment.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            _appointment = dataObjectParm.GO as Appointment;

            // Removing any existing entry before adding keeps a single FindTableUid entry when
            // this method runs more than once; the same Guid is given to new groups in
            // prmButtonSaveAsGroup_Click, so those groups appear in this picker.
            if (this.findTextControlPatientSubList.ControlContext.Contains("FindTableUid"))
            {
                this.findTextControlPatientSubList.ControlContext.Remove("FindTableUid");
            }
            this.findTextControlPatientSubList.ControlContext.Add("FindTableUid", new Guid("034F9D24-92EC-4AD5-9B08-DAB99D030BC3"));

            base.InitDOControl(dataObjectParm);

            // All patient-list edits made by this control live in this child context until
            // SaveData calls SaveChanges on it.
            childContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(_appointment.Context, "GroupVisit");
        }

        /// <summary>
        /// Fills the grid after the base load, then preselects the scheduled status, which is the
        /// status given to newly added patients unless the user picks another.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            PopulateSpread();

            this.findTextControlAppointmentStatus.LoadData(SystemGuid.ScheduledAppointmentStatusUid);
        }

        /// <summary>
        /// Returns false to stop the save; nothing is committed until both checks pass.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The Guid.Empty test runs first so AppointmentType is only read when a type is set.
            if (_appointment.AppointmentTypeUid == Guid.Empty || !_appointment.AppointmentType.GroupVisit)
            {
                MessageBox.Show(this, "Appointment type must be set to a group appointment", "Group Appointment", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Account must be set
            foreach (RelGroupAppointmentPatient rgap in new RelGroupAppointmentPatientFactory(this.childContext).Find("AppointmentUid", _appointment.AppointmentUid))
            {
                // The first record with no account stops the save; this catches patients added
                // without a main active account.
                if (rgap.AccountUid == Guid.Empty)
                {
                    MessageBox.Show(this, "Group Patient requires an Account to be selected", "Group Appointment", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            // Records tied to a group other than the one now selected lose their group link; when
            // no group is selected, every record's group is cleared.
            foreach (RelGroupAppointmentPatient rgap in new RelGroupAppointmentPatientFactory(this.childContext).Find("AppointmentUid", _appointment.AppointmentUid))
            {
                if (rgap.PatientGroupUid != this.findTextControlPatientSubList.SelectedGuid)
                {
                    rgap.PatientGroupUid = Guid.Empty;
                }
            }

            // Commits only childContext; the appointment's own PatientGroupUid is set afterwards
            // on the parent-context object, so it is not part of this commit.
            this.childContext.SaveChanges();

            _appointment.PatientGroupUid = this.findTextControlPatientSubList.SelectedGuid;

            return true;
        }

        #region Event Handlers

        /// <summary>
        /// Handles clicks on data cells only; header clicks and an empty sheet return at once.
        /// </summary>
        private void spdMain_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.RowHeader == true ||
                e.ColumnHeader == true)
            {
                return;
            }

            // No rows or columns, then return!
            if (this.spdMain.ActiveSheet.RowCount <= 0 || this.spdMain.ActiveSheet.ColumnCount <= 0)
            {
                return;
            }

            // Delete?
            if (e.Column == (int)SPREAD_COLUMNS.DeleteButton &&
                this.spdMain.ActiveSheet.Cells[e.Row, e.Column].CellType is FarPoint.Win.Spread.CellType.ButtonCellType)
            {
                // The row's Tag holds the record that PopulateSpread placed there, so the clicked
                // row maps straight to its entity.
                this.DeleteGroupPatient((RelGroupAppointmentPatient)this.spdMain.ActiveSheet.Rows[e.Row].Tag);
                return;
            }

        }

        /// <summary>
        /// Removes one patient after a "schedule" access check and a Yes/No prompt whose default is
        /// No; returns true only when the list changed.
        /// </summary>
        private bool DeleteGroupPatient(RelGroupAppointmentPatient relGroupAppointmentPatient)
        {
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this.ParentForm, "schedule") == false)
            {
                return false;
            }

            if (MessageBox.Show(this, "Are you sure that you want to remove this patient from the Group Appointment?", "Removing Patient", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return false;
            }

            // Records already stored are kept and marked cancelled, so they stay listed with
            // strikeout and sort to the bottom; records added in this session are deleted
            // outright.
            if (relGroupAppointmentPatient.Row.RowState != DataRowState.Added)
            {
                relGroupAppointmentPatient.AppointmentStatusUid = SystemGuid.CancelledAppointmentStatusUid;
            }
            else
            {
                relGroupAppointmentPatient.Delete();
            }

            PopulateSpread();

            this.Modified = true;
            return true;
        }

        /// <summary>
        /// Lets outside code rebuild the grid; it does nothing until InitDOControl has supplied a
        /// data object and appointment.
        /// </summary>
        public void RefreshGroupPatientsControl()
        {
            if (this.DataObject == null)
            {
                return;
            }

            if (_appointment == null)
            {
                return;
            }        

            this.PopulateSpread();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs when the shared status editor changes for the active row; it writes the choice to
        /// the row's record and to the cell value.
        /// </summary>
        private void findAppointmentStatus_SelectionChanged(object sender, EventArgs e)
        {
            PrmColumnFindControl findControl = (PrmColumnFindControl)sender;
            if (findControl == null)
            {
                return;
            }

            if (this.spdMain.ActiveSheet.ActiveRow == null)
            {
                return;
            }
            int iRow = this.spdMain.ActiveSheet.ActiveRow.Index;
            if (iRow < 0)
            {
                return;
            }
            // The active cell is set to the delete column and then back, so it ends on the status
            // column of the same row.
            this.spdMain.ActiveSheet.SetActiveCell(iRow, (int)SPREAD_COLUMNS.DeleteButton);
            this.spdMain.ActiveSheet.SetActiveCell(iRow, (int)SPREAD_COLUMNS.AppointmentStatus);

            // Get the Entity
            RelGroupAppointmentPatient rgap = this.spdMain.ActiveSheet.Rows[iRow].Tag as RelGroupAppointmentPatient;
            if (rgap == null)
            {
                return;
            }

            PrmCellFindControlValue cellValue = spdMain.ActiveSheet.Cells[iRow, (int)SPREAD_COLUMNS.AppointmentStatus].Value as PrmCellFindControlValue;
            if (cellValue == null)
            {
                return;
            }

            // The editor is shared by all rows, so its selection is cloned into a new collection
            // that belongs to this cell's value alone.
            SelectedItemsCollection cloneItems = new SelectedItemsCollection();

            findControl.FindControl.SelectedItems.Clone(cloneItems);
            cellValue.SelectedItems = cloneItems;
            cellValue.SelectedGuid = findControl.FindControl.SelectedGuid;

            // The first selected item becomes the status; an empty selection clears it to
            // Guid.Empty.
            if (findControl.FindControl.SelectedItems.Count >= 1)
            {
                rgap.AppointmentStatusUid = findControl.FindControl.SelectedItems[0].GuidKey;
            }
            else
            {
                rgap.AppointmentStatusUid = Guid.Empty;
            }

            // The row font comes from the sheet's default row font when set, else the spread's
            // font; a cancelled status gets a strikeout copy, and any other status restores the
            // plain font, so un-cancelling removes the strikeout.
            Font f = this.spdMain.Font;
            if (this.spdMain.ActiveSheet.Rows.Default.Font != null)
            {
                f = this.spdMain.ActiveSheet.Rows.Default.Font;
            }
            if (rgap.AppointmentStatusUid != Guid.Empty &&
                rgap.AppointmentStatus.IsCanceledStatus)
            {
                System.Drawing.Font _strikeoutFont = new System.Drawing.Font(f.FontFamily, f.Size, FontStyle.Strikeout);
                this.spdMain.ActiveSheet.Rows[iRow].Font = _strikeoutFont;
            }
            else
            {
                this.spdMain.ActiveSheet.Rows[iRow].Font = f;
            }

            this.Modified = true;
        }


        /// <summary>
        /// Same flow as the status handler, but for the per-row account editor; only AccountUid
        /// changes and the cell value is left to the editor.
        /// </summary>
        private void findAccount_SelectionChanged(object sender, EventArgs e)
        {
            PrmSingleCellFindControl findControl = (PrmSingleCellFindControl)sender;
            if (findControl == null)
            {
                return;
            }

            if (this.spdMain.ActiveSheet.ActiveRow == null)
            {
                return;
            }
            int iRow = this.spdMain.ActiveSheet.ActiveRow.Index;
            if (iRow < 0)
            {
                return;
            }
            this.spdMain.ActiveSheet.SetActiveCell(iRow, (int)SPREAD_COLUMNS.DeleteButton);
            this.spdMain.ActiveSheet.SetActiveCell(iRow, (int)SPREAD_COLUMNS.Account);

            // Get the Entity
            RelGroupAppointmentPatient rgap = this.spdMain.ActiveSheet.Rows[iRow].Tag as RelGroupAppointmentPatient;
            if (rgap == null)
            {
                return;
            }

            // An empty selection stores Guid.Empty, which SaveData later rejects.
            if (findControl.FindControl.SelectedItems.Count >= 1)
            {
                rgap.AccountUid = findControl.FindControl.SelectedItems[0].GuidKey;
            }
            else
            {
                rgap.AccountUid = Guid.Empty;
            }

            this.Modified = true;
        }

        /// <summary>
        /// Adds each patient picked in the multi-select finder; patients already on this
        /// appointment are skipped, so picking one twice makes no duplicate.
        /// </summary>
        private void findTextControlPatient_SelectionChanged(object sender, EventArgs e)
        {
            if (this.findTextControlPatient.SelectedItems.Count == 0)
            {
                return;
            }

            RelGroupAppointmentPatientFactory rgapFactory = new RelGroupAppointmentPatientFactory(this.childContext);
            AccountFactory accountFactory = new AccountFactory(this.childContext);
            foreach (Guid guidKey in this.findTextControlPatient.SelectedGuids)
            {
                if (rgapFactory.Find("AppointmentUid = {0} and PatientUid = {1}", _appointment.AppointmentUid, guidKey).Count == 0)
                {
                    // Create a Group Appointment Patient
                    RelGroupAppointmentPatient rgap = rgapFactory.CreateObject();
                    rgap.AppointmentUid = _appointment.AppointmentUid;
                    rgap.PatientUid = guidKey;
                    // New records take the status picker's current value, which is Guid.Empty if
                    // none is chosen.
                    rgap.AppointmentStatusUid = this.findTextControlAppointmentStatus.SelectedGuid;

                    using (new ObjectContextUnloadType(this.childContext, typeof(BusinessObject.Account)))
                    {
                        // Defaults the account to the patient's main active account; with none,
                        // AccountUid stays empty and must be chosen in the grid before saving.
                        BusinessObject.Account account = accountFactory.FindFirst("PersonUid = {0} and IsMain = 1 and Inactive = 0", rgap.PatientUid);
                        rgap.AccountUid = account == null ? Guid.Empty : account.AccountUid;
                    }
                }
            }

            // Clearing the finder leaves it empty for the next selection; the grid is then rebuilt
            // to show the new rows.
            this.findTextControlPatient.Clear();

            PopulateSpread();

            this.Modified = true;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Applies the header label, alignment, visibility and width to one column, and turns off
        /// click-sorting on it.
        /// </summary>
        private void ColumnLayout(FarPoint.Win.Spread.Column col, string colLabel, FarPoint.Win.Spread.CellHorizontalAlignment orientation, bool bVisible, float width)
        {
            col.HorizontalAlignment = orientation;
            col.AllowAutoSort = false;
            col.Label = colLabel;
            col.Visible = bVisible;
            col.Width = width;
        }


        private void ClearSpread()
        {
            this.spdMain.ClearRows();           
        }

        /// <summary>
        /// Resets the sheet to zero rows and a fresh set of MaxColumns columns on every rebuild, so
        /// rows never carry over between rebuilds.
        /// </summary>
        private void InitSpread()
        {
            using (new PrmSuspendLayout(this.spdMain))
            {
                // Clear
                this.ClearSpread();
                this.spdMain.ActiveSheet.RowCount = 0;

                this.spdMain.ActiveSheet.ColumnCount = (int)SPREAD_COLUMNS.MaxColumns;

                // Header Layout
                ColumnLayout(this.spdMain.ActiveSheet.Columns[(int)SPREAD_COLUMNS.PatientName], "Patient Name", FarPoint.Win.Spread.CellHorizontalAlignment.Left, true, 200);
                ColumnLayout(this.spdMain.ActiveSheet.Columns[(int)SPREAD_COLUMNS.AppointmentStatus], "Appointment Status", FarPoint.Win.Spread.CellHorizontalAlignment.Center, true, 150);
                ColumnLayout(this.spdMain.ActiveSheet.Columns[(int)SPREAD_COLUMNS.Account], "Account", FarPoint.Win.Spread.CellHorizontalAlignment.Center, true, 150);
                ColumnLayout(this.spdMain.ActiveSheet.Columns[(int)SPREAD_COLUMNS.DeleteButton], "Del", FarPoint.Win.Spread.CellHorizontalAlignment.Center, true, 60);

                this.spdMain.ActiveSheet.ColumnHeader.Visible = true;                  
                this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
                // Vertical scrolling is turned on here when needed, replacing the designer's
                // setting of Never.
                this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;

                // Configure spreadsheet         
                this.spdMain.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
                this.spdMain.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
                this.spdMain.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;

            }
        }

        /// <summary>
        /// Rebuilds the grid from childContext: one row per record on this appointment, each row
        /// tagged with its record.
        /// </summary>
        private void PopulateSpread()
        {
            this.InitSpread();

            using (new PrmSuspendLayout(this.spdMain))
            {
                RelGroupAppointmentPatientFactory factory = new RelGroupAppointmentPatientFactory(this.childContext);
                FetchSpecification fetchSpec = new FetchSpecification();
                // Ascending on IsCanceledStatus puts false before true, so active patients come
                // first, then by last and first name; e.g. active Brown, cancelled Adams, active
                // Clark shows Brown, Clark, Adams.
                fetchSpec.SortOrderings = new PropertyComparer[]
                    {
                        new PropertyComparer("AppointmentStatus.IsCanceledStatus", SortDirection.Ascending),
                        new PropertyComparer("Patient.Person.LastName", SortDirection.Ascending),
                        new PropertyComparer("Patient.Person.FirstName", SortDirection.Ascending)
                    }; 

                DynamicQualifier qualifier = new DynamicQualifier();
                qualifier.AppendCondition("AppointmentUid", this._appointment.AppointmentUid );
                fetchSpec.Qualifier = qualifier.Qualifer;
                var list = factory.Find(fetchSpec);

               
                this.spdMain.SuspendLayout();

                this.spdMain.ActiveSheet.RowCount = list.Count;

                TextCellType txtCell = new TextCellType();
                string filter = string.Empty;
                string sortMember = string.Empty;
                string sortDirection = string.Empty;

                // The shared status editor reads its list through childContext, so statuses are
                // looked up in the same context as the records.
                _findAppointmentStatus.FindControl.FindTableName = "ListAppointmentStatus";
                _findAppointmentStatus.FindControl.MultiSelect = false;
                _findAppointmentStatus.SelectionChanged += new EventHandler(findAppointmentStatus_SelectionChanged);

                _findAppointmentStatus.FindControl.FindDBAccess.SetObjectContext(this.childContext);

                this.spdMain.ActiveSheet.Columns[(int)SPREAD_COLUMNS.AppointmentStatus].CellType = _findAppointmentStatus;

                int idx = 0;
                foreach (RelGroupAppointmentPatient rgap in list)
                {
                    // The Guid.Empty test guards AppointmentStatus; cancelled rows get a strikeout
                    // copy of the current row font.
                    if (rgap.AppointmentStatusUid != Guid.Empty &&
                        rgap.AppointmentStatus.IsCanceledStatus)
                    {
                        Font f = this.spdMain.Font;
                        if (this.spdMain.ActiveSheet.Rows.Default.Font != null)
                        {
                            f = this.spdMain.ActiveSheet.Rows.Default.Font;
                        }

                        System.Drawing.Font _strikeoutFont = new System.Drawing.Font(f.FontFamily, f.Size, FontStyle.Strikeout);
                        this.spdMain.ActiveSheet.Rows[idx].Font = _strikeoutFont;
                    }

                    
                    this.spdMain.ActiveSheet.Cells[idx, (int)SPREAD_COLUMNS.PatientName].CellType = txtCell;
                    this.spdMain.ActiveSheet.Cells[idx, (int)SPREAD_COLUMNS.PatientName].Text = rgap.Patient.Person.FullName;
                    // An empty status shows as an empty string with an empty Guid, rather than
                    // reading AppointmentStatus.
                    var appointmentStatus = new PrmCellFindControlValue(rgap.AppointmentStatusUid == Guid.Empty ? "" : rgap.AppointmentStatus.Name, rgap.AppointmentStatusUid, null);
                    this.spdMain.ActiveSheet.Cells[idx, (int)SPREAD_COLUMNS.AppointmentStatus].Value = appointmentStatus;

                    // Each row gets its own account editor, scoped by PersonUid to that patient's
                    // accounts and preloaded with the current AccountUid.
                    PrmSingleCellFindControl findFoAccount = new PrmSingleCellFindControl("Account");
                    findFoAccount.SelectionChanged += new EventHandler(findAccount_SelectionChanged);
                    findFoAccount.ControlContext.Add("PersonUid", rgap.PatientUid);
                    findFoAccount.LoadData(rgap.AccountUid);
 
                    this.spdMain.ActiveSheet.Cells[idx, (int)SPREAD_COLUMNS.Account].CellType = findFoAccount;
                    this.spdMain.ActiveSheet.Cells[idx, (int)SPREAD_COLUMNS.Account].Value = findFoAccount.SelectedItems;

                    // Delete Button
                    var btnCell = new ButtonCellType();
                    btnCell.Text = " X";
                    this.spdMain.ActiveSheet.Cells[idx, (int)SPREAD_COLUMNS.DeleteButton].CellType = btnCell;

                    this.spdMain.ActiveSheet.Rows[idx].Tag = rgap;

                    // A base height of 23 is set first, and SetPreferredRowHeight then adjusts it
                    // for the row's content.
                    this.spdMain.ActiveSheet.Rows[idx].Height = 23;
                    this.spdMain.SetPreferredRowHeight(idx);

                    idx++;
                }

                
            }

            spdMain.ResumeLayout();

            // Print is only offered when at least one row is shown.
            prmButtonPrint.Enabled = spdMain.ActiveSheet.RowCount > 0 ;

        }

        /// <summary>
        /// Applies the chosen status to every listed patient except those already cancelled; e.g.
        /// rows Scheduled, Cancelled and empty give two changed rows, with the cancelled one kept.
        /// </summary>
        private void prmButtonAppointmentStatus_Click(object sender, EventArgs e)
        {
            // Must have a Appointment Status
            if (findTextControlAppointmentStatus.SelectedGuid == Guid.Empty)
            {
                return;
            }

            foreach (Row row in spdMain.ActiveSheet.Rows)
            {
                RelGroupAppointmentPatient rgap = row.Tag as RelGroupAppointmentPatient;
                if (rgap != null)
                {
                    if (rgap.AppointmentStatusUid == Guid.Empty ||
                        rgap.AppointmentStatus.IsCanceledStatus == false)
                    {
                        rgap.AppointmentStatusUid = findTextControlAppointmentStatus.SelectedGuid;
                    }
                }
            }

            PopulateSpread();
        }

        /// <summary>
        /// Loads the members of the chosen patient group into this appointment: members already
        /// listed are relinked to the group, missing ones are created, and member Uids with no
        /// Patient record are skipped.
        /// </summary>
        private void findTextControlPatientSubList_SelectionChanged(object sender, EventArgs e)
        {
            if (this.findTextControlPatientSubList.SelectedItems.Count == 0)
            {
                return;
            }

            SubFindTableItemFactory subFindTableItemFactory = new SubFindTableItemFactory(this.childContext);
            RelGroupAppointmentPatientFactory rgapFactory = new RelGroupAppointmentPatientFactory(this.childContext);
            AccountFactory accountFactory = new AccountFactory(this.childContext);

            foreach (SubFindTableItem item in subFindTableItemFactory.Find("SubFindTableUid = {0}"
                                             , this.findTextControlPatientSubList.SelectedGuid))
            {
                RelGroupAppointmentPatient rgap = rgapFactory.FindFirst("AppointmentUid = {0} and PatientUid = {1}", _appointment.AppointmentUid, item.ItemUid);

                // Not Found?
                if (rgap == null)
                {
                    // Make sure the patient is valid
                    PatientFactory patientFactory = new PatientFactory(this.childContext);
                    if (patientFactory.FindObject(item.ItemUid) == null)
                    {
                        continue;
                    }

                    // Create a Patient
                    rgap = rgapFactory.CreateObject();
                    rgap.AppointmentUid = _appointment.AppointmentUid;
                    rgap.PatientUid = item.ItemUid;
                    // New members get the current status picker value and the group link, and,
                    // like single adds, their main active account when one exists.
                    rgap.AppointmentStatusUid = this.findTextControlAppointmentStatus.SelectedGuid;
                    rgap.PatientGroupUid = item.SubFindTableUid;

                    using (new ObjectContextUnloadType(this.childContext, typeof(BusinessObject.Account)))
                    {
                        BusinessObject.Account account = accountFactory.FindFirst("PersonUid = {0} and IsMain = 1 and Inactive = 0", rgap.PatientUid);
                        rgap.AccountUid = account == null ? Guid.Empty : account.AccountUid;
                    }
                }
                else
                {
                    // Just update the Patient Sub List
                    rgap.PatientGroupUid = item.SubFindTableUid;
                }

            }

            // Remove any others not in the new PatientGroup
            foreach (RelGroupAppointmentPatient rgap in new RelGroupAppointmentPatientFactory(this.childContext).Find("AppointmentUid", _appointment.AppointmentUid))
            {
                // Only unsaved records tied to another group are deleted; stored records from
                // another group stay, and SaveData clears their group link.
                if (rgap.PatientGroupUid != Guid.Empty &&
                    rgap.PatientGroupUid != this.findTextControlPatientSubList.SelectedGuid &&
                    rgap.Row.RowState == DataRowState.Added)
                {
                    rgap.Delete();
                }
            }

            this.PopulateSpread();

            this.Modified = true;
        }

        /// <summary>
        /// Makes the selected group's membership match this appointment's non-cancelled patients,
        /// then applies the additions and removals to the group's future appointments.
        /// </summary>
        private void prmButtonSaveGroup_Click(object sender, EventArgs e)
        {
            if (this.findTextControlPatientSubList.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(this.ParentForm, "No Patient Group currently selected.", "Patient Group", MessageBoxButtons.OK);
                return;
            }

            DialogResult dialogResult = MessageBox.Show(this.ParentForm, "Update will update any future appointments for the Group.  Ok to Continue?", "Patient Group", MessageBoxButtons.OKCancel);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            // addList holds the group's current members, deleteList the members dropped because
            // they are not active here, and appointList the active patients new to the group.
            var addList = new System.Collections.Generic.List<Guid>();
            var deleteList = new System.Collections.Generic.List<Guid>();
            var appointList = new System.Collections.Generic.List<Guid>();
            RelGroupAppointmentPatientFactory rgapFactory = new RelGroupAppointmentPatientFactory(this.childContext);

            // Membership is changed in a separate default context saved at the end of this block,
            // independent of childContext and SaveData.
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                SubFindTableItemFactory subFactory = new SubFindTableItemFactory(context);

                // Delete
                foreach (SubFindTableItem item in subFactory.Find("SubFindTableUid"
                                                                 , this.findTextControlPatientSubList.SelectedGuid))
                {
                    // Add to list
                    addList.Add(item.ItemUid);

                    // Exist in the group patient list?
                    if (rgapFactory.FindFirst("AppointmentUid = {0} and AppointmentStatus.IsCanceledStatus = {1} and PatientUid = {2}"
                                             , _appointment.AppointmentUid
                                             , false
                                             , item.ItemUid) == null)
                    {
                        // No, then delete the SubFindTable.
                        deleteList.Add(item.ItemUid);
                        item.Delete();
                    }
                }

                // Example: group {A, B}, active patients here {B, C}: A is removed from the group
                // and goes to deleteList; C is added as a member and goes to appointList.
                foreach (RelGroupAppointmentPatient rgap in rgapFactory.Find("AppointmentUid = {0} and AppointmentStatus.IsCanceledStatus = {1}"
                                                                            , _appointment.AppointmentUid
                                                                            , false))
                {
                    if (addList.Contains(rgap.PatientUid) == false)
                    {
                        appointList.Add(rgap.PatientUid);
                        SubFindTableItem sftItem = subFactory.CreateObject();
                        sftItem.SubFindTableUid = this.findTextControlPatientSubList.SelectedGuid;
                        sftItem.ItemUid = rgap.PatientUid;
                        sftItem.Name = rgap.Patient.Person.FullName;
                    }
                }

                context.SaveChanges();
            }

            // Future appointments are those other than this one, linked to the selected group, not
            // cancelled, and starting now or later.
            using (new ObjectContextUnloadType(this.childContext, typeof(Appointment), typeof(BusinessObject.Account), typeof(RelGroupAppointmentPatient), typeof(SubFindTable), typeof(SubFindTableItem)))
            {
                AccountFactory accountFactory = new AccountFactory(this.childContext);
                AppointmentFactory appFactory = new AppointmentFactory(this.childContext);
                DynamicQualifier qualifier = new DynamicQualifier();
                FetchSpecification fetchSpec = new FetchSpecification();
                qualifier.AppendCondition("AppointmentUid", DynamicQualifier.ComparisonType.NotEqual, this._appointment.AppointmentUid);
                qualifier.AppendCondition("PatientGroupUid", this.findTextControlPatientSubList.SelectedGuid);
                qualifier.AppendCondition("AppointmentStatus.IsCanceledStatus", false);
                qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.GreaterThanOrEqual, PrmDateTime.Now );
                fetchSpec.Qualifier = qualifier.Qualifer;
                IEntityObjectList<Appointment> apptList = appFactory.Find(fetchSpec);

                foreach (Appointment appt in apptList)
                {
                    // Add to any appointment
                    foreach (Guid guidKey in appointList)
                    {
                        // Each patient new to the group is added to every future appointment that
                        // lacks them, with the current status, the group link and the main active
                        // account.
                        RelGroupAppointmentPatient rgap = rgapFactory.FindFirst("AppointmentUid = {0} and PatientUid = {1}", appt.AppointmentUid, guidKey);

                        // Not Found?
                        if (rgap == null)
                        {
                            // Make sure the patient is valid
                            PatientFactory patientFactory = new PatientFactory(this.childContext);
                            if (patientFactory.FindObject(guidKey) == null)
                            {
                                continue;
                            }

                            // Create a Patient
                            rgap = rgapFactory.CreateObject();
                            rgap.AppointmentUid = appt.AppointmentUid;
                            rgap.PatientUid = guidKey;
                            rgap.AppointmentStatusUid = this.findTextControlAppointmentStatus.SelectedGuid;
                            rgap.PatientGroupUid = this.findTextControlPatientSubList.SelectedGuid;

                            BusinessObject.Account account = accountFactory.FindFirst("PersonUid = {0} and IsMain = 1 and Inactive = 0", rgap.PatientUid);
                            rgap.AccountUid = account == null ? Guid.Empty : account.AccountUid;
                        }
                    }

                    // Patients removed from the group are marked cancelled on future appointments
                    // where their status is empty or active; records already cancelled are left as
                    // they are.
                    foreach (Guid guidKey in deleteList)
                    {
                        RelGroupAppointmentPatient rgap = rgapFactory.FindFirst("AppointmentUid = {0} and PatientUid = {1}", appt.AppointmentUid, guidKey);
                        if (rgap != null && (rgap.AppointmentStatusUid == Guid.Empty || rgap.AppointmentStatus.IsCanceledStatus == false))
                        {
                            rgap.AppointmentStatusUid = SystemGuid.CancelledAppointmentStatusUid;
                        }
                    }

                }
            }

            // The future-appointment changes sit in childContext, so they are committed with this
            // appointment by SaveData.
            this.Modified = true;
        }




        /// <summary>
        /// Creates a new patient group from this appointment's non-cancelled patients, named
        /// through an edit dialog, and then selects that group in the picker.
        /// </summary>
        private void prmButtonSaveAsGroup_Click(object sender, EventArgs e)
        {
            Guid newSubFindTableUid = Guid.Empty;

            // Get Info
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                SubFindTableFactory subFactory = new SubFindTableFactory(context);
                SubFindTable sft = subFactory.CreateObject();
                // The fixed Guid matches the FindTableUid set on the picker in InitDOControl, so
                // the new group is listed there.
                sft.FindTableUid = new Guid("034F9D24-92EC-4AD5-9B08-DAB99D030BC3");


                PrmDataObject dataObject = new PrmDataObject(sft);
                ControlSubFindTableSave ctlLocal = new ControlSubFindTableSave();


                using (FormEdit frmEdit = new FormEdit("Patient Group", dataObject, ctlLocal))
                {
                    // Cancelling the dialog returns before SaveChanges, and the context is
                    // disposed, so no group is created.
                    if (frmEdit.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    sft.Name = ctlLocal.SubFindTableName;
                    sft.ExternalID = ctlLocal.SubFindTableExternalID;
                }

                SubFindTableItemFactory subItemFactory = new SubFindTableItemFactory(context);

                foreach (RelGroupAppointmentPatient rgap in new RelGroupAppointmentPatientFactory(this.childContext).Find("AppointmentUid = {0} and AppointmentStatus.IsCanceledStatus = {1}"
                                                                                                                         , _appointment.AppointmentUid
                                                                                                                         , false))
                {
                    // Each active record is linked to the new group in childContext, and a
                    // matching membership item is created in the separate context.
                    rgap.PatientGroupUid = sft.SubFindTableUid;

                    // Get the subItem
                    SubFindTableItem sftItem = subItemFactory.CreateObject();
                    sftItem.SubFindTableUid = sft.SubFindTableUid;
                    sftItem.ItemUid = rgap.PatientUid;
                    sftItem.Name = rgap.Patient.Person.FullName;
                }

                newSubFindTableUid = sft.SubFindTableUid;

                // The group and its members are saved now; the record links wait for SaveData,
                // which keeps them because the picker is then loaded with this same group.
                context.SaveChanges();
            }

            this.findTextControlPatientSubList.LoadData(newSubFindTableUid);

            this.Modified = true;
        }

        #endregion

        /// <summary>
        /// Prints the group visit roster sign-in sheet for this appointment, passing its
        /// AppointmentUid as a report parameter; nothing happens when that report is not found.
        /// </summary>
        private void prmButtonPrint_Click(object sender, EventArgs e)
        {
            ListReportFactory reportFactory = new ListReportFactory(base.Context);
            var reportID = SystemGuid.ReportGroupVisitRosterSignInSheet;

            ListReport report = reportFactory.FindObject(reportID);

            if (report != null)
            {
                System.Collections.Specialized.NameValueCollection qsParams = new System.Collections.Specialized.NameValueCollection();
                qsParams.Add("AppointmentUid", _appointment.AppointmentUid.ToString());

                bool printed = Client.UI.Report.ClientPrint.PrintReport(this, report, qsParams, true);
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Also disposes the shared status editor and the child context, and sets both to null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (this._findAppointmentStatus != null)
                {
                    this._findAppointmentStatus.Dispose();
                    this._findAppointmentStatus = null;
                }

                if( childContext != null)
                {
                    childContext.Dispose();
                    childContext = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
