/*
 * Implements a WinForms search panel over a view that mixes orders, referrals, patient/provider
 * relationships and procedure history. On load it fills the Status list from result-status rows
 * and, if no range was set, picks a default date range. When the base asks for conditions, the
 * protected AppendFindQualifier override first adds this panel's filters and then hands the
 * qualifier to the base. A PatientUid value in the parent form's ControlContext pins the patient
 * filter and adds the patient to the form caption. OnNew and OnModify open an editor dialog and
 * save a fresh object context when the dialog returns OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Finds rows of the outstanding-orders view, which mixes orders, referrals, patient/provider
    /// relationships and procedure history. ForeignKeyIndex tells the kinds apart.
    /// </summary>
    [DesignTimeVisible(false)]
	public class ControlFindOutstandingOrders : ControlFindGeneric
    {       
		#region Interface Implementation
		/// <summary>
		/// Runs the search at once, so results appear without the user pressing Search.
		/// </summary>
		public override void Prepopulate()
		{
			OnSearch();
		}
        #endregion

		#region Methods
		/// <summary>
		/// Both constructors end in InitializeComponent. This one uses the base's parameterless
		/// constructor, while the other hands findDBAccess to ControlFindGeneric first.
		/// </summary>
		public ControlFindOutstandingOrders()
		{
			InitializeComponent();
		}

		public ControlFindOutstandingOrders(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}
        
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base handler runs first, and then the patient field is flagged when the parent
            // form carries a PatientUid context value. AppendFindQualifier sets the same flag
            // again, and it also clears, reloads and locks the field.
            base.OnVisibleChanged(e);

            // Make patient search field read-only, if it was started from a form with
            // a Patient context.
            if (ParentForm != null && ParentForm.ControlContext.Contains("PatientUid"))
            {
                this.findPatient.DisableLoadDataStringInReadOnly = true;
            }
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

            // Both steps below query or load data, so they are skipped while the control is hosted
            // by the designer.
            if (!DesignMode)
            {
                // The status list must be loaded here because the designer gives findStatus no
                // entries of its own.
                PopulateResultStatusIDFindControl();

                // The 45-day default applies only when no range was already chosen, so a preset
                // range is kept.
                if (dateRange.SelectedGuid == Guid.Empty)
                {
                    dateRange.LoadData(SystemGuid.ListTimespanLast45Days);
                }
            }
		}

		/// <summary>
		/// Opens a dialog for a new procedure history or patient/provider relationship record,
		/// seeded with the patient selected in the patient field. It returns true only when the
		/// dialog closes with OK. Any other result returns false, and the object context is
		/// disposed without being saved.
		/// </summary>
		public override bool OnNew()
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (ControlNewOutstandingOrders control = new ControlNewOutstandingOrders())
                {
                    // The patient is fetched through the same context that is saved on OK. It is
                    // wrapped in a PrmDataObject to initialise the new-record control.
                    var patient = new PatientFactory(context).FindObject(this.findPatient.SelectedGuid);
                    control.InitDOControl(new PrmDataObject(patient));

                    using (FormEdit edit = new FormEdit("New Patient Procedure History/Patient Provider Relation", Guid.Empty, control, true))
                    {
                        edit.IsResizable = true;
                        // The context is saved only when the dialog returns OK. GUID is set before
                        // the save, so it holds the new Uid even if saving throws.
                        if (edit.ShowDialog(this.ParentForm) == DialogResult.OK)
                        {
                            this.GUID = control.NewUid;

                            // Writes the context's pending changes with the DataChange audit
                            // action code.
                            context.SaveChanges(true, (int)global::AppService.Core.Models.Lists.Enums_Lists.AuditAction.DataChange);

                            return true;
                        }
                        return false;
                    }
                }
            }           
		}

        /// <summary>
        /// Looks up the view row by selectedGuid in a fresh context and returns false only when
        /// that row is missing. For referral and relationship rows, the editor's changes are saved
        /// through this context when the dialog returns OK.
        /// </summary>
        public override bool OnModify(Guid selectedGuid)
		{
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var viewOutstandingOrder = new ViewOutstandingOrdersFactory(context).FindObject(selectedGuid);
                if (viewOutstandingOrder == null)
                {
                    return false;
                }
                // Returns true for every kind once the view row is found, even if the dialog is
                // cancelled. Kinds with no case here, such as PatientProcedure, open no editor and
                // still return true. GUID changes only when an edit is confirmed.
                switch (viewOutstandingOrder.ForeignKeyIndex)
                {
                    case (int)ViewOutstandingOrderType.Order:
                        // Order rows are edited and saved by EditOutstandingOrder. This context is
                        // not saved for them.
                        if (ControlOutstandingOrder.EditOutstandingOrder(this.ParentForm, viewOutstandingOrder.Uid))
                        {
                            this.GUID = viewOutstandingOrder.Uid;
                        }
                        break;

                    // Both referral kinds open the relationship that owns the referral, not the
                    // referral itself. The referral's Uid is still what becomes the new GUID.
                    case (int)ViewOutstandingOrderType.OutgoingProviderReferral:
                    case (int)ViewOutstandingOrderType.OutgoingPatientReferral:
                        // The view row's Uid is used as the PatientReferral key, so for these two
                        // kinds the view carries the referral's own Uid. If no referral is found,
                        // nothing opens and the method still returns true.
                        var patientReferral = new PatientReferralFactory(context).FindObject(viewOutstandingOrder.Uid);
                        if (patientReferral != null)
                        {
                            PatientProviderRelationship ppr = patientReferral.PatientProviderRelationship;
                            ControlPatientOutboundReferral ctrl = new ControlPatientOutboundReferral();
                            // The control is given the patient separately from the data object it
                            // edits, which is the relationship rather than the referral.
                            ctrl.SetPatient(ppr.Patient);

                            using (FormEdit edit = new FormEdit($"Patient Provider Tracking", new PrmDataObject(ppr), ctrl))
                            {
                                edit.IsResizable = true;
                                if (edit.ShowDialog(this.ParentForm) == DialogResult.OK)
                                {
                                    context.SaveChanges(true, (int)global::AppService.Core.Models.Lists.Enums_Lists.AuditAction.DataChange);
                                    this.GUID = viewOutstandingOrder.Uid;
                                }
                            }
                        }
                        break;

                    case (int)ViewOutstandingOrderType.PatientProviderRelationship:
                        // For relationship rows the view Uid is the relationship's own key, so the
                        // row is edited directly with the same tracking control the referral kinds
                        // use. This lookup goes through the view row's Context.
                        var outgoingReferral = new PatientProviderRelationshipFactory(viewOutstandingOrder.Context).FindObject(viewOutstandingOrder.Uid);
                        if (outgoingReferral != null)
                        {
                            ControlPatientOutboundReferral ctrl = new ControlPatientOutboundReferral();
                            ctrl.SetPatient(outgoingReferral.Patient);

                            using (FormEdit edit = new FormEdit($"Patient Provider Tracking", new PrmDataObject(outgoingReferral), ctrl))
                            {
                                edit.IsResizable = true;
                                if (edit.ShowDialog(this.ParentForm) == DialogResult.OK)
                                {
                                    context.SaveChanges(true, (int)global::AppService.Core.Models.Lists.Enums_Lists.AuditAction.DataChange);
                                    this.GUID = viewOutstandingOrder.Uid;
                                }
                            }
                        }
                        break;
                }
            }
            return true;
		}

		/// <summary>
		/// Appends the filter conditions from this panel's controls to qualifier and rewrites the
		/// parent form's caption along the way. The order is fixed: patient, provider, status,
		/// urgency, procedure, date bounds, row kinds, and then the deleted and status checks.
		/// </summary>
		public void AppendFindQualifier(DynamicQualifier qualifier)
		{
            var sb = string.Empty;

            // Caption examples: only Patient/Provider Relationships checked gives "Patient
            // Provider Relationships / Referrals". Nothing checked falls back to "Outstanding
            // Orders / Referrals".
            if (checkBoxIncludeOutstandingOrders.Checked || checkBoxIncludeFutureOrders.Checked)
            {
                // With only Future Orders checked, the caption is just "Outstanding Orders".
                // Adding Completed Referrals and Patient/Provider Relationships gives "Outstanding
                // Orders / Referrals / Patient Provider Relationships".
                sb = $"Outstanding Orders";
                if (checkBoxIncludeOutstandingReferrals.Checked || checkBoxIncludeCompletedReferrals.Checked)
                {
                    sb += " / Referrals";
                }
                if (checkBoxIncludePatientProviderRelationship.Checked)
                {
                    sb += " / Patient Provider Relationships";
                }
            }
            else if(checkBoxIncludePatientProviderRelationship.Checked)
            {
                sb = $"Patient Provider Relationships / Referrals";
            }
            else
            {
                sb = $"Outstanding Orders / Referrals";
            }

            ParentForm.Text = sb;

            // Make sure we restrict the search for patient if the parameter
            // PatientUid is passed in
            //
            if (ParentForm != null && ParentForm.ControlContext.Contains("PatientUid"))
            {
                // The context patient overrides any user selection. The field is cleared, locked
                // and reloaded with that patient, so findPatient.SelectedGuids is never consulted
                // on this branch.
                findPatient.DisableLoadDataStringInReadOnly = true;
                findPatient.Clear();
                findPatient.ReadOnly = true;

                object o = ParentForm.ControlContext["PatientUid"];
                // The context value may arrive wrapped in ControlContextValue or bare. Either way,
                // the cast throws InvalidCastException if the value is not a Guid.
                Guid patientUid = (Guid)(o is ControlContextValue ? ((ControlContextValue)o).Value : o);
                // Adds a single equality on PatientUid, unlike the OR list used for user
                // selections below.
                qualifier.AppendCondition("PatientUid", patientUid);

                findPatient.LoadData(patientUid);

                // Modify caption of parent form to include patient requested
                var frm = ParentForm as PrmDOForm;
                // The patient name is added only when the parent is a PrmDOForm and the patient is
                // found in its object context. Otherwise the caption stays generic.
                if (frm != null)
                {
                    var pt = frm.ObjectContext.GetObject<Patient>(patientUid);
                    if (pt != null)
                    {
                        ParentForm.Text += $" - {pt.Caption}";
                    }
                }
            }
            else if (findPatient.SelectedGuids.Length > 0)
            {
                // Several selected patients become one OR condition over PatientUid. With none
                // selected, no patient condition is added.
                qualifier.AppendMultipleOrCondition("PatientUid", findPatient.SelectedGuids);
            }

            // Provider, status, urgency and procedure are each skipped when nothing is selected,
            // so an empty selection means no restriction.
            if (findProvider.SelectedGuids.Length > 0)
            {
                qualifier.AppendMultipleOrCondition("ProviderUid", findProvider.SelectedGuids);
            }

            if (findStatus.SelectedGuids.Length > 0)
            {
                // The NotEqual test on Order shares the group with the status list. This only
                // makes sense if Order rows are exempt from the status filter. The urgency and
                // procedure groups below follow the same shape.
                qualifier.BeginGroupCondition();
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.Order);
                qualifier.AppendMultipleOrCondition("StatusUid", findStatus.SelectedGuids);
                qualifier.EndGroupCondition();
            }

            if (findUrgency.SelectedGuids.Length > 0)
            {
                qualifier.BeginGroupCondition();
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.Order);
                qualifier.AppendMultipleOrCondition("UrgencyUid", findUrgency.SelectedGuids);
                qualifier.EndGroupCondition();
            }

            // Apply Procedure filter
            if (findProcedure.SelectedGuids.Length > 0)
            {
                qualifier.BeginGroupCondition();
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.Order);
                qualifier.AppendMultipleOrCondition("ProcedureUid", findProcedure.SelectedGuids);
                qualifier.EndGroupCondition();
            }

            // The designer checks Order Date by default, so OrderDate is the basis unless Due Date
            // is picked. Both range bounds use this field, but the order-date conditions from the
            // Include boxes below always test OrderDate.
            var basisFieldName = (RadioButtonDueDate.Checked) ? "DueDate" : "OrderDate";
            // Each bound is added only when the range has that end, so a range with only a start
            // date gets no upper limit.
            if (dateRange.StartDate != null)
            {
                qualifier.BeginGroupCondition();
                // The start bound is inclusive, so a row dated on the start day matches.
                qualifier.AppendCondition(basisFieldName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, dateRange.StartDateOnly);
                qualifier.EndGroupCondition();
            };
            if (dateRange.EndDate != null)
            {
                qualifier.BeginGroupCondition();
                qualifier.AppendCondition(basisFieldName, DynamicQualifier.ComparisonType.LessThanOrEqual, dateRange.EndDateOnly);
                // A row cannot be both on or before the end date and null. The pair can only match
                // if the group joins its conditions with OR, which would keep undated rows. The
                // start bound has no null test, so undated rows get no such allowance there.
                qualifier.AppendCondition(basisFieldName, DynamicQualifier.ComparisonType.Equal, null);
                qualifier.EndGroupCondition();
            }
            // Both boxes together decide which Order rows remain. Outstanding only: dated today or
            // earlier, or undated. Future only: dated after today, or undated. Both: no date limit
            // on orders. Neither: no Order rows at all. With today on the 10th, an order dated the
            // 11th shows only when Future Orders is checked.
            if (!checkBoxIncludeOutstandingOrders.Checked)
            {
                if (checkBoxIncludeFutureOrders.Checked)
                {
                    qualifier.BeginGroupCondition();
                    qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.Order);
                    qualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.GreaterThan, NeoDate.Today);
                    qualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.Equal, null);
                    qualifier.EndGroupCondition();
                }
                else
                {
                    qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.Order);
                }
            }
            // Each unchecked kind box adds one NotEqual on ForeignKeyIndex. Outstanding Referrals
            // controls OutgoingPatientReferral rows, and Completed Referrals controls
            // OutgoingProviderReferral rows. With the designer defaults, Completed Referrals and
            // Patient/Provider Relationships are unchecked, so those kinds are excluded until the
            // user checks them.
            if (!checkBoxIncludeOutstandingReferrals.Checked)
            {
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.OutgoingPatientReferral);
            }
            if (!checkBoxIncludeCompletedReferrals.Checked)
            {
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.OutgoingProviderReferral);
            }
            if (!checkBoxIncludePatientProviderRelationship.Checked)
            {
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.PatientProviderRelationship);
            }
            // This runs even when Outstanding Orders is unchecked. Combined with the group above,
            // that leaves no Order row able to match both date tests, so neither box checked
            // removes all orders.
            if (!checkBoxIncludeFutureOrders.Checked)
            {
                qualifier.BeginGroupCondition();
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.Order);
                qualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.LessThanOrEqual, NeoDate.Today);
                qualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.Equal, null);                
                qualifier.EndGroupCondition();
            }
            // Patient Procedure History starts checked, so PatientProcedure rows are included
            // unless the user clears the box.
            if (!checkBoxIncludePatientProcedure.Checked)
            {
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, (int)ViewOutstandingOrderType.PatientProcedure);
            }

            // These two conditions are always appended, whatever the user picked. Deleted rows and
            // rows with a null Status never appear.
            qualifier.AppendCondition("IsDelete", DynamicQualifier.ComparisonType.Equal, false);
            qualifier.AppendCondition("Status", DynamicQualifier.ComparisonType.NotEqual, null);

        }

        /// <summary>
        /// Builds the Status choices from result-status rows and loads them into findStatus. The
        /// cast of FindDBAccess throws InvalidCastException if findStatus was given any other
        /// access type.
        /// </summary>
        void PopulateResultStatusIDFindControl()
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                List<ResultStatusIDParameter> resultStatusIDParameters= new List<ResultStatusIDParameter>();

                ListObservationOrderResultStatusFactory factory = new ListObservationOrderResultStatusFactory(context);
                // The query limits IDs to 1..6 and active rows. The check below keeps only IDs
                // equal to one of the six listed enum members. Sorting makes the list appear in
                // ascending ID order.
                IEntityObjectList<ListObservationOrderResultStatus> list = factory.Find("ResultStatusID >= 1 AND ResultStatusID <= 6 AND Inactive = 0");
                list.Sort("ResultStatusID", SortDirection.Ascending);
                foreach (var entry in list)
                {
                    if ((entry.ResultStatusID == (int)ObservationOrderResultStatusEnum.NotAvailable) ||
                        (entry.ResultStatusID == (int)ObservationOrderResultStatusEnum.Preliminary) ||
                        (entry.ResultStatusID == (int)ObservationOrderResultStatusEnum.Corrected) ||
                        (entry.ResultStatusID == (int)ObservationOrderResultStatusEnum.Final) ||
                        (entry.ResultStatusID == (int)ObservationOrderResultStatusEnum.Deleted) ||
                        (entry.ResultStatusID == (int)ObservationOrderResultStatusEnum.Cancel))
                    {
                        resultStatusIDParameters.Add(CreateResultStatusIDParameter(entry));
                    }

                }
                ((ControlFindObservationOrderResultStatusTrackingDBAccess)this.findStatus.FindDBAccess).InitializeXmlData(
                    resultStatusIDParameters);
                // LoadData runs after InitializeXmlData has received the filtered list. If no row
                // qualifies, an empty list is still passed.
                findStatus.LoadData();
            }
        }

        /// <summary>
        /// Copies one status row into string form for the find control. Booleans become "true" or
        /// "false", and text is trimmed. Columns that are DB null are left unassigned rather than
        /// set to empty.
        /// </summary>
        ResultStatusIDParameter CreateResultStatusIDParameter(ListObservationOrderResultStatus entry)
        {
            ResultStatusIDParameter param = null;


            param = new ResultStatusIDParameter();

            // The Uid and ResultStatusID are always set, whatever is null elsewhere; for example,
            // ResultStatusID 3 becomes "3".
            param.ObservationOrderResultStatusUid = entry.ObservationOrderResultStatusUid.ToString();

            // Since ExternalID is NO LONGER used, always clear it.
            param.ExternalId = string.Empty;

            if (!entry.IsDBNullValue("Name"))
            {
                param.Name = entry.Name.Trim();
            }

            param.ResultStatusID = entry.ResultStatusID.ToString();

            if (!entry.IsDBNullValue("Notes"))
            {
                param.Notes = entry.Notes.Trim();
            }

            if (!entry.IsDBNullValue("Inactive"))
            {
                param.Inactive = entry.Inactive ? "true" : "false";
            }

            if (!entry.IsDBNullValue("IsUserDefined"))
            {
                param.IsUserDefined = entry.IsUserDefined ? "true" : "false";
            }

            return param;
        }

        /// <summary>
        /// udfParameters go only to the base call. This control's own conditions use only the
        /// qualifier.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // This control's conditions are appended before the base class adds its own.
            AppendFindQualifier(qualifier);
            base.AppendFindQualifier (qualifier, udfParameters);
		}

        /// <summary>
        /// Adds a restriction to qualifier from a ControlContext without touching any control, so
        /// it can run without an instance. Only the RequireVisitAndVisitProcedure key is read.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            object o = controlContext["RequireVisitAndVisitProcedure"];

            if (o != null)
            {
                // The test needs a boxed Int32. A value of 1 stored as a long or as a string fails
                // it and reaches the throw below.
                if (o is Int32)
                {
                    int requireVisitAndVisitProcedure = (int)o;

                    if (requireVisitAndVisitProcedure == 1)
                    {
                        // Only the Int32 value 1 adds a restriction: Order rows that have both a
                        // visit and a procedure. Any other integer adds nothing. A missing key is
                        // ignored, and a non-integer value throws.
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                        qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.Equal, (int)ViewOutstandingOrderType.Order);
                        qualifier.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.NotEqual, null);
                        qualifier.AppendCondition("ProcedureUid", DynamicQualifier.ComparisonType.NotEqual, null);
                        qualifier.EndGroupCondition();

                        //Find requires a visit, ignore other values such as ControlViewRestrictionNone
                    }
                }
                else
                {
                    // The message names the runtime type, for example Int64 for a boxed long.
                    throw new ApplicationException("ControlContext: invalid type for key RequireVisitAndVisitProcedure - " + o.GetType().Name);
                }
            }
        }
        #endregion
        #region Designer Generated Code
		/// <summary>
		/// The components container is disposed only when called with disposing true, not from a
		/// finalizer. Both group boxes were created with that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// 
			// Clean up resources
			// 
			if (disposing)
			{
				if (this.components != null) 
				{
					this.components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUrgency;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPatient;
		/// <summary>
		/// When checked, both date-range bounds test DueDate instead of OrderDate.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton RadioButtonDueDate;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton RadioButtonOrderDate;
		/// <summary>
		/// Supplies the optional start and end bounds. OnLoad gives it the 45-day list entry when
		/// nothing was preselected.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan dateRange;
        private PrmCheckBox checkBoxIncludeFutureOrders;
        private PrmGroupBox prmGroupBoxInclude;
        private PrmCheckBox checkBoxIncludePatientProviderRelationship;
        private PrmCheckBox checkBoxIncludeOutstandingReferrals;
        private PrmCheckBox checkBoxIncludeOutstandingOrders;
        private FindTextControl findProcedure;
        /// <summary>
        /// Its FindDBAccess must be the result-status tracking access type, because
        /// PopulateResultStatusIDFindControl casts to that type and feeds it the status list.
        /// </summary>
        private FindTextControl findStatus;
        private PrmCheckBox checkBoxIncludePatientProcedure;
        private PrmCheckBox checkBoxIncludeCompletedReferrals;
        private PrmGroupBox prmGroupBox1;
        /// <summary>
        /// This container is passed to both group boxes and is disposed in Dispose.
        /// </summary>
        private IContainer components;

		#region Designer generated code

		/// <summary>
		/// Builds and lays out the child controls, and also repositions and hides members inherited
		/// from the base, such as the external ID and name boxes and the inactive check box. The
		/// BeginInit and EndInit pairs bracket the property settings of the find controls so each
		/// applies them as one batch.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findUrgency = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkBoxIncludeFutureOrders = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.dateRange = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.RadioButtonDueDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.RadioButtonOrderDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxInclude = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkBoxIncludeCompletedReferrals = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxIncludePatientProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxIncludePatientProviderRelationship = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxIncludeOutstandingReferrals = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxIncludeOutstandingOrders = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            this.prmGroupBoxInclude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStatus)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(468, 179);
            this.labelExternalId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "";
            this.textExternalId.ControlContextKey = "";
            this.textExternalId.Location = new System.Drawing.Point(494, 178);
            this.textExternalId.Margin = new System.Windows.Forms.Padding(2);
            this.textExternalId.MaximumSize = new System.Drawing.Size(25600, 18);
            this.textExternalId.Padding = new System.Windows.Forms.Padding(3);
            this.textExternalId.Size = new System.Drawing.Size(23, 16);
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(462, 162);
            this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelName.Visible = false;
            // 
            // textName
            // 
            this.textName.ColumnName = "Description";
            this.textName.ControlContextKey = "Description";
            this.textName.Location = new System.Drawing.Point(495, 162);
            this.textName.Margin = new System.Windows.Forms.Padding(2);
            this.textName.MaximumSize = new System.Drawing.Size(25600, 18);
            this.textName.Padding = new System.Windows.Forms.Padding(3);
            this.textName.Size = new System.Drawing.Size(22, 16);
            this.textName.Visible = false;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.ColumnName = "";
            this.checkIncludeInactive.ControlContextKey = "";
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeInactive.Location = new System.Drawing.Point(115, 160);
            this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(2);
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeHidden.Location = new System.Drawing.Point(278, 160);
            this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(2);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(278, 178);
            this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(116, 178);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.Color.White;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProvider.ColumnName = "";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProvider.LabelText = "Provider";
            this.findProvider.LeftSideOffset = 85;
            this.findProvider.Location = new System.Drawing.Point(7, 27);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";          
            this.findProvider.Size = new System.Drawing.Size(256, 22);
            this.findProvider.TabIndex = 10;
            this.findProvider.ToolTipText = "";
            // 
            // findUrgency
            // 
            this.findUrgency.BackColor = System.Drawing.Color.White;
            this.findUrgency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findUrgency.ColumnName = "";
            this.findUrgency.ControlContextKey = "MessageUrgencyUid";
            this.findUrgency.FindTableName = "ListMessageUrgency";
            this.findUrgency.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findUrgency.LabelText = "Urgency";
            this.findUrgency.LeftSideOffset = 85;
            this.findUrgency.Location = new System.Drawing.Point(282, 27);
            this.findUrgency.MultiSelect = true;
            this.findUrgency.Name = "findUrgency";            
            this.findUrgency.Size = new System.Drawing.Size(247, 22);
            this.findUrgency.TabIndex = 11;
            this.findUrgency.ToolTipText = "";
            // 
            // findPatient
            // 
            this.findPatient.BackColor = System.Drawing.Color.White;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findPatient.LabelText = "Patient";
            this.findPatient.LeftSideOffset = 85;
            this.findPatient.Location = new System.Drawing.Point(8, 4);
            this.findPatient.MultiSelect = true;
            this.findPatient.Name = "findPatient";            
            this.findPatient.Size = new System.Drawing.Size(256, 22);
            this.findPatient.TabIndex = 12;
            this.findPatient.ToolTipText = "";
            // 
            // checkBoxIncludeFutureOrders
            // 
            this.checkBoxIncludeFutureOrders.Actions = null;
            this.checkBoxIncludeFutureOrders.AutoSize = true;
            this.checkBoxIncludeFutureOrders.ControlContextKey = "IncludeFutureOrders";
            this.checkBoxIncludeFutureOrders.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxIncludeFutureOrders.Name = "checkBoxIncludeFutureOrders";
            this.checkBoxIncludeFutureOrders.Location = new System.Drawing.Point(9, 38);
            this.checkBoxIncludeFutureOrders.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxIncludeFutureOrders.Size = new System.Drawing.Size(90, 17);
            this.checkBoxIncludeFutureOrders.TabIndex = 13;
            this.checkBoxIncludeFutureOrders.Text = "Future Orders";
            this.checkBoxIncludeFutureOrders.UseVisualStyleBackColor = true;
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.White;
            this.dateRange.DateColumnName = null;
            this.dateRange.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.dateRange.LabelText = "Date Range          ";
            this.dateRange.LeftSideOffset = 85;
            this.dateRange.Location = new System.Drawing.Point(282, 51);
            this.dateRange.Margin = new System.Windows.Forms.Padding(4);
            this.dateRange.Name = "dateRange";
            this.dateRange.Required = false;
            this.dateRange.ShowDates = false;
            this.dateRange.Size = new System.Drawing.Size(246, 22);
            this.dateRange.TabIndex = 470;
            // 
            // RadioButtonDueDate
            // 
            this.RadioButtonDueDate.Actions = null;
            this.RadioButtonDueDate.AutoSize = true;
            this.RadioButtonDueDate.AutoUseParentDataObject = false;
            this.RadioButtonDueDate.Location = new System.Drawing.Point(89, 16);
            this.RadioButtonDueDate.Margin = new System.Windows.Forms.Padding(2);
            this.RadioButtonDueDate.Name = "RadioButtonDueDate";
            this.RadioButtonDueDate.Size = new System.Drawing.Size(77, 18);
            this.RadioButtonDueDate.TabIndex = 1;
            this.RadioButtonDueDate.Text = "Due Date";
            this.RadioButtonDueDate.UseVisualStyleBackColor = true;
            // 
            // RadioButtonOrderDate
            // 
            this.RadioButtonOrderDate.Actions = null;
            this.RadioButtonOrderDate.AutoSize = true;
            this.RadioButtonOrderDate.AutoUseParentDataObject = false;
            this.RadioButtonOrderDate.Checked = true;
            this.RadioButtonOrderDate.Location = new System.Drawing.Point(5, 16);
            this.RadioButtonOrderDate.Margin = new System.Windows.Forms.Padding(2);
            this.RadioButtonOrderDate.Name = "RadioButtonOrderDate";
            this.RadioButtonOrderDate.Size = new System.Drawing.Size(83, 18);
            this.RadioButtonOrderDate.TabIndex = 0;
            this.RadioButtonOrderDate.TabStop = true;
            this.RadioButtonOrderDate.Text = "Order Date";
            this.RadioButtonOrderDate.UseVisualStyleBackColor = true;
            // 
            // prmGroupBoxInclude
            // 
            this.prmGroupBoxInclude.Controls.Add(this.checkBoxIncludeCompletedReferrals);
            this.prmGroupBoxInclude.Controls.Add(this.checkBoxIncludePatientProcedure);
            this.prmGroupBoxInclude.Controls.Add(this.checkBoxIncludePatientProviderRelationship);
            this.prmGroupBoxInclude.Controls.Add(this.checkBoxIncludeOutstandingReferrals);
            this.prmGroupBoxInclude.Controls.Add(this.checkBoxIncludeOutstandingOrders);
            this.prmGroupBoxInclude.Controls.Add(this.checkBoxIncludeFutureOrders);
            this.prmGroupBoxInclude.Location = new System.Drawing.Point(8, 80);
            this.prmGroupBoxInclude.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxInclude.Name = "prmGroupBoxInclude";
            this.prmGroupBoxInclude.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxInclude.Size = new System.Drawing.Size(349, 79);
            this.prmGroupBoxInclude.TabIndex = 475;
            this.prmGroupBoxInclude.TabStop = false;
            this.prmGroupBoxInclude.Text = " Include ";
            // 
            // checkBoxIncludeCompletedReferrals
            // 
            this.checkBoxIncludeCompletedReferrals.Actions = null;
            this.checkBoxIncludeCompletedReferrals.AutoSize = true;
            this.checkBoxIncludeCompletedReferrals.ControlContextKey = "IncludeCompletedReferrals";
            this.checkBoxIncludeCompletedReferrals.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxIncludeCompletedReferrals.Name = "checkBoxIncludeCompletedReferrals";
            this.checkBoxIncludeCompletedReferrals.Location = new System.Drawing.Point(165, 38);
            this.checkBoxIncludeCompletedReferrals.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxIncludeCompletedReferrals.Size = new System.Drawing.Size(121, 17);
            this.checkBoxIncludeCompletedReferrals.TabIndex = 18;
            this.checkBoxIncludeCompletedReferrals.Text = "Completed Referrals";
            this.checkBoxIncludeCompletedReferrals.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludePatientProcedure
            // 
            this.checkBoxIncludePatientProcedure.Actions = null;
            this.checkBoxIncludePatientProcedure.AutoSize = true;
            this.checkBoxIncludePatientProcedure.Checked = true;
            this.checkBoxIncludePatientProcedure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludePatientProcedure.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxIncludePatientProcedure.Name = "checkBoxIncludePatientProcedure";
            this.checkBoxIncludePatientProcedure.Location = new System.Drawing.Point(9, 58);
            this.checkBoxIncludePatientProcedure.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxIncludePatientProcedure.Size = new System.Drawing.Size(146, 17);
            this.checkBoxIncludePatientProcedure.TabIndex = 17;
            this.checkBoxIncludePatientProcedure.Text = "Patient Procedure History";
            this.checkBoxIncludePatientProcedure.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludePatientProviderRelationship
            // 
            this.checkBoxIncludePatientProviderRelationship.Actions = null;
            this.checkBoxIncludePatientProviderRelationship.AutoSize = true;
            this.checkBoxIncludePatientProviderRelationship.ControlContextKey = "IncludePatientProviderRelationships";
            this.checkBoxIncludePatientProviderRelationship.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxIncludePatientProviderRelationship.Name = "checkBoxIncludePatientProviderRelationship";
            this.checkBoxIncludePatientProviderRelationship.Location = new System.Drawing.Point(165, 58);
            this.checkBoxIncludePatientProviderRelationship.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxIncludePatientProviderRelationship.Size = new System.Drawing.Size(169, 17);
            this.checkBoxIncludePatientProviderRelationship.TabIndex = 16;
            this.checkBoxIncludePatientProviderRelationship.Text = "Patient/Provider Relationships";
            this.checkBoxIncludePatientProviderRelationship.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeOutstandingReferrals
            // 
            this.checkBoxIncludeOutstandingReferrals.Actions = null;
            this.checkBoxIncludeOutstandingReferrals.AutoSize = true;
            this.checkBoxIncludeOutstandingReferrals.Checked = true;
            this.checkBoxIncludeOutstandingReferrals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeOutstandingReferrals.ControlContextKey = "IncludeOutstandingReferrals";
            this.checkBoxIncludeOutstandingReferrals.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxIncludeOutstandingReferrals.Name = "checkBoxIncludeOutstandingReferrals";
            this.checkBoxIncludeOutstandingReferrals.Location = new System.Drawing.Point(165, 17);
            this.checkBoxIncludeOutstandingReferrals.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxIncludeOutstandingReferrals.Size = new System.Drawing.Size(128, 17);
            this.checkBoxIncludeOutstandingReferrals.TabIndex = 15;
            this.checkBoxIncludeOutstandingReferrals.Text = "Outstanding Referrals";
            this.checkBoxIncludeOutstandingReferrals.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeOutstandingOrders
            // 
            this.checkBoxIncludeOutstandingOrders.Actions = null;
            this.checkBoxIncludeOutstandingOrders.AutoSize = true;
            this.checkBoxIncludeOutstandingOrders.Checked = true;
            this.checkBoxIncludeOutstandingOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeOutstandingOrders.ControlContextKey = "IncludeOutstandingOrders";
            this.checkBoxIncludeOutstandingOrders.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxIncludeOutstandingOrders.Name = "checkBoxIncludeOutstandingOrders";
            this.checkBoxIncludeOutstandingOrders.Location = new System.Drawing.Point(9, 17);
            this.checkBoxIncludeOutstandingOrders.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxIncludeOutstandingOrders.Size = new System.Drawing.Size(117, 17);
            this.checkBoxIncludeOutstandingOrders.TabIndex = 14;
            this.checkBoxIncludeOutstandingOrders.Text = "Outstanding Orders";
            this.checkBoxIncludeOutstandingOrders.UseVisualStyleBackColor = true;
            // 
            // findProcedure
            // 
            this.findProcedure.BackColor = System.Drawing.Color.White;
            this.findProcedure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProcedure.ColumnName = "";
            this.findProcedure.ControlContextKey = "ProcedureUid";
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findProcedure.LabelText = "Procedure";
            this.findProcedure.LeftSideOffset = 85;
            this.findProcedure.Location = new System.Drawing.Point(7, 51);
            this.findProcedure.MultiSelect = true;
            this.findProcedure.Name = "findProcedure";            
            this.findProcedure.Size = new System.Drawing.Size(256, 22);
            this.findProcedure.TabIndex = 476;
            this.findProcedure.ToolTipText = "";
            // 
            // findStatus
            // 
            this.findStatus.BackColor = System.Drawing.Color.White;
            this.findStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findStatus.ColumnName = "";
            this.findStatus.ControlContextKey = "StatusUid";
            this.findStatus.FindTableName = "ObservationOrderResultStatusTracking";
            this.findStatus.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findStatus.LabelText = "Status";
            this.findStatus.LeftSideOffset = 85;
            this.findStatus.Location = new System.Drawing.Point(282, 4);
            this.findStatus.MultiSelect = true;
            this.findStatus.Name = "findStatus";            
            this.findStatus.Size = new System.Drawing.Size(247, 22);
            this.findStatus.TabIndex = 477;
            this.findStatus.ToolTipText = "";
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.RadioButtonDueDate);
            this.prmGroupBox1.Controls.Add(this.RadioButtonOrderDate);
            this.prmGroupBox1.Location = new System.Drawing.Point(362, 80);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(179, 79);
            this.prmGroupBox1.TabIndex = 478;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Date Basis";
            // 
            // ControlFindOutstandingOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this.findStatus);
            this.Controls.Add(this.findProcedure);
            this.Controls.Add(this.prmGroupBoxInclude);
            this.Controls.Add(this.dateRange);
            this.Controls.Add(this.findPatient);
            this.Controls.Add(this.findUrgency);
            this.Controls.Add(this.findProvider);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlFindOutstandingOrders";
            this.Size = new System.Drawing.Size(550, 161);
            this.Controls.SetChildIndex(this.findProvider, 0);
            this.Controls.SetChildIndex(this.findUrgency, 0);
            this.Controls.SetChildIndex(this.findPatient, 0);
            this.Controls.SetChildIndex(this.dateRange, 0);
            this.Controls.SetChildIndex(this.prmGroupBoxInclude, 0);
            this.Controls.SetChildIndex(this.findProcedure, 0);
            this.Controls.SetChildIndex(this.findStatus, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.prmGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            this.prmGroupBoxInclude.ResumeLayout(false);
            this.prmGroupBoxInclude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStatus)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
