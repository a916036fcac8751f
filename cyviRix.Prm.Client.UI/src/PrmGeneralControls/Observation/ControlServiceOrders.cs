/*
 * Shows a grid of up to 100 orders for the appointment's patient from the result-tracking view,
 * narrowed by two checkboxes whose states are kept in the current user's settings. InitDOControl
 * captures the appointment with its patient and provider, and LoadData and both checkbox handlers
 * rebuild the grid through PopulateSpread. RefreshServiceOrdersControl rebuilds the grid only when
 * the appointment's patient or provider has changed. Clicking a row's procedure link opens a
 * result-tracking or attachment dialog chosen from that row's identifiers. When the dialog reports
 * a change, its edits are saved, the grid is reloaded and the clicked result is selected again.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Observation
{
    using System;
    using System.Text;
    using System.Drawing;
    using System.Windows.Forms;

    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Qualifiers;

    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;
    using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking;
    using cyviRix.Prm.Client.UI.Attachments;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Framework.Xml;

    /// <summary>
    /// InitDOControl must run with a data object whose GO is an Appointment before LoadData or
    /// RefreshServiceOrdersControl can fill the grid, since both read the appointment.
    /// </summary>
    public class ControlServiceOrders : PrmDOUserControl
    {
        #region Inner classes
        /// <summary>
        /// InitSpread uses this as the column count, so it must stay one more than the highest
        /// index in Orders_ColumnNumbers.
        /// </summary>
        private const int cORDERS_NUMBER_OF_COLUMNS = 8;
        /// <summary>
        /// The same indices are used when cells are filled and in spdMain_CellClick to recognise
        /// the link column, so renumbering one column shifts both the layout and click detection.
        /// </summary>
        private struct Orders_ColumnNumbers
        {
            public const int VisitDate = 0;
            public const int DueDate = 1;
            public const int Provider = 2;
            public const int ResultStatus = 3;
            public const int Urgency = 4;
            public const int Results = 5;
            public const int ProcedureNameCode = 6;
            public const int Diagnosis = 7;
        }

        /// <summary>
        /// These captions are passed to ColumnLayout by InitSpread, one per entry in
        /// Orders_ColumnNumbers.
        /// </summary>
        private const string HEADER_VISIT_DATE = "Visit Date";
        private const string HEADER_DUE_DATE = "Due Date";
        private const string HEADER_PROVIDER = "Provider";
        private const string HEADER_RESULT_STATUS = "Status";
        private const string HEADER_URGENCY = "Urgency";
        private const string HEADER_RESULTS = "Results";
        private const string HEADER_VISIT_PROCEDURE_NAME = "Procedure Name";
        private const string HEADER_DIAGNOSIS = "Diagnosis";
        #endregion

        #region Declarations
        /// <summary>
        /// These hold the patient and provider of the last load; RefreshServiceOrdersControl
        /// compares them with the appointment to decide whether to reload.
        /// </summary>
        System.Guid _providerUid = System.Guid.Empty;
        System.Guid _patientUid = System.Guid.Empty;
        /// <summary>
        /// Passed as FetchLimit, so when more than 100 rows match, only the first 100 in the
        /// fetch's sort order are shown.
        /// </summary>
        private const int FETCH_LIMIT_VIEW_RESULT_TRACKING = 100;
        /// <summary>
        /// None means the clicked row carries no usable identifier, and the click then does
        /// nothing.
        /// </summary>
        private enum RedirectDialog
        {
            None,
            SimpleResultTracking,
            DetailedResultTracking,
            AttachmentEditor
        }

        /// <summary>
        /// PopulateSpread reads patient and provider straight from this appointment rather than
        /// from the cached Guid fields.
        /// </summary>
        Appointment _appointment = null;

        private System.ComponentModel.IContainer components;
        private PrmSpread spdMain;
        private FarPoint.Win.Spread.SheetView spdMain_Sheet1;
        /// <summary>
        /// Both checkboxes are read by PopulateSpread as query filters; LoadCheckBoxes and
        /// SaveCheckBoxes move their states to and from user settings.
        /// </summary>
        private PrmCheckBox cbShowApprovedOrders;
        private PrmCheckBox cbShowAllProvidersOrders;
        #endregion

        #region Constructor(s)
        public ControlServiceOrders()
        {
            // InitializeComponent must run first because LoadCheckBoxes sets the checkbox controls
            // it creates.
            this.InitializeComponent();

            // No data object exists yet, so any CheckedChanged this raises returns early in its
            // handler without loading.
            this.LoadCheckBoxes();
        }
        #endregion

        #region Override(s)
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            _appointment = dataObjectParm.GO as Appointment;
            // The uids are cached here so that a later RefreshServiceOrdersControl only reloads
            // once the appointment's patient or provider differs from these values.
            this._providerUid = _appointment.ProviderUid;
            this._patientUid = _appointment.PatientUid;
        
            base.InitDOControl(dataObjectParm);

            // Settings are read again here; a Checked value that changes raises CheckedChanged,
            // and that handler repopulates the grid whenever DataObject is set.
            this.LoadCheckBoxes();
        }
        public override void LoadData()
        {
            base.LoadData();

            // The grid is filled from the data object's context after the base load has run.
            this.PopulateSpread(this.DataObject.Context);
        }
        /// <summary>
        /// The grid itself has nothing to save, so the result is only the base class's; the filter
        /// choices are saved in Dispose instead.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Spread Event Handler
        /// <summary>
        /// Events raised before a data object exists are ignored; otherwise the grid reloads with
        /// the new filter under a wait cursor.
        /// </summary>
        private void cbShowApprovedOrders_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DataObject == null)
            {
                return;
            }

            using (new PrmCursor(this))
            {
                this.PopulateSpread(this.DataObject.Context);
            }
        }
        private void cbShowAllProvidersOrders_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DataObject == null)
            {
                return;
            }

            using (new PrmCursor(this))
            {
                this.PopulateSpread(this.DataObject.Context);
            }
        }
        /// <summary>
        /// Only data cells in the procedure column react; header clicks and clicks on an empty
        /// sheet return at once.
        /// </summary>
        private void spdMain_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.RowHeader || e.ColumnHeader)
            {
                return;
            }

            if (this.spdMain.ActiveSheet.RowCount <= 0 || this.spdMain.ActiveSheet.ColumnCount <= 0)
            {
                return;
            }
            
            // Only cells given a hyperlink cell type by PopulateSpread act on a click; rows whose
            // procedure and attachment texts were empty got a plain text cell and are ignored.
            if ((e.Column == Orders_ColumnNumbers.ProcedureNameCode) && (this.spdMain.ActiveSheet.Cells[e.Row, e.Column].CellType is PrmHyperLinkCellType))
            {
                // The tag is the ViewResultTracking row that PopulateSpread stored on each grid
                // row.
                Object tag = this.spdMain.ActiveSheet.Rows[e.Row].Tag;

                if (tag is ViewResultTracking)
                {
                    ViewResultTracking vrt = (ViewResultTracking)tag;

                    if (vrt.PatientUid == Guid.Empty)
                    {
                        return;
                    }

                    System.Guid observationOrderUid = System.Guid.Empty;
                    // RPNResultUid is read as an order uid or as an attachment group uid depending
                    // on RPNResultTypeID; for other types both stay empty.
                    if (vrt.RPNResultTypeID == (short)RPNResultType.ObservationOrder)
                    {
                        observationOrderUid = vrt.RPNResultUid;
                    }

                    System.Guid attachmentsUid = System.Guid.Empty;
                    if ((vrt.RPNResultTypeID == (short)RPNResultType.VisitAttachment) ||
                        (vrt.RPNResultTypeID == (short)RPNResultType.PatientAttachment))
                    {
                        attachmentsUid = vrt.RPNResultUid;
                    }
                    System.Guid visitUid = vrt.VisitUid;
                    System.Guid patientUid = vrt.PatientUid;
                    System.Guid visitProcedureUid = vrt.VisitProcedureUid;

                    // The first non-empty identifier wins: a row holding both a visit procedure
                    // uid and an order uid opens the simple dialog, and the detailed dialog opens
                    // only when the visit procedure uid is empty.
                    RedirectDialog navigateDialog = RedirectDialog.None;
                    if (visitProcedureUid != System.Guid.Empty)
                    {
                        navigateDialog = RedirectDialog.SimpleResultTracking;
                    }
                    else if (observationOrderUid != System.Guid.Empty)
                    {
                        navigateDialog = RedirectDialog.DetailedResultTracking;
                    }
                    else if (attachmentsUid != System.Guid.Empty)
                    {
                        navigateDialog = RedirectDialog.AttachmentEditor;
                    }
                    else
                    {
                        navigateDialog = RedirectDialog.None;
                    }
                    if (navigateDialog != RedirectDialog.None)
                    {
                        // The row's ResultUid is passed so that the same result can be found and
                        // selected again after the grid reloads.
                        RedirectUser(navigateDialog, patientUid,
                            visitUid, observationOrderUid, visitProcedureUid, attachmentsUid, vrt.ResultUid);
                    }
                }
            }
        }
        #endregion

        #region Controller
        /// <summary>
        /// Callers can use this after editing the appointment; it does nothing before InitDOControl
        /// has set both the data object and the appointment.
        /// </summary>
        public void RefreshServiceOrdersControl()
        {
            if (this.DataObject == null)     
            {
                return;
            }

            if (this._appointment == null)
            {
                return;
            }

            // If the appointment's provider was changed from A to B since the last load, the
            // cached uid A differs, so the fields are updated to B and the grid is reloaded; with
            // no change, no query runs.
            if ((this._providerUid != this._appointment.ProviderUid) ||
                (this._patientUid != this._appointment.PatientUid))
            {
                this._providerUid = this._appointment.ProviderUid;
                this._patientUid = this._appointment.PatientUid;

                PopulateSpread(this.DataObject.Context);
            }
        }
        #endregion

        #region Worker
        /// <summary>
        /// Auto sort is switched off so that rows keep the order produced by the fetch's sort
        /// orderings.
        /// </summary>
        private void ColumnLayout(Column col, string colLabel,
                            CellHorizontalAlignment orientation, bool bVisible, float width)
        {
            col.HorizontalAlignment = orientation;
            col.AllowAutoSort = false;
            col.Label = colLabel;
            col.Visible = bVisible;
            col.Width = width;
        }
        private void ClearSpread()
        {
            // The final false makes the clear remove cell formatting as well as values, so
            // highlights and link cell types from an earlier load do not carry over.
            this.spdMain.ActiveSheet.ClearRange(0, 0,
                this.spdMain.ActiveSheet.RowCount,
                this.spdMain.ActiveSheet.ColumnCount, false);
        }
        private void InitSpread()
        {
            this.ClearSpread();

            // Dropping all rows here leaves PopulateSpread to set the new row count from the
            // fetched list.
            this.spdMain.ActiveSheet.RowCount = 0;
            this.spdMain.ActiveSheet.ColumnCount = ControlServiceOrders.cORDERS_NUMBER_OF_COLUMNS;

            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.VisitDate], HEADER_VISIT_DATE, CellHorizontalAlignment.Center, true, 140f);
            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.DueDate], HEADER_DUE_DATE, CellHorizontalAlignment.Center, true, 140f);
            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.Provider], HEADER_PROVIDER, CellHorizontalAlignment.Center, true, 120f);
            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.ResultStatus], HEADER_RESULT_STATUS, CellHorizontalAlignment.Center, true, 80f);
            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.Urgency], HEADER_URGENCY, CellHorizontalAlignment.Center, true, 80f);
            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.Results], HEADER_RESULTS, CellHorizontalAlignment.Center, true, 80f);

            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.ProcedureNameCode], HEADER_VISIT_PROCEDURE_NAME, CellHorizontalAlignment.Center, true, 280f);
            this.ColumnLayout(this.spdMain.ActiveSheet.Columns[Orders_ColumnNumbers.Diagnosis], HEADER_DIAGNOSIS, CellHorizontalAlignment.Center, true, 280f);

            this.spdMain.ActiveSheet.ColumnHeader.Visible = true;
            this.spdMain.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            // This replaces the designer's AsNeeded setting for the vertical scroll bar on every
            // load.
            this.spdMain.VerticalScrollBarPolicy = ScrollBarPolicy.Always;
            this.spdMain.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            // Single row selection matches RedirectUser, which selects one row after a reload.
            this.spdMain.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.spdMain.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
        }
        /// <summary>
        /// Returns the diagnosis names joined by line breaks and, as a side effect, makes the row
        /// taller when there are several, so rowIndex must already exist in the sheet.
        /// </summary>
        private string GetDxForOrder(ObjectContext objectContext, ViewResultTracking vrtItem, int rowIndex)
        {
            System.Text.StringBuilder sbAnd = new System.Text.StringBuilder();
            int numDx = 0;
            bool isFirstMatch = false;
            // Rows without a visit procedure get no diagnosis text and keep their row height.
            if (vrtItem.IsDBNullValue("VisitProcedureUid"))
            {
                //ignore attachments 
                return string.Empty;
            }

            ViewObservationOrderVisitProcedureDiagnosisFactory vProdFactory = new ViewObservationOrderVisitProcedureDiagnosisFactory(objectContext);
            // Diagnoses are looked up by the row's primary key, matched against
            // ObservationOrderUid.
            IEntityObjectList<ViewObservationOrderVisitProcedureDiagnosis> ordV8Dx = vProdFactory.Find("ObservationOrderUid={0}", vrtItem.PK);

            foreach (ViewObservationOrderVisitProcedureDiagnosis obj in ordV8Dx)
            {
                // The flag turns true after the first name, so every later name is preceded by a
                // line break and the text never starts with one.
                if (isFirstMatch)
                {
                    sbAnd.AppendFormat("{0}", Environment.NewLine);
                }
                sbAnd.AppendFormat("{0}", obj.VisitDiagnosisName);
                numDx++;
                isFirstMatch = true;
            }
            // With a font height of 13 and 3 diagnoses, the height is 13 × (3 × 1.05 + 0.5) =
            // 47.45, stored as 47; a single diagnosis keeps the default height.
            if (numDx > 1)
            {
                float rowHeight = this.spdMain.Font.GetHeight();
                int newHeightOfRow = Convert.ToInt32(rowHeight * ((numDx * 1.05) + 0.5));
                this.spdMain.ActiveSheet.SetRowHeight(rowIndex, newHeightOfRow);
            }
            return sbAnd.ToString();
        }
        private void PopulateSpread(ObjectContext objectContext)
        {
            this.InitSpread();

            // ViewResultTracking rows held by the shared context from an earlier load are removed
            // before the fetch runs again.
            objectContext.RemoveTable("ViewResultTracking", false);

            ViewResultTrackingFactory factory = new ViewResultTrackingFactory(objectContext);
            FetchSpecification fetch = new FetchSpecification();

            // Newest visit first, then newest due date, then lower urgency display order, then
            // status descending.
            fetch.SortOrderings = new PropertyComparer[]
            {
                new PropertyComparer(ViewResultTracking.PropertyNames.VisitDate, SortDirection.Descending),
                new PropertyComparer(ViewResultTracking.PropertyNames.DueDate, SortDirection.Descending),
                new PropertyComparer(ViewResultTracking.PropertyNames.UrgencyDisplayOrder, SortDirection.Ascending),
                new PropertyComparer(ViewResultTracking.PropertyNames.Status, SortDirection.Descending)
            };

            DynamicQualifier dq = new DynamicQualifier();
            // The patient condition is added on every load; the other filters depend on the
            // checkboxes.
            dq.AppendCondition(ViewResultTracking.PropertyNames.PatientUid, _appointment.PatientUid);
            // Unchecked hides orders whose result status is APPROVED, so "approved" means
            // verified here.
            if (this.cbShowApprovedOrders.Checked == false)
            {
                dq.AppendCondition(ViewResultTracking.PropertyNames.ResultStatusID, DynamicQualifier.ComparisonType.NotEqual, (short)ObservationOrder.ResultStatusEnum.APPROVED);
            }
            // When unchecked, only orders of the appointment's provider are listed.
            if (this.cbShowAllProvidersOrders.Checked == false)
            {
                dq.AppendCondition(ViewResultTracking.PropertyNames.ProviderUid, _appointment.ProviderUid);
            }
            // Only rows whose result type is an observation order are fetched.
            dq.AppendCondition(ViewResultTracking.PropertyNames.RPNResultTypeID, (short)RPNResultType.ObservationOrder);

            // Adds a grouped condition on OrderType with the values SO and SP, opened with the And
            // conjunctor.
            dq.BeginGroupCondition(Neo.Core.Qualifiers.DynamicQualifier.ConjunctorType.And);
            dq.AppendCondition(ViewResultTracking.PropertyNames.OrderType, "SO");
            dq.AppendCondition(ViewResultTracking.PropertyNames.OrderType, "SP");
            dq.EndGroupCondition();      

            fetch.Qualifier = dq.Qualifer;
            fetch.FetchLimit = FETCH_LIMIT_VIEW_RESULT_TRACKING;
            

            Neo.Core.IEntityObjectList<ViewResultTracking> vrList = factory.Find(fetch);

            this.spdMain.SuspendLayout();
            // The row count is set before the loop so that every indexed cell exists when it is
            // written.
            this.spdMain.ActiveSheet.RowCount = vrList.Count;

            // One text cell type is shared by all plain cells, while a new link cell type is made
            // for each row because each carries its own text.
            TextCellType tCell = new TextCellType();
            PrmHyperLinkCellType dlLink = null;
            string abnormalFlag = string.Empty;
            string resultColumnText = string.Empty;
            string composedVisitProcedure = string.Empty;

            int rowIndex = 0;
            foreach (ViewResultTracking vrt in vrList)
            {
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.VisitDate].CellType = tCell;
                // Dates are shown as month/day/year, and a database null shows as an empty cell.
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.VisitDate].Text = vrt.IsDBNullValue(ViewResultTracking.PropertyNames.VisitDate) ? string.Empty : vrt.VisitDate.ToString("MM/dd/yyyy");
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.DueDate].CellType = tCell;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.DueDate].Text = vrt.IsDBNullValue(ViewResultTracking.PropertyNames.DueDate) ? string.Empty : vrt.DueDate.ToString("MM/dd/yyyy");
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Provider].CellType = tCell;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Provider].Text = vrt.IsDBNullValue(ViewResultTracking.PropertyNames.ProviderName) ? string.Empty : vrt.ProviderName;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Provider].HorizontalAlignment = CellHorizontalAlignment.Left;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.ResultStatus].CellType = tCell;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.ResultStatus].Text = vrt.IsDBNullValue(ViewResultTracking.PropertyNames.Status) ? string.Empty : vrt.Status;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Urgency].CellType = tCell;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Urgency].Text = vrt.IsDBNullValue(ViewResultTracking.PropertyNames.UrgencyName) ? string.Empty : vrt.UrgencyName;

                // Urgency display orders 1 and 2 are shown red on yellow; other values, including
                // a null, keep default colors.
                if ((vrt.UrgencyDisplayOrderNull == 1) ||
                    (vrt.UrgencyDisplayOrderNull == 2))
                {
                    //Critical, for urgency
                    this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Urgency].ForeColor = Color.Red;
                    this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Urgency].BackColor = Color.Yellow;
                }

                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Results].CellType = tCell;

                abnormalFlag = string.Empty;
                // Codes are compared in upper case, so "al" shows Alert in red on yellow, "n"
                // shows Normal with no highlight, and any other code leaves the cell empty.
                if (vrt.IsDBNullValue(ViewResultTracking.PropertyNames.AbnormalFlagCode) == false)
                {
                    if (vrt.AbnormalFlagCode.ToUpper() == "C") //critical
                    {
                        abnormalFlag = "Critical";
                    }
                    else if (vrt.AbnormalFlagCode.ToUpper() == "AL") //Alert
                    {
                        abnormalFlag = "Alert";
                    }
                    else if (vrt.AbnormalFlagCode.ToUpper() == "AB") //Abnormal
                    {
                        abnormalFlag = "Abnormal";
                    }
                    else if (vrt.AbnormalFlagCode.ToUpper() == "N") //Normal
                    {
                        abnormalFlag = "Normal";
                    }
                    else
                    {
                        abnormalFlag = string.Empty;
                    }

                    if ((vrt.AbnormalFlagCode.ToUpper() == "AB") ||
                        (vrt.AbnormalFlagCode.ToUpper() == "AL") ||
                        (vrt.AbnormalFlagCode.ToUpper() == "C"))
                    {
                        //color the abnormal flag
                       this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Results].ForeColor = Color.Red;
                       this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Results].BackColor = Color.Yellow;
                    }
                }
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Results].Text = abnormalFlag;

                //visit procedure link
                composedVisitProcedure = string.Empty;
                // The attachment type is used as the link text only when the procedure name is
                // null.
                if (vrt.IsDBNullValue(ViewResultTracking.PropertyNames.VisitProcedureName))
                {
                    //may be an attachment/document
                    if (vrt.IsDBNullValue(ViewResultTracking.PropertyNames.AttachmentType) == false)
                    {
                        composedVisitProcedure = vrt.AttachmentType.Trim();
                    }
                }
                else
                {
                    composedVisitProcedure = vrt.VisitProcedureName.Trim();
                }

                // Empty text gets a plain cell, which spdMain_CellClick ignores.
                if (string.IsNullOrEmpty(composedVisitProcedure))
                {
                    this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.ProcedureNameCode].CellType = tCell;
                }
                else
                {
                    dlLink = new PrmHyperLinkCellType();
                    dlLink.Text = composedVisitProcedure;
                    dlLink.LinkColor = Color.DarkSlateBlue;                    
                    // The link area spans the whole text, so any part of it can be clicked.
                    dlLink.LinkArea = new System.Windows.Forms.LinkArea(0, dlLink.Text.Length);
                    this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.ProcedureNameCode].CellType = dlLink;
                    this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.ProcedureNameCode].Locked = false;
                   
                }
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.ProcedureNameCode].Text = composedVisitProcedure;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.ProcedureNameCode].HorizontalAlignment = CellHorizontalAlignment.Left;
                             
                //add diagnosis
                string dx = this.GetDxForOrder(objectContext, vrt, rowIndex);
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Diagnosis].Value = dx;
                this.spdMain.ActiveSheet.Cells[rowIndex, Orders_ColumnNumbers.Diagnosis].HorizontalAlignment = CellHorizontalAlignment.Left;

                // spdMain_CellClick and RedirectUser both read the row's data back from this tag.
                this.spdMain.ActiveSheet.Rows[rowIndex].Tag = vrt;
                rowIndex++;
            }
            // Layout was suspended during the fill and is resumed once every row has been written.
            this.spdMain.ResumeLayout();
        }
        /// <summary>
        /// Without an application context the checkboxes keep their current state; otherwise a
        /// missing attribute defaults to checked, which shows approved orders and orders of all
        /// providers.
        /// </summary>
        private void LoadCheckBoxes()
        {
            if (PrmApplication.ApplicationContext == null)
            {
                return;
            }

            System.Xml.XmlElement settings = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement("ServiceOrdersAppointments");

            this.cbShowApprovedOrders.Checked = settings.GetAttributeValue<bool>("approved", true);
            this.cbShowAllProvidersOrders.Checked = settings.GetAttributeValue<bool>("provider", true);
        }
        /// <summary>
        /// The states are written as the text of the Boolean values into the same settings element
        /// that LoadCheckBoxes reads.
        /// </summary>
        private void SaveCheckBoxes()
        {
            if (PrmApplication.ApplicationContext == null)
            {
                return;
            }

            System.Xml.XmlElement settings = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement("ServiceOrdersAppointments");

            settings.SetAttribute("approved", this.cbShowApprovedOrders.Checked.ToString());
            settings.SetAttribute("provider", this.cbShowAllProvidersOrders.Checked.ToString());
        }
        #endregion

        #region Public Function(s)
        /// <summary>
        /// Opens the chosen dialog on its own object context and commits that context only when the
        /// dialog reports a change; it then reloads the grid and selects the row matching
        /// selectedRowResultUid.
        /// </summary>
        private void RedirectUser(RedirectDialog navigateDialog, System.Guid patientUid,
                        System.Guid visitUid, System.Guid observationOrderUid, System.Guid visitProcedureUid, System.Guid relAttachmentGroupUid, System.Guid selectedRowResultUid)
        {
            bool refreshSpread = false;
            // The dialog's context is disposed when this block ends, after any save and before the
            // grid reloads from the data object's context.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (navigateDialog == RedirectDialog.SimpleResultTracking)
                {
                    refreshSpread = ControlResultTrackingSimple.DisplaySimpleResultTrackingDialog(this, objectContext,
                                        visitUid, patientUid, observationOrderUid, true, false);
                    if (refreshSpread)
                    {
                        objectContext.SaveChanges();
                    }
                }
                else if (navigateDialog == RedirectDialog.DetailedResultTracking)
                {
                    Visit visitParmEntity = null;
                    if (visitUid != System.Guid.Empty)
                    {
                        // Visit and patient are looked up in the parent form's context, not the
                        // dialog's, and are passed as null when no row is found.
                        IEntityObjectList<Visit> visitList = new VisitFactory(this.ParentDOForm.ObjectContext).Find("VisitUid={0}", visitUid);
                        if ((visitList != null) && (visitList.Count > 0))
                        {
                            visitParmEntity = visitList[0];
                        }
                    }

                    Patient patientParmEntity = null;
                    if (patientUid != System.Guid.Empty)
                    {
                        IEntityObjectList<Patient> patientList = new PatientFactory(this.ParentDOForm.ObjectContext).Find("PersonUid={0}", patientUid);
                        if ((patientList != null) && (patientList.Count > 0))
                        {
                            patientParmEntity = patientList[0];
                        }
                    }

                    DialogResult dr = DialogResult.Cancel;
                    using (FormResultTrackingDetail dlg = new FormResultTrackingDetail())
                    {
                        dlg.Init(visitParmEntity, patientParmEntity, objectContext, observationOrderUid, (short)ControlResultTrackingMerged.ActiveViewType.Details, false);
                        dr = dlg.ShowDialog(this);
                    }

                    // Only OK counts as a change; any other close leaves the dialog's edits
                    // unsaved and the grid as it was.
                    refreshSpread = (dr == DialogResult.OK);
                    if (refreshSpread)
                    {
                        objectContext.SaveChanges();
                    }

                }
                else if (navigateDialog == RedirectDialog.AttachmentEditor)
                {
                    refreshSpread = ControlAttachmentViewer.DisplayAttachmentViewer(this.ParentDOForm, objectContext, relAttachmentGroupUid, true);
                    if (refreshSpread)
                    {
                        objectContext.SaveChanges();
                    }
                }
            } //objectContext
            
            // The reload uses the data object's context, so it shows what the dialog saved through
            // its own context.
            if (refreshSpread)
            {
                this.PopulateSpread(this.DataObject.Context);

                // When no reloaded row has the clicked result, row 0 is selected.
                int selectedRow = 0;
                for (int i = 0; i < this.spdMain.ActiveSheet.Rows.Count; i++)
                {
                    if (this.spdMain.ActiveSheet.Rows[i].Tag is ViewResultTracking)
                    {
                        ViewResultTracking vrt = (ViewResultTracking)this.spdMain.ActiveSheet.Rows[i].Tag;
                        if (vrt.ResultUid == selectedRowResultUid)
                        {
                            selectedRow = i;
                            break;
                        }
                    }
                }
                // One cell of the found row is added to the selection and the row is made active.
                this.spdMain.ActiveSheet.AddSelection(selectedRow, 0, 1, 1);
                this.spdMain.ActiveSheet.ActiveRowIndex = selectedRow;
            }
        }
        #endregion
       
        #region Dispose/Component Designer Cleanup
        /// <summary>
        /// The filter choices are stored in user settings before components are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.SaveCheckBoxes();

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Creates the grid and the two checkboxes, places them, and wires the cell click and
        /// CheckedChanged handlers that drive the reloads.
        /// </summary>
        private void InitializeComponent()
        {
            this.spdMain = new PrmSpread();
            this.spdMain_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.cbShowApprovedOrders = new PrmCheckBox();
            this.cbShowAllProvidersOrders = new PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // spdMain
            // 
            this.spdMain.AccessibleDescription = "";
            this.spdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.Location = new System.Drawing.Point(4, 56);
            this.spdMain.Name = "spdMain";
            this.spdMain.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spdMain.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdMain_Sheet1});
            this.spdMain.Size = new System.Drawing.Size(440, 300);
            this.spdMain.SortList = true;
            this.spdMain.TabIndex = 0;
            this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdMain_CellClick);
            // 
            // spdMain_Sheet1
            // 
            this.spdMain_Sheet1.Reset();
            this.spdMain_Sheet1.SheetName = "Sheet1";
            // 
            // cbShowApprovedOrders
            // 
            this.cbShowApprovedOrders.AutoSize = true;
            this.cbShowApprovedOrders.Location = new System.Drawing.Point(12, 7);
            this.cbShowApprovedOrders.Name = "cbShowApprovedOrders";
            this.cbShowApprovedOrders.Size = new System.Drawing.Size(145, 18);
            this.cbShowApprovedOrders.TabIndex = 1;
            this.cbShowApprovedOrders.Text = " Show Approved Orders";
            this.cbShowApprovedOrders.UseVisualStyleBackColor = true;
            this.cbShowApprovedOrders.CheckedChanged += new System.EventHandler(this.cbShowApprovedOrders_CheckedChanged);
            // 
            // cbShowAllProvidersOrders
            // 
            this.cbShowAllProvidersOrders.AutoSize = true;
            this.cbShowAllProvidersOrders.Location = new System.Drawing.Point(12, 29);
            this.cbShowAllProvidersOrders.Name = "cbShowAllProvidersOrders";
            this.cbShowAllProvidersOrders.Size = new System.Drawing.Size(157, 18);
            this.cbShowAllProvidersOrders.TabIndex = 2;
            this.cbShowAllProvidersOrders.Text = " Show All Providers Orders";
            this.cbShowAllProvidersOrders.UseVisualStyleBackColor = true;
            this.cbShowAllProvidersOrders.CheckedChanged += new System.EventHandler(this.cbShowAllProvidersOrders_CheckedChanged);
            // 
            // ControlServiceOrders
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.cbShowAllProvidersOrders);
            this.Controls.Add(this.cbShowApprovedOrders);
            this.Controls.Add(this.spdMain);
            this.Name = "ControlServiceOrders";
            this.Size = new System.Drawing.Size(448, 415);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
