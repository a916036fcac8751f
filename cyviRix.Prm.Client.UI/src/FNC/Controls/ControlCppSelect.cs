/*
 * A panel for picking a CPP list and showing it against the current visit: a filter, a result list
 * and an embedded ControlCpp detail control. InitParams must run first, because it binds the
 * visit, wires the filter's Search event and seeds the default filter. LoadData then triggers a
 * search, controlFilter_Search refills the list, and choosing an item re-initializes controlCpp
 * with the shared visit, visitNote and noteTabs. New, Modify and Delete each work in their own
 * short-lived object context and then re-run the search to refresh the list. Changes to six of the
 * visit's child collections also re-initialize the detail control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    public partial class ControlCppSelect : PrmDOUserControl, IFNCControl, IFNCControlMinMax, IFNCInitialControl, cyviRix.Prm.Client.Interfaces.IControlConfiguration
    {
        protected IVisitNote visitNote;
        protected ObjectContextCache readOnlyContext;
        protected Visit visit;
        /// <summary>
        /// When true, InitParams loads the visit into a child context, and Dispose later disposes
        /// that context.
        /// </summary>
        protected bool useChildContext = false;
        protected NoteTabs noteTabs;
        /// <summary>
        /// Holds the filter splitter distance saved by Maximize. A value of -1 means there is
        /// nothing to restore.
        /// </summary>
        protected int splitterPosPriortoMax = -1;

        public ControlCppSelect()
        {
            InitializeComponent();
        }

        public ControlCppSelect(bool useChildContext)
            : this()
        {
            this.useChildContext = useChildContext;
        }

        /// <summary>
        /// Precondition: the control must already sit on a form, because ParentForm.ControlContext
        /// is read here. fncParent must also be non-null.
        /// </summary>
        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.readOnlyContext = readOnlyContext;
            this.noteTabs = fncParent.NoteTabs;
            if (useChildContext)
            {
                Neo.Core.ObjectContext context = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(visitNote.ObjectContext, "ControlCppSelect");
                visit = context.GetObjectFromTable<Visit>(visitNote.VisitUid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }
            else
            {
                visit = visitNote.Visit;
            }
            // Immediate save is the inverse of the user's "OpenClassicPlan" setting, which
            // defaults to false, so immediate save is on unless that setting is true.
            visit.AllowImmediateSave = !PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<Boolean>("OpenClassicPlan", false);
            controlFilter.SetFilter(null, typeof(ControlCPPFilter));
            controlFilter.Search += new ControlFilter.SearchEventHandler(controlFilter_Search);
            // Default filter values are set only when no saved filter is loaded. The specialty
            // comes from the parent form's context if present and non-empty, otherwise from the
            // note's provider, and otherwise stays Guid.Empty.
            if (controlFilter.SavedFilterUid == Guid.Empty)
            {
                Guid specialtyUid = Guid.Empty;
                if (ParentForm.ControlContext["SpecialtyUid"] != null && (Guid)ParentForm.ControlContext["SpecialtyUid"] != Guid.Empty)
                {
                    specialtyUid = (Guid)ParentForm.ControlContext["SpecialtyUid"];
                }
                else
                {
                    Provider provider = readOnlyContext.GetObjectFromTable<Provider>(visitNote.ProviderKdbUid, Neo.Core.ObjectContext.LoadRules.Preferred);
                    if (provider != null)
                    {
                        specialtyUid = provider.SpecialtyUid;
                    }
                }
                ControlCPPFilter.Init(0,specialtyUid,visitNote.ClinicCenterUid, visitNote.ProviderKdbUid);
            }


            // Dispose removes these same six subscriptions. Any collection added here must be
            // added there too, or the visit keeps a reference to this control.
            visit.VisitCCVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitHpiVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitRosVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitPEVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitProcedureVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            // Security
            SecurityMask secMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetFindTablePermission("ViewCppLists");
            // Permissions control only visibility. Enabled state is managed separately by the
            // search and selection handlers.
            buttonNew.Visible = secMask.New;
            buttonModify.Visible = secMask.Modify;
            buttonDelete.Visible = secMask.Delete;
        }

        /// <summary>
        /// Collection events may arrive off the UI thread. BeginInvoke queues the call to the UI
        /// thread and returns at once.
        /// </summary>
        private void Visit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            using (new PrmCursor(this))
            {
                if (!this.Visible)
                {
                    // Only runs while this control is hidden and an item is selected. It
                    // re-initializes the detail control with the active list so it reflects the
                    // changed visit rows.
                    if (controlCpp != null && listSelectCPP != null && listSelectCPP.ActiveItem != null)
                    {
                        controlCpp.Init(null, visit, listSelectCPP.ActiveItem.Uid, noteTabs, visitNote);
                    }
                }
            }
        }

        /// <summary>
        /// Restores the distance saved by Maximize. The -1 guard makes a call without a prior
        /// Maximize, or a second call, do nothing.
        /// </summary>
        public void Minimize()
        {
            if (splitterPosPriortoMax != -1)
            {
                splitterFilter.SplitterDistance = splitterPosPriortoMax;
                splitterPosPriortoMax = -1;
            }
        }

        /// <summary>
        /// Collapses the filter panel to zero height, which the designer allows through
        /// Panel1MinSize = 0.
        /// </summary>
        public void Maximize()
        {
            splitterPosPriortoMax = splitterFilter.SplitterDistance;
            splitterFilter.SplitterDistance = 0;
        }

        public void Reload()
        {
        }

        #region IFNCInitialControl Members

        public Control InitalFocusControl
        {
            get { return controlCpp; }
        }
        #endregion
	    #region IControlConfiguration Members

	    /// <summary>
	    /// Load Configuration Settings to the control 
	    /// </summary>
	    public void LoadConfiguration(string name)
	    {
 		    // Both splitter layouts are keyed by the control's Name property.
 		    splitterFilter.LoadConfiguration(Name);
		    splitterCpp.LoadConfiguration(Name);
	    }

	    /// <summary>
	    /// Save Configuration settings for the control
	    /// </summary>
	    public void SaveConfiguration(string name)
	    {
		    splitterFilter.SaveConfiguration(Name);
		    splitterCpp.SaveConfiguration(Name);
	    }
	    #endregion IControlConfiguration Members

        /// <summary>
        /// Creates a new ListCpp in a fresh default context and opens the edit dialog, seeded with
        /// the current filter's clinic center, provider, specialty and type. Only an OK result
        /// triggers a new search. The context is disposed when the dialog closes.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListCpp listCpp = new ListCppFactory(objectContext).CreateObject();
                    using (FormEdit form = new FormEdit("Common Problem Palette", new PrmDataObject(listCpp), new ControlAddCPP(ControlCPPFilter.ClinicCenterUid, ControlCPPFilter.ProviderUid, ControlCPPFilter.SpecialtyUid, ControlCPPFilter.CPPType)))
                    {
                        if (form.ShowDialog(Parent) == DialogResult.OK)
                        {
                            controlFilter.PerformSearch();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Relies on listSelectCPP having an active item. The button becomes enabled only in
        /// listSelectCPP_ActiveItemChanged and is disabled again by each search.
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListCpp listCpp = new ListCppFactory(objectContext).FindObject(listSelectCPP.ActiveItem.Uid);
                    using (FormEdit form = new FormEdit("Common Problem Palette", new PrmDataObject(listCpp), new ControlAddCPP(ControlCPPFilter.ClinicCenterUid, ControlCPPFilter.ProviderUid, ControlCPPFilter.SpecialtyUid, ControlCPPFilter.CPPType)))
                    {
                        if (form.ShowDialog(Parent) == DialogResult.OK)
                        {
                            controlFilter.PerformSearch();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A No answer returns before any context is created. If the list is not found in the new
        /// context, nothing is deleted and the list is not refreshed.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (MessageBox.Show("Are you sure you want to delete the selected CPP?", "Delete CPP", MessageBoxButtons.YesNo) == DialogResult.No) return;
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListCpp listCpp = new ListCppFactory(objectContext).FindObject(listSelectCPP.ActiveItem.Uid);
                    if (listCpp != null)
                    {
                        listCpp.Delete();
                        // The deletion is saved in this separate context, and the search
                        // afterwards rebuilds the list from the database.
                        objectContext.SaveChanges();
                        controlFilter.PerformSearch();
                    }
                }
            }

        }

        private void controlFilter_Search(object sender, SearchEventArgs eventArgs)
        {
            // Results are loaded into readOnlyContext. Modify and Delete are disabled because the
            // rebuilt list starts with no active item.
            IEntityObjectList<ViewCppLists> entityCollection = readOnlyContext.ReplaceObjects<ViewCppLists>(eventArgs.FetchSpecification);
            buttonModify.Enabled = false;
            buttonDelete.Enabled = false;

            // The list is cleared and refilled inside a SuspendActiveItem scope on listSelectCPP.
            using (new PrmSelectListBox.SuspendActiveItem(listSelectCPP))
            {
                listSelectCPP.Items.Clear();
                foreach (ViewCppLists l in entityCollection)
                {
                    string name = l.Name;
                    // The display text adds the specialty in parentheses. For example, Name
                    // "Cardio" with SpecialtyName "Heart" becomes "Cardio (Heart)", and an empty
                    // specialty leaves just "Cardio".
                    if (!string.IsNullOrEmpty(l.SpecialtyName))
                    {
                        name += " (" + l.SpecialtyName + ")";
                    }
                    // The item Uid is the CppUid, so ActiveItem.Uid can be used directly as a
                    // ListCpp key in the handlers.
                    PrmSelectListBoxItem itemListBox = new PrmSelectListBoxItem(l.CppUid, name, false, false, l, false, false);
                    listSelectCPP.Items.Add(itemListBox);
                }
            }
        }

        private void listSelectCPP_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            using (new PrmCursor(this))
            {
                controlCpp.Init(null, visit, listSelectCPP.ActiveItem.Uid, noteTabs, visitNote);
                controlCpp.Visible = true;
                buttonModify.Enabled = true;
                // Delete is enabled only when UserDefined equals 1. Any other value leaves it
                // disabled.
                ListCpp cpp = readOnlyContext.GetObjectFromTable<ListCpp>(listSelectCPP.ActiveItem.Uid, Neo.Core.ObjectContext.LoadRules.Preferred);
                buttonDelete.Enabled = (cpp.UserDefined == 1);
            }
        }

        /// <summary>
        /// Requires InitParams to have run first. Otherwise the Search event has no handler and the
        /// list stays empty.
        /// </summary>
        public override void LoadData()
        {
            controlFilter.PerformSearch();
        }

        /// <summary>
        /// Nothing is edited here, so there is nothing to save and the check always passes.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        protected ControlCPPFilter ControlCPPFilter
        {
            get
            {
                // Returns null when the filter's base control is not a ControlCPPFilter.
                return controlFilter.ControlFilterBase as ControlCPPFilter;
            }
        }

        [Description("Get or set FNCTab.  When \"true\" is a tab inside of FNC. When \"false\" is inside of a dialog."), DefaultValue(false)]
        public bool FNCTab
        {
            get { return controlCpp.FNCTab; }
            set { controlCpp.FNCTab = value; }
        }
        #region IFNCControl Members

        string IFNCControl.Name { get { return Name; } }

        /// <summary>
        /// Reports busy only while controlCpp is in its select/clear-all operation.
        /// </summary>
        public bool IsBusy
        {
            get { return controlCpp != null && controlCpp.InSelectClearAll; }
        }



        #endregion

        /// <summary>
        /// Unsubscribing with new delegate instances works because delegates compare equal by
        /// target and method. readOnlyContext is only released here, not disposed, and this happens
        /// on both the disposing and finalizing paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                if (visit != null)
                {
                    visit.VisitCCVisit.RowAddedUpdatedDeleted -= new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitHpiVisit.RowAddedUpdatedDeleted -= new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitRosVisit.RowAddedUpdatedDeleted -= new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitPEVisit.RowAddedUpdatedDeleted -= new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted -= new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitProcedureVisit.RowAddedUpdatedDeleted -= new EventHandler<EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                }
                // Only a context created in InitParams is disposed. A shared visit's context is
                // left to its owner.
                if (useChildContext && visit != null) visit.Context.Dispose();
            }
            readOnlyContext = null;
            base.Dispose(disposing);
        }
    }
}
