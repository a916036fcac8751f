/*
 * Shows an orderable list of form-layout entries with New, Modify and Delete buttons, plus a
 * separate panel that hosts a configuration control for the active entry. Init must run before
 * LoadData, because LoadList fills the list from the supplied delegate and the selection handlers
 * use the panel. When the active entry changes, the panel's current configuration is saved through
 * OnSaveItem, and a failed save cancels the change. The newly active entry's XML Data is then
 * loaded into a control built from its AqnConfiguration. New, Modify, Delete, display-order and
 * load actions each raise an event when a handler is attached, and Modify, Delete and
 * SetDisplayOrder fall back to acting on the IRelFormLayout held in the item's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Events;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI
{
    public class ControlFormLayoutList : PrmDOUserControl
    {
        #region LoadListDelegate

        /// <summary>
        /// Supplies the items for LoadList; returning null or an empty list puts the control into
        /// its empty state.
        /// </summary>
        public delegate List<PrmSelectListBoxItemAqn> LoadListDelegate();

        #endregion

        #region PrmSelectListBoxItem

        /// <summary>
        /// List entry that carries two type names and a serialized XML configuration (Data), which
        /// is handed to and refilled from the panel's configuration control.
        /// </summary>
        public class PrmSelectListBoxItemAqn : PrmSelectListBoxItem
        {
            protected string aqnConfiguration;
            protected string aqn;
            protected string data;

            #region Constructors

            public PrmSelectListBoxItemAqn(Guid uid, string caption, object tag, string aqn, string aqnConfiguration, string data)
            : base(uid, caption, tag)
            {
                this.aqn = aqn;
                this.aqnConfiguration = aqnConfiguration;
                this.data = data;
            }

            /// <summary>
            /// Chains to the six-argument constructor and only adds the display order.
            /// </summary>
            public PrmSelectListBoxItemAqn(Guid uid, string caption, object tag, int displayOrder, string aqn, string aqnConfiguration, string data)
            : this(uid, caption, tag, aqn, aqnConfiguration, data)
            {
                DisplayOrder = displayOrder;
            }

            #endregion

            #region Properties

            public string AqnConfiguration
            {
                get { return aqnConfiguration; }
                set { aqnConfiguration = value; }
            }

            public string Aqn
            {
                get { return aqn; }
                set { aqn = value; }
            }

            public string Data
            {
                get { return data; }
                set { data = value; }
            }

            /// <summary>
            /// Resolves Aqn through TypeResolver by partial name, and yields null instead of
            /// resolving when Aqn is null or empty.
            /// </summary>
            public Type AqnType
            {
                get
                {
                    if (!string.IsNullOrEmpty(Aqn))
                        return global::Framework.Activation.TypeResolver.GetTypeWithPartialName(Aqn, true);

                    return null;
                }
            }

            /// <summary>
            /// Same resolution as AqnType, applied to AqnConfiguration.
            /// </summary>
            public Type AqnConfigurationType
            {
                get
                {
                    if (!string.IsNullOrEmpty(AqnConfiguration))
                        return global::Framework.Activation.TypeResolver.GetTypeWithPartialName(AqnConfiguration, true);

                    return null;
                }
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Hosts the configuration control; list_ActiveItemChanged, OnSaveItem and LoadList
        /// dereference it, so it must be set through Init first.
        /// </summary>
        protected BaseControls.PrmPanelUserControl panelUserControl;
        /// <summary>
        /// Called by LoadList without a null check.
        /// </summary>
        protected LoadListDelegate loadList;
        /// <summary>
        /// Read only in LoadList, so a change takes effect at the next reload.
        /// </summary>
        protected bool isReadOnly = false;

        #region Construction

        public ControlFormLayoutList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the panel and the item source; nothing is loaded until LoadData is called.
        /// </summary>
        public void Init(BaseControls.PrmPanelUserControl panelUserControl, LoadListDelegate loadList)
        {
            this.panelUserControl = panelUserControl;
            this.loadList = loadList;
        }

        public override void LoadData()
        {
            // Guid.Empty tells LoadList to keep the currently active item selected.
            LoadList(Guid.Empty);
        }

        /// <summary>
        /// The bypass flag is ignored; saving always goes through the active item's configuration
        /// control and the SaveItem event.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return SaveData();
        }

        public bool SaveData()
        {
            // With nothing selected there is nothing to save, so this reports success.
            if (list.ActiveItem == null) return true;
            // The cast throws if the active item is not a PrmSelectListBoxItemAqn.
            return OnSaveItem((PrmSelectListBoxItemAqn)list.ActiveItem);
        }

        /// <summary>
        /// Changes only the visible caption of the active item and does nothing when no item is
        /// active.
        /// </summary>
        public void UpdateCaption(string caption)
        {
            PrmSelectListBoxItem item = this.list.ActiveItem;
            if (item == null) return;
            item.Caption = caption;
        }

        #endregion

        #region Controls

        public PrmSelectListBoxItemCollection Items
        {
            get { return list.Items; }
        }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value; }
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region buttons

        /// <summary>
        /// Each button handler runs its work inside a PrmCursor scope on this control, and that
        /// scope is disposed even if the work throws.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                OnNewItem();
            }
        }

        private void buttonModify_Click(object sender, EventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                OnModifyItem(list.ActiveItem);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                OnDeleteItem(list.ActiveItem);
            }
        }

        #endregion

        #region list

        /// <summary>
        /// Writes the panel's current configuration into e.Item; when the configuration control or
        /// a SaveItem handler rejects the save, the change of active item is cancelled.
        /// </summary>
        private void list_ActiveItemChanging(object sender, SelectListBoxItemCancelEventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                if (!OnSaveItem((PrmSelectListBoxItemAqn)e.Item))
                {
                    e.Cancel = true;
                }
            }
        }

        private void list_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                // LoadItem handlers are notified before the type check, so they see the item even
                // when the exception below follows, including for a null item.
                OnLoadItem(e.Item);

                PrmSelectListBoxItemAqn item = e.Item as PrmSelectListBoxItemAqn;
                if (item == null)
                    throw new DeveloperException("The items in the list must be of type PrmSelectListBoxItemAqn");

                // Without a configuration type the panel is emptied and the item's Data is not
                // read.
                if (string.IsNullOrEmpty(item.AqnConfiguration))
                {
                    panelUserControl.RemoveControl();
                }
                else
                {
                    // The panel creates its control from the type name, and that control must
                    // implement IUIControlType_Data_Configuration.
                    panelUserControl.SetControl(item.AqnConfiguration);

                    IUIControlType_Data_Configuration control = panelUserControl.Control as IUIControlType_Data_Configuration;
                    if (control == null)
                        throw new DeveloperException("The class " + item.AqnConfiguration + " does not implement IUIControlType_Data_Configuration");

                    // The stored XML text is parsed with XmlUtil.SafeLoadXml and loaded together
                    // with the data object's context.
                    control.LoadData(DataObject.Context, XmlUtil.SafeLoadXml(item.Data, this));
                }
            }
        }

        private void list_ItemsSorted(object sender, EventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                // After a sort, every item's new position is pushed to its layout record.
                foreach (PrmSelectListBoxItem item in list.Items)
                {
                    OnSetDisplayOrder(item);
                }
                Modified = true;
            }
        }

        private void list_ItemsSwapped(object sender, PrmSelectListBoxItemCollection.ItemSwapEventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                // A swap moves only two items, so only those two are renumbered.
                OnSetDisplayOrder(e.Item1);
                OnSetDisplayOrder(e.Item2);
                Modified = true;
            }
        }

        #endregion

        #endregion

        public event GenericEventHandler<IRelFormLayout> NewItem;
        /// <summary>
        /// A handler creates the new layout and returns it in args.Value, and null means nothing
        /// was created. The new entry goes right after the active one: with the active order 3, it
        /// gets 4, and existing layouts at 4 and 5 move to 5 and 6, while 3 stays. Without an
        /// active item it gets 1, and every layout above 0 shifts up.
        /// </summary>
        protected virtual void OnNewItem()
        {
            if (NewItem != null)
            {
                GenericEventArgs<IRelFormLayout> args = new GenericEventArgs<IRelFormLayout>(null);
                NewItem(this, args);

                if (args.Value != null)
                {
                    int displayOrder = list.ActiveItem == null ? 0 : list.ActiveItem.DisplayOrder;
                    args.Value.DisplayOrder = (short)(displayOrder + 1);

                    foreach (PrmSelectListBoxItem selectlistitem in list.Items)
                    {
                        var item = selectlistitem.Tag as IRelFormLayout;
                        if (item.DisplayOrder > displayOrder)
                            item.DisplayOrder = (short)(item.DisplayOrder + 1);
                    }

                    // Reloads and selects the new layout by its Uid.
                    LoadList(args.Value.Uid);
                    Modified = true;
                }
            }
        }

        public event GenericCancelEventHandler<PrmSelectListBoxItem> ModifyItem;
        /// <summary>
        /// A handler can cancel, which skips the reload. Without a handler, the layout opens in a
        /// modal FormEdit; Cancel leaves everything unchanged, and any other result reloads the
        /// layout's FormLayout before the list is refreshed.
        /// </summary>
        protected virtual void OnModifyItem(PrmSelectListBoxItem item)
        {
            if (ModifyItem != null)
            {
                GenericCancelEventArgs<PrmSelectListBoxItem> args = new GenericCancelEventArgs<PrmSelectListBoxItem>(item);
                ModifyItem(this, args);

                if (args.Cancel)
                    return;
            }
            else
            {
                IRelFormLayout relFormLayout = item.Tag as IRelFormLayout;
                if (BaseControls.FormEdit.ShowModal(_readXmlFindAttributesService, this, "ListFormLayout", relFormLayout.FormLayoutUid) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    relFormLayout.FormLayout.Reload();
                }
            }

            // Reached only when not cancelled; reloads while keeping the same item active.
            LoadList(item.Uid);
            Modified = true;
        }

        public event GenericEventHandler<PrmSelectListBoxItem> DeleteItem;
        /// <summary>
        /// The delete is not cancellable; after the handler or the direct Delete call, LoadData
        /// reloads while trying to keep the previously active Uid.
        /// </summary>
        protected virtual void OnDeleteItem(PrmSelectListBoxItem item)
        {
            if (DeleteItem != null)
            {
                GenericEventArgs<PrmSelectListBoxItem> args = new GenericEventArgs<PrmSelectListBoxItem>(item);
                DeleteItem(this, args);
            }
            else
            {
                IRelFormLayout relFormLayout = item.Tag as IRelFormLayout;
                relFormLayout.Delete();
            }

            LoadData();
            Modified = true;
        }

        public event GenericEventHandler<PrmSelectListBoxItem> SetDisplayOrder;
        /// <summary>
        /// The fallback copies the list item's int DisplayOrder into the layout record, narrowing
        /// it to short.
        /// </summary>
        protected virtual void OnSetDisplayOrder(PrmSelectListBoxItem item)
        {
            if (SetDisplayOrder != null)
            {
                GenericEventArgs<PrmSelectListBoxItem> args = new GenericEventArgs<PrmSelectListBoxItem>(item);
                SetDisplayOrder(this, args);
            }
            else
            {
                IRelFormLayout relFormLayout = item.Tag as IRelFormLayout;
                relFormLayout.DisplayOrder = (short)item.DisplayOrder;
            }
        }

        public event GenericEventHandler<PrmSelectListBoxItem> LoadItem;
        /// <summary>
        /// Only notifies; there is no default action, and the item is null when the list is empty.
        /// </summary>
        protected virtual void OnLoadItem(PrmSelectListBoxItem item)
        {
            if (LoadItem != null)
            {
                GenericEventArgs<PrmSelectListBoxItem> args = new GenericEventArgs<PrmSelectListBoxItem>(item);
                LoadItem(this, args);
            }
        }

        public event GenericCancelEventHandler<PrmSelectListBoxItemAqn> SaveItem;
        /// <summary>
        /// Returns false at once when the configuration control's SaveData fails, so SaveItem is
        /// not raised. If no control is hosted, or it returns no document, item.Data keeps its old
        /// value. Without a SaveItem handler the save counts as successful.
        /// </summary>
        protected virtual bool OnSaveItem(PrmSelectListBoxItemAqn item)
        {
            // Save configuration data
            XmlDocument configDoc = null;

            IUIControlType_Data_Configuration control = panelUserControl.Control as IUIControlType_Data_Configuration;
            if (control != null)
            {
                if (!control.SaveData(DataObject.Context, out configDoc))
                    return false;
            }

            if (configDoc != null)
            {
                item.Data = configDoc.OuterXml;
            }

            // Call custom save event
            if (SaveItem != null)
            {
                GenericCancelEventArgs<PrmSelectListBoxItemAqn> args = new GenericCancelEventArgs<PrmSelectListBoxItemAqn>(item);
                SaveItem(this, args);
                return !args.Cancel;
            }
            else
            {
                return true;
            }
        }

        protected void LoadList(Guid uid)
        {
            if (uid == Guid.Empty)
            {
                // If no UID is specified, keep the one which is currently selected
                uid = list.ActiveItemUid;
            }

            // The list is filled inside a SuspendActiveItem scope that is given the uid to keep
            // active.
            using (new PrmSelectListBox.SuspendActiveItem(list, true, uid))
            {
                List<PrmSelectListBoxItemAqn> items = loadList();
                if (items == null || items.Count == 0)
                {
                    // No item has been found
                    buttonNew.Enabled = true;
                    buttonModify.Enabled = false;
                    buttonDelete.Enabled = false;
                    // Clears the panel and raises LoadItem with null so listeners can reset their
                    // views.
                    panelUserControl.RemoveControl();
                    OnLoadItem(null);
                }
                else
                {
                    // Items were found

                    buttonModify.Enabled = true;
                    buttonDelete.Enabled = true;

                    // Buttons are enabled first, so the read-only setting below overrides them.
                    list.Items.AddRange(items);
                    if (isReadOnly)
                    {
                        buttonNew.Enabled = buttonModify.Enabled = buttonDelete.Enabled = false;
                    }
                }
            }
        }

        #region Visual Studio designer code

        private IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox list;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelButtons;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonDelete;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonModify;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonNew;

        /// <summary>
        /// Disposes the designer container, which owns the button panel and buttons created with
        /// it.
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
        /// The list fills the control with drag-drop and ordering enabled, the button row is docked
        /// at the bottom, and the list's four events and the button clicks are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.list = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonModify = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.AllowDragDrop = true;
            this.list.AllowOrdering = true;
            this.list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list.Location = new System.Drawing.Point(0, 0);
            this.list.Margin = new System.Windows.Forms.Padding(10);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(277, 252);
            this.list.TabIndex = 3;
            this.list.UseExpandButton = false;
            this.list.ActiveItemChanging += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemCancelEventArgs>(this.list_ActiveItemChanging);
            this.list.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.list_ActiveItemChanged);
            this.list.ItemsSwapped += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBoxItemCollection.ItemSwapEventArgs>(this.list_ItemsSwapped);
            this.list.ItemsSorted += new System.EventHandler(this.list_ItemsSorted);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Controls.Add(this.buttonModify);
            this.panelButtons.Controls.Add(this.buttonNew);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 252);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(277, 34);
            this.panelButtons.TabIndex = 4;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(131, 5);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(60, 24);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.Location = new System.Drawing.Point(68, 5);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(60, 24);
            this.buttonModify.TabIndex = 1;
            this.buttonModify.Text = "Modify";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(4, 5);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(60, 24);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // ControlUIDesignerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.list);
            this.Controls.Add(this.panelButtons);
            this.Name = "ControlUIDesignerList";
            this.Size = new System.Drawing.Size(277, 286);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
