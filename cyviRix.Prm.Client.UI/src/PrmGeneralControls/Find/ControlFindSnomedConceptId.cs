/*
 * A SNOMED concept search panel built on ControlFindBase. Its concept ID and term text boxes serve
 * as the base's ExternalIdText and NameText properties. At run time, if FindDBAccess has exactly
 * one preselected item, OnLoad copies that item's ExternalId into the concept ID box and queues a
 * search. When the search conditions are built, a non-blank category adds a like condition on
 * "category". Both constructors call InitializeComponent before any field is used.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindSnomedConceptId : ControlFindBase
    {
        public ControlFindSnomedConceptId()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the data access object to the base; OnLoad later reads its SelectedItems to
        /// decide whether to prefill and search.
        /// </summary>
        public ControlFindSnomedConceptId(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the concept ID text box directly, so the assignment in OnLoad shows the
        /// preselected item's ExternalId there.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return this.textBoxConceptID.Text;
            }
            set
            {
                this.textBoxConceptID.Text = value;
            }
        }

        public override string NameText
        {
            get
            {
                return this.textBoxTerm.Text;
            }
            set
            {
                this.textBoxTerm.Text = value;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Prefill and search only at run time and only with exactly one preselected item; none
            // or several leave the fields as they are.
            if (this.DesignMode == false
                && this.FindDBAccess != null
                && this.FindDBAccess.SelectedItems != null
                && this.FindDBAccess.SelectedItems.Count == 1)
            {
                this.ExternalIdText = this.FindDBAccess.SelectedItems.Item(0).ExternalId;
                // BeginInvoke queues the search on the message loop, so it runs after OnLoad,
                // including the base load, has returned, not during loading.
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.OnSearch));
            }
        }

        /// <summary>
        /// Calls the base first, so the category condition is appended after whatever conditions
        /// the base adds.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);

            // A blank or whitespace-only category adds no condition; otherwise the trimmed text is
            // used.
            if (string.IsNullOrEmpty(this.findSnomedCategory.Text.Trim()) == false)
            {
                qualifier.AppendConditionLike("category", this.findSnomedCategory.Text.Trim(), false, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ColumnName and ControlContextKey values link the check box and the two text boxes to
        /// "Inactive", "Name" and "ExternalID". The category control is given the table name
        /// "FindSnomedCategory".
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTerm = new PrmLabel();
            this.checkBoxIncludeInactive = new PrmCheckBox();
            this.textBoxTerm = new PrmTextBox();
            this.findSnomedCategory = new FindTextControl();
            this.textBoxConceptID = new PrmTextBox();
            this.labelConceptID = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConceptID)).BeginInit();
            this.SuspendLayout();
            //
            // labelTerm
            //
            this.labelTerm.AutoSize = true;
            this.labelTerm.Location = new System.Drawing.Point(10, 38);
            this.labelTerm.Name = "labelTerm";
            this.labelTerm.Size = new System.Drawing.Size(77, 13);
            this.labelTerm.TabIndex = 0;
            this.labelTerm.Text = "SNOMED term";
            this.labelTerm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // checkBoxIncludeInactive
            //
            this.checkBoxIncludeInactive.Actions = null;
            this.checkBoxIncludeInactive.AutoSize = true;
            this.checkBoxIncludeInactive.ColumnName = "Inactive";
            this.checkBoxIncludeInactive.ControlContextKey = "Inactive";
            this.checkBoxIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxIncludeInactive.Location = new System.Drawing.Point(14, 98);
            this.checkBoxIncludeInactive.Name = "checkBoxIncludeInactive";
            this.checkBoxIncludeInactive.Size = new System.Drawing.Size(129, 17);
            this.checkBoxIncludeInactive.TabIndex = 1;
            this.checkBoxIncludeInactive.Text = "Include inactive terms";
            this.checkBoxIncludeInactive.UseVisualStyleBackColor = true;
            //
            // textBoxTerm
            //
            this.textBoxTerm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTerm.ColumnName = "Name";
            this.textBoxTerm.ControlContextKey = "Name";
            this.textBoxTerm.Location = new System.Drawing.Point(167, 38);
            this.textBoxTerm.Name = "textBoxTerm";
            this.textBoxTerm.Size = new System.Drawing.Size(225, 23);
            this.textBoxTerm.TabIndex = 2;
            //
            // findSnomedCategory
            //
            this.findSnomedCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedCategory.BackColor = System.Drawing.SystemColors.Control;
            this.findSnomedCategory.FindTableName = "FindSnomedCategory";
            this.findSnomedCategory.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findSnomedCategory.LabelText = "SNOMED category";
            this.findSnomedCategory.LeftSideOffset = 152;
            this.findSnomedCategory.Location = new System.Drawing.Point(14, 68);
            this.findSnomedCategory.Name = "findSnomedCategory";
            this.findSnomedCategory.Size = new System.Drawing.Size(405, 23);
            this.findSnomedCategory.TabIndex = 3;
            this.findSnomedCategory.ToolTipText = "";
            //
            // textBoxConceptID
            //
            this.textBoxConceptID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxConceptID.ColumnName = "ExternalID";
            this.textBoxConceptID.ControlContextKey = "ExternalID";
            this.textBoxConceptID.Location = new System.Drawing.Point(167, 7);
            this.textBoxConceptID.Name = "textBoxConceptID";
            this.textBoxConceptID.Size = new System.Drawing.Size(225, 23);
            this.textBoxConceptID.TabIndex = 5;
            //
            // labelConceptID
            //
            this.labelConceptID.AutoSize = true;
            this.labelConceptID.Location = new System.Drawing.Point(10, 7);
            this.labelConceptID.Name = "labelConceptID";
            this.labelConceptID.Size = new System.Drawing.Size(111, 13);
            this.labelConceptID.TabIndex = 4;
            this.labelConceptID.Text = "SNOMED Concept ID";
            this.labelConceptID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ControlFindSnomedConceptId
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxConceptID);
            this.Controls.Add(this.labelConceptID);
            this.Controls.Add(this.findSnomedCategory);
            this.Controls.Add(this.textBoxTerm);
            this.Controls.Add(this.checkBoxIncludeInactive);
            this.Controls.Add(this.labelTerm);
            this.Name = "ControlFindSnomedConceptId";
            this.Size = new System.Drawing.Size(432, 127);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConceptID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private PrmLabel labelTerm;
        private PrmCheckBox checkBoxIncludeInactive;
        private PrmTextBox textBoxTerm;
        /// <summary>
        /// Its trimmed Text is the only input that AppendFindQualifier reads directly.
        /// </summary>
        private FindTextControl findSnomedCategory;
        private PrmTextBox textBoxConceptID;
        private PrmLabel labelConceptID;
    }
}
