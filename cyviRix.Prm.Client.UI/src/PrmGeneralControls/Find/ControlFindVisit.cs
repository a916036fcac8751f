/*
 * Provides a visit search panel keyed on a single visit-date box, with a status radio group whose
 * buttons carry IsCompleted column values. After every search or prepopulate, rows whose visit is
 * restricted are relabelled and coloured red. A static helper turns context entries into query
 * conditions: patient, last modifier, an OR group of visit types, and an optional strike-out
 * exclusion. VisitDateFindDBAccess turns the typed name into a one-day date range and sorts by the
 * name column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindVisit : ControlFindBase
    {
        #region Private Constants
        /// <summary>
        /// Serves as both the spread column rewritten for restricted visits and the column compared
        /// against "Strike Out" in the context filter.
        /// </summary>
        private const string cFIND_COLUMN_NAME_VISIT_TYPE_NAME = "VisitTypeName";
        private const string cFIND_COLUMN_NAME_VISIT_DATE = "VisitDate";
        private const string cRESTRICTED_VISIT_NOTE_TEXT = "Restricted Visit Note";
        #endregion

        #region Constructors
        /// <summary>
        /// OnClear runs after the controls exist, so the panel starts with an empty date and "All
        /// notes" checked.
        /// </summary>
        public ControlFindVisit(FindDBAccess findDBAccess)
            : base(findDBAccess)
		{
            InitializeComponent();

            OnClear();
        }
        #endregion

		#region Private Variables
		private FindDateBox textVisitDate;
		private PrmLabel labelVisitDate;
		private PrmGroupBox groupBox;
		private PrmRadioButton radioIncomplete;
		private PrmRadioButton radioComplete;
		private PrmRadioButton radioAll;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #region Overriding and Overloading methods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.textVisitDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			this.labelVisitDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.groupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.radioIncomplete = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioComplete = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// textVisitDate
			// 
			this.textVisitDate.BackColor = System.Drawing.SystemColors.Control;
			this.textVisitDate.ColumnName = cFIND_COLUMN_NAME_VISIT_DATE;
			this.textVisitDate.ControlContextKey = cFIND_COLUMN_NAME_VISIT_DATE;
			this.textVisitDate.Location = new System.Drawing.Point(106, 7);
			this.textVisitDate.Name = "textVisitDate";
			this.textVisitDate.Size = new System.Drawing.Size(123, 22);
			this.textVisitDate.TabIndex = 1;
			// 
			// labelVisitDate
			// 
			this.labelVisitDate.AutoSize = true;
			this.labelVisitDate.Location = new System.Drawing.Point(15, 10);
			this.labelVisitDate.Name = "labelVisitDate";
			this.labelVisitDate.Size = new System.Drawing.Size(66, 17);
			this.labelVisitDate.TabIndex = 0;
			this.labelVisitDate.Text = "&Visit date";
			this.labelVisitDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.radioIncomplete);
			this.groupBox.Controls.Add(this.radioComplete);
			this.groupBox.Controls.Add(this.radioAll);
			this.groupBox.Location = new System.Drawing.Point(7, 38);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(405, 52);
			this.groupBox.TabIndex = 2;
			this.groupBox.TabStop = false;
			this.groupBox.Text = " Visit Status ";
			// 
			// radioIncomplete
			// 
			this.radioIncomplete.AutoSize = true;
			this.radioIncomplete.ColumnName = "IsCompleted";
			this.radioIncomplete.ColumnValue = "0";
			this.radioIncomplete.ControlContextKey = "IsCompleted";
			this.radioIncomplete.Location = new System.Drawing.Point(259, 24);
			this.radioIncomplete.Name = "radioIncomplete";
			this.radioIncomplete.Size = new System.Drawing.Size( 139, 22);
			this.radioIncomplete.TabIndex = 2;
			this.radioIncomplete.Text = "&Incomplete notes";
			// 
			// radioComplete
			// 
			this.radioComplete.AutoSize = true;
			this.radioComplete.ColumnName = "IsCompleted";
			this.radioComplete.ColumnValue = "1";
			this.radioComplete.ControlContextKey = "IsCompleted";
			this.radioComplete.Location = new System.Drawing.Point(115, 24);
			this.radioComplete.Name = "radioComplete";
			this.radioComplete.Size = new System.Drawing.Size( 138, 22);
			this.radioComplete.TabIndex = 1;
			this.radioComplete.Text = "&Completed notes";
			// 
			// radioAll
			// 
			this.radioAll.AutoSize = true;
			this.radioAll.ColumnName = null;
			this.radioAll.ColumnValue = null;
			this.radioAll.ControlContextKey = null;
			this.radioAll.Location = new System.Drawing.Point(19, 24);
			this.radioAll.Name = "radioAll";
			this.radioAll.Size = new System.Drawing.Size( 86, 22);
			this.radioAll.TabIndex = 0;
			this.radioAll.Text = "&All notes";
			// 
			// ControlFindVisit
			// 
			this.Controls.Add(this.groupBox);
			this.Controls.Add(this.labelVisitDate);
			this.Controls.Add(this.textVisitDate);
			this.Name = "ControlFindVisit";
			this.Size = new System.Drawing.Size(420, 96);
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// Both name and external-id text map to the date box. A value whose formatted form is not
        /// a valid date is ignored, and the box keeps its current text. Here the unformatted value
        /// is stored.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return this.textVisitDate.Text;
            }
            set
            {
                String formattedDate = Uty.FormatAsDate(value);

                if (Uty.IsValidDate(formattedDate))
                {
                    this.textVisitDate.Text = value;
                }
            }
        }

        /// <summary>
        /// Unlike ExternalIdText, the setter stores the formatted date rather than the raw input.
        /// </summary>
        public override string NameText
        {
            get
            {
                return this.textVisitDate.Text;
            }
            set
            {
                String formattedDate = Uty.FormatAsDate(value);

                if (Uty.IsValidDate(formattedDate))
                {
                    this.textVisitDate.Text = formattedDate; 
                }
            }
        }

        protected override Control NameControl
        {
            get { return this.textVisitDate; }
        }

        /// <summary>
        /// There is no separate external-id field; the date box serves as the name control.
        /// </summary>
        protected override Control ExternalIDControl
        {
            get { return null; }
        }

        public override void OnSearch()
        {
            // Marking must follow base.OnSearch, because it reads the rows that search has just
            // loaded into Spread.
            base.OnSearch();

            this.MarkRestrictedVisitsInSpread();
        }

        public override void Prepopulate()
        {
            base.Prepopulate();

            this.MarkRestrictedVisitsInSpread();
        }

        /// <summary>
        /// Only this panel's controls are reset; the base OnClear is not called.
        /// </summary>
        public override void OnClear()
        {
            this.textVisitDate.Text = "";
            this.radioAll.Checked = true;
        }

        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);
        }

        /// <summary>
        /// PatientUid may arrive as a bare Guid or wrapped in a ControlContextValue. Either form is
        /// unwrapped, and Guid.Empty adds no condition. LastModifiedByUid is cast straight to Guid.
        /// VisitTypeUid must be an ArrayList of Guids, which become one OR group; for example,
        /// types A and B give (VisitTypeUid = A OR VisitTypeUid = B).
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (controlContext["PatientUid"] != null)
            {
                if (controlContext["PatientUid"] is Guid && (Guid)controlContext["PatientUid"] != Guid.Empty)
                {
                    qualifier.AppendCondition("PatientUid", (Guid)controlContext["PatientUid"]);
                }
                else if (controlContext["PatientUid"] is ControlContextValue && (Guid)((ControlContextValue)controlContext["PatientUid"]).Value != Guid.Empty)
                {
                    qualifier.AppendCondition("PatientUid", (Guid)((ControlContextValue)controlContext["PatientUid"]).Value);
                }
            }

            if (controlContext["LastModifiedByUid"] != null && (Guid)controlContext["LastModifiedByUid"] != Guid.Empty)
            {
                qualifier.AppendCondition("LastModifiedByUid", (Guid)controlContext["LastModifiedByUid"]);
            }

            if (controlContext["VisitTypeUid"] != null)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

                foreach (Guid visitTypeUid in (ArrayList)controlContext["VisitTypeUid"])
                {
                    qualifier.AppendCondition("VisitTypeUid", visitTypeUid);
                }

                qualifier.EndGroupCondition();
            }

            //For Strike Out Check - start
            if (controlContext["DoNotIncludeStrikeOutVisits"] != null)
            {
                qualifier.AppendCondition(cFIND_COLUMN_NAME_VISIT_TYPE_NAME, DynamicQualifier.ComparisonType.NotEqual, "Strike Out");
            }
            //For Strike Out Check - end
        }

        #endregion

        #region Other Private Methods
        #region Cover Find Restricted Visit
        /// <summary>
        /// Works in two passes. The first collects the distinct patient Uids of rows tagged with
        /// ViewFindVisit, so restricted data is loaded once for all rows. The second tests each
        /// row's visit Uid against that loaded data. Nothing runs unless a Guid column is
        /// configured and Spread has at least one row.
        /// </summary>
        private void MarkRestrictedVisitsInSpread()
        {
            if (!string.IsNullOrEmpty(this.XmlFindAttributes.GuidColumn) && this.Spread != null && this.Spread.RowCount > 0)
            {
                List<Guid> guidList = new List<Guid>();
                for (int rowIndex = 0; rowIndex < this.Spread.RowCount; rowIndex++)
                {
                    if (this.Spread.Rows[rowIndex].Tag != null && this.Spread.Rows[rowIndex].Tag is ViewFindVisit)
                    {
                        Guid patientUid = ((ViewFindVisit)this.Spread.Rows[rowIndex].Tag).PatientUid;
                        if (!guidList.Contains(patientUid))
                        {
                            guidList.Add(patientUid);
                        }
                    }
                }

                IPrmChartAccessUtilities chartAccessUtility = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();

                // This call must come before the IsRestrictedVisitUid checks below, which depend
                // on the data it loads.
                chartAccessUtility.LoadOnlyRestrictedPatientAndVisitUids(guidList);

                for (int rowIndex = 0; rowIndex < this.Spread.RowCount; rowIndex++)
                {
                    if(this.Spread.Rows[rowIndex].Tag != null && this.Spread.Rows[rowIndex].Tag is ViewFindVisit 
                            && chartAccessUtility.IsRestrictedVisitUid(((ViewFindVisit)this.Spread.Rows[rowIndex].Tag).VisitUid))
                    {
                        // The visit type text is replaced and the row turns red. A hyperlink cell
                        // keeps its own link colour, so the visit-date link is recoloured
                        // separately.
                        this.Spread.SetCellValueByName(rowIndex, cFIND_COLUMN_NAME_VISIT_TYPE_NAME, cRESTRICTED_VISIT_NOTE_TEXT);
                        this.Spread.Sheet.Rows[rowIndex].ForeColor = Color.Red;

                        int visitDateColumnIndex = this.Spread.GetColumnIndexByName(cFIND_COLUMN_NAME_VISIT_DATE);
                        // A missing column gives an index below zero and is skipped, as is any
                        // cell that is not a hyperlink.
                        if (visitDateColumnIndex >= 0 && this.Spread.Sheet.Cells[rowIndex, visitDateColumnIndex].CellType is PrmHyperLinkCellType)
                        {
                            ((PrmHyperLinkCellType)this.Spread.Sheet.Cells[rowIndex, visitDateColumnIndex].CellType).LinkColor = Color.Red;
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

   }


    /// <summary>
    /// Supplies the data access for visit-date searches, matching the name text as a whole calendar
    /// day.
    /// </summary>
    public class VisitDateFindDBAccess : FindDBAccess
    {
        public VisitDateFindDBAccess(Neo.Core.ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection,
            string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base( objectContext,  selectedItemsCollection,  findTableName, xmlFindAttributes)
        {}

        #region Overriding and Overloading methods

        protected override void Find(String externalId, string name, Guid guid, string tag)
        {
            DynamicQualifier qualifier = new DynamicQualifier();
            ArrayList udfParameters = new ArrayList();

            DateTime nameDate;

            // The name is formatted before parsing. A parsed date D matches from D at midnight up
            // to, but not including, D plus one day, so any time on that day matches. Unparseable
            // text adds no date condition.
            if (!Uty.IsStringEmpty(this.XmlFindAttributes.NameColumn) && !Uty.IsStringEmpty(name)
                && DateTime.TryParse(Uty.FormatAsDate(name), out nameDate))
            {
                qualifier.AppendCondition(this.XmlFindAttributes.NameColumn, DynamicQualifier.ComparisonType.GreaterThanOrEqual, nameDate);
                qualifier.AppendCondition(this.XmlFindAttributes.NameColumn, DynamicQualifier.ComparisonType.LessThan, nameDate.AddDays(1));
            }

            // Context conditions are appended after the date range, and udfParameters is passed on
            // as an array.
            this.AppendFindQualifierContext(false, qualifier, udfParameters);

            this.Find(qualifier, udfParameters.ToArray(), false);
        }

        /// <summary>
        /// Sorts ascending by the name column. When no name column is configured it returns null
        /// rather than an empty array.
        /// </summary>
        public override PropertyComparer[] SortOrderings()
        {
            ArrayList sortOrderings = new ArrayList();
            if (!Uty.IsStringEmpty(this.XmlFindAttributes.NameColumn))
            {
                sortOrderings.Add(new PropertyComparer(this.XmlFindAttributes.NameColumn, SortDirection.Ascending));
            }

            PropertyComparer[] comparers = new PropertyComparer[sortOrderings.Count];
            sortOrderings.CopyTo(comparers);

            if (comparers.Length == 0)
            {
                return null;
            }

            return comparers;
        }
        #endregion
    }
}
