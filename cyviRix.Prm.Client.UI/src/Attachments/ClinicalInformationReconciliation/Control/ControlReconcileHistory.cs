/*
 * Reconciles two lists side by side: left objects from the presenter can be linked to existing
 * right objects or imported as new ones, by drag and drop or by toolbar buttons. LoadData reads
 * the user settings, fetches both lists, fills the views and only then enables the connecting
 * lines. Each link is stored in the left object's OtherListObjectUid, and two dictionaries track
 * right objects created here, so unlinking can delete them and a left item is imported only once.
 * The FirstHx flags let one highlighted item per list load its detail browser. The expand buttons
 * save the four splitter distances, and SizeSplitters restores them. Saving asks first when import
 * errors were recorded.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using FrameworkBO;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;

using cyviRix.Framework;
using cyviRix.Framework.Util;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UtilityLibrary;

using cyviRix.Prm.WebBrowser;

#endregion // Using Directives

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    /// <summary>
    /// Displays Medication History and Prescriptions/Medications side by side with button in
    /// between allowing uniset of Rx/Meds.
    /// Uses SelectListControl PrmSelectListLists, and PrmWebBrowsers
    /// </summary>
    public class ControlReconcileHistory : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        #region Declarations

        /// <summary>
        /// Group name passed first to every GetSetting call in this control. The constants below
        /// are the keys and values read within that group.
        /// </summary>
        private const string SettingsFormeRxMedHx = "FormeRxMedicationHx";
        /// <summary>
        /// Keys for the four saved splitter distances. LoadSplitters reads them, in this order,
        /// into splitterDistance1 to splitterDistance4.
        /// </summary>
        private const string SettingsSplitterDistance1 = "SplitterDistance1";
        private const string SettingsSplitterDistance2 = "SplitterDistance2";
        private const string SettingsSplitterDistance3 = "SplitterDistance3";
        private const string SettingsSplitterDistance4 = "SplitterDistance4";
        /// <summary>
        /// Key for the saved connector style. LoadConnectionType matches its value against the None
        /// and Diagonal constants below, and any other value means Square.
        /// </summary>
        private const string SettingsConnectorType = "ConnectorType";
        private const string SettingsConnectorTypeNone = "None";
        private const string SettingsConnectorTypeDiagonal = "Diagonal";
        /// <summary>
        /// Key for the saved sort order, compared with the SortByDate value in LoadSortCriteria.
        /// </summary>
        private const string SettingsSortCriterion = "SortCriterion";
        private const string SettingsSortCriterionSortByDate = "SortByDate";
        /// <summary>
        /// Caption of the first, tagless row of the right list. It has no object, so
        /// ToRightListObject resolves it to null, and a left row dropped onto it gets a new right
        /// object from BindItems.
        /// </summary>
        private const string ItemAddHxText = "* Add Hx *";

        /// <summary>
        /// Set while any pane is expanded by one of the four expand buttons. SizeSplitters does no
        /// splitter work while it is true, so a resize cannot undo the expanded layout.
        /// </summary>
        private bool expandedToTop = false;
        /// <summary>
        /// Toggled by the Show Inactive button. While false, DisplayRightListItems leaves out right
        /// objects that the presenter reports as inactive or deleted.
        /// </summary>
        private bool showInactive = false;
        /// <summary>
        /// Toggled by the Show Reviewed button. While false, reviewed left objects are kept out of
        /// the list view and the Unreview button is disabled.
        /// </summary>
        private bool showReviewed = false;
        /// <summary>
        /// Stays false until LoadData has loaded the settings and filled both lists. OnSizeChanged
        /// can fire before then, and SizeSplitters then only adjusts the warning height.
        /// </summary>
        private bool sizeOk = false;
        /// <summary>
        /// Container 1 splits the left column from the rest. Container 3 splits the left list from
        /// its browser. Container 2 holds the gap with the Replace button beside container 4, which
        /// splits the right list from its browser.
        /// </summary>
        private BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
        private BaseControls.Standard.PrmSplitContainer prmSplitContainer3;
        private BaseControls.Standard.PrmSplitContainer prmSplitContainer2;

        /// <summary>
        /// Right column split, kept level with container 3 by the two SplitterMoved handlers, which
        /// copy each new distance across.
        /// </summary>
        private BaseControls.Standard.PrmSplitContainer prmSplitContainer4;

        // Checks for recursive calls
        private bool FirstHxLeftList { get; set; }

        /// <summary>
        /// True means the next highlighted item of that list loads its detail browser. Highlighting
        /// consumes the flag, so only one item per pass does.
        /// </summary>
        private bool FirstHxRightList { get; set; }
        /// <summary>
        /// We need to turn off the connect methods prior to load so the designer
        /// will be happy
        /// </summary>
        private bool OkToConnectLines { get; set; }

        // Values to restore to on and off of expanded view.
        private int? splitterDistance1;

        /// <summary>
        /// Keyed by ReconcileException.Identifier. The tuple repeats the key alongside the message,
        /// and a non-empty map makes saving ask for confirmation.
        /// </summary>
        private readonly Dictionary<Guid, Tuple<Guid, string>> importErrors =
                       new Dictionary<Guid, Tuple<Guid, string>>();
        /// <summary>
        /// Null means no value yet, and SizeSplitters computes a default. A value is also the
        /// layout restored when an expanded pane is contracted.
        /// </summary>
        private int? splitterDistance2;
        /// <summary>
        /// Same rule as splitterDistance2, for the horizontal splitters of containers 3 and 4.
        /// </summary>
        private int? splitterDistance3;
        private int? splitterDistance4;
        #endregion Declarations

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlReconcileHistory(IPresenter presenter, 
                                       IControlReconcileHistoryText text)
        {
            // The presenter and text are set before InitializeComponent, in case designer-raised
            // events reach handlers that use them.
            this.Presenter = presenter;
            this.CrhText = text;
            // Square is the default until LoadConnectionType reads the user setting.
            this.ConnectorType = ListToListRelationshipConnector.ConnectorTypes.Square;

            // Builds the child controls and wires every handler used below. Settings and data are
            // read later, in LoadData.
            InitializeComponent();
        }

        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Only hands the data object to the base control. The list data is requested later, in
        /// LoadData.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
        }

        /// <summary>
        /// Types that tell left and right list objects apart. ToLeftListObject and
        /// ToRightListObject compare each object's MyType with these, so if they are left unset,
        /// every row resolves to null and nothing can be linked.
        /// </summary>
        public Type LeftListType { get; set; }
        public Type RightListType { get; set; }

        /// <summary>
        /// The left object whose details the left browser shows. It is set by highlighting or
        /// selection and cleared by ClearHighlights. The Replace button returns early while it is
        /// null.
        /// </summary>
        public ConnectableList.IConnectableListObject LeftListActiveItem { get; set; }

        /// <summary>
        /// The right object shown in the right browser. It is set and cleared together with
        /// LeftListActiveItem.
        /// </summary>
        public ConnectableList.IConnectableListObject RightListActiveItem { get; set; }

        /// <summary>
        /// Always given the same value as SortCriteriaRightList, by LoadSortCriteria and by the
        /// Sort button. It is passed to the presenter's sort after each rebuild of the left view.
        /// </summary>
        private SortCriteria SortCriteriaLeftList { get; set; }

        private SortCriteria SortCriteriaRightList { get; set; }

        /// <summary>
        /// The line style passed to the connector on every ConnectLines call. The Connections
        /// button changes it without rebuilding the lists.
        /// </summary>
        private ListToListRelationshipConnector.ConnectorTypes ConnectorType { get; set; }

        /// <summary>
        /// Supplies the list data, the browser contents, sorting, activity checks, the creation and
        /// deletion of right objects, and the save. This control keeps only display state and the
        /// links.
        /// </summary>
        private IPresenter Presenter { get; set; }

        /// <summary>
        /// Source of the list titles and disclaimer lines that SetupText applies.
        /// </summary>
        private IControlReconcileHistoryText CrhText { get; set; }

        /// <summary>
        /// Every left object from the presenter, including those not shown. Display filters affect
        /// only the list view, so RelatedListObjectCount checks links against this full list.
        /// </summary>
        private List<ConnectableList.IConnectableListObject> leftListHx = new List<IConnectableListObject>();
        private List<ConnectableList.IConnectableListObject> LeftListHx
        {
            get { return leftListHx; }
            set { leftListHx = value; }
        }

        /// <summary>
        /// Every right object, including hidden ones. Created objects are added here and deleted
        /// ones are removed, and DisplayRightListItems rebuilds the right view from it.
        /// </summary>
        private List<ConnectableList.IConnectableListObject> rightListHx = new List<IConnectableListObject>();
        private List<ConnectableList.IConnectableListObject> RightListHx
        {
            get { return rightListHx; }
            set { rightListHx = value; }
        }

        /// <summary>
        /// Right objects created by this control, keyed by uid. Only these are deleted when they
        /// lose their last link.
        /// </summary>
        private readonly Dictionary<Guid, ConnectableList.IConnectableListObject> rightListAllocatedThisChildContext =
            new Dictionary<Guid, IConnectableListObject>();
        private Dictionary<Guid, IConnectableListObject> RightListAllocatedThisChildContext
        {
            get { return rightListAllocatedThisChildContext; }
        }
        /// <summary>
        /// Maps a left uid to the right object created from it, so the same left item cannot be
        /// imported twice.
        /// </summary>
        private readonly Dictionary<Guid, IConnectableListObject> importedLeftSideObjects =
            new Dictionary<Guid, IConnectableListObject>();

        #endregion Properties

        #region Event Handlers

                #region Drag and Drop Events

        /// <summary>
        /// Determine if can drop into Hx from Presctiption list.
        /// Chnages cursor image.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prmSelectListViewHxLeftList_DragEnter(
                                   object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The effect stays None unless the dragged item is a right-list object, so nothing
            // else can be dropped here.
            if (!e.Data.GetDataPresent(typeof(BaseControls.PrmSelectListBoxItem)))
            {
                return;
            }

            // The dragged row is read back in the same type that was checked above, and its Tag
            // decides whether it is accepted.
            BaseControls.PrmSelectListBoxItem item =
                (BaseControls.PrmSelectListBoxItem)e.Data.GetData(
                                                       typeof(BaseControls.PrmSelectListBoxItem));

            // A row whose Tag is not a right object, such as the Add Hx row or a left row,
            // resolves to null and is refused.
            IConnectableListObject listObject = this.ToRightListObject(item);

            if (listObject != null && listObject.MyType == this.RightListType)
            {
                // Control gives Copy, anything else Move. Links are never offered here.
                e.Effect = GetDragDropEffect(e.KeyState, false);
            }
        }

        /// <summary>
        /// Determine if can drop into Rx list from Hx list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prmSelectListViewHxRightList_DragEnter(
                                   object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Data in any other format is ignored, and this handler does not set the effect.
            if (!e.Data.GetDataPresent(typeof(BaseControls.PrmSelectListBoxItem)))
            {
                return;
            }

            BaseControls.PrmSelectListBoxItem item =
                (BaseControls.PrmSelectListBoxItem)e.Data.GetData(
                                            typeof(BaseControls.PrmSelectListBoxItem));

            // Only left-list items can be dropped on the right list.
            if (this.IsLeftListObject(item))
            {
                e.Effect = GetDragDropEffect(e.KeyState, false);
            }
        }

        /// <summary>
        /// Repeats the DragEnter check on every mouse move, so the effect follows the Control key
        /// as it is pressed or released during the drag.
        /// </summary>
        private void prmSelectListViewHxLeftList_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(BaseControls.PrmSelectListBoxItem)))
            {
                return;
            }

            BaseControls.PrmSelectListBoxItem item =
                (BaseControls.PrmSelectListBoxItem)e.Data.GetData(
                                            typeof(BaseControls.PrmSelectListBoxItem));

            IConnectableListObject listObject = this.ToRightListObject(item);

            if (listObject != null)
            {
                e.Effect = GetDragDropEffect(e.KeyState, false);
            }
        }

        /// <summary>
        /// Same check as DragEnter on the right list, rerun as the cursor moves so that the Control
        /// key can switch between Copy and Move.
        /// </summary>
        private void prmSelectListViewHxRightList_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(BaseControls.PrmSelectListBoxItem)))
            {
                return;
            }

            BaseControls.PrmSelectListBoxItem item =
                (BaseControls.PrmSelectListBoxItem)e.Data.GetData(
                                            typeof(BaseControls.PrmSelectListBoxItem));

            if (this.IsLeftListObject(item))
            {
                e.Effect = GetDragDropEffect(e.KeyState, false);
            }
        }

        private void prmSelectListViewHxLeftList_ItemDrag(object sender,
                            BaseControls.PrmSelectListView.DragDropEffectsEventArgs e)
        {
            // Allows both effects, so the targets' choice of Copy or Move is accepted.
            e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move;
        }

        /// <summary>
        /// Right rows are offered with the same effects as left rows. Only the left list's drop
        /// handlers accept them.
        /// </summary>
        private void prmSelectListViewHxRightList_ItemDrag(object sender,
                                        BaseControls.PrmSelectListView.DragDropEffectsEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move;
        }

        /// <summary>
        /// A right row dropped onto a left row links that left row to it. Copy and Move lead to the
        /// same result.
        /// </summary>
        private void prmSelectListViewHxLeftList_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(BaseControls.PrmSelectListBoxItem)))
            {
                return;
            }

            BaseControls.PrmSelectListBoxItem item =
                    (BaseControls.PrmSelectListBoxItem)e.Data.GetData(
                                               typeof(BaseControls.PrmSelectListBoxItem));

            // GetData may yield null, so the row is checked before the layout object is created.
            if (item != null)
            {
                // The PrmSuspendLayout object is held for the whole drop and disposed when the
                // block ends, even when the checks below skip the drop.
                using (BaseControls.PrmSuspendLayout suspendLayout =
                       new BaseControls.PrmSuspendLayout(this))
                {
                    IConnectableListObject listObject = this.ToRightListObject(item);

                    // These are the only effects the drag handlers set. Any other effect drops
                    // nothing.
                    if (e.Effect == System.Windows.Forms.DragDropEffects.Move ||
                        e.Effect == System.Windows.Forms.DragDropEffects.Copy)
                    {
                        // The left item under the cursor receives the link. Dropping onto empty
                        // space does nothing.
                        if (this.prmSelectListViewHxLeftList.DragDropDestinationItem != null &&
                            listObject != null)
                        {
                            // BindItems always takes the left row first and the right row second,
                            // whichever list received the drop.
                            this.BindItems(
                                this.prmSelectListViewHxLeftList.DragDropDestinationItem,
                                item);

                            // Clearing resets the browser flags, so the two SetHighlight calls
                            // below load the details of the newly linked pair.
                            this.ClearHighlights();

                            SetHighlight(this.prmSelectListViewHxLeftList.DragDropDestinationItem);

                            SetHighlight(item);

                            // Leaves the bound left item checked.
                            this.prmSelectListViewHxLeftList.DragDropDestinationItem.IsChecked = true;

                            // Lines are redrawn after the link changes, so the new pair is joined
                            // on screen.
                            this.ConnectLines();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A left row dropped on the right list is linked to the row under the cursor, or gets a
        /// new right object when no right object is there.
        /// </summary>
        private void prmSelectListViewHxRightList_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(BaseControls.PrmSelectListBoxItem)))
            {
                return;
            }

            BaseControls.PrmSelectListBoxItem item =
               (BaseControls.PrmSelectListBoxItem)e.Data.GetData(
                                                  typeof(BaseControls.PrmSelectListBoxItem));

            if (item != null)
            {
                using (BaseControls.PrmSuspendLayout suspendLayout =
                       new BaseControls.PrmSuspendLayout(this))
                {
                    if (e.Effect == System.Windows.Forms.DragDropEffects.Move ||
                        e.Effect == System.Windows.Forms.DragDropEffects.Copy)
                    {
                        // Unlike the left-list drop, the destination row is not checked for null,
                        // because BindItems treats a null right row as a request to create a new
                        // right object.
                        if (this.IsLeftListObject(item))
                        {
                            // The destination may be the "* Add Hx *" entry or empty space.
                            // BindItems then creates a new right item for the dropped left item.
                            this.BindItems(item,
                                this.prmSelectListViewHxRightList.DragDropDestinationItem);

                            this.ClearHighlights();

                            SetHighlight(item);

                            SetHighlight(this.prmSelectListViewHxRightList.DragDropDestinationItem);

                            // Leaves the dropped left row checked, as the left-list drop does with
                            // its destination.
                            item.IsChecked = true;

                            this.ConnectLines();
                        }
                    }
                }
            }
        }

        #endregion // Drag and Drop Events

        #region Active Item Changed

        /// <summary>
        /// Selecting a left row highlights it and its linked right row. The left browser loads for
        /// the selected row. The right browser loads only if FirstHxRightList is still set from the
        /// last reset, since this handler does not set it.
        /// </summary>
        private void prmSelectListViewHxLeftList_ActiveItemChanged(object sender,
                                                         BaseControls.SelectListBoxItemEventArgs e)
        {
            using (BaseControls.PrmSuspendLayout suspendLayout =
                   new BaseControls.PrmSuspendLayout(this))
            {
                // SetHighlight below may load the browser and clear this flag. The check after the
                // loop loads it only when no match did.
                this.FirstHxLeftList = true;

                BaseControls.PrmSelectListBoxItem item = e.Item;

                // The using block still disposes the suspend object on this early return.
                if (item == null)
                {
                    return;
                }

                IConnectableListObject leftListObject = this.ToLeftListObject(item);

                // Only a left item that is already linked looks for a partner.
                if (leftListObject != null &&
                    leftListObject.OtherListObjectUid != System.Guid.Empty)
                {
                    // Every right row is scanned, and the match is by uid, so the partner is
                    // highlighted only while it is shown in the right list.
                    foreach (BaseControls.PrmSelectListBoxItem itemRight in this.prmSelectListViewHxRightList.Items)
                    {
                        IConnectableListObject rightListObject = this.ToRightListObject(itemRight);

                        if (rightListObject != null && rightListObject.MyUid == leftListObject.OtherListObjectUid)
                        {
                            SetHighlight(item);
                            SetHighlight(itemRight);
                        }
                    }
                }

                // Still true when the row is unlinked or its partner is hidden. The left browser
                // then loads for this row anyway, with LeftListActiveItem set first as
                // SetHighlight also does.
                if (this.FirstHxLeftList)
                {
                    LeftListActiveItem = leftListObject;

                    this.Presenter.LoadLeftListBrowserUrl(this.prmWebBrowserHxLeftList);

                    this.FirstHxLeftList = false;
                }
            }
        }

        /// <summary>
        /// Selecting a right row highlights every left row linked to it. Many left rows can share
        /// one right object, but only the first of them loads the left browser, and only if
        /// FirstHxLeftList is still set.
        /// </summary>
        private void prmSelectListViewHxRightList_ActiveItemChanged(object sender,
                                                        BaseControls.SelectListBoxItemEventArgs e)
        {
            using (BaseControls.PrmSuspendLayout suspendLayout =
                   new BaseControls.PrmSuspendLayout(this))
            {
                // Same flag handling as the left list: the loop may consume the flag through
                // SetHighlight.
                this.FirstHxRightList = true;

                BaseControls.PrmSelectListBoxItem item = e.Item;

                if (item == null)
                {
                    return;
                }

                IConnectableListObject rightListObject = this.ToRightListObject(item);

                if (rightListObject != null)
                {
                    foreach (BaseControls.PrmSelectListBoxItem itemLeft in this.prmSelectListViewHxLeftList.Items)
                    {
                        IConnectableListObject leftListObject = this.ToLeftListObject(itemLeft);

                        if (leftListObject != null && rightListObject.MyUid == leftListObject.OtherListObjectUid)
                        {
                            SetHighlight(item);
                            SetHighlight(itemLeft);
                        }
                    }

                    // A right row with no shown left partner still loads its own browser here. The
                    // Add Hx row resolves to null and skips the whole block.
                    if (this.FirstHxRightList)
                    {
                        RightListActiveItem = rightListObject;

                        this.Presenter.LoadRightListBrowserUrl(this.prmWebBrowserHxRightList, rightListObject);

                        this.FirstHxRightList = false;
                    }
                }
            }
        }

        #endregion // Active Item Changed

        public override void LoadData()
        {
            base.LoadData();
            
            // The order matters here. Sort and connector settings must be loaded before
            // DisplayItems sorts and before lines are drawn. The splitter settings must be loaded
            // before sizeOk lets SizeSplitters apply them.
            SetupText();

            // The presenter receives the context before any list data is requested from it.
            this.Presenter.OnLoadData(this.Context);

            LoadButtonImages();

            LoadSortCriteria();

            LoadConnectionType();

            LoadSplitters();

            // These replace the empty lists the fields start with. DisplayItems then fills the
            // list views from them.
            this.LeftListHx = this.Presenter.GetLeftListData();

            this.RightListHx = this.Presenter.GetRightListData();

            LoadWarnings();

            DisplayItems();

            // SizeSplitters does no layout until this is set.
            sizeOk = true;

            this.SizeSplitters();

            // Lines are enabled only after both lists have been filled, so positions are computed
            // against displayed items.
            this.OkToConnectLines = true;

            ConnectLines();

            // Sets the base control's Modified flag as soon as loading finishes.
            Modified = true;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A No answer aborts before the presenter saves anything.
            if (!OkToSave())
            {
                return false;
            }
            // The presenter saves before the base save runs, and the base result is what the
            // caller receives.
            this.Presenter.OnSaveData();

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Returns false only when import errors exist and the user answers No. Both Yes and the
        /// absence of errors let the save go on.
        /// </summary>
        private bool OkToSave()
        {
            // With no recorded import errors, the save goes ahead without a prompt.
            return !this.importErrors.Any() 
                || MessageBox.Show(FormatImportErrors(), 
                                   "Error(s) During Import",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>
        /// Builds one message per error with a blank line between them. Errors "A" and "B" give
        /// "A", blank, "B", blank, then the question.
        /// </summary>
        private string FormatImportErrors()
        {
            StringBuilder message = new StringBuilder();
            foreach (KeyValuePair<Guid, Tuple<Guid, string>> e in this.importErrors)
            {
                // A separator line goes before each message after the first, and together with the
                // newline after each message this leaves one blank line between messages.
                if (message.Length > 0)
                {
                    message.Append(Environment.NewLine);
                }
                message.Append(e.Value.Item2 + Environment.NewLine);
            }
            // The question follows a blank line. OkToSave shows this text only when at least one
            // error exists, so there is always a message above it.
            message.Append(Environment.NewLine + "Do you wish to continue with save?");
            return message.ToString();
        }
        #region Size Events

        /// <summary>
        /// Every resize reapplies the splitter layout. SizeSplitters does no splitter work until
        /// LoadData has finished, or while a pane is expanded.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            SizeSplitters();
        }

        #endregion // Size Events

        #region Drag and Drop

        /// <summary>
        /// Maps the held modifier keys to a drop effect. Link is returned only when supportLink is
        /// true, and every caller here passes false.
        /// </summary>
        private static System.Windows.Forms.DragDropEffects GetDragDropEffect(
                   int keyState,
                   bool supportLink)
        {
            // Control is tested first, so holding Control and Shift together gives Copy.
            if (IsKeyState(keyState, Uty.KeyState.Control))
            {
                return System.Windows.Forms.DragDropEffects.Copy;
            }

            if (supportLink)
            {
                if (IsKeyState(keyState, Uty.KeyState.Shift))
                {
                    return System.Windows.Forms.DragDropEffects.Link;
                }
            }

            // No modifier, or Shift alone when links are not supported, gives Move.
            return System.Windows.Forms.DragDropEffects.Move;
        }


        #endregion // Drag and Drop

        #region Toolbar Button Events

        /// <summary>
        /// Checks every row in the left view. Hidden reviewed objects have no row there and are not
        /// affected.
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxLeftList.Items)
            {
                item.IsChecked = true;
            }
        }

        /// <summary>
        /// Unchecks every row in the left view, the reverse of Select All.
        /// </summary>
        private void toolStripButtonClearAll_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxLeftList.Items)
            {
                item.IsChecked = false;
            }
        }

        /// <summary>
        /// Creates a new right object for each checked, unlinked left row. The rows passed to
        /// BindItems stay checked, even when the import is refused with a warning.
        /// </summary>
        private void toolStripButtonNewHx_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            using (BaseControls.PrmSuspendLayout suspendLayout =
                   new BaseControls.PrmSuspendLayout(this))
            {
                foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxLeftList.Items)
                {
                    // Only checked left items with an object attached are imported. All others are
                    // unchecked.
                    if (item.IsChecked && item.Tag != null)
                    {
                        IConnectableListObject listObject = this.ToLeftListObject(item);

                        // Items that are already linked are skipped and unchecked, so only
                        // unlinked ones get a new history item.
                        if (listObject != null && listObject.OtherListObjectUid == System.Guid.Empty)
                        {
                            // A null right item makes BindItems create a new right-side object for
                            // this left item.
                            this.BindItems(item, null);

                            item.IsChecked = true;
                        }
                        else
                        {
                            item.IsChecked = false;
                        }
                    }
                    else
                    {
                        item.IsChecked = false;
                    }
                }

                // Highlights are reset after the loop, so both browsers are blank and newly linked
                // rows show in blue.
                this.ClearHighlights();

                this.ConnectLines();
            }
        }

        /// <summary>
        /// Unlinks every checked left row. UnlinkItem deletes a right object only when this control
        /// created it and no left row still links to it.
        /// </summary>
        private void toolStripButtonUnlink_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            using (BaseControls.PrmSuspendLayout suspendLayout =
                   new BaseControls.PrmSuspendLayout(this))
            {
                foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxLeftList.Items)
                {
                    IConnectableListObject leftListObject = this.ToLeftListObject(item);

                    // Unchecked items, and items that are not left objects, are left linked.
                    if (item.IsChecked && leftListObject != null)
                    {
                        this.UnlinkItem(leftListObject);
                    }
                    else
                    {
                        item.IsChecked = false;
                    }
                }

                // Rebuilds both lists to reflect deleted right items. The rebuilt items start
                // unchecked.
                this.DisplayItems();

                this.ClearHighlights();

                this.ConnectLines();
            }
        }

        /// <summary>
        /// Passes each checked row's left object to the presenter as reviewed and unchecks the row.
        /// The view is rebuilt only when reviewed items are hidden.
        /// </summary>
        private void toolStripButtonReviewed_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            using (BaseControls.PrmSuspendLayout suspendLayout =
                   new BaseControls.PrmSuspendLayout(this))
            {
                foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxLeftList.Items)
                {
                    IConnectableListObject leftListObject = this.ToLeftListObject(item);

                    if (item.IsChecked)
                    {
                        this.Presenter.ReviewSelected(leftListObject);

                        item.IsChecked = false;
                    }
                }

                // When reviewed items are hidden, the rebuild drops the newly reviewed ones. When
                // they are shown, ClearHighlights applies the italics.
                if (!this.showReviewed)
                {
                    this.DisplayItems();
                }

                this.ClearHighlights();

                this.ConnectLines();
            }
        }

        /// <summary>
        /// The Unreview button is enabled only while reviewed items are shown, so only then can
        /// reviewed rows be checked and sent back here.
        /// </summary>
        private void toolStripButtonUnreview_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            using (BaseControls.PrmSuspendLayout suspendLayout =
                   new BaseControls.PrmSuspendLayout(this))
            {
                foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxLeftList.Items)
                {
                    IConnectableListObject leftListObject = this.ToLeftListObject(item);

                    // Items stay in the list either way. ClearHighlights updates the italics.
                    if (item.IsChecked)
                    {
                        this.Presenter.UnreviewedSelected(leftListObject);

                        item.IsChecked = false;
                    }
                }

                this.ClearHighlights();

                this.ConnectLines();
            }
        }

        private void toolStripButtonShowReviewed_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            // Text and image name the action the next click will perform.
            showReviewed = !showReviewed;

            if (showReviewed)
            {
                this.toolStripButtonShowReviewed.Text = "Hide Reviewed";

                this.toolStripButtonShowReviewed.Image =

                    (Image)ResourceLoader.GetEmbeddedResourceImage(
                                    "cyviRix.Prm.Client.Data.ImageList.reviewhide.png",
                                    "cyviRix.Prm.Client.Data", true);
            }
            else
            {
                this.toolStripButtonShowReviewed.Text = "Show Reviewed";

                this.toolStripButtonShowReviewed.Image =

                    (Image)ResourceLoader.GetEmbeddedResourceImage(
                                    "cyviRix.Prm.Client.Data.ImageList.reviewshow.png",
                                    "cyviRix.Prm.Client.Data", true);

            }

            // Rebuilding drops every check and highlight and resets the browser flags. The
            // browsers keep whatever they last showed.
            this.DisplayItems();

            this.ConnectLines();
        }

        private void toolStripButtonShowInactive_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            // Same toggle pattern as Show Reviewed, applied to right objects that are inactive or
            // deleted.
            showInactive = !showInactive;

            if (showInactive)
            {
                this.toolStripButtonShowInactive.Text = "Hide Inactive";

                this.toolStripButtonShowInactive.Image =

                    (Image)ResourceLoader.GetEmbeddedResourceImage(
                                    "cyviRix.Prm.Client.Data.ImageList.inactivehide.png",
                                    "cyviRix.Prm.Client.Data", true);
            }
            else
            {
                this.toolStripButtonShowInactive.Text = "Show Inactive";

                this.toolStripButtonShowInactive.Image =

                    (Image)ResourceLoader.GetEmbeddedResourceImage(
                                   "cyviRix.Prm.Client.Data.ImageList.inactiveshow.png",
                                   "cyviRix.Prm.Client.Data", true);
            }

            this.DisplayItems();

            this.ConnectLines();
        }

        private void toolStripButtonSort_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            // Both lists always share one sort criterion. The button text names the criterion now
            // applied.
            if (this.SortCriteriaLeftList == SortCriteria.Date)
            {
                this.SortCriteriaLeftList = SortCriteria.Name;

                this.SortCriteriaRightList = SortCriteria.Name;

                this.toolStripButtonSort.Text = "Sort By Name";

                this.toolStripButtonSort.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                            "cyviRix.Prm.Client.Data.ImageList.sortbyname.png",
                                            "cyviRix.Prm.Client.Data", true);
            }
            else
            {
                this.SortCriteriaLeftList = SortCriteria.Date;

                this.SortCriteriaRightList = SortCriteria.Date;

                this.toolStripButtonSort.Text = "Sort By Date";

                this.toolStripButtonSort.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                            "cyviRix.Prm.Client.Data.ImageList.sortbydate.png",
                                            "cyviRix.Prm.Client.Data", true);
            }

            // The rebuild sorts both views through the presenter with the new criterion.
            this.DisplayItems();

            this.ConnectLines();
        }

        /// <summary>
        /// Only clears the warnings and hands the parent form to the presenter.
        /// </summary>
        private void toolStripButtonDocumentInformation_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            this.Presenter.ShowDocumentInformation(this.ParentForm);
        }

        private void toolStripButtonConnections_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            // Cycles None, then Diagonal, then Square, then None again. The text names the next
            // state.
            switch (this.ConnectorType)
            {
                case ListToListRelationshipConnector.ConnectorTypes.None:

                    this.ConnectorType = ListToListRelationshipConnector.ConnectorTypes.Diagonal;

                    this.toolStripButtonConnections.Text = "Square Connections";

                    this.toolStripButtonConnections.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.stepped.png",
                                                "cyviRix.Prm.Client.Data", true);
                    break;

                case ListToListRelationshipConnector.ConnectorTypes.Diagonal:

                    this.ConnectorType = ListToListRelationshipConnector.ConnectorTypes.Square;

                    this.toolStripButtonConnections.Text = "Hide Connections";

                    this.toolStripButtonConnections.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.noline.png",
                                                "cyviRix.Prm.Client.Data", true);
                    break;

                case ListToListRelationshipConnector.ConnectorTypes.Square:

                    this.ConnectorType = ListToListRelationshipConnector.ConnectorTypes.None;

                    this.toolStripButtonConnections.Text = "Diagonal Connections";

                    this.toolStripButtonConnections.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.diagonalline.png",
                                                "cyviRix.Prm.Client.Data", true);
                    break;
            }

            // Only the line style changes, so the lists are not rebuilt.
            this.ConnectLines();
        }

        #endregion // Toolbar Button Events

        #region Right Side Hide Left Side

        /// <summary>
        /// Handles the left list's expand button. Expanding makes the left list fill the control,
        /// and clicking again restores the saved layout.
        /// </summary>
        private void prmButtonHxNew_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            using (BaseControls.PrmSuspendLayout suspendLayout =
                   new BaseControls.PrmSuspendLayout(this))
            {
                // If Hx expanded
                if (prmButtonHxLeftList.ImageIndex == 0)
                {
                    // Image index 0 is the normal layout. Expanding saves all four distances, so
                    // SizeSplitters restores them when the pane is contracted.
                    this.expandedToTop = true;

                    this.splitterDistance1 = this.prmSplitContainer1.SplitterDistance;

                    this.splitterDistance2 = this.prmSplitContainer2.SplitterDistance;

                    this.splitterDistance3 = this.prmSplitContainer3.SplitterDistance;

                    this.splitterDistance4 = this.prmSplitContainer4.SplitterDistance;

                    prmButtonHxLeftList.ImageIndex = 1;

                    // Moves the vertical splitter to the full width so the left column fills the
                    // control.
                    if (this.prmSplitContainer1.SplitterDistance < this.prmSplitContainer1.Width)
                    {
                        this.prmSplitContainer1.SplitterDistance = this.prmSplitContainer1.Width;
                    }

                    // The horizontal splitter moves to the full height, so the left list also
                    // covers the space of its browser.
                    if (this.prmSplitContainer3.SplitterDistance < this.prmSplitContainer1.Height)
                    {
                        this.prmSplitContainer3.SplitterDistance = this.prmSplitContainer1.Height;
                    }

                    // make sure this is still visisble
                    this.prmButtonHxLeftList.Visible = true;

                    this.prmPanelHxRightList.Visible = false;

                    this.prmPanelHxLeftListBrowser.Visible = false;

                    this.prmPanelHxRightListBrowser.Visible = false;

                    // The Replace button sits in the gap between the lists, so it is hidden with
                    // the right list.
                    this.prmButtonUpdate.Visible = false;

                    // The right list is hidden, so lines are turned off and cleared until the
                    // layout is restored.
                    this.OkToConnectLines = false;

                    this.ClearLines();
                }
                else // if contracted
                {
                    // Contracting makes every panel visible again before SizeSplitters restores
                    // the saved distances.
                    prmButtonHxLeftList.ImageIndex = 0;

                    this.prmButtonHxLeftList.Visible = true;

                    this.prmPanelHxRightList.Visible = true;

                    this.prmPanelHxLeftListBrowser.Visible = true;

                    this.prmPanelHxRightListBrowser.Visible = true;

                    this.prmButtonUpdate.Visible = true;

                    this.expandedToTop = false;

                    // Restores the saved distances. This runs after expandedToTop is cleared,
                    // because SizeSplitters skips layout while it is set.
                    this.SizeSplitters();

                    this.OkToConnectLines = true;

                    this.ConnectLines();
                }
            }

            // Raises the control's own Click so listeners learn the layout changed.
            OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// Handles the right list's expand button. It collapses the left column and the gap and
        /// moves the right splitter to full height, so the right list fills the control.
        /// </summary>
        private void prmButtonHxPrm_Click(object sender, EventArgs e)
        {
            ClearWarnings();

            {
                // Image index 0 marks the normal layout and 1 the expanded one, as for the other
                // expand buttons.
                if (this.prmButtonHxRightList.ImageIndex == 0)
                {
                    this.expandedToTop = true;

                    this.splitterDistance1 = this.prmSplitContainer1.SplitterDistance;

                    this.splitterDistance2 = this.prmSplitContainer2.SplitterDistance;

                    this.splitterDistance3 = this.prmSplitContainer3.SplitterDistance;

                    this.splitterDistance4 = this.prmSplitContainer4.SplitterDistance;

                    this.prmButtonHxRightList.ImageIndex = 1;

                    // Zero distances collapse the left column and the gap, leaving the right list
                    // the whole width.
                    this.prmSplitContainer1.SplitterDistance = 0;

                    this.prmSplitContainer2.SplitterDistance = 0;

                    if (this.prmSplitContainer4.SplitterDistance < this.prmSplitContainer1.Height)
                    {
                        this.prmSplitContainer4.SplitterDistance = this.prmSplitContainer1.Height;
                    }

                    this.prmPanelHxLeftList.Visible = false;

                    this.prmPanelHxRightList.Visible = true;

                    this.prmPanelHxLeftListBrowser.Visible = false;

                    this.prmPanelHxRightListBrowser.Visible = false;

                    this.prmButtonUpdate.Visible = false;

                    this.OkToConnectLines = false;

                    this.ClearLines();
                }
                else
                {
                    this.prmButtonHxRightList.ImageIndex = 0;

                    this.prmPanelHxLeftList.Visible = true;

                    this.prmPanelHxRightList.Visible = true;

                    this.prmPanelHxLeftListBrowser.Visible = true;

                    this.prmPanelHxRightListBrowser.Visible = true;

                    this.prmButtonUpdate.Visible = true;

                    this.expandedToTop = false;

                    this.SizeSplitters();

                    this.OkToConnectLines = true;

                    this.ConnectLines();
                }
            }

            OnClick(EventArgs.Empty);
        }

        #endregion // Right Side Hide Left Side

        /// <summary>
        /// Handles the left browser's expand button. The left column takes the full width and its
        /// list is collapsed, so the left browser fills the control.
        /// </summary>
        private void prmButtonHxLeftListBrowser_Click(object sender, EventArgs e)
        {
            {
                if (this.prmButtonHxLeftListBrowser.ImageIndex == 0)
                {
                    this.expandedToTop = true;

                    this.splitterDistance1 = this.prmSplitContainer1.SplitterDistance;

                    this.splitterDistance2 = this.prmSplitContainer2.SplitterDistance;

                    this.splitterDistance3 = this.prmSplitContainer3.SplitterDistance;

                    this.splitterDistance4 = this.prmSplitContainer4.SplitterDistance;

                    prmButtonHxLeftListBrowser.ImageIndex = 1;

                    if (this.prmSplitContainer1.SplitterDistance < this.prmSplitContainer1.Width)
                    {
                        this.prmSplitContainer1.SplitterDistance = this.prmSplitContainer1.Width;
                    }

                    // A zero distance collapses the left list, leaving its browser the whole
                    // column.
                    this.prmSplitContainer3.SplitterDistance = 0;

                    // make sure this is still visisble
                    this.prmPanelHxLeftList.Visible = false;

                    this.prmPanelHxRightList.Visible = false;

                    this.prmButtonHxLeftListBrowser.Visible = true;

                    this.prmPanelHxRightListBrowser.Visible = false;

                    this.prmButtonUpdate.Visible = false;

                    this.OkToConnectLines = false;

                    this.ClearLines();
                }
                else
                {
                    this.prmButtonHxLeftListBrowser.ImageIndex = 0;

                    this.prmPanelHxLeftList.Visible = true;

                    this.prmPanelHxRightList.Visible = true;

                    this.prmButtonHxLeftListBrowser.Visible = true;

                    this.prmPanelHxRightListBrowser.Visible = true;

                    this.prmButtonUpdate.Visible = true;

                    this.expandedToTop = false;

                    this.SizeSplitters();

                    this.OkToConnectLines = true;

                    this.ConnectLines();
                }
            }

            OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// Handles the right browser's expand button. Its expand and contract branches mirror those
        /// of the left browser.
        /// </summary>
        private void prmButtonHxRightListBrowser_Click(object sender, EventArgs e)
        {
            {
                if (this.prmButtonHxRightListBrowser.ImageIndex == 0)
                {
                    this.expandedToTop = true;

                    this.splitterDistance1 = this.prmSplitContainer1.SplitterDistance;

                    this.splitterDistance2 = this.prmSplitContainer2.SplitterDistance;

                    this.splitterDistance3 = this.prmSplitContainer3.SplitterDistance;

                    this.splitterDistance4 = this.prmSplitContainer4.SplitterDistance;

                    this.prmButtonHxRightListBrowser.ImageIndex = 1;

                    // All three zero distances leave only the right browser visible.
                    this.prmSplitContainer1.SplitterDistance = 0;

                    this.prmSplitContainer2.SplitterDistance = 0;

                    this.prmSplitContainer4.SplitterDistance = 0;

                    // make sure this is still visisble
                    this.prmPanelHxLeftList.Visible = false;

                    this.prmPanelHxRightList.Visible = false;

                    this.prmPanelHxLeftListBrowser.Visible = false;

                    this.prmPanelHxRightListBrowser.Visible = true;

                    this.prmButtonUpdate.Visible = false;

                    this.OkToConnectLines = false;

                    this.ClearLines();
                }
                else
                {
                    this.prmButtonHxRightListBrowser.ImageIndex = 0;

                    this.prmPanelHxLeftList.Visible = true;

                    this.prmPanelHxRightList.Visible = true;

                    this.prmPanelHxLeftListBrowser.Visible = true;

                    this.prmPanelHxRightListBrowser.Visible = true;

                    this.expandedToTop = false;

                    this.prmButtonUpdate.Visible = true;

                    this.SizeSplitters();

                    this.OkToConnectLines = true;

                    this.ConnectLines();
                }
            }

            // Raised after either branch, as the other expand buttons also do.
            OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// Every repaint of either list redraws the connecting lines, so they follow scrolling and
        /// resizing.
        /// </summary>
        private void prmSelectListViewHxLeftList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.ConnectLines();
        }

        /// <summary>
        /// Resize and SizeChanged both redraw, since row positions move whenever a list changes
        /// size.
        /// </summary>
        private void prmSelectListViewHxLeftList_Resize(object sender, EventArgs e)
        {
            this.ConnectLines();
        }

        private void prmSelectListViewHxLeftList_SizeChanged(object sender, EventArgs e)
        {
            this.ConnectLines();
        }

        private void prmSelectListViewHxRightList_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.ConnectLines();
        }

        /// <summary>
        /// Handles the right list's Resize event, as wired in InitializeComponent.
        /// </summary>
        private void prmSelectListViewHxPrm_Resize(object sender, EventArgs e)
        {
            this.ConnectLines();
        }

        private void prmSelectListViewHxRightList_SizeChanged(object sender, EventArgs e)
        {
            this.ConnectLines();
        }

        private void prmSelectListViewHxLeftList_ListViewScroll(object sender, ScrollEventArgs e)
        {
            // Skipped while the scroll thumb is being dragged. The lines are redrawn once the
            // scroll settles.
            if (e.Type != ScrollEventType.ThumbTrack)
            {
                this.ConnectLines();
            }
        }

        /// <summary>
        /// Same rule as the left list's scroll handler: thumb dragging does not redraw.
        /// </summary>
        private void prmSelectListViewHxRightList_ListViewScroll(object sender, ScrollEventArgs e)
        {
            if (e.Type != ScrollEventType.ThumbTrack)
            {
                this.ConnectLines();
            }
        }

        private void prmSplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Re-centers the Replace button in the gap between the lists.
            prmButtonUpdate.Left = this.prmSplitContainer2.Panel1.Width / 2 - prmButtonUpdate.Width / 2;
        }

        /// <summary>
        /// Moving the gap splitter changes the gap width, so the button is centered again with the
        /// same formula.
        /// </summary>
        private void prmSplitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            prmButtonUpdate.Left = this.prmSplitContainer2.Panel1.Width / 2 - prmButtonUpdate.Width / 2;
        }

        private void prmSplitContainer3_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Keeps the left and right lists the same height. The Replace button is repositioned
            // with the same formula SizeSplitters uses.
            this.prmSplitContainer4.SplitterDistance = this.prmSplitContainer3.SplitterDistance;

            prmButtonUpdate.Top = this.prmSplitContainer3.SplitterDistance +
                                  ((this.prmSplitContainer1.Height - this.prmSplitContainer3.SplitterDistance) * 3 / 4);
        }

        /// <summary>
        /// Mirrors container 3's handler: the right splitter's new distance is copied to the left
        /// splitter, and the button is placed from container 3's distance.
        /// </summary>
        private void prmSplitContainer4_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.prmSplitContainer3.SplitterDistance = this.prmSplitContainer4.SplitterDistance;

            this.prmButtonUpdate.Top = this.prmSplitContainer3.SplitterDistance +
                                   ((this.prmSplitContainer1.Height - this.prmSplitContainer3.SplitterDistance) * 3 / 4);
        }

        /// <summary>
        /// InitializeComponent creates the Replace button disabled and hidden. The expand handlers
        /// only change its visibility.
        /// </summary>
        private void prmButtonUpdate_Click(object sender, EventArgs e)
        {
            // Does nothing until a left item has been made active by a selection or highlight.
            if (LeftListActiveItem == null)
            {
                return;
            }

            IConnectableListObject leftListObject = this.LeftListActiveItem;

            // The presenter builds the replacement from the active left item. A null result leaves
            // both lists unchanged.
            IConnectableListObject newRightSideObject =
                this.Presenter.UpdateRightListObject(this.LeftListActiveItem, this.Context);

            if (leftListObject != null && newRightSideObject != null)
            {
                foreach (IConnectableListObject hx in this.LeftListHx)
                {
                    if (hx.OtherListObjectUid == leftListObject.MyUid)
                    {
                        hx.OtherListObjectUid = leftListObject.MyUid;
                    }
                }

                foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxRightList.Items)
                {
                    IConnectableListObject rightListObject = this.ToRightListObject(item);

                    if (rightListObject != null &&
                        leftListObject == rightListObject)
                    {
                        item.Tag = newRightSideObject;

                        item.Caption = newRightSideObject.GetTextStringForSelectBox();
                    }
                }

                this.RightListHx.Remove(leftListObject);

                this.RightListHx.Add(newRightSideObject);

                // The right browser then shows the replacement object the presenter returned.
                this.Presenter.LoadRightListBrowserUrl(this.prmWebBrowserHxRightList, newRightSideObject);
            }
        }

        #region General Methods

        #region Setup Controls

        /// <summary>
        /// Uses the same lists and container as ConnectLines, to remove lines while one list is
        /// hidden.
        /// </summary>
        private void ClearLines()
        {
            ConnectableLists lists = new ConnectableLists(
                this.prmSelectListViewHxLeftList,
                this.prmSelectListViewHxRightList,
                this.prmSplitContainer2);

            // A fresh connector is built on each call, and no connector is kept between calls.
            ListToListRelationshipConnector connector = new ListToListRelationshipConnector(lists);

            connector.Clear();
        }

        private void ConnectLines()
        {
            // Stays false until LoadData finishes and while a pane is expanded. Paint, resize and
            // scroll events call this often and must do nothing then.
            if (!this.OkToConnectLines)
            {
                return;
            }

            // The presenter computes positions from the items currently shown in both lists.
            IEnumerable<Point> lineInformationSet =
                this.Presenter.GetListToListRelationships(this.prmSelectListViewHxLeftList,
                                                          this.prmSelectListViewHxRightList);

            // Split container 2, which holds the gap and the right column, is passed along with
            // both list views.
            ConnectableLists lists = new ConnectableLists(
                                this.prmSelectListViewHxLeftList,
                                this.prmSelectListViewHxRightList,
                                this.prmSplitContainer2);

            ListToListRelationshipConnector connector = new ListToListRelationshipConnector(lists);

            connector.Connect(lineInformationSet, this.ConnectorType);
        }

        /// <summary>
        /// Returns the Tag of a row from either list, without the MyType check that
        /// ToLeftListObject and ToRightListObject make.
        /// </summary>
        private ConnectableList.IConnectableListObject ToConnectableListObject(BaseControls.PrmSelectListBoxItem item)
        {
            if (item == null)
            {
                return null;
            }

            return item.Tag as ConnectableList.IConnectableListObject;
        }

        /// <summary>
        /// True for rows whose Tag is an object of LeftListType.
        /// </summary>
        private bool IsLeftListObject(BaseControls.PrmSelectListBoxItem item)
        {
            return ToLeftListObject(item) != null;
        }

        private ConnectableList.IConnectableListObject ToLeftListObject(BaseControls.PrmSelectListBoxItem item)
        {
            if (item == null)
            {
                return null;
            }

            ConnectableList.IConnectableListObject connectableObject = item.Tag as ConnectableList.IConnectableListObject;

            // Both lists hold IConnectableListObject, so MyType is what tells them apart. A null
            // Tag or an object of the other list's type gives null.
            if (connectableObject == null || connectableObject.MyType != this.LeftListType)
            {
                return null;
            }

            return connectableObject;
        }

        /// <summary>
        /// True for rows whose Tag is an object of RightListType. The Add Hx row always gives
        /// false.
        /// </summary>
        private bool IsRightListObject(BaseControls.PrmSelectListBoxItem item)
        {
            return ToRightListObject(item) != null;
        }

        private ConnectableList.IConnectableListObject ToRightListObject(BaseControls.PrmSelectListBoxItem item)
        {
            if (item == null)
            {
                return null;
            }

            ConnectableList.IConnectableListObject connectableObject = item.Tag as ConnectableList.IConnectableListObject;

            // The "* Add Hx *" entry has no Tag and always resolves to null here.
            if (connectableObject == null || connectableObject.MyType != this.RightListType)
            {
                return null;
            }

            return connectableObject;
        }

        /// <summary>
        /// A keyState of 12 matches a compared state of 4, since 12 &amp; 4 is 4, but not 3, since
        /// 12 &amp; 3 is 0.
        /// </summary>
        private static bool IsKeyState(int keyState, Uty.KeyState compareKeyState)
        {
            // True only when every bit of the compared state is set in keyState.
            return (keyState & (int)compareKeyState) == (int)compareKeyState;
        }

        #endregion // Setup Controls

        /// <summary>
        /// Applies the saved or default splitter distances and places the Replace button. It runs
        /// on every resize and whenever an expanded pane is contracted.
        /// </summary>
        private void SizeSplitters()
        {
            // A width of 0 means no width limit. The warning area may grow to three quarters of
            // the control's height, e.g. 414 of 552.
            this._controlWarning.MaximumSize = new Size(0, (int)(this.Height * .75));

            // Stays false until LoadData has loaded the saved distances. Size changes before that
            // only adjust the warning height.
            if (this.sizeOk)
            {
                // Skipped while a pane is expanded, so resizing does not undo the expanded layout.
                // The 100 limit keeps the default left width from going negative.
                if (!this.expandedToTop && this.prmSplitContainer1.Width > 100)
                {
                    // I had to put this check in here, otherwise, it gets stuck in a loop
                    // where the buttons show when they shouldnt be visible
                    if (!splitterDistance1.HasValue ||
                        !splitterDistance2.HasValue ||
                        !splitterDistance3.HasValue ||
                        !splitterDistance4.HasValue)
                    {
                        // Defaults for an unset or rejected layout. For example, a width of 775
                        // gives (775 - 100) / 2 = 337, and a height of 401 gives 401 * 6 / 10 =
                        // 240 for both vertical splitters.
                        splitterDistance1 = (this.prmSplitContainer1.Width - 100) / 2;

                        // The gap column defaults to 100 wide, the same width subtracted above
                        // before halving.
                        splitterDistance2 = 100;

                        splitterDistance3 = this.prmSplitContainer1.Height * 6 / 10;

                        splitterDistance4 = this.prmSplitContainer1.Height * 6 / 10;
                    }

                    // A distance outside the panel minimum sizes is skipped, and the splitter
                    // keeps its current position.
                    if (splitterDistance1 >= this.prmSplitContainer1.Panel1MinSize &&
                       splitterDistance1 <= this.prmSplitContainer1.Width - this.prmSplitContainer1.Panel2MinSize)
                    {
                        // Each container is checked against its own size. Containers 1 and 2 split
                        // sideways and are checked against width, while 3 and 4 split top to
                        // bottom and are checked against height.
                        this.prmSplitContainer1.SplitterDistance = splitterDistance1.Value;
                    }

                    if (splitterDistance2 >= this.prmSplitContainer2.Panel1MinSize &&
                       splitterDistance2 <= this.prmSplitContainer2.Width - this.prmSplitContainer2.Panel2MinSize)
                    {
                        this.prmSplitContainer2.SplitterDistance = splitterDistance2.Value;
                    }

                    if (splitterDistance3 >= this.prmSplitContainer3.Panel1MinSize &&
                       splitterDistance3 <= this.prmSplitContainer3.Height - this.prmSplitContainer3.Panel2MinSize)
                    {
                        this.prmSplitContainer3.SplitterDistance = splitterDistance3.Value;
                    }

                    if (splitterDistance4 >= this.prmSplitContainer4.Panel1MinSize &&
                       splitterDistance4 <= this.prmSplitContainer4.Height - this.prmSplitContainer4.Panel2MinSize)
                    {
                        this.prmSplitContainer4.SplitterDistance = splitterDistance4.Value;
                    }

                    // Puts the Replace button three quarters of the way down the space below the
                    // left splitter. For example, a height of 401 and a splitter at 240 give 240 +
                    // 161 * 3 / 4 = 360.
                    this.prmButtonUpdate.Top = this.prmSplitContainer3.SplitterDistance +
                       ((this.prmSplitContainer1.Height - this.prmSplitContainer3.SplitterDistance) * 3 / 4);

                    // Centers the button in the gap column. A 100-wide panel and an 80-wide button
                    // give 50 - 40 = 10.
                    this.prmButtonUpdate.Left = this.prmSplitContainer2.Panel1.Width / 2 - this.prmButtonUpdate.Width / 2;
                }
            }
        }

        /// <summary>
        /// Counts left items linked to the given right uid. An empty uid always counts 0.
        /// </summary>
        private int RelatedListObjectCount(Guid rightSideObjectUid)
        {
            int count = 0;
            if (rightSideObjectUid != Guid.Empty)
            {
                // Counts over LeftListHx rather than the view, so links from hidden reviewed
                // objects still count.
                var query = this.LeftListHx
                                .Where(leftListObject => 
                                       leftListObject.OtherListObjectUid != Guid.Empty &&
                                       leftListObject.OtherListObjectUid == rightSideObjectUid);
                int leftListCount = query.Count();
                count += leftListCount;
            }
            return count;
        }

        #endregion // General Methods

        #region Display Items

        /// <summary>
        /// Rebuilds both views from LeftListHx and RightListHx. Every check is lost, and colours
        /// are set only later, by ClearHighlights or SetHighlight.
        /// </summary>
        private void DisplayItems()
        {
            this.DisplayLeftListItems();

            this.DisplayRightListItems();

            // The lists are rebuilt with new items, so the next highlight must load the detail
            // browsers again.
            this.FirstHxLeftList = true;

            this.FirstHxRightList = true;
        }

        private void DisplayLeftListItems()
        {
            // Unreviewing is offered only while reviewed items are visible, since hidden items
            // cannot be checked.
            toolStripButtonUnreview.Enabled = showReviewed;

            this.prmSelectListViewHxLeftList.Items.Clear();

            foreach (ConnectableList.IConnectableListObject listObject in this.LeftListHx)
            {
                if (showReviewed || !listObject.IsReviewed)
                {
                    string text = listObject.GetTextStringForSelectBox();

                    // Items with no display text stay in LeftListHx but are not listed.
                    if (!string.IsNullOrEmpty(text))
                    {
                        BaseControls.PrmSelectListBoxItem item = new BaseControls.PrmSelectListBoxItem(text);

                        item.Tag = listObject;

                        this.prmSelectListViewHxLeftList.Items.Add(item);
                    }
                }
            }

            // Rows are added in list order and then handed to the presenter for sorting.
            this.Presenter.SortLeftListItems(this.SortCriteriaLeftList, this.prmSelectListViewHxLeftList);
        }

        private void DisplayRightListItems()
        {
            // Taken once so every item is judged active against the same moment.
            DateTime referenceDate = DateTime.Now;

            this.prmSelectListViewHxRightList.Items.Clear();

            // A tagless entry that acts as the drop target for creating a new history item.
            this.prmSelectListViewHxRightList.Items.Add(
                    new BaseControls.PrmSelectListBoxItem(ControlReconcileHistory.ItemAddHxText));

            foreach (ConnectableList.IConnectableListObject listObject in this.RightListHx)
            {
                bool isActive = this.Presenter.IsRightListObjectActive(listObject, referenceDate);

                bool isDeleted = this.Presenter.IsRightListObjectDeleted(listObject);

                // Deleted or inactive items are listed only while inactive items are shown.
                if (showInactive || (!isDeleted && isActive != false))
                {
                    BaseControls.PrmSelectListBoxItem item =
                        new BaseControls.PrmSelectListBoxItem(listObject.GetTextStringForSelectBox());

                    item.Tag = listObject;

                    this.prmSelectListViewHxRightList.Items.Add(item);
                }
            }

            this.Presenter.SortRightListItems(this.SortCriteriaRightList, this.prmSelectListViewHxRightList);
        }

        #endregion // Display Items

        /// <summary>
        /// Returns every row to its resting colours, blanks both browsers and forgets both active
        /// items.
        /// </summary>
        private void ClearHighlights()
        {
            // Resetting the flags lets the next SetHighlight load the detail browsers.
            this.FirstHxLeftList = true;

            this.FirstHxRightList = true;

            // Blanks both detail browsers along with the active items.
            this.prmWebBrowserHxLeftList.LoadHtml(
                  @"<html><head><title></title></head><body bgcolor='#ffffff'>&nbsp;</body></html>", true);

            this.LeftListActiveItem = null;

            this.RightListActiveItem = null;

            this.prmWebBrowserHxRightList.LoadHtml(
                  @"<html><head><title></title></head><body bgcolor='#ffffff'>&nbsp;</body></html>", true);

            ClearHighlightsLeftList();

            ClearHightLightsRightList();
        }

        private void ClearWarnings()
        {
            // Every toolbar action starts by clearing warnings, so they describe only the latest
            // action.
            this._controlWarning.WarningList.Clear();
        }

        /// <summary>
        /// The Add Hx row has no right object, so it gets the default colours but keeps its italic
        /// setting.
        /// </summary>
        private void ClearHightLightsRightList()
        {
            foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxRightList.Items)
            {
                IConnectableListObject listObject = this.ToRightListObject(item);

                if (listObject != null)
                {
                    item.IsItalic = false;
                }

                // Right items with at least one linked left item are shown in blue.
                if (listObject != null && this.RelatedListObjectCount(listObject.MyUid) > 0)
                {
                    item.BackColor = SystemColors.Window;

                    item.ForeColor = Color.Blue;
                }
                else
                {
                    item.BackColor = SystemColors.Window;

                    item.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Rows without a left object keep their current font and colours.
        /// </summary>
        private void ClearHighlightsLeftList()
        {
            foreach (BaseControls.PrmSelectListBoxItem item in this.prmSelectListViewHxLeftList.Items)
            {
                IConnectableListObject listObject = this.ToLeftListObject(item);

                if (listObject != null)
                {
                    // Reviewed left items are shown in italics. Linked ones are shown in blue.
                    item.IsItalic = listObject.IsReviewed;

                    if (listObject.OtherListObjectUid != Guid.Empty)
                    {
                        item.BackColor = SystemColors.Window;

                        item.ForeColor = Color.Blue;
                    }
                    else
                    {
                        item.BackColor = SystemColors.Window;

                        item.ForeColor = SystemColors.WindowText;
                    }
                }
            }
        }

        private void SetHighlight(BaseControls.PrmSelectListBoxItem item)
        {
            // The "* Add Hx *" entry has no Tag and is never highlighted.
            if (item == null || item.Tag == null)
            {
                return;
            }

            // The current user's selection colours mark the row. ClearHighlights later restores
            // the default or blue colours.
            item.BackColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor;

            item.ForeColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionForeColor;

            // Only the first left item and the first right item highlighted after a flag reset
            // load the detail browsers. Later highlights in the same pass only change colors.
            if (this.IsLeftListObject(item) && this.FirstHxLeftList)
            {
                this.LeftListActiveItem = this.ToLeftListObject(item);

                this.Presenter.LoadLeftListBrowserUrl(this.prmWebBrowserHxLeftList);

                this.FirstHxLeftList = false;
            }

            // A row is either a left or a right object, so at most one of the two blocks runs for
            // it.
            IConnectableListObject rightListObject = this.ToRightListObject(item);

            if (rightListObject != null && this.FirstHxRightList)
            {
                this.RightListActiveItem = rightListObject;

                this.Presenter.LoadRightListBrowserUrl(this.prmWebBrowserHxRightList, rightListObject);

                this.FirstHxRightList = false;
            }
        }

        /// <summary>
        /// Links a left item to a right item, or to a newly created right item when the right side
        /// resolves to nothing.
        /// </summary>
        private void BindItems(BaseControls.PrmSelectListBoxItem leftListItem,
                               BaseControls.PrmSelectListBoxItem rightListItem)
        {
            IConnectableListObject leftListObject = this.ToLeftListObject(leftListItem);

            // Only items from the left list can be bound. Anything else, including a null item,
            // does nothing.
            if (leftListObject != null)
            {
                // Read before anything changes, to decide below whether the link is new.
                Guid oldRightSideObjectUid = leftListObject.OtherListObjectUid;

                IConnectableListObject rightListObject = this.ToRightListObject(rightListItem);

                // A right object that is already the target leaves the link and its modified flag
                // untouched.
                if (rightListObject != null)
                {
                    // Binding to the item already linked does nothing.
                    if (rightListObject.MyUid != oldRightSideObjectUid)
                    {
                        // Break any old links
                        this.UnlinkItem(leftListObject);

                        // Bind this item to the right side listobject as received
                        leftListObject.OtherListObjectUid = rightListObject.MyUid;

                        leftListObject.OtherListObjectModfied = true;
                    }
                }
                else if (oldRightSideObjectUid != Guid.Empty ||
                         this.RightListAllocatedThisChildContext.ContainsKey(oldRightSideObjectUid) ||
                         this.RelatedListObjectCount(oldRightSideObjectUid) != 1)
                {
                    // Reached when the right row resolves to nothing, such as the Add Hx row,
                    // empty space or a null row. An empty old uid makes RelatedListObjectCount
                    // return 0, which is not 1, so an unlinked left item always reaches this call.
                    this.CreateNewRightSideItem(leftListObject);
                }
            }
        }

        private void CreateNewRightSideItem(IConnectableListObject leftListObject)
        {
            // Each left item may be imported only once. A repeat adds a warning keyed by the left
            // uid and changes nothing.
            if (importedLeftSideObjects.TryGetValue(
                                leftListObject.MyUid, out IConnectableListObject identity))
            {
                this._controlWarning.WarningList.AddWarning(
                    leftListObject.MyUid.ToString(),
                    identity.GetTextStringForSelectBox()
                    + " has already been imported."
                    );

                return;
            }

            // Break any old links

            this.UnlinkItem(leftListObject);

            // The old link was broken above even if creation fails. On a ReconcileException the
            // left item is left unlinked.
            try
            {
                // Create the new hx item

                IConnectableListObject newRightSideObject = this.Presenter.CreateNewRightListItem(leftListObject, this.Context);

                if (newRightSideObject != null)
                {
                    // The links and both dictionaries are updated before the row is added, so
                    // RelatedListObjectCount already sees the new link when colours are next set.
                    NewRightSideItemCreated(leftListObject, newRightSideObject);

                    BaseControls.PrmSelectListBoxItem item =
                        new BaseControls.PrmSelectListBoxItem(newRightSideObject.GetTextStringForSelectBox());

                    item.Tag = newRightSideObject;

                    // The row is added to the view directly, without a rebuild, so the existing
                    // checks and highlights stay.
                    this.prmSelectListViewHxRightList.Items.Add(item);

                    // Sort the right list

                    this.Presenter.SortRightListItems(this.SortCriteriaRightList, this.prmSelectListViewHxRightList);
                }
            }
            catch (ReconcileException re)
            {
                // The failure message is also shown in the warning area, keyed by the exception's
                // identifier.
                this._controlWarning.WarningList.AddWarning(re.Identifier.ToString(), re.Message);
                // One entry per identifier: a repeated failure replaces the earlier message
                // instead of adding a duplicate. This class never removes entries, so every
                // failure since load stays listed for the save prompt.
                if (this.importErrors.ContainsKey(re.Identifier))
                {
                    this.importErrors[re.Identifier] = new Tuple<Guid, string>(re.Identifier, re.Message);
                }
                else
                {
                    this.importErrors.Add(re.Identifier, new Tuple<Guid, string>(re.Identifier, re.Message));
                }
            }
        }

        /// <summary>
        /// Records a newly created right object: it is added to RightListHx and the allocation map,
        /// and the two objects are linked to each other.
        /// </summary>
        private void NewRightSideItemCreated(IConnectableListObject leftListObject,
                                             IConnectableListObject newRightSideObject)
        {
            this.RightListHx.Add(newRightSideObject);

            // Records the object as created here, so UnlinkItem can delete it once no left item
            // links to it.
            if (!RightListAllocatedThisChildContext.ContainsKey(newRightSideObject.MyUid))
            {
                RightListAllocatedThisChildContext.Add(newRightSideObject.MyUid, newRightSideObject);
            }

            leftListObject.OtherListObjectUid = newRightSideObject.MyUid;

            leftListObject.OtherListObjectModfied = true;


            // Links both ways: the right object keeps the left uid, and DeleteRightSideObject uses
            // it to release the import record.
            newRightSideObject.OtherListObjectUid = leftListObject.MyUid;

            // Dictionary.Add throws on a duplicate key. The TryGetValue check in
            // CreateNewRightSideItem runs first and keeps that from happening.
            this.importedLeftSideObjects.Add(leftListObject.MyUid, newRightSideObject);
        }

        /// <summary>
        /// Clears a left object's link. When the linked right object was created here and no left
        /// object links to it any more, it is removed from the view, RightListHx and the presenter.
        /// </summary>
        private void UnlinkItem(IConnectableListObject leftListObject)
        {
            // An unlinked object is left as it is, and its modified flag is not set.
            if (leftListObject.OtherListObjectUid == System.Guid.Empty)
            {
                return;
            }

            IConnectableListObject rightSideObject;

            // Only right objects this control created are found here. A link to existing history
            // gets cleared, but that history object is never deleted.
            this.RightListAllocatedThisChildContext.TryGetValue(leftListObject.OtherListObjectUid, out rightSideObject);

            // The link is cleared before counting, so the count below leaves this left item out.
            // Counting first would always find at least one link, and the created right item would
            // never be removed.
            leftListObject.OtherListObjectUid = System.Guid.Empty;

            leftListObject.OtherListObjectModfied = true;

            // How many other right list items is this object bound to?
            if (rightSideObject != null &&
                RelatedListObjectCount(rightSideObject.MyUid) == 0)
            {
                // We may want to delete the right list item
                foreach (BaseControls.PrmSelectListBoxItem itemRight in this.prmSelectListViewHxRightList.Items)
                {
                    if (ToRightListObject(itemRight) is IConnectableListObject rightListObject &&
                        rightListObject.MyUid == rightSideObject.MyUid)
                    {
                        this.prmSelectListViewHxRightList.Items.Remove(itemRight);
                        this.RightListHx.Remove(rightListObject);
                        // Stops the enumeration as soon as the Items collection has been changed.
                        break;
                    }
                }

                // DeleteRightSideObject then drops the allocation and import records and hands the
                // object to the presenter for deletion.
                this.DeleteRightSideObject(rightSideObject);

                this.ConnectLines();
            }
        }

        /// <summary>
        /// Null is ignored. Its only caller here is UnlinkItem, which passes objects found in
        /// RightListAllocatedThisChildContext.
        /// </summary>
        private void DeleteRightSideObject(IConnectableListObject rightListObject)
        {
            if (rightListObject == null)
            {
                return;
            }

            this.RightListAllocatedThisChildContext.Remove(rightListObject.MyUid);

            this.RightListHx.Remove(rightListObject);

            // The key is the left uid stored by NewRightSideItemCreated. Removing it lets that
            // left item be imported again.
            this.importedLeftSideObjects.Remove(rightListObject.OtherListObjectUid);

            this.Presenter.DeleteRightListObject(rightListObject);
        }

        #region Load Settings

        private void LoadWarnings()
        {
        }

        /// <summary>
        /// Reads the four saved splitter distances into the nullable fields. SizeSplitters applies
        /// them once sizeOk is set.
        /// </summary>
        private void LoadSplitters()
        {
            try
            {
                // An empty or missing setting leaves the field null, and SizeSplitters fills in a
                // default.
                if (!string.IsNullOrEmpty(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance1)))
                {
                    // Convert.ToInt32 throws for text that is not a whole number, such as "abc",
                    // which sends control to the catch below.
                    this.splitterDistance1 = Convert.ToInt32(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance1));
                }

                if (!string.IsNullOrEmpty(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance2)))
                {
                    this.splitterDistance2 = Convert.ToInt32(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance2));
                }
                if (!string.IsNullOrEmpty(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance3)))
                {
                    this.splitterDistance3 = Convert.ToInt32(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance3));
                }

                if (!string.IsNullOrEmpty(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance4)))
                {
                    this.splitterDistance4 = Convert.ToInt32(
                        PrmApplication.ApplicationContext.CurrentUser.
                        GetSetting(SettingsFormeRxMedHx, SettingsSplitterDistance4));
                }
            }
            catch
            {
                // Any setting that cannot be parsed discards all four values, so one saved layout
                // is never mixed with defaults.
                this.splitterDistance1 = null;

                this.splitterDistance2 = null;

                this.splitterDistance3 = null;

                this.splitterDistance4 = null;
            }

            // Hairy situations that I don't think can be associated with code.
            // It's overlap the bottom of the form buttons and it makes the panel
            // bigger than the frame surrounding it.  Causes major scroll bar issues.
            if (this.splitterDistance1 < 5)
            {
                // Reached only when a value below 5 is stored. A null distance compares false and
                // skips this block.
                this.splitterDistance1 = null;

                this.splitterDistance2 = null;

                this.splitterDistance3 = null;

                this.splitterDistance4 = null;
            }
        }

        private void LoadConnectionType()
        {
            // The button text and image name the type the next click will switch to: None, then
            // Diagonal, then Square, then None again.
            switch (PrmApplication.ApplicationContext.CurrentUser.GetSetting(SettingsFormeRxMedHx, SettingsConnectorType))
            {
                case SettingsConnectorTypeNone:

                    this.ConnectorType = ListToListRelationshipConnector.ConnectorTypes.None;

                    this.toolStripButtonConnections.Text = "Diagonal Connections";

                    this.toolStripButtonConnections.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.diagonalline.png",
                                                "cyviRix.Prm.Client.Data", true);

                    break;

                case SettingsConnectorTypeDiagonal:

                    this.ConnectorType = ListToListRelationshipConnector.ConnectorTypes.Diagonal;

                    this.toolStripButtonConnections.Text = "Square Connections";

                    this.toolStripButtonConnections.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.stepped.png",
                                                "cyviRix.Prm.Client.Data", true);

                    break;

                // A missing or unknown setting falls back to Square, the same as the constructor.
                default:  // Square;

                    this.ConnectorType = ListToListRelationshipConnector.ConnectorTypes.Square;

                    this.toolStripButtonConnections.Text = "Hide Connections";

                    this.toolStripButtonConnections.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.noline.png",
                                                "cyviRix.Prm.Client.Data", true);
                    break;
            }
        }

        private void LoadSortCriteria()
        {
            // Any value other than the SortByDate constant, including a missing setting, takes the
            // else branch.
            string sortCriterion =
                PrmApplication.ApplicationContext.CurrentUser.GetSetting(SettingsFormeRxMedHx,
                                                                         SettingsSortCriterion);

            if (sortCriterion == SettingsSortCriterionSortByDate)
            {
                this.SortCriteriaLeftList = SortCriteria.Name;

                this.SortCriteriaRightList = SortCriteria.Name;

                this.toolStripButtonSort.Text = "Sort By Name";

                this.toolStripButtonSort.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                            "cyviRix.Prm.Client.Data.ImageList.sortbyname.png",
                                            "cyviRix.Prm.Client.Data", true);
            }
            else
            {
                this.SortCriteriaLeftList = SortCriteria.Date;

                this.SortCriteriaRightList = SortCriteria.Date;

                this.toolStripButtonSort.Text = "Sort By Date";

                this.toolStripButtonSort.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                            "cyviRix.Prm.Client.Data.ImageList.sortbydate.png",
                                            "cyviRix.Prm.Client.Data", true);
            }
        }

        /// <summary>
        /// Runs before LoadSortCriteria and LoadConnectionType in LoadData, which then replace the
        /// sort and connection images.
        /// </summary>
        private void LoadButtonImages()
        {
            // Each image is an embedded resource of the cyviRix.Prm.Client.Data assembly, loaded
            // by resource name.
            this.toolStripButtonSelectAll.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                               "cyviRix.Prm.Client.Data.ImageList.task.png",
                                               "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonClearAll.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                               "cyviRix.Prm.Client.Data.ImageList.clearAll.png",
                                               "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonNewHx.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                              "cyviRix.Prm.Client.Data.ImageList.medhxitem.png",
                                              "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonUnlink.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                               "cyviRix.Prm.Client.Data.ImageList.medhxitemundo.png",
                                               "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonReviewed.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                               "cyviRix.Prm.Client.Data.ImageList.reviewed.png",
                                               "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonUnreview.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                             "cyviRix.Prm.Client.Data.ImageList.unreviewed.png",
                                             "cyviRix.Prm.Client.Data", true);

            // These two match the Show texts set in InitializeComponent, since both toggles start
            // off.
            this.toolStripButtonShowReviewed.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                   "cyviRix.Prm.Client.Data.ImageList.reviewshow.png",
                                                   "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonShowInactive.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                   "cyviRix.Prm.Client.Data.ImageList.inactiveshow.png",
                                                   "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonSort.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.sortbydate.png",
                                                "cyviRix.Prm.Client.Data", true);

            this.toolStripButtonConnections.Image = (Image)ResourceLoader.GetEmbeddedResourceImage(
                                                "cyviRix.Prm.Client.Data.ImageList.diagonalline.png",
                                                "cyviRix.Prm.Client.Data", true);
        }

        /// <summary>
        /// Sets the list titles and builds the disclaimer text from the text provider.
        /// </summary>
        private void SetupText()
        {
            this.prmSelectListViewHxLeftList.Text = this.CrhText.LeftListTitle();

            this.prmSelectListViewHxRightList.Text = this.CrhText.RightListTile();

            // Joins disclaimer lines with " \n", adding nothing after the last line. The text is
            // appended to whatever the label already holds.
            bool first = true;
            // For example, lines "A" and "B" append "A \nB".
            foreach (string s in this.CrhText.Disclaimer())
            {
                if (!first)
                {
                    this.prmLabelDisclaimer1.Text += " \n";
                }
                this.prmLabelDisclaimer1.Text += s;
                first = false;
            }
        }

        #endregion // Load Settings

        private void prmSelectListViewHxRightList_Load(object sender, EventArgs e)
        {
        }
        #endregion Event Handlers

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The warning area docked at the top. ClearWarnings, CreateNewRightSideItem and
        /// SizeSplitters work on this one.
        /// </summary>
        protected BaseControls.PrmControlWarning _controlWarning;
        /// <summary>
        /// The left list has an independent check column for the toolbar actions. The right list
        /// gets no check column setting here.
        /// </summary>
        private BaseControls.PrmSelectListView prmSelectListViewHxLeftList;
        private BaseControls.PrmSelectListView prmSelectListViewHxRightList;
        private BaseControls.PrmLabel prmLabelDisclaimer1;
        private BaseControls.PrmGroupBox prmGroupBoxDisclaimer;
        private BaseControls.PrmToolStrip prmToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewHx;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnlink;
        private System.Windows.Forms.ToolStripButton toolStripButtonReviewed;
        private System.Windows.Forms.ToolStripButton toolStripButtonSort;
        private System.Windows.Forms.ToolStripButton toolStripButtonDocumentInformation;
        private PrmWebBrowser prmWebBrowserHxLeftList;
        private PrmWebBrowser prmWebBrowserHxRightList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonShowReviewed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonShowInactive;
        private BaseControls.PrmPanel prmPanelButtonsHxRightList;
        private BaseControls.PrmPanel prmPanelButtonsBrowserHxLeftList;
        private BaseControls.PrmPanel prmPanelButtonsBrowserHxRightList;
        private BaseControls.PrmPanel prmPanelButtonsHxLeftList;
        private BaseControls.PrmPanel prmPanelHxLeftList;
        private BaseControls.PrmPanel prmPanelHxRightList;
        private BaseControls.PrmPanel prmPanelHxLeftListBrowser;
        private BaseControls.PrmPanel prmPanelHxRightListBrowser;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnreview;
        /// <summary>
        /// The four expand buttons take their images from imageListExpandContract. The image index,
        /// 0 or 1, is the layout state their handlers test.
        /// </summary>
        private BaseControls.PrmButton prmButtonHxLeftList;
        private System.Windows.Forms.ImageList imageListExpandContract;
        private BaseControls.PrmButton prmButtonHxRightList;
        private BaseControls.PrmButton prmButtonHxLeftListBrowser;
        private BaseControls.PrmButton prmButtonHxRightListBrowser;
        /// <summary>
        /// The Replace button in the gap column, positioned by SizeSplitters and the SplitterMoved
        /// handlers.
        /// </summary>
        private BaseControls.PrmButton prmButtonUpdate;
        private BaseControls.PrmControlWarning prmControlWarning1;
        private System.Windows.Forms.ToolStripButton toolStripButtonConnections;

        /// <summary>
        /// Disposes the components container, which holds the panels, buttons, group box and image
        /// list constructed with it.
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
        /// Builds the control tree: the warning area and toolbar at the top, the disclaimer at the
        /// bottom and the four split containers in between. It also wires every event handler used
        /// above and is called once, from the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlReconcileHistory));
            this.toolStripButtonUnreview = new System.Windows.Forms.ToolStripButton();
            this._controlWarning = new BaseControls.PrmControlWarning();
            this.prmSelectListViewHxLeftList = new BaseControls.PrmSelectListView();
            this.prmSelectListViewHxRightList = new BaseControls.PrmSelectListView();
            this.prmLabelDisclaimer1 = new BaseControls.PrmLabel();
            this.prmGroupBoxDisclaimer = new BaseControls.PrmGroupBox(this.components);
            this.prmToolStrip1 = new BaseControls.PrmToolStrip();
            this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNewHx = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnlink = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReviewed = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonShowReviewed = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonShowInactive = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSort = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConnections = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDocumentInformation = new System.Windows.Forms.ToolStripButton();
            this.prmWebBrowserHxLeftList = new PrmWebBrowser();
            this.prmWebBrowserHxRightList = new PrmWebBrowser();
            this.prmPanelButtonsHxLeftList = new BaseControls.PrmPanel(this.components);
            this.prmButtonHxLeftList = new BaseControls.PrmButton(this.components);
            this.imageListExpandContract = new System.Windows.Forms.ImageList(this.components);
            this.prmPanelButtonsHxRightList = new BaseControls.PrmPanel(this.components);
            this.prmButtonHxRightList = new BaseControls.PrmButton(this.components);
            this.prmPanelButtonsBrowserHxLeftList = new BaseControls.PrmPanel(this.components);
            this.prmButtonHxLeftListBrowser = new BaseControls.PrmButton(this.components);
            this.prmPanelButtonsBrowserHxRightList = new BaseControls.PrmPanel(this.components);
            this.prmButtonHxRightListBrowser = new BaseControls.PrmButton(this.components);
            this.prmSplitContainer1 = new BaseControls.Standard.PrmSplitContainer();
            this.prmSplitContainer3 = new BaseControls.Standard.PrmSplitContainer();
            this.prmPanelHxLeftList = new BaseControls.PrmPanel(this.components);
            this.prmPanelHxLeftListBrowser = new BaseControls.PrmPanel(this.components);
            this.prmSplitContainer2 = new BaseControls.Standard.PrmSplitContainer();
            this.prmButtonUpdate = new BaseControls.PrmButton(this.components);
            this.prmSplitContainer4 = new BaseControls.Standard.PrmSplitContainer();
            this.prmPanelHxRightList = new BaseControls.PrmPanel(this.components);
            this.prmPanelHxRightListBrowser = new BaseControls.PrmPanel(this.components);
            this.prmControlWarning1 = new BaseControls.PrmControlWarning();
            this.prmGroupBoxDisclaimer.SuspendLayout();
            this.prmToolStrip1.SuspendLayout();
            this.prmPanelButtonsHxLeftList.SuspendLayout();
            this.prmPanelButtonsHxRightList.SuspendLayout();
            this.prmPanelButtonsBrowserHxLeftList.SuspendLayout();
            this.prmPanelButtonsBrowserHxRightList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer3)).BeginInit();
            this.prmSplitContainer3.Panel1.SuspendLayout();
            this.prmSplitContainer3.Panel2.SuspendLayout();
            this.prmSplitContainer3.SuspendLayout();
            this.prmPanelHxLeftList.SuspendLayout();
            this.prmPanelHxLeftListBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer2)).BeginInit();
            this.prmSplitContainer2.Panel1.SuspendLayout();
            this.prmSplitContainer2.Panel2.SuspendLayout();
            this.prmSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer4)).BeginInit();
            this.prmSplitContainer4.Panel1.SuspendLayout();
            this.prmSplitContainer4.Panel2.SuspendLayout();
            this.prmSplitContainer4.SuspendLayout();
            this.prmPanelHxRightList.SuspendLayout();
            this.prmPanelHxRightListBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButtonUnreview
            // 
            this.toolStripButtonUnreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUnreview.Name = "toolStripButtonUnreview";
            this.toolStripButtonUnreview.Size = new System.Drawing.Size(128, 24);
            this.toolStripButtonUnreview.Text = "Mark Unreviewed";
            this.toolStripButtonUnreview.Click += new System.EventHandler(this.toolStripButtonUnreview_Click);
            // 
            // _controlWarning
            // 
            this._controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this._controlWarning.HideWarnings = false;
            this._controlWarning.Location = new System.Drawing.Point(0, 0);
            this._controlWarning.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._controlWarning.Name = "_controlWarning";
            this._controlWarning.Size = new System.Drawing.Size(775, 49);
            this._controlWarning.TabIndex = 8;
            this._controlWarning.Visible = true;
            // 
            // prmSelectListViewHxLeftList
            // 
            this.prmSelectListViewHxLeftList.AllowDrop = true;
            this.prmSelectListViewHxLeftList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSelectListViewHxLeftList.HideSelection = true;
            this.prmSelectListViewHxLeftList.Location = new System.Drawing.Point(0, 22);
            this.prmSelectListViewHxLeftList.Margin = new System.Windows.Forms.Padding(4);
            this.prmSelectListViewHxLeftList.MultiSelect = false;
            this.prmSelectListViewHxLeftList.Name = "prmSelectListViewHxLeftList";
            this.prmSelectListViewHxLeftList.ReadOnlyCheckBoxes = false;
            this.prmSelectListViewHxLeftList.ShowCheckColumn = BaseControls.PrmSelectListView.CheckColumn.independent;
            this.prmSelectListViewHxLeftList.Size = new System.Drawing.Size(317, 196);
            this.prmSelectListViewHxLeftList.TabIndex = 100;
            this.prmSelectListViewHxLeftList.Text = "eRx History";
            this.prmSelectListViewHxLeftList.UseExpandButton = false;
            this.prmSelectListViewHxLeftList.UseFNCFontSize = true;
            this.prmSelectListViewHxLeftList.ItemDrag += new System.EventHandler<BaseControls.PrmSelectListView.DragDropEffectsEventArgs>(this.prmSelectListViewHxLeftList_ItemDrag);
            this.prmSelectListViewHxLeftList.ActiveItemChanged += new System.EventHandler<BaseControls.SelectListBoxItemEventArgs>(this.prmSelectListViewHxLeftList_ActiveItemChanged);
            this.prmSelectListViewHxLeftList.ListViewScroll += new System.Windows.Forms.ScrollEventHandler(this.prmSelectListViewHxLeftList_ListViewScroll);
            this.prmSelectListViewHxLeftList.SizeChanged += new System.EventHandler(this.prmSelectListViewHxLeftList_SizeChanged);
            this.prmSelectListViewHxLeftList.DragDrop += new System.Windows.Forms.DragEventHandler(this.prmSelectListViewHxLeftList_DragDrop);
            this.prmSelectListViewHxLeftList.DragEnter += new System.Windows.Forms.DragEventHandler(this.prmSelectListViewHxLeftList_DragEnter);
            this.prmSelectListViewHxLeftList.DragOver += new System.Windows.Forms.DragEventHandler(this.prmSelectListViewHxLeftList_DragOver);
            this.prmSelectListViewHxLeftList.Paint += new System.Windows.Forms.PaintEventHandler(this.prmSelectListViewHxLeftList_Paint);
            this.prmSelectListViewHxLeftList.Resize += new System.EventHandler(this.prmSelectListViewHxLeftList_Resize);
            // 
            // prmSelectListViewHxRightList
            // 
            this.prmSelectListViewHxRightList.AllowDrop = true;
            this.prmSelectListViewHxRightList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSelectListViewHxRightList.HideSelection = true;
            this.prmSelectListViewHxRightList.Location = new System.Drawing.Point(0, 22);
            this.prmSelectListViewHxRightList.Margin = new System.Windows.Forms.Padding(4);
            this.prmSelectListViewHxRightList.MultiSelect = false;
            this.prmSelectListViewHxRightList.Name = "prmSelectListViewHxRightList";
            this.prmSelectListViewHxRightList.ReadOnlyCheckBoxes = false;
            this.prmSelectListViewHxRightList.Size = new System.Drawing.Size(357, 197);
            this.prmSelectListViewHxRightList.TabIndex = 13;
            this.prmSelectListViewHxRightList.Text = "Medication Hx";
            this.prmSelectListViewHxRightList.UseExpandButton = false;
            this.prmSelectListViewHxRightList.UseFNCFontSize = true;
            this.prmSelectListViewHxRightList.ItemDrag += new System.EventHandler<BaseControls.PrmSelectListView.DragDropEffectsEventArgs>(this.prmSelectListViewHxRightList_ItemDrag);
            this.prmSelectListViewHxRightList.ActiveItemChanged += new System.EventHandler<BaseControls.SelectListBoxItemEventArgs>(this.prmSelectListViewHxRightList_ActiveItemChanged);
            this.prmSelectListViewHxRightList.ListViewScroll += new System.Windows.Forms.ScrollEventHandler(this.prmSelectListViewHxRightList_ListViewScroll);
            this.prmSelectListViewHxRightList.Load += new System.EventHandler(this.prmSelectListViewHxRightList_Load);
            this.prmSelectListViewHxRightList.SizeChanged += new System.EventHandler(this.prmSelectListViewHxRightList_SizeChanged);
            this.prmSelectListViewHxRightList.DragDrop += new System.Windows.Forms.DragEventHandler(this.prmSelectListViewHxRightList_DragDrop);
            this.prmSelectListViewHxRightList.DragEnter += new System.Windows.Forms.DragEventHandler(this.prmSelectListViewHxRightList_DragEnter);
            this.prmSelectListViewHxRightList.DragOver += new System.Windows.Forms.DragEventHandler(this.prmSelectListViewHxRightList_DragOver);
            this.prmSelectListViewHxRightList.Paint += new System.Windows.Forms.PaintEventHandler(this.prmSelectListViewHxRightList_Paint);
            this.prmSelectListViewHxRightList.Resize += new System.EventHandler(this.prmSelectListViewHxPrm_Resize);
            // 
            // prmLabelDisclaimer1
            // 
            this.prmLabelDisclaimer1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prmLabelDisclaimer1.Location = new System.Drawing.Point(53, 21);
            this.prmLabelDisclaimer1.Name = "prmLabelDisclaimer1";
            this.prmLabelDisclaimer1.Size = new System.Drawing.Size(700, 70);
            this.prmLabelDisclaimer1.TabIndex = 14;
            this.prmLabelDisclaimer1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxDisclaimer
            // 
            this.prmGroupBoxDisclaimer.Controls.Add(this.prmLabelDisclaimer1);
            this.prmGroupBoxDisclaimer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prmGroupBoxDisclaimer.Location = new System.Drawing.Point(0, 477);
            this.prmGroupBoxDisclaimer.Name = "prmGroupBoxDisclaimer";
            this.prmGroupBoxDisclaimer.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxDisclaimer.Size = new System.Drawing.Size(775, 75);
            this.prmGroupBoxDisclaimer.TabIndex = 18;
            this.prmGroupBoxDisclaimer.TabStop = false;
            this.prmGroupBoxDisclaimer.Text = "Disclaimer";
            // 
            // prmToolStrip1
            // 
            this.prmToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.prmToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSelectAll,
            this.toolStripButtonClearAll,
            this.toolStripSeparator1,
            this.toolStripButtonNewHx,
            this.toolStripButtonUnlink,
            this.toolStripSeparator2,
            this.toolStripButtonReviewed,
            this.toolStripButtonUnreview,
            this.toolStripSeparator3,
            this.toolStripButtonShowReviewed,
            this.toolStripButtonShowInactive,
            this.toolStripButtonSort,
            this.toolStripButtonConnections,
            this.toolStripButtonDocumentInformation});
            this.prmToolStrip1.Location = new System.Drawing.Point(0, 49);
            this.prmToolStrip1.Name = "prmToolStrip1";
            this.prmToolStrip1.Size = new System.Drawing.Size(775, 27);
            this.prmToolStrip1.TabIndex = 19;
            this.prmToolStrip1.Text = "prmToolStrip1";
            // 
            // toolStripButtonSelectAll
            // 
            this.toolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
            this.toolStripButtonSelectAll.Size = new System.Drawing.Size(23, 24);
            this.toolStripButtonSelectAll.Text = "Select All";
            this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
            // 
            // toolStripButtonClearAll
            // 
            this.toolStripButtonClearAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClearAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearAll.Name = "toolStripButtonClearAll";
            this.toolStripButtonClearAll.Size = new System.Drawing.Size(23, 24);
            this.toolStripButtonClearAll.Text = "Clear All";
            this.toolStripButtonClearAll.Click += new System.EventHandler(this.toolStripButtonClearAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButtonNewHx
            // 
            this.toolStripButtonNewHx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewHx.Name = "toolStripButtonNewHx";
            this.toolStripButtonNewHx.Size = new System.Drawing.Size(63, 24);
            this.toolStripButtonNewHx.Text = "Add Hx";
            this.toolStripButtonNewHx.Click += new System.EventHandler(this.toolStripButtonNewHx_Click);
            // 
            // toolStripButtonUnlink
            // 
            this.toolStripButtonUnlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUnlink.Name = "toolStripButtonUnlink";
            this.toolStripButtonUnlink.Size = new System.Drawing.Size(54, 24);
            this.toolStripButtonUnlink.Text = "Unlink";
            this.toolStripButtonUnlink.Click += new System.EventHandler(this.toolStripButtonUnlink_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButtonReviewed
            // 
            this.toolStripButtonReviewed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReviewed.Name = "toolStripButtonReviewed";
            this.toolStripButtonReviewed.Size = new System.Drawing.Size(114, 24);
            this.toolStripButtonReviewed.Text = "Mark Reviewed";
            this.toolStripButtonReviewed.Click += new System.EventHandler(this.toolStripButtonReviewed_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButtonShowReviewed
            // 
            this.toolStripButtonShowReviewed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowReviewed.Name = "toolStripButtonShowReviewed";
            this.toolStripButtonShowReviewed.Size = new System.Drawing.Size(117, 24);
            this.toolStripButtonShowReviewed.Text = "Show Reviewed";
            this.toolStripButtonShowReviewed.Click += new System.EventHandler(this.toolStripButtonShowReviewed_Click);
            // 
            // toolStripButtonShowInactive
            // 
            this.toolStripButtonShowInactive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowInactive.Name = "toolStripButtonShowInactive";
            this.toolStripButtonShowInactive.Size = new System.Drawing.Size(104, 24);
            this.toolStripButtonShowInactive.Text = "Show Inactive";
            this.toolStripButtonShowInactive.Click += new System.EventHandler(this.toolStripButtonShowInactive_Click);
            // 
            // toolStripButtonSort
            // 
            this.toolStripButtonSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSort.Name = "toolStripButtonSort";
            this.toolStripButtonSort.Size = new System.Drawing.Size(96, 24);
            this.toolStripButtonSort.Text = "Sort By Date";
            this.toolStripButtonSort.Click += new System.EventHandler(this.toolStripButtonSort_Click);
            // 
            // toolStripButtonConnections
            // 
            this.toolStripButtonConnections.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConnections.Name = "toolStripButtonConnections";
            this.toolStripButtonConnections.Size = new System.Drawing.Size(123, 24);
            this.toolStripButtonConnections.Text = "toolStripButton1";
            this.toolStripButtonConnections.Click += new System.EventHandler(this.toolStripButtonConnections_Click);
            // 
            // toolStripButtonDocumentInformation
            // 
            this.toolStripButtonDocumentInformation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDocumentInformation.Name = "toolStripButtonDocumentInformation";
            this.toolStripButtonDocumentInformation.Size = new System.Drawing.Size(164, 24);
            this.toolStripButtonDocumentInformation.Text = "Document Information";
            this.toolStripButtonDocumentInformation.Click += new System.EventHandler(this.toolStripButtonDocumentInformation_Click);
            // 
            // prmWebBrowserHxLeftList
            // 
            this.prmWebBrowserHxLeftList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmWebBrowserHxLeftList.Location = new System.Drawing.Point(0, 22);
            this.prmWebBrowserHxLeftList.Name = "prmWebBrowserHxLeftList";
            this.prmWebBrowserHxLeftList.Size = new System.Drawing.Size(317, 153);
            this.prmWebBrowserHxLeftList.TabIndex = 22;
            // 
            // prmWebBrowserHxRightList
            // 
            this.prmWebBrowserHxRightList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmWebBrowserHxRightList.Location = new System.Drawing.Point(0, 22);
            this.prmWebBrowserHxRightList.Name = "prmWebBrowserHxRightList";
            this.prmWebBrowserHxRightList.Size = new System.Drawing.Size(357, 152);
            this.prmWebBrowserHxRightList.TabIndex = 23;
            // 
            // prmPanelButtonsHxLeftList
            // 
            this.prmPanelButtonsHxLeftList.Controls.Add(this.prmButtonHxLeftList);
            this.prmPanelButtonsHxLeftList.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanelButtonsHxLeftList.Location = new System.Drawing.Point(0, 0);
            this.prmPanelButtonsHxLeftList.Name = "prmPanelButtonsHxLeftList";
            this.prmPanelButtonsHxLeftList.Size = new System.Drawing.Size(317, 22);
            this.prmPanelButtonsHxLeftList.TabIndex = 1;
            // 
            // prmButtonHxLeftList
            // 
            this.prmButtonHxLeftList.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonHxLeftList.Image = null;
            this.prmButtonHxLeftList.ImageList = this.imageListExpandContract;
            this.prmButtonHxLeftList.Location = new System.Drawing.Point(3, 3);
            this.prmButtonHxLeftList.Name = "prmButtonHxLeftList";
            this.prmButtonHxLeftList.Size = new System.Drawing.Size(16, 16);
            this.prmButtonHxLeftList.TabIndex = 26;
            this.prmButtonHxLeftList.Click += new System.EventHandler(this.prmButtonHxNew_Click);
            // 
            // imageListExpandContract
            // 
            this.imageListExpandContract.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListExpandContract.ImageStream")));
            this.imageListExpandContract.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListExpandContract.Images.SetKeyName(0, "");
            this.imageListExpandContract.Images.SetKeyName(1, "");
            // 
            // prmPanelButtonsHxRightList
            // 
            this.prmPanelButtonsHxRightList.Controls.Add(this.prmButtonHxRightList);
            this.prmPanelButtonsHxRightList.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanelButtonsHxRightList.Location = new System.Drawing.Point(0, 0);
            this.prmPanelButtonsHxRightList.Name = "prmPanelButtonsHxRightList";
            this.prmPanelButtonsHxRightList.Size = new System.Drawing.Size(357, 22);
            this.prmPanelButtonsHxRightList.TabIndex = 28;
            // 
            // prmButtonHxRightList
            // 
            this.prmButtonHxRightList.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonHxRightList.Image = null;
            this.prmButtonHxRightList.ImageList = this.imageListExpandContract;
            this.prmButtonHxRightList.Location = new System.Drawing.Point(3, 3);
            this.prmButtonHxRightList.Name = "prmButtonHxRightList";
            this.prmButtonHxRightList.Size = new System.Drawing.Size(16, 16);
            this.prmButtonHxRightList.TabIndex = 27;
            this.prmButtonHxRightList.Click += new System.EventHandler(this.prmButtonHxPrm_Click);
            // 
            // prmPanelButtonsBrowserHxLeftList
            // 
            this.prmPanelButtonsBrowserHxLeftList.Controls.Add(this.prmButtonHxLeftListBrowser);
            this.prmPanelButtonsBrowserHxLeftList.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanelButtonsBrowserHxLeftList.Location = new System.Drawing.Point(0, 0);
            this.prmPanelButtonsBrowserHxLeftList.Name = "prmPanelButtonsBrowserHxLeftList";
            this.prmPanelButtonsBrowserHxLeftList.Size = new System.Drawing.Size(317, 22);
            this.prmPanelButtonsBrowserHxLeftList.TabIndex = 32;
            // 
            // prmButtonHxLeftListBrowser
            // 
            this.prmButtonHxLeftListBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonHxLeftListBrowser.Image = null;
            this.prmButtonHxLeftListBrowser.ImageList = this.imageListExpandContract;
            this.prmButtonHxLeftListBrowser.Location = new System.Drawing.Point(3, 3);
            this.prmButtonHxLeftListBrowser.Name = "prmButtonHxLeftListBrowser";
            this.prmButtonHxLeftListBrowser.Size = new System.Drawing.Size(16, 16);
            this.prmButtonHxLeftListBrowser.TabIndex = 27;
            this.prmButtonHxLeftListBrowser.Click += new System.EventHandler(this.prmButtonHxLeftListBrowser_Click);
            // 
            // prmPanelButtonsBrowserHxRightList
            // 
            this.prmPanelButtonsBrowserHxRightList.Controls.Add(this.prmButtonHxRightListBrowser);
            this.prmPanelButtonsBrowserHxRightList.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanelButtonsBrowserHxRightList.Location = new System.Drawing.Point(0, 0);
            this.prmPanelButtonsBrowserHxRightList.Name = "prmPanelButtonsBrowserHxRightList";
            this.prmPanelButtonsBrowserHxRightList.Size = new System.Drawing.Size(357, 22);
            this.prmPanelButtonsBrowserHxRightList.TabIndex = 33;
            // 
            // prmButtonHxRightListBrowser
            // 
            this.prmButtonHxRightListBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonHxRightListBrowser.Image = null;
            this.prmButtonHxRightListBrowser.ImageList = this.imageListExpandContract;
            this.prmButtonHxRightListBrowser.Location = new System.Drawing.Point(3, 4);
            this.prmButtonHxRightListBrowser.Name = "prmButtonHxRightListBrowser";
            this.prmButtonHxRightListBrowser.Size = new System.Drawing.Size(16, 16);
            this.prmButtonHxRightListBrowser.TabIndex = 27;
            this.prmButtonHxRightListBrowser.Click += new System.EventHandler(this.prmButtonHxRightListBrowser_Click);
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.AnimationDelay = 20;
            this.prmSplitContainer1.AnimationStep = 20;
            this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer1.ExpandParentForm = false;
            this.prmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer1.Location = new System.Drawing.Point(0, 76);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmSplitContainer3);
            this.prmSplitContainer1.Panel1MinSize = 0;
            this.prmSplitContainer1.Panel2.Controls.Add(this.prmSplitContainer2);
            this.prmSplitContainer1.Size = new System.Drawing.Size(775, 401);
            this.prmSplitContainer1.SplitterDistance = 317;
            this.prmSplitContainer1.SplitterWidth = 8;
            this.prmSplitContainer1.TabIndex = 34;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = BaseControls.PrmSplitter.VisualStyles.Mozilla;
            this.prmSplitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.prmSplitContainer1_SplitterMoved);
            // 
            // prmSplitContainer3
            // 
            this.prmSplitContainer3.AnimationDelay = 20;
            this.prmSplitContainer3.AnimationStep = 20;
            this.prmSplitContainer3.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer3.ExpandParentForm = false;
            this.prmSplitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer3.Name = "prmSplitContainer3";
            this.prmSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.prmSplitContainer3.Panel1.Controls.Add(this.prmPanelHxLeftList);
            this.prmSplitContainer3.Panel1MinSize = 0;
            this.prmSplitContainer3.Panel2.Controls.Add(this.prmPanelHxLeftListBrowser);
            this.prmSplitContainer3.Size = new System.Drawing.Size(317, 401);
            this.prmSplitContainer3.SplitterDistance = 218;
            this.prmSplitContainer3.SplitterWidth = 8;
            this.prmSplitContainer3.TabIndex = 0;
            this.prmSplitContainer3.UseAnimations = false;
            this.prmSplitContainer3.VisualStyle = BaseControls.PrmSplitter.VisualStyles.Mozilla;
            this.prmSplitContainer3.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.prmSplitContainer3_SplitterMoved);
            // 
            // prmPanelHxLeftList
            // 
            this.prmPanelHxLeftList.Controls.Add(this.prmSelectListViewHxLeftList);
            this.prmPanelHxLeftList.Controls.Add(this.prmPanelButtonsHxLeftList);
            this.prmPanelHxLeftList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelHxLeftList.Location = new System.Drawing.Point(0, 0);
            this.prmPanelHxLeftList.Name = "prmPanelHxLeftList";
            this.prmPanelHxLeftList.Size = new System.Drawing.Size(317, 218);
            this.prmPanelHxLeftList.TabIndex = 35;
            // 
            // prmPanelHxLeftListBrowser
            // 
            this.prmPanelHxLeftListBrowser.Controls.Add(this.prmWebBrowserHxLeftList);
            this.prmPanelHxLeftListBrowser.Controls.Add(this.prmPanelButtonsBrowserHxLeftList);
            this.prmPanelHxLeftListBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelHxLeftListBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmPanelHxLeftListBrowser.Name = "prmPanelHxLeftListBrowser";
            this.prmPanelHxLeftListBrowser.Size = new System.Drawing.Size(317, 175);
            this.prmPanelHxLeftListBrowser.TabIndex = 35;
            // 
            // prmSplitContainer2
            // 
            this.prmSplitContainer2.AnimationDelay = 20;
            this.prmSplitContainer2.AnimationStep = 20;
            this.prmSplitContainer2.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer2.ExpandParentForm = false;
            this.prmSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer2.Name = "prmSplitContainer2";
            this.prmSplitContainer2.Panel1.Controls.Add(this.prmButtonUpdate);
            this.prmSplitContainer2.Panel1MinSize = 0;
            this.prmSplitContainer2.Panel2.Controls.Add(this.prmSplitContainer4);
            this.prmSplitContainer2.Size = new System.Drawing.Size(450, 401);
            this.prmSplitContainer2.SplitterDistance = 85;
            this.prmSplitContainer2.SplitterWidth = 8;
            this.prmSplitContainer2.TabIndex = 0;
            this.prmSplitContainer2.UseAnimations = false;
            this.prmSplitContainer2.VisualStyle = BaseControls.PrmSplitter.VisualStyles.Mozilla;
            this.prmSplitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.prmSplitContainer2_SplitterMoved);
            // 
            // prmButtonUpdate
            // 
            this.prmButtonUpdate.Enabled = false;
            this.prmButtonUpdate.Image = null;
            this.prmButtonUpdate.Location = new System.Drawing.Point(3, 365);
            this.prmButtonUpdate.Name = "prmButtonUpdate";
            this.prmButtonUpdate.Size = new System.Drawing.Size(80, 22);
            this.prmButtonUpdate.TabIndex = 0;
            this.prmButtonUpdate.Text = ">> Replace >>";
            this.prmButtonUpdate.ToolTipText = "Replace existing History in with received History.";
            this.prmButtonUpdate.UseVisualStyleBackColor = true;
            this.prmButtonUpdate.Visible = false;
            this.prmButtonUpdate.Click += new System.EventHandler(this.prmButtonUpdate_Click);
            // 
            // prmSplitContainer4
            // 
            this.prmSplitContainer4.AnimationDelay = 20;
            this.prmSplitContainer4.AnimationStep = 20;
            this.prmSplitContainer4.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer4.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmSplitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer4.ExpandParentForm = false;
            this.prmSplitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer4.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer4.Name = "prmSplitContainer4";
            this.prmSplitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.prmSplitContainer4.Panel1.Controls.Add(this.prmPanelHxRightList);
            this.prmSplitContainer4.Panel1MinSize = 0;
            this.prmSplitContainer4.Panel2.Controls.Add(this.prmPanelHxRightListBrowser);
            this.prmSplitContainer4.Size = new System.Drawing.Size(357, 401);
            this.prmSplitContainer4.SplitterDistance = 219;
            this.prmSplitContainer4.SplitterWidth = 8;
            this.prmSplitContainer4.TabIndex = 0;
            this.prmSplitContainer4.UseAnimations = false;
            this.prmSplitContainer4.VisualStyle = BaseControls.PrmSplitter.VisualStyles.Mozilla;
            this.prmSplitContainer4.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.prmSplitContainer4_SplitterMoved);
            // 
            // prmPanelHxRightList
            // 
            this.prmPanelHxRightList.Controls.Add(this.prmSelectListViewHxRightList);
            this.prmPanelHxRightList.Controls.Add(this.prmPanelButtonsHxRightList);
            this.prmPanelHxRightList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelHxRightList.Location = new System.Drawing.Point(0, 0);
            this.prmPanelHxRightList.Name = "prmPanelHxRightList";
            this.prmPanelHxRightList.Size = new System.Drawing.Size(357, 219);
            this.prmPanelHxRightList.TabIndex = 35;
            // 
            // prmPanelHxRightListBrowser
            // 
            this.prmPanelHxRightListBrowser.Controls.Add(this.prmWebBrowserHxRightList);
            this.prmPanelHxRightListBrowser.Controls.Add(this.prmPanelButtonsBrowserHxRightList);
            this.prmPanelHxRightListBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelHxRightListBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmPanelHxRightListBrowser.Name = "prmPanelHxRightListBrowser";
            this.prmPanelHxRightListBrowser.Size = new System.Drawing.Size(357, 174);
            this.prmPanelHxRightListBrowser.TabIndex = 35;
            // 
            // prmControlWarning1
            // 
            this.prmControlWarning1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmControlWarning1.HideWarnings = false;
            this.prmControlWarning1.Location = new System.Drawing.Point(0, 76);
            this.prmControlWarning1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmControlWarning1.Name = "prmControlWarning1";
            this.prmControlWarning1.Size = new System.Drawing.Size(775, 16);
            this.prmControlWarning1.TabIndex = 28;
            this.prmControlWarning1.Visible = true;
            // 
            // ControlReconcileHistory
            // 
            this.AutoSize = true;
            this.Controls.Add(this.prmControlWarning1);
            this.Controls.Add(this.prmSplitContainer1);
            this.Controls.Add(this.prmToolStrip1);
            this.Controls.Add(this.prmGroupBoxDisclaimer);
            this.Controls.Add(this._controlWarning);
            this.Name = "ControlReconcileHistory";
            this.Size = new System.Drawing.Size(775, 552);
            this.prmGroupBoxDisclaimer.ResumeLayout(false);
            this.prmToolStrip1.ResumeLayout(false);
            this.prmToolStrip1.PerformLayout();
            this.prmPanelButtonsHxLeftList.ResumeLayout(false);
            this.prmPanelButtonsHxRightList.ResumeLayout(false);
            this.prmPanelButtonsBrowserHxLeftList.ResumeLayout(false);
            this.prmPanelButtonsBrowserHxRightList.ResumeLayout(false);
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
            this.prmSplitContainer1.ResumeLayout(false);
            this.prmSplitContainer3.Panel1.ResumeLayout(false);
            this.prmSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer3)).EndInit();
            this.prmSplitContainer3.ResumeLayout(false);
            this.prmPanelHxLeftList.ResumeLayout(false);
            this.prmPanelHxLeftListBrowser.ResumeLayout(false);
            this.prmSplitContainer2.Panel1.ResumeLayout(false);
            this.prmSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer2)).EndInit();
            this.prmSplitContainer2.ResumeLayout(false);
            this.prmSplitContainer4.Panel1.ResumeLayout(false);
            this.prmSplitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer4)).EndInit();
            this.prmSplitContainer4.ResumeLayout(false);
            this.prmPanelHxRightList.ResumeLayout(false);
            this.prmPanelHxRightListBrowser.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion // Component Designer generated code
    }
}
