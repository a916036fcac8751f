/*
 * Lets the user add items to a charge ticket category or to a code panel by picking individual
 * codes, typing code ranges, choosing panels, or naming a diagnosis search definition.
 * InitDOControl reads the bound entity into relChargeTicketCategory or panel. Whether that entity
 * is diagnosis-based decides the find tables and labels, and whether the individual-code finder is
 * swapped for a diagnosis finder. Each radio button enables its own input. SaveData dispatches on
 * the checked option to a Copy method, which adds rel items to the data object's context through
 * CreateItem, CreateDiagnosisItem or CreateSearchDefinitionItem and skips items that already exist
 * under the same parent; a negative result marks a validation failure.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.ChargeTicket
{
    /// <summary>
    /// Only one of relChargeTicketCategory and panel is set as the parent of new items; wherever
    /// both are tested, relChargeTicketCategory takes precedence.
    /// </summary>
    public class ControlCopyFrom : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDirections;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioButtonIndividualCodes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioButtonRangeOfCodes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxRangeOfCodes;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextIndividualCodes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioButtonPanel;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextPanels;
        /// <summary>
        /// Set by InitDOControl when the bound entity is a charge ticket category; when non-null it
        /// supplies the parent uid and, through its charge ticket, the rel item type.
        /// </summary>
        protected cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicketCategory relChargeTicketCategory;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioButtonSearchDefinition;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findtextDiagnosisSearch;
        /// <summary>
        /// Assigned only when the bound entity is not a category, and then used as the parent and
        /// as the source of the rel item type.
        /// </summary>
        protected cyviRix.Prm.BusinessObject.Interfaces.IPanel panel;
        /// <summary>
        /// Created on first use in CopySearchDefinition and reused on later saves, overwritten each
        /// time with the chosen definition's uid and name.
        /// </summary>
        private DiagnosisSearchDefinition searchDefinition;
        /// <summary>
        /// Created on first use in ProcessSearch for diagnosis ranges; its name and ICD range are
        /// both set to the typed range text.
        /// </summary>
        private DiagnosisSearchDefinition rangeSearchDefinition;
        /// <summary>
        /// Read only inside initControlsForInitialEnabledState, which InitDOControl calls, so it
        /// has to be set before InitDOControl runs to have any effect.
        /// </summary>
        private bool _chargeTicketDesignerMode = false;

        public ControlCopyFrom()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._labelDirections = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioButtonIndividualCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findTextIndividualCodes = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._radioButtonRangeOfCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._textBoxRangeOfCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._radioButtonPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findTextPanels = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._radioButtonSearchDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findtextDiagnosisSearch = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._findTextIndividualCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxRangeOfCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPanels)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelDirections
            // 
            this._labelDirections.Location = new System.Drawing.Point(3, 3);
            this._labelDirections.Name = "_labelDirections";
            this._labelDirections.Size = new System.Drawing.Size(124, 20);
            this._labelDirections.TabIndex = 2;
            this._labelDirections.Text = "Choose an item to add:";
            this._labelDirections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonIndividualCodes
            // 
            this._radioButtonIndividualCodes.AutoSize = true;
            this._radioButtonIndividualCodes.AutoUseParentDataObject = false;
            this._radioButtonIndividualCodes.Checked = true;
            this._radioButtonIndividualCodes.ColumnName = null;
            this._radioButtonIndividualCodes.ColumnValue = null;
            this._radioButtonIndividualCodes.ControlContextKey = null;
            this._radioButtonIndividualCodes.Location = new System.Drawing.Point(8, 32);
            this._radioButtonIndividualCodes.Name = "_radioButtonIndividualCodes";
            this._radioButtonIndividualCodes.Size = new System.Drawing.Size(109, 18);
            this._radioButtonIndividualCodes.TabIndex = 0;
            this._radioButtonIndividualCodes.TabStop = true;
            this._radioButtonIndividualCodes.Text = "Individual Codes";
            this._radioButtonIndividualCodes.CheckedChanged += new System.EventHandler(this._radioButtons_CheckedChanged);
            // 
            // _findTextIndividualCodes
            // 
            this._findTextIndividualCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._findTextIndividualCodes.BackColor = System.Drawing.SystemColors.Control;
            this._findTextIndividualCodes.FindTableName = "";
            this._findTextIndividualCodes.Location = new System.Drawing.Point(28, 56);
            this._findTextIndividualCodes.MultiSelect = true;
            this._findTextIndividualCodes.Name = "_findTextIndividualCodes";
            this._findTextIndividualCodes.Size = new System.Drawing.Size(381, 20);
            this._findTextIndividualCodes.TabIndex = 1;
            this._findTextIndividualCodes.ToolTipText = "";
            // 
            // _radioButtonRangeOfCodes
            // 
            this._radioButtonRangeOfCodes.AutoSize = true;
            this._radioButtonRangeOfCodes.AutoUseParentDataObject = false;
            this._radioButtonRangeOfCodes.ColumnName = null;
            this._radioButtonRangeOfCodes.ColumnValue = null;
            this._radioButtonRangeOfCodes.ControlContextKey = null;
            this._radioButtonRangeOfCodes.Location = new System.Drawing.Point(8, 84);
            this._radioButtonRangeOfCodes.Name = "_radioButtonRangeOfCodes";
            this._radioButtonRangeOfCodes.Size = new System.Drawing.Size(320, 18);
            this._radioButtonRangeOfCodes.TabIndex = 2;
            this._radioButtonRangeOfCodes.Text = "Range of Codes (example input: 99100-99200, 99212-99215)";
            this._radioButtonRangeOfCodes.CheckedChanged += new System.EventHandler(this._radioButtons_CheckedChanged);
            // 
            // _textBoxRangeOfCodes
            // 
            this._textBoxRangeOfCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._textBoxRangeOfCodes.ColumnName = null;
            this._textBoxRangeOfCodes.ControlContextKey = null;
            this._textBoxRangeOfCodes.Enabled = false;
            this._textBoxRangeOfCodes.Location = new System.Drawing.Point(28, 108);
            this._textBoxRangeOfCodes.Mask = null;
            this._textBoxRangeOfCodes.Name = "_textBoxRangeOfCodes";
            this._textBoxRangeOfCodes.OnEnterValue = null;
            this._textBoxRangeOfCodes.Size = new System.Drawing.Size(357, 20);
            this._textBoxRangeOfCodes.TabIndex = 3;
            // 
            // _radioButtonPanel
            // 
            this._radioButtonPanel.AutoSize = true;
            this._radioButtonPanel.AutoUseParentDataObject = false;
            this._radioButtonPanel.ColumnName = null;
            this._radioButtonPanel.ColumnValue = null;
            this._radioButtonPanel.ControlContextKey = null;
            this._radioButtonPanel.Location = new System.Drawing.Point(8, 136);
            this._radioButtonPanel.Name = "_radioButtonPanel";
            this._radioButtonPanel.Size = new System.Drawing.Size(91, 18);
            this._radioButtonPanel.TabIndex = 4;
            this._radioButtonPanel.Text = "Code Panels";
            this._radioButtonPanel.CheckedChanged += new System.EventHandler(this._radioButtons_CheckedChanged);
            // 
            // _findTextPanels
            // 
            this._findTextPanels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._findTextPanels.BackColor = System.Drawing.SystemColors.Control;
            this._findTextPanels.Enabled = false;
            this._findTextPanels.Location = new System.Drawing.Point(28, 160);
            this._findTextPanels.Name = "_findTextPanels";
            this._findTextPanels.Size = new System.Drawing.Size(381, 20);
            this._findTextPanels.TabIndex = 5;
            this._findTextPanels.ToolTipText = "";
            // 
            // _radioButtonSearchDefinition
            // 
            this._radioButtonSearchDefinition.AutoSize = true;
            this._radioButtonSearchDefinition.AutoUseParentDataObject = false;
            this._radioButtonSearchDefinition.ColumnName = null;
            this._radioButtonSearchDefinition.ColumnValue = null;
            this._radioButtonSearchDefinition.ControlContextKey = null;
            this._radioButtonSearchDefinition.Location = new System.Drawing.Point(8, 188);
            this._radioButtonSearchDefinition.Name = "_radioButtonSearchDefinition";
            this._radioButtonSearchDefinition.Size = new System.Drawing.Size(112, 18);
            this._radioButtonSearchDefinition.TabIndex = 7;
            this._radioButtonSearchDefinition.Text = "Search Definition";
            this._radioButtonSearchDefinition.CheckedChanged += new System.EventHandler(this._radioButtons_CheckedChanged);
            // 
            // _findtextDiagnosisSearch
            // 
            this._findtextDiagnosisSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._findtextDiagnosisSearch.BackColor = System.Drawing.SystemColors.Control;
            this._findtextDiagnosisSearch.DisplayOrderColumn = null;
            this._findtextDiagnosisSearch.FindTableName = "ViewDiagnosisSearchDefinition";
            this._findtextDiagnosisSearch.Location = new System.Drawing.Point(28, 213);
            this._findtextDiagnosisSearch.Name = "_findtextDiagnosisSearch";
            this._findtextDiagnosisSearch.Size = new System.Drawing.Size(385, 29);
            this._findtextDiagnosisSearch.TabIndex = 36;
            // 
            // ControlCopyFrom
            // 
            this.Controls.Add(this._radioButtonSearchDefinition);
            this.Controls.Add(this._findTextPanels);
            this.Controls.Add(this._radioButtonPanel);
            this.Controls.Add(this._textBoxRangeOfCodes);
            this.Controls.Add(this._radioButtonRangeOfCodes);
            this.Controls.Add(this._findTextIndividualCodes);
            this.Controls.Add(this._radioButtonIndividualCodes);
            this.Controls.Add(this._labelDirections);
            this.Controls.Add(this._findtextDiagnosisSearch);
            this.Name = "ControlCopyFrom";
            this.Size = new System.Drawing.Size(413, 252);
            ((System.ComponentModel.ISupportInitialize)(this._findTextIndividualCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxRangeOfCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPanels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Call before InitDOControl; setting the flag afterwards leaves the controls in their
        /// multi-select layout.
        /// </summary>
        internal void SetToChargeTicketDesignerMode()
        {
            _chargeTicketDesignerMode = true;
        }

        private void initControlsForInitialEnabledState(bool isDiagnosisType)
        {
            setControlForSearchDefinition(isDiagnosisType);
            // In designer mode each finder accepts a single selection, the range option is
            // disabled, and the labels switch to singular wording.
            if (_chargeTicketDesignerMode)
            {
                _radioButtonIndividualCodes.Text = "Individual Code";
                _findTextIndividualCodes.MultiSelect = false;                
                _radioButtonRangeOfCodes.Enabled = false;
                _radioButtonPanel.Text = "Code Panel";
                _findTextPanels.MultiSelect = false;
            }
        }

        /// <summary>
        /// The entity is cast first because isDiagnosisType, the panel option's enabled state and
        /// the panel exclusion list all depend on relChargeTicketCategory and panel.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            relChargeTicketCategory = dataObject.EO as cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicketCategory;
            if (relChargeTicketCategory == null)
            {
                panel = dataObject.EO as cyviRix.Prm.BusinessObject.Interfaces.IPanel;
            }
            // Panels can be added only to a category, so when editing a panel the panel option
            // starts disabled; AllowPanels later reads and changes this same flag.
            _radioButtonPanel.Enabled = (relChargeTicketCategory != null);
            initControlsForInitialEnabledState(isDiagnosisType);
            if (isDiagnosisType)
            {
                // The swap runs after initControlsForInitialEnabledState so the single-select
                // setting from designer mode is copied onto the new diagnosis finder.
                replaceFindTextIndividualCodesControlWithFindDiagnosis();

                _radioButtonRangeOfCodes.Text = "Range of Diagnosis Codes (example input: A00-A05, A08-A08.4)";
                _findTextPanels.FindTableName = "ListDiagnosisPanel";
            }
            else
            {
                _findTextIndividualCodes.FindTableName = "ListProcedure";

                _radioButtonRangeOfCodes.Text = "Range of Codes (example input: 99100-99200, 99212-99215)";
                _findTextPanels.FindTableName = "ListProcedurePanel";
            }
            if (relChargeTicketCategory != null)
            {
                // The category's current panels are handed to the panel finder's context under the
                // ExcludePanels key.
                _findTextPanels.ControlContext.Add("ExcludePanels", relChargeTicketCategory.Panels);
            }
            base.InitDOControl(dataObject);

            // Repeats the isDiagnosisType test to choose which panel uid column name goes into the
            // panel finder's context.
            if ((relChargeTicketCategory is RelChargeTicketCategoryDiagnosis) 
                || (panel is ListDiagnosisPanel))
            {
                _findTextPanels.ControlContext.Add("PanelUidColumnName", "DiagnosisPanelUid");
            }
            else
            {
                _findTextPanels.ControlContext.Add("PanelUidColumnName", "ProcedurePanelUid");
            }

            // Runs last so the inputs' enabled state matches the radio button checked by default,
            // Individual Codes.
            setEnabledOnSelectorsAndLoadFind();
        }

        /// <summary>
        /// True for a diagnosis category or a diagnosis panel; false for procedure parents and
        /// before InitDOControl has set either field.
        /// </summary>
        private bool isDiagnosisType
        {
            get
            {
                return (relChargeTicketCategory is RelChargeTicketCategoryDiagnosis)
                       || (panel is ListDiagnosisPanel);
            }
        }

        /// <summary>
        /// Builds a diagnosis finder with the designer control's layout and settings, puts it into
        /// Controls and into the field, then disposes the old control, so later code reaches only
        /// the new finder through _findTextIndividualCodes.
        /// </summary>
        private void replaceFindTextIndividualCodesControlWithFindDiagnosis()
        {
            var originalControl = _findTextIndividualCodes;
            var diagnosisFindControl = new cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO.MobileFindDiagnosis();
            diagnosisFindControl.Anchor = originalControl.Anchor;
            diagnosisFindControl.BackColor = originalControl.BackColor;
            diagnosisFindControl.FindTableName = originalControl.FindTableName;
            diagnosisFindControl.Location = originalControl.Location;
            // Copying MultiSelect carries over the single-select setting applied in designer mode.
            diagnosisFindControl.MultiSelect = originalControl.MultiSelect;
            diagnosisFindControl.Name = "findDiagnosis";
            diagnosisFindControl.Size = originalControl.Size;
            diagnosisFindControl.TabIndex = originalControl.TabIndex;
            diagnosisFindControl.ToolTipText = originalControl.ToolTipText;            
            // The old control is removed from Controls before it is disposed, so the form does not
            // keep a disposed child.
            this.Controls.Remove(originalControl);
            this.Controls.Add(diagnosisFindControl);
            _findTextIndividualCodes = diagnosisFindControl;
            originalControl.Dispose();
            originalControl = null;
        }

        /// <summary>
        /// Dispatches on the checked option; each Copy method returns -1 after showing its own
        /// error, which becomes false here. With no option checked, nothing is copied and true is
        /// returned.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            int result;
            if (_radioButtonIndividualCodes.Checked)
            {
                result = CopyIndividualCodes();
            }
            else if (_radioButtonRangeOfCodes.Checked)
            {
                result = CopyRangeOfCodes();
                // Only the range path reports a count; the wording says category when the panel
                // option is enabled and panel otherwise.
                MessageBox.Show(
                    this, 
                    result + " item(s) added to your " + (_radioButtonPanel.Enabled ? "category" : "panel") + "!");
            }
            else if (_radioButtonPanel.Checked)
            {
                result = CopyPanels();
            }
            else if(_radioButtonSearchDefinition.Checked)
            {
                result = CopySearchDefinition();
            }
            else
            {
                result = 0;
            }

            if (result < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds one rel item per selection, sending diagnosis selections to CreateDiagnosisItem and
        /// others to CreateItem by key. The returned count is the number of selections, including
        /// codes that already existed and were not added again.
        /// </summary>
        private int CopyIndividualCodes()
        {
            if (_findTextIndividualCodes.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Please select some codes to add!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _findTextIndividualCodes.Focus();
                return -1;
            }

            foreach (SelectedItem i in _findTextIndividualCodes.SelectedItems)
            {
                if (i is SelectedItemDiagnosis)
                {
                    CreateDiagnosisItem((SelectedItemDiagnosis)i);
                }
                else
                {
                    CreateItem(i.GuidKey, false);
                }
            }

            return _findTextIndividualCodes.SelectedItems.Count;
        }

        /// <summary>
        /// Follows the same pattern as CopyIndividualCodes, but each selected key is stored as a
        /// PanelUid on the new rel item.
        /// </summary>
        private int CopyPanels()
        {
            if (_findTextPanels.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Please select some panels to add!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _findTextPanels.Focus();
                return -1;
            }

            foreach (SelectedItem i in _findTextPanels.SelectedItems)
            {
                CreateItem(i.GuidKey, true);
            }

            return _findTextPanels.SelectedItems.Count;
        }

        private int CopyRangeOfCodes()
        {
            // Input made only of whitespace counts as empty.
            if (_textBoxRangeOfCodes.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please enter a range of codes to add!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _textBoxRangeOfCodes.Focus();
                return -1;
            }

            // The where clause is always built, though ProcessSearch reads it only on the
            // procedure path.
            return ProcessSearch(GenerateWhereClause());
        }

        /// <summary>
        /// Looks up the typed name, trimmed and matched exactly, in a child object context. When a
        /// definition is found, its uid and name are copied into searchDefinition and an item is
        /// added for it. Returns 1 on success, or -1 after an error message when the name is empty
        /// or unknown.
        /// </summary>
        private int CopySearchDefinition()
        {
            // The child context serves only this lookup and is disposed on every return path,
            // including the -1 returns.
            using (var objectContext = ObjectContextFactory.CreateChildContext(this.Context, "ControlCopyFrom.CopySearchDefinition"))
            {
                if (!string.IsNullOrEmpty(_findtextDiagnosisSearch.Text.Trim()))
                {
                    if (searchDefinition == null)
                    {
                        searchDefinition =
                            new cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities.DiagnosisSearchDefinition();
                    }

                    var viewDiagnosisSearchDefinition =
                        new ViewDiagnosisSearchDefinitionFactory(objectContext).FindFirst("Name = {0}",
                            _findtextDiagnosisSearch.Text.Trim());
                    if (viewDiagnosisSearchDefinition != null)
                    {
                        searchDefinition.SetDiagnosisSearchDefinition(viewDiagnosisSearchDefinition.DiagnosisSearchDefinitionUid, viewDiagnosisSearchDefinition.Name);
                        searchDefinition.Name = viewDiagnosisSearchDefinition.Name;
                        CreateSearchDefinitionItem(searchDefinition);
                    }
                    else
                    {
                        MessageBox.Show(this, "Search Definition Not Valid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _findtextDiagnosisSearch.Focus();
                        return -1;
                    }
                }
                else
                {
                    MessageBox.Show(this, "Please create a search definition!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _findtextDiagnosisSearch.Focus();
                    return -1;
                }
                
                return 1;
            }
        }

        private void loadDiagnosisFind()
        {
            if (!string.IsNullOrEmpty(_findtextDiagnosisSearch.Text.Trim()))
            {
                return;
            }
        }

        /// <summary>
        /// Adds a rel item that stores the definition as XML under the category, unless an item
        /// whose stored definition has the same name already exists. Returns true only when an item
        /// was created; returns false for null input, for no category, or for a category of another
        /// type.
        /// </summary>
        private bool CreateSearchDefinitionItem(CodeSearchDefinition searchDefinition)
        {
            if (searchDefinition == null)
            {
                return false;
            }

            bool itemCreated = false;

            Guid parentUid = (relChargeTicketCategory != null)
                                ? relChargeTicketCategory.Uid
                                : panel.Uid;

            FetchSpecification spec;
            // The rel item type follows the category's concrete type; any other category,
            // including none when editing a panel, ends here with false.
            if (relChargeTicketCategory is RelChargeTicketCategoryDiagnosis)
            {
                spec = new FetchSpecification(typeof(RelChargeTicketDiagnosis));
            }
            else if (relChargeTicketCategory is RelChargeTicketCategorySO)
            {
                spec = new FetchSpecification(typeof(RelChargeTicketSO));
            }
            else if (relChargeTicketCategory is RelChargeTicketCategorySP)
            {
                spec = new FetchSpecification(typeof(RelChargeTicketSP));
            }
            else
            {
                return false;
            }

            // make sure the has the same code
            spec.Qualifier = Qualifier.Format("ParentUid={0}", parentUid);

            cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket itemForSearchDefinition = null;

            // Only the context's local objects of the chosen type under this parent are compared.
            System.Collections.IList items = this._dataObject.Context.GetLocalObjects(spec);
            foreach (cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket item in items)
            {
                // Items whose stored definition has no name are skipped. Matching is by name
                // alone, so two definitions with the same name count as one and the second is not
                // added.
                string itemSearchDefinitionName = CodeSearchDefinition.GetName(item.SearchDefinition);
                if (itemSearchDefinitionName != null)
                {
                    if (itemSearchDefinitionName == searchDefinition.Name)
                    {
                        itemForSearchDefinition = item;
                    }
                }
            }

            // if no item found then create one
            if (itemForSearchDefinition == null)
            {
                if (relChargeTicketCategory is RelChargeTicketCategoryDiagnosis)
                {
                    itemForSearchDefinition = (RelChargeTicketDiagnosis)this._dataObject.Context.CreateObject(typeof(RelChargeTicketDiagnosis));
                }
                else if (relChargeTicketCategory is RelChargeTicketCategorySO)
                {
                    itemForSearchDefinition = (RelChargeTicketSO)this._dataObject.Context.CreateObject(typeof(RelChargeTicketSO));
                }
                else if (relChargeTicketCategory is RelChargeTicketSO)
                {
                    itemForSearchDefinition = (RelChargeTicketSP)this._dataObject.Context.CreateObject(typeof(RelChargeTicketSP));
                }                
                
                // The whole definition is kept on the item as its XML form, and the item is bound
                // to the category through ParentUid.
                itemForSearchDefinition.SearchDefinition = searchDefinition.ToXml();
                itemForSearchDefinition.ParentUid = parentUid;
                string tempName = itemForSearchDefinition.Name;
                itemCreated = true;
            }

            return itemCreated;
        }

        private bool CreateDiagnosisItem(cyviRix.Prm.BusinessObject.IDiagnosis diagnosis)
        {
            return CreateDiagnosisItem(new SelectedItemDiagnosis(diagnosis));
        }


        /// <summary>
        /// Looks for a rel item under the same parent with the same Code9 and Code10, and creates
        /// and fills one only when none is found. Returns true only for a newly created item.
        /// </summary>
        private bool CreateDiagnosisItem(SelectedItemDiagnosis selectedItemDiagnosis)
        {
            // get the rel item of the type we are looking for
            Type relItemForConstruction = (relChargeTicketCategory != null)
                                              ? relChargeTicketCategory.ChargeTicket.RelItemType
                                              : panel.RelItemType;

            Guid parentUid = (relChargeTicketCategory != null)
                                ? relChargeTicketCategory.Uid
                                : panel.Uid;

            FetchSpecification spec = new FetchSpecification(relItemForConstruction);

            // An empty Code10 matches only rows whose Code10 is null, so a selection with just
            // Code9 never reuses an item that also has a Code10.
            if (string.IsNullOrEmpty(selectedItemDiagnosis.Code10))
            {
                spec.Qualifier = Qualifier.Format("ParentUid={0} AND ((Code10 = NULL AND Code9 = {1}))", parentUid, selectedItemDiagnosis.Code9);
            }
            else
            {
                spec.Qualifier = Qualifier.Format("ParentUid={0} AND ((Code10 = {2} AND Code9 = {1}))", parentUid, selectedItemDiagnosis.Code9, selectedItemDiagnosis.Code10);
            }

            bool item_created = false;

            cyviRix.Prm.BusinessObject.Interfaces.IRelItem relItem = (cyviRix.Prm.BusinessObject.Interfaces.IRelItem)this._dataObject.Context.GetObject(spec, GetObjectsRules.Default);

            if (relItem == null)
            {
                relItem = (cyviRix.Prm.BusinessObject.Interfaces.IRelItem)this._dataObject.Context.CreateObject(relItemForConstruction);
                ((IDiagnosis)(relItem)).Code9 = selectedItemDiagnosis.Code9;
                ((IDiagnosis)(relItem)).Code10 = selectedItemDiagnosis.Code10;
                ((IDiagnosis)(relItem)).CodeDescription = selectedItemDiagnosis.CodeDescription;
                ((RelChargeTicketDiagnosis)(relItem)).LexicalCodeNull = selectedItemDiagnosis.LexicalCode;
                ((RelChargeTicketDiagnosis)(relItem)).ParentLexicalCodeNull = selectedItemDiagnosis.ParentLexicalCode;
                ((RelChargeTicketDiagnosis)(relItem)).LexicalDescription = selectedItemDiagnosis.PrimaryLexicalDescription;
                ((RelChargeTicketDiagnosis)(relItem)).SnomedCTConceptIdNull = selectedItemDiagnosis.SnomedCode;
                relItem.ParentUid = parentUid;
                item_created = true;
            }
            cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket chargeTicketItem = relItem as cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket;
            if (chargeTicketItem != null)
            {
                // For an item that belongs to a panel, the panel's items are walked once, reading
                // each Item, while ObjectContextUnloadType is scoped to the diagnosis and
                // procedure panel link types.
                if (chargeTicketItem.PanelUid != Guid.Empty)
                {
                    // this will PRE_PREFETCH the panel
                    using (new ObjectContextUnloadType(chargeTicketItem.Context, typeof(RelDiagnosisPanelDiagnosis),
                        typeof(RelProcedurePanelProcedure)))
                    {
                        foreach (cyviRix.Prm.BusinessObject.Interfaces.IRelPanelItem x in
                            chargeTicketItem.Panel.Items)
                        {
                            object temp = x.Item;
                        }
                    }
                }
            }
            return item_created;
        }

        /// <summary>
        /// Uses the same find-or-create flow as CreateDiagnosisItem, keyed on PanelUid for panels
        /// and ProcedureUid for codes. Returns true only when a new item was made, which
        /// ProcessSearch counts.
        /// </summary>
        private bool CreateItem(Guid uid, bool isPanel)
        {
            // get the rel item of the type we are looking for
            Type relItemForConstruction = (relChargeTicketCategory != null)
                                              ? relChargeTicketCategory.ChargeTicket.RelItemType
                                              : panel.RelItemType;

            Guid parentUid = (relChargeTicketCategory != null)
                                ? relChargeTicketCategory.Uid
                                : panel.Uid;

            FetchSpecification spec = new FetchSpecification(relItemForConstruction);
            if (isPanel)
            {
                spec.Qualifier = Qualifier.Format("ParentUid={0} AND PanelUid={1}", parentUid, uid);
            }
            else
            {
                spec.Qualifier = Qualifier.Format("ParentUid={0} AND ProcedureUid={1}", parentUid, uid);
            }

            bool item_created = false;

            cyviRix.Prm.BusinessObject.Interfaces.IRelItem relItem =
                this._dataObject.Context.GetObject(spec, GetObjectsRules.Default) as
                cyviRix.Prm.BusinessObject.Interfaces.IRelItem;

            if (relItem == null)
            {
                relItem = (cyviRix.Prm.BusinessObject.Interfaces.IRelItem)this._dataObject.Context.CreateObject(relItemForConstruction);
                // The procedure key is set through the concrete class because each rel item type
                // declares its own ProcedureUid; an item of any other type gets only its
                // ParentUid.
                if (isPanel)
                {
                    ((cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket)(relItem)).PanelUid = uid;
                }
                else if (relItem is RelChargeTicketSP)
                {
                    ((RelChargeTicketSP)(relItem)).ProcedureUid = uid;
                }
                else if (relItem is RelChargeTicketSO)
                {
                    ((RelChargeTicketSO)(relItem)).ProcedureUid = uid;
                }
                else if (relItem is RelProcedurePanelProcedure)
                {
                    ((RelProcedurePanelProcedure)(relItem)).ProcedureUid = uid;
                }

                relItem.ParentUid = parentUid;
                item_created = true;
            }
            cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket chargeTicketItem = relItem as cyviRix.Prm.BusinessObject.Interfaces.IRelChargeTicket;
            if (chargeTicketItem != null)
            {
                if (chargeTicketItem.PanelUid != Guid.Empty)
                {
                    // this will PRE_PREFETCH the panel
                    using (new ObjectContextUnloadType(chargeTicketItem.Context, typeof(RelDiagnosisPanelDiagnosis),
                        typeof(RelProcedurePanelProcedure)))
                    {
                        foreach (cyviRix.Prm.BusinessObject.Interfaces.IRelPanelItem x in
                            chargeTicketItem.Panel.Items)
                        {
                            object temp = x.Item;
                        }
                    }
                }
            }
            return item_created;
        }

        #region Range of Codes Methods

        /// <summary>
        /// Turns the range text into an OR-joined condition. For example, '99100-99200, 99212'
        /// gives (Code &gt;= '99100' AND Code &lt;= '99200') OR (Code = '99212'). Diagnosis parents
        /// compare QC.Code10 instead of Code.
        /// </summary>
        private ProcessSearchArgument GenerateWhereClause()
        {
            string d9 = ((relChargeTicketCategory != null)
                            && (relChargeTicketCategory.ChargeTicket.RelItemType == typeof(RelChargeTicketDiagnosis))
                        || ((panel != null)
                            && (panel is ListDiagnosisPanel)))
                            ? "QC.Code10"
                            : "Code";

            StringBuilder whereClause = new StringBuilder();
            string[] ranges = _textBoxRangeOfCodes.Text.Split(',');
            foreach (string range in ranges)
            {
                string[] rangeParts = range.Split('-');
                // A piece with more than one dash, such as 'A-B-C', falls to the else branch, and
                // only its first part is used.
                if (rangeParts.Length == 2)
                {
                    // Single quotes in each bound are doubled so the value stays inside its quoted
                    // literal, and bounds are compared as quoted strings.
                    whereClause.Append(" OR (" + d9 + " >= '" + rangeParts[0].Trim().Replace("'", "''") + "'");
                    whereClause.Append(" AND " + d9 + " <= '" + rangeParts[1].Trim().Replace("'", "''") + "')");
                }
                else
                {
                    // this is an individual code rather than a range
                    whereClause.Append(" OR (" + d9 + " = '" + rangeParts[0].Trim().Replace("'", "''") + "')");
                }
            }

            string clause = whereClause.ToString();

            // Split always returns at least one piece and every piece appends a term starting with
            // " OR ", so Substring(4) always has a prefix to strip.
            return new ProcessSearchArgument
            {
                RawRange = _textBoxRangeOfCodes.Text,
                WhereClause = clause.Substring(4) //take out the leading " OR "
            };
        }

        /// <summary>
        /// A diagnosis parent gets a single search definition item built from the range text and
        /// returns 1, or -1 if the text is invalid. Every other parent fetches matching procedures
        /// through GetProcedureCodeRange and returns the number of new items created.
        /// </summary>
        private int ProcessSearch(ProcessSearchArgument argument)
        {
            int count = 0;
            if ((relChargeTicketCategory != null) || (panel is ListDiagnosisPanel))
            {
                if (((relChargeTicketCategory != null) && (relChargeTicketCategory.ChargeTicket.RelItemType == typeof(RelChargeTicketDiagnosis)))
                    || ((panel != null)
                        && (panel is ListDiagnosisPanel)))
                {
                    // The text has to pass the diagnosis search editor's validator before it is
                    // stored as a range.
                    if (cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlDiagnosisSearchDefinition.IsDiagnosisTextValid(_textBoxRangeOfCodes.Text.Trim()))
                    {
                        if (rangeSearchDefinition == null)
                        {
                            rangeSearchDefinition =
                                new cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities.DiagnosisSearchDefinition();
                        }

                        // Name and range are both the trimmed text, so when an item with the same
                        // range text already exists, CreateSearchDefinitionItem finds it by name
                        // and adds nothing.
                        rangeSearchDefinition.Name = _textBoxRangeOfCodes.Text.Trim();
                        rangeSearchDefinition.IcdRange = _textBoxRangeOfCodes.Text.Trim();
                        rangeSearchDefinition.UseOfSpecificCodes = 0;
                            //False by default unless they specify a search definition.
                        CreateSearchDefinitionItem(rangeSearchDefinition);

                        return 1;
                    }
                    MessageBox.Show(this, "Diagnosis Range invalid! Please add valid range for search definition", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return -1;
                }
            }

            // The matches are sorted by code, so new items are created in ascending code order.
            var procedures = new cyviRix.Prm.BusinessObject.ListProcedureFactory(DataObject.Context)
                                    .FetchEntityList("GetProcedureCodeRange", "@whereClause", argument.WhereClause);
            procedures.Sort("Code", SortDirection.Ascending);
            foreach (ListProcedure procedure in procedures)
            {
                // Procedures that are already present are skipped by CreateItem and not counted;
                // if four procedures match and one already exists, the count is 3.
                if (CreateItem(procedure.ProcedureUid, false))
                {
                    count++;
                }
            }

            return count;
        }

        private DiagnosisSearchDefinition buildFetchLexicalsParamsForCopyFrom(string rawRange)
        {
            var dsd = new DiagnosisSearchDefinition();
            dsd.IcdRange = rawRange;
            return dsd;
        }

        #endregion

        #region helperMethods

        /// <summary>
        /// All four radio buttons share this handler.
        /// </summary>
        private void _radioButtons_CheckedChanged(object sender, EventArgs e)
        {
            setEnabledOnSelectorsAndLoadFind();
        }

        /// <summary>
        /// Each input is enabled only while its own radio button is checked.
        /// </summary>
        private void setEnabledOnSelectorsAndLoadFind()
        {
            _findTextIndividualCodes.Enabled = _radioButtonIndividualCodes.Checked;
            _textBoxRangeOfCodes.Enabled = _radioButtonRangeOfCodes.Checked;
            _findTextPanels.Enabled = _radioButtonPanel.Checked;
            _findtextDiagnosisSearch.Enabled = _radioButtonSearchDefinition.Checked;

            loadDiagnosisFind();
        }

        /// <summary>
        /// Sets control visiblity for search definition specific controls
        /// </summary>
        private void setControlForSearchDefinition(bool setForDiagnosis)
        {
            // Search definitions apply only to diagnosis parents: for procedure parents these
            // controls are hidden, and otherwise they are left as designed.
            if (!setForDiagnosis)
            {
                _findtextDiagnosisSearch.Visible = false;
                _radioButtonSearchDefinition.Visible = false;
            }
        }

        #endregion
        
        /// <summary>
        /// Gets or sets whether the panel option can be used. Turning it off while Code Panels is
        /// checked moves the selection to Individual Codes, so a disabled option is not left
        /// selected.
        /// </summary>
        public bool AllowPanels
        {
            get
            {
                return _radioButtonPanel.Enabled;
            }
            set
            {
                if (value)
                {
                    _radioButtonPanel.Enabled = true;
                }
                else
                {
                    _radioButtonPanel.Enabled = false;
                    if (_radioButtonPanel.Checked)
                    {
                        _radioButtonIndividualCodes.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Carries the raw range text and the generated clause from GenerateWhereClause to
        /// ProcessSearch, which reads only WhereClause.
        /// </summary>
        private class ProcessSearchArgument
        {
            public string WhereClause;
            public string RawRange;
        }
    }
}
