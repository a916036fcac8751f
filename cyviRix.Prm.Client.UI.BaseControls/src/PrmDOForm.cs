using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using Framework.Activation;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A form bound to one data object: it loads the object into its controls when shown and, when
    /// closed with OK, saves the controls back into the object and the object context to the database.
    /// </summary>
    public class PrmDOForm : PrmForm
    {
        protected PrmDataObject dataObject;
        protected bool setMarkAllAsLoaded;
        private Guid guid;
        private ObjectContext objectContext;
        private bool isNew;
        private readonly List<ObjectContext> statusObjectContexts = new List<ObjectContext>();

        public delegate void FormActivatedHandler(object sender, EventArgs e);

        public event FormActivatedHandler FormActivated;
        /// <summary>Raised when the form starts to close (OK or Cancel), before ClosingBeforeSave; cancelling keeps it open.</summary>
        public event CancelEventHandler ClosingBefore;
        public event CancelEventHandler ClosingBeforeSave;
        public event EventHandler ClosingAfterSave;
        public event EventHandler DoneLoadingFormData;
        public event SaveExceptionEventHandler SaveException;
        public event EventHandler<ObjectContextSavedEventArgs> ObjectContextSaved;

        protected PrmDOForm()
        {
            AutoSaveToDatabase = true;
            AutoFireLoadSave = true;
        }

        public PrmDOForm(Guid guid) : this()
        {
            this.guid = guid;
            isNew = guid == Guid.Empty;
        }

        /// <summary>A form working in the given object context (its controls load their own objects).</summary>
        public PrmDOForm(ObjectContext objectContext) : this()
        {
            this.objectContext = objectContext;
        }

        public PrmDOForm(PrmDataObject dataObject) : this()
        {
            SetDataObject(dataObject);
        }

        public PrmDOForm(string caption, PrmDataObject dataObject) : this(dataObject)
        {
            Text = caption;
        }

        /// <summary>
        /// Creates the form registered under formName (through the type mapping) for the data object.
        /// </summary>
        public static PrmDOForm CreateForm(string formName, PrmDataObject dataObject)
        {
            Type formType = TypeResolver.GetTypeWithPartialName(formName, true);
            return (PrmDOForm)Activator.CreateInstance(formType, dataObject);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid Guid
        {
            get { return dataObject != null && dataObject.EO != null ? dataObject.GetGuid(dataObject.PrimaryKeyColumns[0]) : guid; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrmDataObject DataObject
        {
            get { return dataObject; }
        }

        /// <summary>
        /// The context the form edits in: the one set, else the data object's, else a new default context.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObjectContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                    objectContext = dataObject != null ? dataObject.Context : PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                return objectContext;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public bool IsEditForm
        {
            get { return !isNew; }
        }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// When false, OK saves the controls into the data object but leaves writing the context to the caller.
        /// </summary>
        public bool AutoSaveToDatabase { get; set; }

        /// <summary>
        /// When false the form does not load and save its controls itself; LaunchPopupAsync runs instead.
        /// </summary>
        public bool AutoFireLoadSave { get; set; }

        public bool NotifyBusinessObjectOnSave { get; set; }

        public bool SingleQueryLoad { get; set; }

        public Guid PatientUid { get; set; }

        /// <summary>
        /// When set, the patient's remarks and global surgical period show as the form opens.
        /// </summary>
        public bool ShowPopups { get; set; }

        /// <summary>
        /// The date the global period popup checks; today when not set.
        /// </summary>
        public DateTime? GlobalPeriodPopupOnDate { get; set; }

        /// <summary>
        /// Seconds a save may take where it is longer than the database's default; 0 keeps the default.
        /// </summary>
        public int SaveTimeoutOverride { get; set; }

        public RemarkTypes RemarkType { get; set; }

        /// <summary>
        /// The menu context the form offers its ribbon commands (2: a patient's).
        /// </summary>
        public int MenuContext { get; set; }

        public bool InMenuContext(string context)
        {
            return MenuContext.ToString() == context;
        }

        public void SetObjectContext(ObjectContext objectContext, bool loadDataObject)
        {
            this.objectContext = objectContext;
            if (loadDataObject && dataObject == null && guid != Guid.Empty)
                InitData();
        }

        public void SetDataObject(PrmDataObject dataObject)
        {
            SetDataObject(dataObject, false);
        }

        /// <summary>
        /// Binds the form to dataObject; markAllAsLoaded keeps the context's MarkAllAsLoaded as it is.
        /// </summary>
        public void SetDataObject(PrmDataObject dataObject, bool markAllAsLoaded)
        {
            this.dataObject = dataObject;
            setMarkAllAsLoaded = markAllAsLoaded;
            if (dataObject != null)
            {
                if (dataObject.Context != null) objectContext = dataObject.Context;
                isNew = dataObject.EO != null && dataObject.EO.IsCreated;
            }
        }

        /// <summary>
        /// Binds another data object and loads it into the controls.
        /// </summary>
        public void ChangeDataObject(PrmDataObject dataObject, bool loadData = true)
        {
            SetDataObject(dataObject);
            DOControlUtility.InitDOControl(dataObject, Controls, ChildControlModifiedChanged);
            if (loadData) LoadData();
        }

        /// <summary>
        /// Loads the business object of businessObjectType with guid, or creates one when guid is empty.
        /// Stored procedures need the database server.
        /// </summary>
        public virtual void LoadDataObject(string storedProcedure, Type businessObjectType, Guid guid)
        {
            if (!Uty.IsStringEmpty(storedProcedure))
                throw new NotSupportedException("The stored procedure " + storedProcedure + " needs SQL Server.");
            IEntityObject eo;
            if (guid == Guid.Empty)
            {
                eo = ObjectContext.CreateObject(businessObjectType, new object[] { Guid.NewGuid() });
                isNew = true;
            }
            else
            {
                eo = ObjectContext.GetObjectFromTable(businessObjectType, guid);
                isNew = false;
            }
            this.guid = guid;
            SetDataObject(new PrmDataObject((IGeneralObject)eo));
        }

        /// <summary>
        /// Binds the controls to the data object, loading or creating it from the guid first. Without one, a
        /// control's change still enables OK.
        /// </summary>
        protected virtual void InitData()
        {
            if (dataObject == null && guid != Guid.Empty)
            {
                IEntityObject eo = ObjectContext.GetObjectFromTable(GetType().Name, guid);
                if (eo != null) SetDataObject(new PrmDataObject((IGeneralObject)eo));
            }
            if (dataObject != null)
                DOControlUtility.InitDOControl(dataObject, Controls, ChildControlModifiedChanged);
            else
                DOControlUtility.InitModifiedChanged(Controls, ChildControlModifiedChanged);
        }

        protected virtual void LoadData()
        {
            DOControlUtility.LoadData(Controls);
        }

        /// <summary>
        /// False (after telling the user) while a required control of the form is empty.
        /// </summary>
        protected virtual bool ValidateRequired()
        {
            return DOControlUtility.ValidateRequiredInContainer(Controls, null);
        }

        /// <summary>
        /// Puts the controls' values into the data object before the contexts are saved; a form with
        /// changes of its own makes them here and calls the base.
        /// </summary>
        protected virtual void SaveData()
        {
            DOControlUtility.SaveData(Controls, true);
        }

        /// <summary>
        /// Runs instead of the load when AutoFireLoadSave is off; a form that loads on its own overrides it.
        /// </summary>
        protected virtual Task LaunchPopupAsync()
        {
            return Task.FromResult(0);
        }

        protected virtual void OnDoneLoadingFormData(object sender, EventArgs e)
        {
            if (DoneLoadingFormData != null) DoneLoadingFormData(sender, e);
        }

        protected virtual void OnClosingAfterSave(object sender, EventArgs e)
        {
            if (ClosingAfterSave != null) ClosingAfterSave(sender, e);
        }

        protected virtual SaveExceptionDispositionEnum OnSaveException(Exception saveException)
        {
            var disposition = SaveExceptionDispositionEnum.Throw;
            if (SaveException != null) SaveException(saveException, ref disposition);
            return disposition;
        }

        protected void ChildControlModifiedChanged(object sender, EventArgs e)
        {
            if (AcceptButton is Button) ((Button)AcceptButton).Enabled = true;
        }

        public void SetCaption(string caption, string subCaption)
        {
            Text = Uty.IsStringEmpty(subCaption) ? caption : caption + " - " + subCaption;
        }

        /// <summary>
        /// A child of the form's context, for edits that are saved into it or dropped.
        /// </summary>
        public ObjectContext GetChildObjectContext()
        {
            return ObjectContextFactory.CreateChildContext(ObjectContext, GetType().Name);
        }

        /// <summary>
        /// Stops a child context from taking part in the form's save.
        /// </summary>
        public void DetachChildContext(ObjectContext childContext)
        {
            statusObjectContexts.Remove(childContext);
        }

        /// <summary>
        /// Contexts saved together with the form's own when it closes with OK.
        /// </summary>
        public void AddStatusObjectContext(ObjectContext context)
        {
            if (!statusObjectContexts.Contains(context)) statusObjectContexts.Add(context);
        }

        public void RemoveStatusObjectContext(ObjectContext context)
        {
            statusObjectContexts.Remove(context);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!ShowPopups || PatientUid == Guid.Empty || DesignMode) return;
            ControlRemarks.DisplayRemarks(this, PatientUid, RemarkType);
            _ = ControlGlobalPeriodFilter.ShowGlobalPeriod(this, PatientUid, GlobalPeriodPopupOnDate ?? DateTime.Today, false);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (FormActivated != null) FormActivated(this, e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // FormEdit runs this sequence itself, after its strips are made.
            if (DesignMode || this is FormEdit || !AutoFireLoadSave) return;
            InitData();
            LoadData();
            ControlUtility.InitFromControlContext(ControlContext, Controls);
            OnDoneLoadingFormData(this, EventArgs.Empty);
        }

        /// <summary>
        /// OK saves: ClosingBeforeSave may cancel, required controls are checked, the controls are saved into the
        /// data object, then the contexts to the database, and ClosingAfterSave follows.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!DesignMode && ClosingBefore != null)
            {
                ClosingBefore(this, e);
                if (e.Cancel) return;
            }
            if (!DesignMode && DialogResult == DialogResult.OK && !IsReadOnly && AutoFireLoadSave)
            {
                if (ClosingBeforeSave != null) ClosingBeforeSave(this, e);
                if (e.Cancel) return;
                if (!ValidateRequired())
                {
                    e.Cancel = true;
                    return;
                }
                SaveData();
                if (AutoSaveToDatabase && !SaveToDatabase())
                {
                    e.Cancel = true;
                    return;
                }
                OnClosingAfterSave(this, EventArgs.Empty);
            }
            base.OnClosing(e);
        }

        private bool SaveToDatabase()
        {
            try
            {
                foreach (ObjectContext context in statusObjectContexts)
                    context.SaveChanges();
                ObjectContext.SaveChanges();
                if (ObjectContextSaved != null) ObjectContextSaved(this, new ObjectContextSavedEventArgs(ObjectContext));
                if (NotifyBusinessObjectOnSave && dataObject != null && dataObject.EO != null)
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectSyncUpdate(dataObject.EO.GetType(), Guid);
                return true;
            }
            catch (Exception ex)
            {
                switch (OnSaveException(ex))
                {
                    case SaveExceptionDispositionEnum.Ignore:
                        return true;
                    case SaveExceptionDispositionEnum.Cancel:
                        return false;
                    default:
                        throw;
                }
            }
        }
    }
}
