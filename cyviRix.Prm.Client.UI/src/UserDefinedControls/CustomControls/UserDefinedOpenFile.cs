/*
 * Shows a caption, a file path box and a browse button, and stores one file path as a Value
 * attribute string. LoadDataString puts the Value attribute into the path box, and SaveDataString
 * writes the box back as an escaped attribute. Answer and FileName both read that same box. The
 * browse button opens a file dialog that uses whatever Filter holds at the time of the click.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    public class UserDefinedOpenFile : UserDefinedCustomControl
    {
        /// <summary>
        /// Backing field for Filter; it is read again on each browse click, so a change takes
        /// effect on the next dialog.
        /// </summary>
        protected string filter;

        private System.ComponentModel.IContainer components;
        private PrmTextBox textFilePath;
        private PrmButton buttonBrowse;
        private PrmLabel label;


        public UserDefinedOpenFile()
        {
            InitializeComponent();

        }

        public override void LoadUserDefinedData(string xmlString)
        {
            // The caption comes from the Label property before the base load runs.
            label.Text = Label;
            base.LoadUserDefinedData(xmlString);
        }

        public override void LoadDataString(string strData)
        {
            // Null or empty input returns before any parsing, and the current path stays as it is.
            if (string.IsNullOrEmpty(strData))
            {
                return;
            }

            string value = DOControlUtility.GetXmlAttributeValue(strData, "Value");

            // An empty or missing Value attribute keeps the path already shown, so loading never
            // clears the box.
            if (!string.IsNullOrEmpty(value))
            {
                textFilePath.Text = value;
            }
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            // An empty path is saved as an empty string and still reports success.
            if (string.IsNullOrEmpty(textFilePath.Text))
            {
                strData = string.Empty;
                return true;
            }

            // A path such as C:\scan.pdf is written as Value="C:\scan.pdf" followed by a space,
            // which is the attribute LoadDataString reads back.
            strData = string.Format("Value=\"{0}\" ",
                System.Security.SecurityElement.Escape(textFilePath.Text));

            return true;
        }

        /// <summary>
        /// Getting and setting Answer both act on the text box that SaveDataString serializes, so
        /// setting Answer changes what gets saved.
        /// </summary>
        public override string Answer
        {
            get
            {
                return textFilePath.Text;
            }
            set
            {
                textFilePath.Text = value;
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The using blocks dispose the cursor object and the dialog when the handler exits,
            // even if ShowDialog throws.
            using (new PrmCursor(this))
            {
                using (PrmOpenFileDialog dlg = new PrmOpenFileDialog())
                {
                    dlg.Filter = this.filter;
                    // Any result other than Cancel replaces the typed path with the chosen file.
                    if (dlg.ShowDialog(this) != DialogResult.Cancel)
                    {
                        textFilePath.Text = dlg.FileName;
                    }
                }
            }
        }

        public string Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        public string FileName
        {
            get
            {
                return textFilePath.Text;
            }
        }

        public void SetFocusFilePath()
        {
            this.textFilePath.Focus();
        }

        /// <summary>
        /// The container owns the browse button, so disposing it also releases that button before
        /// the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The path box is anchored left and right so it widens with the control, while the button
        /// stays pinned to the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textFilePath = new PrmTextBox();
            this.buttonBrowse = new PrmButton(this.components);
            this.label = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textFilePath)).BeginInit();
            this.SuspendLayout();
            // 
            // textFilePath
            // 
            this.textFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textFilePath.Location = new System.Drawing.Point(91, 3);
            this.textFilePath.Name = "textFilePath";
            this.textFilePath.Size = new System.Drawing.Size(284, 22);
            this.textFilePath.TabIndex = 0;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBrowse.Location = new System.Drawing.Point(382, 4);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(23, 22);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(3, 4);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(0, 13);
            this.label.TabIndex = 2;
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserDefinedOpenFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textFilePath);
            this.Name = "UserDefinedOpenFile";
            this.Size = new System.Drawing.Size(411, 28);
            ((System.ComponentModel.ISupportInitialize)(this.textFilePath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
