using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    partial class PrmRtfNote
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.splitter = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.listGraphicNote = new PrmSelectListBox();
            this.groupNoteType = new PrmGroupBox(this.components);
            this.radioNoteTypeText = new PrmRadioButton();
            this.radioNoteTypeInk = new PrmRadioButton();
            this.textBox = new PrmTextBox();
            this.panelInk = new PrmPanel(this.components);
            this.controlGraphicNoteInk = new cyviRix.Prm.Client.UI.BaseControls.ControlGraphicNoteInk();
            this.panelRtf = new PrmPanel(this.components);
            this.rtf = new PrmRichTextBox();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            this.groupNoteType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
            this.panelInk.SuspendLayout();
            this.panelRtf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtf)).BeginInit();
            this.SuspendLayout();
            // 
            // splitter
            // 
            this.splitter.AnimationDelay = 20;
            this.splitter.AnimationStep = 20;
            this.splitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitter.ExpandParentForm = false;
            this.splitter.Location = new System.Drawing.Point(0, 0);
            this.splitter.Margin = new System.Windows.Forms.Padding(4);
            this.splitter.Name = "splitter";
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.listGraphicNote);
            this.splitter.Panel1.Controls.Add(this.groupNoteType);
            this.splitter.Panel1MinSize = 0;
            // 
            // splitter.Panel2
            // 
            this.splitter.Panel2.Controls.Add(this.textBox);
            this.splitter.Panel2.Controls.Add(this.panelInk);
            this.splitter.Panel2.Controls.Add(this.panelRtf);
            this.splitter.Size = new System.Drawing.Size(585, 412);
            this.splitter.SplitterDistance = 194;
            this.splitter.SplitterWidth = 11;
            this.splitter.TabIndex = 0;
            this.splitter.UseAnimations = false;
            this.splitter.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
            // 
            // listGraphicNote
            // 
            this.listGraphicNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGraphicNote.Location = new System.Drawing.Point(0, 50);
            this.listGraphicNote.Margin = new System.Windows.Forms.Padding(4);
            this.listGraphicNote.Name = "listGraphicNote";
            this.listGraphicNote.SelectionStyle = PrmSelectListBox.SelectionStyles.SingleSelectOnClick;
            this.listGraphicNote.Size = new System.Drawing.Size(194, 362);
            this.listGraphicNote.TabIndex = 1;
            this.listGraphicNote.Text = "prmSelectListBox1";
            this.listGraphicNote.UseExpandButton = false;
            this.listGraphicNote.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listGraphicNote_ActiveItemChanged);
            // 
            // groupNoteType
            // 
            this.groupNoteType.Controls.Add(this.radioNoteTypeText);
            this.groupNoteType.Controls.Add(this.radioNoteTypeInk);
            this.groupNoteType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupNoteType.Location = new System.Drawing.Point(0, 0);
            this.groupNoteType.Name = "groupNoteType";
            this.groupNoteType.Size = new System.Drawing.Size(194, 50);
            this.groupNoteType.TabIndex = 0;
            this.groupNoteType.TabStop = false;
            this.groupNoteType.Text = "Note Type";
            // 
            // radioNoteTypeText
            // 
            this.radioNoteTypeText.AutoSize = true;
            this.radioNoteTypeText.AutoUseParentDataObject = false;
            this.radioNoteTypeText.Location = new System.Drawing.Point(83, 21);
            this.radioNoteTypeText.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoteTypeText.Name = "radioNoteTypeText";
            this.radioNoteTypeText.Size = new System.Drawing.Size(59, 22);
            this.radioNoteTypeText.TabIndex = 1;
            this.radioNoteTypeText.TabStop = true;
            this.radioNoteTypeText.Text = "Text";
            this.radioNoteTypeText.UseVisualStyleBackColor = true;
            this.radioNoteTypeText.CheckedChanged += new System.EventHandler(this.radioNoteType_CheckedChanged);
            // 
            // radioNoteTypeInk
            // 
            this.radioNoteTypeInk.AutoSize = true;
            this.radioNoteTypeInk.AutoUseParentDataObject = false;
            this.radioNoteTypeInk.Location = new System.Drawing.Point(20, 21);
            this.radioNoteTypeInk.Margin = new System.Windows.Forms.Padding(4);
            this.radioNoteTypeInk.Name = "radioNoteTypeInk";
            this.radioNoteTypeInk.Size = new System.Drawing.Size(50, 22);
            this.radioNoteTypeInk.TabIndex = 0;
            this.radioNoteTypeInk.TabStop = true;
            this.radioNoteTypeInk.Text = "Ink";
            this.radioNoteTypeInk.UseVisualStyleBackColor = true;
            this.radioNoteTypeInk.CheckedChanged += new System.EventHandler(this.radioNoteType_CheckedChanged);
            // 
            // textBox
            // 
            this.textBox.AcceptsReturn = true;
            this.textBox.AutoTrimText = false;
            this.textBox.Location = new System.Drawing.Point(38, 145);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(216, 48);
            this.textBox.TabIndex = 2;
            this.textBox.TextBoxChanged += new System.EventHandler(this.textBox_TextBoxChanged);
            // 
            // panelInk
            // 
            this.panelInk.BackColor = System.Drawing.SystemColors.Window;
            this.panelInk.Controls.Add(this.controlGraphicNoteInk);
            this.panelInk.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInk.Location = new System.Drawing.Point(0, 0);
            this.panelInk.Name = "panelInk";
            this.panelInk.Size = new System.Drawing.Size(380, 154);
            this.panelInk.TabIndex = 1;
            // 
            // controlGraphicNoteInk
            // 
            this.controlGraphicNoteInk.AutoScroll = true;
            this.controlGraphicNoteInk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGraphicNoteInk.Location = new System.Drawing.Point(0, 0);
            this.controlGraphicNoteInk.Margin = new System.Windows.Forms.Padding(4);
            this.controlGraphicNoteInk.MinimumSize = new System.Drawing.Size(100, 92);
            this.controlGraphicNoteInk.Name = "controlGraphicNoteInk";
            this.controlGraphicNoteInk.Size = new System.Drawing.Size(380, 154);
            this.controlGraphicNoteInk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.controlGraphicNoteInk.TabIndex = 0;
            this.controlGraphicNoteInk.StrokesChanged += new System.EventHandler(this.controlGraphicNoteInk_StrokesChanged);
            // 
            // panelRtf
            // 
            this.panelRtf.Controls.Add(this.rtf);
            this.panelRtf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRtf.Location = new System.Drawing.Point(0, 267);
            this.panelRtf.Name = "panelRtf";
            this.panelRtf.Size = new System.Drawing.Size(380, 145);
            this.panelRtf.TabIndex = 0;
            // 
            // rtf
            // 
            this.rtf.ColumnName = null;
            this.rtf.ControlContextKey = null;
            this.rtf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtf.Location = new System.Drawing.Point(0, 0);
            this.rtf.Margin = new System.Windows.Forms.Padding(4);
            this.rtf.Mask = null;
            this.rtf.MaxLength = 2147483647;
            this.rtf.Name = "rtf";
            this.rtf.OnEnterValue = null;
            this.rtf.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft S" +
    "ans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs16\\par\r\n}\r\n";
            this.rtf.SelectionColor = System.Drawing.Color.Black;
            this.rtf.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtf.Size = new System.Drawing.Size(380, 145);
            this.rtf.TabIndex = 0;
            this.rtf.TextNoTrim = "";
            this.rtf.RichTextBoxChanged += new System.EventHandler(this.rtf_RichTextBoxChanged);
            // 
            // PrmRtfNote
            // 
            this.Controls.Add(this.splitter);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PrmRtfNote";
            this.Size = new System.Drawing.Size(585, 412);
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel2.ResumeLayout(false);
            this.splitter.Panel2.PerformLayout();
            this.splitter.ResumeLayout(false);
            this.groupNoteType.ResumeLayout(false);
            this.groupNoteType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
            this.panelInk.ResumeLayout(false);
            this.panelRtf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rtf)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitter;
        protected PrmGroupBox groupNoteType;
        protected PrmRadioButton radioNoteTypeText;
        protected PrmRadioButton radioNoteTypeInk;
        protected PrmPanel panelRtf;
        protected PrmRichTextBox rtf;
        protected PrmPanel panelInk;
        protected PrmSelectListBox listGraphicNote;
        protected ControlGraphicNoteInk controlGraphicNoteInk;
        private PrmTextBox textBox;
    }
}
