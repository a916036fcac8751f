/*
 * Code search panel built on ControlFindGeneric. It relabels the inherited name box as "Code",
 * binds it to the Code column, and adds Description and Notes boxes. AppendFindQualifier turns
 * each non-empty extra box into a substring match, then lets the base add its own conditions.
 */
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindCode :  ControlFindGeneric
	{

        private PrmLabel prmLabelDesc;
        private PrmTextBox txtDesc;
        private PrmLabel labelNote;
        private PrmTextBox txtNotes;



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        
        /// <summary>
        /// The protected parameterless constructor builds the same layout without a FindDBAccess.
        /// </summary>
        protected ControlFindCode() : base()
		{
            InitializeComponent();
		}

        public ControlFindCode(FindDBAccess findDBAccess) : base(findDBAccess)
        {        
            InitializeComponent();
        }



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

        /// <summary>
        /// An empty box adds no condition. Typing "abc" in Desc appends Description LIKE "%abc%",
        /// which matches any description containing abc. Notes works the same way.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if (!string.IsNullOrEmpty(txtDesc.Text))
                qualifier.AppendCondition("Description", DynamicQualifier.ComparisonType.Like, "%" + txtDesc.Text + "%");

            if (!string.IsNullOrEmpty(txtNotes.Text))
                qualifier.AppendCondition("Notes", DynamicQualifier.ComparisonType.Like, "%" + txtNotes.Text + "%");
            base.AppendFindQualifier(qualifier, udfParameters);
        }

        		
        /// <summary>
        /// Also moves the inherited checkboxes and makes the two user-defined checkboxes visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelDesc = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtDesc = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 31);
            this.labelName.Size = new System.Drawing.Size(32, 13);
            this.labelName.Text = "Code";
            // 
            // textName
            // 
            this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textName.ColumnName = "Code";
            this.textName.ControlContextKey = "Code";
            this.textName.Location = new System.Drawing.Point(56, 31);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 112);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(210, 112);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 133);
            this.checkOnlyUserDefined.Visible = true;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 133);
            this.checkUserDefined.Visible = true;
            // 
            // prmLabelDesc
            // 
            this.prmLabelDesc.AutoSize = true;
            this.prmLabelDesc.Location = new System.Drawing.Point(8, 58);
            this.prmLabelDesc.Name = "prmLabelDesc";
            this.prmLabelDesc.Size = new System.Drawing.Size(32, 13);
            this.prmLabelDesc.TabIndex = 7;
            this.prmLabelDesc.Text = "Desc";
            this.prmLabelDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDesc.Location = new System.Drawing.Point(56, 58);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(360, 27);
            this.txtDesc.TabIndex = 8;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(8, 85);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(35, 13);
            this.labelNote.TabIndex = 9;
            this.labelNote.Text = "Notes";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  | System.Windows.Forms.AnchorStyles.Right)); ;
            this.txtNotes.Location = new System.Drawing.Point(56, 85);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(360, 27);
            this.txtNotes.TabIndex = 10;
            // 
            // ControlFindCode
            // 
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.prmLabelDesc);
            this.Name = "ControlFindCode";
            this.Size = new System.Drawing.Size(431, 157);
            this.Controls.SetChildIndex(this.prmLabelDesc, 0);
            this.Controls.SetChildIndex(this.txtDesc, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelNote, 0);
            this.Controls.SetChildIndex(this.txtNotes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
