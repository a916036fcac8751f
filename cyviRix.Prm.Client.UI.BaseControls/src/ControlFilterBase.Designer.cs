using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using log4net;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ControlFilterBase : PrmUserControl
    {
        #region Component Designer generated code
        protected bool isAReport;
        private string filterName;
        private string reportTypeName;
        private Guid reportRdlUid;
        private bool excelReport;
        private int reportRdlIndex;
        private string businessObject;
        protected PrmNumericUpDown textMaxRows;
        protected PrmLabel labelMaxRows;
        protected PrmControlWarning controlWarning;
        private string columnDefinitionName;
        protected bool enableDefaultFilterAutoSelect;
        protected string[] buttonLabels;




        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textMaxRows = new PrmNumericUpDown();
            this.labelMaxRows = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.textMaxRows.Location = new System.Drawing.Point(285, 114);
            this.textMaxRows.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.textMaxRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.textMaxRows.Name = "textMaxRows";
            this.textMaxRows.Size = new System.Drawing.Size(56, 22);
            this.textMaxRows.TabIndex = 437;
            this.textMaxRows.Value = new decimal(new int[] {
            maxRows,
            0,
            0,
            0});
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.labelMaxRows.AutoSize = true;
            this.labelMaxRows.Location = new System.Drawing.Point(24, 114);
            this.labelMaxRows.Name = "labelMaxRows";
            this.labelMaxRows.Size = new System.Drawing.Size(257, 17);
            this.labelMaxRows.TabIndex = 436;
            this.labelMaxRows.Text = "Maximum items returned (-1 for no limit)";
            this.labelMaxRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFilterBase
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.textMaxRows);
            this.Controls.Add(this.labelMaxRows);
            this.Name = "ControlFilterBase";
            this.Size = new System.Drawing.Size(404, 150);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        [Browsable(false)]
        public string HelpName { get; set; }

        public virtual void ColumnSetupChanged(PrmSpreadSingleSheet.ColumnSetupChangedEventArgs e)
        {
        }

        #region Public Delegates and Events
        /// <summary>
        /// Occurs when the ColumnDefinitionName changes.
        /// </summary>
        [Category(" Dralano")]
        public event EventHandler ColumnDefinitionChanged;
        private void OnColumnDefinitionChanged()
        {
            if (this.ColumnDefinitionChanged != null)
            {
                this.ColumnDefinitionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when the BusinessObject changes.
        /// </summary>
        [Category(" Dralano")]
        public event EventHandler BusinessObjectChanged;
        private void OnBusinessObjectChanged()
        {
            if (this.BusinessObjectChanged != null)
            {
                this.BusinessObjectChanged(this, EventArgs.Empty);
            }
        }

        [Browsable(false)]
        public bool IsAReport
        {
            get { return this.isAReport; }
        }
        /// <summary>
        /// This is set as the Text property of the the form created using this control
        /// </summary>
        [Category(" Dralano")]
        public string FilterName
        {
            get { return this.filterName; }
            set { this.filterName = value; }
        }
        /// <summary>
        /// The name of the report when an informational report is run - this is sent to the report server.
        /// This NOT to be confused with the title name of the report that shows at the top of the informational
        /// report and the printed list of items (which you can change the RDL provided report editor).
        /// </summary>
        [Category(" Dralano")]
        public string ReportTypeName
        {
            get { return this.reportTypeName; }
            set { this.reportTypeName = value; }
        }

        /// <summary>
        /// Gets/Sets the ColumnDefinitionName.  This must be set before SetupSpread is called.
        /// </summary>
        [Category(" Dralano")]
        public string ColumnDefinitionName
        {
            get { return this.columnDefinitionName; }
            protected set
            {
                if (value != this.columnDefinitionName)
                {
                    this.columnDefinitionName = value;
                    this.OnColumnDefinitionChanged();
                }
            }
        }


        /// <summary>
        /// The type that the spread control is to display (must be derived from IEntityObject).
        /// This type is also passed down to the filtering control.
        /// </summary>
        [Category(" Dralano")]
        public string BusinessObject
        {
            get { return this.businessObject; }
            protected set
            {
                if (value != this.businessObject)
                {
                    this.businessObject = value;
                    this.OnBusinessObjectChanged();
                }
            }
        }


        private string securityid;
        [Category(" Dralano")]
        public string SecurityId
        {
            get { return this.securityid; }
            protected set
            {
                if (value != this.securityid)
                {
                    this.securityid = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// 100 is the currently defined value for the maximum rows that can be returned.
        /// </summary>
        private const int maxRows = 100;
        /// <summary>
        /// Gets or Sets the maximum number of items to return from the database
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxRows
        {
            get
            {
                return (int)this.textMaxRows.Value;
            }
            set
            {
                this.textMaxRows.Value = value;
            }
        }
        /// <summary>
        /// Resets the maximum number of items to return from the database to the default value (100)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public void ResetMaxRows()
        {
            this.MaxRows = ControlFilterBase.maxRows;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid SelectedFilterUid { get { return this.selectedFilterUid; } set { this.selectedFilterUid = value; } }

        [Browsable(false)]
        public string[] ButtonLabels { get { return this.buttonLabels; } }

        [Browsable(false)]
        public virtual string FilterControlUserSettingsName
        {
            get { return this.GetType().Name; }
        }

        [Browsable(false)]
        public virtual bool HasLoadStoredProcedure
        {
            get { return false; }
        }

        [Browsable(false)]
        public virtual bool PerformSearchAfterButtonClick
        {
            get { return true; }
        }
        private bool autoSearchOnLoad;
        [Category(" Dralano")]
        public virtual bool AutoSearchOnLoad { get { return this.autoSearchOnLoad; } set { this.autoSearchOnLoad = value; } }

        [Browsable(false)]
        public ControlFilter MyControlFilter
        {
            get { return ControlUtility.FindParentControl<ControlFilter>(this); }
        }

        [Browsable(false)]
        public virtual bool EnableAsyncProcessing
        {
            get { return false; }
        }

        /// <summary>
        /// The type of search to execute
        /// </summary>
        [Browsable(false)]
        private SearchEventArgs.EventArgType searchType = SearchEventArgs.EventArgType.FetchSpecification;
        public virtual SearchEventArgs.EventArgType SearchType { get { return this.searchType; } set { this.searchType = value; } }

        [Browsable(false)]
        public virtual bool EnableFilterSaving
        {
            get { return true; }
        }

        [Browsable(false)]
        public virtual bool EnableDefaultFilterAutoSelect
        {
            get
            {
                return true;
            }
            set
            {
                this.enableDefaultFilterAutoSelect = value;
            }
        }

        [Browsable(false)]
        public virtual bool PerformSearchOnLoad
        {
            get
            {
                return false;
            }
        }

        [Browsable(false)]
        public virtual Type[] SubscribeBusinessObject
        {
            get
            {
                return null;
            }
        }

        [Browsable(false)]
        public virtual string RefreshBusinessObject
        {
            get
            {
                return null;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmControlWarning ControlWarning
        {
            get
            {
                return this.controlWarning;
            }
            set
            {
                this.controlWarning = value;
            }
        }

        [Browsable(false)]
        public virtual string Caption
        {
            get
            {
                return string.Empty;
            }
        }


        #region Variables
        protected ObjectContext objectContext;
        protected Guid selectedFilterUid;
        protected PrmSpreadSingleSheetNeo spread;
        #endregion

        #region Generic Report Stuff
        public IReportFormat reportFormat;
        public ListFilter Filter;

        [Browsable(false)]
        public Guid ReportRdlUid { get { return this.reportRdlUid; } set { this.reportRdlUid = value; } }
        [Browsable(false)]
        public int ReportRdlIndex { get { return this.reportRdlIndex; } set { this.reportRdlIndex = value; } }
        [Browsable(false)]
        public bool ExcelReport { get { return this.excelReport; } set { this.excelReport = value; } }
        #endregion
        

        #region Async Processing
        protected Window.FormProcessingStatus.ProcessingTaskThread _asyncProcessingThread = null;
        protected virtual void ExecuteProcessingThread(Window.FormProcessingStatus.ProcessingTaskThread asyncProcessingThread)
        {
            object result = null;
            this.ExecuteProcessingThread(asyncProcessingThread, false, out result);
        }
        protected virtual void ExecuteProcessingThread(Window.FormProcessingStatus.ProcessingTaskThread asyncProcessingThread, string title)
        {
            object result = null;
            this.executeProcessingThread(asyncProcessingThread, false, false, title, out result);
        }
        protected virtual void ExecuteProcessingThread(Window.FormProcessingStatus.ProcessingTaskThread asyncProcessingThread, out object resultObject)
        {
            this.executeProcessingThread(asyncProcessingThread, false, false, null, out resultObject);
        }
        protected virtual void ExecuteProcessingThread(Window.FormProcessingStatus.ProcessingTaskThread asyncProcessingThread, bool bRefreshFilter, out object resultObject)
        {
            this.executeProcessingThread(asyncProcessingThread, bRefreshFilter, false, null, out resultObject);
        }
        protected virtual void ExecuteProcessingThread(Window.FormProcessingStatus.ProcessingTaskThread asyncProcessingThread, bool bRefreshFilter, bool bSuspendResultMessage, out object resultObject)
        {
            this.executeProcessingThread(asyncProcessingThread, bRefreshFilter, bSuspendResultMessage, null, out resultObject);
        }
        private void executeProcessingThread(Window.FormProcessingStatus.ProcessingTaskThread asyncProcessingThread, bool bRefreshFilter, bool bSuspendResultMessage, string title, out object resultObject)
        {
            resultObject = null;
            this._asyncProcessingThread = asyncProcessingThread;
            this._asyncProcessingThread.Completed += new EventHandler(_asyncProcessingThread_Completed);
            using (Window.FormProcessingStatus frm = new Window.FormProcessingStatus(this._asyncProcessingThread))
            {
                if (!string.IsNullOrEmpty(title))
                {
                    frm.Text = title;
                }

                if (bSuspendResultMessage)
                {
                    frm.SetSuspendResultMessage();
                }

                frm.ShowDialog(this.ParentForm);

                if (bRefreshFilter)
                {
                    Control parentControl = this.Parent;
                    while (!(parentControl is ControlFilter) && parentControl != null)
                    {
                        // go in steps up
                        parentControl = parentControl.Parent;
                    }

                    if (parentControl is ControlFilter)
                    {
                        ((ControlFilter)parentControl).PerformSearch();
                    }
                }

                resultObject = frm.ResultObject;
            }
        }
        protected virtual void _asyncProcessingThread_Completed(object sender, EventArgs e) { }
        #endregion






        public ControlFilterBase()
            : this(null)
        {
        }
        public ControlFilterBase(object param)
        {       
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (PrmApplication.ApplicationContext != null)
            {
                int filterMax = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetProperty<int>("FilterMax");
                if (filterMax > 0)
                {
                    this.textMaxRows.Maximum = filterMax;
                }
            }
        }




        #region Public Event for this control to request that the Form to perform a search
        /// <summary>
        /// Raised by the OnSearchNeeded() method, which is intended to be called anytime this control wants a search
        /// to be performed.  The FormSearch object will listen to this event and call the PerformSearch() method
        /// if the event is raised.
        /// </summary>
        [Category(" Dralano")]
        public event EventHandler SearchNeeded;
        /// <summary>
        /// This method is used to notify that a search should be performed.  The PerformSearch() method 
        /// of ControlFilter is called in response to this event.
        /// </summary>
        protected virtual void OnSearchNeeded()
        {
            if (this.SearchNeeded != null)
                this.SearchNeeded(this, EventArgs.Empty);
        }
        #endregion


        #region And now some Protected Methods
        protected virtual void ValidateSearchCriteria(ref bool bPerformSearch)
        {
            bPerformSearch = true;
        }
        protected virtual void GenerateQualifier(DynamicQualifier qualifier)
        {
            IEntityMap map = ObjectContext.EntityMapFactory.GetMap(this.businessObject);
            ControlQualifierBuilder builder = new ControlQualifierBuilder(qualifier, map);
            builder.Build(this);
        }
        /// <summary>
        /// similiar to overloaded method GenerateQualifier(DynamicQualifier qualifier), but builds the qualifier
        /// with an input parameter columnDefinitionName
        /// </summary>
        protected void GenerateQualifier(DynamicQualifier qualifier, string columnDefinitionName)
        {
            IEntityMap map = ObjectContext.EntityMapFactory.GetMap(this.businessObject);
            ControlQualifierBuilder builder = new ControlQualifierBuilder(qualifier, columnDefinitionName, map);
            builder.Build(this);
        }
        protected virtual void GenerateSortOrder(FetchSpecification fs)
        {
            if (this.spread == null || this.spread.ColumnDefinition == null)
            {
                return;
            }

            List<PropertyComparer> propertyComparers = new List<PropertyComparer>();

            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> sorts = this.spread.ColumnDefinition.XPathSelectElements("./sort/sort");

            foreach (System.Xml.Linq.XElement xelement in sorts)
            {
                string sortColumn = cyviRix.Framework.Xml.XUtil.GetAttributeValue<string>(xelement, "name", null);
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    System.Xml.Linq.XElement matchingColumnDef = this.spread.ColumnDefinition.Elements().Where(e => (string)e.Attribute("name") == sortColumn).SingleOrDefault();
                    if (matchingColumnDef != null)
                    {
                        string propertyName = cyviRix.Framework.Xml.XUtil.GetAttributeValue<string>(matchingColumnDef, "propertyname", null);
                        if (string.IsNullOrEmpty(propertyName) && !cyviRix.Framework.Xml.XUtil.HasAttribute(matchingColumnDef, "propertyname"))
                        {
                            propertyName = sortColumn;
                        }
                        bool ascending = cyviRix.Framework.Xml.XUtil.GetAttributeValue<bool>(xelement, "ascending", true);

                        propertyComparers.Add(new PropertyComparer(sortColumn, 
                            ascending ? SortDirection.Ascending : SortDirection.Descending));
                    }
                }
            }

            fs.SortOrderings = propertyComparers.ToArray();
        }

 
        #region These are protected helper methods for those gross Visual disabling stuff

        protected PrmToolStripButton GetFormSearchToolStripButton(string buttonText)
        {
            if (this.ParentForm is FormSearch)
            {
                if (((FormSearch)this.ParentForm).ToolStripButtons != null)
                {
                    foreach (PrmToolStripButton button in ((FormSearch)this.ParentForm).ToolStripButtons)
                    {
                        if (button != null)
                        {
                            if (button.Text == buttonText)
                            {
                                return button;
                            }
                        }
                    }
                }
            }

            return null;
        }
        #endregion
        #endregion        

        #region Virtual Public Methods
        protected virtual void spread_RowUpdated(object sender, int row, IEntityObject eo)
        {
        }
        /// <summary>
        /// Returns the filter's attributes; derived controls override this to supply their own.
        /// </summary>
        public virtual string GetFilterAttributes()
        {
            return string.Empty;
        }
        public virtual string GetFilterAttributes(bool SaveAs)
        {
            return string.Empty;
        }
        /// <summary>
        /// Applies saved filter attributes; derived controls override this to restore their own.
        /// </summary>
        public virtual void SetFilterAttributes(string attributes)
        {
        }
        /// <summary>
        /// Returns the report parameters; derived controls override this to supply their own.
        /// </summary>
        public virtual NameValueCollection GetParameters(string ReportName)
        {
            NameValueCollection parms = new NameValueCollection();
            return parms;
        }

        public virtual NameValueCollection GetParameters(string ReportName, bool scheduledReport)
        {
            NameValueCollection parms = new NameValueCollection();
            return parms;
        }



        /// <summary>
        /// To be implemented by derived controls that want to perform any actions before search done
        /// </summary>
        public virtual bool BeforePerformSearch()
        {
            bool result = true;
            ValidateSearchCriteria(ref result);
            return result;
        }

        /// <summary>
        /// This method processes each PrmRadio, PrmTextbox, and IControlQualifier to build the qualifier for the 
        /// FetchSpecification.
        /// </summary>
        /// <param name="objectContext">The IMO ObjectContext</param>
        /// <returns>The FetchSpecification</returns>
        public virtual FetchSpecification GenerateFetchSpecification(ObjectContext objectContext)
        {
            if (this.businessObject == null)
                return null;

            IEntityMap map = ObjectContext.EntityMapFactory.GetMap(this.businessObject);

            DynamicQualifier qualifier = new DynamicQualifier();
            this.GenerateQualifier(qualifier);

            FetchSpecification fs = new FetchSpecification(map, qualifier.Qualifer, this.MaxRows);
            this.GenerateSortOrder(fs);
            return fs;
        }

        /// <summary>
        /// Derived controls that supply the entity list directly must override this method.
        /// </summary>
        public virtual IEntityObjectList GetEntityList(ObjectContext objectContext)
        {
            throw new cyviRix.Framework.Exceptions.DeveloperException();
        }

        /// <summary>
        /// Supplies the stored procedure and its parameters used to perform the search.
        /// Derived controls that search by stored procedure must override this method.
        /// </summary>
        /// <param name="storedProcedure">
        /// The name of the stored procedure to be executed.
        /// </param>
        /// <param name="storedProcedureParameters">
        /// The parameters of the stored procedure to be executed.
        /// </param>
        public virtual void GetStoredProcedure(out string storedProcedure, out  object[] storedProcedureParameters)
        {
            throw new cyviRix.Framework.Exceptions.DeveloperException();
        }


        #region IEventSubscriber Members
        public virtual Dictionary<Type, Guid> GetSubscribeBusinessObject(object data)
        {
            IEntityObject eo = data as IEntityObject;
            if (eo == null)
            {
                return null;
            }

            if (this.SubscribeBusinessObject == null)
            {
                return null;
            }

            object keyValues = ((object[])eo.PrimaryKeyValues)[0];
            if (!(keyValues is Guid))
            {
                return null;
            }

            Guid uid = (Guid)keyValues;
            Dictionary<Type, Guid> result = new Dictionary<Type, Guid>();
            foreach (Type type in this.SubscribeBusinessObject)
            {
                result.Add(type, uid);
            }

            return result;
        }

        protected virtual IEntityObject ReloadObjectFromTable(Guid uid)
        {
            IEntityObject otherEo = objectContext.ReloadObjectFromTable(this.RefreshBusinessObject, new object[] { uid });
            return otherEo;
        }


        public virtual void BusinessObjectUpdated(Type type, Guid uid, object[] parms)
        {
            IEntityObject otherEo = this.ReloadObjectFromTable(uid);
            if(otherEo == null)
            {
                // find the object in the list
                int row = spread.GetRowByUid(uid);
                if(row != -1)
                {
                    spread.Rows.Remove(row, 1);
                }
            }
        }
        #endregion

        #region IControlFilterFilterUser Members
        public virtual void Clear()
        {
            DOControlUtility.ClearControls(this.Controls);
            this.ResetMaxRows();
        }
        public virtual FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            return null;
        }
        /// <summary>
        /// Returns the action to take when a new item has been created.
        /// This default case just returns FormSearch.ProcessButtonActions.Add.
        /// </summary>
        /// <param name="eo">
        /// The newly created object.
        /// </param>
        /// <param name="spread">
        /// The spread showing the items.
        /// </param>
        /// <param name="row">
        /// The row of the new item.
        /// </param>
        /// <param name="statusText">
        /// Status text; this default returns an empty string.
        /// </param>
        /// <returns>
        /// A member of the FormSearch.ProcessButtonActions enumeration.
        /// </returns>
        public FormSearch.ProcessButtonActions NewButtonClick(IEntityObject eo, PrmSpreadSingleSheetNeo spread,
            int row, out string statusText)
        {
            statusText = string.Empty;
            return FormSearch.ProcessButtonActions.Add;
        }

        public virtual void HandleButtonClick_End(PrmToolStripButton button, bool itemsProcessed)
        {
        }
        public virtual void FormSearchCanceled(PrmToolStripButton button)
        {
        }
        public virtual void FormSearchFinally(PrmToolStripButton button)
        {
        }
        public virtual void FormSearchLoad(PrmSpreadSingleSheetNeo spread)
        {
        }
        public virtual void FormSearchAfterCreateToolStrips()
        {
        }
        public virtual void FormSearchLoaded()
        {
        }
        public virtual void SetupSpread(PrmSpreadSingleSheetNeo spread)
        {
            if (this.spread != spread) 
            {
                if (this.spread != null)
                {
                    this.spread.RowUpdated -= new PrmSpreadSingleSheetNeo.SpreadRowUpdateEventHandler(spread_RowUpdated);
                }

                this.spread = spread;
                spread.RowUpdated += new PrmSpreadSingleSheetNeo.SpreadRowUpdateEventHandler(spread_RowUpdated);
            }
        }
        public virtual void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public virtual void HandleButtonClick(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Gives the filter access to the context
        /// </summary>
        public void SetObjectContext(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
        }
        #endregion

        [Browsable(false)]
        public virtual string[] FilterNotesToShowAlways
        {
            get
            {
                return new string[]{};
            }
        }
        #endregion
    }
}
