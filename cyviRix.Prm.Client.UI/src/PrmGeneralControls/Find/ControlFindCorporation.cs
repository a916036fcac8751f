/*
 * Find panel for corporations and employers that turns its filter boxes into search conditions and
 * adds corporation-specific maintenance. InitializeComponent binds each box to a column name and
 * context key; BuildControlFetchClause gives the address box its own like condition and leaves the
 * other controls to the base. The name and ID properties expose the matching boxes to the base
 * class. A File menu item sets or clears the ICD-10 start date on active insurance carriers, saves
 * them in a separate object context and then triggers a new search. Merge and delete hooks remap
 * Employer merges to the Corporation table and drop a loaded ViewEmployer before the base handling
 * runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Find panel for corporations and employers, filtering by ID, name, address, city, state, ZIP
    /// and an include-inactive flag.
    /// </summary>
    public class ControlFindCorporation : ControlFindBase
    {
        /// <summary>
        /// Designer-built filter controls; the base class reaches the name and ID boxes through the
        /// overridden properties further down.
        /// </summary>
        protected PrmLabel _labelZip;
        protected PrmLabel _labelCity;
        protected PrmLabel _labelState;
        protected PrmLabel prmAddress;
        protected PrmTextBox prmTextBox4;
        protected PrmLabel _labelName;
        protected PrmTextBox _textState;
        protected PrmTextBox prmTextBox2;
        protected PrmTextBox _textAddress;
        protected PrmTextBox _textName;
        protected PrmCheckBox _checkIncludeInactive;
        protected PrmTextBox textExternalId;
        protected PrmLabel labelExternalId;

        // required designer variable
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlFindCorporation()
        {
            // This constructor passes no FindDBAccess to the base and only builds the controls.
            InitializeComponent();
        }

        public ControlFindCorporation(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // The controls are built after the base constructor has received the FindDBAccess.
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

        #region Designer code for the GUI

        /// <summary>
        /// Each text box and the check box get a ColumnName and a ControlContextKey with the same
        /// value, for example City for the city box. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so the controls are laid out once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox4 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelZip
            // 
            this._labelZip.AutoSize = true;
            this._labelZip.Location = new System.Drawing.Point(325, 87);
            this._labelZip.Name = "_labelZip";
            this._labelZip.Size = new System.Drawing.Size(28, 17);
            this._labelZip.TabIndex = 42;
            this._labelZip.Text = "ZIP";
            this._labelZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCity
            // 
            this._labelCity.AutoSize = true;
            this._labelCity.Location = new System.Drawing.Point(2, 85);
            this._labelCity.Name = "_labelCity";
            this._labelCity.Size = new System.Drawing.Size(31, 17);
            this._labelCity.TabIndex = 41;
            this._labelCity.Text = "City";
            this._labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelState
            // 
            this._labelState.AutoSize = true;
            this._labelState.Location = new System.Drawing.Point(245, 87);
            this._labelState.Name = "_labelState";
            this._labelState.Size = new System.Drawing.Size(41, 17);
            this._labelState.TabIndex = 40;
            this._labelState.Text = "State";
            this._labelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmAddress
            // 
            this.prmAddress.AutoSize = true;
            this.prmAddress.Location = new System.Drawing.Point(2, 57);
            this.prmAddress.Name = "prmAddress";
            this.prmAddress.Size = new System.Drawing.Size(60, 17);
            this.prmAddress.TabIndex = 39;
            this.prmAddress.Text = "Address";
            this.prmAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox4
            // 
            this.prmTextBox4.ColumnName = "Zip";
            this.prmTextBox4.ControlContextKey = "Zip";
            this.prmTextBox4.Label = this._labelName;
            this.prmTextBox4.Location = new System.Drawing.Point(357, 85);
            this.prmTextBox4.Name = "prmTextBox4";
            this.prmTextBox4.Size = new System.Drawing.Size(77, 20);
            this.prmTextBox4.TabIndex = 38;
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(2, 29);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(45, 17);
            this._labelName.TabIndex = 32;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textState
            // 
            this._textState.ColumnName = "State";
            this._textState.ControlContextKey = "State";
            this._textState.Label = this._labelState;
            this._textState.Location = new System.Drawing.Point(289, 85);
            this._textState.Name = "_textState";
            this._textState.Size = new System.Drawing.Size(32, 20);
            this._textState.TabIndex = 37;
            // 
            // prmTextBox2
            // 
            this.prmTextBox2.ColumnName = "City";
            this.prmTextBox2.ControlContextKey = "City";
            this.prmTextBox2.Label = this._labelCity;
            this.prmTextBox2.Location = new System.Drawing.Point(66, 85);
            this.prmTextBox2.Name = "prmTextBox2";
            this.prmTextBox2.Size = new System.Drawing.Size(176, 20);
            this.prmTextBox2.TabIndex = 36;
            // 
            // _textAddress
            // 
            this._textAddress.ColumnName = "Address1";
            this._textAddress.ControlContextKey = "Address1";
            this._textAddress.Label = this.prmAddress;
            this._textAddress.Location = new System.Drawing.Point(66, 56);
            this._textAddress.Name = "_textAddress";
            this._textAddress.Size = new System.Drawing.Size(368, 20);
            this._textAddress.TabIndex = 35;
            // 
            // _textName
            // 
            this._textName.ColumnName = "Name";
            this._textName.ControlContextKey = "Name";
            this._textName.Label = this._labelName;
            this._textName.Location = new System.Drawing.Point(66, 29);
            this._textName.Name = "_textName";
            this._textName.Size = new System.Drawing.Size(368, 20);
            this._textName.TabIndex = 33;
            // 
            // _checkIncludeInactive
            // 
            this._checkIncludeInactive.AutoSize = true;
            this._checkIncludeInactive.ColumnName = "Inactive";
            this._checkIncludeInactive.ControlContextKey = "Inactive";
            this._checkIncludeInactive.Location = new System.Drawing.Point(5, 108);
            this._checkIncludeInactive.Name = "_checkIncludeInactive";
            this._checkIncludeInactive.Size = new System.Drawing.Size(229, 22);
            this._checkIncludeInactive.TabIndex = 34;
            this._checkIncludeInactive.Text = "Include in&active items in search";
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "ExternalID";
            this.textExternalId.ControlContextKey = "ExternalID";
            this.textExternalId.Label = this.labelExternalId;
            this.textExternalId.Location = new System.Drawing.Point(66, 3);
            this.textExternalId.Mask = null;
            this.textExternalId.Name = "textExternalId";
            this.textExternalId.OnEnterValue = null;
            this.textExternalId.Size = new System.Drawing.Size(84, 20);
            this.textExternalId.TabIndex = 44;
            // 
            // labelExternalId
            // 
            this.labelExternalId.AutoSize = true;
            this.labelExternalId.Location = new System.Drawing.Point(2, 3);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(21, 17);
            this.labelExternalId.TabIndex = 43;
            this.labelExternalId.Text = "ID";
            this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindCorporation
            // 
            this.Controls.Add(this.textExternalId);
            this.Controls.Add(this.labelExternalId);
            this.Controls.Add(this._labelZip);
            this.Controls.Add(this._labelCity);
            this.Controls.Add(this._labelState);
            this.Controls.Add(this.prmAddress);
            this.Controls.Add(this.prmTextBox4);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this._textState);
            this.Controls.Add(this.prmTextBox2);
            this.Controls.Add(this._textAddress);
            this.Controls.Add(this._textName);
            this.Controls.Add(this._checkIncludeInactive);
            this.Name = "ControlFindCorporation";
            this.Size = new System.Drawing.Size(441, 130);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Only the address box gets a like condition here, and an empty text or column name adds
        /// none. Every other control follows the base rules.
        /// </summary>
        protected override void BuildControlFetchClause(Control control, DynamicQualifier qualifier)
        {
            // Matches only the _textAddress instance itself; the city, state, ZIP, name and ID
            // boxes fall through to the base.
            if (control is PrmTextBox && control.Equals(_textAddress))
            {
                PrmTextBox aTextBox = (PrmTextBox)control;
                // A blank address box adds no condition, so results are not narrowed by address at
                // all.
                if (!Uty.IsStringEmpty(aTextBox.Text) && !Uty.IsStringEmpty(aTextBox.ColumnName))
                {
                    // The text goes to the column named by the box, Address1, with both boolean
                    // options set to true.
                    qualifier.AppendConditionLike(aTextBox.ColumnName, aTextBox.Text, true, true);
                }
            }
            else
            {
                base.BuildControlFetchClause(control, qualifier);
            }
        }

        /// <summary>
        /// The base class reads and writes the ID filter through this property, which maps straight
        /// onto textExternalId.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return this.textExternalId.Text;
            }
            set
            {
                this.textExternalId.Text = value;
            }
        }

        /// <summary>
        /// The name filter maps onto _textName in the same way.
        /// </summary>
        public override string NameText
        {
            get
            {
                return this._textName.Text;
            }
            set
            {
                this._textName.Text = value;
            }
        }

        /// <summary>
        /// The base class gets the name box itself, not only its text.
        /// </summary>
        protected override Control NameControl
        {
            get
            {
                return this._textName;
            }
        }

        /// <summary>
        /// The ID box is handed to the base class in the same way.
        /// </summary>
        protected override Control ExternalIDControl
        {
            get
            {
                return this.textExternalId;
            }
        }

        #region IDC10 maintenance code
        /// <summary>
        /// Sets or clears the ICD-10 start date on every active insurance carrier. Cancelling the
        /// date dialog, or answering No when the date is empty, returns before anything is loaded
        /// or changed.
        /// </summary>
        private void enableAllIDC10Payers_Click(object sender, EventArgs e)
        {
            using (PrmCursor aPrmCursor = new PrmCursor(this))
            {
                using (ControlICD10Date aControlICD10Date = new ControlICD10Date())
                {
                    using (FormEdit aFormEdit = new FormEdit("ICD-10 Start Date", Guid.Empty, aControlICD10Date))
                    {
                        // The date dialog is shown modal to this control's parent form and without
                        // a taskbar entry or minimize box.
                        aFormEdit.ShowInTaskbar = false;
                        aFormEdit.MinimizeBox = false;
                        if (aFormEdit.ShowDialog(this.ParentForm) == DialogResult.OK)
                        {
                            // An empty date means the user wants every active carrier's ICD-10
                            // date removed.
                            NeoDate aICD10Date = aControlICD10Date.Icd10Date;
                            if (!aICD10Date.HasValue)
                            {
                                string aMessage = "Removing this start date will remove the ICD-10 start date for all insurance payers. \n\n" +
                                                    "Select Yes to confirm removing all ICD-10 start dates. \n" +
                                                    "Select No to cancel this action.";
                                if (MessageBox.Show(aMessage, "ICD-10 Clear Date", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // Answering No ends here, before any context is created or any
                                    // carrier is loaded.
                                    return;
                                }
                            }

                            // The carriers are loaded and saved in this new context, separate from
                            // the find's own ObjectContext.
                            using (Neo.Core.ObjectContext aContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                            {
                                InsuranceCarrierFactory aInsuranceCarrierFactory = new InsuranceCarrierFactory(aContext);
                                // Only carriers with Inactive = false are loaded, so inactive
                                // carriers keep whatever date they have.
                                Neo.Core.IEntityObjectList<InsuranceCarrier> aInsuranceCarrierList = aInsuranceCarrierFactory.Find("Inactive = {0}", false);
                                foreach (InsuranceCarrier aInsuranceCarrier in aInsuranceCarrierList)
                                {
                                    // A null property means the carrier has no ICD-10 date yet.
                                    // For example, setting a date leaves a carrier that already
                                    // has one unchanged and fills in one that has none.
                                    object aItemProperty = aInsuranceCarrier.GetProperty("ICD10Date");
                                    // Setting a date fills in only carriers with no date yet and
                                    // keeps existing ones. Clearing the date overwrites every
                                    // active carrier.
                                    if (aItemProperty == null || !aICD10Date.HasValue)
                                    {
                                        aInsuranceCarrier.ICD10Date = aICD10Date;
                                        // Refreshes the corporation row of each changed carrier in
                                        // the result list.
                                        this.RequeryGuid(aInsuranceCarrier.CorporationUid);
                                    }
                                }

                                // All carriers are saved in one call after the loop, and then a
                                // fresh search shows the new dates.
                                aContext.SaveChanges();

                                // The search runs again only after SaveChanges, so it can show the
                                // saved dates.
                                this.OnNeedNewSearch();
                            }
                        }
                    }
                }
            }
        }

        public override void AddToFileMenu(PrmToolStripMenuItem menuFile)
        {
            // The item's Click is wired to enableAllIDC10Payers_Click through the constructor.
            PrmToolStripMenuItem aPrmToolStripMenuItem = new PrmToolStripMenuItem("ICD-10 Date...", this.enableAllIDC10Payers_Click);
            // The menu must already hold at least four items, or Insert throws. This runs before
            // the base adds its own items.
            menuFile.DropDownItems.Insert(4, aPrmToolStripMenuItem);

            // Items the base adds go in after the ICD-10 item has been inserted.
            base.AddToFileMenu(menuFile);
        }
        #endregion IDC10 maintenance code


        /// <summary>
        /// Merges of the Employer table are passed to the base under the table name Corporation.
        /// Every other table passes through unchanged.
        /// </summary>
        protected override void AppendMergeCommands(ArrayList objectContextCommands, string tableName, Guid originalUid, string originalName, Guid newUid, string newName)
        {
            if (tableName == "Employer")
            {
                // For example, merging one employer into another builds commands against
                // Corporation with the same uids and names.
                base.AppendMergeCommands(objectContextCommands, "Corporation", originalUid, originalName, newUid, newName);
            }
            else
            {
                base.AppendMergeCommands(objectContextCommands, tableName, originalUid, originalName, newUid, newName);
            }
        }


        /// <summary>
        /// For the ViewEmployer find, the matching local ViewEmployer in this find's context is
        /// deleted before the base handling. If it was never loaded locally, nothing extra happens.
        /// </summary>
        protected override void OnPrmObjectDeleted(string typeName, string objectName, Guid objectUid)
        {
            ViewEmployer aViewEmployer = null;

            // For any other find table, only the base handling runs.
            if (this.FindDBAccess.XmlFindAttributes.FindTableName == "ViewEmployer")
            {
                // GetLocalObject searches only this find's context and returns null when the
                // object was never loaded there.
                aViewEmployer = this.FindDBAccess.ObjectContext.GetLocalObject<ViewEmployer>(objectUid);

                if (aViewEmployer != null)
                {
                    aViewEmployer.Delete();
                }
            }

            // The base handling runs in every case, whether or not a local ViewEmployer was
            // deleted.
            base.OnPrmObjectDeleted(typeName, objectName, objectUid);
        }
    }
}
