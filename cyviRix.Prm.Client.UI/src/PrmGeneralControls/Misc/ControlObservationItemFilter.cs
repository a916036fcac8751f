/*
 * A WinForms row control that edits one observation-item filter: an item chosen in a find control,
 * a relational operator, a data value and an And/Or conjunctor. Init binds the row to a data
 * object and makes it either a header row that shows only the labels or an editing row that shows
 * only the inputs. It then runs the selection handler once so the required flags match the
 * starting selection. LoadData and SaveData handle the Conjunctor flag through the two radio
 * buttons and leave the other inputs to the base class. The ISpreadable members forward to the
 * control's own properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class ControlObservationItemFilter : PrmDOUserControl, ISpreadable
    {
        public ControlObservationItemFilter()
        {
            InitializeComponent();
        }

        #region Components
        private System.ComponentModel.IContainer components;
        private FindTextControl findObservationItem;
        private PrmLabel labelDataValue;
        private PrmTextBox prmTextBoxDataValue;
        private PrmLabel labelOperand;
        private FindTextControl findTextControlOperator;
        private IUserSpreadControl spread;
        private PrmLabel labelItem;
        private PrmRadioButton radioConjunctorAnd;
        private PrmRadioButton radioConjunctorOr;

        #endregion

        #region Data properties

        /// <summary>
        /// Returns true unconditionally, so header and editing rows alike report that they may be
        /// deleted.
        /// </summary>
        public bool AllowDelete
        {
            get { return true; }
        }

        #endregion Data properties

        #region Init
        /// <summary>
        /// Raised only from the selection handler, and only when at least one observation item is
        /// selected.
        /// </summary>
        public event EventHandler DataValidated;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.spread = spread;

            // The cast uses as, so an object that is not an IGeneralObject reaches PrmDataObject
            // as null.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));

            // Visibility
            labelItem.Visible = header;
            labelDataValue.Visible = header;
            labelOperand.Visible = header;

            this.findObservationItem.Visible = !header;
            this.findTextControlOperator.Visible = !header;
            this.radioConjunctorAnd.Visible = !header;
            this.radioConjunctorOr.Visible = !header;
            this.prmTextBoxDataValue.Visible = !header;

            // Running the handler here sets the Required flags and the default conjunctor for the
            // starting selection; otherwise they would stay at their designer values until the
            // user changed the selection.
            this.findLabResults_SelectionChanged(null, EventArgs.Empty);
        }

        public object SpreadDataObject
        {
            // Yields null while no data object is bound.
            get { return DataObject != null ? DataObject.GO : null; }
        }

        #endregion Init
        /// <summary>
        /// Wired to findObservationItem.SelectionChanged in InitializeComponent, and also called
        /// directly from Init with a null sender.
        /// </summary>
        void findLabResults_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (this.findObservationItem.SelectedItems.Count > 0)
                {
                    if (DataValidated != null)
                        DataValidated(this, EventArgs.Empty);

                    // Required on all when one is selected
                    this.findTextControlOperator.Required = true;
                    this.prmTextBoxDataValue.Required = true;

                    // Defaults to And only when neither button is checked, so an Or already chosen
                    // or loaded is kept.
                    if (!radioConjunctorAnd.Checked && !radioConjunctorOr.Checked)
                    {
                        this.radioConjunctorAnd.Checked = true;
                    }
                }
                else
                {
                    // With no item selected the row may stay blank, so the operator and value are
                    // no longer required.
                    this.findTextControlOperator.Required = false;
                    this.prmTextBoxDataValue.Required = false;
                }
            }
        }

        public override void LoadData()
        {
            RelEduFormObservationItem emmrObj = DataObject.EO as RelEduFormObservationItem;
            if (emmrObj == null)
                return;

            // A DBNull Conjunctor is shown as And, true as And and false as Or; for example, a
            // stored false checks the Or button.
            if (emmrObj.IsDBNullValue("Conjunctor") || emmrObj.Conjunctor)
                this.radioConjunctorAnd.Checked = true;
            else
                this.radioConjunctorOr.Checked = true;
            
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            RelEduFormObservationItem emmrObj = DataObject.EO as RelEduFormObservationItem;
            // Writes true for And and false for Or, which mirrors LoadData; if neither button is
            // checked, false is written.
            emmrObj.Conjunctor = this.radioConjunctorAnd.Checked;
            return base.SaveData (bBypassRequiredCheck);
        }

        #region Dispose and InitializeComponent
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findObservationItem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelDataValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxDataValue = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelOperand = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlOperator = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelItem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioConjunctorAnd = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioConjunctorOr = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.findObservationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDataValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // findObservationItem
            // 
            this.findObservationItem.Actions = null;
            this.findObservationItem.BackColor = System.Drawing.SystemColors.Control;
            this.findObservationItem.ColumnName = "ObservationItemUid";
            this.findObservationItem.ControlContextKey = "ObservationItemUid";
            this.findObservationItem.FindTableName = "FindVitalsObservation";
            this.findObservationItem.LabelText = "";
            this.findObservationItem.Location = new System.Drawing.Point(3, 3);
            this.findObservationItem.Name = "findObservationItem";
            this.findObservationItem.Size = new System.Drawing.Size(231, 21);
            this.findObservationItem.TabIndex = 9;
            this.findObservationItem.ToolTipText = "";
            this.findObservationItem.SelectionChanged += new System.EventHandler(this.findLabResults_SelectionChanged);
            // 
            // labelDataValue
            // 
            this.labelDataValue.AutoSize = true;
            this.labelDataValue.Location = new System.Drawing.Point(388, 6);
            this.labelDataValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDataValue.Name = "labelDataValue";
            this.labelDataValue.Size = new System.Drawing.Size(34, 13);
            this.labelDataValue.TabIndex = 15;
            this.labelDataValue.Text = "Value";
            this.labelDataValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDataValue
            // 
            this.prmTextBoxDataValue.ColumnName = "DataValue";
            this.prmTextBoxDataValue.ControlContextKey = "DataValue";
            this.prmTextBoxDataValue.Location = new System.Drawing.Point(390, 3);
            this.prmTextBoxDataValue.Margin = new System.Windows.Forms.Padding(2);
            this.prmTextBoxDataValue.Name = "prmTextBoxDataValue";
            this.prmTextBoxDataValue.Size = new System.Drawing.Size(86, 21);
            this.prmTextBoxDataValue.TabIndex = 14;
            // 
            // labelOperand
            // 
            this.labelOperand.AutoSize = true;
            this.labelOperand.Location = new System.Drawing.Point(251, 6);
            this.labelOperand.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOperand.Name = "labelOperand";
            this.labelOperand.Size = new System.Drawing.Size(50, 13);
            this.labelOperand.TabIndex = 12;
            this.labelOperand.Text = "Result is ";
            this.labelOperand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlOperator
            // 
            this.findTextControlOperator.Actions = null;
            this.findTextControlOperator.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlOperator.ColumnName = "RelationalOperatorUid";
            this.findTextControlOperator.ControlContextKey = "RelationalOperatorUid";
            this.findTextControlOperator.FindTableName = "ListRelationalOperator";
            this.findTextControlOperator.Location = new System.Drawing.Point(253, 3);
            this.findTextControlOperator.Margin = new System.Windows.Forms.Padding(2);
            this.findTextControlOperator.Name = "findTextControlOperator";
            this.findTextControlOperator.Size = new System.Drawing.Size(121, 21);
            this.findTextControlOperator.TabIndex = 10;
            this.findTextControlOperator.ToolTipText = "";
            // 
            // labelItem
            // 
            this.labelItem.AutoSize = true;
            this.labelItem.Location = new System.Drawing.Point(2, 6);
            this.labelItem.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(87, 13);
            this.labelItem.TabIndex = 16;
            this.labelItem.Text = "Observation Item";
            this.labelItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioConjunctorAnd
            // 
            this.radioConjunctorAnd.Actions = null;
            this.radioConjunctorAnd.AutoSize = true;
            this.radioConjunctorAnd.AutoUseParentDataObject = false;
            this.radioConjunctorAnd.ControlContextKey = "Conjunctor";
            this.radioConjunctorAnd.Location = new System.Drawing.Point(490, 4);
            this.radioConjunctorAnd.Margin = new System.Windows.Forms.Padding(2);
            this.radioConjunctorAnd.Name = "radioConjunctorAnd";
            this.radioConjunctorAnd.Size = new System.Drawing.Size(50, 18);
            this.radioConjunctorAnd.TabIndex = 17;
            this.radioConjunctorAnd.TabStop = true;
            this.radioConjunctorAnd.Text = "And";
            this.radioConjunctorAnd.UseVisualStyleBackColor = true;
            // 
            // radioConjunctorOr
            // 
            this.radioConjunctorOr.Actions = null;
            this.radioConjunctorOr.AutoSize = true;
            this.radioConjunctorOr.AutoUseParentDataObject = false;
            this.radioConjunctorOr.ControlContextKey = "Conjunctor";
            this.radioConjunctorOr.Location = new System.Drawing.Point(548, 4);
            this.radioConjunctorOr.Margin = new System.Windows.Forms.Padding(2);
            this.radioConjunctorOr.Name = "radioConjunctorOr";
            this.radioConjunctorOr.Size = new System.Drawing.Size(42, 18);
            this.radioConjunctorOr.TabIndex = 18;
            this.radioConjunctorOr.TabStop = true;
            this.radioConjunctorOr.Text = "Or";
            this.radioConjunctorOr.UseVisualStyleBackColor = true;
            // 
            // ControlObservationItemFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioConjunctorOr);
            this.Controls.Add(this.radioConjunctorAnd);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.labelDataValue);
            this.Controls.Add(this.prmTextBoxDataValue);
            this.Controls.Add(this.labelOperand);
            this.Controls.Add(this.findTextControlOperator);
            this.Controls.Add(this.findObservationItem);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlObservationItemFilter";
            this.Size = new System.Drawing.Size(600, 28);
            ((System.ComponentModel.ISupportInitialize)(this.findObservationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDataValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion Dispose and InitializeComponent


        #region ISpreadable members

        /// <summary>
        /// Each ISpreadable member below reads and writes the matching property of this control
        /// directly.
        /// </summary>
        string ISpreadable.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        System.Drawing.Point ISpreadable.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        System.Drawing.Size ISpreadable.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }

        int ISpreadable.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        int ISpreadable.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        int ISpreadable.Top
        {
            get { return this.Top; }
            set { this.Top = value; }
        }

        object ISpreadable.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        bool ISpreadable.Enabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }

        #endregion
    }
}
