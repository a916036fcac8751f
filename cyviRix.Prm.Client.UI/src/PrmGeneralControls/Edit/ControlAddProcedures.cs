/*
 * Lets the user add procedure codes to their list in one of three ways, chosen by radio buttons:
 * picking master codes in a multi-select finder, typing code ranges, or entering one custom code
 * in a nested edit dialog. LoadData turns off the two master-list modes when the user holds no
 * CODES license. SaveData sends the two master-list modes to AddCodesFromFindControl or
 * AddCodesFromRange. Each of these builds a SQL WHERE fragment and passes it to ExecuteStoredProc,
 * which runs a stored procedure along with the overwrite and copy-expired flags. The checkbox
 * handlers keep only the inputs of the chosen mode enabled.
 */
using System;
using System.Text;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlAddProcedures : PrmDOUserControl
    {
        private PrmRadioButton _radioButtonAddRange;
        private PrmRadioButton _radioButtonAddCodes;
        private FindTextControl _findTextCodes;
        private PrmTextBox _textBoxAddRange;
        private PrmRadioButton _radioButtonAddCustomCode;
        private System.ComponentModel.IContainer components = null;
        private PrmCheckBox _checkBoxOverwrite;
        private PrmCheckBox _checkBoxCopyExpiredCode;
        private PrmControlWarning controlWarning;
        private PrmPanel panel;
        /// <summary>
        /// Holds the procedures added by the last SaveData. It is null when a master-list mode had
        /// nothing entered.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListProcedure> _newProcedureList;

        public ControlAddProcedures()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._textBoxAddRange = new PrmTextBox();
            this._radioButtonAddRange = new PrmRadioButton();
            this._radioButtonAddCodes = new PrmRadioButton();
            this._findTextCodes = new FindTextControl();
            this._radioButtonAddCustomCode = new PrmRadioButton();
            this._checkBoxOverwrite = new PrmCheckBox();
            this._checkBoxCopyExpiredCode = new PrmCheckBox();
            this.controlWarning = new PrmControlWarning();
            this.panel = new PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAddRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCodes)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxAddRange
            // 
            this._textBoxAddRange.ColumnName = null;
            this._textBoxAddRange.ControlContextKey = null;
            this._textBoxAddRange.Enabled = false;
            this._textBoxAddRange.Location = new System.Drawing.Point(20, 115);
            this._textBoxAddRange.Mask = null;
            this._textBoxAddRange.Name = "_textBoxAddRange";
            this._textBoxAddRange.Size = new System.Drawing.Size(424, 20);
            this._textBoxAddRange.TabIndex = 4;
            // 
            // _radioButtonAddRange
            // 
            this._radioButtonAddRange.AutoSize = true;
            this._radioButtonAddRange.AutoUseParentDataObject = false;
            this._radioButtonAddRange.ColumnName = null;
            this._radioButtonAddRange.ColumnValue = null;
            this._radioButtonAddRange.ControlContextKey = null;
            this._radioButtonAddRange.Location = new System.Drawing.Point(6, 86);
            this._radioButtonAddRange.Name = "_radioButtonAddRange";
            this._radioButtonAddRange.Size = new System.Drawing.Size(342, 18);
            this._radioButtonAddRange.TabIndex = 3;
            this._radioButtonAddRange.Text = "Add Range of Codes (example input: 88100-88300, 99200-99300)";
            this._radioButtonAddRange.CheckedChanged += new System.EventHandler(this._radioButtonAddRange_CheckedChanged);
            // 
            // _radioButtonAddCodes
            // 
            this._radioButtonAddCodes.AutoSize = true;
            this._radioButtonAddCodes.AutoUseParentDataObject = false;
            this._radioButtonAddCodes.Checked = true;
            this._radioButtonAddCodes.ColumnName = null;
            this._radioButtonAddCodes.ColumnValue = null;
            this._radioButtonAddCodes.ControlContextKey = null;
            this._radioButtonAddCodes.Location = new System.Drawing.Point(6, 36);
            this._radioButtonAddCodes.Name = "_radioButtonAddCodes";
            this._radioButtonAddCodes.Size = new System.Drawing.Size(131, 18);
            this._radioButtonAddCodes.TabIndex = 1;
            this._radioButtonAddCodes.TabStop = true;
            this._radioButtonAddCodes.Text = "Add Individual Codes";
            this._radioButtonAddCodes.CheckedChanged += new System.EventHandler(this._radioButtonAddCodes_CheckedChanged);
            // 
            // _findTextCodes
            // 
            this._findTextCodes.BackColor = System.Drawing.SystemColors.Control;
            this._findTextCodes.FindTableName = "MasterProcedure";
            this._findTextCodes.Location = new System.Drawing.Point(20, 60);
            this._findTextCodes.MultiSelect = true;
            this._findTextCodes.Name = "_findTextCodes";
            this._findTextCodes.Size = new System.Drawing.Size(421, 22);
            this._findTextCodes.TabIndex = 2;
            this._findTextCodes.ToolTipText = "";
            // 
            // _radioButtonAddCustomCode
            // 
            this._radioButtonAddCustomCode.AutoSize = true;
            this._radioButtonAddCustomCode.AutoUseParentDataObject = false;
            this._radioButtonAddCustomCode.ColumnName = null;
            this._radioButtonAddCustomCode.ColumnValue = null;
            this._radioButtonAddCustomCode.ControlContextKey = null;
            this._radioButtonAddCustomCode.Location = new System.Drawing.Point(6, 4);
            this._radioButtonAddCustomCode.Name = "_radioButtonAddCustomCode";
            this._radioButtonAddCustomCode.Size = new System.Drawing.Size(116, 18);
            this._radioButtonAddCustomCode.TabIndex = 0;
            this._radioButtonAddCustomCode.Text = "Add Custom Code";
            this._radioButtonAddCustomCode.CheckedChanged += new System.EventHandler(this._radioButtonAddCustomCode_CheckedChanged);
            // 
            // _checkBoxOverwrite
            // 
            this._checkBoxOverwrite.AutoSize = true;
            this._checkBoxOverwrite.ColumnName = null;
            this._checkBoxOverwrite.ControlContextKey = null;
            this._checkBoxOverwrite.Location = new System.Drawing.Point(7, 169);
            this._checkBoxOverwrite.Name = "_checkBoxOverwrite";
            this._checkBoxOverwrite.Size = new System.Drawing.Size(149, 18);
            this._checkBoxOverwrite.TabIndex = 6;
            this._checkBoxOverwrite.Text = "Overwrite Existing Codes";
            // 
            // _checkBoxCopyExpiredCode
            // 
            this._checkBoxCopyExpiredCode.AutoSize = true;
            this._checkBoxCopyExpiredCode.ColumnName = null;
            this._checkBoxCopyExpiredCode.ControlContextKey = null;
            this._checkBoxCopyExpiredCode.Enabled = false;
            this._checkBoxCopyExpiredCode.Location = new System.Drawing.Point(8, 141);
            this._checkBoxCopyExpiredCode.Name = "_checkBoxCopyExpiredCode";
            this._checkBoxCopyExpiredCode.Size = new System.Drawing.Size(216, 18);
            this._checkBoxCopyExpiredCode.TabIndex = 5;
            this._checkBoxCopyExpiredCode.Text = "Copy Expired Codes and Mark Inactive";
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(462, 17);
            this.controlWarning.TabIndex = 0;
            // 
            // panel
            // 
            this.panel.Controls.Add(this._checkBoxCopyExpiredCode);
            this.panel.Controls.Add(this._checkBoxOverwrite);
            this.panel.Controls.Add(this._radioButtonAddCustomCode);
            this.panel.Controls.Add(this._findTextCodes);
            this.panel.Controls.Add(this._radioButtonAddCodes);
            this.panel.Controls.Add(this._radioButtonAddRange);
            this.panel.Controls.Add(this._textBoxAddRange);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 17);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(462, 198);
            this.panel.TabIndex = 8;
            // 
            // ControlAddProcedures
            // 
            this.Controls.Add(this.panel);
            this.Controls.Add(this.controlWarning);
            this.Name = "ControlAddProcedures";
            this.Size = new System.Drawing.Size(462, 215);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAddRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCodes)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public override void LoadData()
        {
            this.ParentDOForm.NotifyBusinessObjectOnSave = false;

            // With no CODES license, only the custom mode is left. Setting Checked fires its
            // handler, which disables the finder, range box and both checkboxes.
            if (PrmApplication.ApplicationContext.CurrentUser.GetLicenseCount("CODES") == 0)
            {
                _radioButtonAddCodes.Enabled = false;
                _radioButtonAddRange.Enabled = false;
                controlWarning.WarningList.AddWarning("License", "You are not licensed to use the Master code list");
                _radioButtonAddCustomCode.Checked = true;
                this.ParentDOForm.IsNew = true;
            }

            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Exactly one radio button is checked, and it picks the source of the new procedures.
            if (_radioButtonAddCodes.Checked)
            {
                _newProcedureList = AddCodesFromFindControl();
            }
            else if (_radioButtonAddRange.Checked)
            {
                _newProcedureList = AddCodesFromRange();
            }
            else
            {
                // The custom code is created in a child object context and edited in a modal
                // FormEdit. This path returns straight away, so the count message below is not
                // shown for it.
                Neo.Core.ObjectContext context = this.ParentDOForm.GetChildObjectContext();
                ListProcedureFactory data = new ListProcedureFactory(context);
                ListProcedure newProc = data.CreateObject();
                using (FormEdit form = new FormEdit("Procedure", new PrmDataObject(newProc), new ControlProcedure()))
                {
                    if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        _newProcedureList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListProcedure>();
                        _newProcedureList.Add(newProc);
                        // The list is only built on OK. Cancel returns false and leaves
                        // _newProcedureList as it was.
                        return true;
                    }
                    else
                        return false;
                }
            }

            int count = 0;
            // When a mode returned null for empty input, this reports 0 codes added.
            if (_newProcedureList != null)
                count = _newProcedureList.Count;

            System.Windows.Forms.MessageBox.Show(this, count.ToString() + " code(s) added to your procedure list!");
            return true;
        }

        private Neo.Core.IEntityObjectList<ListProcedure> AddCodesFromFindControl()
        {
            // With no selection it returns null rather than running the query.
            if (_findTextCodes.SelectedItems.Count == 0)
                return null;

            StringBuilder whereClause = new StringBuilder();

            whereClause.Append("MasterProcedureUid IN (");

            bool first = true;
            foreach (SelectedItem item in _findTextCodes.SelectedItems)
            {
                if (!first)
                    whereClause.Append(",");
                else
                    first = false;

                // Each selected item's GUID is quoted and joined by commas. Two picks give
                // MasterProcedureUid IN ('g1','g2').
                whereClause.Append("'" + item.GuidKey.ToString() + "'");
            }

            whereClause.Append(")");

            // This forces @bCopyExpired to true for individual codes, even though the checkbox is
            // disabled in this mode.
            _checkBoxCopyExpiredCode.Checked = true;

            return ExecuteStoredProc(whereClause.ToString());
        }

        private Neo.Core.IEntityObjectList<ListProcedure> AddCodesFromRange()
        {
            if (_textBoxAddRange.Text.Trim() == "")
                return null;

            // Spaces are removed and single quotes are doubled, so each quote stays inside the
            // quoted SQL literal built below.
            string rangeString = _textBoxAddRange.Text.Replace(" ", "").Replace("'", "''");

            StringBuilder whereClause = new StringBuilder();

            string[] codeRanges = rangeString.Split(',');

            foreach (string codeRange in codeRanges)
            {
                // A piece with one dash becomes an inclusive string range on Code. Any other piece
                // is matched as an exact code using only the text before the first dash.
                string[] range = codeRange.Split('-');
                if (range.Length == 2)
                {
                    whereClause.Append(" OR (Code >= '" + range[0] + "'");
                    whereClause.Append(" AND Code <= '" + range[1] + "')");
                }
                else
                    whereClause.Append(" OR (Code = '" + range[0] + "')");
            }

            string whereClauseString = whereClause.ToString();

            // Every clause starts with " OR ", so Substring(4) drops the first one. For example,
            // "88100-88300, 99200" gives "(Code >= '88100' AND Code <= '88300') OR (Code =
            // '99200')".
            return ExecuteStoredProc(whereClauseString.Substring(4));
        }

        private Neo.Core.IEntityObjectList<ListProcedure> ExecuteStoredProc(string WhereClause)
        {
            ListProcedureFactory data = new ListProcedureFactory(this.DataObject.Context);

            // The object array holds alternating parameter names and values for the stored
            // procedure. The query runs in the control's own DataObject context, not the child
            // context used for custom codes.
            return data.FetchEntityList(
                "LoadProceduresFromMasterList",
                new object[] {
                "@whereClause", WhereClause, 
                "@bOverwrite", _checkBoxOverwrite.Checked, 
                "@bCopyExpired", _checkBoxCopyExpiredCode.Checked, 
                "@currentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid, });
        }

        private void _radioButtonAddRange_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked. Each handler acts only on
            // the newly checked one, so the three handlers never overwrite each other's settings.
            if (_radioButtonAddRange.Checked)
            {
                _findTextCodes.Enabled = false;
                _textBoxAddRange.Enabled = true;
                _checkBoxOverwrite.Enabled = true;
                _checkBoxCopyExpiredCode.Enabled = true;
            }
        }

        private void _radioButtonAddCodes_CheckedChanged(object sender, EventArgs e)
        {
            if (_radioButtonAddCodes.Checked)
            {
                _findTextCodes.Enabled = true;
                _textBoxAddRange.Enabled = false;
                _checkBoxOverwrite.Enabled = true;
                _checkBoxCopyExpiredCode.Enabled = false;
            }
        }

        private void _radioButtonAddCustomCode_CheckedChanged(object sender, EventArgs e)
        {
            if (_radioButtonAddCustomCode.Checked)
            {
                _findTextCodes.Enabled = false;
                _textBoxAddRange.Enabled = false;
                _checkBoxOverwrite.Enabled = false;
                _checkBoxCopyExpiredCode.Enabled = false;
            }
        }
    }
}
