/*
 * Find panel for claim clearinghouses, with an ID box, a Name box and an include-inactive
 * checkbox, each tied to a column name and a context key. The static AppendFindQualifierContext
 * method limits results to two ClearingHouseType values. OnNew and OnModify both open the same
 * FormEdit dialog around a ControlClaimClearingHouse editor. The objects they edit come from a
 * ListClaimClearingHouseFactory bound to this control's DataObject context. The overridden text
 * and control properties give the base class the two text boxes, so it can read or pre-fill them.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Security.Cryptography;

    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UtilityLibrary;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

    using Neo.Core.Qualifiers;
    using System.Security.Policy;

    public class ControlFindClaimClearingHouse : ControlFindBase
    {
        /// <summary>
        /// Each search input has a ColumnName and ControlContextKey set in InitializeComponent:
        /// ExternalID, Name and Inactive.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeInactive;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtName;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelName;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtExternalID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExternalId;

        System.ComponentModel.IContainer components;



        public ControlFindClaimClearingHouse(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            this.InitializeComponent();
        }



        /// <summary>
        /// The components container is disposed only when disposing is true and it exists;
        /// base.Dispose runs in every case.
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
		        
        /// <summary>
        /// Builds the layout. Each text box is linked to its label through the Label property, and
        /// the tab order runs ID (6), Name (8), then the checkbox (9). BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Actions = null;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point(7, 70);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(127, 16);
            this.checkIncludeInactive.TabIndex = 9;
            this.checkIncludeInactive.Text = "Include inactive items";
            // 
            // txtName
            // 
            this.txtName.ColumnName = "Name";
            this.txtName.ControlContextKey = "Name";
            this.txtName.Label = this.labelName;
            this.txtName.Location = new System.Drawing.Point(54, 42);
            this.txtName.Mask = null;
            this.txtName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtName.Name = "txtName";
            this.txtName.OnEnterValue = null;
            this.txtName.Padding = new System.Windows.Forms.Padding(4);
            this.txtName.Size = new System.Drawing.Size(288, 22);
            this.txtName.TabIndex = 8;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(6, 42);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(44, 20);
            this.labelName.TabIndex = 7;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExternalID
            // 
            this.txtExternalID.ColumnName = "ExternalID";
            this.txtExternalID.ControlContextKey = "ExternalID";
            this.txtExternalID.Label = this.labelExternalId;
            this.txtExternalID.Location = new System.Drawing.Point(54, 14);
            this.txtExternalID.Mask = null;
            this.txtExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtExternalID.Name = "txtExternalID";
            this.txtExternalID.OnEnterValue = null;
            this.txtExternalID.Padding = new System.Windows.Forms.Padding(4);
            this.txtExternalID.Size = new System.Drawing.Size(84, 22);
            this.txtExternalID.TabIndex = 6;
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(6, 14);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(44, 20);
            this.labelExternalId.TabIndex = 5;
            this.labelExternalId.Text = "ID";
            this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindClaimClearingHouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtExternalID);
            this.Controls.Add(this.labelExternalId);
            this.Name = "ControlFindClaimClearingHouse";
            this.Size = new System.Drawing.Size(348, 100);
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // The two equality conditions sit inside an OR group, so a row matches when
            // ClearingHouseType is 1 or 2; EndGroupCondition must close the group that
            // BeginGroupCondition opened.
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
            qualifier.AppendCondition("ClearingHouseType", 1);
            qualifier.AppendCondition("ClearingHouseType", 2);
            qualifier.EndGroupCondition();
        }

        #region OnNew/OnModify
        /// <summary>
        /// Create a new item and associate it with the find control.
        /// </summary>
        /// <returns>Returns true if a new item was created; otherwise false.</returns>
        public override bool OnNew()
        {
            // The factory shares this control's data context, so the new object and the dialog's
            // edits live in that context.
            cyviRix.Prm.BusinessObject.ListClaimClearingHouseFactory factory = new ListClaimClearingHouseFactory(this.DataObject.Context);
            cyviRix.Prm.BusinessObject.ListClaimClearingHouse clearingHouse = factory.CreateObject();
            using (FormEdit form = new FormEdit("Clearinghouse", new PrmDataObject(clearingHouse), new ControlClaimClearingHouse()))
            {
                if (form.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    // Stores the new item's uid as this control's GUID, and returning true reports
                    // to the caller that an item was created.
                    this.GUID = clearingHouse.ClaimClearingHouseUid;
                    return true;
                }

                // When the dialog is not accepted and the object is still in the Added state, it
                // is deleted so the cancelled new item does not stay in the context.
                if (clearingHouse != null && ((cyviRix.Prm.BusinessObject.ListClaimClearingHouse)clearingHouse).RowState == DataRowState.Added)
                    clearingHouse.Delete();
            }

            return false;
        }

        /// <summary>
        /// Allows the user to modify the selected find item
        /// </summary>
        /// <param name="selectedGuid">the GUID for the selected item</param>
        /// <returns>true if modified; otherwise false</returns>
        public override bool OnModify(Guid selectedGuid)
        {
            ListClaimClearingHouseFactory factory = new ListClaimClearingHouseFactory(this.DataObject.Context);
            // Looks up the selected item by its uid in the same context that OnNew uses.
            cyviRix.Prm.BusinessObject.ListClaimClearingHouse clearingHouse = factory.FindObject(selectedGuid);
            using (FormEdit form = new FormEdit("Clearinghouse", new PrmDataObject(clearingHouse), new ControlClaimClearingHouse()))
            {
                if (form.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    // Returns true only when the dialog closes with OK; any other result falls
                    // through to false.
                    return true;
                }
            }

            return false;
        }
        #endregion



        #region FieldProperties

        /// <summary>
        /// Reads and writes go straight through to the text box, so setting this pre-fills the ID
        /// search field.
        /// </summary>
        public override string ExternalIdText
        {
            get { return this.txtExternalID.Text; }
            set { this.txtExternalID.Text = value; }
        }

        public override string NameText
        {
            get { return this.txtName.Text; }
            set { this.txtName.Text = value; }
        }

        /// <summary>
        /// Hands the base class the actual Name box, and ExternalIDControl below does the same for
        /// the ID box.
        /// </summary>
        protected override Control NameControl
        {
            get { return txtName; }
        }

        protected override Control ExternalIDControl
        {
            get { return txtExternalID; }
        }

        #endregion
    }
}
