/*
 * Shows a cascading set of PE template lists (type, parent system, system, symptom, finding),
 * where each list's active item decides what the list to its right loads. Each load fetches rows
 * asynchronously from objectContextCache and fills the target list in a continuation scheduled on
 * the UI thread's synchronization context. Check-box and display-order edits are written into the
 * shared selectedPEItems collection and raise Modified. Checking a finding selects the active
 * items of every column to its left. Uids read from the parent form's context in OnLoad choose the
 * active item of each list on its first load and are then reset to Guid.Empty. A panel under the
 * finding list shows and edits the left, right or bilateral value of the active finding when that
 * finding is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Kdb
{
	/// <summary>
	/// Selector control that adds the five PE columns and the bilateral panel to
	/// ControlKdbSelector, and saves its splitter layout through IControlConfiguration.
	/// </summary>
	public class ControlKdbSelectorPE : ControlKdbSelector, IControlConfiguration
	{
        /// <summary>
        /// Shared record of the user's choices. Loaders pass its per-level LoadItem methods to
        /// LoadList, and the handlers add, remove or reorder entries in it. It can be replaced
        /// through the SelectedPEItems property.
        /// </summary>
        protected SelectedPEItems selectedPEItems;
        /// <summary>
        /// Initial Uid for the type list. It is used once as the active item when LoadTemplate
        /// first fills the list, then reset to Guid.Empty so later reloads keep whatever the user
        /// made active.
        /// </summary>
        protected Guid initialPETemplateUid;
        /// <summary>
        /// One-time initial active item for the parent system list. When set, it also causes
        /// LoadParentSystemUI to collapse the type column.
        /// </summary>
        protected Guid initialRelPETemplateParentSystemUid;
        /// <summary>
        /// One-time initial active item for the system list, consumed and reset by LoadSystemUI.
        /// </summary>
        protected Guid initialRelPETemplateSystemUid;
        /// <summary>
        /// One-time initial active item for the symptom list. When set, it also causes
        /// LoadSymptomUI to collapse the parent system and system columns.
        /// </summary>
        protected Guid initialRelPETemplateSymptomUid;
        /// <summary>
        /// One-time initial active item for the finding list. LoadFindingUI resets it after every
        /// non-empty load.
        /// </summary>
        protected Guid initialRelPETemplateDescriptionUid;
        private System.ComponentModel.IContainer components;
        protected PrmSplitContainer panelFindings;
        protected PrmSplitter splitterSystem;
        protected ControlKdbList listSystem;
        protected ControlKdbList listSymptom;
        protected ControlKdbList listParentSystem;
        protected PrmSplitter splitterParentSystem;
        protected PrmSplitter splitterType;
        protected ControlKdbList listType;
        protected ControlKdbList listFinding;
        protected PrmPanel panelBilateral;
        protected PrmRadioButton radioBilateral;
        protected PrmRadioButton radioRight;
        protected PrmRadioButton radioLeft;
        /// <summary>
        /// Passed to ListPETemplate.LoadParentSystemAsync when the parent system column is loaded.
        /// </summary>
        protected bool loadEntireTemplate = true;

        /// <summary>
        /// InitializeComponent must run first, because every following statement touches list
        /// controls that it creates.
        /// </summary>
        public ControlKdbSelectorPE()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // objectContextCache is a member of the base class, so it is already in place when
            // this constructor body runs. The selection collection is built on top of it.
            selectedPEItems = new SelectedPEItems(objectContextCache);
            //
            // Assign item modified event handlers
            //
            listType.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(listType_ItemModified);
            // Each list's ItemModified event is routed to a handler that copies check state and
            // display order into selectedPEItems.
            listParentSystem.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(listParentSystem_ItemModified);
            listSystem.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(listSystem_ItemModified);
            listSymptom.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(listSymptom_ItemModified);
            listFinding.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(listFinding_ItemModified);
            //
            // Set search for each list
            //
            listType.List.HasLabelSearchBox = true;
            listType.List.LabelIsHyperlink = false;
            listParentSystem.List.HasLabelSearchBox = true;
            listParentSystem.List.LabelIsHyperlink = false;
            listSystem.List.HasLabelSearchBox = true;
            listSystem.List.LabelIsHyperlink = false;
            listSymptom.List.HasLabelSearchBox = true;
            listSymptom.List.LabelIsHyperlink = false;
            listFinding.List.HasLabelSearchBox = true;
            listFinding.List.LabelIsHyperlink = false;
        }

        /// <summary>
        /// Reads the preselection Uids from the parent form's control context before the base class
        /// loads.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // With no application context, all initial Uids stay Guid.Empty, and each list starts
            // from its own active item.
            if (PrmApplication.ApplicationContext != null)
            {
                // Each key that the context does not supply is expected to come back as
                // Guid.Empty, which the loaders treat as "no preselection".
                initialPETemplateUid = ParentForm.ControlContext.GetControlContextValue<Guid>("PETemplateUid");
                initialRelPETemplateParentSystemUid = ParentForm.ControlContext.GetControlContextValue<Guid>("RelPETemplateParentSystemUid");
                initialRelPETemplateSystemUid = ParentForm.ControlContext.GetControlContextValue<Guid>("RelPETemplateSystemUid");
                initialRelPETemplateSymptomUid = ParentForm.ControlContext.GetControlContextValue<Guid>("RelPETemplateSymptomUid");
                initialRelPETemplateDescriptionUid = ParentForm.ControlContext.GetControlContextValue<Guid>("RelPETemplateDescriptionUid");
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Reloads one column from the active item of the column to its left. The type list has no
        /// parent, so it reloads the whole template set.
        /// </summary>
        protected override void RefreshList(PrmSelectListView list)
        {
            // The branches compare against the inner List of each column, because that is the
            // object the base class passes in.
            if (list.Equals(listType.List))
            {
                LoadTemplate();
            }
            else if (list.Equals(listParentSystem.List))
            {
                LoadParentSystemUI(listType.List.ActiveItemUid);
            }
            else if (list.Equals(listSystem.List))
            {
                LoadSystemUI(listParentSystem.List.ActiveItemUid);
            }
            else if (list.Equals(listSymptom.List))
            {
                LoadSymptomUI(listSystem.List.ActiveItemUid);
            }
            else if (list.Equals(listFinding.List))
            {
                LoadFindingUI(listSymptom.List.ActiveItemUid);
            }
            // Base processing runs after the column-specific reload has been started; the reload
            // itself completes asynchronously.
            base.RefreshList(list);
        }

        /// <summary>
        /// When the search criteria change, the base class handles them first. The type list is
        /// then reloaded, and its result drives the rest of the cascade through the active-item
        /// handlers.
        /// </summary>
        protected override void Control_CriteriaChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                base.Control_CriteriaChanged (sender, e);
                LoadTemplate();
            }
        }

        /// <summary>
        /// Template changed event handler.
        /// </summary>
		protected virtual void listType_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e) 
		{
            // A cleared active item passes Guid.Empty. If that load returns no rows, every column
            // to the right is cleared.
            using (new PrmCursor(this))
            {
                LoadParentSystemUI(e.Item == null ? Guid.Empty : e.Item.Uid);
            }
        }

        /// <summary>
        /// System Group changed event handler.
        /// </summary>
        protected virtual void listParentSystem_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            // Unlike the other columns, this one takes the Uid from the item's Tag, a
            // RelPETemplateParentSystem, and not from the list item's own Uid.
            using (new PrmCursor(this))
            {
                Guid relPETemplateParentSystemUid = Guid.Empty;
                if (e.Item != null)
                {
                    relPETemplateParentSystemUid = ((RelPETemplateParentSystem)e.Item.Tag).RelPETemplateParentSystemUid;
                }
                LoadSystemUI(relPETemplateParentSystemUid);
            }
        }

        /// <summary>
        /// System changed event handler.
        /// </summary>
		protected virtual void listSystem_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
            // Loads the symptoms for the newly active system. Guid.Empty is passed when no item is
            // active.
            using (new PrmCursor(this))
            {
                LoadSymptomUI(e.Item == null ? Guid.Empty : e.Item.Uid);
            }
        }

        /// <summary>
        /// Symptom changed event handler.
        /// </summary>
		protected virtual void listSymptom_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e) 
		{
			// Loads the findings for the newly active symptom. Guid.Empty is passed when no item
			// is active.
			using (new PrmCursor(this))
			{
                LoadFindingUI(e.Item == null ? Guid.Empty : e.Item.Uid);
            }
        }
        
        /// <summary>
        /// Finding changed event handler.
        /// </summary>
        protected virtual void listFinding_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            // With no active finding, the bilateral panel keeps its current visibility.
            if (e.Item == null)
            {
                return;
            }
            // If the item is selected, determine if the bilaterality and system radio should be visible.
            var description = (RelPETemplateDescription)e.Item.Tag;
            // The panel is offered if the finding's symptom, system or parent system allows
            // bilaterality. For example, a symptom that forbids it under a system that allows it
            // still shows the panel.
            this.panelBilateral.Visible = description.RelPETemplateSymptom.AllowsBilaterality ||
                description.RelPETemplateSymptom.RelPETemplateSystem.AllowsBilaterality ||
                description.RelPETemplateSymptom.RelPETemplateSystem.RelPETemplateParentSystem.AllowsBilaterality;
            if (!panelBilateral.Visible)
            {
                return;
            }
            // If the item is selected, determine which radio should be selected.
            SelectedPEDescription selectedDescription = selectedPEItems.GetSelectedPEDescription(description);
            if (selectedDescription == null)
            {
                // Hide the panel if the item does not have a selected description.
                this.panelBilateral.Visible = false;
                return;
            }
            // While this flag is set, radioBilateral_CheckedChanged returns at once. Reflecting
            // the stored value in the radios therefore does not write it back to the description.
            settingBilateral = true;
            try
            {
                // Left and Right map to their own radios. Any other stored value is shown as
                // Bilateral.
                if (selectedDescription.BilateralValue == VisitPE.BilateralityValues.Left)
                {
                    this.radioLeft.Checked = true;
                }
                else if (selectedDescription.BilateralValue == VisitPE.BilateralityValues.Right)
                {
                    this.radioRight.Checked = true;
                }
                else
                {
                    this.radioBilateral.Checked = true;
                }
            }
            finally
            {
                // The flag is cleared in finally so that an exception while setting a radio cannot
                // leave later user clicks ignored.
                settingBilateral = false;
            }
        }

        /// <summary>
        /// Fetches all PE templates sorted by effective display order, then by effective name, and
        /// fills the type list. It must be called on the UI thread, because the continuation is
        /// scheduled on the current synchronization context.
        /// </summary>
        protected void LoadTemplate()
        {
            // The AppStarting cursor stays until the continuation resets it.
            this.Cursor = Cursors.AppStarting;
            FetchSpecification spec = new FetchSpecification(typeof(ListPETemplate));
            spec.SortOrderings = new PropertyComparer[2]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
            // GetObjectsAsync is called with false and the default rules. The result is read
            // through t.Result inside the continuation.
            objectContextCache.GetObjectsAsync<ListPETemplate>(spec, false, GetObjectsRules.Default).ContinueWith(t =>
            {
                // selectedPEItems.LoadItem is applied to each item as it is loaded. The active
                // item is the initial Uid on first load, otherwise the current one. For example,
                // with initialPETemplateUid set to X, X becomes active; once the Uid is reset, a
                // later reload keeps the user's choice.
                LoadList(listType.List, t.Result, selectedPEItems.LoadItem, (initialPETemplateUid == Guid.Empty) ? listType.List.ActiveItemUid : initialPETemplateUid);
                if (initialPETemplateUid != Guid.Empty)
                {
                    initialPETemplateUid = Guid.Empty;
                }
                this.Cursor = Cursors.Default;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Loads the parent systems of one template and fills the second column, using the
        /// template's SelectedPETemplate to mark the items already chosen.
        /// </summary>
        protected void LoadParentSystemUI(Guid peTemplateUid)
        {
            this.Cursor = Cursors.AppStarting;
            ListPETemplate.LoadParentSystemAsync(objectContextCache, peTemplateUid, loadEntireTemplate).ContinueWith(t =>
            {
                // An empty result clears this column and all three to its right, so no column
                // shows children of a template that has none.
                if (t.Result.Count == 0)
                {
                    listParentSystem.List.Items.Clear();
                    listSystem.List.Items.Clear();
                    listSymptom.List.Items.Clear();
                    listFinding.List.Items.Clear();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The template object is taken from the cache table by Uid, to find its entry in
                // selectedPEItems. When the template has no entry, LoadList gets a null item
                // loader.
                ListPETemplate listPETemplate = objectContextCache.GetObjectFromTable<ListPETemplate>(peTemplateUid, ObjectContext.LoadRules.Preferred);
                SelectedPETemplate selectedPETemplate = selectedPEItems.GetSelectedPETemplate(listPETemplate);
                // As in LoadTemplate, the initial Uid takes precedence over the current active
                // item only while it is non-empty.
                LoadList(listParentSystem.List, t.Result, (selectedPETemplate == null) ? null : new CustomItemLoadList(selectedPETemplate.LoadItem), (initialRelPETemplateParentSystemUid == Guid.Empty) ? listParentSystem.List.ActiveItemUid : initialRelPETemplateParentSystemUid);
                if (initialRelPETemplateParentSystemUid != Guid.Empty)
                {
                    initialRelPETemplateParentSystemUid = Guid.Empty;
                    // Opening with a preselected parent system collapses the type column through
                    // its splitter, so the view starts at the parent system level.
                    splitterType.HideSplitter();
                }
                this.Cursor = Cursors.Default;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Loads the systems under one parent system. The qualifier filters on the parent system
        /// Uid, and the ListPESystem span is fetched with them. Rows are sorted by display order,
        /// then name.
        /// </summary>
        protected void LoadSystemUI(Guid relPETemplateParentSystemUid)
        {
            this.Cursor = Cursors.AppStarting;
            FetchSpecification spec = new FetchSpecification(typeof(RelPETemplateSystem));
            spec.Qualifier = Qualifier.Format("RelPETemplateParentSystemUid={0}",relPETemplateParentSystemUid);
            spec.Spans = new string[1]{ "ListPESystem" };
            spec.SortOrderings = new PropertyComparer[2]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
            objectContextCache.GetObjectsAsync<RelPETemplateSystem>(spec, false, loadEntireTemplate ? GetObjectsRules.Default : GetObjectsRules.Default).ContinueWith(t =>
            {
                // No systems: the system, symptom and finding columns are cleared so they do not
                // show stale rows from the previous parent system.
                if (t.Result.Count == 0)
                {
                    listSystem.List.Items.Clear();
                    listSymptom.List.Items.Clear();
                    listFinding.List.Items.Clear();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Looks up the parent system's selection entry. Its LoadItem marks the systems
                // already chosen under it; with no entry, a null loader is passed.
                RelPETemplateParentSystem relPETemplateParentSystem = objectContextCache.GetObjectFromTable<RelPETemplateParentSystem>(relPETemplateParentSystemUid, ObjectContext.LoadRules.Preferred);
                SelectedPEParentSystem selectedPEParentSystem = selectedPEItems.GetSelectedPEParentSystem(relPETemplateParentSystem);
                LoadList(listSystem.List, t.Result, ((selectedPEParentSystem == null) ? null : new CustomItemLoadList(selectedPEParentSystem.LoadItem)), (initialRelPETemplateSystemUid == Guid.Empty) ? listSystem.List.ActiveItemUid : initialRelPETemplateSystemUid);
                if (initialRelPETemplateSystemUid != Guid.Empty)
                {
                    initialRelPETemplateSystemUid = Guid.Empty;
                }
                this.Cursor = Cursors.Default;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Loads the symptoms under one template system, spanning ListPESymptom, sorted by display
        /// order and then name.
        /// </summary>
        protected void LoadSymptomUI(Guid templateSystemUid)
        {
            this.Cursor = Cursors.AppStarting;
            FetchSpecification spec = new FetchSpecification(typeof(RelPETemplateSymptom));
            spec.Qualifier = Qualifier.Format("RelPETemplateSystemUid={0}", templateSystemUid);
            spec.Spans = new string[1]{ "ListPESymptom" };
            spec.SortOrderings = new PropertyComparer[2]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
            objectContextCache.GetObjectsAsync<RelPETemplateSymptom>(spec, false, loadEntireTemplate ? GetObjectsRules.Default : GetObjectsRules.Default).ContinueWith(t =>
            {
                // No symptoms: the symptom and finding columns are cleared.
                if (t.Result.Count == 0)
                {
                    listSymptom.List.Items.Clear();
                    listFinding.List.Items.Clear();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Looks up the system's selection entry, whose LoadItem decides how the symptoms
                // are marked.
                RelPETemplateSystem relPETemplateSystem = objectContextCache.GetObjectFromTable<RelPETemplateSystem>(templateSystemUid, ObjectContext.LoadRules.Preferred);
                SelectedPESystem selectedPESystem = selectedPEItems.GetSelectedPESystem(relPETemplateSystem);
                LoadList(listSymptom.List, t.Result, (selectedPESystem == null) ? null : new CustomItemLoadList(selectedPESystem.LoadItem), (initialRelPETemplateSymptomUid == Guid.Empty) ? listSymptom.List.ActiveItemUid : initialRelPETemplateSymptomUid);
                if (initialRelPETemplateSymptomUid != Guid.Empty)
                {
                    initialRelPETemplateSymptomUid = Guid.Empty;
                    // Opening with a preselected symptom collapses both the parent system and
                    // system columns, in addition to the type column collapsed earlier.
                    splitterParentSystem.HideSplitter();
                    splitterSystem.HideSplitter();
                }
                this.Cursor = Cursors.Default;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Virtual, so a derived selector can replace how findings are loaded. Findings are
        /// filtered by symptom Uid, span ListPEDescription, and are sorted by display order and
        /// then name.
        /// </summary>
        protected virtual void LoadFindingUI(Guid templateSymptomUid)
        {
            this.Cursor = Cursors.AppStarting;
            FetchSpecification spec = new FetchSpecification(typeof(RelPETemplateDescription));
            spec.Qualifier = Qualifier.Format("RelPETemplateSymptomUid={0}", templateSymptomUid);
            spec.Spans = new string[1]{ "ListPEDescription" };
            spec.SortOrderings = new PropertyComparer[2]
            {
                new PropertyComparer("BusinessObject.EffectiveDisplayOrder"),
                new PropertyComparer("BusinessObject.EffectiveName")
            };
            objectContextCache.GetObjectsAsync<RelPETemplateDescription>(spec, false, loadEntireTemplate ? GetObjectsRules.Default : GetObjectsRules.Default).ContinueWith(t =>
            {
                // No findings: only the finding column is cleared. The bilateral panel is not
                // touched here.
                if (t.Result.Count == 0)
                {
                    listFinding.List.Items.Clear();
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Looks up the symptom's selection entry, whose LoadItem marks the findings
                // already chosen.
                RelPETemplateSymptom relPETemplateSymptom = objectContextCache.GetObjectFromTable<RelPETemplateSymptom>(templateSymptomUid, ObjectContext.LoadRules.Preferred);
                SelectedPESymptom selectedPESymptom = selectedPEItems.GetSelectedPESymptom(relPETemplateSymptom);
                LoadList(listFinding.List, t.Result, (selectedPESymptom == null) ? null : new CustomItemLoadList(selectedPESymptom.LoadItem), (initialRelPETemplateDescriptionUid == Guid.Empty) ? listFinding.List.ActiveItemUid : initialRelPETemplateDescriptionUid);
                // Reset unconditionally after a non-empty load. An empty value stays empty, so the
                // effect matches the other loaders.
                initialRelPETemplateDescriptionUid = Guid.Empty;
                this.Cursor = Cursors.Default;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public SelectedPEItems SelectedPEItems
        {
            // Setting this replaces the collection that every handler reads and writes. The lists
            // are not reloaded by the setter.
            get { return selectedPEItems; }
            set { selectedPEItems = value; }
        }

        /// <summary>
        /// Template item list multiselect property.
        /// </summary>
        public override bool MultiSelect
        {
            // The base value is returned unchanged. The setter below only adds the column-specific
            // check settings.
            get { return base.MultiSelect; }
            set
            {
                // In multi-select mode, the type and finding columns get freely editable check
                // boxes.
                listType.List.ShowCheckColumn = (value ? PrmSelectListView.CheckColumn.independent : PrmSelectListView.CheckColumn.hidden);
                listParentSystem.List.ShowCheckColumn = (value ? PrmSelectListView.CheckColumn.independent : PrmSelectListView.CheckColumn.hidden);
                // The three middle columns get read-only check boxes while multi-select is on.
                // Their selected state is driven from the finding column by
                // listFinding_ItemModified.
                listParentSystem.List.ReadOnlyCheckBoxes = value;
                listSystem.List.ShowCheckColumn = (value ? PrmSelectListView.CheckColumn.independent : PrmSelectListView.CheckColumn.hidden);
                listSystem.List.ReadOnlyCheckBoxes = value;
                listSymptom.List.ShowCheckColumn = (value ? PrmSelectListView.CheckColumn.independent : PrmSelectListView.CheckColumn.hidden);
                listSymptom.List.ReadOnlyCheckBoxes = value;
                listFinding.List.ShowCheckColumn = (value ? PrmSelectListView.CheckColumn.independent : PrmSelectListView.CheckColumn.hidden);
                // The base property is updated last, after every column has been configured.
                base.MultiSelect = value;
            }
        }

		/// <summary>
		/// Load UI and configuration settings for the control.
		/// </summary>
		public void LoadConfiguration(string name)
		{
			// Each splitter is stored under the caller's name plus a fixed suffix. For example,
			// name "Visit" uses key "Visit_SplitterPEType". The suffixes must match those in
			// SaveConfiguration for a saved layout to be restored.
			splitterType.LoadConfiguration(name + "_SplitterPEType");
            splitterParentSystem.LoadConfiguration(name + "_SplitterPEParentSystem");
            splitterSystem.LoadConfiguration(name + "_SplitterPESystem");
            panelFindings.LoadConfiguration(name + "_SplitterPEFinding");
		}

		/// <summary>
		/// Save UI and configuration settings for the control.
		/// </summary>
		public void SaveConfiguration(string name)
		{
			// Writes the same four keys that LoadConfiguration reads.
			splitterType.SaveConfiguration(name + "_SplitterPEType");
            splitterParentSystem.SaveConfiguration(name + "_SplitterPEParentSystem");
			splitterSystem.SaveConfiguration(name + "_SplitterPESystem");
            panelFindings.SaveConfiguration(name + "_SplitterPEFinding");
        }

        /// <summary>
        /// Item modified on Template list
        /// </summary>
        private void listType_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            // A check toggles the template in selectedPEItems. A display-order change is stored
            // only for a template that is already selected.
            using (new PrmCursor(this))
            {
                if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.Checked)
                {
                    // Selection mirrors the check box, so the later Added or Removed state follows
                    // the new check value.
                    sender.IsSelected = sender.IsChecked;
                    ListPETemplate listPETemplate = (ListPETemplate)sender.Tag;
                    // Unchecking passes Removed for the template and flags the control as
                    // modified.
                    selectedPEItems.AddRemovePETemplate(listPETemplate, (sender.IsSelected ? States.Added : States.Removed));
                    Modified = true;
                }
                else if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.DisplayOrder)
                {
                    // If there is a SelectedPETemplate, store the DisplayOrder to the BusinessObject
                    SelectedPETemplate selectedPETemplate = selectedPEItems.GetSelectedPETemplate((ListPETemplate)sender.Tag);
                    // Reordering an unselected template changes only the list. Modified is not set
                    // because there is nothing to save.
                    if (selectedPETemplate != null)
                    {
                        selectedPETemplate.DisplayOrder = sender.DisplayOrder;
                        Modified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Item modified on Parent System list
        /// </summary>
        private void listParentSystem_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            // For parent systems, a check change only mirrors IsSelected on the item. A
            // display-order change is saved only when the parent system already has a selection
            // entry.
            using (new PrmCursor(this))
            {
                if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.Checked)
                {
                    sender.IsSelected = sender.IsChecked;
                }
                else if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.DisplayOrder)
                {
                    SelectedPEParentSystem selectedPEParentSystem = selectedPEItems.GetSelectedPEParentSystem((RelPETemplateParentSystem)sender.Tag);
                    if (selectedPEParentSystem != null)
                    {
                        selectedPEParentSystem.DisplayOrder = sender.DisplayOrder;
                        Modified = true;
                    }
                }
            }
        }

        private void listSystem_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            // Same handling for systems: a check mirrors IsSelected, and a display-order change
            // goes to an existing SelectedPESystem and sets Modified.
            using (new PrmCursor(this))
            {
                if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.Checked)
                {
                    sender.IsSelected = sender.IsChecked;
                }
                else if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.DisplayOrder)
                {
                    SelectedPESystem selectedPESystem = selectedPEItems.GetSelectedPESystem((RelPETemplateSystem)sender.Tag);
                    if (selectedPESystem != null)
                    {
                        selectedPESystem.DisplayOrder = sender.DisplayOrder;
                        Modified = true;
                    }
                }
            }
        }

        private void listSymptom_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            // Same handling for symptoms: a check mirrors IsSelected, and a display-order change
            // goes to an existing SelectedPESymptom and sets Modified.
            using (new PrmCursor(this))
            {
                if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.Checked)
                {
                    sender.IsSelected = sender.IsChecked;
                }
                else if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.DisplayOrder)
                {
                    SelectedPESymptom selectedPESymptom = selectedPEItems.GetSelectedPESymptom((RelPETemplateSymptom)sender.Tag);
                    if (selectedPESymptom != null)
                    {
                        selectedPESymptom.DisplayOrder = sender.DisplayOrder;
                        Modified = true;
                    }
                }
            }
        }

        private void listFinding_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            // A finding's check changes its ancestors' selection, updates the bilateral panel and
            // adds or removes the finding in selectedPEItems. A display-order change is stored
            // only for a finding that is already selected.
            using (new PrmCursor(this))
            {
                if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.Checked)
                {
                    sender.IsSelected = sender.IsChecked;
                    // Checking a finding selects the active item of every column to its left. The
                    // chain is only walked when a symptom is active.
                    if (sender.IsSelected && (listSymptom.List.ActiveItem != null))
                    {
                        listSymptom.List.ActiveItem.IsSelected = true;
                        if (listSystem.List.ActiveItem != null)
                        {
                            listSystem.List.ActiveItem.IsSelected = true;
                        }
                        if (listParentSystem.List.ActiveItem != null)
                        {
                            listParentSystem.List.ActiveItem.IsSelected = true;
                        }
                        if (listType.List.ActiveItem != null)
                        {
                            listType.List.ActiveItem.IsSelected = true;
                        }
                    }
                    else
                    {
                        // Reached when unchecking, or when checking with no active symptom. Each
                        // ancestor is recomputed bottom-up from whether its child column still has
                        // selected items. For example, with two checked findings, unchecking one
                        // keeps the symptom selected. Unchecking the last one deselects the
                        // symptom, and then the system too if no other symptom is selected.
                        if (listSymptom.List.ActiveItem != null)
                        {
                            listSymptom.List.ActiveItem.IsSelected = listFinding.List.HasSelectedItems;
                        }
                        if (listSystem.List.ActiveItem != null)
                        {
                            listSystem.List.ActiveItem.IsSelected = listSymptom.List.HasSelectedItems;
                        }
                        if (listParentSystem.List.ActiveItem != null)
                        {
                            listParentSystem.List.ActiveItem.IsSelected = listSystem.List.HasSelectedItems;
                        }
                        if (listType.List.ActiveItem != null)
                        {
                            listType.List.ActiveItem.IsSelected = listParentSystem.List.HasSelectedItems;
                        }
                    }
                    // If the item is selected, determine if the bilaterality and system radio should be visible.
                    if (sender.IsSelected)
                    {
                        var description = (RelPETemplateDescription)sender.Tag;
                        // Uses the same three-level bilaterality rule as
                        // listFinding_ActiveItemChanged.
                        this.panelBilateral.Visible = description.RelPETemplateSymptom.AllowsBilaterality ||
                            description.RelPETemplateSymptom.RelPETemplateSystem.AllowsBilaterality ||
                            description.RelPETemplateSymptom.RelPETemplateSystem.RelPETemplateParentSystem.AllowsBilaterality;
                        // If the item is selected, determine which radio should be selected.
                        SelectedPEDescription selectedDescription = selectedPEItems.GetSelectedPEDescription(description);
                        if (selectedDescription == null)
                        {
                            this.panelBilateral.Visible = false;
                        }
                        else if (selectedDescription.BilateralValue == VisitPE.BilateralityValues.Left)
                        {
                            this.radioLeft.Checked = true;
                        }
                        else if (selectedDescription.BilateralValue == VisitPE.BilateralityValues.Right)
                        {
                            this.radioRight.Checked = true;
                        }
                        else
                        {
                            this.radioBilateral.Checked = true;
                        }
                    }

                    // Hide the child panel here
                    else
                    {
                        // An unchecked finding never shows the bilateral panel.
                        this.panelBilateral.Visible = false;
                    }
                    // The finding goes into selectedPEItems as Added or Removed according to its
                    // new selected state, and the control is flagged as modified.
                    selectedPEItems.AddRemovePEDescription((RelPETemplateDescription)sender.Tag, (sender.IsSelected ? States.Added : States.Removed));
                    Modified = true;
                }
                else if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.DisplayOrder)
                {
                    // The new display order is saved only when the finding already has a selection
                    // entry.
                    SelectedPEDescription selectedPEDescription = selectedPEItems.GetSelectedPEDescription((RelPETemplateDescription)sender.Tag);
                    if (selectedPEDescription != null)
                    {
                        selectedPEDescription.DisplayOrder = sender.DisplayOrder;
                        Modified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for all three radios. It writes the chosen side into the
        /// active finding's selection entry.
        /// </summary>
        private void radioBilateral_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while listFinding_ActiveItemChanged shows a stored value are ignored
            // here.
            if (settingBilateral)
            {
                return;
            }
            using (new PrmCursor(this))
            {
                PrmSelectListBoxItem finding = listFinding.List.ActiveItem;
                // Nothing is written without an active finding, or when that finding has no
                // selection entry.
                if (finding == null)
                {
                    return;
                }
                SelectedPEDescription description = selectedPEItems.GetSelectedPEDescription((RelPETemplateDescription)finding.Tag);
                if (description == null)
                {
                    return;
                }
                // Switching radios raises this event for the button turning off as well as the one
                // turning on. Only the one now checked writes, so for example Left to Right stores
                // Right once.
                if (((PrmRadioButton)sender).Checked)
                {
                    if (radioLeft.Checked)
                    {
                        description.BilateralValue = VisitPE.BilateralityValues.Left;
                    }
                    else if (radioRight.Checked)
                    {
                        description.BilateralValue = VisitPE.BilateralityValues.Right;
                    }
                    else
                    {
                        description.BilateralValue = VisitPE.BilateralityValues.Bilateral;
                    }
                }
            }
        }
        /// <summary>
        /// True only while code sets the radios to reflect a stored value.
        /// radioBilateral_CheckedChanged checks it and returns.
        /// </summary>
        protected bool settingBilateral;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns panelBilateral, which was constructed with it, so the panel is
            // disposed here along with anything else in the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. The split container's first panel holds the type, parent system and
        /// system columns docked left, with a splitter after each, and the symptom list filling the
        /// remaining space. Its second panel holds the finding list above the bilateral panel,
        /// which starts hidden. All three radios share radioBilateral_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelFindings = new PrmSplitContainer();
            this.listSymptom = new ControlKdbList();
            this.splitterSystem = new PrmSplitter();
            this.listSystem = new ControlKdbList();
            this.splitterParentSystem = new PrmSplitter();
            this.listParentSystem = new ControlKdbList();
            this.splitterType = new PrmSplitter();
            this.listType = new ControlKdbList();
            this.listFinding = new ControlKdbList();
            this.panelBilateral = new PrmPanel(this.components);
            this.radioBilateral = new PrmRadioButton();
            this.radioRight = new PrmRadioButton();
            this.radioLeft = new PrmRadioButton();
            this.panelFindings.Panel1.SuspendLayout();
            this.panelFindings.Panel2.SuspendLayout();
            this.panelFindings.SuspendLayout();
            this.panelBilateral.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlWarning
            // 
            this.controlWarning.Size = new System.Drawing.Size(959, 49);
            // 
            // panelFindings
            // 
            this.panelFindings.AnimationDelay = 20;
            this.panelFindings.AnimationStep = 20;
            this.panelFindings.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.panelFindings.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelFindings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFindings.ExpandParentForm = false;
            this.panelFindings.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.panelFindings.Location = new System.Drawing.Point(0, 49);
            this.panelFindings.Name = "panelFindings";
            // 
            // panelFindings.Panel1
            // 
            this.panelFindings.Panel1.Controls.Add(this.listSymptom);
            this.panelFindings.Panel1.Controls.Add(this.splitterSystem);
            this.panelFindings.Panel1.Controls.Add(this.listSystem);
            this.panelFindings.Panel1.Controls.Add(this.splitterParentSystem);
            this.panelFindings.Panel1.Controls.Add(this.listParentSystem);
            this.panelFindings.Panel1.Controls.Add(this.splitterType);
            this.panelFindings.Panel1.Controls.Add(this.listType);
            this.panelFindings.Panel1MinSize = 0;
            // 
            // panelFindings.Panel2
            // 
            this.panelFindings.Panel2.Controls.Add(this.listFinding);
            this.panelFindings.Panel2.Controls.Add(this.panelBilateral);
            this.panelFindings.Size = new System.Drawing.Size(959, 457);
            this.panelFindings.SplitterDistance = 709;
            this.panelFindings.SplitterWidth = 8;
            this.panelFindings.TabIndex = 14;
            this.panelFindings.UseAnimations = false;
            this.panelFindings.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
            // 
            // listSymptom
            // 
            this.listSymptom.AllowEdit = false;
            this.listSymptom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSymptom.Location = new System.Drawing.Point(607, 0);
            this.listSymptom.Margin = new System.Windows.Forms.Padding(5);
            this.listSymptom.Name = "listSymptom";
            this.listSymptom.Size = new System.Drawing.Size(102, 457);
            this.listSymptom.TabIndex = 18;
            this.listSymptom.Text = "Symptom";
            this.listSymptom.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listSymptom_ActiveItemChanged);
            this.listSymptom.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(this.listSymptom_ItemModified);
            // 
            // splitterSystem
            // 
            this.splitterSystem.AnimationDelay = 20;
            this.splitterSystem.AnimationStep = 20;
            this.splitterSystem.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitterSystem.ControlToHide = this.listSystem;
            this.splitterSystem.ExpandParentForm = false;
            this.splitterSystem.Location = new System.Drawing.Point(599, 0);
            this.splitterSystem.Margin = new System.Windows.Forms.Padding(4);
            this.splitterSystem.Name = "splitterSystem";
            this.splitterSystem.TabIndex = 17;
            this.splitterSystem.TabStop = false;
            this.splitterSystem.UseAnimations = false;
            this.splitterSystem.VisualStyle = PrmSplitter.VisualStyles.XP;
            // 
            // listSystem
            // 
            this.listSystem.AllowEdit = false;
            this.listSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.listSystem.Location = new System.Drawing.Point(374, 0);
            this.listSystem.Margin = new System.Windows.Forms.Padding(5);
            this.listSystem.Name = "listSystem";
            this.listSystem.Size = new System.Drawing.Size(225, 457);
            this.listSystem.TabIndex = 16;
            this.listSystem.Text = "System";
            this.listSystem.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listSystem_ActiveItemChanged);
            this.listSystem.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(this.listSystem_ItemModified);
            // 
            // splitterParentSystem
            // 
            this.splitterParentSystem.AnimationDelay = 20;
            this.splitterParentSystem.AnimationStep = 20;
            this.splitterParentSystem.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitterParentSystem.ControlToHide = this.listParentSystem;
            this.splitterParentSystem.ExpandParentForm = false;
            this.splitterParentSystem.Location = new System.Drawing.Point(366, 0);
            this.splitterParentSystem.Margin = new System.Windows.Forms.Padding(4);
            this.splitterParentSystem.Name = "splitterSystem";
            this.splitterParentSystem.TabIndex = 20;
            this.splitterParentSystem.TabStop = false;
            this.splitterParentSystem.UseAnimations = false;
            this.splitterParentSystem.VisualStyle = PrmSplitter.VisualStyles.XP;
            // 
            // listParentSystem
            // 
            this.listParentSystem.AllowEdit = false;
            this.listParentSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.listParentSystem.Location = new System.Drawing.Point(141, 0);
            this.listParentSystem.Margin = new System.Windows.Forms.Padding(5);
            this.listParentSystem.Name = "listParentSystem";
            this.listParentSystem.Size = new System.Drawing.Size(225, 457);
            this.listParentSystem.TabIndex = 19;
            this.listParentSystem.Text = "Parent System";
            this.listParentSystem.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listParentSystem_ActiveItemChanged);
            this.listParentSystem.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(this.listParentSystem_ItemModified);
            // 
            // splitterType
            // 
            this.splitterType.AnimationDelay = 20;
            this.splitterType.AnimationStep = 20;
            this.splitterType.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitterType.ControlToHide = this.listType;
            this.splitterType.ExpandParentForm = false;
            this.splitterType.Location = new System.Drawing.Point(133, 0);
            this.splitterType.Margin = new System.Windows.Forms.Padding(4);
            this.splitterType.Name = "splitterType";
            this.splitterType.TabIndex = 15;
            this.splitterType.TabStop = false;
            this.splitterType.UseAnimations = false;
            this.splitterType.VisualStyle = PrmSplitter.VisualStyles.XP;
            // 
            // listType
            // 
            this.listType.AllowEdit = false;
            this.listType.Dock = System.Windows.Forms.DockStyle.Left;
            this.listType.Location = new System.Drawing.Point(0, 0);
            this.listType.Margin = new System.Windows.Forms.Padding(5);
            this.listType.Name = "listType";
            this.listType.Size = new System.Drawing.Size(133, 457);
            this.listType.TabIndex = 14;
            this.listType.Text = "Type";
            this.listType.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listType_ActiveItemChanged);
            this.listType.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(this.listType_ItemModified);
            // 
            // listFinding
            // 
            this.listFinding.AllowEdit = false;
            this.listFinding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFinding.Location = new System.Drawing.Point(0, 0);
            this.listFinding.Margin = new System.Windows.Forms.Padding(5);
            this.listFinding.Name = "listFinding";
            this.listFinding.Size = new System.Drawing.Size(242, 427);
            this.listFinding.TabIndex = 10;
            this.listFinding.Text = "Finding";
            this.listFinding.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listFinding_ActiveItemChanged);
            this.listFinding.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(this.listFinding_ItemModified);
            // 
            // panelBilateral
            // 
            this.panelBilateral.Controls.Add(this.radioBilateral);
            this.panelBilateral.Controls.Add(this.radioRight);
            this.panelBilateral.Controls.Add(this.radioLeft);
            this.panelBilateral.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBilateral.Location = new System.Drawing.Point(0, 427);
            this.panelBilateral.Name = "panelBilateral";
            this.panelBilateral.Size = new System.Drawing.Size(242, 30);
            this.panelBilateral.TabIndex = 12;
            this.panelBilateral.Visible = false;
            // 
            // radioBilateral
            // 
            this.radioBilateral.AutoSize = true;
            this.radioBilateral.AutoUseParentDataObject = false;
            this.radioBilateral.Location = new System.Drawing.Point(123, 6);
            this.radioBilateral.Name = "radioBilateral";
            this.radioBilateral.Size = new System.Drawing.Size(68, 18);
            this.radioBilateral.TabIndex = 2;
            this.radioBilateral.TabStop = true;
            this.radioBilateral.Text = "Bilateral";
            this.radioBilateral.UseVisualStyleBackColor = true;
            this.radioBilateral.CheckedChanged += new System.EventHandler(this.radioBilateral_CheckedChanged);
            // 
            // radioRight
            // 
            this.radioRight.AutoSize = true;
            this.radioRight.AutoUseParentDataObject = false;
            this.radioRight.Location = new System.Drawing.Point(61, 6);
            this.radioRight.Name = "radioRight";
            this.radioRight.Size = new System.Drawing.Size(56, 18);
            this.radioRight.TabIndex = 1;
            this.radioRight.TabStop = true;
            this.radioRight.Text = "Right";
            this.radioRight.UseVisualStyleBackColor = true;
            this.radioRight.CheckedChanged += new System.EventHandler(this.radioBilateral_CheckedChanged);
            // 
            // radioLeft
            // 
            this.radioLeft.AutoSize = true;
            this.radioLeft.AutoUseParentDataObject = false;
            this.radioLeft.Location = new System.Drawing.Point(6, 6);
            this.radioLeft.Name = "radioLeft";
            this.radioLeft.Size = new System.Drawing.Size(49, 18);
            this.radioLeft.TabIndex = 0;
            this.radioLeft.TabStop = true;
            this.radioLeft.Text = "Left";
            this.radioLeft.UseVisualStyleBackColor = true;
            this.radioLeft.CheckedChanged += new System.EventHandler(this.radioBilateral_CheckedChanged);
            // 
            // ControlKdbSelectorPE
            // 
            this.Controls.Add(this.panelFindings);
            this.Name = "ControlKdbSelectorPE";
            this.Size = new System.Drawing.Size(959, 506);
            this.Controls.SetChildIndex(this.controlWarning, 0);
            this.Controls.SetChildIndex(this.panelFindings, 0);
            this.panelFindings.Panel1.ResumeLayout(false);
            this.panelFindings.Panel2.ResumeLayout(false);
            this.panelFindings.ResumeLayout(false);
            this.panelBilateral.ResumeLayout(false);
            this.panelBilateral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
