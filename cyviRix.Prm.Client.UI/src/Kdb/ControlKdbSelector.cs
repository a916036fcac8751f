/*
 * Edits lists of knowledge-base items inside a host form. Items are loaded into select list views.
 * Clinic-center or provider overrides, chosen in a criteria slider docked on the right, change
 * each entry's caption, order and hidden state. Criteria changes recompute the clinic center and
 * provider uids, publish them in the shared ObjectContextCache's extended properties and clear the
 * cache so later loads refetch. LoadList builds entries through CreateItem, which applies
 * overrides and filters, and renumbers display orders as it goes. Add, edit, copy, delete, merge
 * and override-clearing go through the cache or child contexts of it, and each ends by clearing
 * cache entries and setting Modified. Import and export are started through FormSpinningProgress
 * by method name, and their progress handlers marshal to the UI thread when called from another
 * thread.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Interfaces;
using FrameworkBO.Util;
using System.Collections.Generic;
using System.Xml;
using cyviRix.Framework.Service;
namespace cyviRix.Prm.Client.UI.Kdb
{
	public partial class ControlKdbSelector: PrmDOFormEditControl, IControlSliders, IControlMenuStrips
	{
        /// <summary>
        /// Returning true marks the entry as the one LoadList scrolls into view. Only the first
        /// such entry counts, and the callback runs only for entries that CreateItem did not filter
        /// out.
        /// </summary>
        protected delegate bool CustomItemLoadList(IKdbView kdbItem, PrmSelectListBoxItem listItem);

        protected delegate void LoadDelegate(Guid uid);

		/// <summary>
		/// Null until CreateSliders runs. Control_CriteriaChanged and SetDisplayOrder allow for
		/// null. GetKdbOverride, Control_ClearKdbOverride, HandleKdbDrop, ModifyItem, ImportXml and
		/// ExportXml read it directly, so they need the slider to exist first.
		/// </summary>
		protected PrmSlider<ControlKdbCriteria> sliderKdbCriteria;

		/// <summary>
		/// Every list read and every edit here goes through this cache.
		/// </summary>
		protected ObjectContextCache objectContextCache;
		/// <summary>
		/// True only when the parameterless constructor created the cache. Dispose therefore
		/// releases only a cache this control owns.
		/// </summary>
		protected bool disposeObjectContextCache;

        /// <summary>
        /// Set by Control_CriteriaChanged from the slider and read by CreateItem to look up
        /// overrides. Guid.Empty means no clinic center or provider is in force.
        /// </summary>
        protected Guid clinicCenterUid;
        protected Guid providerUid;
        /// <summary>
        /// Copied from the slider on each criteria change. Both are false when there is no slider,
        /// so inactive and hidden entries are then left out unless they are selected.
        /// </summary>
        protected bool includeInactive;
        protected bool includeHidden;

        private bool multiSelect;
        /// <summary>
        /// A subclass can set this false before CreateSliders to hide the slider's copy area.
        /// CreateSliders is the only place it is read.
        /// </summary>
        protected bool displayCopy = true;

        /// <summary>
        /// While checked, CreateItem drops every unselected entry. It stays hidden until
        /// MultiSelect is set true.
        /// </summary>
        protected PrmToolStripMenuItem showSelectedItemsOnly;

		public ControlKdbSelector()
		{
			InitializeComponent();
            // Without a runtime context no cache is created, and objectContextCache stays null.
            if (PrmApplication.RuntimeContext != null)
            {
                objectContextCache = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();
                disposeObjectContextCache = true;
            }
            // Appended to menuTools after the Sliders item and divider that InitializeComponent
            // built.
            showSelectedItemsOnly = new PrmToolStripMenuItem("Show Selected Items only", "Shows only selected items and allows them to be reordered", showSelectedItemsOnly_Click, menuTools);
			showSelectedItemsOnly.Visible = false;
		}

        public ControlKdbSelector(ObjectContextCache occ)
        {
            InitializeComponent();
            // The caller keeps ownership of this cache. disposeObjectContextCache stays false, so
            // Dispose does not release it.
            objectContextCache = occ;
            showSelectedItemsOnly = new PrmToolStripMenuItem("Show Selected Items only", "Shows only selected items and allows them to be reordered", showSelectedItemsOnly_Click, menuTools);
			showSelectedItemsOnly.Visible = false;
        }

        /// <summary>
        /// The selector exposes neither a name text box nor a user-defined checkbox to its host,
        /// and it asks for a resizable border.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return null;
            }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return null;
            }
        }

        public override FormBorderStyle FormBorderStyle
        {
            get
            {
                return FormBorderStyle.Sizable;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Under a FormEdit host the cache becomes the form's object context. Under a FormClose
            // host it is registered as a status context and the menu strip moves into the form's
            // top tool strip panel; Dispose reverses both. None of this is done without a runtime
            // context.
            if (PrmApplication.RuntimeContext != null)
            {
                var formEdit = ParentDOForm as FormEdit;
                if (formEdit != null)
                {
                    formEdit.SetObjectContext(objectContextCache);
                }
                else if (ParentForm is FormClose)
                {
                    var formClose = (FormClose) ParentForm;
                    formClose.AddStatusObjectContext(objectContextCache);
                    formClose.ToolStripContainer.TopToolStripPanel.Controls.Add(menuStrip);
                }
                // Hooks the warning panel into the Tools menu under this control's Name.
                controlWarning.AddToMenu(Name, menuTools);
            }
            base.OnLoad(e);
        }

        public override void LoadData()
        {
            base.LoadData();
            // Runs the criteria handler once with no sender. This sets the uids, the filter flags
            // and the cache's extended properties before any list load, even if the slider never
            // raised CriteriaChanged.
            Control_CriteriaChanged(null, EventArgs.Empty);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The cache is saved here only under a FormClose host, and before the base save. Under
            // other hosts only the base call runs.
            if (ParentForm is FormClose)
            {
                objectContextCache.SaveChanges();
            }
            return base.SaveData(bBypassRequiredCheck);
        }

		protected virtual void Control_CriteriaChanged(object sender, EventArgs e)
		{
            // Any criteria change hides the help label again.
            ShowHideHelpLabel = false;
            includeInactive = sliderKdbCriteria != null && sliderKdbCriteria.Control.IncludeInactive;
            includeHidden = sliderKdbCriteria != null && sliderKdbCriteria.Control.IncludeHidden;
            // Both uids are reset first. At None level, or without a slider, they stay Empty and
            // the criteria warning is removed.
            clinicCenterUid = Guid.Empty;
            providerUid = Guid.Empty;

            if (sliderKdbCriteria == null || sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.None)
            {
                clinicCenterUid = Guid.Empty;
                providerUid = Guid.Empty;
                controlWarning.WarningList.RemoveWarning("criteria");
            }
            else
            {
                // At ClinicCenter level only the clinic uid is kept. At any other non-None level,
                // both the clinic and the provider uid are taken from the slider.
                if (sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.ClinicCenter)
                {
                    clinicCenterUid = sliderKdbCriteria.Control.ClinicCenterUid;
                    providerUid = Guid.Empty;
                }
                else
                {
                    clinicCenterUid = sliderKdbCriteria.Control.ClinicCenterUid;
                    providerUid = sliderKdbCriteria.Control.ProviderUid;
                }

                // Only the uid for the chosen level is checked. Example: at Provider level with
                // ProviderUid Empty, the warning "The <Description> has not been selected" appears
                // even when a clinic center is set. Either way the uids are still published below.
                if ((sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.ClinicCenter ? sliderKdbCriteria.Control.ClinicCenterUid : sliderKdbCriteria.Control.ProviderUid) == Guid.Empty)
                {
                    controlWarning.WarningList.AddWarning("criteria", "The " + sliderKdbCriteria.Control.Description + " has not been selected");
                }
                else
                {
                    controlWarning.WarningList.RemoveWarning("criteria");
                }
            }
            if (clinicCenterUid == Guid.Empty)
            {
                // An empty uid is stored as null in the extended properties, not as Guid.Empty.
                objectContextCache.ExtendedProperties["ClinicCenterUid"] = null;
            }
            else
            {
                objectContextCache.ExtendedProperties["ClinicCenterUid"] = clinicCenterUid;
            }

            if(providerUid == Guid.Empty)
            {
                objectContextCache.ExtendedProperties["ProviderUid"] = null;
            }
            else
            {
                objectContextCache.ExtendedProperties["ProviderUid"] = providerUid;
            }


            // Clearing the whole cache makes the next loads refetch using the new clinic center
            // and provider values.
            objectContextCache.ClearCache(false);
        }

		void Control_ClearKdbOverride(object sender, DragEventArgs e)
		{
			// Handles an item dropped on the slider's clear-override target. It returns silently
			// if the drag data, the list entry or its IKdb is missing, or if the level is None.
			// After a Yes it clears that level's overrides recursively and calls RefreshList on
			// the source list.
			using (new PrmCursor(this))
			{
				var dragDropItem = (PrmSelectListView.DragDropItem)e.Data.GetData(typeof(PrmSelectListView.DragDropItem));
				if (dragDropItem == null)
				{
					return;
				}
				var item = dragDropItem.ListViewItem.Tag as PrmSelectListBoxItem;
				if (item == null)
				{
					return;
				}
				var kdbItem = item.Tag as IKdb;
				if (kdbItem == null)
				{
					return;
				}
                if (sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.None)
                {   
                    return;
                }
				if (MessageBox.Show(this, "Are you sure you want to clear all overrides for this and its child items", "Confirm", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return;
				}
                // At most one of these is non-empty: the clinic uid at ClinicCenter level, or the
                // provider uid at Provider level.
                var clinicUid = sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.ClinicCenter ? sliderKdbCriteria.Control.ClinicCenterUid : Guid.Empty;
                var providerUid = sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.Provider ? sliderKdbCriteria.Control.ProviderUid : Guid.Empty;
                DeleteOverride(kdbItem, clinicUid, providerUid);
				RefreshList(dragDropItem.Source);
			}
		}

        protected virtual void showSelectedItemsOnly_Click(object sender, EventArgs e)
        {
			// Only flips the check mark. The filter takes effect in CreateItem on the next list
			// load.
			showSelectedItemsOnly.Checked = !showSelectedItemsOnly.Checked;
        }

        /// <summary>
        /// Attached only while LoadList runs, so required entries are coloured yellow as their
        /// ListViewItems are created. Other entries keep their default colour.
        /// </summary>
        public void SetRequiredColor(PrmSelectListBoxItem item, ListViewItem lvi)
        {
            if (item.IsRequired)
            {
                lvi.BackColor = Color.Yellow;
            }
        }
        protected void LoadList(PrmSelectListView list, IList items, CustomItemLoadList customItemLoadList, Guid itemUid)
		{
			using (new PrmSelectListView.SuspendUpdate(list))
			{
                list.ListViewItemCreated += new PrmSelectListView.ListViewItemCreatedHandler(SetRequiredColor);
				using (new PrmSelectListView.SuspendActiveItem(list, itemUid))
				{
					list.Items.Clear();
					// order holds the previous item's effective order and starts at 1. Items come
					// in the order of the supplied collection.
					int order = 1;
                    PrmSelectListBoxItem activeItem = null;
					foreach (IKdb kdbItem in items)
					{
                        PrmSelectListBoxItem item = CreateItem(kdbItem);
                        using (new PrmSelectListBoxItem.SuspendModifedEvent(item))
                        {
                            // An item whose order is not above the previous one gets order+1
                            // written through SetDisplayOrder. Example: previous 3, item reports
                            // 3, so SetDisplayOrder(4, item) runs. This also happens for items
                            // CreateItem filtered out. Because SetDisplayOrder sets Modified, a
                            // load alone can mark the control modified.
                            if (kdbItem.EffectiveDisplayOrder <= order)
                            {
                                SetDisplayOrder(order + 1, kdbItem);
                            }
                            // order then becomes whatever EffectiveDisplayOrder now reports, and
                            // the next item is compared against that value.
                            order = kdbItem.EffectiveDisplayOrder;
                            // A filtered-out item still advances order but is not added to the
                            // list.
                            if (item == null)
                            {
                                continue;
                            }

                            item.DisplayOrder = order;
                            if (customItemLoadList != null && customItemLoadList(kdbItem, item) && activeItem == null)
                            {
                                activeItem = item;
                            }
                            list.Items.Add(item);
                        }
					}
                    if (activeItem != null)
                    {
                        list.EnsureVisible(activeItem);
                    }
				}
                // Detached so that entries created outside LoadList are not coloured, and so that
                // repeated loads do not stack up handlers.
                list.ListViewItemCreated -= new PrmSelectListView.ListViewItemCreatedHandler(SetRequiredColor);
			}
		}

        /// <summary>
        /// Copies an override onto a list entry. A set Hide becomes the check state, a non-empty
        /// Name becomes the caption and a positive DisplayOrder becomes the entry's order. Returns
        /// the override's Hide, which is null when there is no override or Hide is unset;
        /// CreateItem then keeps its earlier hide decision.
        /// </summary>
        protected bool? SetKdbHide(IKdbOverride hide, PrmSelectListBoxItem item)
        {
            if (hide == null)
            {
                return null;
            }
            if (hide.Hide != null)
            {
                item.IsChecked = (bool)hide.Hide;
            }
            if (!string.IsNullOrEmpty(hide.Name))
            {
                item.Caption = hide.Name;
            }
            if (hide.DisplayOrder != null && hide.DisplayOrder > 0)
            {
                item.DisplayOrder = (int)hide.DisplayOrder;
            }
            return hide.Hide;
        }

		protected void ShowHideItem(PrmSelectListView list, bool hide, IKdb kdbItem)
		{
			// Creates the override for the current level if needed. At None level GetKdbOverride
			// returns null, so only the renumbering and the Modified flag apply.
			IKdbOverride kdbHide = GetKdbOverride(kdbItem, true);
			if (kdbHide != null)
			{
                kdbHide.Hide = hide;
			}
			SetSortOrder(list);
			Modified = true;
		}

		protected void SetDisplayOrder(int displayOrder, IKdb kdbItem)
		{
			// A display order of 0 is ignored. Without a slider, or at None level, the order is
			// written to the item itself. Otherwise it goes to a clinic-center or provider
			// override created on demand. Afterwards the cache for the item's type name is
			// cleared.
			if (displayOrder == 0)
			{
				return;
			}
            if (sliderKdbCriteria == null || sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.None)
            {
                kdbItem.DisplayOrder = displayOrder;
            }
            else
            {
                IKdbOverride kdbHide = GetKdbOverride(kdbItem, true);
                kdbHide.DisplayOrder = displayOrder;
            }
            objectContextCache.ClearCache(false, kdbItem.GetType().Name);
            Modified = true;
		}

        protected void SetSortOrder(PrmSelectListView list)
		{
			// Walks the list top to bottom and writes increasing orders to each entry's override,
			// creating any that are missing: the first entry gets 2, the next 3, and so on.
			// Entries with no override, as at None level, are skipped.
			int index = 1;
			foreach (PrmSelectListBoxItem item in list.Items)
			{
				IKdbOverride kdbHide = GetKdbOverride((IKdb)item.Tag, index > 0);
				if (kdbHide != null && (index > 0 || kdbHide.DisplayOrder < index))
				{
					kdbHide.DisplayOrder = ++index;
				}
                else if(kdbHide != null && kdbHide.DisplayOrder != null)
                {
                    index = (int)kdbHide.DisplayOrder;
                }
			}
		}

		protected IKdbOverride GetKdbOverride(IKdb kdbItem, bool createIfNotFound)
		{
            // Picks the override key from the slider's level: the clinic-center uid at
            // ClinicCenter, the provider uid at Provider. At None level it returns null whatever
            // createIfNotFound says.
            switch (sliderKdbCriteria.Control.Display)
            {
                case KdbUtilities.KdbLevel.ClinicCenter:
                    return kdbItem.GetClinicCenterKdbHide(sliderKdbCriteria.Control.ClinicCenterUid, createIfNotFound);
                case KdbUtilities.KdbLevel.Provider:
                    return kdbItem.GetProviderKdbHide(sliderKdbCriteria.Control.ProviderUid, createIfNotFound);
                default:
                    return null;
            }
		}

		protected DragDropEffects GetDragDropEffect(int keyState, bool supportLink)
		{
			// Control takes priority, so Ctrl+Alt gives Copy. Alt gives Link only when supportLink
			// is true. Every other case, including Alt without link support, is a Move.
			if (Uty.IsKeyDown(keyState, Uty.KeyState.Control))
			{
				return DragDropEffects.Copy;
			}
			if (supportLink && Uty.IsKeyDown(keyState, Uty.KeyState.Alt))
			{
				return DragDropEffects.Link;
			}
			return DragDropEffects.Move;
		}

		protected void Export(string KdbItem, string filename, IEntityObject eo)
		{
			// Slashes are replaced to make the suggested name usable as a file name: "Head/Neck"
			// suggests "Head-Neck.xml". Cancelling exits with nothing exported.
			filename = filename.Replace('/', '-');
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Filter = "KDB XML files (*.xml)|*.xml|All files (*.*)|*.*";
				dlg.FileName = filename + ".xml";
				if (dlg.ShowDialog(this) == DialogResult.Cancel)
				{
					return;
				}
				filename = dlg.FileName;
			}
			// The progress form is owned by the parent form when there is one, otherwise by this
			// control. It is given ExportXml by name, with the item, the path and the entity as
			// arguments.
			var formSpinningProgress = new FormSpinningProgress((ParentForm != null) ? (IWin32Window)ParentForm : this, false);
			formSpinningProgress.Start(this, "ExportXml", KdbItem, filename, eo);
		}

		protected void Import()
		{
			// Always false on this path.
			var defaultData = false;
            string path;
            using (var pofd = new PrmOpenFileDialog())
            {
                pofd.Filter = "KDB XML files (*.xml)|*.xml|All files (*.*)|*.*";
                if (pofd.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                path = pofd.FileName;
            }
			var document = new XmlDocument();
			// With no resolver, loading does not fetch external DTDs or entities referenced by the
			// file.
			document.XmlResolver = null;
			try
			{
				document.Load(path);
			}
			catch(Exception ex)
			{
				MessageBox.Show("The file was not a valid XML file and could not be loaded. " + ex.Message);
				return;
			}
			var formSpinningProgress = new FormSpinningProgress((ParentForm != null) ? (IWin32Window)ParentForm : this, false);
			formSpinningProgress.Start(this, "ImportXml", document, objectContextCache, defaultData);
		}

		public virtual void ImportXml(XmlDocument document, ObjectContextCache objectContextCache, bool defaultData)
		{
			// The import works in a child context of the given cache. Nothing reaches the cache
			// unless ImportObjectContext returns true and the child is saved. The slider's clinic
			// center and provider uids scope the import.
			using (ObjectContext childContext = ObjectContextFactory.CreateChildContext(objectContextCache, "ImportXml"))
			{
				var ieu = new ImportExportUtil();
				// The status handler is reused for import progress and stays attached only for the
				// import call.
				ieu.ImportedBusinessObject += ieu_ExportedBusinessObject;
                ieu.ImportDuplicateEntityObject += Ieu_ImportDuplicateEntityObject;
				var retValue = ieu.ImportObjectContext(document, childContext, defaultData, sliderKdbCriteria.Control.ClinicCenterUid, sliderKdbCriteria.Control.ProviderUid);
				ieu.ImportedBusinessObject -= ieu_ExportedBusinessObject;
                ieu.ImportDuplicateEntityObject -= Ieu_ImportDuplicateEntityObject;
				// Sending "(done)" sets Modified and clears the status text, whether or not the
				// import succeeded.
				ieu_ExportedBusinessObject(null, new ImportExportUtil.ImportExportEventArgs("(done)"));
                if (retValue)
				{
					childContext.SaveChanges();
				}
			}
		}
        private void Ieu_ImportDuplicateEntityObject(object sender, ImportExportUtil.DuplicateEntityObjectEventArgs e)
        {
            // Invoke, unlike the BeginInvoke used in the status handlers, waits for the UI thread
            // to run the dialog. The fields written to e are therefore set when this call returns.
            if (InvokeRequired)
            {
                Invoke(new ImportExportUtil.ImportDuplicateEntityObjectHandler(Ieu_ImportDuplicateEntityObject), new object[] { sender, e });
                return;
            }
            string primaryKey, findTableName;
            // Only the CCSystem/CCSymptom unique index is resolved here. A duplicate on any other
            // index cancels it.
            switch (e.UniqueIndex)
            {
                case "IX_CCSystemUid_CCSymptomUid": primaryKey = "CCSymptomUid"; findTableName = "ListSymptom"; break;
                default:
                    e.Cancel = true;
                    return;
            }
            using (var formEdit = new FormEdit("Duplicate Item", typeof(ControlKdbDuplicate)))
            {
                formEdit.IsNew = true;
                var controldup = (ControlKdbDuplicate)formEdit.PrmDOUserControl;
                controldup.FindTableName = findTableName;
                if (formEdit.ShowDialog(this) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                // A chosen override uid replaces the object's CCSymptomUid value. An empty choice
                // sets ReplacePrimaryKey instead.
                var overrideGuid = controldup.OverrideUid;
                if (overrideGuid == Guid.Empty)
                {
                    // exists as is
                    e.ReplacePrimaryKey = true;
                }
                else
                {
                    e.EO.SetProperty(primaryKey, overrideGuid);
                }
            }
        }
        public virtual void ExportXml(string kdbItem, string filename, IEntityObject eo)
		{
			// Builds the export document for the item and entity, scoped by the slider's clinic
			// center and provider uids, with progress going to the status handler. The document is
			// then written to filename, replacing any existing file.
			var ieu = new ImportExportUtil();
            ieu.ExportedBusinessObject += ieu_ExportedBusinessObject;
            XmlDocument xmldoc = ieu.ExportKdb(kdbItem, eo, sliderKdbCriteria.Control.ClinicCenterUid, sliderKdbCriteria.Control.ProviderUid);
            ieu.ExportedBusinessObject -= ieu_ExportedBusinessObject;
            ieu_ExportedBusinessObject(null, new ImportExportUtil.ImportExportEventArgs("completed"));
            xmldoc.Save(filename);
		}

        public virtual PrmSelectListBoxItem CreateItem(IKdb kdbItem) 
        {

            // The caption comes from the effective name, and the item is the entry's Tag. The
            // entry is italic when the item is inactive, flagged required for order-set links, and
            // given an image or bold style where the item supports them.
            PrmSelectListBoxItem item = new PrmSelectListBoxItem(kdbItem.Uid, kdbItem.EffectiveName, kdbItem);
            using (new PrmSelectListBoxItem.SuspendModifedEvent(item))
            {
                item.IsItalic = kdbItem.Inactive;

                if (item.Tag is RelDpnGroupDpnNode)
                {   // set color for required on order sets
                    item.IsRequired = (item.Tag as RelDpnGroupDpnNode).RequiredFlag;
                }

                var kdbImage = kdbItem as IKdbImage;
                if (kdbImage != null)
                {
                    item.ImageKey = kdbImage.ImageName;
                }

                var bold = kdbItem as IkdbBold;
                if (bold != null)
                {
                    item.IsBold = bold.Bold;
                }

                // The clinic-center override is applied first and the provider override second, so
                // the provider's caption, order and Hide win. hide stays false when neither
                // override sets Hide.
                var hide = false;
                if (clinicCenterUid != Guid.Empty)
                {
                    IKdbOverride kdbHide = kdbItem.GetClinicCenterKdbHide(clinicCenterUid);
                    var res = SetKdbHide(kdbHide, item);
                    if (res != null)
                    {
                        hide = (bool)res;
                    }
                }
                if (providerUid != Guid.Empty)
                {
                    IKdbOverride kdbHide = kdbItem.GetProviderKdbHide(providerUid);
                    var res = SetKdbHide(kdbHide, item);
                    if (res != null)
                    {
                        hide = (bool)res;
                    }
                }
 

                // An unlicensed item is always dropped, even when selected. Inactive and hidden
                // items are dropped unless the matching include flag is set or the entry is
                // selected. With "Show Selected Items only" checked, every unselected entry is
                // dropped.
                var license = kdbItem as IKdbLicense;
                if(license != null && !license.IsLicensed)
                {
                    return null;
                }

                if (!includeInactive && kdbItem.Inactive && !item.IsSelected)
                {
                    return null;
                }
                if (!includeHidden && hide && !item.IsSelected)
                {
                    return null;
                }
                if (showSelectedItemsOnly.Checked && !item.IsSelected)
                {
                    return null;
                }
            }
            return item;
        }

        public virtual bool HandleKdbDrop(DragEventArgs e, bool append, PrmSelectListBoxItem itemToCopy, IKdbParent parentItem, ControlKdbList destList, ControlKdbList updateList)
        {
            // Handles two cases. If destList holds items of the dragged item's type, the copy goes
            // under parentItem, which must not be null, and is inserted into destList at the drop
            // target. Otherwise the target entry itself becomes the parent and the copy is
            // appended. updateList then shows it only when that target is destList's active item.
            // With no target, the drop fails.
            var sourceKdb = (IKdbRel)itemToCopy.Tag;
            IKdbParent parentCopyItem;
            ControlKdbList activeListControl = null;
            PrmSelectListBoxItem dragDropDestination = null;
            if (destList.BusinessObject.IsInstanceOfType(sourceKdb))
            {
                if (parentItem == null)
                {
                    return false;
                }
                parentCopyItem = parentItem;
                activeListControl = destList;
                dragDropDestination = destList.List.DragDropDestinationItem;
            }
            else
            {
                if (destList.List.DragDropDestinationItem == null)
                {
                    return false;
                }
                parentCopyItem = destList.List.DragDropDestinationItem.Tag as IKdbParent;
                append = true;
                if (destList.List.ActiveItem == destList.List.DragDropDestinationItem)
                {
                    activeListControl = updateList;
                }
            }
            var uid = Guid.Empty;
            // The duplicate check uses the root item uid. When the parent already holds it, the
            // user must pick an override uid in the duplicate dialog, and cancelling aborts the
            // drop.
            if (parentCopyItem.HasDuplicate(((IKdbRel)itemToCopy.Tag).RootItemUid))
            {
                using (var fe = new FormEdit("Duplicate Item", typeof(ControlKdbDuplicate)))
                {
                    fe.IsNew = true;
                    var control = (ControlKdbDuplicate)fe.PrmDOUserControl;
                    control.FindTableName = (activeListControl == null) ? updateList.FindTableName : activeListControl.FindTableName;
                    if (fe.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return false;
                    }
                    uid = control.OverrideUid;
                }
            }

            // A picked uid that the parent also already holds is refused with a message.
            if (uid != Guid.Empty && parentCopyItem.HasDuplicate(uid))
            {
                MessageBox.Show(this, "You cannot put a duplicate item in the list", "Duplicate Item");
                return false;
            }
            // At None level, or when the slider gives no current info for the item, all overrides
            // are copied. Otherwise only the overrides for the current level/uid pair are copied
            // onto the slider's level, with its clinic center or provider uid.
            var currentKdbInfo = sliderKdbCriteria.Control.GetCopyKdbInfo(itemToCopy);
            var copy = sourceKdb.Copy<IKdbRel>(parentCopyItem.Uid, sliderKdbCriteria.Control.ClinicCenterUid, uid, append, true,
                sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.None || currentKdbInfo == null ? KdbOverrideCopy.CopyAll() :
                    KdbOverrideCopy.CopySelected((KeyValuePair<KdbUtilities.KdbLevel, Guid>)currentKdbInfo,
                        sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.ClinicCenter ?
                            new KeyValuePair<KdbUtilities.KdbLevel, Guid>(KdbUtilities.KdbLevel.ClinicCenter, sliderKdbCriteria.Control.ClinicCenterUid) :
                            new KeyValuePair<KdbUtilities.KdbLevel, Guid>(KdbUtilities.KdbLevel.Provider, sliderKdbCriteria.Control.ProviderUid)));


            // Passes the drop's key state to the slider, together with the dragged entry.
            sliderKdbCriteria.Control.CopyItemDropped(e.KeyState, itemToCopy);
            // The insert is skipped when the list already shows the copy's uid. Only the source
            // table's cache entries are cleared.
            if (activeListControl != null && !activeListControl.List.HasItem(copy.Uid))
            {
                // do not insert a duplicate 
                activeListControl.List.InsertItem(dragDropDestination, CreateItem(copy));
            }

            objectContextCache.ClearCache(false, sourceKdb.EntityMap.TableName);
            return true;
        }

		#region IControlMenuStrips Members

		/// <summary>
		/// Setting true shows the Show Selected Items toggle. Setting false leaves its visibility
		/// as it was.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(false)]
		public virtual bool MultiSelect
		{
			get
			{
				return multiSelect;
			}
			set
			{
				multiSelect = value;
				if (value)
				{
					showSelectedItemsOnly.Visible = true;
				}
			}
		}

		/// <summary>
		/// Backed by the label's Visible property. Every criteria change resets it to false.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue(false)]
		public bool ShowHideHelpLabel
		{
			get
			{
				return labelShowHideHelp.Visible;
			}
			set
			{
				labelShowHideHelp.Visible = value;
			}
		}
		#endregion
		#region Business Methods

		protected virtual bool ModifyItem(string caption, Type controlType, string findTableName, Type businessObjectType, string parentColumnName, Guid parentUid, string columnName, ref Guid uid)
		{
            // Uses no question uid and treats the item as not a plan.
            return ModifyItem(caption, controlType, findTableName, businessObjectType, parentColumnName, parentUid, columnName, ref uid, Guid.Empty, false);
        }
		protected virtual bool ModifyItem(string caption, Type controlType, string findTableName, Type businessObjectType, string parentColumnName, Guid parentUid, string columnName, ref Guid uid, Guid questionUid)
		{
            return ModifyItem(caption, controlType, findTableName, businessObjectType, parentColumnName, parentUid, columnName, ref uid, questionUid, false);
        }
		protected virtual bool ModifyItem(string caption, Type controlType, string findTableName, Type businessObjectType, string parentColumnName, Guid parentUid, string columnName, ref Guid uid, Guid questionUid, bool isPlan)
		{
            // Opens an edit dialog for a new item (uid Empty) or an existing one, working in a
            // child context of the cache named "EditKdb". controlType must create a
            // PrmDOUserControl. Returns true only when the dialog is confirmed; the type's cache
            // entries are then cleared and Modified is set.
            using (new PrmCursor(this))
            {
                using (FormEdit formEdit = new FormEdit(caption, uid, (PrmDOUserControl)Activator.CreateInstance(controlType)))
                {
                    formEdit.ItemName = caption;
                    formEdit.ControlContext.Add("QuestionUid", questionUid);
                    sliderKdbCriteria.Control.AddControlContext(formEdit);
                    AddControlContext(formEdit);
                    IEntityObject eo;
                    IEntityMap map = ObjectContext.EntityMapFactory.GetMap(businessObjectType, true);
                    // When columnName names a relation, an ObjectContextUnloadType for the related
                    // parent type exists during the edit. It is disposed in finally on every exit,
                    // including early returns.
                    RelationInfo ri = map.GetPropertyRelationInfo(columnName);
                    ObjectContextUnloadType unloadType = null;
                    try
                    {
                        if (ri != null)
                        {
                            unloadType = new ObjectContextUnloadType(objectContextCache, ri.ParentEntity.ConcreteObjectType);
                        }
                        using (ObjectContext childContext = ObjectContextFactory.CreateChildContext(objectContextCache, "EditKdb"))
                        {
                            if (uid == Guid.Empty)
                            {
                                // For a new item with findTableName set, the find dialog picks an
                                // entry to link. Cancelling aborts. If nothing is picked but a
                                // name was typed, that name goes to the edit form as "Name".
                                if (!string.IsNullOrEmpty(findTableName))
                                {
                                    using (FormFind formFind = new FormFind(objectContextCache, findTableName, true))
                                    {
                                        formFind.ControlFind.ControlContext.Add("IsPlan", isPlan);
                                        formFind.ControlFind.AllowNewOnly = true;
                                        if (formFind.ShowDialog(this) == DialogResult.Cancel)
                                        {
                                            return false;
                                        }
                                        uid = formFind.ControlFind.SelectedGuid;
                                        if (uid == Guid.Empty && !string.IsNullOrEmpty(formFind.ControlFind.NameText))
                                        {
                                            formEdit.ControlContext.Add("Name", formFind.ControlFind.NameText, true, true);
                                        }
                                    }
                                }
                                if (uid != Guid.Empty)
                                {
                                    // Refuses a link that already exists locally in the cache.
                                    // With a parent column, the qualifier matches both parentUid
                                    // and the picked uid; without one, it matches only the picked
                                    // uid. A match adds a warning keyed by caption and returns
                                    // false.
                                    FetchSpecification fs = new FetchSpecification(businessObjectType);
                                    if (string.IsNullOrEmpty(parentColumnName))
                                    {
                                        fs.Qualifier = Qualifier.Format( columnName + "= {0}", uid);
                                       
                                    }
                                    else
                                    {
                                            fs.Qualifier = Qualifier.Format(parentColumnName + "= {0} AND " + columnName + "= {1}",
                                           parentUid, uid);
                                    }

                                    if (objectContextCache.GetLocalObject(fs) != null)
                                    {
                                        controlWarning.WarningList.AddWarning(caption, Guid.Empty, "The item already exists, so it cannot be added");
                                        return false;
                                    }
                                }
                                controlWarning.WarningList.RemoveWarning(caption);
                                eo = childContext.CreateObject(businessObjectType);
                                if (!string.IsNullOrEmpty(parentColumnName))
                                {
                                    eo.SetProperty(parentColumnName, parentUid);
                                }
                                if (uid != Guid.Empty)
                                {
                                    eo.SetProperty(columnName, uid);
                                }
                                // uid is replaced with the new object's key before the dialog
                                // opens. Callers receive that key through ref even when the dialog
                                // is then cancelled.
                                uid = (Guid)eo.PrimaryKeyValues[0];
                            }
                            else
                            {
                                eo = childContext.GetObjectFromTable(businessObjectType.Name, uid);
                            }
                            var dataObject = new PrmDataObject(eo);
                            formEdit.ChangeDataObject(dataObject, false);
                            formEdit.ControlContext.Add("IsPlan", new ControlContextValue(isPlan));
                            if (formEdit.ShowDialog() == DialogResult.Cancel)
                            {
                                return false;
                            }
                        }
                    }
                    finally
                    {
                        if (unloadType != null)
                        {
                            unloadType.Dispose();
                        }

                    }
                    objectContextCache.ClearCache(false, businessObjectType.Name);
                    Modified = true;
                    return true;
                }
            }
        }

		protected virtual bool DeleteItem(string caption, string findTableName, Guid uid, string name, Type businessObjectType)
		{
			using (new PrmCursor(this))
			{
				// The UserDefined value must have bit 0 set: 3 & 1 = 1 passes, while 2 & 1 = 0 is
				// refused as system defined. If VerifyDelete allows it, the object is deleted in
				// the cache. Otherwise the user can merge it into another item.
				var eo = objectContextCache.GetObjectFromTable(businessObjectType.Name, uid);
                if ((((short)eo.GetProperty("UserDefined")) & 1) != 1)
                {
                    MessageBox.Show(this, "You cannot delete an item that is system defined, but you can mark it as inactive");
                    return false;
                }
				if (objectContextCache.VerifyDelete(eo))
				{
					eo.Delete();
					Modified = true;
					objectContextCache.ClearCache(false, eo.EntityMap.TableName);
					return true;
				}
				using (var dlg = new FormMerge())
				{
					if (dlg.ShowDialog(this, caption, findTableName, name, uid, objectContextCache, businessObjectType.Name) == DialogResult.OK)
					{
					    // The ValidateMerge hook can still cancel here, before anything is saved.
					    if (!ValidateMerge(findTableName, dlg))
					    {
					        return false;
					    }
						// Pending cache changes are saved before the server-side merge runs.
						objectContextCache.SaveChanges();
						try
						{
						    var type = businessObjectType.Name;
							// CCSystem and RosSystem are passed to the merge as "ListSystem".
							switch (type)
							{
                                case "CCSystem":
                                case "RosSystem":   // combined tables
							        type = "ListSystem";
							        break;
							}
                            
						    SyncTaskManagerClient.StartSyncTaskWithMethod<object>(PrmApplication.RuntimeContext.Server, "FrameworkBO.Util.ImportExport.Merge", "MergeItem", new object[] { type, uid, name, dlg.NewUid, dlg.NewName, PrmApplication.RuntimeContext.CurrentUserGuid, Environment.MachineName, Guid.Empty });
    					  
                            // The local object is removed only after the merge call returns
                            // without throwing.
                            eo.Remove(false);
						}
						catch (Exception ex)
						{
							// A failed merge shows a message, with details on request. Either way
							// the whole cache is cleared, Modified is set and true is returned.
							if (MessageBox.Show(this, "The item is currently used in clinical notes and cannot be merged.  Would you like to see the detailed error message?", "Merge Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								ExceptionUI.DisplayException(ex);
							}
						}
						objectContextCache.ClearCache(false);
						Modified = true;
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// ModifyItem calls this after the slider has added its own context. It does nothing in
		/// this class.
		/// </summary>
		protected virtual void AddControlContext(FormEdit fe)
		{
		}
		/// <summary>
		/// Checked after the merge dialog is confirmed; returning false cancels the merge. Always
		/// true in this class.
		/// </summary>
		protected virtual bool ValidateMerge(string findTableName, FormMerge merge)
		{
		    return true;
		}

		protected void DeleteOverride(IKdb kdb, Guid clinicCenterUid, Guid providerUid)
		{
			// The clinic-center uid takes precedence over the provider uid. With both Empty
			// nothing is deleted, but the cache is still cleared and the recursion still runs.
			if (clinicCenterUid != Guid.Empty)
			{
				kdb.DeleteClinicCenterOverride(clinicCenterUid);
			}
			else if(providerUid != Guid.Empty)
			{
				kdb.DeleteProviderOverride(providerUid);
			}

            var oc = kdb.Context as ObjectContextCache;
            if (oc != null)
            {
                oc.ClearCache(false, ((IEntityObject)kdb).EntityMap.TableName);
            }

			var parentItem = kdb as IKdbParent;
			if (parentItem == null)
			{
				return;
			}
			// Recurses into each child with the same uids. Example: clearing a group with two leaf
			// children deletes three overrides.
			foreach (var item in parentItem.Children)
			{
				DeleteOverride((IKdb)item, clinicCenterUid, providerUid);
			}
		}

		/// <summary>
		/// Called after overrides are cleared from a dropped item. It does nothing in this class.
		/// </summary>
		protected virtual void RefreshList(PrmSelectListView list)
		{
		}

		#endregion
        #region Kdb Export/Import
        protected virtual void copy_StatusChanged(object sender, string status)
        {
            // BeginInvoke queues the call on the UI thread without waiting for it. "(done)" sets
            // Modified and clears the status. Any other value shows as "Copying <status>". Needs a
            // ParentForm.
            if (InvokeRequired)
            {
                BeginInvoke(new StatusChangedEventHandler(copy_StatusChanged), new object[] { sender, status });
                return;
            }
            if (status == "(done)")
            {
                Modified = true;
                ParentForm.SetStatusText(string.Empty);
            }
            else
            {
                ParentForm.SetStatusText("Copying " + status);
            }
        }



        void ieu_ExportedBusinessObject(object sender, ImportExportUtil.ImportExportEventArgs e)
        {
            // Shared by import and export. "(done)" sets Modified and clears the status,
            // "(completed)" only clears it, and any other value is shown as the status text.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<ImportExportUtil.ImportExportEventArgs>(ieu_ExportedBusinessObject), new object[] { sender, e });
                return;
            }
            if (e.BusinessObject == "(done)")
            {
                Modified = true;

                ParentForm.SetStatusText(string.Empty);
            }
            else if (e.BusinessObject == "(completed)")
            {
                ParentForm.SetStatusText(string.Empty);
            }
            else
            {
                ParentForm.SetStatusText(e.BusinessObject);
            }
        }


        #endregion

        #region IControlSliders Members


        public void CreateSliders(IPrmForm parentForm)
        {
            // Creates the criteria slider, docked right and listed under the Sliders menu, and
            // loads it. The handlers are attached after that load, so anything it raises is not
            // seen here; LoadData runs the criteria handler itself.
            sliderKdbCriteria = new PrmSlider<ControlKdbCriteria>(parentForm, "Criteria", 0, State.DockRight, menuSliders);
            sliderKdbCriteria.Control.LoadData();
            sliderKdbCriteria.Control.CriteriaChanged += Control_CriteriaChanged;
            sliderKdbCriteria.Control.ClearKdbOverride += Control_ClearKdbOverride;
            if (!displayCopy)
            {
                sliderKdbCriteria.Control.DisplayCopyArea = displayCopy;
            }
        }
        #endregion

        #region IControlMenuStrips Members

        public void CreateMenuStrips(IPrmForm parentForm)
        {
            // Puts the menu strip in the host's top tool strip panel. Dispose removes it again
            // only for FormEdit and FormClose hosts.
            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(menuStrip);
        }
        #endregion
    }
}
