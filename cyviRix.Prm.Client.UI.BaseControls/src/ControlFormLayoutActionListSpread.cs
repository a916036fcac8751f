/*
 * Edits, in a spreadsheet grid, the list of actions attached to each event of one source control
 * on a form designer, and keeps them in an XML document shaped as ControlActions, then
 * ControlSource, then ControlTriggers holding ControlTrigger elements with Event, Actions and
 * ActionItem children. Init records the source control, the XML text and the designer, collects
 * the designer's controls, and InitSpread parses or builds the document before any trigger can be
 * read. LoadActions(eventName) fills the grid from one trigger, and SaveTrigger validates every
 * row and, only when all pass, rebuilds that trigger's Actions from the grid; SaveData, the
 * Validate button and event switching all go through it. Cell Tags hold values the grid cannot
 * show as text, and ModifyColumns locks or unlocks each row's cells according to the chosen action
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FarPoint.Win.Spread.CellType;
#pragma warning disable 1591
namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// One grid row stands for one ActionItem of the current event, and the grid keeps one trailing
    /// row with no action for entering the next one. The Validate button and the up and down
    /// buttons act on these rows.
    /// </summary>
    public class ControlFormLayoutActionListSpread : PrmDOUserControl
    {
        #region Fields

        /// <summary>
        /// Every trigger lookup and write goes through this document. CreateRoot replaces it
        /// wholesale, and the ActionList getter serializes it.
        /// </summary>
        private XDocument xmlControlActions;
        /// <summary>
        /// The raw action XML that CreateRoot parses when InitSpread runs. A null or empty value
        /// makes CreateRoot build a fresh skeleton instead.
        /// </summary>
        private string xmlDataStr;
        /// <summary>
        /// The control that owns the triggers. Its runtime type decides which triggers are created,
        /// which columns apply to SO and SP rows, and whether a mapping replaces the procedure.
        /// </summary>
        private System.Windows.Forms.Control sourceCtrl;
        /// <summary>
        /// The event whose actions the grid currently shows. It stays null until the first
        /// LoadActions call, and SaveTrigger always writes into the trigger that carries this event
        /// name.
        /// </summary>
        private string currentEvent;
        /// <summary>
        /// The container searched for candidate target controls. It is also handed to the target
        /// pick list.
        /// </summary>
        private System.Windows.Forms.Control formDesigner;
        /// <summary>
        /// A flat list of designer controls filled by Init. SetTargetControls resolves saved target
        /// names against it by exact name.
        /// </summary>
        private List<System.Windows.Forms.Control> controlsOnForm;
        private Guid lastSelectedActionUid;

        private System.ComponentModel.IContainer components;
        private PrmPanel prmPanel1;
        private PrmSpreadSingleSheetData actionListSpread;
        private PrmButton prmButtonValidate;
        private PrmButton prmButtonDown;
        private PrmButton prmButtonUp;

        #endregion

        #region Constructs

        /// <summary>
        /// Init must run before any trigger accessor is used, because this empty document has no
        /// root until CreateRoot runs.
        /// </summary>
        public ControlFormLayoutActionListSpread() : base()
        {
            InitializeComponent();
            xmlControlActions = new XDocument();
            controlsOnForm = new List<System.Windows.Forms.Control>();
            lastSelectedActionUid = Guid.Empty;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised through OnValidationError with ActionConfigErrMsg arguments. A raise with an
        /// empty caption and message signals that an earlier warning no longer applies.
        /// </summary>
        public event EventHandler ValidationError;

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Returns an empty string when there is no trigger for the event or when it has no
        /// Notes element.
        /// </summary>
        public string GetTriggerNotes(string eventName)
        {
            string Notes = string.Empty;

            XElement newTrigger = GetTrigger(eventName);
            if (newTrigger != null)
            {
                // This reads the Notes element of the trigger itself, which is separate from the
                // Notes element inside each ActionItem.
                if (newTrigger.Element("Notes") != null)
                {
                    Notes = newTrigger.Element("Notes").Value;
                }
            }

            return Notes;
        }
        //set control notes
        public void SetTriggerNotes(string eventName, string notes)
        {
            // When the event has no trigger, nothing is stored. A missing Notes element is created
            // on first use.
            XElement newTrigger = GetTrigger(eventName);
            if (newTrigger != null)
            {
                if (newTrigger.Element("Notes") != null)
                {
                    newTrigger.Element("Notes").Value = notes;
                }
                else
                {
                    newTrigger.Add(new XElement("Notes", notes));
                }
            }
        }

        //true or false value whether control is inactive
        public bool GetTriggerInactive(string eventName)
        {
            // Defaults to false when the trigger or its inactive attribute is missing.
            bool inactive = false;

            XElement newTrigger = GetTrigger(eventName);
            if (newTrigger != null)
            {
                if (newTrigger.Attribute("inactive") != null)
                {
                    // The right side is simply "true", so the test is case-sensitive. For example,
                    // a stored "True" reads as false.
                    inactive = newTrigger.Attribute("inactive").Value == "true".ToLower();
                }

            }

            return inactive;
        }
        //true or false
        public void SetTriggerInactive(string eventName, string inactive)
        {
            // The text is stored as given, and GetTriggerInactive recognizes only the exact
            // lowercase "true". Pass "true" or "false".
            XElement newTrigger = GetTrigger(eventName);
            if (newTrigger != null)
            {
                if (newTrigger.Attribute("inactive") != null)
                {
                    newTrigger.Attribute("inactive").Value = inactive;
                }
                else
                {
                    newTrigger.Add(new XAttribute("inactive", inactive));
                }
            }
        }

        public string ActionList
        {
            // The getter returns the document as SaveTrigger last left it. Grid edits that have
            // not yet passed through SaveTrigger are not included.
            get { return xmlControlActions.ToString(); }
            set { xmlDataStr = value; }
        }

        public override void LoadData()
        {
            base.LoadData();
            // Cleared after the base load so that freshly loaded data counts as unchanged.
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A failed grid validation stops the save before the base save runs.
            if (!SaveTrigger())
            {
                return false;
            }
            return base.SaveData(bBypassRequiredCheck);
        }

        public void Init(System.Windows.Forms.Control sourceCtrl, string xmlDataStr, System.Windows.Forms.Control formDesigner)
        {
            // The order matters. The fields must be set before FindControlByName and InitSpread,
            // because CreateRoot reads sourceCtrl and xmlDataStr.
            this.sourceCtrl = sourceCtrl;
            this.xmlDataStr = xmlDataStr;
            this.formDesigner = formDesigner;
            // A null name makes Compare match every control, so every control the recursion
            // reaches is collected.
            FindControlByName(formDesigner, null, controlsOnForm);

            // This only prepares the document and the grid. Rows appear when a caller invokes
            // LoadActions for an event.
            InitSpread();
        }

        #endregion

        #region Private

        private void CreateTriggers(System.Windows.Forms.Control sourceCtrl)
        {
            // Check-style sources get Checked and Clear triggers, each with an empty Actions
            // element. Every other source gets Enabled and Disabled triggers that carry only the
            // inactive flag and the Event element.
            XElement xmlTriggers = new XElement("ControlTriggers");

            // The diagnosis finder type is matched by its full name string. The other types are
            // matched with "is", so their subclasses also qualify.
            if (sourceCtrl is PrmRadioButton || sourceCtrl is PrmCheckBox
                || sourceCtrl is ControlProcedureUnits || sourceCtrl is FindTextControl
                || sourceCtrl.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis")
            {
                XElement checkTrigger = new XElement("ControlTrigger", new XAttribute("inactive", "false"), new XElement("Event", "Checked"));
                XElement clearTrigger = new XElement("ControlTrigger", new XAttribute("inactive", "false"), new XElement("Event", "Clear"));
                XElement checkActions = new XElement("Actions");
                XElement clearActions = new XElement("Actions");
                checkTrigger.Add(checkActions);
                clearTrigger.Add(clearActions);
                xmlTriggers.Add(checkTrigger);
                xmlTriggers.Add(clearTrigger);
            }
            else
            {
                XElement enabledTrigger = new XElement("ControlTrigger", new XAttribute("inactive", "false"), new XElement("Event", "Enabled"));
                XElement disabledTrigger = new XElement("ControlTrigger", new XAttribute("inactive", "false"), new XElement("Event", "Disabled"));
                xmlTriggers.Add(enabledTrigger);
                xmlTriggers.Add(disabledTrigger);
            }

            // The root must already exist. CreateRoot adds the ControlActions root and then
            // ControlSource before this call, so ControlSource precedes ControlTriggers.
            xmlControlActions.Root.Add(xmlTriggers);
        }
        public void LoadActions(string eventName)
        {
            // The first call only records the event, so nothing is saved before any trigger has
            // been shown.
            if (currentEvent == null)
            {
                currentEvent = eventName;
            }

            if (currentEvent != null && currentEvent != eventName)
            {
                // This must run while currentEvent still names the previous event, because
                // SaveTrigger writes into GetTrigger(currentEvent) and only then does the field
                // move on.
                UnLoadCurrentTrigger();
                currentEvent = eventName;
            }

            XElement controlTrigger = GetTrigger(eventName);
            if (controlTrigger != null)
            {
                LoadActions(controlTrigger);
            }
            else
            {
                // With no trigger for the event, the grid offers only an empty row to enter
                // actions in.
                AddNewEmptyRow();
            }
        }

        /// <summary>
        /// Returns the first trigger for the event, active or inactive, so an inactive trigger's
        /// actions, notes and flag are loaded, edited and saved like an active one's.
        /// </summary>
        private XElement GetTrigger(string triggerEvent)
        {
            // The Event text is compared exactly and is case-sensitive. Triggers without an Event
            // child are skipped, and the result is null when nothing matches.
            XElement controlTrigger = xmlControlActions.Root.Descendants("ControlTriggers").Elements("ControlTrigger")
                .FirstOrDefault(x =>
                    x.Element("Event") != null
                    && x.Element("Event").Value == triggerEvent);
            return controlTrigger;
        }

        private void CreateRoot(System.Windows.Forms.Control ctrlSource, string xmlControlActionsStr)
        {
            // The old document is discarded, so any trigger edits made earlier are lost unless
            // they were serialized first.
            xmlControlActions = new XDocument();
            if (string.IsNullOrEmpty(xmlControlActionsStr))
            {
                //Create root, source, and triggers
                xmlControlActions.Add(new XElement("ControlActions"));

                AddControlSource(sourceCtrl);
                CreateTriggers(sourceCtrl);
            }
            else
            {
                // The text is taken as it stands. Malformed XML makes XDocument.Parse throw, and
                // AddAction later expects the root to be named ControlActions.
                xmlControlActions = XDocument.Parse(xmlControlActionsStr);
            }
        }

        private void AddControlSource(System.Windows.Forms.Control ctrl)
        {
            // The control is recorded by its Name and its full runtime type name.
            XElement controlSource = new XElement("ControlSource",
                                                new XElement("Name", ctrl.Name),
                                                new XElement("Type", ctrl.GetType().ToString()));
            xmlControlActions.Root.Add(controlSource);
        }

        private XElement AddAction(bool inactiveAction, string eventName, Guid actionUid, string actionName,
            ListBox.SelectedObjectCollection targetControls, Guid procedureUid, string procCode, bool allowDuplicates, bool consolidateBillTime, string promptMsg, string notes,
            Guid mapSourceUid, string mapSourceName, DiagnosisInfo dxInfo)
        {
            // Requires an Event element with this text under
            // ControlActions/ControlTriggers/ControlTrigger. First throws
            // InvalidOperationException when none matches. The trigger is only looked up here, and
            // the caller appends the returned item to the trigger's Actions.
            XElement trigger = xmlControlActions.Element("ControlActions").Elements("ControlTriggers").Elements("ControlTrigger").Elements("Event")
                .Where(x => x.Value == eventName).First().Parent;
            if (trigger != null)
            {
                // XAttribute writes a bool as lowercase "true" or "false", which is the form
                // LoadAction tests with an exact comparison.
                XElement actionItem = new XElement("ActionItem",
                    new XAttribute("inactive", inactiveAction),
                    new XElement("Action",
                        new XElement("ActionName", actionName),
                        new XElement("ActionUid", actionUid.ToString())
                    ), new XElement("Targets"));
                XElement targetsParent = actionItem.Element("Targets");

                // A null collection comes from a row whose targets were never picked. Such a row
                // is saved with an empty Targets element.
                if (targetControls != null)
                {
                    foreach (System.Windows.Forms.Control targetControl in targetControls)
                    {
                        // Both ControlName and ControlType are written, but SetTargetControls
                        // reads only ControlName on reload.
                        targetsParent.Add(new XElement("Target",
                            new XElement("ControlName", targetControl.Name),
                            new XElement("ControlType", targetControl.GetType().ToString())
                            ));
                    }
                }

                // Every item always gets Diagnosis, Procedure, MapSource, Prompt and Notes, even
                // when they are empty. LoadAction reads Prompt and the Procedure's Guid and
                // attributes without null checks and relies on this.
                actionItem.Add(CreateDiagnosis(dxInfo));
                actionItem.Add(CreateProcedure(procedureUid, procCode, allowDuplicates, consolidateBillTime));
                actionItem.Add(CreateMapSource(mapSourceUid, mapSourceName));
                actionItem.Add(CreatePrompt(promptMsg));
                actionItem.Add(CreateNote(notes));

                return actionItem;
            }

            return null;
        }

        private XElement CreateDiagnosis(DiagnosisInfo dxInfo)
        {
            // A null dxInfo still yields a Diagnosis element with three empty children.
            return new XElement("Diagnosis",
                new XElement("Code9", dxInfo != null ? dxInfo.Code9 : string.Empty),
                new XElement("Code10", dxInfo != null ? dxInfo.Code10 : string.Empty),
                new XElement("DxName", dxInfo != null ? dxInfo.DxName : string.Empty));
        }

        private XElement CreateProcedure(Guid procUid, string code, bool allowDuplicates, bool consolidateBillTime)
        {
            // Guid.Empty is written as an empty Guid text, which LoadAction uses to skip the
            // procedure fields. The two flags are always written in lowercase. For example,
            // allowDuplicates true with an empty Guid produces AllowDuplicates="true" and an empty
            // Guid element.
            return new XElement(
                "Procedure",
                new XAttribute("AllowDuplicates", allowDuplicates.ToString().ToLower()),
                new XAttribute("ConsolidateBillTime", consolidateBillTime.ToString().ToLower()),
                new XElement("Guid", procUid != Guid.Empty ? procUid.ToString() : string.Empty),
                new XElement("Code", !string.IsNullOrEmpty(code) ? code : string.Empty));
        }

        private XElement CreatePrompt(string promptMsgData)
        {
            // Null text produces an empty element, so the Prompt element is present either way.
            return new XElement("Prompt", promptMsgData);
        }

        private XElement CreateNote(string noteData)
        {
            return new XElement("Notes", noteData);
        }

        private XElement CreateMapSource(Guid mapSourceUid, string name)
        {
            // The same empty-text convention applies here. GetMapSource treats a MapSource whose
            // Guid or Name is empty as absent.
            return new XElement("MapSource",
                   new XElement("Guid", mapSourceUid != Guid.Empty ? mapSourceUid.ToString() : string.Empty),
                   new XElement("Name", !string.IsNullOrEmpty(name) ? name : string.Empty)
                   );

        }

        private XElement GetAction(XElement actionItem)
        {
            // Returns only the Action child, which holds ActionName and ActionUid. The other parts
            // are siblings of Action under ActionItem.
            XElement action = actionItem.Element("Action");
            return action;
        }
        private XElement GetDx(XElement action)
        {
            // Callers pass the ActionItem, whose direct child Diagnosis is read here.
            XElement dxXElement = action.Element("Diagnosis");

            return dxXElement;
        }
        private XElement GetProcedure(XElement action)
        {
            // Callers pass the ActionItem as well. Procedure is its direct child.
            XElement procedureXElement = action.Element("Procedure");

            return procedureXElement;
        }

        private XElement GetMapSource(XElement action)
        {
            // Returns the element only when both its Guid and Name texts are non-empty, otherwise
            // null. For example, Guid set with an empty Name yields null.
            XElement procedureXElement = action.Element("MapSource");
            if (procedureXElement != null)
            {
                if (!string.IsNullOrEmpty(procedureXElement.Element("Guid").Value)
                    && !string.IsNullOrEmpty(procedureXElement.Element("Name").Value))
                {
                    return procedureXElement;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        private void UnLoadCurrentTrigger()
        {
            // The grid is cleared only when the save succeeds. On failure the rows stay on screen
            // with their flagged cells outlined in red.
            using (PrmSuspendLayout suspendLayout = new PrmSuspendLayout(actionListSpread))
            {
                if (SaveTrigger())
                {
                    actionListSpread.RowCount = 0;
                    AddNewEmptyRow();
                }
            }
        }

        private void InitSpread()
        {
            // The document must exist before any LoadActions call, because GetTrigger reads
            // xmlControlActions.Root.
            CreateRoot(sourceCtrl, xmlDataStr);
            // These settings replace the designer's EditModePermanent false and its ten starting
            // rows.
            actionListSpread.EditModePermanent = true;
            actionListSpread.RowCount = 0;
            actionListSpread.EnableDeleteItem = true;
            actionListSpread.Columns[(int)SprdCols.INACTIVE_COL].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            actionListSpread.Columns[(int)SprdCols.ALLOWPROCDUPS_COL].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;

            // These button cells are told apart by column in actionListSpread_ButtonClicked. "X"
            // deletes a row or clears a diagnosis, and "..." opens the target pick list or the
            // diagnosis finder.
            ButtonCellType deleteDxCell = new ButtonCellType();
            deleteDxCell.Text = "X";
            actionListSpread.Columns[(int)SprdCols.DELETE_COL].CellType = deleteDxCell;

            ButtonCellType targetCtrlsCell = new ButtonCellType();
            targetCtrlsCell.Text = "...";
            actionListSpread.Columns[(int)SprdCols.TARGETCTRLS_COL].CellType = targetCtrlsCell;

            ButtonCellType dxCell = new ButtonCellType();
            dxCell.Text = "...";
            actionListSpread.Columns[(int)SprdCols.DX_COL].CellType = dxCell;

            ButtonCellType dxCellDel = new ButtonCellType();
            dxCellDel.Text = "X";
            // The handlers wired below cast the column cell types to the Prm find and text cell
            // types. Picking an action, procedure or mapping, or finishing a prompt or note edit,
            // marks the control modified.
            actionListSpread.Columns[(int)SprdCols.DXDEL_COL].CellType = dxCellDel;

            //Spread Events
            ((Spread.PrmColumnFindControl)actionListSpread.Columns[(int)SprdCols.ACTION_COL].CellType).FindControl.SelectionChanged += FindControlAction_SelectionChanged;
            ((Spread.PrmColumnFindControl)actionListSpread.Columns[(int)SprdCols.PROC_COL].CellType).FindControl.SelectionChanged += FindControlProc_SelectionChanged;
            ((Spread.PrmColumnFindControl)actionListSpread.Columns[(int)SprdCols.ITEMMAPPING_COL].CellType).FindControl.SelectionChanged += FindControlMapping_SelectionChanged;

            ((Spread.PrmTextCellType)actionListSpread.Columns[(int)SprdCols.PROMPT_COL].CellType).EditingStopped += (x, y) => EditStopped(x, y);
            ((Spread.PrmTextCellType)actionListSpread.Columns[(int)SprdCols.NOTES_COL].CellType).EditingStopped += (x, y) => EditStopped(x, y);

            // Index 9 is CONSOLIDATEBILLTIME in SprdCols. The column starts hidden, and
            // ModifyColumns shows it for SO and SP rows only when the source type is exactly
            // ControlProcedureUnits.
            actionListSpread.Columns[9].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            actionListSpread.Columns[9].Visible = false;
            // Hidden until ModifyColumns finds a row that can use a mapping on a source that uses
            // mappings.
            actionListSpread.Columns[(int)SprdCols.ITEMMAPPING_COL].Visible = false;

        }

        private void LaunchDX(int rowIdx, int colIdx)
        {
            //Find Diagnosis
            Type findDx = global::Framework.Activation.TypeResolver.GetTypeWithPartialName("cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis", true);
            // The finder type is resolved by name at run time, and its ShowMobileFindDiagnosis
            // method is invoked by reflection. The argument array below must match that method's
            // parameter list in both count and order.
            var launchFindDxMethod = findDx.GetMethod("ShowMobileFindDiagnosis");

            System.Windows.Forms.Control findDxInstance = (System.Windows.Forms.Control)Activator.CreateInstance(findDx);
            var parms = new object[] { ParentForm, string.Empty, false, null, true, false, null, null, null, null };

            var result = launchFindDxMethod.Invoke(findDxInstance, parms);
            // Only the first returned diagnosis is used. The cell shows its FullDescription, while
            // the Tag keeps CodeDescription as DxName, so a reloaded row displays DxName instead.
            if (((List<BusinessObject.IDiagnosis>)result).Count > 0)
            {
                List<BusinessObject.IDiagnosis> dxs = ((List<BusinessObject.IDiagnosis>)result);
                DiagnosisInfo dxCell = new DiagnosisInfo()
                {
                    Code9 = dxs[0].Code9,
                    Code10 = dxs[0].Code10,
                    DxName = dxs[0].CodeDescription
                };

                actionListSpread.Cells[rowIdx, (int)SprdCols.DXDESC_COL].Text = dxs[0].FullDescription;
                actionListSpread.Cells[rowIdx, (int)SprdCols.DX_COL].Tag = dxCell;
                Modified = true;
                List<int> errCols = new List<int>();
                // Reset mode clears the row's borders and back colors from any earlier red flag.
                // The empty column list is ignored in that mode.
                SetRowBackColor(rowIdx, errCols, Color.Transparent, true);
            }
        }

        private void ShowFormControlsPickList(int rowIdx, int colIdx, System.Windows.Forms.Control formDesigner)
        {
            // The row's current Tag preselects the earlier targets. On OK the Tag is replaced by
            // the pick list's SelectedItems, and on cancel it is left as it was.
            ControlUIElementsPickList controlPickList = new ControlUIElementsPickList(sourceCtrl, formDesigner,
                (ListBox.SelectedObjectCollection)actionListSpread.Cells[rowIdx, colIdx].Tag);

            using (FormEdit formEdit = new FormEdit("Select Form UI Elements", Guid.Empty, controlPickList))
            {
                if (formEdit.ShowDialog() == DialogResult.OK)
                {
                    actionListSpread.Cells[rowIdx, colIdx].Tag = controlPickList.SelectedItems;
                    Modified = true;
                }
            }
        }

        private void AddNewEmptyRow()
        {
            //No more empty rows, anything past first row requries an action type

            if (RowHasActionDefined(actionListSpread.ActiveRowIndex) || actionListSpread.RowCount == 0)
            {
                actionListSpread.RowCount++;
                // The checkbox cells get false so that the (bool) casts in SaveTrigger always find
                // a value.
                actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.INACTIVE_COL].Value = false;
                actionListSpread.Cells[actionListSpread.RowCount - 1, (int)SprdCols.ALLOWPROCDUPS_COL].Value = false;
                // With no action in the row yet, ModifyColumns locks every column from
                // TARGETCTRLS_COL onward except NOTES_COL.
                ModifyColumns(actionListSpread.RowCount - 1);
            }

        }

        private void ModifyColumns()
        {
            // Counts rows whose action is SO or SP. Rows with no action cell value are skipped.
            int countMap = 0;
            using (PrmSuspendLayout suspendLayout = new PrmSuspendLayout(actionListSpread))
            {
                foreach (FarPoint.Win.Spread.Row row in actionListSpread.Rows)
                {
                    Client.UI.BaseControls.Spread.PrmCellFindControlValue cell =
                        (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[row.Index, (int)SprdCols.ACTION_COL].Value;
                    if (cell != null)
                    {
                        if (cell.SelectedGuid.Equals(BusinessObject.SystemGuid.FormLayoutControlAction_SO)
                            || cell.SelectedGuid.Equals(BusinessObject.SystemGuid.FormLayoutControlAction_SP))
                        {
                            countMap++;
                        }

                    }
                }
                //Add mapping column because source control uses it AND there is at least one action that can use mapping
                if (countMap > 0 && SourceControlUsesMapping())
                {
                    actionListSpread.Columns[(int)SprdCols.ITEMMAPPING_COL].Visible = true;
                }
                else
                {
                    actionListSpread.Columns[(int)SprdCols.ITEMMAPPING_COL].Visible = false;
                }
            }
        }

        private void ModifyColumns(int rowIdx)
        {
            using (PrmSuspendLayout suspendLayout = new PrmSuspendLayout(actionListSpread))
            {
                Client.UI.BaseControls.Spread.PrmCellFindControlValue cell =
                    (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[rowIdx,
                    (int)SprdCols.ACTION_COL].Value;

                // Walks columns 1 (ACTION_COL) through 12 (DELETE_COL), so the INACTIVE_COL
                // checkbox at index 0 is never locked here.
                for (int colIdx = (int)SprdCols.ACTION_COL; colIdx <= (int)SprdCols.DELETE_COL; colIdx++)
                {
                    if (cell != null)
                    {
                        //DX row
                        if (cell.SelectedGuid.Equals(BusinessObject.SystemGuid.FormLayoutControlAction_DX))
                        {
                            // A DX row on the diagnosis finder source keeps its diagnosis cells
                            // locked, since ValidateAction accepts a DX row without a picked
                            // diagnosis for that source.
                            if (sourceCtrl.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis")
                            {
                                if (colIdx == (int)SprdCols.DX_COL || colIdx == (int)SprdCols.DXDESC_COL || colIdx == (int)SprdCols.DXDEL_COL)
                                {
                                    actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                                }
                            }
                            else
                            {
                                // On other sources the picker and clear buttons are editable,
                                // while the description stays read-only because LaunchDX fills it.
                                if (colIdx == (int)SprdCols.DX_COL || colIdx == (int)SprdCols.DXDEL_COL)
                                {
                                    actionListSpread.Cells[rowIdx, colIdx].Locked = false;
                                }
                                else if (colIdx == (int)SprdCols.DXDESC_COL)
                                {
                                    actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                                }
                            }

                            if (colIdx == (int)SprdCols.ALLOWPROCDUPS_COL || colIdx == (int)SprdCols.PROC_COL)
                            {
                                actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                            }
                        }
                        else if (!cell.SelectedGuid.Equals(BusinessObject.SystemGuid.FormLayoutControlAction_SO)
                            && !cell.SelectedGuid.Equals(BusinessObject.SystemGuid.FormLayoutControlAction_SP))
                        {
                            // Any other non-SO/SP action first sets Locked on every column, with
                            // only the procedure and duplicates cells locked. The checks below
                            // then lock consolidation and mapping as well.
                            actionListSpread.Cells[rowIdx, colIdx].Locked = colIdx == (int)SprdCols.PROC_COL || colIdx == (int)SprdCols.ALLOWPROCDUPS_COL;
                            if (colIdx == (int)SprdCols.CONSOLIDATEBILLTIME)
                            {
                                actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                            }
                            if (colIdx == (int)SprdCols.ITEMMAPPING_COL)
                            {
                                if (actionListSpread.Cells[rowIdx, colIdx].Value != null)
                                {
                                    // A stale mapping is removed so that SaveTrigger does not
                                    // write a MapSource for an action that cannot use one.
                                    actionListSpread.Cells[rowIdx, colIdx].ResetValue();
                                }
                                actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                            }
                        }
                        //SO or SP row
                        else
                        {
                            if (colIdx == (int)SprdCols.DX_COL || colIdx == (int)SprdCols.DXDESC_COL || colIdx == (int)SprdCols.DXDEL_COL)
                            {
                                // SO and SP rows carry no diagnosis. ClearDx runs once, at DX_COL,
                                // and removes any diagnosis the row held from an earlier action
                                // type.
                                actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                                if (colIdx == (int)SprdCols.DX_COL)
                                {
                                    ClearDx(rowIdx);
                                }
                            }

                            if (colIdx == (int)SprdCols.PROC_COL)
                            {
                                // When the source uses a mapping, the mapping replaces the
                                // procedure, so the procedure cell is locked.
                                actionListSpread.Cells[rowIdx, colIdx].Locked = SourceControlUsesMapping();
                            }

                            if (colIdx == (int)SprdCols.ALLOWPROCDUPS_COL)
                            {
                                actionListSpread.Cells[rowIdx, colIdx].Locked = false;
                            }

                            if (colIdx == (int)SprdCols.TARGETCTRLS_COL)
                            {
                                actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                            }
                            if (colIdx == (int)SprdCols.CONSOLIDATEBILLTIME)
                            {
                                // The visibility set here applies to the whole column, so the
                                // latest SO or SP row handled decides it for every row.
                                actionListSpread.Columns[colIdx].Visible = sourceCtrl.GetType() == typeof(ControlProcedureUnits);
                                actionListSpread.Cells[rowIdx, colIdx].Locked = false;
                            }
                            //ITEM MAPPING
                            if (colIdx == (int)SprdCols.ITEMMAPPING_COL)
                            {
                                actionListSpread.Columns[colIdx].Visible = SourceControlUsesMapping();
                                actionListSpread.Cells[rowIdx, colIdx].Locked = false;
                            }
                        }

                        if (colIdx == (int)SprdCols.DELETE_COL)
                        {
                            // Delete and prompt stay editable for any chosen action, whatever its
                            // type.
                            actionListSpread.Cells[rowIdx, colIdx].Locked = false;
                        }
                        if (colIdx == (int)SprdCols.PROMPT_COL)
                        {
                            actionListSpread.Cells[rowIdx, colIdx].Locked = false;
                        }
                    }
                    else
                    {
                        // With no action, every column above index 1 except NOTES_COL (11) is
                        // locked, including the delete button at 12, while the action cell at 1
                        // stays editable.
                        if (colIdx > 1 && colIdx != (int)SprdCols.NOTES_COL)
                        {
                            actionListSpread.Cells[rowIdx, colIdx].Locked = true;
                        }
                    }
                }
            }
        }

        private bool RowHasActionDefined(int rowIdx)
        {
            // An index of -1 means no active row and counts as no action.
            if (rowIdx > -1)
            {
                Client.UI.BaseControls.Spread.PrmCellFindControlValue cell =
                     (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[rowIdx, (int)SprdCols.ACTION_COL].Value;

                return cell != null && cell.SelectedGuid != Guid.Empty;
            }

            return false;
        }

        private void RemoveRow(int rowIdx)
        {
            // The whole row goes, including the Tag objects stored in its cells.
            actionListSpread.Spread.ActiveSheet.RemoveRows(rowIdx, 1);
        }

        private void AddRemoveTarget(XElement targetsParent, System.Windows.Forms.Control ctrl, bool add)
        {
            if (add)
            {
                if (targetsParent != null && ctrl != null)
                {
                    XElement target = new XElement("Target");
                    XElement name = new XElement("Name", ctrl.Name);
                    XElement type = new XElement("Type", ctrl.GetType().Name);
                    targetsParent.Add(name);
                    targetsParent.Add(type);
                }
            }
            else
            {
                var removableTarget = targetsParent.Descendants("Target").Where(w => w.Element("Name").Value == ctrl.Name).Select(w => w.Parent);

                if (removableTarget != null)
                {
                    foreach (var targetItem in removableTarget)
                    {
                        targetItem.Remove();
                    }
                }
            }
        }
        public void LoadActions(XElement controlTrigger)
        {
            // Rows are appended after whatever the grid already holds. UnLoadCurrentTrigger clears
            // the grid before a switch, and InitSpread clears it at start.
            IEnumerable<XElement> actionItems = controlTrigger.Elements("Actions").Elements("ActionItem");
            if (actionItems.Any())
            {
                foreach (XElement actionItem in actionItems)
                {
                    // Each item adds a row and fills that last row. AddNewEmptyRow adds a row only
                    // while the active row has an action or the grid is empty.
                    AddNewEmptyRow();
                    LoadAction(actionItem, actionListSpread.RowCount - 1);
                }
            }
            else
            {
                // After this reset the trailing AddNewEmptyRow always adds a row, because RowCount
                // is 0.
                actionListSpread.RowCount = 0;
            }

            // Leaves a row with no action at the bottom for entering the next action.
            AddNewEmptyRow();
        }

        public void LoadAction(XElement actionItem, int rowIdx)
        {
            XElement action = GetAction(actionItem);
            // ActionUid must be a valid Guid text, otherwise the Guid constructor throws. Items
            // written by AddAction always satisfy this.
            Guid actionUid = new Guid(action.Element("ActionUid").Value);
            string actionName = action.Element("ActionName").Value;
            var procXElement = default(XElement);
            string procedureCode = string.Empty;
            Guid procUid = Guid.Empty;
            Guid mapSourceUid = Guid.Empty;
            string mapSourceName = string.Empty;
            bool allowProcDups = false;
            bool createBillTime = false;
            bool inactive = false;
            string promptXmlDataStr = string.Empty;
            string notes = string.Empty;

            // The inactive attribute is required and is compared exactly against lowercase "true".
            inactive = actionItem.Attribute("inactive").Value == "true";

            promptXmlDataStr = actionItem.Element("Prompt").Value;

            // Notes is the only optional part read here.
            if (actionItem.Element("Notes") != null)
            {
                notes = actionItem.Element("Notes").Value;
            }

            var dxXElement = GetDx(actionItem);
            if (dxXElement != null)
            {
                DiagnosisInfo dxInfo = new DiagnosisInfo()
                {
                    Code9 = dxXElement.Element("Code9").Value,
                    Code10 = dxXElement.Element("Code10").Value,
                    DxName = dxXElement.Element("DxName").Value
                };
                // The Tag keeps the codes for SaveTrigger, and the description cell shows only the
                // name.
                actionListSpread.Cells[rowIdx, (int)SprdCols.DX_COL].Tag = dxInfo;
                actionListSpread.Cells[rowIdx, (int)SprdCols.DXDESC_COL].Value = dxInfo.DxName;
            }

            procXElement = GetProcedure(actionItem);

            // An empty Guid text, as CreateProcedure writes for Guid.Empty, leaves the procedure
            // fields and both flags at their defaults.
            if (procXElement.Element("Guid").Value != string.Empty)
            {
                procUid = new Guid(procXElement.Element("Guid").Value);
                procedureCode = procXElement.Element("Code").Value;
                allowProcDups = procXElement.Attribute("AllowDuplicates").Value == "true";
                createBillTime = procXElement.Attribute("ConsolidateBillTime").Value == "true";
            }
            XElement procMapSourceXElement = GetMapSource(actionItem);

            if (procMapSourceXElement != null)
            {
                mapSourceUid = new Guid(procMapSourceXElement.Element("Guid").Value);
                mapSourceName = procMapSourceXElement.Element("Name").Value;
                Client.UI.BaseControls.Spread.PrmCellFindControlValue cell =
                    new Client.UI.BaseControls.Spread.PrmCellFindControlValue(mapSourceName, mapSourceUid, null);

                actionListSpread.Cells[rowIdx, (int)SprdCols.ITEMMAPPING_COL].Value = cell;
                // The flags are read again here because CreateProcedure always writes both
                // attributes, even when a mapping row has no procedure Guid.
                createBillTime = procXElement.Attribute("ConsolidateBillTime").Value == "true";
                allowProcDups = procXElement.Attribute("AllowDuplicates").Value == "true";
            }
            actionListSpread.Cells[rowIdx, (int)SprdCols.INACTIVE_COL].Value = inactive;

            Client.UI.BaseControls.Spread.PrmCellFindControlValue actionCell =
                   new Client.UI.BaseControls.Spread.PrmCellFindControlValue(actionName, actionUid, null);

            if (actionCell != null)
            {
                actionListSpread.Cells[rowIdx, (int)SprdCols.ACTION_COL].Value = actionCell;
            }

            Client.UI.BaseControls.Spread.PrmCellFindControlValue procCell =
                  new Client.UI.BaseControls.Spread.PrmCellFindControlValue(procedureCode, procUid, null);

            // The procedure cell is filled only when both the uid and the code are present.
            // Otherwise it stays empty.
            if (procXElement != null && procUid != Guid.Empty && !string.IsNullOrEmpty(procedureCode))
            {
                actionListSpread.Cells[rowIdx, (int)SprdCols.PROC_COL].Value = procCell;
            }

            actionListSpread.Cells[rowIdx, (int)SprdCols.ALLOWPROCDUPS_COL].Value = allowProcDups;

            // Targets are resolved against the controls collected by Init. Saved names with no
            // match are dropped from the row.
            SetTargetControls(actionItem, rowIdx);

            actionListSpread.Cells[rowIdx, (int)SprdCols.PROMPT_COL].Value = promptXmlDataStr;
            actionListSpread.Cells[rowIdx, (int)SprdCols.CONSOLIDATEBILLTIME].Value = createBillTime;
            actionListSpread.Cells[rowIdx, (int)SprdCols.NOTES_COL].Value = notes;

            // Runs last so that the locks match the loaded action type. For actions other than SO
            // and SP it also clears the mapping cell set above.
            ModifyColumns(rowIdx);
        }

        private ListBox.SelectedObjectCollection GetTargetControls(int rowIdx)
        {
            // The Tag is null for rows whose targets were never picked or loaded. AddAction
            // accepts null.
            ListBox.SelectedObjectCollection tags = (ListBox.SelectedObjectCollection)actionListSpread.Cells[rowIdx, (int)SprdCols.TARGETCTRLS_COL].Tag;

            return tags;
        }

        private void SetTargetControls(XElement actionItem, int rowIdx)
        {
            // A temporary list box is used only to produce a ListBox.SelectedObjectCollection, the
            // same type that the pick list stores and that GetTargetControls and
            // ShowFormControlsPickList cast to.
            using (PrmListBox lb = new PrmListBox())
            {
                var targets = actionItem.Elements("Targets").Elements("Target");
                int lbIndex = 0;
                foreach (var target in targets)
                {
                    string ctrlName = target.Element("ControlName").Value;
                    if (!string.IsNullOrEmpty(ctrlName))
                    {
                        System.Windows.Forms.Control foundCtrl = FindDesignerControl(ctrlName);
                        if (foundCtrl != null)
                        {
                            lb.Items.Add(foundCtrl);
                            // lbIndex counts only the controls actually added, so it always equals
                            // the index of the item just added.
                            lb.SetSelected(lbIndex, true);
                            lbIndex++;
                        }
                    }
                }
                // The Tag is set even when no target resolved. In that case it is an empty
                // collection, not null.
                actionListSpread.Cells[rowIdx, (int)SprdCols.TARGETCTRLS_COL].Tag = lb.SelectedItems;
            }
        }

        private bool SaveTrigger()
        {
            bool bSave = true;

            // When currentEvent has no trigger, the loop below still validates and colors every
            // row, but nothing is written.
            XElement actionTrigger = GetTrigger(currentEvent);

            if (actionTrigger != null)
            {
                // The saved actions are removed before validation. If any row then fails, the
                // document holds no actions for this event until a later save succeeds, while the
                // grid still shows them.
                actionTrigger.Element("Actions").RemoveNodes();
            }

            List<int> errCols = new List<int>();

            // First pass: each row is validated on its own. Valid rows lose any earlier flag, and
            // invalid rows get red borders on the columns ValidateAction reported.
            foreach (FarPoint.Win.Spread.Row row in actionListSpread.Rows)
            {
                errCols.Clear();

                if (ValidateAction(row.Index, errCols))
                {
                    SetRowBackColor(row.Index, errCols, Color.Transparent, true);
                }
                else if (row.Index <= actionListSpread.RowCount - 1)
                {
                    SetRowBackColor(row.Index, errCols, Color.Red);
                    bSave = false;
                }
            }

            if (bSave && actionTrigger != null)
            {
                // Raising with empty caption and message withdraws any warning shown earlier.
                OnValidationError(string.Empty, string.Empty, PrmControlWarning.ModeType.Warning);
                XElement actionItems = actionTrigger.Element("Actions");
                // These are declared outside the row loop; a row whose CONSOLIDATEBILLTIME cell
                // is null is saved as false.
                bool allowDups = false;
                bool consolidateBillTime = false;

                // Second pass: only rows with a non-empty action are written, so the trailing
                // empty row is skipped. Grid order becomes the XML order, which is what the up and
                // down buttons change.
                foreach (FarPoint.Win.Spread.Row row in actionListSpread.Rows)
                {
                    ListBox.SelectedObjectCollection targetCtrls = GetTargetControls(row.Index);
                    Client.UI.BaseControls.Spread.PrmCellFindControlValue actionCell =
                        (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[row.Index, (int)SprdCols.ACTION_COL].Value;
                    Client.UI.BaseControls.Spread.PrmCellFindControlValue procCell =
                        (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[row.Index, (int)SprdCols.PROC_COL].Value;
                    Client.UI.BaseControls.Spread.PrmCellFindControlValue mapSourceCell =
                        (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[row.Index, (int)SprdCols.ITEMMAPPING_COL].Value;

                    string promptXmlDataStr = (string)actionListSpread.Cells[row.Index, (int)SprdCols.PROMPT_COL].Value;
                    // This cast relies on AddNewEmptyRow or LoadAction having stored a bool in
                    // every row's inactive cell.
                    bool inactiveAction = (bool)actionListSpread.Cells[row.Index, (int)SprdCols.INACTIVE_COL].Value;

                    if (actionCell != null &&
                        actionCell.SelectedGuid != Guid.Empty)
                    {
                        DiagnosisInfo dxInfo = (DiagnosisInfo)actionListSpread.Cells[row.Index, (int)SprdCols.DX_COL].Tag;
                        allowDups = (bool)actionListSpread.Cells[row.Index, (int)SprdCols.ALLOWPROCDUPS_COL].Value;
                        consolidateBillTime = false;
                        if (actionListSpread.Cells[row.Index, (int)SprdCols.CONSOLIDATEBILLTIME].Value != null)
                        {
                            consolidateBillTime = (bool)actionListSpread.Cells[row.Index, (int)SprdCols.CONSOLIDATEBILLTIME].Value;

                        }
                        string notes = (string)actionListSpread.Cells[row.Index, (int)SprdCols.NOTES_COL].Value;
                        // A missing procedure cell passes Guid.Empty and a null code, which
                        // CreateProcedure turns into empty texts.
                        XElement xActionItem = AddAction(inactiveAction,
                                    currentEvent, actionCell.SelectedGuid, actionCell.Text, targetCtrls,
                                    procCell != null ? procCell.SelectedGuid : Guid.Empty, procCell != null ? procCell.Text : null, allowDups,
                                    consolidateBillTime, promptXmlDataStr, notes, mapSourceCell != null ? mapSourceCell.SelectedGuid : Guid.Empty,
                                    (mapSourceCell != null ? mapSourceCell.Text : string.Empty),
                                    dxInfo);
                        actionItems.Add(xActionItem);
                    }
                }
            }

            return bSave;
        }

        /// <summary>
        /// With checkAllColumns false, which is used right after an action is picked, only one
        /// check applies: a DX action on a ControlProcedureUnits source fails. With true, as at
        /// save, required data is checked per action type. Rows with no action are always valid.
        /// </summary>
        private bool ValidateAction(int rowIdx, List<int> errCols, bool checkAllColumns = true)
        {
            bool bValid = true;

            Client.UI.BaseControls.Spread.PrmCellFindControlValue actionCell =
                (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[rowIdx, (int)SprdCols.ACTION_COL].Value;

            if (actionCell != null && actionCell.SelectedGuid != Guid.Empty)
            {
                // Any action other than DX, SO or SP needs a target Tag. For example, a row whose
                // targets were never picked fails here with TARGETCTRLS_COL flagged.
                if ((actionListSpread.Cells[rowIdx, (int)SprdCols.TARGETCTRLS_COL].Tag == null
                    && actionCell.SelectedGuid != BusinessObject.SystemGuid.FormLayoutControlAction_DX
                    && actionCell.SelectedGuid != BusinessObject.SystemGuid.FormLayoutControlAction_SO
                    && actionCell.SelectedGuid != BusinessObject.SystemGuid.FormLayoutControlAction_SP)
                    && checkAllColumns)
                {
                    bValid = false;
                    errCols.Add((int)SprdCols.TARGETCTRLS_COL);
                    OnValidationError("Missing Information", "Target control(s) must be specified!", PrmControlWarning.ModeType.Warning);
                }
                else if (actionCell.SelectedGuid == BusinessObject.SystemGuid.FormLayoutControlAction_DX)
                {
                    if (!checkAllColumns)
                    {
                        if (sourceCtrl is ControlProcedureUnits)
                        {
                            errCols.Add((int)SprdCols.DXDESC_COL);
                            OnValidationError("Invalid Action Selected", "The current control, " + sourceCtrl.Name + ", does not support the selected action!", PrmControlWarning.ModeType.Warning);
                            bValid = false;
                        }
                    }
                    else
                    {
                        // A DX row needs a picked diagnosis Tag unless the source itself is the
                        // diagnosis finder.
                        bValid = actionListSpread.Cells[rowIdx, (int)SprdCols.DX_COL].Tag != null || IsFindDiagnosis(sourceCtrl);
                        if (!bValid)
                        {
                            errCols.Add((int)SprdCols.DXDESC_COL);
                            OnValidationError("Missing Information", "Diagnosis must be specified!", PrmControlWarning.ModeType.Warning);
                        }
                    }
                }
                else if (actionCell.SelectedGuid == BusinessObject.SystemGuid.FormLayoutControlAction_SP
                        || actionCell.SelectedGuid == BusinessObject.SystemGuid.FormLayoutControlAction_SO)
                {
                    //Validate Service Procedure Action/
                    Client.UI.BaseControls.Spread.PrmCellFindControlValue srvCodeCell =
                    (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[rowIdx, (int)SprdCols.PROC_COL].Value;

                    Client.UI.BaseControls.Spread.PrmCellFindControlValue mapSourceCell =
                    (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[rowIdx, (int)SprdCols.ITEMMAPPING_COL].Value;

                    if (checkAllColumns)
                    {
                        // Sources without mapping need a procedure with a non-empty Guid. Mapping
                        // sources need a mapping source instead, and their procedure is not
                        // checked.
                        if (!SourceControlUsesMapping())
                        {
                            if (srvCodeCell == null || (srvCodeCell != null && srvCodeCell.SelectedGuid == Guid.Empty))
                            {
                                errCols.Add((int)SprdCols.PROC_COL);
                                bValid = false;
                                OnValidationError("Missing Information", "Procedure must be specified!", PrmControlWarning.ModeType.Warning);
                            }
                        }
                        else if (mapSourceCell == null || ((mapSourceCell != null && mapSourceCell.SelectedGuid == Guid.Empty)))
                        {
                            errCols.Add((int)SprdCols.ITEMMAPPING_COL);
                            bValid = false;
                            OnValidationError("Missing Information", "Procedure mapping must be specified!", PrmControlWarning.ModeType.Warning);
                        }
                    }
                }
            }
            return bValid;
        }

        private bool SourceControlUsesMapping()
        {
            // Compares exact runtime types, so subclasses of these two controls do not count,
            // unlike the "is" checks in CreateTriggers and ValidateAction.
            bool bMapDocSrc = sourceCtrl.GetType() == typeof(ControlProcedureUnits) ||
                sourceCtrl.GetType() == typeof(FindTextControl);

            return bMapDocSrc;
        }

        private void SetRowBackColor(int rowIdx, List<int> flaggedCols, Color color, bool reset = false)
        {
            if (reset)
            {
                // Reset covers columns 1 through 9. The upper bound excludes NOTES_COL (11), so
                // INACTIVE_COL, PROMPT_COL, NOTES_COL and DELETE_COL are untouched. Those four
                // columns are never flagged by ValidateAction.
                for (int i = (int)SprdCols.ACTION_COL; i < (int)SprdCols.NOTES_COL; i++)
                {
                    actionListSpread.Cells[rowIdx, i].ResetBorder();
                    actionListSpread.Cells[rowIdx, i].ResetBackColor();
                }
            }
            else
            {
                foreach (int colIdx in flaggedCols)
                {
                    // Only borders are drawn on the flagged columns, and no back color is set. An
                    // empty list leaves the row unchanged.
                    actionListSpread.Cells[rowIdx, colIdx].Border = new FarPoint.Win.DoubleLineBorder(color);
                }
            }
        }

        private void FindControlByName(System.Windows.Forms.Control parent, string name, List<System.Windows.Forms.Control> controls)
        {
            // Only direct children are scanned here. The search descends only into PrmPanel,
            // PrmTabControl and PrmGroupBox, so controls nested inside other containers are not
            // collected, although the containers themselves are.
            foreach (System.Windows.Forms.Control ctrl in parent.Controls)
            {
                if (Compare(name, ctrl.Name))
                {
                    controls.Add(ctrl);
                }
                if (ctrl.HasChildren)
                {
                    if (ctrl is PrmPanel || ctrl is PrmTabControl || ctrl is PrmGroupBox)
                    {
                        FindControlByName(ctrl, name, controls);
                    }
                }
            }
        }

        protected bool Compare(string a, string b)
        {
            // A is a prefix matched without regard to case. For example, a "txt" and b "TxtName"
            // compare "txt" with "Txt" and match, while a "TxtNameLong" with b "Txt" fails on
            // length. A null or empty a matches everything.
            if (string.IsNullOrEmpty(a))
            {
                return true;
            }
            if (string.IsNullOrEmpty(b))
            {
                return false;
            }
            if (a.Length > b.Length)
            {
                return false;
            }
            b = b.Substring(0, a.Length);
            return string.Compare(a, b, true) == 0;

        }
        private System.Windows.Forms.Control FindDesignerControl(string ctrlToSearch)
        {
            // Exact and case-sensitive. The first control with the name wins, and null is returned
            // when none has it.
            return controlsOnForm.Find(x => x.Name == ctrlToSearch);
        }

        private void ClearDx(int rowIdx)
        {
            // Both the visible description and the stored diagnosis go, so SaveTrigger then writes
            // an empty Diagnosis element.
            actionListSpread.Cells[rowIdx, (int)SprdCols.DXDESC_COL].Text = string.Empty;
            actionListSpread.Cells[rowIdx, (int)SprdCols.DX_COL].Tag = null;
        }

        private bool IsFindDiagnosis(System.Windows.Forms.Control ctrl)
        {
            // Matched by full type name string, consistent with LaunchDX resolving this type by
            // name.
            return ctrl.GetType().ToString() == "cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis";
        }
        #endregion

        #region Event Handlers

        private void actionListSpread_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Each column test below is independent, and every change runs under one suspended
            // layout.
            using (PrmSuspendLayout suspendLayout = new PrmSuspendLayout(actionListSpread))
            {
                if (e.Column == (int)SprdCols.DXDEL_COL)
                {
                    ClearDx(e.Row);
                    Modified = true;
                    OnModifiedChanged(EventArgs.Empty);
                }

                // At least one row always remains. ModifyColumns() then recomputes mapping column
                // visibility from the remaining rows.
                if (e.Column == (int)SprdCols.DELETE_COL && actionListSpread.RowCount > 1)
                {
                    RemoveRow(e.Row);
                    ModifyColumns();
                    Modified = true;
                    OnModifiedChanged(EventArgs.Empty);
                }

                if (e.Column == (int)SprdCols.TARGETCTRLS_COL)
                {
                    // Modified is set even when the pick list is cancelled.
                    ShowFormControlsPickList(e.Row, e.Column, formDesigner);
                    Modified = true;
                    OnModifiedChanged(EventArgs.Empty);
                }

                if (e.Column == (int)SprdCols.DX_COL)
                {
                    LaunchDX(e.Row, e.Column);
                    Modified = true;
                    OnModifiedChanged(EventArgs.Empty);
                }

                //Modified checkbox columns
                if (e.Column == (int)SprdCols.ALLOWPROCDUPS_COL
                    || e.Column == (int)SprdCols.INACTIVE_COL
                    || e.Column == (int)SprdCols.CONSOLIDATEBILLTIME)
                {
                    Modified = true;
                    OnModifiedChanged(EventArgs.Empty);
                }

            }
        }

        private void actionListSpread_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
        {
            // Leaving the action cell of the last row adds a new empty row when the active row has
            // an action, which keeps one blank row at the bottom.
            if (e.Column == (int)SprdCols.ACTION_COL && e.Row == actionListSpread.RowCount - 1)
            {
                AddNewEmptyRow();
            }
        }

        #endregion

        private void OnValidationError(string caption, string errMsg, PrmControlWarning.ModeType modeType = PrmControlWarning.ModeType.Warning)
        {
            // Does nothing without subscribers. Otherwise the message travels in
            // ActionConfigErrMsg arguments.
            if (ValidationError != null)
            {
                ActionConfigErrMsg args = new ActionConfigErrMsg();
                args.Caption = caption;
                args.ModeType = modeType;
                args.ErrMsg = errMsg;
                ValidationError(this, args);
            }
        }

        private void prmButtonValidate_Click(object sender, EventArgs e)
        {
            // Runs the full save, so on success the valid grid is also written into the document,
            // not only checked.
            if (SaveTrigger())
            {
                MessageBox.Show("All actions are valid.", "Validation Passed", MessageBoxButtons.OK);
            }
        }

        private void FindControlAction_SelectionChanged(object sender, EventArgs args)
        {
            // Starts false so that clearing the action cell takes the reset branch below.
            bool isValid = false;
            List<int> colsToFlag = new List<int>();
            // The find control is assumed to edit the active row, so every read and write here
            // uses ActiveRowIndex.
            Client.UI.BaseControls.Spread.PrmCellFindControlValue actionCell =
                (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[actionListSpread.ActiveRowIndex, (int)SprdCols.ACTION_COL].Value;

            if (actionCell != null && actionCell.SelectedGuid != Guid.Empty)
            {
                // Uses the quick check only. For example, choosing DX on a ControlProcedureUnits
                // source fails it with DXDESC_COL flagged.
                isValid = ValidateAction(actionListSpread.ActiveRowIndex, colsToFlag, false);
                ModifyColumns(actionListSpread.ActiveRowIndex);
                Modified = true;
                OnModifiedChanged(EventArgs.Empty);
            }

            if (!isValid)
            {
                // An invalid or empty choice is removed from the cell. An empty flag list adds no
                // border.
                actionListSpread.Cells[actionListSpread.ActiveRowIndex, (int)SprdCols.ACTION_COL].ResetValue();
                SetRowBackColor(actionListSpread.ActiveRowIndex, colsToFlag, Color.Red);
            }
            else
            {
                OnValidationError("", "", PrmControlWarning.ModeType.Warning);
                SetRowBackColor(actionListSpread.ActiveRowIndex, colsToFlag, Color.Transparent, true);
            }

            lastSelectedActionUid = actionCell != null ? actionCell.SelectedGuid : Guid.Empty;
        }

        private void FindControlDx_SelectionChanged(object sender, EventArgs args)
        {
            Modified = true;
            OnModifiedChanged(EventArgs.Empty);
        }

        private void FindControlMapping_SelectionChanged(object sender, EventArgs args)
        {
            // Only a real selection relocks the row and marks it modified. A cleared mapping is
            // ignored.
            Client.UI.BaseControls.Spread.PrmCellFindControlValue mapSourceCell =
                    (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.Cells[actionListSpread.ActiveRowIndex, (int)SprdCols.ITEMMAPPING_COL].Value;

            if (mapSourceCell != null && mapSourceCell.SelectedGuid != Guid.Empty)
            {
                ModifyColumns(actionListSpread.ActiveRowIndex);
                Modified = true;
                OnModifiedChanged(EventArgs.Empty);
            }
        }

        private void FindControlProc_SelectionChanged(object sender, EventArgs args)
        {
            Modified = true;
            OnModifiedChanged(EventArgs.Empty);
        }
        private void EditStopped(object sender, EventArgs args)
        {
            Modified = true;
            OnModifiedChanged(EventArgs.Empty);
        }

        private void prmButtonUp_Click(object sender, EventArgs e)
        {
            FarPoint.Win.Spread.Row activeRow = actionListSpread.ActiveRow;
            Client.UI.BaseControls.Spread.PrmCellFindControlValue actionCell =
                (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.
                Cells[actionListSpread.RowCount - 1, (int)SprdCols.ACTION_COL].Value;

            // Nothing moves when the first row is active, or when the last row is active and has
            // no action. The trailing empty row never moves up. For example, rows 0 to 3 with row
            // 3 empty and row 2 active swap rows 1 and 2.
            if (activeRow.Index == 0 || (activeRow.Index == (actionListSpread.RowCount - 1)
                && (actionCell == null || (actionCell != null && actionCell.SelectedGuid == Guid.Empty))))
                return;

            int currentActive = activeRow.Index; ;
            int prevIndex = activeRow.Index - 1;
            // Values, Tags and Locked flags are swapped cell by cell across every column. Borders
            // and back colors stay with the row position.
            foreach (FarPoint.Win.Spread.Column column in actionListSpread.Columns)
            {
                bool currentActiveLocked = actionListSpread.Cells[currentActive, column.Index].Locked;
                object currentActiveVal = actionListSpread.Cells[currentActive, column.Index].Value;
                object currentActiveTag = actionListSpread.Cells[currentActive, column.Index].Tag;

                object prevVal = actionListSpread.Cells[prevIndex, column.Index].Value;
                bool prevLocked = actionListSpread.Cells[prevIndex, column.Index].Locked;
                object prevTag = actionListSpread.Cells[prevIndex, column.Index].Tag;

                actionListSpread.Cells[currentActive, column.Index].Value = prevVal;
                actionListSpread.Cells[currentActive, column.Index].Tag = prevTag;
                actionListSpread.Cells[currentActive, column.Index].Locked = prevLocked;

                actionListSpread.Cells[prevIndex, column.Index].Value = currentActiveVal;
                actionListSpread.Cells[prevIndex, column.Index].Tag = currentActiveTag;
                actionListSpread.Cells[prevIndex, column.Index].Locked = currentActiveLocked;

                actionListSpread.ActiveRowIndex = prevIndex;
            }

            if (!Modified)
            {
                Modified = true;
            }
        }

        private void prmButtonDown_Click(object sender, EventArgs e)
        {
            FarPoint.Win.Spread.Row activeRow = actionListSpread.ActiveRow;
            Client.UI.BaseControls.Spread.PrmCellFindControlValue actionCell =
                (Client.UI.BaseControls.Spread.PrmCellFindControlValue)actionListSpread.
                Cells[actionListSpread.RowCount - 1, (int)SprdCols.ACTION_COL].Value;

            // Nothing moves when the last row is active, or when the next row is the last and has
            // no action. For example, rows 0 to 3 with row 3 empty and row 2 active do not move,
            // so no action drops below the blank row.
            if (activeRow.Index == actionListSpread.Rows.Count - 1 ||
                (activeRow.Index + 1 == actionListSpread.Rows.Count - 1
                && (actionCell == null || (actionCell != null && actionCell.SelectedGuid == Guid.Empty))))
                return;

            int currentActive = activeRow.Index;
            int nextIndex = activeRow.Index + 1;

            // The same cell-by-cell swap of values, Tags and Locked flags as the up button,
            // performed with the next row.
            foreach (FarPoint.Win.Spread.Column column in actionListSpread.Columns)
            {
                bool currentActiveLocked = actionListSpread.Cells[currentActive, column.Index].Locked;
                bool nextLocked = actionListSpread.Cells[nextIndex, column.Index].Locked;

                object currentActiveVal = actionListSpread.Cells[currentActive, column.Index].Value;
                object nextVal = actionListSpread.Cells[nextIndex, column.Index].Value;

                object currentActiveTag = actionListSpread.Cells[currentActive, column.Index].Tag;
                object nextTag = actionListSpread.Cells[nextIndex, column.Index].Tag;

                actionListSpread.Cells[currentActive, column.Index].Value = nextVal;
                actionListSpread.Cells[currentActive, column.Index].Tag = nextTag;
                actionListSpread.Cells[currentActive, column.Index].Locked = nextLocked;

                actionListSpread.Cells[nextIndex, column.Index].Value = currentActiveVal;
                actionListSpread.Cells[nextIndex, column.Index].Tag = currentActiveTag;
                actionListSpread.Cells[nextIndex, column.Index].Locked = currentActiveLocked;

                actionListSpread.ActiveRowIndex = nextIndex;
                if (!Modified)
                {
                    Modified = true;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the panel and buttons, then defers to the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitSpread later replaces the RowCount of 10 and the EditModePermanent false set here.
        /// The column cell types that InitSpread casts come with the grid's columns, not from this
        /// method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanel1 = new PrmPanel(this.components);
            this.prmButtonDown = new PrmButton(this.components);
            this.prmButtonUp = new PrmButton(this.components);
            this.actionListSpread = new PrmSpreadSingleSheetData();
            this.prmButtonValidate = new PrmButton(this.components);
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionListSpread)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanel1
            // 
            this.prmPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanel1.Controls.Add(this.prmButtonDown);
            this.prmPanel1.Controls.Add(this.prmButtonUp);
            this.prmPanel1.Controls.Add(this.actionListSpread);
            this.prmPanel1.Location = new System.Drawing.Point(3, 37);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(855, 331);
            this.prmPanel1.TabIndex = 0;
            // 
            // prmButtonDown
            // 
            this.prmButtonDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonDown.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonDown.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.prmButtonDown.Image = null;
            this.prmButtonDown.Location = new System.Drawing.Point(808, 147);
            this.prmButtonDown.Margin = new System.Windows.Forms.Padding(4);
            this.prmButtonDown.Name = "prmButtonDown";
            this.prmButtonDown.Size = new System.Drawing.Size(32, 30);
            this.prmButtonDown.TabIndex = 20;
            this.prmButtonDown.Text = "6";
            this.prmButtonDown.UseVisualStyleBackColor = true;
            this.prmButtonDown.Click += new System.EventHandler(this.prmButtonDown_Click);
            // 
            // prmButtonUp
            // 
            this.prmButtonUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonUp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonUp.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.prmButtonUp.Image = null;
            this.prmButtonUp.Location = new System.Drawing.Point(808, 93);
            this.prmButtonUp.Margin = new System.Windows.Forms.Padding(4);
            this.prmButtonUp.Name = "prmButtonUp";
            this.prmButtonUp.Size = new System.Drawing.Size(32, 30);
            this.prmButtonUp.TabIndex = 19;
            this.prmButtonUp.Text = "5";
            this.prmButtonUp.UseVisualStyleBackColor = true;
            this.prmButtonUp.Click += new System.EventHandler(this.prmButtonUp_Click);
            // 
            // actionListSpread
            // 
            this.actionListSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionListSpread.BackColor = System.Drawing.Color.White;
            this.actionListSpread.ColumnDefinitionName = "FormLayoutControlActionList";
            this.actionListSpread.EditModePermanent = false;
            this.actionListSpread.Location = new System.Drawing.Point(3, 3);
            this.actionListSpread.Name = "actionListSpread";
            this.actionListSpread.RowCount = 10;
            this.actionListSpread.Size = new System.Drawing.Size(798, 325);
            this.actionListSpread.TabIndex = 2;
            this.actionListSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.actionListSpread.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.actionListSpread_ButtonClicked);
            this.actionListSpread.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.actionListSpread_LeaveCell);
            // 
            // prmButtonValidate
            // 
            this.prmButtonValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonValidate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonValidate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonValidate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonValidate.Image = null;
            this.prmButtonValidate.Location = new System.Drawing.Point(780, 9);
            this.prmButtonValidate.Name = "prmButtonValidate";
            this.prmButtonValidate.Size = new System.Drawing.Size(75, 22);
            this.prmButtonValidate.TabIndex = 4;
            this.prmButtonValidate.Text = "Validate";
            this.prmButtonValidate.ToolTipText = "Validate Actions";
            this.prmButtonValidate.UseVisualStyleBackColor = true;
            this.prmButtonValidate.Click += new System.EventHandler(this.prmButtonValidate_Click);
            // 
            // ControlFormLayoutActionListSpread
            // 
            this.Controls.Add(this.prmButtonValidate);
            this.Controls.Add(this.prmPanel1);
            this.Name = "ControlFormLayoutActionListSpread";
            this.Size = new System.Drawing.Size(858, 371);
            this.prmPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionListSpread)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Classes
        /// <summary>
        /// Stored in the DX_COL cell Tag. LaunchDX or LoadAction fill it, and CreateDiagnosis
        /// writes it as Code9, Code10 and DxName.
        /// </summary>
        internal class DiagnosisInfo
        {
            public string Code9 { get; set; }
            public string Code10 { get; set; }
            public string DxName { get; set; }
        }
        #endregion

        #region Enums

        /// <summary>
        /// Grid column indices from 0 to 12, used as cell and column positions throughout. The
        /// ranges depend on this order: ModifyColumns walks ACTION_COL (1) through DELETE_COL (12),
        /// and SetRowBackColor resets 1 through 9, stopping before NOTES_COL (11).
        /// </summary>
        enum SprdCols
        {
            INACTIVE_COL = 0,
            ACTION_COL,
            TARGETCTRLS_COL,
            DXDESC_COL,
            DX_COL,
            DXDEL_COL,
            PROC_COL,
            ITEMMAPPING_COL,
            ALLOWPROCDUPS_COL,
            CONSOLIDATEBILLTIME,
            PROMPT_COL,
            NOTES_COL,
            DELETE_COL,
        }

        #endregion
    }
}
#pragma warning restore 1591
