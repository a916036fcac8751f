/*
 * Converts attachment bytes to PDF using text controls from an injected factory, on top of a
 * framework base converter that holds the original bytes, file name and converted result. The base
 * class's own conversions get their control through the CreateTextControl override.
 * ConvertImageToPdf handles images itself: it loads the image into a hidden control, saves it as
 * PDF into the inherited result field and then marks the document as converted.
 */
using System.Drawing;
using FrameworkBO.Util.AttachmentOutput;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.Attachments;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
    public class AttachmentConverter : global::FrameworkBO.Util.AttachmentOutput.AttachmentConverter
    {
        private readonly IPrmTextControlFactory _prmTextControlFactory;

        /// <summary>
        /// The factory goes to the base class and is also kept here, so that CreatePrmTextControl
        /// can build the same kind of control.
        /// </summary>
        public AttachmentConverter(IPrmTextControlFactory prmTextControlFactory, byte[] bytes, string origFileNameWithExtension)
            : base(prmTextControlFactory, bytes, origFileNameWithExtension)
        {
            _prmTextControlFactory = prmTextControlFactory;
        }

        /// <summary>
        /// Uses the text control factory registered with the application.
        /// </summary>
        public AttachmentConverter(byte[] bytes, string origFileNameWithExtension)
            : this(cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControlFactory>(), bytes, origFileNameWithExtension)
        {
        }

        /// <summary>
        /// Non-image file names return at once and leave the converted state untouched. The PDF
        /// bytes are saved before DocumentHasBeenConverted runs, so the converted flag never comes
        /// before its data.
        /// </summary>
        public void ConvertImageToPdf(Attachment attachment, string attachmentType)
        {
            if (!AttachmentTypeNormalizer.IsImageTypeAttachment(originalFileNameWithExtension)) { return; }
            using (IPrmTextControl textControl = CreatePrmTextControl())
            {
                // The loader is disposed before the text control it wraps.
                using (var imageLoader = new TextControlImageLoader(textControl))
                {
                    imageLoader.LoadImage(attachment, originalAttachmemtBytes, attachmentType);
                    textControl.Save(out convertedAttachmentBytes, global::TXTextControl.BinaryStreamType.AdobePDF);
                    DocumentHasBeenConverted();
                }
            }
        }

        /// <summary>
        /// Base-class conversions get the same hidden, preconfigured control that the image path
        /// uses.
        /// </summary>
        protected override global::FrameworkBO.FormattingTemplates.ITextControl CreateTextControl()
        {
            return CreatePrmTextControl();
        }

        /// <summary>
        /// Each control is hidden, editable and not required, uses Arial 10, sets 79.03 on all four
        /// margins and is in draft view.
        /// </summary>
        private IPrmTextControl CreatePrmTextControl()
        {
            IPrmTextControl textControl = _prmTextControlFactory.Create();
            textControl.Visible = false;
            textControl.Font = new Font("Arial", 10f);
            textControl.PageMargins = new TXTextControl.PageMargins { Bottom = 79.03, Left = 79.03, Right = 79.03, Top = 79.03 };
            textControl.ReadOnly = false;
            textControl.Required = false;
            textControl.ViewMode = TXTextControl.ViewMode.Draft;
            return textControl;
        }
    }
}
