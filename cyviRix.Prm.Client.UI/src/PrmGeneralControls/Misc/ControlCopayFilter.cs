/*
 * Builds a copay search panel whose date range, patient, payment method, deposit type and status
 * controls feed a ControlFetchClauseBuilder. Fetch hands the builder's clause and parameters to a
 * ViewCopayFactory bound to the parent form's ObjectContext. Init must run before the first Fetch,
 * because nothing in the constructor or designer code checks a status radio.
 */
using System;
using System.ComponentModel;
using Neo;
using Neo.Core;
using Neo.Framework;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
	/// <summary>
	/// Filter panel for copays. Fetch turns the date range, patients, method, type and status
	/// choices into one query.
	/// </summary>
	public class ControlCopayFilter : PrmDOUserControl
	{
		private PrmLabel prmLabel1;
        private PrmLabel prmLabel2;
        private FindTextControl _findPatients;
        /// <summary>
        /// The three status radios share the CopayStatus column and context key and differ only in
        /// ColumnValue: New, Credited or Void.
        /// </summary>
        private PrmRadioButton _radioNew;
        private PrmRadioButton _radioCredited;
        private PrmRadioButton _radioVoid;
        private PrmLabel _labelMethod;
        private FindTextControl _findMethod;
        private PrmLabel _labelType;
        private FindTextControl _findType;
        protected ControlTimespan _timespanPaymentDate;
		private System.ComponentModel.Container components = null;

		public ControlCopayFilter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// After construction no status radio is checked. This call selects New.
		/// </summary>
		public void Init()
		{
			SetDefaultSearchCriteria();
		}

		/// <summary>
		/// Selects the New status.
		/// </summary>
		public void SetDefaultSearchCriteria()
		{
			// Each radio is set explicitly, so the result doesn't depend on which one was checked
			// before.
			this._radioNew.Checked = true;
			this._radioCredited.Checked = false;
			this._radioVoid.Checked = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._findPatients = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioNew = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioCredited = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioVoid = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._labelMethod = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findMethod = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._timespanPaymentDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            ((System.ComponentModel.ISupportInitialize)(this._findPatients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findType)).BeginInit();
            this.SuspendLayout();
            // 
            // _findPatients
            // 
            this._findPatients.AllowModifiedEvent = true;
            this._findPatients.AlwaysUseDropDown = false;
            this._findPatients.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatients.AutoUseParentDataObject = true;
            this._findPatients.BackColor = System.Drawing.SystemColors.Control;
            this._findPatients.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._findPatients.ColumnName = null;
            this._findPatients.ControlContextKey = null;
            this._findPatients.FindTableName = "ViewFindPatient";
            this._findPatients.IgnoreHandles = null;
            this._findPatients.Label = null;
            this._findPatients.Location = new System.Drawing.Point(108, 92);
            this._findPatients.Modified = false;
            this._findPatients.MultiSelect = true;
            this._findPatients.Name = "_findPatients";
            this._findPatients.NameColumnName = null;
            this._findPatients.ReadOnly = false;
            this._findPatients.RelationStoredProcedure = null;
            this._findPatients.RelationTable = null;
            this._findPatients.Required = false;
            this._findPatients.SaveWhenModified = false;
            this._findPatients.SearchButtonToolTipText = "";
            this._findPatients.Size = new System.Drawing.Size(388, 22);
            this._findPatients.TabIndex = 31;
            this._findPatients.ToolTipText = "";
            // 
            // prmLabel1
            // 
            this.prmLabel1.AllowModifiedEvent = false;
            this.prmLabel1.AllowStyleOverride = false;
            this.prmLabel1.AutoUseParentDataObject = true;
            this.prmLabel1.ColumnName = null;
            this.prmLabel1.ControlContextKey = null;
            this.prmLabel1.Location = new System.Drawing.Point(0, 8);
            this.prmLabel1.Modified = false;
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.SaveWhenModified = false;
            this.prmLabel1.Size = new System.Drawing.Size(108, 20);
            this.prmLabel1.TabIndex = 3;
            this.prmLabel1.Text = "Payment Date From";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel1.ToolTipText = "";
            // 
            // prmLabel2
            // 
            this.prmLabel2.AllowModifiedEvent = false;
            this.prmLabel2.AllowStyleOverride = false;
            this.prmLabel2.AutoUseParentDataObject = true;
            this.prmLabel2.ColumnName = null;
            this.prmLabel2.ControlContextKey = null;
            this.prmLabel2.Location = new System.Drawing.Point(0, 92);
            this.prmLabel2.Modified = false;
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.SaveWhenModified = false;
            this.prmLabel2.Size = new System.Drawing.Size(60, 20);
            this.prmLabel2.TabIndex = 4;
            this.prmLabel2.Text = "Patient(s)";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel2.ToolTipText = "";
            // 
            // _radioNew
            // 
            this._radioNew.AllowModifiedEvent = true;
            this._radioNew.AutoUseParentDataObject = true;
            this._radioNew.ColumnName = "CopayStatus";
            this._radioNew.ColumnValue = "New";
            this._radioNew.ControlContextKey = "CopayStatus";
            this._radioNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._radioNew.Location = new System.Drawing.Point(108, 64);
            this._radioNew.Modified = false;
            this._radioNew.Name = "_radioNew";
            this._radioNew.SaveWhenModified = false;
            this._radioNew.Size = new System.Drawing.Size(48, 24);
            this._radioNew.TabIndex = 21;
            this._radioNew.Text = "New";
            // 
            // _radioCredited
            // 
            this._radioCredited.AllowModifiedEvent = true;
            this._radioCredited.AutoUseParentDataObject = true;
            this._radioCredited.ColumnName = "CopayStatus";
            this._radioCredited.ColumnValue = "Credited";
            this._radioCredited.ControlContextKey = "CopayStatus";
            this._radioCredited.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._radioCredited.Location = new System.Drawing.Point(260, 64);
            this._radioCredited.Modified = false;
            this._radioCredited.Name = "_radioCredited";
            this._radioCredited.SaveWhenModified = false;
            this._radioCredited.Size = new System.Drawing.Size(64, 24);
            this._radioCredited.TabIndex = 22;
            this._radioCredited.Text = "Credited";
            // 
            // _radioVoid
            // 
            this._radioVoid.AllowModifiedEvent = true;
            this._radioVoid.AutoUseParentDataObject = true;
            this._radioVoid.ColumnName = "CopayStatus";
            this._radioVoid.ColumnValue = "Void";
            this._radioVoid.ControlContextKey = "CopayStatus";
            this._radioVoid.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._radioVoid.Location = new System.Drawing.Point(412, 64);
            this._radioVoid.Modified = false;
            this._radioVoid.Name = "_radioVoid";
            this._radioVoid.SaveWhenModified = false;
            this._radioVoid.Size = new System.Drawing.Size(52, 24);
            this._radioVoid.TabIndex = 23;
            this._radioVoid.Text = "Void";
            // 
            // _labelMethod
            // 
            this._labelMethod.AllowModifiedEvent = false;
            this._labelMethod.AllowStyleOverride = false;
            this._labelMethod.AutoUseParentDataObject = true;
            this._labelMethod.ColumnName = null;
            this._labelMethod.ControlContextKey = null;
            this._labelMethod.Location = new System.Drawing.Point(0, 36);
            this._labelMethod.Modified = false;
            this._labelMethod.Name = "_labelMethod";
            this._labelMethod.SaveWhenModified = false;
            this._labelMethod.Size = new System.Drawing.Size(84, 20);
            this._labelMethod.TabIndex = 7;
            this._labelMethod.Text = "Method";
            this._labelMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelMethod.ToolTipText = "";
            // 
            // _findMethod
            // 
            this._findMethod.AllowModifiedEvent = true;
            this._findMethod.AlwaysUseDropDown = false;
            this._findMethod.AutoUseParentDataObject = true;
            this._findMethod.BackColor = System.Drawing.SystemColors.Control;
            this._findMethod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._findMethod.ColumnName = "PaymentTypeUid";
            this._findMethod.ControlContextKey = "PaymentTypeUid";
            this._findMethod.FindTableName = "ListPaymentType";
            this._findMethod.IgnoreHandles = null;
            this._findMethod.Label = this._labelMethod;
            this._findMethod.Location = new System.Drawing.Point(108, 36);
            this._findMethod.Modified = false;
            this._findMethod.MultiSelect = true;
            this._findMethod.Name = "_findMethod";
            this._findMethod.NameColumnName = null;
            this._findMethod.ReadOnly = false;
            this._findMethod.RelationStoredProcedure = null;
            this._findMethod.RelationTable = null;
            this._findMethod.Required = false;
            this._findMethod.SaveWhenModified = false;
            this._findMethod.SearchButtonToolTipText = "";
            this._findMethod.Size = new System.Drawing.Size(168, 20);
            this._findMethod.TabIndex = 11;
            this._findMethod.ToolTipText = "";
            // 
            // _labelType
            // 
            this._labelType.AllowModifiedEvent = false;
            this._labelType.AllowStyleOverride = false;
            this._labelType.AutoUseParentDataObject = true;
            this._labelType.ColumnName = null;
            this._labelType.ControlContextKey = null;
            this._labelType.Location = new System.Drawing.Point(288, 36);
            this._labelType.Modified = false;
            this._labelType.Name = "_labelType";
            this._labelType.SaveWhenModified = false;
            this._labelType.Size = new System.Drawing.Size(36, 20);
            this._labelType.TabIndex = 9;
            this._labelType.Text = "Type";
            this._labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelType.ToolTipText = "";
            // 
            // _findType
            // 
            this._findType.AllowModifiedEvent = true;
            this._findType.AlwaysUseDropDown = false;
            this._findType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._findType.AutoUseParentDataObject = true;
            this._findType.BackColor = System.Drawing.SystemColors.Control;
            this._findType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._findType.ColumnName = "DepositMacroUid";
            this._findType.ControlContextKey = "DepositMacroUid";
            this._findType.FindTableName = "ListDepositMacro";
            this._findType.IgnoreHandles = null;
            this._findType.Label = this._labelType;
            this._findType.Location = new System.Drawing.Point(328, 36);
            this._findType.Modified = false;
            this._findType.MultiSelect = true;
            this._findType.Name = "_findType";
            this._findType.NameColumnName = null;
            this._findType.ReadOnly = false;
            this._findType.RelationStoredProcedure = null;
            this._findType.RelationTable = null;
            this._findType.Required = false;
            this._findType.SaveWhenModified = false;
            this._findType.SearchButtonToolTipText = "";
            this._findType.Size = new System.Drawing.Size(168, 20);
            this._findType.TabIndex = 12;
            this._findType.ToolTipText = "";
            // 
            // _timespanPaymentDate
            // 
            this._timespanPaymentDate.AllowModifiedEvent = true;
            this._timespanPaymentDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanPaymentDate.AutoUseParentDataObject = true;
            this._timespanPaymentDate.ColumnName = null;
            this._timespanPaymentDate.ControlContextKey = null;
            this._timespanPaymentDate.Location = new System.Drawing.Point(108, 8);
            this._timespanPaymentDate.Modified = false;
            this._timespanPaymentDate.Name = "_timespanPaymentDate";
            this._timespanPaymentDate.SaveWhenModified = false;
            this._timespanPaymentDate.ShowDates = false;
            this._timespanPaymentDate.Size = new System.Drawing.Size(388, 20);
            this._timespanPaymentDate.TabIndex = 441;
            // 
            // ControlCopayFilter
            // 
            this.Controls.Add(this._timespanPaymentDate);
            this.Controls.Add(this._findType);
            this.Controls.Add(this._labelType);
            this.Controls.Add(this._findMethod);
            this.Controls.Add(this._labelMethod);
            this.Controls.Add(this._radioVoid);
            this.Controls.Add(this._radioCredited);
            this.Controls.Add(this._radioNew);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this._findPatients);
            this.Name = "ControlCopayFilter";
            this.Size = new System.Drawing.Size(500, 124);
            ((System.ComponentModel.ISupportInitialize)(this._findPatients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findType)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region "Base"

        public Neo.Core.IEntityObjectList<ViewCopay> Fetch()
        {
            Neo.Core.IEntityObjectList<ViewCopay> list = null;
            // A new builder is made on every call, so conditions from an earlier Fetch never carry
            // over.
            ControlFetchClauseBuilder builder = new ControlFetchClauseBuilder();

            // START PAYMENT DATE PICKERS
            if (this._timespanPaymentDate.StartDate != null)
            {
                // The start date is added first, so FetchParameters is non-empty only when a start
                // date was set.
                builder.Add("PaymentDate", " >= ", this._timespanPaymentDate.StartDate);
            }
            if (this._timespanPaymentDate.EndDate != null)
            {
                // That check decides whether the end-date condition must be joined to the
                // start-date condition with AND.
                if (builder.FetchParameters.Length != 0)
                {
                    // With a start and an end date, the clause reads the start condition, then
                    // AND, then the end condition.
                    builder.FetchClauseSb.Append(" AND ");
                }
                builder.Add("PaymentDate", " <= ", this._timespanPaymentDate.EndDate);
            }
            // The column names passed here match the ColumnName each find control was given in
            // InitializeComponent, except _findPatients, whose ColumnName is null.
            builder.Add(this._findPatients, "PersonUid");
            builder.Add(this._findMethod, "PaymentTypeUid");
            builder.Add(this._findType, "DepositMacroUid");
            builder.Add(this._radioNew);
            builder.Add(this._radioCredited);
            builder.Add(this._radioVoid);

            // Building the factory reads ObjectContext, so with no PrmDOForm parent this line
            // throws before any query runs.
            ViewCopayFactory depositFactory = new ViewCopayFactory(ObjectContext);
            // A null or empty clause means no filter was set, so every copay is returned.
            if (builder.FetchClause == "" || builder.FetchClause == null)
            {
                return depositFactory.FindAllObjects();
            }
            // Find gets the clause text together with the parameter values the builder collected
            // for it.
            list = depositFactory.Find(builder.FetchClause, builder.FetchParameters);
            return list;
        }

		public void Clear()
		{
            // The status radios are left as they are. Call SetDefaultSearchCriteria to reset them.
            this._timespanPaymentDate.ClearSelection();
            this._findPatients.Clear();
            this._findMethod.Clear();
            this._findType.Clear();
		}

		private Neo.Core.ObjectContext ObjectContext
		{
			// Fetch needs this control to sit on a PrmDOForm. On no form, or on another kind, this
			// getter throws.
			get { return ((PrmDOForm)this.ParentForm).ObjectContext; }
		}

		#endregion
	}
}
