/*
 * Shows a drop-down of ERA statuses and turns the chosen entry into a numeric EmedixStatusCodeEnum
 * value. The drop-down reads the "ListMisc" table, and OnLoad narrows it to the "EraStatus" list
 * type once the control is live. When the host calls SaveData, the selected display name is
 * matched to an enum member and the result is stored for the read-only status property. The
 * constructor sets status to null, and it only changes when SaveData runs, so the host must call
 * SaveData before reading it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;

using System.Drawing;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.FrameworkBO.Services.Financials.Models;
using System.Linq;

namespace cyviRix.Prm.Client.UI.ERA
{
    /// <summary>
    /// Lets the user pick an ERA status. A null status means no selection, or a name not mapped
    /// below.
    /// </summary>
    public class ControlSelectERAStatus : PrmDOUserControl
    {
        /// <summary>
        /// Written only by the constructor and SaveData, and read through the status property.
        /// </summary>
        private int? _status;

        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatus;

        /// <summary>
        /// Holds the result of the last SaveData call, so changing the drop-down does not change
        /// this value until SaveData runs again.
        /// </summary>
        public int? status
        {
            get { return _status; }
        }

        public ControlSelectERAStatus()
        {
            InitializeComponent();

            // Sets status to null before the first SaveData, so it reads null until then.
            _status = null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The list context is added only at runtime, so the designer never queries the status
            // list.
            if (!this.DesignMode)
            {
                // Setup context for find text ctrl.
                this._findStatus.ControlContext.Add("ListType", "EraStatus");
            }
        }

        /// <summary>
        /// Maps the selected display name to an EmedixStatusCodeEnum value. Names must match the
        /// list entries exactly, because the switch is case-sensitive. An unmatched name gives
        /// null, the same as no selection. Always returns true, so it never blocks a save.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // When nothing is selected, SelectedName is never read.
            if (_findStatus.SelectedItems.Count <= 0)
            {
                this._status = null;
            }
            else
            {
                // For example, "No Matched Claims" stores
                // (int)EmedixStatusCodeEnum.NO_MATCHED_CLAIMS, while "processed" in lower case
                // falls to default and stores null.
                switch (_findStatus.SelectedName)
                {
                    case "Unprocessed":
                        this._status = (int)EmedixStatusCodeEnum.UNPROCESSED;
                        break;

                    case "Processed":
                        this._status = (int)EmedixStatusCodeEnum.PROCESSED;
                        break;

                    case "Error":
                        this._status = (int)EmedixStatusCodeEnum.ERROR;
                        break;

                    case "Hold":
                        this._status = (int)EmedixStatusCodeEnum.HOLD;
                        break;

                    case "No Matched Claims":
                        this._status = (int)EmedixStatusCodeEnum.NO_MATCHED_CLAIMS;
                        break;

                    case "Busy":
                        this._status = (int)EmedixStatusCodeEnum.BUSY;
                        break;

                    default:
                        this._status = null;
                        break;
                }
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._findStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // _findStatus
            // 
            this._findStatus.AlwaysUseDropDown = true;
            this._findStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findStatus.BackColor = System.Drawing.SystemColors.Control;
            this._findStatus.FindTableName = "ListMisc";
            this._findStatus.Label = this._labelStatus;
            this._findStatus.Location = new System.Drawing.Point(148, 8);
            this._findStatus.Name = "_findStatus";
            this._findStatus.Size = new System.Drawing.Size(295, 20);
            this._findStatus.TabIndex = 485;
            this._findStatus.ToolTipText = "";
            // 
            // _labelStatus
            // 
            this._labelStatus.Location = new System.Drawing.Point(11, 8);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(94, 20);
            this._labelStatus.TabIndex = 486;
            this._labelStatus.Text = "Status";
            this._labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlSelectERAStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._findStatus);
            this.Controls.Add(this._labelStatus);
            this.Name = "ControlSelectERAStatus";
            this.Size = new System.Drawing.Size(456, 38);
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
