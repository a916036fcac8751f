/*
 * Shows a whole find as one panel whose criteria control and result grid are both created by
 * reflection from types the FindDBAccess names, so the panel itself knows no find table. All
 * selection state lives in findDBAccess.SelectedItems: the grid and criteria control fill it, and
 * SelectedGuid, SelectedName and SelectedTag read its first item. Search runs the criteria
 * control's search and then re-enables the buttons, while grid clicks and a successful New raise
 * CellChanged. OK and Cancel only close the form hosting the panel, and before closing OK may add
 * the grid's active row or refuse to close on an empty multi-select.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A whole find: the find table's criteria control (a ControlFindBase) above the grid of results,
    /// with Search, New, Modify, OK and Cancel buttons. The selection is the find's SelectedItems.
    /// </summary>
    public class ControlFind : PrmUserControl
    {
        public delegate void CellChangedEventHandler(object sender, EventArgs e);

        public event CellChangedEventHandler CellChanged;

        private readonly FindDBAccess findDBAccess;
        private readonly ControlFindBase controlFindBase;
        private readonly PrmSpreadSingleSheetData spread;
        private readonly PrmPanel panelButtons = new PrmPanel();
        private readonly PrmButton buttonSearch = new PrmButton();
        private readonly PrmButton buttonNew = new PrmButton();
        private readonly PrmButton buttonModify = new PrmButton();
        private readonly PrmButton buttonOK = new PrmButton();
        private readonly PrmButton buttonCancel = new PrmButton();
        private bool showOKCancel = true;

        /// <summary>
        /// True lets OK close the find with nothing selected in a multi-select find.
        /// </summary>
        public bool allowAnEmptyMultiSelect;

        /// <summary>
        /// The factory builds the FindDBAccess from the registered IReadXmlFindAttributesService,
        /// the given context and table name, and a fresh empty SelectedItemsCollection, so this
        /// find starts with nothing selected.
        /// </summary>
        public ControlFind(ObjectContext objectContext, string findTableName)
            : this(FindDBAccessFactory.Create(PrmApplication.ApplicationContext.DependencyService.GetInstance<IReadXmlFindAttributesService>(),
                objectContext, new SelectedItemsCollection(), findTableName))
        {
        }

        public ControlFind(FindDBAccess findDBAccess)
        {
            this.findDBAccess = findDBAccess;
            // The criteria control's class comes from the find data and is given the FindDBAccess
            // as its constructor argument. The grid's class in turn comes from the criteria
            // control and is built with no arguments, so the two creations cannot swap order. Init
            // then hands the grid to the criteria control.
            controlFindBase = (ControlFindBase)Activator.CreateInstance(findDBAccess.GetFindControlClassType(), findDBAccess);
            spread = (PrmSpreadSingleSheetData)Activator.CreateInstance(controlFindBase.SpreadType);
            controlFindBase.Init(spread);
            controlFindBase.Dock = DockStyle.Top;
            spread.Dock = DockStyle.Fill;
            spread.CellClick += (s, e) => OnCellChanged(EventArgs.Empty);
            // A double-click raises CellChanged and, only where OK is shown, clicks OK; with OK
            // hidden a double-click just raises the event.
            spread.CellDoubleClick += (s, e) => { OnCellChanged(EventArgs.Empty); if (showOKCancel) buttonOK.PerformClick(); };

            buttonSearch.Text = "&Search";
            buttonSearch.Click += (s, e) => DoSearch();
            buttonNew.Text = "&New";
            // CellChanged is raised only when OnNew reports true.
            buttonNew.Click += (s, e) => { if (controlFindBase.OnNew()) OnCellChanged(EventArgs.Empty); };
            buttonModify.Text = "&Modify";
            // Modify works on the first selected item only and does nothing when the selection is
            // empty.
            buttonModify.Click += (s, e) => { if (SelectedGuid != Guid.Empty) controlFindBase.OnModify(SelectedGuid); };
            buttonOK.Text = "&OK";
            buttonOK.Click += (s, e) => CloseForm(DialogResult.OK);
            buttonCancel.Text = "&Cancel";
            buttonCancel.Click += (s, e) => CloseForm(DialogResult.Cancel);
            // Each button docks right, so the order in which they are added sets their order along
            // the panel's right edge.
            foreach (PrmButton b in new[] { buttonCancel, buttonOK, buttonModify, buttonNew, buttonSearch })
            {
                b.Dock = DockStyle.Right;
                b.Width = 80;
                panelButtons.Controls.Add(b);
            }
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 32;

            // The grid is added first so it sits at the front of the z-order and is docked last,
            // filling whatever space the criteria control at the top and the buttons at the bottom
            // leave.
            Controls.Add(spread);
            Controls.Add(controlFindBase);
            Controls.Add(panelButtons);
            // Applies the find table's maintenance rules to New and Modify from the start.
            SetMaintenanceButtons();
        }

        [Browsable(false)]
        public FindDBAccess FindDBAccess
        {
            get { return findDBAccess; }
        }

        [Browsable(false)]
        public ControlFindBase ControlFindBase
        {
            get { return controlFindBase; }
        }

        [Browsable(false)]
        public ControlContext ControlContext
        {
            get { return findDBAccess.ControlContext; }
        }

        /// <summary>
        /// The selection; setting it selects the items given.
        /// </summary>
        [Browsable(false)]
        public SelectedItemsCollection SelectedItems
        {
            get { return findDBAccess.SelectedItems; }
            set { CloneSelectedItems(value); }
        }

        public Guid SelectedGuid
        {
            // Guid.Empty means nothing is selected; in a multi-select only the first item is read.
            get { return SelectedItems.Count == 0 ? Guid.Empty : SelectedItems.Item(0).GuidKey; }
        }

        public string SelectedName
        {
            get { return SelectedItems.Count == 0 ? null : SelectedItems.Item(0).Name; }
        }

        public string SelectedTag
        {
            get { return SelectedItems.Count == 0 ? null : SelectedItems.Item(0).Tag; }
        }

        public bool MultiSelect
        {
            get { return findDBAccess.MultiSelect; }
            set { findDBAccess.MultiSelect = value; }
        }

        public string NameText
        {
            get { return controlFindBase.NameText; }
            set { controlFindBase.NameText = value; }
        }

        public string ExternalIdText
        {
            get { return controlFindBase.ExternalIdText; }
            set { controlFindBase.ExternalIdText = value; }
        }

        /// <summary>
        /// Selecting a row selects the item at once, without OK.
        /// </summary>
        public bool SelectInControlFind
        {
            get { return controlFindBase.SelectInControlFind; }
            set { controlFindBase.SelectInControlFind = value; }
        }

        public bool SelectOnlyOnce { get; set; }

        public bool IgnorePrepopulate { get; set; }

        public bool AllowNewOnly { get; set; }

        public bool AutoUseParentDataObject
        {
            get { return controlFindBase.AutoUseParentDataObject; }
            set { controlFindBase.AutoUseParentDataObject = value; }
        }

        public bool AllowMaintenance
        {
            get { return findDBAccess.XmlFindAttributes.AllowMaintenance; }
            // Writes into the find data's attributes and re-applies New and Modify visibility at
            // once.
            set { findDBAccess.XmlFindAttributes.AllowMaintenance = value; SetMaintenanceButtons(); }
        }

        public bool ShowOKCancel
        {
            get { return showOKCancel; }
            // One chained assignment sets the field and both buttons' Visible; the double-click
            // handler checks the field.
            set { showOKCancel = buttonOK.Visible = buttonCancel.Visible = value; }
        }

        public Button ButtonSearch
        {
            get { return buttonSearch; }
        }

        public Button ButtonCancel
        {
            get { return buttonCancel; }
        }

        /// <summary>
        /// Shows what the find table starts with: its prepopulated rows, unless IgnorePrepopulate.
        /// </summary>
        public void InitDisplay()
        {
            if (!IgnorePrepopulate) controlFindBase.Prepopulate();
            EnableButtons();
        }

        public void DoSearch()
        {
            controlFindBase.OnSearch();
            EnableButtons();
        }

        public void EnableButtons()
        {
            // Enabled does not touch Visible, so SetMaintenanceButtons still decides whether New
            // and Modify show after this.
            foreach (Control b in panelButtons.Controls) b.Enabled = true;
            SetMaintenanceButtons();
        }

        public void DisableButtons()
        {
            foreach (Control b in panelButtons.Controls) b.Enabled = false;
        }

        /// <summary>
        /// New and Modify show only where the find table allows maintenance; AllowNewOnly hides Modify.
        /// </summary>
        public void SetMaintenanceButtons()
        {
            IReadXmlFindAttributes attributes = findDBAccess.XmlFindAttributes;
            buttonNew.Visible = attributes.AllowMaintenance && attributes.AllowNew;
            // Example: with AllowMaintenance true, AllowNew false and AllowNewOnly false, New is
            // hidden and Modify shown.
            buttonModify.Visible = attributes.AllowMaintenance && !AllowNewOnly;
        }

        /// <summary>
        /// Starts the find with the items of source selected.
        /// </summary>
        public void CloneSelectedItems(SelectedItemsCollection source)
        {
            // A null source leaves the selection as it is, and the reference check keeps the
            // find's own collection from being cloned into itself.
            if (source == null || ReferenceEquals(source, SelectedItems)) return;
            source.Clone(SelectedItems);
        }

        protected virtual void OnCellChanged(EventArgs e)
        {
            if (CellChanged != null) CellChanged(this, e);
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            // Outside a form the OK and Cancel buttons do nothing.
            if (form == null) return;
            // In a single selection the picked item is the grid's active row.
            if (result == DialogResult.OK && !MultiSelect && SelectedItems.Count == 0 && spread.ActiveRowIndex >= 0)
            {
                IEntityObject eo = spread.GetDataObjectForRow<IEntityObject>(spread.ActiveRowIndex);
                if (eo != null) findDBAccess.AddSelectedItem(eo);
            }
            // Example: in a multi-select with nothing selected and allowAnEmptyMultiSelect false,
            // OK returns here and the form stays open; Cancel always passes this check.
            if (result == DialogResult.OK && MultiSelect && SelectedItems.Count == 0 && !allowAnEmptyMultiSelect) return;
            form.DialogResult = result;
            form.Close();
        }
    }
}
