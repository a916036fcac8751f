/*
 * Builds a stored-procedure search for global periods from the filter panel's finders, and opens
 * the matching visit or superbill procedure for editing when a result link is clicked. The
 * constructors fill the patient and date, and switch off the search on load when either is
 * missing. GetStoredProcedure then reads the finders' current selections and the date box into the
 * call. The static ShowGlobalPeriod helpers look the person up through an object context, then
 * open a FormSearch built from this type's full name with a patient and date. That dialog opens on
 * the owner's UI thread when an owner is given.
 */
using System;
using System.Windows.Forms;
namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Filter panel that searches global periods through a stored procedure rather than a fetch,
    /// with patient, provider, account, procedure and an "on" date as criteria.
    /// </summary>
    public class ControlGlobalPeriodFilter : ControlFilterBase
    {
        /// <summary>
        /// The finders' SelectedGuid values become the provider, patient, procedure and account
        /// parameters in GetStoredProcedure.
        /// </summary>
        private FindTextControl findProvider;
        private PrmLabel lblProvider;
        private FindTextControl findPatient;
        private PrmLabel lblPatient;
        private PrmLabel lblDate;
        private PrmLabel lblProcedure;
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FindTextControl findProcedure;
        private PrmCheckBox ckIncludeAll;
        private FindDateBox findDate;
 private PrmLabel lblAccount;
        private FindTextControl findAccount; 
        /// <summary>
        /// The parameterless form shows the patient finder, which the designer hides; the
        /// two-argument form leaves it hidden because the patient is fixed by the caller.
        /// </summary>
        public ControlGlobalPeriodFilter()
            : this(Guid.Empty, DateTime.MinValue)
        {             
            lblPatient.Visible = true;
            findPatient.Visible = true;
        }
        /// <summary>
        /// Both fields are written and read only in the two-argument constructor; the defaults mean
        /// no patient and no date.
        /// </summary>
        private Guid _PatientUid = Guid.Empty;
        private DateTime _onDate = DateTime.MinValue;

        /// <summary>
        /// An empty patient or a date of DateTime.MinValue turns off the automatic search on load,
        /// so the list only fills by itself when both are supplied.
        /// </summary>
        public ControlGlobalPeriodFilter(Guid PatientUid, DateTime onDate)
	{
		// Must run before any finder is touched, since the controls are created here.
		InitializeComponent();
		
		// The business object and the column definition are both keyed to the same view name.
		BusinessObject          = "ViewGlobalPeriod";
		ColumnDefinitionName    = "ViewGlobalPeriod";
        _PatientUid = PatientUid;
        _onDate = onDate;
  
        if (!_PatientUid.Equals(Guid.Empty))
        {
            // A non-empty patient is preloaded into the patient finder, so its SelectedGuid is
            // sent as @PatientUid on the first search.
            findPatient.LoadData(_PatientUid);
        }
        else
        {
            AutoSearchOnLoad = false;
        }


        // MinValue means no date, so any later date is written into the box in the current
        // culture's short format. GetStoredProcedure parses it back under that same culture.
        if (_onDate > DateTime.MinValue)
        {
            findDate.Text = _onDate.ToShortDateString();
        }
        else
        {
            AutoSearchOnLoad = false;
        }
     }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.ckIncludeAll = new PrmCheckBox();
            this.findDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lblAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAccount = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAccount)).BeginInit();
            this.SuspendLayout(); 
            // textMaxRows 
            this.textMaxRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textMaxRows.Location = new System.Drawing.Point(479, 63); 
            // labelMaxRows 
            this.labelMaxRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelMaxRows.Location = new System.Drawing.Point(257, 61);
            this.labelMaxRows.Size = new System.Drawing.Size(194, 20); 
            // 
            // findProvider
            // 
            this.findProvider.AllowModifiedEvent = true;
            this.findProvider.AlwaysUseDropDown = false;
            this.findProvider.AutoUseParentDataObject = true;
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findProvider.ColumnName = "PersonUid";
            this.findProvider.ControlContextKey = "PersonUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.IgnoreHandles = null;
            this.findProvider.Label = this.lblProvider;
            this.findProvider.Location = new System.Drawing.Point(70, 11);
            this.findProvider.Modified = false;
            this.findProvider.MultiSelect = false;
            this.findProvider.Name = "findProvider";
            this.findProvider.NameColumnName = null;
            this.findProvider.ReadOnly = false;
            this.findProvider.RelationStoredProcedure = null;
            this.findProvider.RelationTable = null;
            this.findProvider.Required = false;
            this.findProvider.SaveWhenModified = false;
            this.findProvider.SearchButtonToolTipText = "";
            this.findProvider.Size = new System.Drawing.Size(181, 20);
            this.findProvider.TabIndex = 41;
            this.findProvider.ToolTipText = "";
            this.findProvider.UseSelectedItemWithDictionary = false; 
            // 
            // lblProvider
            // 
            this.lblProvider.AllowModifiedEvent = false;
            this.lblProvider.AllowStyleOverride = false;
            this.lblProvider.AutoUseParentDataObject = true;
            this.lblProvider.ColumnName = null;
            this.lblProvider.ControlContextKey = null;
            this.lblProvider.Location = new System.Drawing.Point(6, 12);
            this.lblProvider.Modified = false;
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.SaveWhenModified = false;
            this.lblProvider.Size = new System.Drawing.Size(80, 21);
            this.lblProvider.TabIndex = 51;
            this.lblProvider.Text = "Provider" ; 
            this.lblProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProvider.ToolTipText = "";
            // 
            // findPatient
            // 
            this.findPatient.AllowModifiedEvent = true;
            this.findPatient.AlwaysUseDropDown = false;
            this.findPatient.AutoUseParentDataObject = true;
            this.findPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findPatient.ColumnName = "";
            this.findPatient.ControlContextKey = null;
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.IgnoreHandles = null;
            this.findPatient.Label = this.lblPatient;
            this.findPatient.Location = new System.Drawing.Point(70, 61);
            this.findPatient.Modified = false;
            this.findPatient.MultiSelect = true;
            this.findPatient.Name = "findPatient";
            this.findPatient.NameColumnName = null;
            this.findPatient.ReadOnly = false;
            this.findPatient.RelationStoredProcedure = null;
            this.findPatient.RelationTable = null;
            this.findPatient.Required = false;
            this.findPatient.SaveWhenModified = false;
            this.findPatient.SearchButtonToolTipText = "";
            this.findPatient.Size = new System.Drawing.Size(181, 20);
            this.findPatient.TabIndex = 50;
            this.findPatient.ToolTipText = "";
            this.findPatient.UseSelectedItemWithDictionary = false;
            this.findPatient.Visible=false;
            // 
            // lblPatient
            // 
            this.lblPatient.AllowModifiedEvent = false;
            this.lblPatient.AllowStyleOverride = false;
            this.lblPatient.AutoUseParentDataObject = true;
            this.lblPatient.ColumnName = null;
            this.lblPatient.ControlContextKey = null;
            this.lblPatient.Location = new System.Drawing.Point(6, 59);
            this.lblPatient.Modified = false;
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.SaveWhenModified = false;
            this.lblPatient.Size = new System.Drawing.Size(58, 21);
            this.lblPatient.TabIndex = 49;
            this.lblPatient.Text = "Patient";
            this.lblPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPatient.ToolTipText = "";
            this.lblPatient.Visible = false; 
            // 
            // lblDate
            // 
            this.lblDate.AllowModifiedEvent = false;
            this.lblDate.AllowStyleOverride = false;
            this.lblDate.AutoUseParentDataObject = true;
            this.lblDate.ColumnName = null;
            this.lblDate.ControlContextKey = null;
            this.lblDate.Location = new System.Drawing.Point(257, 38);
            this.lblDate.Modified = false;
            this.lblDate.Name = "lblDate";
            this.lblDate.SaveWhenModified = false;
            this.lblDate.Size = new System.Drawing.Size(31, 21);
            this.lblDate.TabIndex = 44;
            this.lblDate.Text = "On";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.ToolTipText = "";
            // 
            // lblProcedure
            // 
            this.lblProcedure.AllowModifiedEvent = false;
            this.lblProcedure.AllowStyleOverride = false;
            this.lblProcedure.AutoUseParentDataObject = true;
            this.lblProcedure.ColumnName = null;
            this.lblProcedure.ControlContextKey = null;
            this.lblProcedure.Location = new System.Drawing.Point(257, 12);
            this.lblProcedure.Modified = false;
            this.lblProcedure.Name = "lblProcedure";
            this.lblProcedure.SaveWhenModified = false;
            this.lblProcedure.Size = new System.Drawing.Size(58, 21);
            this.lblProcedure.TabIndex = 438;
            this.lblProcedure.Text = "Procedure";
            this.lblProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProcedure.ToolTipText = "";
            // 
            // findProcedure
            // 
            this.findProcedure.AllowModifiedEvent = true;
            this.findProcedure.AlwaysUseDropDown = false;
            this.findProcedure.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.findProcedure.AutoUseParentDataObject = true;
            this.findProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findProcedure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findProcedure.ColumnName = "ProcedureUid";
            this.findProcedure.ControlContextKey = "ProcedureUid";
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.IgnoreHandles = null;
            this.findProcedure.Label = null;
            this.findProcedure.Location = new System.Drawing.Point(315, 11);
            this.findProcedure.Modified = false;
            this.findProcedure.MultiSelect = false;
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.NameColumnName = null;
            this.findProcedure.ReadOnly = false;
            this.findProcedure.RelationStoredProcedure = null;
            this.findProcedure.RelationTable = null;
            this.findProcedure.Required = false;
            this.findProcedure.SaveWhenModified = false;
            this.findProcedure.SearchButtonToolTipText = "";
            this.findProcedure.Size = new System.Drawing.Size(259, 20);
            this.findProcedure.TabIndex = 441;
            this.findProcedure.ToolTipText = "";
            this.findProcedure.UseSelectedItemWithDictionary = false; 
            // 
            // ckIncludeAll
            //           
            this.ckIncludeAll.AllowModifiedEvent = true;
            this.ckIncludeAll.AutoSize = true;
            this.ckIncludeAll.ColumnName = null;
            this.ckIncludeAll.ControlContextKey = null;
            this.ckIncludeAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ckIncludeAll.Location = new System.Drawing.Point(439, 38);
            this.ckIncludeAll.Modified = false;
            this.ckIncludeAll.Name = "ckIncludeAll";
            this.ckIncludeAll.Required = false;
            this.ckIncludeAll.SaveWhenModified = false;
            this.ckIncludeAll.Size = new System.Drawing.Size(135, 18);
            this.ckIncludeAll.TabIndex = 442;
            this.ckIncludeAll.Text = "Include Closed Period";
            this.ckIncludeAll.UseVisualStyleBackColor = true;
            this.ckIncludeAll.CheckedChanged += ckIncludeAll_CheckedChanged;
            // 
            // findDate
            // 
            this.findDate.AllowModifiedEvent = true;
            this.findDate.AutoUseParentDataObject = true;
            this.findDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findDate.ColumnName = null;
            this.findDate.ControlContextKey = null;
            this.findDate.DateTimeValue = new System.DateTime(0);
            this.findDate.IgnoreHandles = null;
            this.findDate.Location = new System.Drawing.Point(315, 37);
            this.findDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.findDate.MaxLength = 10;
            this.findDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.findDate.Modified = false;
            this.findDate.Name = "findDate";
            this.findDate.Required = false;
            this.findDate.SaveWhenModified = false;
            this.findDate.SelectedText = "";
            this.findDate.SelectionLength = 0;
            this.findDate.SelectionStart = 0;
            this.findDate.Size = new System.Drawing.Size(103, 20);
            this.findDate.TabIndex = 443; 
            // 
            // lblAccount
            // 
            this.lblAccount.AllowModifiedEvent = false;
            this.lblAccount.AllowStyleOverride = false;
            this.lblAccount.AutoUseParentDataObject = true;
            this.lblAccount.ColumnName = null;
            this.lblAccount.ControlContextKey = null;
            this.lblAccount.Location = new System.Drawing.Point(6, 35);
            this.lblAccount.Modified = false;
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.SaveWhenModified = false;
            this.lblAccount.Size = new System.Drawing.Size(58, 21);
            this.lblAccount.TabIndex = 444;
            this.lblAccount.Text = "Account";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccount.ToolTipText = "";
            // 
            // findAccount
            // 
            this.findAccount.AllowModifiedEvent = true;
            this.findAccount.AlwaysUseDropDown = false;
            this.findAccount.AutoUseParentDataObject = true;
            this.findAccount.BackColor = System.Drawing.SystemColors.Control;
            this.findAccount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findAccount.ColumnName = "AccountUid";
            this.findAccount.ControlContextKey = "AccountUid";
            this.findAccount.FindTableName = "Account";
            this.findAccount.IgnoreHandles = null;
            this.findAccount.Label = null;
            this.findAccount.Location = new System.Drawing.Point(70, 37);
            this.findAccount.Modified = false;
            this.findAccount.MultiSelect = false;
            this.findAccount.Name = "findAccount";
            this.findAccount.NameColumnName = null;
            this.findAccount.ReadOnly = false;
            this.findAccount.RelationStoredProcedure = null;
            this.findAccount.RelationTable = null;
            this.findAccount.Required = false;
            this.findAccount.SaveWhenModified = false;
            this.findAccount.SearchButtonToolTipText = "";
            this.findAccount.Size = new System.Drawing.Size(181, 20);
            this.findAccount.TabIndex = 445;
            this.findAccount.ToolTipText = "";
            this.findAccount.UseSelectedItemWithDictionary = false;  
            // 
            // ControlGlobalPeriodFilter
            // 
            this.AutoSearchOnLoad = true;
            this.Controls.Add(this.findAccount);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.findDate);
            this.Controls.Add(this.ckIncludeAll);
            this.Controls.Add(this.findProcedure); 
            this.Controls.Add(this.lblProcedure);
            this.Controls.Add(this.findProvider);
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.findPatient);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblPatient);
            this.Name = "ControlGlobalPeriodFilter";
            this.Size = new System.Drawing.Size(577, 89);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.lblPatient, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.findPatient, 0);
            this.Controls.SetChildIndex(this.lblProvider, 0);
            this.Controls.SetChildIndex(this.findProvider, 0);
            this.Controls.SetChildIndex(this.lblProcedure, 0);
            this.Controls.SetChildIndex(this.findProcedure, 0);
            this.Controls.SetChildIndex(this.ckIncludeAll, 0);
            this.Controls.SetChildIndex(this.findDate, 0);
            this.Controls.SetChildIndex(this.lblAccount, 0);
            this.Controls.SetChildIndex(this.findAccount, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Every filter goes out as a name/value pair; an unselected finder sends Guid.Empty rather
        /// than leaving the parameter out.
        /// </summary>
        public override void GetStoredProcedure(out string storedProcedure, out object[] storedProcedureParameters)
        {
            // For example, in a UTC+2 zone a typed day becomes 9:59:59 PM UTC that day. In UTC-5
            // it becomes 4:59:59 AM UTC the next day.
            storedProcedure = "LoadGlobalPeriodForPatient";
            // With closed periods included the date filter is dropped and @OnDate is sent as null,
            // matching the date box being disabled.
            if (ckIncludeAll.Checked == false)
            {
                // The typed date is pushed to 11:59:59 PM and converted to UTC, so periods
                // covering any part of that local day match. An empty box sends MinValue's date
                // instead.
                storedProcedureParameters = new object[] { 
                "@PatientUid", findPatient.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findPatient.SelectedGuid, "@OnDate", (findDate.Text.Length > 0) ? Convert.ToDateTime(findDate.Text + " 11:59:59 PM").ToUniversalTime() : Convert.ToDateTime( DateTime.MinValue.ToShortDateString()), 
                 "@ProviderUid", findProvider.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findProvider.SelectedGuid 
                ,"@AccountUid", findAccount.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findAccount.SelectedGuid
                ,"@ProcedureUid", findProcedure.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findProcedure.SelectedGuid };
            }
            else
            {
                // @OnDate is still listed with a null value, so both branches send the same five
                // name/value pairs in the same order.
                storedProcedureParameters = new object[] { 
                "@PatientUid", findPatient.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findPatient.SelectedGuid, "@OnDate", null,  
                 "@ProviderUid", findProvider.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findProvider.SelectedGuid 
                ,"@AccountUid", findAccount.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findAccount.SelectedGuid
                ,"@ProcedureUid", findProcedure.SelectedGuid.Equals(Guid.Empty) ? Guid.Empty : findProcedure.SelectedGuid };
            }
        }

        /// <summary>
        /// Tells the base filter to search through GetStoredProcedure rather than a fetch
        /// specification.
        /// </summary>
        public override SearchEventArgs.EventArgType SearchType
        {
            get { return SearchEventArgs.EventArgType.StoredProcedure; }
        }

        /// <summary>
        /// Newest service date first; this replaces any ordering set before.
        /// </summary>
        protected override void GenerateSortOrder(Neo.Core.FetchSpecification fs)
        {
            // The single descending comparer is copied from the list into a PropertyComparer
            // array, the type assigned to SortOrderings.
            System.Collections.ArrayList _sortOrders = new System.Collections.ArrayList();
            _sortOrders.Add(new Neo.Core.PropertyComparer("ServiceDate", Neo.Core.SortDirection.Descending));
            Neo.Core.PropertyComparer[] sortOrders = new Neo.Core.PropertyComparer[_sortOrders.Count];
            _sortOrders.CopyTo(sortOrders);
            fs.SortOrderings = sortOrders;
        }

        /// <summary>
        /// Only rows tagged with a ViewGlobalPeriod, a non-empty EditUid, Type 1 or 2 and a live
        /// object context open an editor; anything else is ignored.
        /// </summary>
        public override void HandleHyperlinkClick(cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // Only the locals for the Type being opened are filled; pdo stays null unless a lookup
            // succeeds.
            BusinessObject.VisitProcedureFactory vpf = null;
            BusinessObject.VisitProcedure vp = null;
            BusinessObject.SuperbillProcedureFactory spf = null;

            BusinessObject.SuperbillProcedure sup = null;


            Data.PrmDataObject pdo = null;
            if (spread.Rows[row].Tag == null)
            {
                return;
            }
            // This is a direct cast, so a Tag of any other type throws here; rows must carry a
            // ViewGlobalPeriod or no Tag.
            var gp = (BusinessObject.ViewGlobalPeriod)spread.Rows[row].Tag;
            if (gp != null)
            {
                // For example, a row with Type 3, or with no objectContext, returns here before
                // any lookup.
                if ((gp.EditUid.Equals(Guid.Empty) || ((gp.Type != 1) && (gp.Type != 2)) || (objectContext == null)))
                    return;
            }
            else
            {
                return;
            }
            // Type 1 loads a visit procedure, Type 2 a superbill procedure. If the lookup finds
            // nothing, pdo stays null and the form still opens with it.
            if (gp.Type==1)
            {
                vpf = new cyviRix.Prm.BusinessObject.VisitProcedureFactory(objectContext);
                vp = vpf.FindObject(gp.EditUid);
                if (vp != null)
                {
                    pdo = new Data.PrmDataObject(vp);
                }
            }
            else if (gp.Type == 2)
            {
                spf = new cyviRix.Prm.BusinessObject.SuperbillProcedureFactory(objectContext);
                sup = spf.FindObject(gp.EditUid);
                if (sup != null)
                {
                    pdo = new Data.PrmDataObject(sup);
                }
            }
            else
            {
                return;
            }
            // The display fields come from the clicked row, while pdo carries the loaded object to
            // edit.
            using (FormEdit fe = new FormEdit("Global Period", pdo, new ControlGlobalPeriod(gp.ServiceDate, gp.ProviderName, gp.AccountName, gp.IDDescription)))
            {
                // The results are reloaded only when the edit is confirmed with OK.
                if (fe.ShowDialog(this) == DialogResult.OK)
                {
                    MyControlFilter.PerformSearch();
                }
            }
        }
        /// <summary>
		/// This code brings a person up in Global Period
		/// </summary>
		public async void ShowGlobalPeriod(PrmForm owner, Guid patientUid)
		{
			// The context is disposed as soon as the person lookup completes; the dialog itself is
			// shown after that.
			using (var objContext = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				// Being async void, the caller cannot await this; it returns at the first await,
				// and failures are not handed back to it.
				await showGlobalPeriod(owner, objContext, patientUid, DateTime.Today);  
			}
		}

		/// <summary>
		/// Matches showGlobalPeriodDetail's signature, so BeginInvoke can pass its three arguments
		/// as an object array in that order.
		/// </summary>
		private delegate void showGlobalPeriodDetailDelegate(string personFullName, Guid personUid, DateTime onDate);

		/// <summary>
		/// The search form is created with the same two arguments the two-argument constructor
		/// takes, patient then date. A disposed-object error while it is shown is swallowed.
		/// </summary>
		private static void showGlobalPeriodDetail(string personFullName, Guid personUid, DateTime onDate)
		{
			try
			{
				// With no name the title is just "Global Period" plus the date in brackets. The
				// object array is patient first, then date.
				using ( var owfs = new FormSearch(typeof(ControlGlobalPeriodFilter).FullName, "Global Period" + (!String.IsNullOrEmpty(personFullName) ? " for '" + personFullName + "'" : "") + " (" + onDate.ToShortDateString() + ")", new[] { (personUid != Guid.Empty ? (object)personUid : Guid.Empty), onDate } ) )
				{
                    // Sets the dialog's help topic name before the modal dialog is shown.
                    owfs.HelpName = "Global Period";
					owfs.ShowDialog();
				} 
			  }
			catch (System.ObjectDisposedException) { }
		}

		/// <summary>
		/// Shared by both public entry points; a missing person still reaches
		/// showGlobalPeriodDetail with an empty Guid and MinValue.
		/// </summary>
		private static async System.Threading.Tasks.Task showGlobalPeriod(PrmForm parent, Neo.Core.IObjectContextAsync objContext, Guid PersonGuid, DateTime onDate)
		{
			// When the person is not found the dialog still opens, with an empty patient and
			// MinValue date, so no search runs on load.
			var person = await objContext.GetObjectFromTableAsync<BusinessObject.Person>(PersonGuid, Neo.Core.ObjectContext.LoadRules.Preferred);

			// With no owner the dialog is shown directly on the calling thread instead.
			if (parent != null)
			{
				// BeginInvoke posts the modal dialog to the owner's UI thread and returns without
				// waiting for it to close.
				parent.BeginInvoke(new showGlobalPeriodDetailDelegate(showGlobalPeriodDetail), new object[] { (person != null ? person.FullName : null), (person != null ? person.PersonUid : Guid.Empty), (person == null ? DateTime.MinValue : onDate) });
			}
			else
			{
				// Runs the modal dialog inline, so the awaiting caller resumes only after it
				// closes.
				showGlobalPeriodDetail((person != null ? person.FullName : null), (person != null ? person.PersonUid : Guid.Empty), (person == null ? DateTime.MinValue : onDate));
			}
		}

		#region New Global Period

		/// <summary>
		/// This code brings a person up in Global Period
		/// </summary>
		public static async System.Threading.Tasks.Task ShowGlobalPeriod(PrmForm parent, Guid patientUid, DateTime onDate, Boolean showAlways)
		{
			// This overload owns its context and disposes it once the check and person lookup have
			// completed.
			using (var objContext = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				await ShowGlobalPeriod(parent, objContext, patientUid, onDate, showAlways); 
			}
		}

		/// <summary>
		/// The context here belongs to the caller and is not disposed by this method.
		/// </summary>
		public static async System.Threading.Tasks.Task ShowGlobalPeriod(PrmForm parent, Neo.Core.ObjectContext objContext, Guid patientUid, DateTime onDate, Boolean showAlways)
		{
			// Unless showAlways is set, the dialog opens only when EvaluateGlobalPeriodAsync
			// reports a global period for that patient on that date.
			if ((showAlways) || (await cyviRix.Prm.BusinessObject.ViewGlobalPeriod.EvaluateGlobalPeriodAsync(objContext, patientUid, onDate)))
			{
				await showGlobalPeriod(parent, objContext, patientUid, onDate);
			} 
		}
		
		#endregion New Global Period


        /// <summary>
        /// Wired to CheckedChanged in InitializeComponent.
        /// </summary>
        private void ckIncludeAll_CheckedChanged(object sender, EventArgs e)
        {
            // The date is ignored once closed periods are included, so its box is greyed out.
            findDate.Enabled = !ckIncludeAll.Checked;
        }
    }
}
