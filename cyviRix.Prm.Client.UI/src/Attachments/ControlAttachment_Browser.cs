/*
 * WinForms viewer that shows an HTML attachment in an embedded web browser and writes the
 * browser's current document back as the attachment's content. Only LoadAttachment and
 * SaveAttachment do real work; the other IAttachmentViewer members are empty or return fixed
 * values, so this viewer offers no image, paging or zoom options.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;

using System.IO;
using cyviRix.Prm.Client.Data;
using Neo;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Forms;
using Leadtools.WinForms;

using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.Attachments;
using System.ComponentModel;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.Attachments
{
    [DesignTimeVisible(false)]
    public partial class ControlAttachment_Browser : PrmUserControlBase, IAttachmentViewer
    {
        /// <summary>
        /// Backing field for ReadOnly, false until set.
        /// </summary>
        protected Boolean readOnly = false;
		
        public ControlAttachment_Browser()
        {
            InitializeComponent();
        }

        public void LoadAttachment(Attachment attachment, byte[] attachmentContent)
        {
            // Only a newly added attachment row gets PrintingOptions set; existing rows keep their
            // stored value.
            if ( attachment != null && attachment.Row.RowState == DataRowState.Added )
            {
                attachment.PrintingOptions = 3;
            }
            // No content clears the browser text and skips loading.
            if ( attachmentContent == null )
            {
                this.browser.Text = string.Empty;
                return;
            }
            using ( MemoryStream stream = new MemoryStream(attachmentContent) )
            {
                // Decoded as UTF-8, the encoding SaveAttachment writes; plain ASCII content reads the same.
                string myDocument = System.Text.Encoding.UTF8.GetString(stream.ToArray());

                // Renders the decoded text as HTML.
                browser.LoadHtml(myDocument, true);
            }
        }
 
        /// <summary>
        /// Stores whatever the browser currently holds, encoded as UTF-8, into RawAttachment, which
        /// must already exist. Always returns true.
        /// </summary>
        public bool SaveAttachment(Attachment attachment)
        {
            using ( MemoryStream outputStream = new MemoryStream() )
            {
                // Reads the browser's current document text, so what is saved is what the browser
                // holds now, not the bytes given to LoadAttachment.
                string documentText = browser.axWebBrowser.DocumentText;

                Byte[] document2Bytes = System.Text.Encoding.UTF8.GetBytes(documentText);
                outputStream.Write(document2Bytes, 0, document2Bytes.Length);
                // Replaces the stored content wholesale; the stream only copies the encoded bytes
                // once more before they are stored.
                attachment.RawAttachment.AttachmentContent = outputStream.ToArray();   
            }
            return true;
        }

        public string HasRequiredData()
        {
            // Always null, so this viewer reports no missing required data.
            return null;
        }

        public void CreateToolStrips( IPrmForm parentForm, ToolStripMenuItem menuViewToolStrip )
        {
        }

        public void SetViewMode(Attachment.ViewModes viewMode)
        {

        }

        [Category(" Dralano"),  DefaultValue(false)]
        public Boolean ReadOnly
        {
            get { return this.readOnly; }
            set { this.readOnly = value; }
        }

        public bool MessageReadOnly
        {
            get
            {
                // Always false for this viewer.
                return false;
            }
        }

        public void SetInteractiveMode( RasterViewerInteractiveMode interactiveMode )
        {
        }

        public void FlipImage( bool horizontal, bool allPages )
        {
        }
        public void RotateImage( bool right, bool allPages )
        {
        }

        public bool HasMultiPages
        {
            get { return false; }
        }

        public AttachmentViewerSupportedOptions SupportedOptions
        {
            // None tells callers this viewer supports no extra viewer options.
            get { return AttachmentViewerSupportedOptions.None; }
        }

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public ViewerZoomTrackBarProperties ZoomTrackBarProperties
        {
            // No zoom track bar: the getter returns null and the setter discards its value.
            get { return null; }
            set { }
        }
    }
}
