/*
 * Shows who created a record and who completed it, with the completion date, as read-only text in
 * one row. InitComponent lays out two captions and two bordered value labels. After construction,
 * InitDOControl binds a data object and fills the value labels from its CreatedBy.FullName,
 * CompletedBy.FullName and DateCompleted properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Windows.Forms.Layout;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlCreatedCompleteBy : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        public ControlCreatedCompleteBy()
        {
            InitializeComponent();
        }
        #region Cleanup

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        #endregion

        #region User Controls

        private PrmLabel _labelCreatedBy;
        private PrmLabel _labelCompletedBy;
        private PrmLabel _labelCreatedByValue;
        private PrmLabel _labelCompletedByValue;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelCreatedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCompletedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCreatedByValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCompletedByValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // _labelCreatedBy
            // 
            this._labelCreatedBy.Location = new System.Drawing.Point(4, 4);
            this._labelCreatedBy.Name = "_labelCreatedBy";
            this._labelCreatedBy.Size = new System.Drawing.Size(64, 20);
            this._labelCreatedBy.TabIndex = 19;
            this._labelCreatedBy.Text = "Created By";
            this._labelCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCompletedBy
            // 
            this._labelCompletedBy.Location = new System.Drawing.Point(376, 4);
            this._labelCompletedBy.Name = "_labelCompletedBy";
            this._labelCompletedBy.Size = new System.Drawing.Size(76, 20);
            this._labelCompletedBy.TabIndex = 21;
            this._labelCompletedBy.Text = "Completed By";
            this._labelCompletedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCreatedByValue
            // 
            this._labelCreatedByValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._labelCreatedByValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelCreatedByValue.Location = new System.Drawing.Point(68, 4);
            this._labelCreatedByValue.Name = "_labelCreatedByValue";
            this._labelCreatedByValue.Size = new System.Drawing.Size(292, 20);
            this._labelCreatedByValue.TabIndex = 23;
            this._labelCreatedByValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCompletedByValue
            // 
            this._labelCompletedByValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._labelCompletedByValue.Location = new System.Drawing.Point(452, 4);
            this._labelCompletedByValue.Name = "_labelCompletedByValue";
            this._labelCompletedByValue.Size = new System.Drawing.Size(292, 20);
            this._labelCompletedByValue.TabIndex = 24;
            this._labelCompletedByValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCreatedCompleteBy
            // 
            this.Controls.Add(this._labelCompletedByValue);
            this.Controls.Add(this._labelCreatedByValue);
            this.Controls.Add(this._labelCompletedBy);
            this.Controls.Add(this._labelCreatedBy);
            this.Name = "ControlCreatedCompleteBy";
            this.Size = new System.Drawing.Size(628, 28);
            this.ResumeLayout(false);

        }

        #endregion

        #region DataBinding Methods


        public override void InitDOControl(PrmDataObject dataObjectParm)
        {

            // The base call runs first because the reads below go through the DataObject property
            // rather than the parameter.
            base.InitDOControl(dataObjectParm);

            object valAny;
            valAny = DataObject.GetProperty("CreatedBy.FullName");
            // A null creator name is shown as "System" rather than left blank.
            _labelCreatedByValue.Text = (valAny == null)? "System": valAny.ToString();
            valAny = DataObject.GetProperty("CompletedBy.FullName");
            object valDate = DataObject.GetProperty("DateCompleted");
            // A null name or date becomes an empty part, so a name with no date reads as the name
            // followed by " on ".
            _labelCompletedByValue.Text = (valAny == null ? "" : valAny.ToString()) +
                                          " on " + (valDate == null ? "" : ((DateTime)valDate).ToString());
            // When both name and date are null, the joined text is exactly " on ", and it is
            // cleared so the box shows nothing.
            if (_labelCompletedByValue.Text == " on ")
            {
                _labelCompletedByValue.Text = "";
            }
            
        }
        #endregion
    }

}
