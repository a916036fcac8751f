using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Leadtools.WinForms;
using Neo.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Attachments
{
    /// <summary>
    /// Attachment viewer that displays PDF content using the Foxit viewer.
    /// </summary>
    public class ControlAttachment_FoxitPdfViewer : PrmUserControlBase, IAttachmentViewer
    {
        #region Private Members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region MaxAttachmentLengthOnCreate
        /// <summary>
        /// Maximum length of attachment content which is allowed on "Edit New Item" screen.
        /// </summary>
        private int MaxAttachmentLengthOnCreate = 1930000;
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlAttachment_FoxitPdfViewer()
        {
        }
        #endregion

        #region Interface Implementation

        #region LoadAttachment

        /// <summary>
        /// Shows the content in the embedded viewer. It returns without adding anything when the
        /// content is null or the licence check fails, so the panel then stays empty.
        /// </summary>
        public void LoadAttachment(Attachment attachment, byte[] attachmentContent)
        {
            // Null content returns before the attachment is read, so attachment may be null only
            // in this case.
            if (attachmentContent == null)
            {
                return;
            }

            #region Do not load content for "Edit New Item" screen
            string attachmentContentByte64Str = null;
            // Only newly created attachments go through the size check. Base64 text is 4
            // characters for every 3 bytes, so the 1,930,000 character limit matches 1,447,500
            // bytes of content.
            if (attachment.IsCreated)
            {
                attachmentContentByte64Str = Convert.ToBase64String(attachmentContent);
                if (attachmentContentByte64Str.Length > MaxAttachmentLengthOnCreate)
                {
                    attachmentContentByte64Str = null;
                }
            }
            #endregion

            #region Check Foxit license
            bool flag = false;
            FoxitViewer.FoxitLicense license = new FoxitViewer.FoxitLicense();
            // The check runs on every load, before any viewer is added to this panel.
            flag = license.CheckFoxitLicense();
            FoxitViewer.UI.MainForm m_mainform = new FoxitViewer.UI.MainForm();
            if (!flag)
            {
                Console.WriteLine("License is not valid");
                return;
            }
            #endregion

            #region CreateFoxit
            // Pinning stops the garbage collector from moving the array while the viewer reads the
            // document through its raw address.
            System.Runtime.InteropServices.GCHandle pinnedData = System.Runtime.InteropServices.GCHandle.Alloc(attachmentContent, System.Runtime.InteropServices.GCHandleType.Pinned);

            IntPtr pdfBytes = pinnedData.AddrOfPinnedObject();

            // An array length is never negative, so the cast to uint keeps the exact byte count.
            uint dataLength = (uint)attachmentContent.Length;

            // The document is opened from memory, with no file path involved.
            m_mainform.OpenPDFFile(pdfBytes, dataLength);
            this.CreateFoxit(m_mainform);
            // The array stays pinned for as long as the viewer that reads it exists.
            m_mainform.Viewer.Disposed += (sender, e) => pinnedData.Free();
            #endregion
        }
        #endregion

        private void CreateFoxit(FoxitViewer.UI.MainForm displayForm)
        {
            // Fill docking makes the viewer take the whole client area of this panel and follow
            // its size.
            var ctrl = displayForm.Viewer as Control;
            ctrl.Dock = DockStyle.Fill;
            // As a child control, the viewer is disposed when this panel is disposed.
            this.Controls.Add(ctrl);
        }
        #region SaveAttachment
        /// <summary>
        /// Nothing to save; always succeeds.
        /// </summary>
        /// <param name="attachment">Not Used</param>
        /// <returns>true</returns>
        public bool SaveAttachment(Attachment attachment)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Currently Not Supported
        /// </summary>
        /// <returns>null</returns>
        public string HasRequiredData()
        {
            return null;
        }

        #region ReadOnly
        /// <summary>
        /// Indicates if control is set to readonly mode.
        /// </summary>
        public bool ReadOnly { get; set; }
        #endregion

        #region MessageReadOnly
        /// <summary>
        /// Indicates if control is set to message tab readonly mode.
        /// </summary>
        public bool MessageReadOnly
        {
            get { return true; }//Hardcoded to true to remove Message tab header in the image viewer.
        }
        #endregion

        #region CreateToolStrips
        /// <summary>
        /// CreateToolStrips.
        /// Currently Not Supported
        /// </summary>
        /// <param name="parentForm">Parent form.</param>
        /// <param name="menuViewToolStrip">Toolstrip menu.</param>
        public void CreateToolStrips(IPrmForm parentForm, ToolStripMenuItem menuViewToolStrip) { }
        #endregion

        #region SetViewMode
        /// <summary>
        /// Sets viewer view mode.
        /// Currently Not Supported
        /// </summary>
        /// <param name="viewMode">View mode.</param>
        public void SetViewMode(AttachmentBase.ViewModes viewMode) { }
        #endregion

        #region SetInteractiveMode
        /// <summary>
        /// Sets viewer interact mode.
        /// Currently Not Supported
        /// </summary>
        /// <param name="interactiveMode">interactiveMode.</param>
        public void SetInteractiveMode(RasterViewerInteractiveMode interactiveMode) { }
        #endregion

        #region FlipImage
        /// <summary>
        /// Flip current image on the viewer.
        /// Currently Not Supported
        /// </summary>
        /// <param name="horizontal">true -> Horizontal flip, false -> vertical flip.</param>
        /// <param name="allPages">true -> Apply to all pages, false -> apply to the current page only..</param>
        public void FlipImage(bool horizontal, bool allPages) { }
        #endregion

        #region RotateImage
        /// <summary>
        /// Rotate current image on the viewer.
        /// Currently Not Supported
        /// </summary>
        /// <param name="right">true -> Rotate clockwise, false -> AntiClockWise.</param>
        /// <param name="allPages">true -> Apply to all pages, false -> apply to the current page only.</param>
        public void RotateImage(bool right, bool allPages) { }
        #endregion

        #region HasMultiPages
        /// <summary>
        /// Indicates if the attachments contains more than 1 page.
        /// Currently Not Supported
        /// </summary>
        public bool HasMultiPages { get { return false; } }
        #endregion

        #region SupportedOptions
        /// <summary>
        /// Returns the supported options that can be configurated.
        /// </summary>
        public AttachmentViewerSupportedOptions SupportedOptions { get { return AttachmentViewerSupportedOptions.None; } }
        #endregion

        #region ZoomTrackBarProperties
        /// <summary>
        /// Currently Not Supported
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViewerZoomTrackBarProperties ZoomTrackBarProperties { get; set; }
        #endregion

        #endregion

        #region Private Members

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose; base.Dispose still
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlAttachment_FoxitPdfViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "ControlAttachment_FoxitPdfViewer";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
