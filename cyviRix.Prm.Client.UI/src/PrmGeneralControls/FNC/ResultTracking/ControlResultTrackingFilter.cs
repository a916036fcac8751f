/*
 * Turns the settings of a result-tracking filter panel into one fetch specification for the
 * ViewResultTracking entity map. The constructor builds the child controls, names the entity map
 * and gives two shared lookups their list type. GenerateFetchSpecification then reads each picker,
 * date range, radio group, text box and the strike-out box, appends one condition or group per
 * filled control to a single DynamicQualifier, and wraps the result with the row limit from
 * GetMaxRows. Setting PatientUID locks the panel to one patient, and that Guid replaces the
 * patient picker's selection in the query.
 */
using System;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    /// <summary>
    /// Builds the fetch for the result-tracking view from the panel's pickers, date ranges, radio
    /// groups and text boxes.
    /// </summary>
    public class ControlResultTrackingFilter : ControlFilterBase
    {
        /// <summary>
        /// Holds components that need disposal with the control. InitializeComponent creates it and
        /// registers both group boxes with it, and Dispose releases it.
        /// </summary>
        IContainer components = null;

        PrmLabel prmLabelStatus;
        FindTextControl findStatus;
        PrmLabel prmLabelProvider;
        FindTextControl findProvider;
        PrmLabel prmLabelLab;
        FindTextControl findLaboratory;
        PrmLabel prmLabelTemplate;
        FindTextControl findObservation;
        PrmLabel prmLabelAttachment;
        FindTextControl findAttachmentType;
        PrmLabel prmLabelPatient;
        FindTextControl findPatient;
        /// <summary>
        /// Each of the three timespan controls feeds two optional bounds on its own column in
        /// GenerateFetchSpecification.
        /// </summary>
        ControlTimespan timespanDueDate;
        PrmLabel prmLabelDueDate;
        ControlTimespan timespanOrderDate;
        PrmLabel prmLabelOrderDate;
        ControlTimespan timespanResultDate;
        PrmLabel prmLabelResultDate;
        PrmRadioButton radioPSCBoth;
        PrmRadioButton radioPSCNo;
        PrmRadioButton radioPSCYes;
        PrmLabel prmLabelPSC;
        PrmLabel prmLabelResult;
        FindTextControl findResult;
        PrmRadioButton radioFutureOrderBoth;
        PrmRadioButton radioFutureOrderNo;
        PrmRadioButton radioFutureOrderYes;
        PrmLabel prmLabelFutureOrder;
        PrmGroupBox prmGroupBoxPSC;
        PrmGroupBox prmGroupBox2;
        PrmLabel prmLabelPatientState;
        PrmLabel prmLabelPatientZip;
        PrmLabel prmLabelReferringProvider;
        PrmLabel prmLabelServiceSite;
        PrmLabel prmLabelAccessionNumber;
        PrmLabel prmLabelUrgency;
        FindTextControl findReferringProvider;
        FindTextControl findServiceSite;
        PrmTextBox prmTextPatientState;
        PrmTextBox prmTextPatientZipCode;
        PrmLabel prmLabelPatientCity;
        PrmTextBox prmTextPatientCity;
        PrmTextBox prmTextAccessionNumber;
        FindTextControl findMessageUrgency;
        /// <summary>
        /// Unchecked by default, so a freshly built panel hides rows with IsDelete set.
        /// </summary>
        PrmCheckBox prmCheckBoxIsDelete;
        PrmLabel prmLabelProcedure;
        FindTextControl findProcedure;
        /// <summary>
        /// Guid.Empty means no patient is locked, and GenerateFetchSpecification then uses
        /// findPatient's selection instead.
        /// </summary>
        private Guid patientUID = Guid.Empty;

        public ControlResultTrackingFilter()
        {
            // textMaxRows and labelMaxRows are configured in InitializeComponent but not declared
            // in this class, so they come from ControlFilterBase.
            InitializeComponent();

            // GenerateFetchSpecification looks up the entity map by this name, so it must name the
            // view the column names below belong to.
            BusinessObject = "ViewResultTracking";

            // These contexts must be added after InitializeComponent, because the controls do not
            // exist before it runs. The ListType value selects which list the shared lookup shows.
            this.findResult.ControlContext.Add("ListType", "AbnormalFlagCode");
            this.findMessageUrgency.ControlContext.Add("ListType", "MessageUrgencyUid");
        }

        /// <summary>
        /// Setting this disables the patient picker and the city, state and zip boxes whatever
        /// value is given, including Guid.Empty. It also loads the picker with that patient, so the
        /// screen stays tied to one chart.
        /// </summary>
        public Guid PatientUID
        {
            set
            {
                findPatient.Enabled = false;
                this.patientUID = value;
                // The Guid is stored before LoadData so the field and the picker agree. The picker
                // then only shows the patient, because its SelectedGuids are not read while
                // patientUID is non-empty.
                this.findPatient.LoadData(patientUID);
                this.prmTextPatientCity.Enabled = false;
                this.prmTextPatientState.Enabled = false;
                this.prmTextPatientZipCode.Enabled = false;
            }
            get
            {
                // Returns Guid.Empty until the setter has run with another value.
                return this.patientUID;
            }
        }

        /// <summary>
        /// Reads the controls at the moment of the call, so it reflects whatever the user has set
        /// by then. Conditions are appended in a fixed order, and a control left empty adds
        /// nothing. With the strike-out box unchecked and all else empty, the only condition is
        /// IsDelete = false.
        /// </summary>
        public override FetchSpecification GenerateFetchSpecification(ObjectContext objectContext)
        {
            ArrayList parameters = new ArrayList();
            StringBuilder whereClause = new StringBuilder();

            // The map is looked up by BusinessObject, set in the constructor, so every column name
            // used below must exist on that map.
            IEntityMap entityMap = Neo.Core.ObjectContext.EntityMapFactory.GetMap(BusinessObject);
            DynamicQualifier dynamicQualifier = new DynamicQualifier();

            // A picker with nothing selected adds no condition. Guids chosen in one picker are
            // OR-ed together, while separate filters all have to match.
            if (this.findProvider.SelectedGuids.Length > 0)
            {
                // For example, with providers A and B selected this adds ProviderUid = A OR
                // ProviderUid = B, and the pair as a whole must hold together with every other
                // filter.
                dynamicQualifier.AppendMultipleOrCondition(
                   "ProviderUid",
                   DynamicQualifier.ComparisonType.Equal,
                   Uty.ConvertToObjectArray(this.findProvider.SelectedGuids));
            }

            // A locked patient from PatientUID takes precedence, so anything left in findPatient
            // is ignored once a non-empty Guid has been set.
            if (this.patientUID != Guid.Empty)
            {
                // A locked patient gives a single equality condition, not an OR list.
                dynamicQualifier.AppendCondition("PatientUid", this.patientUID);
            }
            else if (findPatient.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                   "PatientUid",
                   DynamicQualifier.ComparisonType.Equal,
                   Uty.ConvertToObjectArray(this.findPatient.SelectedGuids));
            }

            if (this.findAttachmentType.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                    "AttachmentTypeUid",
                    DynamicQualifier.ComparisonType.Equal,
                    Uty.ConvertToObjectArray(this.findAttachmentType.SelectedGuids));
            }

            if (this.findLaboratory.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                    "LaboratoryUid",
                    DynamicQualifier.ComparisonType.Equal,
                    Uty.ConvertToObjectArray(this.findLaboratory.SelectedGuids));
            }

            if (this.findObservation.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                    "ObservationUid",
                    DynamicQualifier.ComparisonType.Equal,
                    Uty.ConvertToObjectArray(this.findObservation.SelectedGuids));
            }

            // Unlike the other pickers, procedure matches through the VisitProcedure relation and
            // is given the raw Guid array.
            if (this.findProcedure.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendInCondition(
                    "VisitProcedure.ProcedureUid",
                    this.findProcedure.SelectedGuids);
            }

            // Each date range is inclusive at both ends, and either end may be left open. For
            // example, a start date with no end date returns everything from that date on. The
            // column names used here are hard-coded and differ from the ColumnName values set on
            // the timespan controls.
            if (this.timespanDueDate.StartDate.HasValue)
            {
                // For example, a due-date range from S to E adds EstimatedDueDate >= S and
                // EstimatedDueDate <= E, so a row dated exactly S or exactly E still matches.
                dynamicQualifier.AppendCondition("EstimatedDueDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, this.timespanDueDate.StartDate.Value);
            }

            if (this.timespanDueDate.EndDate.HasValue)
            {
                dynamicQualifier.AppendCondition("EstimatedDueDate", DynamicQualifier.ComparisonType.LessThanOrEqual, this.timespanDueDate.EndDate.Value);
            }

            if (this.timespanOrderDate.StartDate.HasValue)
            {
                // The order-date range and the Future Orders radios both constrain OrderDate, and
                // all of those conditions must hold. The future-order cutoff is today's date at
                // midnight, so Yes with an end date before today returns no rows, and an order
                // dated later today counts as a future order while one dated exactly midnight
                // today does not.
                dynamicQualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, this.timespanOrderDate.StartDate.Value);
            }

            if (this.timespanOrderDate.EndDate.HasValue)
            {
                dynamicQualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.LessThanOrEqual, this.timespanOrderDate.EndDate.Value);
            }

            if (this.timespanResultDate.StartDate.HasValue)
            {
                dynamicQualifier.AppendCondition("ResultDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, this.timespanResultDate.StartDate.Value);
            }

            if (this.timespanResultDate.EndDate.HasValue)
            {
                dynamicQualifier.AppendCondition("ResultDate", DynamicQualifier.ComparisonType.LessThanOrEqual, this.timespanResultDate.EndDate.Value);
            }

            // When Both is checked, no PSC condition is added. Yes matches PSC = true and No
            // matches PSC = false.
            if (this.radioPSCYes.Checked || this.radioPSCNo.Checked)
            {
                // The value passed is radioPSCYes.Checked itself, so it is true when Yes is chosen
                // and false when No is chosen.
                dynamicQualifier.AppendCondition("PSC", DynamicQualifier.ComparisonType.Equal, this.radioPSCYes.Checked);
            }

            // Future Orders
            if (this.radioFutureOrderYes.Checked)
            {
                // if order date is in future, it's a future order
                dynamicQualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.GreaterThan, DateTime.Now.Date);

            }

            else if (this.radioFutureOrderNo.Checked)
            {
                // if order date is not in the future, it's not a future order
                dynamicQualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.Now.Date);

            }

            if (this.findStatus.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                    "ObservationOrderResultStatusUid", 
                    DynamicQualifier.ComparisonType.Equal,
                    Uty.ConvertToObjectArray(this.findStatus.SelectedGuids));
            }

            // Abnormal flags are matched by the string in each item's Tag instead of by
            // SelectedGuids, which is why this block walks SelectedItems. A Tag that is not a
            // string makes the cast throw.
            if (this.findResult.SelectedItems.Count > 0)
            {
                // The flag conditions are OR-ed inside their own group so that picking several
                // flags widens the match. The group as a whole still narrows the other filters.
                dynamicQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

                // For example, two selected flags X and Y produce (AbnormalFlagCode = X OR
                // AbnormalFlagCode = Y) inside the group. A null Tag fails the empty-string test,
                // so it reaches the else branch with a null value and yields the same null
                // condition.
                foreach (SelectedItem o in this.findResult.SelectedItems)
                {
                    // A selected flag whose Tag is an empty string stands for "no flag", so it
                    // matches rows where AbnormalFlagCode is null instead of rows holding an empty
                    // code.
                    if (((string)o.Tag) == "")
                    {
                        dynamicQualifier.AppendCondition("AbnormalFlagCode", DynamicQualifier.ComparisonType.Equal, null);
                    }
                    else
                    {
                        dynamicQualifier.AppendCondition("AbnormalFlagCode", DynamicQualifier.ComparisonType.Equal, o.Tag);
                    }
                }
                // Closing the group here keeps the later conditions outside the OR, so they still
                // narrow the result.
                dynamicQualifier.EndGroupCondition();
            }

            if (this.findReferringProvider.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                    "ReferredByProviderUid",
                    DynamicQualifier.ComparisonType.Equal,
                    Uty.ConvertToObjectArray(this.findReferringProvider.SelectedGuids));
            }

            if (this.findServiceSite.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                    "ServiceSiteUid",
                    DynamicQualifier.ComparisonType.Equal,
                    Uty.ConvertToObjectArray(this.findServiceSite.SelectedGuids));
            }

            // Text is trimmed first, so a box holding only spaces adds no condition. The match
            // uses the box's own ColumnName.
            if (this.prmTextPatientCity.Text.Trim().Length > 0)
            {
                // The text is trimmed again for the value, so leading and trailing spaces are
                // never part of the match.
                dynamicQualifier.AppendConditionLike(
                    this.prmTextPatientCity.ColumnName,
                    this.prmTextPatientCity.Text.Trim(), false, true);
            }

            if (this.prmTextPatientState.Text.Trim().Length > 0)
            {
                dynamicQualifier.AppendConditionLike(
                    this.prmTextPatientState.ColumnName,
                    this.prmTextPatientState.Text.Trim(), false, true);
            }

            if (this.prmTextPatientZipCode.Text.Trim().Length > 0)
            {
                dynamicQualifier.AppendConditionLike(
                    this.prmTextPatientZipCode.ColumnName,
                    this.prmTextPatientZipCode.Text.Trim(), false, true);
            }

            if (this.prmTextAccessionNumber.Text.Trim().Length > 0)
            {
                dynamicQualifier.AppendConditionLike(
                    this.prmTextAccessionNumber.ColumnName,
                    this.prmTextAccessionNumber.Text.Trim(), false, true);
            }

            if (this.findMessageUrgency.SelectedGuids.Length > 0)
            {
                dynamicQualifier.AppendMultipleOrCondition(
                    "MessageUrgencyUid",
                    DynamicQualifier.ComparisonType.Equal,
                    Uty.ConvertToObjectArray(this.findMessageUrgency.SelectedGuids));
            }

            // Rows with IsDelete set are excluded unless the strike-out box is checked. A checked
            // box adds no condition, so deleted and live rows both return.
            if (!this.prmCheckBoxIsDelete.Checked)
            {
                // Passing false keeps only rows whose IsDelete is false.
                dynamicQualifier.AppendCondition("IsDelete", DynamicQualifier.ComparisonType.Equal, false);
            }

            // The same qualifier built above is given both to the constructor and to the Qualifier
            // property below, together with the row limit from GetMaxRows.
            FetchSpecification fetchSpec = new FetchSpecification(entityMap, dynamicQualifier.Qualifer, GetMaxRows());

            fetchSpec.Qualifier = dynamicQualifier.Qualifer;

            return fetchSpec;
        }



        /// <summary>
        /// A positive value is the row limit, for example 50 gives 50. A value of zero or less is
        /// passed on as -1.
        /// </summary>
        private int GetMaxRows()
        {
            // textMaxRows is read at fetch time, so a change to the limit applies to the next
            // fetch.
            if (textMaxRows.Value > 0)
            {
                return (int)textMaxRows.Value;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, and base.Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the panel's controls and binds each picker to its lookup through
        /// FindTableName. Unlike the other pickers, findResult is given no ColumnName, so the
        /// constructor must add its ListType context after this method returns. Both Both radio
        /// buttons start checked, so the PSC and Future Orders groups add no condition until
        /// changed. BeginInit and EndInit bracket the setup of each ISupportInitialize control, and
        /// layout is suspended until all properties and child indexes are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabelStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelLab = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findLaboratory = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findObservation = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelAttachment = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.timespanDueDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.prmLabelDueDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.timespanOrderDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.prmLabelOrderDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.timespanResultDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.prmLabelResultDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioPSCBoth = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioPSCNo = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioPSCYes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelPSC = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelResult = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findResult = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioFutureOrderBoth = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioFutureOrderNo = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioFutureOrderYes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelFutureOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxPSC = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelPatientState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPatientZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelAccessionNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUrgency = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTextPatientState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextPatientZipCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPatientCity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextPatientCity = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextAccessionNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findMessageUrgency = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmCheckBoxIsDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLaboratory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findObservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findResult)).BeginInit();
            this.prmGroupBoxPSC.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findReferringProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextPatientState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextPatientZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextPatientCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextAccessionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.textMaxRows.Location = new System.Drawing.Point(352, 513);
            this.textMaxRows.Margin = new System.Windows.Forms.Padding(4);
            this.textMaxRows.Size = new System.Drawing.Size(75, 22);
            this.textMaxRows.TabIndex = 40;
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.labelMaxRows.Location = new System.Drawing.Point(27, 513);
            this.labelMaxRows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxRows.TabIndex = 39;
            // 
            // prmLabelStatus
            // 
            this.prmLabelStatus.AutoSize = true;
            this.prmLabelStatus.Location = new System.Drawing.Point(27, 25);
            this.prmLabelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelStatus.Name = "prmLabelStatus";
            this.prmLabelStatus.Size = new System.Drawing.Size(48, 17);
            this.prmLabelStatus.TabIndex = 1;
            this.prmLabelStatus.Text = "Status";
            this.prmLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findStatus
            // 
            this.findStatus.BackColor = System.Drawing.Color.White;
            this.findStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findStatus.ColumnName = "ObservationOrderResultStatusUid";
            this.findStatus.ControlContextKey = "ObservationOrderResultStatusUid";
            this.findStatus.DisplayOrderColumn = null;
            this.findStatus.FindTableName = "ListObservationOrderResultStatus";
            this.findStatus.Location = new System.Drawing.Point(164, 25);
            this.findStatus.Margin = new System.Windows.Forms.Padding(4);
            this.findStatus.MultiSelect = true;
            this.findStatus.Name = "findStatus";
            this.findStatus.Size = new System.Drawing.Size(200, 27);
            this.findStatus.TabIndex = 2;
            this.findStatus.ToolTipText = "";
            // 
            // prmLabelProvider
            // 
            this.prmLabelProvider.AutoSize = true;
            this.prmLabelProvider.Location = new System.Drawing.Point(27, 261);
            this.prmLabelProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelProvider.Name = "prmLabelProvider";
            this.prmLabelProvider.Size = new System.Drawing.Size(61, 17);
            this.prmLabelProvider.TabIndex = 13;
            this.prmLabelProvider.Text = "Provider";
            this.prmLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.Color.White;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "LabProviderUid";
            this.findProvider.DisplayOrderColumn = null;
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Location = new System.Drawing.Point(164, 261);
            this.findProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(200, 27);
            this.findProvider.TabIndex = 14;
            this.findProvider.ToolTipText = "";
            // 
            // prmLabelLab
            // 
            this.prmLabelLab.AutoSize = true;
            this.prmLabelLab.Location = new System.Drawing.Point(385, 25);
            this.prmLabelLab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelLab.Name = "prmLabelLab";
            this.prmLabelLab.Size = new System.Drawing.Size(77, 17);
            this.prmLabelLab.TabIndex = 19;
            this.prmLabelLab.Text = "Laboratory";
            this.prmLabelLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findLaboratory
            // 
            this.findLaboratory.BackColor = System.Drawing.Color.White;
            this.findLaboratory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findLaboratory.ColumnName = "LaboratoryUid";
            this.findLaboratory.ControlContextKey = "LaboratoryUid";
            this.findLaboratory.DisplayOrderColumn = null;
            this.findLaboratory.FindTableName = "ListLaboratory";
            this.findLaboratory.Location = new System.Drawing.Point(533, 25);
            this.findLaboratory.Margin = new System.Windows.Forms.Padding(4);
            this.findLaboratory.MultiSelect = true;
            this.findLaboratory.Name = "findLaboratory";
            this.findLaboratory.Size = new System.Drawing.Size(200, 27);
            this.findLaboratory.TabIndex = 20;
            this.findLaboratory.ToolTipText = "";
            // 
            // prmLabelTemplate
            // 
            this.prmLabelTemplate.AutoSize = true;
            this.prmLabelTemplate.Location = new System.Drawing.Point(385, 143);
            this.prmLabelTemplate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelTemplate.Name = "prmLabelTemplate";
            this.prmLabelTemplate.Size = new System.Drawing.Size(67, 17);
            this.prmLabelTemplate.TabIndex = 25;
            this.prmLabelTemplate.Text = "Template";
            this.prmLabelTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findObservation
            // 
            this.findObservation.BackColor = System.Drawing.Color.White;
            this.findObservation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findObservation.ColumnName = "ObservationUid";
            this.findObservation.ControlContextKey = "ObservationUid";
            this.findObservation.DisplayOrderColumn = null;
            this.findObservation.FindTableName = "ListObservation";
            this.findObservation.Location = new System.Drawing.Point(533, 143);
            this.findObservation.Margin = new System.Windows.Forms.Padding(4);
            this.findObservation.MultiSelect = true;
            this.findObservation.Name = "findObservation";
            this.findObservation.Size = new System.Drawing.Size(200, 27);
            this.findObservation.TabIndex = 26;
            this.findObservation.ToolTipText = "";
            // 
            // prmLabelAttachment
            // 
            this.prmLabelAttachment.AutoSize = true;
            this.prmLabelAttachment.Location = new System.Drawing.Point(385, 182);
            this.prmLabelAttachment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelAttachment.Name = "prmLabelAttachment";
            this.prmLabelAttachment.Size = new System.Drawing.Size(115, 17);
            this.prmLabelAttachment.TabIndex = 27;
            this.prmLabelAttachment.Text = "Attachment Type";
            this.prmLabelAttachment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAttachmentType
            // 
            this.findAttachmentType.BackColor = System.Drawing.Color.White;
            this.findAttachmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAttachmentType.ColumnName = "AttachmentTypeUid";
            this.findAttachmentType.ControlContextKey = "AttachmentTypeUid";
            this.findAttachmentType.DisplayOrderColumn = null;
            this.findAttachmentType.FindTableName = "ListAttachmentType";
            this.findAttachmentType.Location = new System.Drawing.Point(533, 182);
            this.findAttachmentType.Margin = new System.Windows.Forms.Padding(4);
            this.findAttachmentType.MultiSelect = true;
            this.findAttachmentType.Name = "findAttachmentType";
            this.findAttachmentType.Size = new System.Drawing.Size(200, 27);
            this.findAttachmentType.TabIndex = 28;
            this.findAttachmentType.ToolTipText = "";
            // 
            // prmLabelPatient
            // 
            this.prmLabelPatient.AutoSize = true;
            this.prmLabelPatient.Location = new System.Drawing.Point(27, 103);
            this.prmLabelPatient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelPatient.Name = "prmLabelPatient";
            this.prmLabelPatient.Size = new System.Drawing.Size(52, 17);
            this.prmLabelPatient.TabIndex = 5;
            this.prmLabelPatient.Text = "Patient";
            this.prmLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPatient
            // 
            this.findPatient.BackColor = System.Drawing.Color.White;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.DisplayOrderColumn = null;
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.Location = new System.Drawing.Point(164, 103);
            this.findPatient.Margin = new System.Windows.Forms.Padding(4);
            this.findPatient.MultiSelect = true;
            this.findPatient.Name = "findPatient";
            this.findPatient.Size = new System.Drawing.Size(200, 27);
            this.findPatient.TabIndex = 6;
            this.findPatient.ToolTipText = "";
            // 
            // timespanDueDate
            // 
            this.timespanDueDate.BackColor = System.Drawing.Color.White;
            this.timespanDueDate.ColumnName = "DueDate";
            this.timespanDueDate.ControlContextKey = "DueDate";
            this.timespanDueDate.DateColumnName = null;
            this.timespanDueDate.Label = this.prmLabelDueDate;
            this.timespanDueDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.timespanDueDate.LabelText = null;
            this.timespanDueDate.Location = new System.Drawing.Point(533, 261);
            this.timespanDueDate.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.timespanDueDate.Name = "timespanDueDate";
            this.timespanDueDate.Required = false;
            this.timespanDueDate.ShowDates = false;
            this.timespanDueDate.Size = new System.Drawing.Size(200, 27);
            this.timespanDueDate.TabIndex = 32;
            // 
            // prmLabelDueDate
            // 
            this.prmLabelDueDate.AutoSize = true;
            this.prmLabelDueDate.Location = new System.Drawing.Point(385, 261);
            this.prmLabelDueDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelDueDate.Name = "prmLabelDueDate";
            this.prmLabelDueDate.Size = new System.Drawing.Size(68, 17);
            this.prmLabelDueDate.TabIndex = 31;
            this.prmLabelDueDate.Text = "Due Date";
            this.prmLabelDueDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timespanOrderDate
            // 
            this.timespanOrderDate.BackColor = System.Drawing.Color.White;
            this.timespanOrderDate.ColumnName = "OrderDateTime";
            this.timespanOrderDate.ControlContextKey = "OrderDateTime";
            this.timespanOrderDate.DateColumnName = null;
            this.timespanOrderDate.Label = this.prmLabelOrderDate;
            this.timespanOrderDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.timespanOrderDate.LabelText = null;
            this.timespanOrderDate.Location = new System.Drawing.Point(533, 222);
            this.timespanOrderDate.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.timespanOrderDate.Name = "timespanOrderDate";
            this.timespanOrderDate.Required = false;
            this.timespanOrderDate.ShowDates = false;
            this.timespanOrderDate.Size = new System.Drawing.Size(200, 27);
            this.timespanOrderDate.TabIndex = 30;
            // 
            // prmLabelOrderDate
            // 
            this.prmLabelOrderDate.AutoSize = true;
            this.prmLabelOrderDate.Location = new System.Drawing.Point(385, 222);
            this.prmLabelOrderDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelOrderDate.Name = "prmLabelOrderDate";
            this.prmLabelOrderDate.Size = new System.Drawing.Size(79, 17);
            this.prmLabelOrderDate.TabIndex = 29;
            this.prmLabelOrderDate.Text = "Order Date";
            this.prmLabelOrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timespanResultDate
            // 
            this.timespanResultDate.BackColor = System.Drawing.Color.White;
            this.timespanResultDate.ColumnName = "ResultDate";
            this.timespanResultDate.ControlContextKey = "ResultDate";
            this.timespanResultDate.DateColumnName = null;
            this.timespanResultDate.Label = this.prmLabelResultDate;
            this.timespanResultDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.timespanResultDate.LabelText = null;
            this.timespanResultDate.Location = new System.Drawing.Point(533, 300);
            this.timespanResultDate.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.timespanResultDate.Name = "timespanResultDate";
            this.timespanResultDate.Required = false;
            this.timespanResultDate.ShowDates = false;
            this.timespanResultDate.Size = new System.Drawing.Size(200, 27);
            this.timespanResultDate.TabIndex = 34;
            // 
            // prmLabelResultDate
            // 
            this.prmLabelResultDate.AutoSize = true;
            this.prmLabelResultDate.Location = new System.Drawing.Point(385, 300);
            this.prmLabelResultDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelResultDate.Name = "prmLabelResultDate";
            this.prmLabelResultDate.Size = new System.Drawing.Size(82, 17);
            this.prmLabelResultDate.TabIndex = 33;
            this.prmLabelResultDate.Text = "Result Date";
            this.prmLabelResultDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioPSCBoth
            // 
            this.radioPSCBoth.Actions = null;
            this.radioPSCBoth.AutoUseParentDataObject = false;
            this.radioPSCBoth.Checked = true;
            this.radioPSCBoth.Location = new System.Drawing.Point(235, 14);
            this.radioPSCBoth.Margin = new System.Windows.Forms.Padding(4);
            this.radioPSCBoth.Name = "radioPSCBoth";
            this.radioPSCBoth.Size = new System.Drawing.Size(93, 25);
            this.radioPSCBoth.TabIndex = 2;
            this.radioPSCBoth.TabStop = true;
            this.radioPSCBoth.Text = "Both";
            // 
            // radioPSCNo
            // 
            this.radioPSCNo.Actions = null;
            this.radioPSCNo.AutoUseParentDataObject = false;
            this.radioPSCNo.Location = new System.Drawing.Point(136, 14);
            this.radioPSCNo.Margin = new System.Windows.Forms.Padding(4);
            this.radioPSCNo.Name = "radioPSCNo";
            this.radioPSCNo.Size = new System.Drawing.Size(75, 25);
            this.radioPSCNo.TabIndex = 1;
            this.radioPSCNo.Text = "No";
            // 
            // radioPSCYes
            // 
            this.radioPSCYes.Actions = null;
            this.radioPSCYes.AutoUseParentDataObject = false;
            this.radioPSCYes.Location = new System.Drawing.Point(27, 14);
            this.radioPSCYes.Margin = new System.Windows.Forms.Padding(4);
            this.radioPSCYes.Name = "radioPSCYes";
            this.radioPSCYes.Size = new System.Drawing.Size(83, 25);
            this.radioPSCYes.TabIndex = 0;
            this.radioPSCYes.Text = "Yes";
            // 
            // prmLabelPSC
            // 
            this.prmLabelPSC.Location = new System.Drawing.Point(27, 425);
            this.prmLabelPSC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelPSC.Name = "prmLabelPSC";
            this.prmLabelPSC.Size = new System.Drawing.Size(117, 25);
            this.prmLabelPSC.TabIndex = 35;
            this.prmLabelPSC.Text = "PSC";
            this.prmLabelPSC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelResult
            // 
            this.prmLabelResult.AutoSize = true;
            this.prmLabelResult.Location = new System.Drawing.Point(27, 64);
            this.prmLabelResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelResult.Name = "prmLabelResult";
            this.prmLabelResult.Size = new System.Drawing.Size(55, 17);
            this.prmLabelResult.TabIndex = 3;
            this.prmLabelResult.Text = "Results";
            this.prmLabelResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findResult
            // 
            this.findResult.BackColor = System.Drawing.Color.White;
            this.findResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findResult.DisplayOrderColumn = null;
            this.findResult.FindTableName = "ListMisc";
            this.findResult.Location = new System.Drawing.Point(164, 64);
            this.findResult.Margin = new System.Windows.Forms.Padding(4);
            this.findResult.MultiSelect = true;
            this.findResult.Name = "findResult";
            this.findResult.Size = new System.Drawing.Size(200, 27);
            this.findResult.TabIndex = 4;
            this.findResult.ToolTipText = "";
            // 
            // radioFutureOrderBoth
            // 
            this.radioFutureOrderBoth.Actions = null;
            this.radioFutureOrderBoth.AutoUseParentDataObject = false;
            this.radioFutureOrderBoth.Checked = true;
            this.radioFutureOrderBoth.Location = new System.Drawing.Point(235, 12);
            this.radioFutureOrderBoth.Margin = new System.Windows.Forms.Padding(4);
            this.radioFutureOrderBoth.Name = "radioFutureOrderBoth";
            this.radioFutureOrderBoth.Size = new System.Drawing.Size(93, 25);
            this.radioFutureOrderBoth.TabIndex = 2;
            this.radioFutureOrderBoth.TabStop = true;
            this.radioFutureOrderBoth.Text = "Both";
            // 
            // radioFutureOrderNo
            // 
            this.radioFutureOrderNo.Actions = null;
            this.radioFutureOrderNo.AutoUseParentDataObject = false;
            this.radioFutureOrderNo.Location = new System.Drawing.Point(136, 12);
            this.radioFutureOrderNo.Margin = new System.Windows.Forms.Padding(4);
            this.radioFutureOrderNo.Name = "radioFutureOrderNo";
            this.radioFutureOrderNo.Size = new System.Drawing.Size(75, 25);
            this.radioFutureOrderNo.TabIndex = 1;
            this.radioFutureOrderNo.Text = "No";
            // 
            // radioFutureOrderYes
            // 
            this.radioFutureOrderYes.Actions = null;
            this.radioFutureOrderYes.AutoUseParentDataObject = false;
            this.radioFutureOrderYes.Location = new System.Drawing.Point(27, 12);
            this.radioFutureOrderYes.Margin = new System.Windows.Forms.Padding(4);
            this.radioFutureOrderYes.Name = "radioFutureOrderYes";
            this.radioFutureOrderYes.Size = new System.Drawing.Size(83, 25);
            this.radioFutureOrderYes.TabIndex = 0;
            this.radioFutureOrderYes.Text = "Yes";
            // 
            // prmLabelFutureOrder
            // 
            this.prmLabelFutureOrder.Location = new System.Drawing.Point(27, 473);
            this.prmLabelFutureOrder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelFutureOrder.Name = "prmLabelFutureOrder";
            this.prmLabelFutureOrder.Size = new System.Drawing.Size(117, 25);
            this.prmLabelFutureOrder.TabIndex = 37;
            this.prmLabelFutureOrder.Text = "Future Orders";
            this.prmLabelFutureOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxPSC
            // 
            this.prmGroupBoxPSC.Controls.Add(this.radioPSCYes);
            this.prmGroupBoxPSC.Controls.Add(this.radioPSCNo);
            this.prmGroupBoxPSC.Controls.Add(this.radioPSCBoth);
            this.prmGroupBoxPSC.Location = new System.Drawing.Point(164, 414);
            this.prmGroupBoxPSC.Margin = new System.Windows.Forms.Padding(4);
            this.prmGroupBoxPSC.Name = "prmGroupBoxPSC";
            this.prmGroupBoxPSC.Padding = new System.Windows.Forms.Padding(4);
            this.prmGroupBoxPSC.Size = new System.Drawing.Size(336, 43);
            this.prmGroupBoxPSC.TabIndex = 36;
            this.prmGroupBoxPSC.TabStop = false;
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.radioFutureOrderYes);
            this.prmGroupBox2.Controls.Add(this.radioFutureOrderNo);
            this.prmGroupBox2.Controls.Add(this.radioFutureOrderBoth);
            this.prmGroupBox2.Location = new System.Drawing.Point(164, 460);
            this.prmGroupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.prmGroupBox2.Size = new System.Drawing.Size(336, 44);
            this.prmGroupBox2.TabIndex = 38;
            this.prmGroupBox2.TabStop = false;
            // 
            // prmLabelPatientState
            // 
            this.prmLabelPatientState.AutoSize = true;
            this.prmLabelPatientState.Location = new System.Drawing.Point(27, 182);
            this.prmLabelPatientState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelPatientState.Name = "prmLabelPatientState";
            this.prmLabelPatientState.Size = new System.Drawing.Size(89, 17);
            this.prmLabelPatientState.TabIndex = 9;
            this.prmLabelPatientState.Text = "Patient State";
            this.prmLabelPatientState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPatientZip
            // 
            this.prmLabelPatientZip.AutoSize = true;
            this.prmLabelPatientZip.Location = new System.Drawing.Point(27, 222);
            this.prmLabelPatientZip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelPatientZip.Name = "prmLabelPatientZip";
            this.prmLabelPatientZip.Size = new System.Drawing.Size(76, 17);
            this.prmLabelPatientZip.TabIndex = 11;
            this.prmLabelPatientZip.Text = "Patient Zip";
            this.prmLabelPatientZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelReferringProvider
            // 
            this.prmLabelReferringProvider.AutoSize = true;
            this.prmLabelReferringProvider.Location = new System.Drawing.Point(27, 300);
            this.prmLabelReferringProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelReferringProvider.Name = "prmLabelReferringProvider";
            this.prmLabelReferringProvider.Size = new System.Drawing.Size(124, 17);
            this.prmLabelReferringProvider.TabIndex = 15;
            this.prmLabelReferringProvider.Text = "Referring Provider";
            this.prmLabelReferringProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelServiceSite
            // 
            this.prmLabelServiceSite.AutoSize = true;
            this.prmLabelServiceSite.Location = new System.Drawing.Point(27, 340);
            this.prmLabelServiceSite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelServiceSite.Name = "prmLabelServiceSite";
            this.prmLabelServiceSite.Size = new System.Drawing.Size(83, 17);
            this.prmLabelServiceSite.TabIndex = 17;
            this.prmLabelServiceSite.Text = "Service Site";
            this.prmLabelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelAccessionNumber
            // 
            this.prmLabelAccessionNumber.AutoSize = true;
            this.prmLabelAccessionNumber.Location = new System.Drawing.Point(385, 64);
            this.prmLabelAccessionNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelAccessionNumber.Name = "prmLabelAccessionNumber";
            this.prmLabelAccessionNumber.Size = new System.Drawing.Size(126, 17);
            this.prmLabelAccessionNumber.TabIndex = 21;
            this.prmLabelAccessionNumber.Text = "Accession Number";
            this.prmLabelAccessionNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUrgency
            // 
            this.prmLabelUrgency.AutoSize = true;
            this.prmLabelUrgency.Location = new System.Drawing.Point(385, 103);
            this.prmLabelUrgency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelUrgency.Name = "prmLabelUrgency";
            this.prmLabelUrgency.Size = new System.Drawing.Size(61, 17);
            this.prmLabelUrgency.TabIndex = 23;
            this.prmLabelUrgency.Text = "Urgency";
            this.prmLabelUrgency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findReferringProvider
            // 
            this.findReferringProvider.BackColor = System.Drawing.Color.White;
            this.findReferringProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findReferringProvider.ColumnName = "ReferredByProviderUid";
            this.findReferringProvider.ControlContextKey = "ReferredByProviderUid";
            this.findReferringProvider.FindTableName = "ViewProvider";
            this.findReferringProvider.Label = this.prmLabelReferringProvider;
            this.findReferringProvider.Location = new System.Drawing.Point(164, 300);
            this.findReferringProvider.Margin = new System.Windows.Forms.Padding(4);
            this.findReferringProvider.MultiSelect = true;
            this.findReferringProvider.Name = "findReferringProvider";
            this.findReferringProvider.Size = new System.Drawing.Size(200, 27);
            this.findReferringProvider.TabIndex = 16;
            this.findReferringProvider.ToolTipText = "";
            // 
            // findServiceSite
            // 
            this.findServiceSite.BackColor = System.Drawing.Color.White;
            this.findServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findServiceSite.ColumnName = "ServiceSiteUid";
            this.findServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findServiceSite.FindTableName = "ListServiceSite";
            this.findServiceSite.Label = this.prmLabelServiceSite;
            this.findServiceSite.Location = new System.Drawing.Point(164, 340);
            this.findServiceSite.Margin = new System.Windows.Forms.Padding(4);
            this.findServiceSite.MultiSelect = true;
            this.findServiceSite.Name = "findServiceSite";
            this.findServiceSite.Size = new System.Drawing.Size(200, 27);
            this.findServiceSite.TabIndex = 18;
            this.findServiceSite.ToolTipText = "";
            // 
            // prmTextPatientState
            // 
            this.prmTextPatientState.ColumnName = "PatientState";
            this.prmTextPatientState.ControlContextKey = "PatientState";
            this.prmTextPatientState.Label = this.prmLabelPatientState;
            this.prmTextPatientState.Location = new System.Drawing.Point(164, 182);
            this.prmTextPatientState.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextPatientState.MaximumSize = new System.Drawing.Size(42667, 27);
            this.prmTextPatientState.MaxLength = 3;
            this.prmTextPatientState.Name = "prmTextPatientState";
            this.prmTextPatientState.Padding = new System.Windows.Forms.Padding(5);
            this.prmTextPatientState.Size = new System.Drawing.Size(107, 25);
            this.prmTextPatientState.TabIndex = 10;
            // 
            // prmTextPatientZipCode
            // 
            this.prmTextPatientZipCode.ColumnName = "PatientZip";
            this.prmTextPatientZipCode.ControlContextKey = "PatientZip";
            this.prmTextPatientZipCode.Label = this.prmLabelPatientZip;
            this.prmTextPatientZipCode.Location = new System.Drawing.Point(164, 222);
            this.prmTextPatientZipCode.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextPatientZipCode.MaximumSize = new System.Drawing.Size(42667, 27);
            this.prmTextPatientZipCode.MaxLength = 10;
            this.prmTextPatientZipCode.Name = "prmTextPatientZipCode";
            this.prmTextPatientZipCode.Padding = new System.Windows.Forms.Padding(5);
            this.prmTextPatientZipCode.Size = new System.Drawing.Size(107, 25);
            this.prmTextPatientZipCode.TabIndex = 12;
            // 
            // prmLabelPatientCity
            // 
            this.prmLabelPatientCity.AutoSize = true;
            this.prmLabelPatientCity.Location = new System.Drawing.Point(27, 143);
            this.prmLabelPatientCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelPatientCity.Name = "prmLabelPatientCity";
            this.prmLabelPatientCity.Size = new System.Drawing.Size(79, 17);
            this.prmLabelPatientCity.TabIndex = 7;
            this.prmLabelPatientCity.Text = "Patient City";
            this.prmLabelPatientCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextPatientCity
            // 
            this.prmTextPatientCity.ColumnName = "PatientCity";
            this.prmTextPatientCity.ControlContextKey = "PatientCity";
            this.prmTextPatientCity.Location = new System.Drawing.Point(164, 143);
            this.prmTextPatientCity.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextPatientCity.MaximumSize = new System.Drawing.Size(42667, 27);
            this.prmTextPatientCity.MaxLength = 25;
            this.prmTextPatientCity.Name = "prmTextPatientCity";
            this.prmTextPatientCity.Padding = new System.Windows.Forms.Padding(5);
            this.prmTextPatientCity.Size = new System.Drawing.Size(195, 25);
            this.prmTextPatientCity.TabIndex = 8;
            // 
            // prmTextAccessionNumber
            // 
            this.prmTextAccessionNumber.ColumnName = "CyvirixAccessionNumber";
            this.prmTextAccessionNumber.ControlContextKey = "CyvirixAccessionNumber";
            this.prmTextAccessionNumber.Location = new System.Drawing.Point(533, 64);
            this.prmTextAccessionNumber.Margin = new System.Windows.Forms.Padding(4);
            this.prmTextAccessionNumber.MaximumSize = new System.Drawing.Size(42667, 27);
            this.prmTextAccessionNumber.MaxLength = 25;
            this.prmTextAccessionNumber.Name = "prmTextAccessionNumber";
            this.prmTextAccessionNumber.Padding = new System.Windows.Forms.Padding(5);
            this.prmTextAccessionNumber.Size = new System.Drawing.Size(200, 25);
            this.prmTextAccessionNumber.TabIndex = 22;
            // 
            // findMessageUrgency
            // 
            this.findMessageUrgency.BackColor = System.Drawing.Color.White;
            this.findMessageUrgency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMessageUrgency.ColumnName = "MessageUrgencyUid";
            this.findMessageUrgency.ControlContextKey = "MessageUrgencyUid";
            this.findMessageUrgency.DisplayOrderColumn = "DisplayOrder";
            this.findMessageUrgency.FindTableName = "ListMessageUrgency";
            this.findMessageUrgency.Label = this.prmLabelUrgency;
            this.findMessageUrgency.Location = new System.Drawing.Point(533, 103);
            this.findMessageUrgency.Margin = new System.Windows.Forms.Padding(4);
            this.findMessageUrgency.MultiSelect = true;
            this.findMessageUrgency.Name = "findMessageUrgency";
            this.findMessageUrgency.NameColumnName = "Name";
            this.findMessageUrgency.Size = new System.Drawing.Size(200, 27);
            this.findMessageUrgency.TabIndex = 24;
            this.findMessageUrgency.ToolTipText = "";
            // 
            // prmCheckBoxIsDelete
            // 
            this.prmCheckBoxIsDelete.Actions = null;
            this.prmCheckBoxIsDelete.AutoSize = true;
            this.prmCheckBoxIsDelete.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxIsDelete.Location = new System.Drawing.Point(533, 514);
            this.prmCheckBoxIsDelete.Margin = new System.Windows.Forms.Padding(4);
            this.prmCheckBoxIsDelete.Name = "prmCheckBoxIsDelete";
            this.prmCheckBoxIsDelete.Size = new System.Drawing.Size(149, 21);
            this.prmCheckBoxIsDelete.TabIndex = 41;
            this.prmCheckBoxIsDelete.Text = "Include Strike Outs";
            this.prmCheckBoxIsDelete.UseVisualStyleBackColor = true;
            // 
            // prmLabelProcedure
            // 
            this.prmLabelProcedure.AutoSize = true;
            this.prmLabelProcedure.Location = new System.Drawing.Point(385, 340);
            this.prmLabelProcedure.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelProcedure.Name = "prmLabelProcedure";
            this.prmLabelProcedure.Size = new System.Drawing.Size(74, 17);
            this.prmLabelProcedure.TabIndex = 42;
            this.prmLabelProcedure.Text = "Procedure";
            this.prmLabelProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProcedure
            // 
            this.findProcedure.BackColor = System.Drawing.Color.White;
            this.findProcedure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProcedure.ColumnName = "ProcedureUid";
            this.findProcedure.ControlContextKey = "ProcedureUid";
            this.findProcedure.DisplayOrderColumn = null;
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.Location = new System.Drawing.Point(533, 340);
            this.findProcedure.Margin = new System.Windows.Forms.Padding(4);
            this.findProcedure.MultiSelect = true;
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.Size = new System.Drawing.Size(200, 27);
            this.findProcedure.TabIndex = 43;
            this.findProcedure.ToolTipText = "";
            // 
            // ControlResultTrackingFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmLabelProcedure);
            this.Controls.Add(this.findProcedure);
            this.Controls.Add(this.prmTextPatientZipCode);
            this.Controls.Add(this.prmTextPatientState);
            this.Controls.Add(this.prmTextAccessionNumber);
            this.Controls.Add(this.prmTextPatientCity);
            this.Controls.Add(this.findMessageUrgency);
            this.Controls.Add(this.prmLabelPatientCity);
            this.Controls.Add(this.prmCheckBoxIsDelete);
            this.Controls.Add(this.prmLabelUrgency);
            this.Controls.Add(this.prmLabelAccessionNumber);
            this.Controls.Add(this.findServiceSite);
            this.Controls.Add(this.findReferringProvider);
            this.Controls.Add(this.prmLabelPatientZip);
            this.Controls.Add(this.prmLabelServiceSite);
            this.Controls.Add(this.prmLabelPatientState);
            this.Controls.Add(this.prmLabelReferringProvider);
            this.Controls.Add(this.prmLabelResult);
            this.Controls.Add(this.findResult);
            this.Controls.Add(this.prmLabelPSC);
            this.Controls.Add(this.prmLabelFutureOrder);
            this.Controls.Add(this.prmGroupBox2);
            this.Controls.Add(this.prmGroupBoxPSC);
            this.Controls.Add(this.timespanResultDate);
            this.Controls.Add(this.prmLabelStatus);
            this.Controls.Add(this.findStatus);
            this.Controls.Add(this.prmLabelPatient);
            this.Controls.Add(this.prmLabelResultDate);
            this.Controls.Add(this.findPatient);
            this.Controls.Add(this.timespanOrderDate);
            this.Controls.Add(this.findLaboratory);
            this.Controls.Add(this.prmLabelOrderDate);
            this.Controls.Add(this.timespanDueDate);
            this.Controls.Add(this.prmLabelProvider);
            this.Controls.Add(this.prmLabelTemplate);
            this.Controls.Add(this.findProvider);
            this.Controls.Add(this.prmLabelLab);
            this.Controls.Add(this.prmLabelDueDate);
            this.Controls.Add(this.findObservation);
            this.Controls.Add(this.prmLabelAttachment);
            this.Controls.Add(this.findAttachmentType);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlResultTrackingFilter";
            this.Size = new System.Drawing.Size(755, 549);
            this.Controls.SetChildIndex(this.findAttachmentType, 0);
            this.Controls.SetChildIndex(this.prmLabelAttachment, 0);
            this.Controls.SetChildIndex(this.findObservation, 0);
            this.Controls.SetChildIndex(this.prmLabelDueDate, 0);
            this.Controls.SetChildIndex(this.prmLabelLab, 0);
            this.Controls.SetChildIndex(this.findProvider, 0);
            this.Controls.SetChildIndex(this.prmLabelTemplate, 0);
            this.Controls.SetChildIndex(this.prmLabelProvider, 0);
            this.Controls.SetChildIndex(this.timespanDueDate, 0);
            this.Controls.SetChildIndex(this.prmLabelOrderDate, 0);
            this.Controls.SetChildIndex(this.findLaboratory, 0);
            this.Controls.SetChildIndex(this.timespanOrderDate, 0);
            this.Controls.SetChildIndex(this.findPatient, 0);
            this.Controls.SetChildIndex(this.prmLabelResultDate, 0);
            this.Controls.SetChildIndex(this.prmLabelPatient, 0);
            this.Controls.SetChildIndex(this.findStatus, 0);
            this.Controls.SetChildIndex(this.prmLabelStatus, 0);
            this.Controls.SetChildIndex(this.timespanResultDate, 0);
            this.Controls.SetChildIndex(this.prmGroupBoxPSC, 0);
            this.Controls.SetChildIndex(this.prmGroupBox2, 0);
            this.Controls.SetChildIndex(this.prmLabelFutureOrder, 0);
            this.Controls.SetChildIndex(this.prmLabelPSC, 0);
            this.Controls.SetChildIndex(this.findResult, 0);
            this.Controls.SetChildIndex(this.prmLabelResult, 0);
            this.Controls.SetChildIndex(this.prmLabelReferringProvider, 0);
            this.Controls.SetChildIndex(this.prmLabelPatientState, 0);
            this.Controls.SetChildIndex(this.prmLabelServiceSite, 0);
            this.Controls.SetChildIndex(this.prmLabelPatientZip, 0);
            this.Controls.SetChildIndex(this.findReferringProvider, 0);
            this.Controls.SetChildIndex(this.findServiceSite, 0);
            this.Controls.SetChildIndex(this.prmLabelAccessionNumber, 0);
            this.Controls.SetChildIndex(this.prmLabelUrgency, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxIsDelete, 0);
            this.Controls.SetChildIndex(this.prmLabelPatientCity, 0);
            this.Controls.SetChildIndex(this.findMessageUrgency, 0);
            this.Controls.SetChildIndex(this.prmTextPatientCity, 0);
            this.Controls.SetChildIndex(this.prmTextAccessionNumber, 0);
            this.Controls.SetChildIndex(this.prmTextPatientState, 0);
            this.Controls.SetChildIndex(this.prmTextPatientZipCode, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.findProcedure, 0);
            this.Controls.SetChildIndex(this.prmLabelProcedure, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLaboratory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findObservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findResult)).EndInit();
            this.prmGroupBoxPSC.ResumeLayout(false);
            this.prmGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findReferringProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextPatientState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextPatientZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextPatientCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextAccessionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
