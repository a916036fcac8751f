/*
 * Shows a PDF attachment by asking the text control built in InitializeComponent to convert the
 * PDF to read-only text. If that load throws, it clears and disables the control, then searches up
 * the parent chain for a ControlAttachmentViewer so it can offer the default viewer, and otherwise
 * points the user to an external application. The other IAttachmentViewer members return fixed
 * values or do nothing: the view is always read-only, reports a single page and advertises only
 * printing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using FrameworkBO.FormattingTemplates;

namespace cyviRix.Prm.Client.UI.Attachments
{
    [DesignTimeVisible(false)]
    public partial class ControlAttachment_PDF : PrmUserControlBase, IAttachmentViewer
    {
        public ControlAttachment_PDF()
        {
            InitializeComponent();
        }

        public void LoadAttachment(Attachment attachment, byte[] attachmentContent)
        {
            TXTextControl.LoadSettings loadSettings = new TXTextControl.LoadSettings();
            // The PDF is converted to editable text, not rendered as page images, so layout can
            // differ from the source.
            loadSettings.PDFImportSettings = TXTextControl.PDFImportSettings.ConvertAdobePDFToText;
            // Edit mode is set before Load so the content can't be changed once it appears.
            textControl.EditMode = TXTextControl.EditMode.ReadOnly;
            textControl.TextFrameMarkerLines = false;
            try
            {
                textControl.Load(attachmentContent, TXTextControl.BinaryStreamType.AdobePDF, loadSettings);
            }
            catch (Exception)
            {
                // Clearing and disabling after a failed load leaves no partial content and stops
                // further interaction.
                textControl.Clear();
                textControl.Enabled = false;
                bool openInExternal = false;

                // Gets a reference to the main control
                Control parent = this.Parent;

                // The viewer may sit several levels up, so the loop climbs Parent until it runs
                // out; if no viewer is found, only the OK message below is shown.
                while (parent != null)
                {
                    if (parent is ControlAttachmentViewer)
                    {
                        ControlAttachmentViewer attachmentViewer = parent as ControlAttachmentViewer;
                        if (MessageBox.Show("Unable to open this attachment.\nDo you want to open in the default viewer?",
                            "Unable to open PDF",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Setting this flag skips the fallback message once the default viewer
                            // has been chosen.
                            openInExternal = true;
                            attachmentViewer.OpenAttachmentInViewer();
                        }
                        // The search stops at the first viewer whatever the answer; after No the
                        // flag stays false, so the fallback message follows.
                        break;
                    }
                    // Get the next parent up the chain
                    parent = parent.Parent;
                }
                if (!openInExternal)
                {
                    MessageBox.Show("Unable to open this attachment.\nYou should open it in an external PDF viewer.\nUse the 'File' menu 'Open with external application'.",
                        "Unable to open PDF",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
        }

        public bool SaveAttachment(Attachment attachment)
        {
            // There is nothing editable to persist, so success is reported without writing
            // anything.
            return true;
        }

        public string HasRequiredData()
        {
            return null;
        }

        public bool ReadOnly
        {
            get { return true; }
            // Assigned values are ignored, so ReadOnly stays true.
            set { }
        }

        public bool MessageReadOnly
        {
            get { return true; }
        }

        public void CreateToolStrips(IPrmForm parentForm, ToolStripMenuItem menuViewToolStrip)
        {
            // ReadOnly is always true, so this returns before any menu or tool strip items are
            // added.
            if (ReadOnly)
            { // Read only - skip settings
                return;
            }
        }

        /// <summary>
        /// View mode and the image operations below have no effect on this text-based view.
        /// </summary>
        public void SetViewMode(AttachmentBase.ViewModes viewMode)
        {
        }

        public void SetInteractiveMode(Leadtools.WinForms.RasterViewerInteractiveMode interactiveMode)
        {
        }

        public void FlipImage(bool horizontal, bool allPages)
        {
        }

        public void RotateImage(bool right, bool allPages)
        {
        }

        public bool HasMultiPages
        {
            get { return false; }
        }

        public AttachmentViewerSupportedOptions SupportedOptions
        {
            // Printing is the only option this viewer reports as supported.
            get { return AttachmentViewerSupportedOptions.PrintAttachment; }
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this property, whose getter returns
        /// null and whose setter discards values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ViewerZoomTrackBarProperties ZoomTrackBarProperties
        {
            get { return null; }
            set { }
        }
    }
}
