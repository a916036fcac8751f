/*
 * Displays and edits an ink drawing attachment by wrapping a graphic-note ink control behind the
 * attachment viewer contract. LoadAttachment gives the control the content bytes and the stored
 * ink, and SaveAttachment writes the ink back and builds a JPEG thumbnail. CreateToolStrips runs
 * only when editable. It adds an ink tool strip and a status label to the parent form, starting
 * them from per-user settings, and later toolbar changes write those settings back. Stroke edits
 * set Modified, and Dispose takes the tool strip and label back off the parent form. Flip, rotate
 * and interactive-mode calls do nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Ink;
using Leadtools.WinForms;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Attachments
{
    [DesignTimeVisible(false)]
    public class ControlAttachment_Ink : PrmUserControlBase, IAttachmentViewer
    {
        /// <summary>
        /// Stays null until CreateToolStrips runs on an editable viewer, so every use outside that
        /// method must check for null.
        /// </summary>
        protected ToolStripInk toolStripInk;
        protected PrmToolStripStatusLabel statusInk;
        private System.ComponentModel.IContainer components;
        private ControlGraphicNoteInk controlGraphicNoteInk;

        public ControlAttachment_Ink()
        {
            // The border is set after InitializeComponent because that call is what creates the
            // ink control.
            InitializeComponent();

            // Sets up border style
            controlGraphicNoteInk.BorderStyle = BorderStyle.Fixed3D;
        }

        private void controlGraphicNoteInk_StrokesChanged(object sender, System.EventArgs e)
        {
            // Only stroke edits mark the attachment as changed; line width and colour choices are
            // user settings, not attachment data.
            Modified = true;
        }

        private void toolStripInk_LineWidthChanged(object sender, System.EventArgs e)
        {
            using (new PrmCursor(this)) {
                // Stores the width under the same category and key that CreateToolStrips reads, so
                // the next tool strip opens with this width.
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("EditGraphicNote", "LineWidth", this.toolStripInk.ActiveLineWidth);
                this.statusInk.Text = this.toolStripInk.StatusText;
            }
        }

        private void toolStripInk_ColorChanged(object sender, System.EventArgs e)
        {
            using (new PrmCursor(this)) {
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("EditGraphicNote", "ColorName", this.toolStripInk.ActiveColorName);
                this.statusInk.Text = this.toolStripInk.StatusText;
            }
        }

        /// <summary>
        /// Edit mode is not stored in the settings; only the status text is refreshed.
        /// </summary>
        private void toolStripInk_EditModeChanged(object sender, System.EventArgs e)
        {
            using (new PrmCursor(this)) {
                this.statusInk.Text = this.toolStripInk.StatusText;
            }
        }

        #region IAttachmentViewer Members

        public void LoadAttachment(Attachment attachment, byte[] attachmentContent) {
            // The content bytes and the strokes come from separate sources: the bytes become the
            // control's image context, and the ink comes from the raw attachment.
            controlGraphicNoteInk.ImageContext = attachmentContent;
            controlGraphicNoteInk.InkImage = attachment.RawAttachment.InkImage;
        }

        public bool SaveAttachment(Attachment attachment) {
            attachment.RawAttachment.InkImage = controlGraphicNoteInk.InkImage;
            // The using block disposes the control's thumbnail image once it has been shrunk and
            // encoded as JPEG bytes.
            using (System.Drawing.Image image = controlGraphicNoteInk.ThumbnailImage) {
                attachment.ThumbnailAttachmentContent = Uty.ImageToJpgBytes(Uty.CreateThumbnail(image), true);
            }
            // No path returns false.
            return true;
        }

        public string HasRequiredData()
        {
            // Returns null in every case, so this viewer never reports missing data.
            return null;
        }

        public bool ReadOnly
        {
            get {
                // Read-only has no field of its own; it is the inverse of the ink picture's
                // InkEnabled flag, so setting it to true turns inking off.
                return !controlGraphicNoteInk.InkPicture.InkEnabled;
            }
            set {
                controlGraphicNoteInk.InkPicture.InkEnabled = !value;
            }
        }

        public bool MessageReadOnly
        {
            get { return ReadOnly; }
        }

        public void CreateToolStrips(IPrmForm parentForm, ToolStripMenuItem menuViewToolStrip) {
            // A read-only viewer gets no tool strip or status label, which leaves both fields null
            // for Dispose.
            if (ReadOnly) { return; }

            //NOTE: The line below deviates from the "normal" way of only using the ParentForm and usually
            // finding the toolStrip in the Toolbox
            // This is because the InkToolStrip has to be "special" given the InkPicture.

            toolStripInk = new ToolStripInk(controlGraphicNoteInk.InkPicture, "Ink Toolstrip", menuViewToolStrip);
            toolStripInk.EditModeChanged += new EventHandler(toolStripInk_EditModeChanged);

            string value = PrmApplication.ApplicationContext.CurrentUser.GetSetting("EditGraphicNote", "LineWidth");
            // A missing or empty setting falls back to "medium". The handler is attached after
            // this assignment, so any change event raised by the assignment is not written back.
            toolStripInk.ActiveLineWidth = String.IsNullOrEmpty(value) ? "medium" : value;
            toolStripInk.LineWidthChanged += new EventHandler(toolStripInk_LineWidthChanged);

            value = PrmApplication.ApplicationContext.CurrentUser.GetSetting("EditGraphicNote", "ColorName");
            toolStripInk.ActiveColorName = String.IsNullOrEmpty(value) ? "black" : value;
            toolStripInk.ColorChanged += new EventHandler(toolStripInk_ColorChanged);

            parentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(toolStripInk);

            statusInk = new PrmToolStripStatusLabel();
            statusInk.BorderSides = ToolStripStatusLabelBorderSides.Right;

            parentForm.AddStatusStripItem(statusInk);
            // This runs after width and colour are applied, so the first status text reflects
            // both.
            statusInk.Text = toolStripInk.StatusText;
        }

        #endregion // IAttachmentViewer Members

        #region IAttachmentViewer Members

        /// <summary>
        /// This is the only option that SupportedOptions advertises.
        /// </summary>
        public void SetViewMode(BusinessObject.AttachmentBase.ViewModes viewMode) {
            controlGraphicNoteInk.ViewMode = viewMode;
        }

        #endregion

        #region IAttachmentViewer Members

        /// <summary>
        /// Does nothing, since this viewer advertises only ViewMode.
        /// </summary>
        public void SetInteractiveMode(RasterViewerInteractiveMode interactiveMode) {
        }

        #endregion

        #region IAttachmentViewer Members

        public void FlipImage(bool horizontal, bool allPages) {
        }

        public void RotateImage(bool right, bool allPages) {
        }

        #endregion

        #region IAttachmentViewer Members

        /// <summary>
        /// Ink notes are always treated as single-page.
        /// </summary>
        public bool HasMultiPages {
            get { return false; }
        }

        #endregion

        #region IAttachmentViewer Members

        public AttachmentViewerSupportedOptions SupportedOptions {
            get { return AttachmentViewerSupportedOptions.ViewMode; }
        }

        #endregion

        #region IAttachmentViewer Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public ViewerZoomTrackBarProperties ZoomTrackBarProperties {
            // Always null, and the setter discards whatever it is given.
            get { return null; }
            set { }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The null checks cover viewers that never built tool strips. Clearing the fields
                // afterwards stops a second Dispose from removing the items again.
                if (this.toolStripInk != null) {
                    ParentForm.RemoveToolStrip(this.toolStripInk, true);
                    this.toolStripInk = null;
                }
                if (this.statusInk != null) {
                    ParentForm.RemoveStatusStripItem(this.statusInk, true);
                    this.statusInk = null;
                }
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.controlGraphicNoteInk = new cyviRix.Prm.Client.UI.BaseControls.ControlGraphicNoteInk();
            this.SuspendLayout();
            // 
            // controlGraphicNoteInk
            // 
            this.controlGraphicNoteInk.AutoScroll = true;
            this.controlGraphicNoteInk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGraphicNoteInk.Location = new System.Drawing.Point(0, 0);
            this.controlGraphicNoteInk.Margin = new System.Windows.Forms.Padding(4);
            this.controlGraphicNoteInk.MinimumSize = new System.Drawing.Size(100, 92);
            this.controlGraphicNoteInk.Name = "controlGraphicNoteInk";
            this.controlGraphicNoteInk.Size = new System.Drawing.Size(533, 367);
            this.controlGraphicNoteInk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.controlGraphicNoteInk.TabIndex = 21;
            this.controlGraphicNoteInk.StrokesChanged += new System.EventHandler(this.controlGraphicNoteInk_StrokesChanged);
            // 
            // ControlAttachment_Ink
            // 
            this.Controls.Add(this.controlGraphicNoteInk);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlAttachment_Ink";
            this.Size = new System.Drawing.Size(533, 367);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
