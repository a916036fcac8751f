/*
 * Shows one image in a modal dialog. The picture box fills the form and scales the image with
 * zoom, above a bottom-docked panel that holds the Save and Cancel buttons. The constructor loads
 * the image and may relabel Cancel. DisplayImage then either opens the dialog or reports the
 * missing image. Each button handler sets the result that ShowDialog passes back.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    public class FormSimpleImageViewer : PrmForm
    {
        private IContainer components=null;
        private PrmButton prmButtonSave;
        private PrmPanel prmPanel1;
        private PrmPictureBox prmPictureBox1;
        private PrmButton prmButtonCancel;
        /// <summary>
        /// Used only as the message box caption when there is no image to show.
        /// </summary>
        string mainTitle = "Image Viewer";
        // only img parameter is required
        public FormSimpleImageViewer(Image img, bool showSaveButton=false, bool showCancelButton=false)
        {
            InitializeComponent();
            // With a null image the picture box stays empty, and DisplayImage then shows a message
            // instead of the dialog.
            if (img != null)
            {
                prmPictureBox1.Image = img;
                // The Cancel button reads "Close" only when an image is given and both button
                // flags are false.
                if (!showCancelButton && !showSaveButton)
                {
                    prmButtonCancel.Text = "Close";
                }
            }
        }

        public DialogResult DisplayImage()
        {
            if(prmPictureBox1.Image!=null)
            {
                System.Windows.Forms.DialogResult res = this.ShowDialog();
                return res;
            }
            else
            {
                MessageBox.Show(this.Parent, "Unable to display image!", mainTitle, MessageBoxButtons.OK);
                // Abort is returned only when there is no image, which lets callers tell this case
                // from a normal close.
                return System.Windows.Forms.DialogResult.Abort;
            }
        }

        private void prmButtonSave_Click(object sender, EventArgs e)
        {
            this.Close();
            // Setting DialogResult on a modal form ends the dialog, and this value becomes
            // DisplayImage's return when an image was shown.
            this.DialogResult= DialogResult.OK;
        }

        private void prmButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmButtonSave = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPictureBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPictureBox();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButtonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmPictureBox1)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmPanel1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmPictureBox1);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(754, 542);
            this.toolStripContainer.Size = new System.Drawing.Size(754, 542);
            // 
            // prmButtonSave
            // 
            this.prmButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.prmButtonSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonSave.Image = null;
            this.prmButtonSave.Location = new System.Drawing.Point(612, 3);
            this.prmButtonSave.Name = "prmButtonSave";
            this.prmButtonSave.Size = new System.Drawing.Size(60, 22);
            this.prmButtonSave.TabIndex = 3;
            this.prmButtonSave.Text = "Save";
            this.prmButtonSave.UseVisualStyleBackColor = true;
            this.prmButtonSave.Click += new System.EventHandler(this.prmButtonSave_Click);
            // 
            // prmPictureBox1
            // 
            this.prmPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.prmPictureBox1.Name = "prmPictureBox1";
            this.prmPictureBox1.Size = new System.Drawing.Size(754, 542);
            this.prmPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prmPictureBox1.TabIndex = 4;
            this.prmPictureBox1.TabStop = false;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmButtonSave);
            this.prmPanel1.Controls.Add(this.prmButtonCancel);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prmPanel1.Location = new System.Drawing.Point(0, 513);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(754, 29);
            this.prmPanel1.TabIndex = 5;
            // 
            // prmButtonCancel
            // 
            this.prmButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.prmButtonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonCancel.Image = null;
            this.prmButtonCancel.Location = new System.Drawing.Point(682, 3);
            this.prmButtonCancel.Name = "prmButtonCancel";
            this.prmButtonCancel.Size = new System.Drawing.Size(60, 22);
            this.prmButtonCancel.TabIndex = 4;
            this.prmButtonCancel.Text = "Cancel";
            this.prmButtonCancel.UseVisualStyleBackColor = true;
            this.prmButtonCancel.Click += new System.EventHandler(this.prmButtonCancel_Click);
            // 
            // FormSimpleImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(754, 542);
            this.Name = "FormSimpleImageViewer";
            this.Text = "Image Viewer";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmPictureBox1)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
