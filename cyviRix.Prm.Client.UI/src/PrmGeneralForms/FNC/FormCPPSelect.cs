/*
 * Shows a filter panel, a list of CPP entries found by that filter, and an editor for the entry
 * the user selects, with New, Modify and Delete buttons gated by security permissions. Init must
 * run before LoadData, because LoadData seeds the filter from the stored provider, clinic center
 * and cppType, and the selection handler relies on the stored visitNote and noteTabs. LoadData
 * wires the filter's Search event and runs a first search, and the search handler rebuilds the
 * list. Picking an item loads controlCpp and enables Modify (and Delete for user-defined entries).
 * Any successful edit or delete re-runs the search to refresh the list.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    /// <summary>
    /// Note: THIS FILE IS DESIGNER UNIQUE.
    /// 
    /// - No business logic pertaining to the linked XML Schema object can go in this file.
    /// - All business logic added must be for the functionality of the control only.
    /// - Consider an override method instead. Ex: LoadData() and SaveData() instead of a btnSave_Click()
    /// - Do not change the public interface of this object.
    /// - Do not remove custom code added to this file.  It will never be removed during code generation, only stacked with other custom code.
    /// </summary>
    public partial class FormCPPSelect : PrmDOForm
    {
        /// <summary>
        /// Context set by Init and read later by LoadData and the selection handler; all stay empty
        /// until Init is called.
        /// </summary>
        protected Guid clinicCenterUid;
        protected Guid providerUid;
        protected VisitNote visitNote;
        protected short cppType;        // act, plan or visit
        /// <summary>
        /// Note tabs common to this chief complaint document
        /// May be null.  Generally occurs only with a fragment in the PopupForm.
        /// </summary>
        protected NoteTabs noteTabs;

        /// <summary>
        /// Lets controlCpp_ModifiedChanged re-invoke itself on the UI thread through
        /// Control.Invoke.
        /// </summary>
        public delegate void ControlCppModifiedChangedDelegate(object sender, EventArgs e);

        //----------------------------------------------
        #region Constructors
        public FormCPPSelect()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor designed only for testing!
        /// </summary>
        /// <param name="objectContext"></param>
        public FormCPPSelect(Neo.Core.ObjectContext objectContext)
            : base(objectContext)
        {
            InitializeComponent();
        }

        #endregion Constructors
        //----------------------------------------------

        protected PrmGeneralControls.FNC.ControlCPPFilter ControlCPPFilter
        {
            // Null when the filter's base control is not a ControlCPPFilter, which is the case
            // until LoadData has called SetFilter.
            get { return controlFilter.ControlFilterBase as PrmGeneralControls.FNC.ControlCPPFilter; }
        }


        //----------------------------------------------
        #region Member Functions

        public void Init(short cppType, Guid clinicCenterUid, Guid providerUid,
                            VisitNote visitNote, IFNCParent fncParent)
        {
            this.clinicCenterUid = clinicCenterUid;
            this.providerUid = providerUid;
            this.visitNote = visitNote;
            this.cppType = cppType;
            // fncParent must not be null, since its NoteTabs is read here.
            this.noteTabs = fncParent.NoteTabs;
        }

        public short CPPType
        {
            get
            {
                // Reports the filter's current type, which can differ from the cppType passed to
                // Init once the user changes the filter; -1 means no CPP filter is present yet.
                if (ControlCPPFilter != null)
                    return ControlCPPFilter.CPPType;
                return -1;
            }
        }

        #endregion
        //----------------------------------------------

        #region Override Functions

        /// <summary>
        /// Not for designer use
        /// </summary>
        protected override void LoadData()
        {
            base.LoadData();

            // The handler is attached before PerformSearch below, so the first search already
            // fills the list.
            controlFilter.SetFilter(this, typeof(PrmGeneralControls.FNC.ControlCPPFilter));
            controlFilter.Search += controlFilter_Search;

            // Seeding happens only when no saved filter is in use; a saved filter keeps its own
            // values.
            if (controlFilter.SavedFilterUid == Guid.Empty)
            {
                Guid specialtyUid = System.Guid.Empty;
                // Specialty comes from the control context if it holds a non-empty Guid, otherwise
                // from the provider's record, otherwise it stays Guid.Empty.
                if (ControlContext["SpecialtyUid"] != null && (Guid)ControlContext["SpecialtyUid"] != System.Guid.Empty)
                {
                    specialtyUid = (Guid)ControlContext["SpecialtyUid"];
                }
                else
                {
                    Provider provider = (Provider)ObjectContext.GetObjectFromTable("Provider", providerUid);
                    if (provider != null)
                        specialtyUid = provider.SpecialtyUid;
                }

                ControlCPPFilter.Init(this.cppType, specialtyUid, this.clinicCenterUid, this.providerUid);
            }

            // Runs in both cases, so the list is filled whether the filter was seeded here or
            // restored from a saved one.
            controlFilter.PerformSearch();

            ListFindTableFactory listFindTableFactory = new ListFindTableFactory(ObjectContext);
            // Button visibility follows the permissions on the "ViewCppLists" find table; if that
            // table is not found, all three buttons are hidden.
            ListFindTable listFindTable = listFindTableFactory.FindFirst("Id={0}", "ViewCppLists");
            if (listFindTable != null)
            {
                SecurityMask securityMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(listFindTable.FindTableUid);
                buttonNew.Visible = securityMask.New;
                buttonModify.Visible = securityMask.Modify;
                buttonDelete.Visible = securityMask.Delete;
            }
            else
            {
                buttonNew.Visible = false;
                buttonModify.Visible = false;
                buttonDelete.Visible = false;
            }
        }

        private void controlFilter_Search(Object sender, SearchEventArgs eventArgs)
        {
            IEntityObjectList<ViewCppLists> viewCppListsCollection = (IEntityObjectList<ViewCppLists>)ObjectContext.ReplaceObjects(eventArgs.FetchSpecification);
            // The list is rebuilt with no active item, so actions that need a selection are
            // disabled until ActiveItemChanged fires again.
            buttonModify.Enabled = false;
            buttonDelete.Enabled = false;

            // Suppresses ActiveItemChanged while the items are cleared and re-added, so the
            // selection handler does not run for each change.
            listSelectCPP.SuspendActiveItemEvent();
            listSelectCPP.Items.Clear();
            foreach (ViewCppLists viewCppLists in viewCppListsCollection)
            {
                var name = viewCppLists.Name;
                if (!string.IsNullOrEmpty(viewCppLists.SpecialtyName))
                {
                    // For example, a name "Asthma" with specialty "Pediatrics" is shown as "Asthma
                    // (Pediatrics)"; an empty specialty leaves the name unchanged.
                    name = name + " (" + viewCppLists.SpecialtyName + ")";
                }
                // The item's Uid is the CppUid, which the selection, Modify and Delete handlers
                // use to look up the ListCpp.
                PrmSelectListBoxItem item = new PrmSelectListBoxItem(viewCppLists.CppUid, name, false, false, viewCppLists, false, false);
                listSelectCPP.Items.Add(item);
            }
            listSelectCPP.ResumeActiveItemEvent();
        }

        private void listSelectCPP_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            using (new PrmCursor(this))
            {
                Visit visit = new VisitFactory(ObjectContext).FindObject(visitNote.VisitUid);
                // Immediate save is the inverse of the user's "OpenClassicPlan" setting; with the
                // default of false, immediate save is on.
                visit.AllowImmediateSave = !PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("OpenClassicPlan", false);

                controlCpp.Init(this, visit, listSelectCPP.ActiveItem.Uid, noteTabs, visitNote);
                // controlCpp starts hidden in the designer and only appears after the first
                // selection.
                controlCpp.Visible = true;

                buttonModify.Enabled = true;

                // The ListCpp is read through its own short-lived context, only to decide whether
                // Delete is allowed; a nonzero UserDefined enables it.
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListCpp listCpp = new ListCppFactory(objectContext).FindObject(listSelectCPP.ActiveItem.Uid);
                    buttonDelete.Enabled = false;
                    if (listCpp.UserDefined != 0)
                    {
                        // User Can Delete
                        buttonDelete.Enabled = true;
                    }
                }
            }
        }

        private void controlCpp_ModifiedChanged(Object sender, EventArgs e)
        {
            // The event may arrive on another thread, so the handler calls itself again through
            // Invoke on the form's thread.
            if (this.InvokeRequired)
            {
                ControlCppModifiedChangedDelegate ControlCppModifiedChangedHandler = new ControlCppModifiedChangedDelegate(this.controlCpp_ModifiedChanged);
                this.Invoke(ControlCppModifiedChangedHandler, new object[] { sender, e });
            }
            else
            {
                // Nothing in this form disables OK again after this.
                _buttonOK.Enabled = true;
            }
        }

        private void buttonModify_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListCpp listCpp = new ListCppFactory(objectContext).FindObject(listSelectCPP.ActiveItem.Uid);
                    // The editor takes its clinic center, provider, specialty and type from the
                    // current filter, not from the values stored by Init.
                    using (FormEdit formEdit = new FormEdit("Common Problem Palette", new PrmDataObject(listCpp), new PrmGeneralControls.Edit.FNC.ControlAddCPP(this.ControlCPPFilter.ClinicCenterUid, this.ControlCPPFilter.ProviderUid, this.ControlCPPFilter.SpecialtyUid, this.ControlCPPFilter.CPPType)))
                    {
                        if (formEdit.ShowDialog(this.Parent) == DialogResult.OK)
                        {
                            // The list is refreshed only when the dialog returns OK; cancelling
                            // leaves it as it was.
                            controlFilter.PerformSearch();
                        }
                    }
                }
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // The new, unsaved ListCpp lives in its own context, which is disposed after
                    // the dialog closes.
                    ListCpp listCpp = new ListCppFactory(objectContext).CreateObject();
                    using (FormEdit formEdit = new FormEdit("Common Problem Palette", new PrmDataObject(listCpp), new PrmGeneralControls.Edit.FNC.ControlAddCPP(this.ControlCPPFilter.ClinicCenterUid, this.ControlCPPFilter.ProviderUid, this.ControlCPPFilter.SpecialtyUid, this.ControlCPPFilter.CPPType)))
                    {
                        if (formEdit.ShowDialog(this.Parent) == DialogResult.OK)
                        {
                            controlFilter.PerformSearch();
                        }
                    }
                }
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Only an explicit No aborts; the dialog offers only Yes and No.
                if (MessageBox.Show("Are you sure you want to delete the selected CPP?", "Delete CPP", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListCpp listCpp = new ListCppFactory(objectContext).FindObject(listSelectCPP.ActiveItem.Uid);
                    if (listCpp != null)
                    {
                        listCpp.Delete();
                        // Saving in the separate context commits the delete; the following search
                        // rebuilds the list and disables Modify and Delete again.
                        objectContext.SaveChanges();
                        controlFilter.PerformSearch();
                    }
                }
            }
        }

        #endregion
    }
}
