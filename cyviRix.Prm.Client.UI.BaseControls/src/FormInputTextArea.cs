/*
 * Asks for one multi-line text value in a modal dialog. The caller's settings wait in fields until
 * the Load handler copies them into the label, caption and text box, and OK copies the typed text
 * into InputResponse but refuses an empty value. The refusal works through the inputValid flag:
 * the OK click clears it, the Closing handler cancels every close while it is false, and Cancel
 * sets it again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Modal multi-line input dialog. The caller sets the properties before showing it and reads
    /// InputResponse after OK.
    /// </summary>
    public class FormInputTextArea : PrmForm
    {
        private PrmLabel lblPrompt;
        private PrmTextBox txtInput;
        private PrmButton buttonCancel;
        private PrmButton btnOK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These values reach the controls only in the Load handler, so changing them after the
        /// form has loaded has no visible effect.
        /// </summary>
        private string formCaption = string.Empty;
        private string formPrompt = string.Empty;
        private string formName = "Name";
        /// <summary>
        /// Becomes the text box's MaxLength in the Load handler.
        /// </summary>
        private int formNameMaxLength = 32767;
        /// <summary>
        /// Works both ways: a non-empty value set before showing pre-fills the text box, and after
        /// OK it holds what was typed.
        /// </summary>
        private string inputResponse = string.Empty;
        private string externalid = string.Empty;
        private string defaultValue = string.Empty;
        /// <summary>
        /// Starts true, so the dialog closes freely until an OK is refused.
        /// </summary>
        private bool inputValid = true;

        public FormInputTextArea()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the container the designer passes to both buttons.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPrompt = new PrmLabel();
            this.txtInput = new PrmTextBox();
            this.buttonCancel = new PrmButton(this.components);
            this.btnOK = new PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).BeginInit();
            this.SuspendLayout();
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.btnOK);
            this.toolStripContainer.ContentPanel.Controls.Add(this.txtInput);
            this.toolStripContainer.ContentPanel.Controls.Add(this.lblPrompt);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(522, 147);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(522, 195);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // lblPrompt
            // 
            this.lblPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrompt.Location = new System.Drawing.Point(17, 8);
            this.lblPrompt.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(497, 19);
            this.lblPrompt.TabIndex = 3;
            this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInput
            // 
            this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInput.ColumnName = null;
            this.txtInput.ControlContextKey = null;
            this.txtInput.Location = new System.Drawing.Point(10, 8);
            this.txtInput.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txtInput.Mask = null;
            this.txtInput.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.OnEnterValue = null;
            this.txtInput.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtInput.Size = new System.Drawing.Size(501, 104);
            this.txtInput.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = null;
            this.buttonCancel.Location = new System.Drawing.Point(444, 114);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(67, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = null;
            this.btnOK.IsDefault = true;
            this.btnOK.Location = new System.Drawing.Point(371, 114);
            this.btnOK.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(67, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormInputTextArea
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = (System.Windows.Forms.IButtonControl)this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(522, 195);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInputTextArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Input Text Area";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.InputBoxDialog_Closing);
            this.Load += new System.EventHandler(this.InputBox_Load);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public string FormCaption
        {
            set { this.formCaption = value; }
            get { return this.formCaption; }
        }

        public string FormPrompt
        {
            set { this.formPrompt = value; }
            get { return this.formPrompt; }
        }

        public string FormName
        {
            set { this.formName = value; }
            get { return this.formName; }
        }

        public int FormNameMaxLength
        {
            set { this.formNameMaxLength = value; }
            get { return this.formNameMaxLength; }
        }

        public string InputResponse
        {
            set { this.inputResponse = value; }
            get { return this.inputResponse; }
        }

        public string ExternalID
        {
            set { this.externalid = value; }
            get { return this.externalid; }
        }

        public string DefaultValue
        {
            set { this.defaultValue = value; }
            get { return this.defaultValue; }
        }

        /// <summary>
        /// base.OnLoad raises Load, so InputBox_Load has filled the text box before focus is set
        /// here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.txtInput.Select();
        }

        private void InputBox_Load(object sender, System.EventArgs e)
        {
            this.txtInput.Text = this.defaultValue;
            this.lblPrompt.Text = this.formPrompt;
            this.Text = this.formCaption;
            this.txtInput.MaxLength = this.formNameMaxLength;
            // A non-empty InputResponse replaces the DefaultValue set above.
            if (!string.IsNullOrEmpty(this.inputResponse)) { this.txtInput.Text = this.inputResponse; }
            // The whole text is selected so typing replaces it.
            this.txtInput.SelectionStart = 0;
            // Example: a five-character default gives a selection starting at 0 with length 5.
            this.txtInput.SelectionLength = this.txtInput.Text.Length;
            this.txtInput.Focus();
        }


        /// <summary>
        /// btnOK carries DialogResult.OK, so a click would close the dialog. Empty input clears
        /// inputValid, and the Closing handler then keeps the dialog open. Whitespace-only input is
        /// accepted.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Reset first, so a value entered after an earlier refusal lets the dialog close.
            this.inputValid = true;
            this.InputResponse = this.txtInput.Text;
            if (this.InputResponse == "")
            {
                // The message box is owned by this dialog. The return leaves inputValid false, so
                // the Closing handler cancels the close that btnOK's DialogResult starts.
                MessageBox.Show(this, "Please enter a value.", "Missing Value", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.inputValid = false;
                return;
            }
            this.Close();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // This resets the flag left by a rejected OK, so Cancel (or Escape through
            // CancelButton) always closes.
            this.inputValid = true;
            this.Close();
        }
        private void InputBoxDialog_Closing(object sender, CancelEventArgs e)
        {
            // After a rejected OK, every way of closing is refused until OK succeeds or Cancel is
            // clicked.
            if (!this.inputValid) { e.Cancel = true; }
        }
    }
}
