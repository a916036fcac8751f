/*
 * Shows an owner's remarks in a spread of remark-entry controls and offers two ways to open it.
 * GetFetchSpecification builds the query: it filters by owner, remark type flags and dismissal
 * and, unless Ctrl is held, by the effective and expiration dates. Through the async view members,
 * LoadDataFromAppServer fetches the list, falling back to dismissed remarks, and InitUI puts that
 * list in the spread; the dismissed check box refetches in place. DisplayRemarks runs
 * LoadDisplayRemarks on the thread pool, which drops remarks the current user saw recently, stamps
 * the rest as viewed, saves them and opens a modeless form; OpenPatientRemarks shows a modal
 * editable form instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using StructureMap;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ControlRemarks : PrmDOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView
    {
        private const int cUSERCONTROLSPREAD_DEFAULT_HEIGHT = 122;
        /// <summary>
        /// ControlRemarks displays PrmUserControlSpread
        /// which shows a ControlRemarkEntry for each remark
        /// </summary>
        PrmUserControlSpread prmUserControlSpread1;
        /// <summary>
        /// Holds the list currently shown. Remarks, InitUI and the check box handler set it;
        /// LoadData reads it.
        /// </summary>
        IList remarks;
        private PrmCheckBox ckIncludeDismiss;
        private bool editable;
        private Guid ownerUid;
        private RemarkTypes remarkType;

        protected ControlRemarks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ownerUid and remarkType are fixed for the life of the control and drive every fetch.
        /// Only editable changes later, through Editable.
        /// </summary>
        public ControlRemarks(bool editable, Guid ownerUid, RemarkTypes remarkType)
            : this()
        {
            this.editable = editable;
            this.ownerUid = ownerUid;
            this.remarkType = remarkType;

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Win Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.ckIncludeDismiss = new PrmCheckBox();
            this.prmUserControlSpread1 = new PrmUserControlSpread();
            this.SuspendLayout();
            // 
            // ckIncludeDismiss
            // 
            this.ckIncludeDismiss.AutoSize = true;
            this.ckIncludeDismiss.ColumnName = null;
            this.ckIncludeDismiss.ControlContextKey = null;
            this.ckIncludeDismiss.Dock = DockStyle.Top;
            this.ckIncludeDismiss.Location = new System.Drawing.Point(0, 0);
            this.ckIncludeDismiss.Name = "ckIncludeDismiss";
            this.ckIncludeDismiss.Size = new System.Drawing.Size(778, 22);
            this.ckIncludeDismiss.TabIndex = 2;
            this.ckIncludeDismiss.Text = "Include Dismissed Remark";
            this.ckIncludeDismiss.UseVisualStyleBackColor = true;
            this.ckIncludeDismiss.CheckedChanged += new System.EventHandler(this.ckIncludeDismiss_CheckedChanged);
            // 
            // prmUserControlSpread1
            //
            this.prmUserControlSpread1.AutoScroll = true;
            this.prmUserControlSpread1.BackColor = System.Drawing.SystemColors.Control;
            this.prmUserControlSpread1.DisplayOrderColumnName = null;
            this.prmUserControlSpread1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmUserControlSpread1.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.Remark);
            this.prmUserControlSpread1.FlowUserControlToFillContainer = true;
            this.prmUserControlSpread1.Location = new System.Drawing.Point(0, 22);
            this.prmUserControlSpread1.Name = "prmUserControlSpread1";
            this.prmUserControlSpread1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmUserControlSpread1.RelationColumnName = null;
            this.prmUserControlSpread1.Size = new System.Drawing.Size(778, 215);
            this.prmUserControlSpread1.TabIndex = 1;
            this.prmUserControlSpread1.UserControlFQN = "cyviRix.Prm.Client.UI.BaseControls.ControlRemarkEntry";
            this.prmUserControlSpread1.UserControlType = typeof(cyviRix.Prm.Client.UI.BaseControls.ControlRemarkEntry);
            // 
            // ControlRemarks
            // 
            this.Controls.Add(this.prmUserControlSpread1);
            this.Controls.Add(this.ckIncludeDismiss);
            this.Name = "ControlRemarks";
            this.Size = new System.Drawing.Size(778, 237);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Requires the parent form to be a PrmDOForm, because the cast throws otherwise. The
        /// form's PatientUid is set to the owner before the base initialisation runs.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            ((PrmDOForm)this.ParentForm).PatientUid = ownerUid;
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Pushes the stored list into the spread with deletion turned off and applies the stored
        /// edit state.
        /// </summary>
        public override void LoadData()
        {
            prmUserControlSpread1.EntityObjectList = remarks;
            prmUserControlSpread1.EnableDelete = false;
            SetEditable(editable);
            base.LoadData();
        }

        private void SetEditable(bool editable)
        {
            prmUserControlSpread1.SetDOProperty("Editable", editable);
        }

        private void ControlRemarks_DataValidated(object sender, EventArgs e)
        {
            InitDOControl(DataObject);
        }

        private void ckIncludeDismiss_CheckedChanged(object sender, EventArgs e)
        {
            // When called off the UI thread, the handler reposts itself with the same arguments
            // and returns, so the fetch and the spread update run on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(this.ckIncludeDismiss_CheckedChanged), sender, e);
                return;
            }

            IFetchSpecification fetchSpecification = GetFetchSpecification(ownerUid, remarkType, ckIncludeDismiss.Checked);

            // Stores the new list in both the field and the spread, so LoadData and Remarks see
            // the same list. The fetch uses the parent form's object context.
            this.prmUserControlSpread1.EntityObjectList =
                remarks = ParentDOForm.ObjectContext.GetObjects<Remark>(fetchSpecification);
            this.Editable = this.editable;
            // Only an editable control shows the empty-result message.
            if (remarks.Count <= 0 && editable)
                MessageBox.Show(this, "No remarks found", "No remarks found", MessageBoxButtons.OK);
        }

        public bool Editable
        {
            get { return editable; }
            // Updates the spread before storing the field.
            set
            {
                this.SetEditable(value);
                editable = value;
            }
        }

        public IList Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }


        #endregion

        /// <summary>
        /// Builds the query for one owner. Example: with remarkType = Billing | Clinical and
        /// includeDismissed false, it adds OwnerUid and Inactive = false, then a group holding
        /// BillingType and ClinicalType; the demographic and scheduling flags are left out. Results
        /// are sorted oldest first by CreatedDateTime.
        /// </summary>
        protected static IFetchSpecification GetFetchSpecification(Guid ownerUid, RemarkTypes remarkType,
                                                                   bool includeDismissed)
        {
            DynamicQualifier qualifier = new DynamicQualifier();


            qualifier.AppendCondition("OwnerUid", ownerUid);

            if (!includeDismissed)
            {
                qualifier.AppendCondition("Inactive", false);
            }
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);

            if ((remarkType & RemarkTypes.Billing) == RemarkTypes.Billing)
            {
                qualifier.AppendCondition("BillingType", true);
            }
            if ((remarkType & RemarkTypes.Clinical) == RemarkTypes.Clinical)
            {
                qualifier.AppendCondition("ClinicalType", true);
            }
            if ((remarkType & RemarkTypes.Demographic) == RemarkTypes.Demographic)
            {
                qualifier.AppendCondition("DemographicType", true);
            }
            if ((remarkType & RemarkTypes.Schedule) == RemarkTypes.Schedule)
            {
                qualifier.AppendCondition("SchedulingType", true);
            }
            
            qualifier.EndGroupCondition();

            // If Ctrl is held while the query is built, both date groups are skipped, so remarks
            // not yet effective or already expired are also returned. Each group pairs a null test
            // with a comparison against today.
            if (!Utility.IsKeyPressed(Keys.ControlKey))
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendCondition("EffectiveDate", null);
                qualifier.AppendCondition("EffectiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, DateTime.Today);
                qualifier.EndGroupCondition();
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qualifier.AppendCondition("ExpirationDate", null);
                qualifier.AppendCondition("ExpirationDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, DateTime.Today);
                qualifier.EndGroupCondition();
            }
            FetchSpecification fetchSpecification = new FetchSpecification(typeof(Remark));
            fetchSpecification.Qualifier = qualifier.Qualifer;
            fetchSpecification.SortOrderings = new[] { new PropertyComparer("CreatedDateTime", SortDirection.Ascending) };
            return fetchSpecification;
        }

        protected delegate void DisplayRemarkFormDelegate(IObjectContextAsync objectContext, IWin32Window parent, Guid ownerUid, RemarkTypes remarkType, IEntityObjectList<Remark> remarks);

        protected static void DisplayRemarkForm(IObjectContextAsync objectContext, IWin32Window parent, Guid ownerUid, RemarkTypes remarkType, IEntityObjectList<Remark> remarks)
        {
            // Creates a modeless remarks form around the given context and list. The handler added
            // here disposes the form when it closes.
            FormEdit fe = null;
            try
            {
                fe = new FormEdit("Remarks", "Remarks", typeof(ControlRemarks), false, ownerUid, remarkType);
                fe.DontModifyCaption = true;
                fe.FormClosed += new FormClosedEventHandler(fe_FormClosed);
                fe.SetObjectContext(objectContext as ObjectContext);
                fe.FormSwitchName = "ControlRemarks " + ownerUid;
                fe.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                // Before the form is shown, the created control gets the preloaded list and is
                // made editable.
                var cr = fe.PrmDOUserControl as ControlRemarks;
                cr.Remarks = remarks;
                cr.Editable = true;
                fe.Show(parent);
            }
            catch (ObjectDisposedException)
            {
                // If something is disposed during setup, the close handler is detached and the
                // form disposed. The exception is not rethrown.
                if (fe != null)
                {
                    fe.FormClosed -= new FormClosedEventHandler(fe_FormClosed);
                    fe.Dispose();
                }
            }
        }

        protected static void fe_FormClosed(object sender, FormClosedEventArgs e)
        {
            PrmForm f = sender as PrmForm;
            f.Dispose();
        }
        protected delegate void LoadDisplayRemarksDelegate(IWin32Window parent, Guid ownerUid, RemarkTypes remarkType);
        /// <summary>
        /// Seconds within which a remark the current user already saw is not shown again. The value
        /// -1 means the setting has not been read yet; once read from the user's RemarkInterval
        /// setting (default 60), the value is kept for all later calls.
        /// </summary>
        protected static int minRemarkTime = -1;
        /// <summary>
        /// Runs with its own object context. It returns without opening a form when no active
        /// remark remains. On success the context is not disposed here; it is handed to the form.
        /// </summary>
        protected static void LoadDisplayRemarks(IWin32Window parent, Guid ownerUid, RemarkTypes remarkType)
        {
            ObjectContext objectContext = null;
            try
            {
                objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                IEntityObjectList<Remark> remarks;
                remarks = objectContext.GetObjects<Remark>(GetFetchSpecification(ownerUid, remarkType, false));
                if (remarks.Count == 0)
                {
                    objectContext.Dispose();
                    return;
                }
                if (minRemarkTime == -1)
                    minRemarkTime = PrmApplication.ApplicationContext.CurrentUser.GetPropertyGeneric<int>("RemarkInterval", true, 60);
                DateTime minTime = DateTime.Now;
                minTime = minTime.AddSeconds(-minRemarkTime);

                // Walks backward so RemoveAt does not shift entries still to be visited. Example
                // with a 60-second interval: a remark this user saw 30 s ago is dropped. One seen
                // 90 s ago, or last seen by another user, is kept and stamped with the current
                // time and this user.
                for (int i = remarks.Count - 1; i >= 0; i--)
                {
                    Remark remark = remarks[i];
                    if (remark.LastViewUserUid == PrmApplication.RuntimeContext.CurrentUserGuid && remark.LastView > minTime)
                    {
                        remarks.RemoveAt(i);
                    }
                    else
                    {
                        remark.LastView = DateTime.Now;
                        remark.LastViewUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    }
                }
                if (remarks.Count == 0)
                {
                    objectContext.Dispose();
                    return;
                }
                // Saves the new view stamps before the form opens.
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges(true, 30);
                }
                PrmForm form = parent as PrmForm;
                // If the parent is a PrmForm owned by another thread, the form is built through
                // BeginInvoke on it; otherwise it is built on the current thread.
                if (form != null && form.InvokeRequired)
                {
                    form.BeginInvoke(new DisplayRemarkFormDelegate(DisplayRemarkForm), objectContext, parent, ownerUid, remarkType, remarks);
                }
                else
                {
                    DisplayRemarkForm(objectContext, parent, ownerUid, remarkType, remarks);
                }
            }
            catch (Exception e)
            {
                // An ObjectDisposedException ends the call quietly and leaves the context
                // undisposed. Any other exception is shown to the user and the context is
                // disposed.
                if (e is ObjectDisposedException)
                {
                    return;
                }
                ExceptionUI.DisplayException(e);
                if (objectContext != null) objectContext.Dispose();
            }
        }

        public static void DisplayRemarks(IWin32Window parent, Guid ownerUid, RemarkTypes remarkType)
        {
            // Returns at once. Loading, filtering and showing all happen on a thread-pool task.
            System.Threading.Tasks.Task.Run((Action) (() => LoadDisplayRemarks(parent, ownerUid, remarkType)));
        }

        public static void OpenPatientRemarks(IWin32Window parent, Guid ownerUid, RemarkTypes remarkType)
        {
            // Opens a modal, editable form, which is disposed when the dialog closes.
            using (var cf = new FormAsync<ControlRemarks>(true, ownerUid, remarkType))
                cf.ShowDialog(parent);
        }

        #region IControlAsyncEdit Members
        public bool SaveDataToAppServer(ObjectContext objectContext)
        {
            // Saves every change in the given context and always reports success. ValidateData
            // below also always passes.
            objectContext.SaveChanges(true, 30);
            return true;
        }

        public bool ValidateData(out string message)
        {
            message = null;
            return true;
        }
        #endregion

        #region IControlAsyncView Members

        public void InitUI(ObjectContext objectContext, object initObject)
        {
            // initObject is the list from LoadDataFromAppServer. onlyDismissed stays true when
            // every remark is inactive, and also when the list is empty.
            remarks = (IEntityObjectList<Remark>)initObject;
            bool onlyDismissed = true;
            foreach (Remark remark in remarks)
            {
                if (!remark.Inactive)
                {
                    onlyDismissed = false;
                    break;
                }
            }
            if (onlyDismissed)
            {
                // If the user declines, the form is closed and the method returns before the
                // spread is filled. If the control has no PrmForm, the method falls through and
                // shows the dismissed remarks.
                if (MessageBox.Show(this, "No active remarks found. This patient has dismissed remarks. View dismissed remarks?", "Remarks", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    PrmForm f = this.FindForm() as PrmForm;
                    if (f!=null)
                    {
                        if (f.InvokeRequired)
                        {
                            f.Invoke(new MethodInvoker(f.Close));
                        }
                        else
                        {
                            f.Visible = false;
                            f.Close();
                        }
                        return;
                    }
                }
            }
            prmUserControlSpread1.EntityObjectList = remarks;
            prmUserControlSpread1.EnableDelete = false;
            SetEditable(editable);
            // Raised with a null sender.
            if (CaptionChanged != null)
            {
                CaptionChanged(null, EventArgs.Empty);
            }
        }

        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            IFetchSpecification fetchSpecification = GetFetchSpecification(ownerUid, remarkType, false);

            IEntityObjectList<Remark> remarks;
            if (
                (remarks = objectContext.GetObjects<Remark>(fetchSpecification)).Count == 0)
            {
                // With no active remark, the query is rerun with dismissed remarks included. If
                // some are found, the check box is ticked, which raises CheckedChanged and runs
                // that handler's refetch as well.
                fetchSpecification = GetFetchSpecification(ownerUid, remarkType, true);

                if ((remarks = objectContext.GetObjects<Remark>(fetchSpecification)).Count > 0)
                {
                    ckIncludeDismiss.Checked = true;
                }
                else
                {
                    // On failure, initObject holds a message string instead of a list.
                    initObject = "No remarks found";
                    return false;
                }
            }
            initObject = remarks;
            return true;
        }

        public void GetCaption(out string formName, out string context)
        {
            formName = "Remarks";
            context = null;
        }

        public event EventHandler CaptionChanged;

        #endregion

        #region IPrmUserControl Members
        public void AttachControlsToForm(IPrmForm parentForm)
        {
        }
        #endregion

        #region IPrmControl Members

        public bool FormSizable
        {
            get { return true; }
        }

        /// <summary>
        /// Gives one switch name per owner.
        /// </summary>
        public string FormSwitchName
        {
            get { return "Remarks " + ownerUid; }
        }

        #endregion
    }
}
