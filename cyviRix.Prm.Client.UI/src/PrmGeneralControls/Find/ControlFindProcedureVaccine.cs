/*
 * Find panel for procedure–vaccine links that adds a CPT picker over the "ListProcedure" table to
 * the generic find fields. When the panel opens outside the list editor with a "ProcedureUid" in
 * the control context, OnLoad fixes the picker to that procedure and locks it, and
 * AppendFindQualifierContext restricts results by procedure. ModifyDialog edits the vaccine behind
 * a selected link and maps the result back to a link uid.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using TraceLevel = System.Diagnostics.TraceLevel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    public class ControlFindProcedureVaccine : ControlFindGeneric {
        private FindTextControl findProcedure;
        private PrmLabel labelProcedure;
        private System.ComponentModel.Container components;

        #region Constructors

        protected ControlFindProcedureVaccine()
            : base() {
            InitializeComponent();
        }

        public ControlFindProcedureVaccine(FindDBAccess findDBAccess)
            : base(findDBAccess) {
            InitializeComponent();
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            findProcedure = new FindTextControl();
            labelProcedure = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.findProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(10, 84);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(165, 84);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(165, 104);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(9, 104);
            // 
            // findProcedure
            // 
            this.findProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findProcedure.ColumnName = "ProcedureUid";
            this.findProcedure.ControlContextKey = "ProcedureUid";
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.Label = labelProcedure;
            this.findProcedure.Location = new System.Drawing.Point(56, 58);
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.NameColumnName = "IDDescription";
            this.findProcedure.RelationStoredProcedure = null;
            this.findProcedure.RelationTable = null;
            this.findProcedure.Size = new System.Drawing.Size(288, 20);
            this.findProcedure.TabIndex = 10;
            // 
            // labelProcedure
            // 
            this.labelProcedure.Location = new System.Drawing.Point(8, 58);
            this.labelProcedure.Name = "labelProcedure";
            this.labelProcedure.Size = new System.Drawing.Size(42, 23);
            this.labelProcedure.TabIndex = 9;
            this.labelProcedure.Text = "CPT";
            this.labelProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindProcedureVaccine
            // 
            this.Controls.Add(findProcedure);
            this.Controls.Add(labelProcedure);
            this.Name = "ControlFindProcedureVaccine";
            this.Size = new System.Drawing.Size(356, 131);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(labelProcedure, 0);
            this.Controls.SetChildIndex(findProcedure, 0);
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.findProcedure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// After the base load, a hidden CPT picker leaves its area unused, so HeightDelta records
        /// the space from the picker's top to the bottom. With the designer sizes, 131 − 58 gives
        /// 73.
        /// </summary>
        public override void LoadData() {
            base.LoadData();

            if (!findProcedure.Visible) {
                this.HeightDelta = this.Height - this.findProcedure.Top;
            }
        }

        public override void InitDOControl(PrmDataObject dataObject) {
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// The list editor is recognised by the parent form's full type name. There the panel
        /// behaves like a plain generic find and leaves the CPT picker free.
        /// </summary>
        protected override void OnLoad(System.EventArgs e) {
            if (ParentForm != null && ParentForm.GetType().ToString() == "cyviRix.Prm.Client.PrmListEditor") {
                base.OnLoad(e);
                return;
            }

            // initialize the CPT from the user control context
            if (ControlContext["ProcedureUid"] != null) {
                // clear all items first
                this.findProcedure.SelectedItems.Clear();

                // The selection was just cleared, so the context procedure becomes the only
                // selected item, and disabling the picker keeps the user from switching to another
                // procedure.
                SelectedItem item = new SelectedItem();
                item.GuidKey = (System.Guid) ControlContext["ProcedureUid"];
                this.findProcedure.SelectedItems.Add(item);

                this.findProcedure.Enabled = false;
                this.findProcedure.ShowSelectedItems();

                if (this.ParentForm != null) {
                    // set prepopulate parameter to Hidden if CPT is set as this is required
                    ((FormFind) this.ParentForm).Prepopulate = ListFindTableBase.Prepopulates.Hidden;
                }

                base.OnLoad(e);
            }
        }

        /// <summary>
        /// guidParm holds the link uid, and its VaccineUid picks the vaccine to edit. An empty
        /// guidParm, or a vaccine that cannot be found, leads to a new vaccine object. On OK,
        /// guidParm becomes the uid of the first link found for the edited vaccine, or stays as
        /// passed if there is none. The method returns true on OK and false for any other dialog
        /// result.
        /// </summary>
        public override bool ModifyDialog(ref System.Guid guidParm) {
            System.Guid vaccineUid = System.Guid.Empty;
            if (!guidParm.Equals(System.Guid.Empty)) {
                ViewProcedureVaccine vlProcedureVaccine = (ViewProcedureVaccine) GetEntityObject(guidParm).GO;
                vaccineUid = (System.Guid) vlProcedureVaccine.GetProperty("VaccineUid");
            }

            // The object context stays open while the dialog and the relation lookup run, and it
            // is disposed when the method returns.
            using (ObjectContext context = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                ListVaccineFactory factory = new ListVaccineFactory(context);
                ListVaccine eoVaccine = factory.FindObject(vaccineUid);
                if (eoVaccine == null) {
                    /* no vaccine object found; create new one */
                    eoVaccine = factory.CreateObject();
                }

                PrmDataObject doVaccine = new PrmDataObject(eoVaccine);

                using (
                    FormEdit formEdit = new FormEdit(this.XmlFindAttributes.UIName, doVaccine,
                        new ControlVaccine())) {

                    if (formEdit.ShowDialog(Parent) == System.Windows.Forms.DialogResult.OK) {
                        if (this.XmlFindAttributes.GuidColumn != null &&
                            this.XmlFindAttributes.GuidColumn.Length > 0) {

                            RelVaccineTypeofVaccineFactory relationFactory =
                                new RelVaccineTypeofVaccineFactory(context);
                            // see if one already exists
                            RelVaccineTypeofVaccine eoRelation = relationFactory.FindFirst("VaccineUid = {0}",
                                formEdit.Guid);

                            if (eoRelation != null) {
                                guidParm = eoRelation.RelVaccineTypeofVaccineUid;
                            }
                        }

                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Outside the list editor a ProcedureUid condition is always appended. Without a context
        /// procedure it is still added, using Guid.Empty, so the search is never left unrestricted
        /// by procedure.
        /// </summary>
        public void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext,
            DynamicQualifier qualifier, System.Collections.ArrayList udfParameters) {
            if (this.ParentForm.GetType().ToString() != "cyviRix.Prm.Client.PrmListEditor") {
                if (controlContext["ProcedureUid"] != null) {
                    qualifier.AppendCondition("ProcedureUid", (System.Guid) controlContext["ProcedureUid"]);
                } else {
                    qualifier.AppendCondition("ProcedureUid", System.Guid.Empty);
                }
            }
        }
    }
}
