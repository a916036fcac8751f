namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    partial class ControlScanDocImg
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
            this.pb = new System.Windows.Forms.PictureBox();
            this.thumbnail = new System.Windows.Forms.PictureBox();
            this.labelSeq = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelFileName = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.checkSelect = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelBackground = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            this.pb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // pb
            // 
            this.pb.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pb.Controls.Add(this.thumbnail);
            this.pb.Location = new System.Drawing.Point(0, 18);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(92, 90);
            this.pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb.TabIndex = 0;
            this.pb.TabStop = false;
            this.pb.Click += new System.EventHandler(this.pb_Click);
            this.pb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.pb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.pb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // thumbnail
            // 
            this.thumbnail.Location = new System.Drawing.Point(0, 0);
            this.thumbnail.Name = "thumbnail";
            this.thumbnail.Size = new System.Drawing.Size(100, 50);
            this.thumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.thumbnail.TabIndex = 0;
            this.thumbnail.TabStop = false;
            this.thumbnail.Visible = false;
            // 
            // labelSeq
            // 
            this.labelSeq.AutoSize = true;
            this.labelSeq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSeq.Location = new System.Drawing.Point(22, -2);
            this.labelSeq.Name = "labelSeq";
            this.labelSeq.Size = new System.Drawing.Size(0, 17);
            this.labelSeq.TabIndex = 366;
            this.labelSeq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFileName.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelFileName.Location = new System.Drawing.Point(0, 108);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(0, 17);
            this.labelFileName.TabIndex = 366;
            this.labelFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFileName.Click += new System.EventHandler(this.labelFileName_Click);
            // 
            // checkSelect
            // 
            this.checkSelect.ColumnName = null;
            this.checkSelect.ControlContextKey = null;
            this.checkSelect.Location = new System.Drawing.Point(1, -2);
            this.checkSelect.Name = "checkSelect";
            this.checkSelect.Size = new System.Drawing.Size(17, 22);
            this.checkSelect.TabIndex = 367;
            this.checkSelect.UseVisualStyleBackColor = false;
            // 
            // labelBackground
            // 
            this.labelBackground.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBackground.Location = new System.Drawing.Point(0, 0);
            this.labelBackground.Name = "labelBackground";
            this.labelBackground.Size = new System.Drawing.Size(92, 126);
            this.labelBackground.TabIndex = 368;
            this.labelBackground.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlScanDocImg
            // 
            this.AllowDrop = true;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.pb);
            this.Controls.Add(this.checkSelect);
            this.Controls.Add(this.labelSeq);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelBackground);
            this.Name = "ControlScanDocImg";
            this.Size = new System.Drawing.Size(92, 126);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnDragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragEnter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.OnDragOver);
            this.DragLeave += new System.EventHandler(this.OnDragLeave);
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            this.pb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.thumbnail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelBackground;
        public cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSeq;
        public cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel labelFileName;
        public System.Windows.Forms.PictureBox pb;
        public cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSelect;
    }
}
