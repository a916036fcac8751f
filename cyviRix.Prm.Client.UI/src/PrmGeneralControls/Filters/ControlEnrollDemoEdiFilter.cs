/*
 * Builds the filter panel for searching enrollment and demographics EDI responses. The static
 * entry point checks a permission, then opens a threaded FormSearch that names this filter by
 * type. The constructor binds the filter to the ViewEnrollmentDemographicsEDIResponse business
 * object and its column definition. OnLoad gives the two ListMisc find controls their list types.
 * GenerateQualifier adds grouped conditions after the base ones, Clear resets every find control,
 * and hyperlink clicks in the results grid open patient demographics or an enrollment status
 * dialog using fixed cell positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core.Qualifiers;
using System.ComponentModel;
 
  
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters 
{
	/// <summary>
	/// Derives from ControlFilterBase, which supplies textMaxRows and labelMaxRows;
	/// InitializeComponent only moves those two controls.
	/// </summary>
	public class ControlEnrollDemoEdiFilter : ControlFilterBase 
	{
		/// <summary>
		/// Disposed in Dispose only when it is non-null.
		/// </summary>
		private IContainer components;
		private FindTextControl _findEdiRequestType;
		private PrmLabel _labelRequestType;
		/// <summary>
		/// The submit-date, patient and provider controls are protected, so derived filters can
		/// reach them; the other find controls stay private.
		/// </summary>
		protected ControlTimespan _timespanSubmitDate;
		private PrmLabel labelSubmitTimeSpan;
		private FindTextControl _findTextControlDemographicsClearinghouse;
		private PrmLabel _labelDemographicsClearingHouse;
		private FindTextControl _findTextControlEnrollmentClearinghouse;
		private PrmLabel _labelEnrollmentClearingHouse;
		protected FindTextControl _findPatient;
		protected PrmLabel _labelPatient;
		protected FindTextControl _findProvider;
		protected PrmLabel _labelProvider;
		private FindTextControl _findEdiRequestStatus;
		private PrmLabel _labelRequestStatus;

		// Public Methods

		public static void TrackEnrollmentsDemographicsEDIResults(PrmForm owner)
		{
			// Without the permission the method returns silently and no form opens.
			if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null,
				"trackenrollmentsdemographicsrequests") == false)
				return;
			// The search form and this filter are located by type-name strings. Renaming either
			// class breaks this at run time, not at compile time.
			PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
				new object[] { "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlEnrollDemoEdiFilter", 
					"Track Demographics and Enrollments EDI Responses" });

		}
		public ControlEnrollDemoEdiFilter()
		{
			// Creates every child control, so it must run before the fields are used.
			InitializeComponent();
			
			// HandleHyperlinkClick reads grid cells by position, so the column layout behind this
			// ColumnDefinitionName must keep those positions.
			BusinessObject = "ViewEnrollmentDemographicsEDIResponse";
			ColumnDefinitionName = "ViewEnrollmentDemographicsEDIResponse"; 
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Protected Methods

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!DesignMode)
			{
				// Both find controls read the ListMisc table, so ListType is what separates
				// request types from statuses. This is skipped in the designer.
				_findEdiRequestType.ControlContext.Add("ListType", "EdiRequestTypeEnrollDemo"); 
				_findEdiRequestStatus.ControlContext.Add("ListType", "EdiRequestStatusEnrollDemo"); 
			}
		}

		/// <summary>
		/// Each selection block is skipped when its list is empty, so with nothing selected only
		/// the base conditions reach the qualifier.
		/// </summary>
		protected override void GenerateQualifier(DynamicQualifier qualifier)
		{
			// Base conditions go in first. Patient and provider carry their columns through
			// ColumnName and get no condition here.
			base.GenerateQualifier(qualifier);
			
			// Both clearinghouse lists filter the same ClaimClearingHouseUid column, so when both
			// have selections they share one OR group and a row matching any chosen clearinghouse
			// is kept.
			if (_findTextControlEnrollmentClearinghouse.SelectedItems.Count > 0 && _findTextControlDemographicsClearinghouse.SelectedItems.Count > 0)
			{
				// For example, one enrollment pick and two demographics picks give three Equal
				// conditions on the same column inside a single OR group.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				for (int i = 0; i < _findTextControlEnrollmentClearinghouse.SelectedItems.Count; i++)
				{
					qualifier.AppendCondition("ClaimClearingHouseUid", DynamicQualifier.ComparisonType.Equal, _findTextControlEnrollmentClearinghouse.SelectedItems[i].GuidKey);
				}
				for (int i = 0; i < _findTextControlDemographicsClearinghouse.SelectedItems.Count; i++)
				{
					qualifier.AppendCondition("ClaimClearingHouseUid", DynamicQualifier.ComparisonType.Equal, _findTextControlDemographicsClearinghouse.SelectedItems[i].GuidKey);
				}
				qualifier.EndGroupCondition();
			}
			else if (_findTextControlEnrollmentClearinghouse.SelectedItems.Count > 0)
			{
				// Only the enrollment list has selections here, so its GuidKeys alone form the OR
				// group.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				for (int i = 0; i < _findTextControlEnrollmentClearinghouse.SelectedItems.Count; i++)
				{
					qualifier.AppendCondition("ClaimClearingHouseUid", DynamicQualifier.ComparisonType.Equal, _findTextControlEnrollmentClearinghouse.SelectedItems[i].GuidKey);
				}
				qualifier.EndGroupCondition();
			}
			else if (_findTextControlDemographicsClearinghouse.SelectedItems.Count > 0)
			{
				// Mirrors the branch above for the demographics list alone.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				for (int i = 0; i < _findTextControlDemographicsClearinghouse.SelectedItems.Count; i++)
				{
					qualifier.AppendCondition("ClaimClearingHouseUid", DynamicQualifier.ComparisonType.Equal, _findTextControlDemographicsClearinghouse.SelectedItems[i].GuidKey);
				}
				qualifier.EndGroupCondition();
			}
			
			if (_findEdiRequestType.SelectedItems.Count > 0)
			{
				// Request types match on each item's Tag string, not on the GuidKey used for the
				// clearinghouses.
				List<string> requestTypes = new List<string>();
				foreach (SelectedItem request in _findEdiRequestType.SelectedItems)
					requestTypes.Add(request.Tag);

				// All chosen tags go in one multi-like call instead of a hand-built group.
				qualifier.AppendConditionMultiLike("RequestType", requestTypes.ToArray(), false, false);
			}
			
			if (_findEdiRequestStatus.SelectedItems.Count > 0)
			{
				// For example, tags 20 and 70 yield (TransmitStatusID = 20 OR (TransmitStatusID >=
				// 70 AND TransmitStatusID <= 79)).
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				for (int i = 0; i < _findEdiRequestStatus.SelectedItems.Count; i++)
				{
					// Status tags must be numeric strings, because Convert.ToInt32 throws
					// FormatException on anything else.
					int tag = Convert.ToInt32(_findEdiRequestStatus.SelectedItems[i].Tag);
					// Status 70 stands for the whole band 70 to 79 inclusive, so it becomes an AND
					// range. Every other tag is matched exactly, and all of them are ORed
					// together.
					if (tag == 70)
					{
						qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
						qualifier.AppendCondition("TransmitStatusID", DynamicQualifier.ComparisonType.GreaterThanOrEqual, 70);
						qualifier.AppendCondition("TransmitStatusID", DynamicQualifier.ComparisonType.LessThanOrEqual, 79);
						qualifier.EndGroupCondition();
					}
					else
					{
						qualifier.AppendCondition("TransmitStatusID", DynamicQualifier.ComparisonType.Equal, tag);
					}
				}
				// Closes the outer OR group. Every nested AND group is already closed, so the
				// Begin and End calls stay balanced.
				qualifier.EndGroupCondition();
			}
			
			// The date condition is added only when EndDate has a value. Both bounds are
			// inclusive.
			if (_timespanSubmitDate.EndDate.HasValue)
			{
				// The two bounds sit in their own AND group, so no outer conjunctor can split
				// them.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
					qualifier.AppendCondition("SubmitDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanSubmitDate.StartDate);
					qualifier.AppendCondition("SubmitDate", DynamicQualifier.ComparisonType.LessThanOrEqual, _timespanSubmitDate.EndDate);
				qualifier.EndGroupCondition(); 
			}
		}

		//////////////////////
		// Public methods
		//////////////////////
		public override void Clear()
		{
			// Clears the base fields first, then the six find controls one after another.
			base.Clear();
			_findPatient.Clear();
			_findTextControlEnrollmentClearinghouse.Clear();
			_findTextControlDemographicsClearinghouse.Clear();
			_findProvider.Clear();
			_findEdiRequestType.Clear();
			_findEdiRequestStatus.Clear();
		}

        /// <summary>
        /// Chooses an action from the property name of the clicked column. A click on any other
        /// column does nothing.
        /// </summary>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            string clickedColumnName = spread.GetColumnPropertyName(column);

            // Contains matches any property name that includes the text, not only an exact name.
            if (clickedColumnName.Contains("PatientName"))
            {
                // Cells are read by fixed position: column 2 holds the person GUID. Reordering the
                // ViewEnrollmentDemographicsEDIResponse column definition breaks these reads, and
                // new Guid throws if the cell is not a GUID string.
                Guid uid = new Guid((spread.Cells[row, 2].Value).ToString());                
                MainMenu.OpenPatientDemographics(ParentForm, uid); 
            }
            else if (clickedColumnName.Contains("CurrentStatus"))
            {
                // The column indices must line up with the constructor's argument order noted
                // beside each value.
                ControlEnrollmentStatus ctrlEnrollmentStatus = new ControlEnrollmentStatus(
                        new Guid((spread.Cells[row, 2].Value).ToString()),               // PersonUid
                        (spread.Cells[row, 3].Value).ToString(),                         // PatientName 
                        new Guid((spread.Cells[row, 12].Value).ToString()),              // StatusUid 
                        (spread.Cells[row, 13].Value).ToString(),                        // PolicyHolderName 
                        new Guid((spread.Cells[row, 1].Value).ToString()),               // PayorUid 
                        new Guid((spread.Cells[row, 14].Value).ToString()),              // StatusHistoryUid
                        (spread.Cells[row, 4].Value).ToString());                        // PayorName 
                // The using block disposes the dialog once it closes.
                using (FormClose form = new FormClose("View Enrollment Status", ctrlEnrollmentStatus))
                {
                    // ShowDialog is modal, so PressedSubmitTransaction is read only after the user
                    // closes the dialog.
                    DialogResult result = form.ShowDialog(ParentForm);
                    if (ctrlEnrollmentStatus.PressedSubmitTransaction)
                    {
                        
                    }
                }
            }
        }

		/// <summary>
		/// Creates and places the child controls. BeginInit and EndInit bracket each
		/// ISupportInitialize control, and SuspendLayout holds layout until ResumeLayout. TabIndex
		/// runs from 0 to 7 top to bottom, from patient at y 6 down to textMaxRows at y 204. Each
		/// find control is linked to its label through Label. Every SetChildIndex call moves one
		/// control to index 0, so _findEdiRequestStatus, set last, ends up at the front.
		/// </summary>
		private void InitializeComponent()
		{
			_findEdiRequestType = new FindTextControl();
			_labelRequestType = new PrmLabel();
			_timespanSubmitDate = new ControlTimespan();
			labelSubmitTimeSpan = new PrmLabel();
			_findTextControlDemographicsClearinghouse = new FindTextControl();
			_labelDemographicsClearingHouse = new PrmLabel();
			_findTextControlEnrollmentClearinghouse = new FindTextControl();
			_labelEnrollmentClearingHouse = new PrmLabel();
			_findPatient = new FindTextControl();
			_labelPatient = new PrmLabel();
			_findProvider = new FindTextControl();
			_labelProvider = new PrmLabel();
			_findEdiRequestStatus = new FindTextControl();
			_labelRequestStatus = new PrmLabel();
			((ISupportInitialize)textMaxRows).BeginInit();
			((ISupportInitialize)_findEdiRequestType).BeginInit();
			((ISupportInitialize)_findTextControlDemographicsClearinghouse).BeginInit();
			((ISupportInitialize)_findTextControlEnrollmentClearinghouse).BeginInit();
			((ISupportInitialize)_findPatient).BeginInit();
			((ISupportInitialize)_findProvider).BeginInit();
			((ISupportInitialize)_findEdiRequestStatus).BeginInit();
			SuspendLayout();
			// 
			// textMaxRows
			// 
			textMaxRows.Location = new Point(406, 204);
			textMaxRows.TabIndex = 7;
			// 
			// labelMaxRows
			// 
			labelMaxRows.Location = new Point(189, 202);
			// 
			// _findEdiRequestType
			// 
			_findEdiRequestType.AlwaysUseDropDown = true;
			_findEdiRequestType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_findEdiRequestType.BackColor = SystemColors.Control;
			_findEdiRequestType.FindTableName = "ListMisc";
			_findEdiRequestType.Label = _labelRequestType;
			_findEdiRequestType.Location = new Point(186, 141);
			_findEdiRequestType.MultiSelect = true;
			_findEdiRequestType.Name = "_findEdiRequestType";
			_findEdiRequestType.Size = new Size(276, 20);
			_findEdiRequestType.TabIndex = 5;
			_findEdiRequestType.ToolTipText = "";
			// 
			// _labelRequestType
			// 
			_labelRequestType.Location = new Point(3, 141);
			_labelRequestType.Name = "_labelRequestType";
			_labelRequestType.Size = new Size(94, 20);
			_labelRequestType.TabIndex = 484;
			_labelRequestType.Text = "Request Type";
			_labelRequestType.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _timespanSubmitDate
			// 
			_timespanSubmitDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_timespanSubmitDate.DateColumnName = null;
			_timespanSubmitDate.LabelPosition = FindControlLabelPosition.LabelLeft;
			_timespanSubmitDate.LabelText = null;
			_timespanSubmitDate.Location = new Point(186, 87);
			_timespanSubmitDate.Margin = new Padding(4);
			_timespanSubmitDate.Name = "_timespanSubmitDate";
			_timespanSubmitDate.Required = false;
			_timespanSubmitDate.ShowDates = false;
			_timespanSubmitDate.Size = new Size(276, 20);
			_timespanSubmitDate.TabIndex = 3;
			// 
			// labelSubmitTimeSpan
			// 
			labelSubmitTimeSpan.AutoSize = true;
			labelSubmitTimeSpan.Location = new Point(3, 87);
			labelSubmitTimeSpan.Name = "labelSubmitTimeSpan";
			labelSubmitTimeSpan.Size = new Size(65, 13);
			labelSubmitTimeSpan.TabIndex = 487;
			labelSubmitTimeSpan.Text = "Submit Date";
			labelSubmitTimeSpan.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _findTextControlDemographicsClearinghouse
			// 
			_findTextControlDemographicsClearinghouse.AlwaysUseDropDown = true;
			_findTextControlDemographicsClearinghouse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_findTextControlDemographicsClearinghouse.BackColor = SystemColors.Control;
			_findTextControlDemographicsClearinghouse.ColumnName = "";
			_findTextControlDemographicsClearinghouse.ControlContextKey = "";
			_findTextControlDemographicsClearinghouse.FindTableName = "ListDemographicsClearingHouse";
			_findTextControlDemographicsClearinghouse.Label = _labelDemographicsClearingHouse;
			_findTextControlDemographicsClearinghouse.Location = new Point(186, 60);
			_findTextControlDemographicsClearinghouse.MultiSelect = true;
			_findTextControlDemographicsClearinghouse.Name = "_findTextControlDemographicsClearinghouse";
			_findTextControlDemographicsClearinghouse.Size = new Size(276, 20);
			_findTextControlDemographicsClearinghouse.TabIndex = 2;
			_findTextControlDemographicsClearinghouse.ToolTipText = "";
			// 
			// _labelDemographicsClearingHouse
			// 
			_labelDemographicsClearingHouse.AutoSize = true;
			_labelDemographicsClearingHouse.Location = new Point(3, 60);
			_labelDemographicsClearingHouse.Name = "_labelDemographicsClearingHouse";
			_labelDemographicsClearingHouse.Size = new Size(145, 13);
			_labelDemographicsClearingHouse.TabIndex = 492;
			_labelDemographicsClearingHouse.Text = "Demographics Clearinghouse";
			_labelDemographicsClearingHouse.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _findTextControlEnrollmentClearinghouse
			// 
			_findTextControlEnrollmentClearinghouse.AlwaysUseDropDown = true;
			_findTextControlEnrollmentClearinghouse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_findTextControlEnrollmentClearinghouse.BackColor = SystemColors.Control;
			_findTextControlEnrollmentClearinghouse.ColumnName = "";
			_findTextControlEnrollmentClearinghouse.ControlContextKey = "";
			_findTextControlEnrollmentClearinghouse.FindTableName = "ListEnrollmentClearingHouse";
			_findTextControlEnrollmentClearinghouse.Label = _labelEnrollmentClearingHouse;
			_findTextControlEnrollmentClearinghouse.Location = new Point(186, 33);
			_findTextControlEnrollmentClearinghouse.MultiSelect = true;
			_findTextControlEnrollmentClearinghouse.Name = "_findTextControlEnrollmentClearinghouse";
			_findTextControlEnrollmentClearinghouse.NameColumnName = "";
			_findTextControlEnrollmentClearinghouse.Size = new Size(276, 20);
			_findTextControlEnrollmentClearinghouse.TabIndex = 1;
			_findTextControlEnrollmentClearinghouse.ToolTipText = "";
			// 
			// _labelEnrollmentClearingHouse
			// 
			_labelEnrollmentClearingHouse.AutoSize = true;
			_labelEnrollmentClearingHouse.Location = new Point(3, 33);
			_labelEnrollmentClearingHouse.Name = "_labelEnrollmentClearingHouse";
			_labelEnrollmentClearingHouse.Size = new Size(126, 13);
			_labelEnrollmentClearingHouse.TabIndex = 490;
			_labelEnrollmentClearingHouse.Text = "Enrollment Clearinghouse";
			_labelEnrollmentClearingHouse.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _findPatient
			// 
			_findPatient.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_findPatient.BackColor = SystemColors.Control;
			_findPatient.ColumnName = "PersonUid";
			_findPatient.ControlContextKey = "PersonUid";
			_findPatient.FindTableName = "ViewFindPatient";
			_findPatient.Label = _labelPatient;
			_findPatient.Location = new Point(186, 6);
			_findPatient.MultiSelect = true;
			_findPatient.Name = "_findPatient";
			_findPatient.Size = new Size(276, 20);
			_findPatient.TabIndex = 0;
			_findPatient.ToolTipText = "";
			// 
			// _labelPatient
			// 
			_labelPatient.AutoSize = true;
			_labelPatient.Location = new Point(3, 6);
			_labelPatient.Name = "_labelPatient";
			_labelPatient.Size = new Size(45, 13);
			_labelPatient.TabIndex = 495;
			_labelPatient.Text = "Patients";
			_labelPatient.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _findProvider
			// 
			_findProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_findProvider.BackColor = SystemColors.Control;
			_findProvider.ColumnName = "PrimaryProviderUid";
			_findProvider.ControlContextKey = "PrimaryProviderUid";
			_findProvider.FindTableName = "ViewProvider";
			_findProvider.Label = _labelProvider;
			_findProvider.Location = new Point(186, 114);
			_findProvider.MultiSelect = true;
			_findProvider.Name = "_findProvider";
			_findProvider.Size = new Size(276, 20);
			_findProvider.TabIndex = 4;
			_findProvider.ToolTipText = "";
			// 
			// _labelProvider
			// 
			_labelProvider.AutoSize = true;
			_labelProvider.Location = new Point(3, 114);
			_labelProvider.Name = "_labelProvider";
			_labelProvider.Size = new Size(88, 13);
			_labelProvider.TabIndex = 497;
			_labelProvider.Text = "Primary Providers";
			_labelProvider.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// _findEdiRequestStatus
			// 
			_findEdiRequestStatus.AlwaysUseDropDown = true;
			_findEdiRequestStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			_findEdiRequestStatus.BackColor = SystemColors.Control;
			_findEdiRequestStatus.FindTableName = "ListMisc";
			_findEdiRequestStatus.Label = _labelRequestStatus;
			_findEdiRequestStatus.Location = new Point(186, 168);
			_findEdiRequestStatus.MultiSelect = true;
			_findEdiRequestStatus.Name = "_findEdiRequestStatus";
			_findEdiRequestStatus.Size = new Size(276, 20);
			_findEdiRequestStatus.TabIndex = 6;
			_findEdiRequestStatus.ToolTipText = "";
			// 
			// _labelRequestStatus
			// 
			_labelRequestStatus.Location = new Point(3, 168);
			_labelRequestStatus.Name = "_labelRequestStatus";
			_labelRequestStatus.Size = new Size(94, 20);
			_labelRequestStatus.TabIndex = 499;
			_labelRequestStatus.Text = "Request Status";
			_labelRequestStatus.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ControlEnrollDemoEdiFilter
			// 
			Controls.Add(_findEdiRequestStatus);
			Controls.Add(_labelRequestStatus);
			Controls.Add(_findProvider);
			Controls.Add(_labelProvider);
			Controls.Add(_findPatient);
			Controls.Add(_labelPatient);
			Controls.Add(_findTextControlDemographicsClearinghouse);
			Controls.Add(_labelDemographicsClearingHouse);
			Controls.Add(_findTextControlEnrollmentClearinghouse);
			Controls.Add(_labelEnrollmentClearingHouse);
			Controls.Add(labelSubmitTimeSpan);
			Controls.Add(_findEdiRequestType);
			Controls.Add(_labelRequestType);
			Controls.Add(_timespanSubmitDate);
			Name = "ControlEnrollDemoEdiFilter";
			Size = new Size(476, 233);
			Controls.SetChildIndex(_timespanSubmitDate, 0);
			Controls.SetChildIndex(labelMaxRows, 0);
			Controls.SetChildIndex(textMaxRows, 0);
			Controls.SetChildIndex(_labelRequestType, 0);
			Controls.SetChildIndex(_findEdiRequestType, 0);
			Controls.SetChildIndex(labelSubmitTimeSpan, 0);
			Controls.SetChildIndex(_labelEnrollmentClearingHouse, 0);
			Controls.SetChildIndex(_findTextControlEnrollmentClearinghouse, 0);
			Controls.SetChildIndex(_labelDemographicsClearingHouse, 0);
			Controls.SetChildIndex(_findTextControlDemographicsClearinghouse, 0);
			Controls.SetChildIndex(_labelPatient, 0);
			Controls.SetChildIndex(_findPatient, 0);
			Controls.SetChildIndex(_labelProvider, 0);
			Controls.SetChildIndex(_findProvider, 0);
			Controls.SetChildIndex(_labelRequestStatus, 0);
			Controls.SetChildIndex(_findEdiRequestStatus, 0);
			((ISupportInitialize)textMaxRows).EndInit();
			((ISupportInitialize)_findEdiRequestType).EndInit();
			((ISupportInitialize)_findTextControlDemographicsClearinghouse).EndInit();
			((ISupportInitialize)_findTextControlEnrollmentClearinghouse).EndInit();
			((ISupportInitialize)_findPatient).EndInit();
			((ISupportInitialize)_findProvider).EndInit();
			((ISupportInitialize)_findEdiRequestStatus).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	} 
} 
