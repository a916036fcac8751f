using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    partial class UserDefinedNumericControlDesignTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        BaseControls.PrmTextBox textMinValue;
        System.Windows.Forms.Label labelMinValue;
        BaseControls.PrmTextBox textMaxValue;
        System.Windows.Forms.Label labelMaxValue;
        System.Windows.Forms.Label labelDefaultValue;
        BaseControls.PrmLabel prmLabel1;
        BaseControls.PrmNumericUpDown numericDecimalPlaces;
        BaseControls.PrmTextBox textDefaultValue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textMinValue = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelMinValue = new System.Windows.Forms.Label();
            this.textMaxValue = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelMaxValue = new System.Windows.Forms.Label();
            this.textDefaultValue = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelDefaultValue = new System.Windows.Forms.Label();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericDecimalPlaces = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.textMinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPlaces)).BeginInit();
            this.SuspendLayout();
            // 
            // textMinValue
            // 
            this.textMinValue.AcceptsReturn = false;
            this.textMinValue.AllowModifiedEvent = true;
            this.textMinValue.AutoSize = true;
            this.textMinValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textMinValue.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textMinValue.ColumnName = null;
            this.textMinValue.ControlContextKey = null;
            this.textMinValue.HideSelection = true;
            this.textMinValue.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textMinValue.Location = new System.Drawing.Point(96, 24);
            this.textMinValue.Mask = null;
            this.textMinValue.MaxLength = 32767;
            this.textMinValue.Modified = false;
            this.textMinValue.Multiline = false;
            this.textMinValue.Name = "textMinValue";
            this.textMinValue.OnEnterValue = null;
            this.textMinValue.PasswordChar = '\0';
            this.textMinValue.ReadOnly = false;
            this.textMinValue.Required = false;
            this.textMinValue.SaveWhenModified = true;
            this.textMinValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textMinValue.SelectedText = "";
            this.textMinValue.SelectionLength = 0;
            this.textMinValue.SelectionStart = 0;
            this.textMinValue.Size = new System.Drawing.Size(88, 24);
            this.textMinValue.TabIndex = 2;
            this.textMinValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textMinValue.ToolTipText = "";
            this.textMinValue.WordWrap = true;
            // 
            // labelMinValue
            // 
            this.labelMinValue.Location = new System.Drawing.Point(0, 24);
            this.labelMinValue.Name = "labelMinValue";
            this.labelMinValue.Size = new System.Drawing.Size(80, 24);
            this.labelMinValue.TabIndex = 1;
            this.labelMinValue.Text = "Mi&n Value";
            this.labelMinValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textMaxValue
            // 
            this.textMaxValue.AcceptsReturn = false;
            this.textMaxValue.AllowModifiedEvent = true;
            this.textMaxValue.AutoSize = true;
            this.textMaxValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textMaxValue.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textMaxValue.ColumnName = null;
            this.textMaxValue.ControlContextKey = null;
            this.textMaxValue.HideSelection = true;
            this.textMaxValue.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textMaxValue.Location = new System.Drawing.Point(96, 48);
            this.textMaxValue.Mask = null;
            this.textMaxValue.MaxLength = 32767;
            this.textMaxValue.Modified = false;
            this.textMaxValue.Multiline = false;
            this.textMaxValue.Name = "textMaxValue";
            this.textMaxValue.OnEnterValue = null;
            this.textMaxValue.PasswordChar = '\0';
            this.textMaxValue.ReadOnly = false;
            this.textMaxValue.Required = false;
            this.textMaxValue.SaveWhenModified = true;
            this.textMaxValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textMaxValue.SelectedText = "";
            this.textMaxValue.SelectionLength = 0;
            this.textMaxValue.SelectionStart = 0;
            this.textMaxValue.Size = new System.Drawing.Size(88, 24);
            this.textMaxValue.TabIndex = 4;
            this.textMaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textMaxValue.ToolTipText = "";
            this.textMaxValue.WordWrap = true;
            // 
            // labelMaxValue
            // 
            this.labelMaxValue.Location = new System.Drawing.Point(0, 48);
            this.labelMaxValue.Name = "labelMaxValue";
            this.labelMaxValue.Size = new System.Drawing.Size(80, 24);
            this.labelMaxValue.TabIndex = 3;
            this.labelMaxValue.Text = "Ma&x Value";
            this.labelMaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textDefaultValue
            // 
            this.textDefaultValue.AcceptsReturn = false;
            this.textDefaultValue.AllowModifiedEvent = true;
            this.textDefaultValue.AutoSize = true;
            this.textDefaultValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textDefaultValue.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textDefaultValue.ColumnName = null;
            this.textDefaultValue.ControlContextKey = null;
            this.textDefaultValue.HideSelection = true;
            this.textDefaultValue.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textDefaultValue.Location = new System.Drawing.Point(96, 0);
            this.textDefaultValue.Mask = null;
            this.textDefaultValue.MaxLength = 32767;
            this.textDefaultValue.Modified = false;
            this.textDefaultValue.Multiline = false;
            this.textDefaultValue.Name = "textDefaultValue";
            this.textDefaultValue.OnEnterValue = null;
            this.textDefaultValue.PasswordChar = '\0';
            this.textDefaultValue.ReadOnly = false;
            this.textDefaultValue.Required = false;
            this.textDefaultValue.SaveWhenModified = true;
            this.textDefaultValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textDefaultValue.SelectedText = "";
            this.textDefaultValue.SelectionLength = 0;
            this.textDefaultValue.SelectionStart = 0;
            this.textDefaultValue.Size = new System.Drawing.Size(88, 24);
            this.textDefaultValue.TabIndex = 6;
            this.textDefaultValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textDefaultValue.ToolTipText = "";
            this.textDefaultValue.WordWrap = true;
            // 
            // labelDefaultValue
            // 
            this.labelDefaultValue.Location = new System.Drawing.Point(0, 0);
            this.labelDefaultValue.Name = "labelDefaultValue";
            this.labelDefaultValue.Size = new System.Drawing.Size(80, 24);
            this.labelDefaultValue.TabIndex = 5;
            this.labelDefaultValue.Text = "&Default Value";
            this.labelDefaultValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.Location = new System.Drawing.Point(0, 80);
            this.prmLabel1.Name = "labelFilter";
            this.prmLabel1.Size = new System.Drawing.Size(88, 24);
            this.prmLabel1.TabIndex = 7;
            this.prmLabel1.Text = "Decimal Places (Precision)";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericDecimalPlaces
            // 
            this.numericDecimalPlaces.AllowModifiedEvent = true;
            this.numericDecimalPlaces.AllowRollOver = false;
            this.numericDecimalPlaces.AutoUseParentDataObject = true;
            this.numericDecimalPlaces.ColumnName = null;
            this.numericDecimalPlaces.ControlContextKey = null;
            this.numericDecimalPlaces.Label = null;
            this.numericDecimalPlaces.Location = new System.Drawing.Point(96, 80);
            this.numericDecimalPlaces.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericDecimalPlaces.Modified = false;
            this.numericDecimalPlaces.Name = "numericDecimalPlaces";
            this.numericDecimalPlaces.Required = false;
            this.numericDecimalPlaces.SaveWhenModified = true;
            this.numericDecimalPlaces.Size = new System.Drawing.Size(88, 20);
            this.numericDecimalPlaces.TabIndex = 8;
            this.numericDecimalPlaces.ToolTipText = "";
            // 
            // UserDefinedNumericControlDesignTime
            // 
            this.Controls.Add(this.numericDecimalPlaces);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.labelDefaultValue);
            this.Controls.Add(this.textDefaultValue);
            this.Controls.Add(this.labelMaxValue);
            this.Controls.Add(this.textMaxValue);
            this.Controls.Add(this.labelMinValue);
            this.Controls.Add(this.textMinValue);
            this.Name = "UserDefinedNumericControlDesignTime";
            this.Size = new System.Drawing.Size(192, 112);
            ((System.ComponentModel.ISupportInitialize)(this.textMinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimalPlaces)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
