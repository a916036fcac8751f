using System;
using System.IO;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using System.ComponentModel;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    /// <summary>
    /// Viewer that never saves on its own. SaveData does nothing, so the attachment is written only
    /// through an explicit SaveAttachment call.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlDocumentLinkingAttachmentViewer : Attachments.ControlAttachmentViewer
    {
        private System.ComponentModel.IContainer components;
        // The attachment whose clone is currently open in the external viewer.
        private Attachment shellSourceAttachment;
        public ControlDocumentLinkingAttachmentViewer()
        {
            InitializeComponent();
            base.SaveWhenModified = false;
            allowApproval = false;
            readOnly = true;
            // Clears any minimum size so the host can size the viewer down freely.
            this.MinimumSize = new Size(0,0);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Hidden after base.OnLoad so the base class cannot show the group panel again.
            panelAttachmentGroup.Visible = false;
        }

        public override bool SaveData( bool bBypassRequiredCheck ) { return true; }

        /// <summary>
        /// These are get-only, so the values set in the constructor stay fixed.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue(true)] 
        public bool IsReadOnly
        {
            get { return readOnly; }
        }
        [Category(" Dralano")]
        [DefaultValue(false)] 
        public bool AllowApproval
        {
            get { return allowApproval; }
        }
        [Category(" Dralano")]
        [DefaultValue(false)] 
        public bool SaveWhenModified
        {
            get { return base.SaveWhenModified; }
        }
        public PrmMenuStrip MenuStrip
        {
            get { return menuStrip; }
        }

        protected override void menuFileOpenWith_Click(object sender, EventArgs e)
        {
            OpenAttachmentInViewer();
        }

        public override void OpenAttachmentInViewer()
        {
            using (PrmCursor cursor = new PrmCursor(this))
            {
                if (shell == null)
                {
                    shell = new ShellAttachment();
                }
                else
                {
                    //  make sure we don't have a listener on prior shell attachment
                    shell.AttachmentChanged -= new System.EventHandler(shell_AttachmentChanged);
                }
                // A clone is passed so edits in the external viewer reach currentAttachment only
                // through AttachmentChanged. currentAttachment must not be null here.
                shell.Attachment = (Attachment)currentAttachment.Clone();
                shellSourceAttachment = currentAttachment;

                // When Attachment is cloned, its RawAttachment loads lazily.  If I don't explicitly set the AttachmentContent,
                // then in this case the shell viewer will load the RawAttachment from the database (which is an invalid RawAttachment object, which
                // when saved, creates multiple active RawAttachment entities for the same attachment).
                shell.Attachment.RawAttachment.AttachmentContent = currentAttachment.RawAttachment.AttachmentContent;

                // normally if we're assigning attachment content, we need to clear out the file name/path so viewer knows it is memory image
                shell.Attachment.FileName = "";
                shell.Attachment.FilePath = "";

                shell.WatchForChanges = true;
                // The external viewer is writable even though this control is read-only. Changes
                // come back through AttachmentChanged.
                shell.ReadOnly = false;
                shell.Owner = this;
                shell.OpenAttachment();
                // Subscribed after opening, and removed above on reuse, so one change never runs
                // the handler twice.
                shell.AttachmentChanged += new System.EventHandler(shell_AttachmentChanged);
            }
        }

        void shell_AttachmentChanged(object sender, EventArgs e)
        {
            // Ignores changes to a clone that was deleted or detached, or whose source attachment
            // is no longer the one shown.
            if ((shell.Attachment.IsDeleted) || (shell.Attachment.IsDetached))
                return;
            if ((currentAttachment == null) || !object.ReferenceEquals(currentAttachment, shellSourceAttachment))
                return;

            currentAttachment.AttachmentContentSize = shell.Attachment.AttachmentContentSize;

            // ShellAttachment.Attachment is a Clone of the attachment passed to it.  Since the Clone will lazy load it's raw attachment, if we don't assign the 
            // AttachmentContent here, then attaching App will attempt to retrieve the RawAttachment fram the database which is an invalid object.  Then when
            // this object gets saved, it creates multiple active RawAttachment entities for the attachment.
            currentAttachment.RawAttachment.AttachmentContent = shell.Attachment.RawAttachment.AttachmentContent;

            // Posts the reload to this control's UI thread and runs it after the handler returns.
            this.BeginInvoke(new MethodInvoker(ReloadAttachment));            
        }

        private void CreateThumbnail(Attachment attachment)
        {
            // Null content throws here, outside the try. Bytes that are not an image are swallowed
            // below and leave the thumbnail unchanged.
            using (MemoryStream memAttachment = new MemoryStream(attachment.RawAttachment.AttachmentContent))
            {
                try
                {
                    using (System.Drawing.Image image = new Bitmap(memAttachment))
                    {
                        attachment.ThumbnailAttachmentContent = Uty.ImageToJpgBytes(Uty.CreateThumbnail(image), true);
                        attachment.ThumbnailAttachmentContentType = ".jpeg";
                    }
                }
                catch { }
            }
        }

        public void AttachMenuToForm(PrmForm form)
        {
            if ((menuStrip != null) && (form != null))
            {
                // The menu strip is moved onto the form, so this control no longer shows it.
                this.Controls.Remove(this.menuStrip);
                form.Controls.Add(menuStrip);
            }
        }

        public void SaveAttachment()
        {
            if ((currentAttachment != null) && (!currentAttachment.IsDetached && !currentAttachment.IsDeleted))
            {               
                cyviRix.Prm.Client.Interfaces.IAttachmentViewer view = panelImageViewer.Control as cyviRix.Prm.Client.Interfaces.IAttachmentViewer;

                if (view != null)
                {
                    view.SaveAttachment(currentAttachment);

                    // The thumbnail is built after the viewer writes the content, so it matches
                    // what was saved.
                    CreateThumbnail(currentAttachment);                    
                }
            }
        }

        public void ClearAttachment()
        {
            // With no current attachment set, LoadAttachment reloads the display empty.
            currentAttachment = null;
            LoadAttachment();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (shell != null && !shell.IsDisposed)
                {
                    // Unsubscribed before disposing so a late change event cannot reach this
                    // control.
                    shell.AttachmentChanged -= new System.EventHandler(shell_AttachmentChanged);
                    shell.Dispose();
                    shell = null;
                }
            }
            base.Dispose(disposing);
        }
        #region Designer
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion Designer
    }
}
