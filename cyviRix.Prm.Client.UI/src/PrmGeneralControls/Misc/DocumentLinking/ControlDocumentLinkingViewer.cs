/*
 * Hosts a ControlDocumentLinkingAttachmentViewer beneath a top panel that holds a single notes
 * button. ViewAttachment does the work in a set order: it re-enables the viewer's menu items,
 * fetches the attachment through the caller's object context, and loads it into the inner viewer.
 * Only after that does it decide whether to show the notes panel. Notes are kept in a field and
 * shown in a modal dialog when the button is clicked, and SaveData writes nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    /// <summary>
    /// Container for an attachment viewer for the document linking editor.
    /// This differs from the ControlAttachmentViewer in that many of the viewing operations are not available
    /// in this context.  
    /// </summary>
    [DesignTimeVisible(true)]
    public class ControlDocumentLinkingViewer : PrmDOUserControl
    {
        /// <summary>
        /// Notes of the most recent attachment that had any; written by SetupViewNotesButton and
        /// read by the click handler. When a later attachment has no notes this keeps its earlier
        /// value, but the panel holding the button is hidden then.
        /// </summary>
        private string attachmentNotes;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlDocumentLinkingViewer"/> class.
        /// </summary>
        public ControlDocumentLinkingViewer()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Gets or sets the view notes button ToolTip.
        /// </summary>
        public string ViewNotesButtonToolTip
        {
            get
            {
                // Passes straight through to the button, so the tooltip set in InitializeComponent
                // applies until a caller changes it.
                return this.prmButtonViewNotes.ToolTipText;
            }
            set
            {
                this.prmButtonViewNotes.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets the viewer.
        /// </summary>
        public ControlDocumentLinkingAttachmentViewer Viewer
        {
            get { return controlLimitedAttachmentViewer; }
        }
       
        /// <summary>
        /// Always returns true and persists nothing, whatever bBypassRequiredCheck is.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Views an attachment.
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="attachment">Attachment to view.</param>
        public void ViewAttachment(ObjectContext objectContext, Attachment attachment)
        {
            object dataAsObject;

            // Enable entire toolbar again so it appears normal. This will only matter the first time.
            foreach (var tsItem in this.controlLimitedAttachmentViewer.MenuStrip.Items)
            {
                // The as-cast skips any strip item that is not a PrmToolStripMenuItem, so only
                // those items are re-enabled.
                var prmMenuItem = tsItem as PrmToolStripMenuItem;
                if (prmMenuItem != null)
                {
                    prmMenuItem.Enabled = true;
                }
            }

            // Load attachment.
            objectContext.FetchEntityList("LoadAttachmentForDocumentLinking", "@AttachmentUid", attachment.AttachmentUid);
            // Reset for every attachment viewed, before the uid is handed to the viewer.
            controlLimitedAttachmentViewer.HasBeenAutoOpened = false;
            controlLimitedAttachmentViewer.LoadAttachment(ControlAttachmentViewer.LoadUidType.Attachment, attachment.AttachmentUid);
            // Uses the same object context that FetchEntityList just loaded; the out value is not
            // read afterwards.
            controlLimitedAttachmentViewer.LoadDataFromAppServer(objectContext, out dataAsObject);

            controlLimitedAttachmentViewer.LoadAttachment();
            // Runs after loading, so the notes panel always reflects the attachment now shown.
            SetupViewNotesButton(attachment);
        }
       
        private void SetupViewNotesButton(Attachment attachment)
        {
            // A null attachment, or null or empty notes, hides the whole 30-pixel top panel.
            if (attachment == null || string.IsNullOrEmpty(attachment.Notes))
            {
                this.prmPanel1.Visible = false;
                return;
            }

            this.prmPanel1.Visible = true;
            this.prmButtonViewNotes.Enabled = true;
            this.attachmentNotes = attachment.Notes;
        }

        private void prmButtonViewNotes_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.attachmentNotes))
            {
                return;
            }

            // ShowDialog blocks until the dialog closes, so both the dialog and the notes control
            // are disposed only after the user is done.
            using (var controlNotes = new ControlNotes())
            {
                controlNotes.Notes = this.attachmentNotes;

                using (var dlg = new BaseControls.FormClose("Attachment Notes", controlNotes))
                {
                    dlg.ShowInTaskbar = false;
                    dlg.MinimizeBox = false;
                    // Keeps the notes dialog at least 600 by 200 pixels.
                    dlg.MinimumSize = new Size(600, 200);
                    dlg.ShowDialog();
                }
            }
        }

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
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButtonViewNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlLimitedAttachmentViewer = new ControlDocumentLinkingAttachmentViewer();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmButtonViewNotes);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanel1.Location = new System.Drawing.Point(0, 0);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(889, 30);
            this.prmPanel1.TabIndex = 0;
            this.prmPanel1.Visible = false;
            // 
            // prmButtonViewNotes
            // 
            this.prmButtonViewNotes.Location = new System.Drawing.Point(3, 3);
            this.prmButtonViewNotes.Name = "prmButtonViewNotes";
            this.prmButtonViewNotes.Size = new System.Drawing.Size(104, 22);
            this.prmButtonViewNotes.TabIndex = 1;
            this.prmButtonViewNotes.Text = "Attachment Notes";
            this.prmButtonViewNotes.ToolTipText = "View Attachment Notes";
            this.prmButtonViewNotes.UseVisualStyleBackColor = true;
            this.prmButtonViewNotes.Click += new System.EventHandler(this.prmButtonViewNotes_Click);
            // 
            // controlLimitedAttachmentViewer
            // 
            this.controlLimitedAttachmentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlLimitedAttachmentViewer.Location = new System.Drawing.Point(0, 30);
            this.controlLimitedAttachmentViewer.Margin = new System.Windows.Forms.Padding(4);
            this.controlLimitedAttachmentViewer.Name = "controlLimitedAttachmentViewer";
            this.controlLimitedAttachmentViewer.Size = new System.Drawing.Size(889, 73);
            this.controlLimitedAttachmentViewer.TabIndex = 1;
            // 
            // ControlDocumentLinkingViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlLimitedAttachmentViewer);
            this.Controls.Add(this.prmPanel1);
            this.Name = "ControlDocumentLinkingViewer";
            this.Size = new System.Drawing.Size(889, 103);
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Docked Fill under the top-docked panel, so it takes the panel's 30 pixels back whenever
        /// the panel is hidden.
        /// </summary>
        private ControlDocumentLinkingAttachmentViewer controlLimitedAttachmentViewer;
        private PrmPanel prmPanel1;
        private PrmButton prmButtonViewNotes;
    }
}
