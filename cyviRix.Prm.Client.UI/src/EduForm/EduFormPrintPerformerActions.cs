/*
 * Turns one visit education form at a time into a printable PDF and reports each print's outcome
 * to an optional completion handler. GetDocumentAsPdf loads the form and skips it when its
 * rendering provider opted out of the coupon kind it carries. It then settles on a content type
 * from coupon content, a medication monograph, a linked report or the form's own attachment.
 * GetPrintablePdfDtoBasedOnContentType dispatches on that type to the attachment converter or to
 * the medication summary report. A null from any step produces nothing for that form.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util.PrintSet;
using cyviRix.FrameworkBO.Util.RxCoupon;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using Neo.Core;
using Neo.Core.Qualifiers;
using log4net;
using System.Text;

namespace cyviRix.Prm.Client.UI.EduForm
{
    public class EduFormPrintPerformerActions : IPdfPrintPerformerActions
    {
        private static readonly ILog Logger = Logging.MyLogger;

        private readonly Guid alternateLanguageUid;
        private readonly IEduFormCouponPrinting eduFormCouponPriniting;
        private readonly IPrintActionCompletionHandler printActionCompletionHandler;
        private readonly EduFormAttachmentConverter _eduFormAttachmentConverter;

        public EduFormPrintPerformerActions(Guid alternateLanguageUid, IPrintActionCompletionHandler printActionCompletionHandler, IEduFormCouponPrinting eduFormCouponPriniting)
        {
            this.alternateLanguageUid = alternateLanguageUid;
            this.printActionCompletionHandler = printActionCompletionHandler;
            this.eduFormCouponPriniting = eduFormCouponPriniting;

            // The converter is resolved once per instance here, so the application dependency
            // service must be ready before construction.
            var prmDependencyService = PrmApplication.ApplicationContext.DependencyService;
            _eduFormAttachmentConverter = prmDependencyService.GetInstance<EduFormAttachmentConverter>();
        }

        /// <summary>
        /// Returns null to skip the form in four cases: the form is not found, its provider opted
        /// out of its coupon kind, no content type can be settled, or the dispatch step returns
        /// null.
        /// </summary>
        public PrintablePdfDto GetDocumentAsPdf(ObjectContext objectContext, Guid visitEduFormUid)
        {
            LoadEduFormObjects(objectContext, visitEduFormUid);

            VisitEduForm visitEduForm = FindVisitEduForm(objectContext, visitEduFormUid);
            if (visitEduForm == null)
                return null;

            Logger.InfoFormat("EduForm Priniting GetDocumentAsPdf for VisitEduGuid {0} {1}", visitEduForm.VisitEduFormUid, visitEduForm.Name);

            RxCouponPrintParameters printParameters = eduFormCouponPriniting.GetRxCouponPrintParmeters(visitEduForm);

            // The opt-out checks run only when coupon parameters exist and the visit has a
            // rendering provider. Otherwise the form goes straight on to content selection.
            if (printParameters != null && visitEduForm.Visit != null && visitEduForm.Visit.RenderingProviderUid != Guid.Empty)
            {
                // Optimize and Doceree coupons are checked separately but share the same provider
                // opt-out test and the same outcome.
                if (eduFormCouponPriniting.IsOptimizeRxCoupon(visitEduForm) && eduFormCouponPriniting.HasProviderOptedOutOfPrinitingCoupons(visitEduForm.Visit.RenderingProviderUid, printParameters))
                {
                    Logger.InfoFormat("EduForm Priniting - Provider {0} Has opted out of RX Coupons", visitEduForm.Visit.RenderingProviderUid);
                    return null;
                }

                if (eduFormCouponPriniting.IsDocereeCoupon(visitEduForm) && eduFormCouponPriniting.HasProviderOptedOutOfPrinitingCoupons(visitEduForm.Visit.RenderingProviderUid, printParameters))
                {
                    Logger.InfoFormat("EduForm Priniting - Provider {0} Has opted out of RX Coupons", visitEduForm.Visit.RenderingProviderUid);
                    return null;
                }
            }

            // The returned dto is read without a null check, so this call must return an object.
            // An empty ContentType sends the form on to the fallbacks below.
            DocumentContentDto documentContentDto = eduFormCouponPriniting.GetDocumentContentForRxCoupon(visitEduForm);

            if (string.IsNullOrEmpty(documentContentDto.ContentType) && visitEduForm.MedicationSIGUid != Guid.Empty)
            {
                Logger.Info("EduForm Priniting - getting content from monograph");
                documentContentDto =  GetContentFromMonograph(visitEduForm);
            }

            // A linked report overrides any type found above. Coupon or monograph content is then
            // replaced by the medication summary built in the rpt branch.
            if(visitEduForm.ReportUid != Guid.Empty)
            {
                documentContentDto.ContentType = "rpt";
            }

            // Last fallback is the form's own attachment. DoesEduFormHasContent guards the
            // EduForm.Attachment read. Content is cleared so only the attachment's type is passed
            // on.
            if (string.IsNullOrEmpty(documentContentDto.ContentType))
            {
                if (!DoesEduFormHasContent(visitEduForm))
                    return null;

                documentContentDto.ContentType = Attachments.AttachmentTypeNormalizer.GetAttachmentType(visitEduForm.EduForm.Attachment);
                documentContentDto.Content = null;
            }

            return GetPrintablePdfDtoBasedOnContentType(objectContext, visitEduForm, documentContentDto);
        }

        public string GetPrinterName()
        {
            Guid printSetUid = PrmApplication.ApplicationContext.CurrentUser.PrintSetUid;
            if (printSetUid == Guid.Empty)
                return null;

            // A short-lived context is opened just for the printer lookup and disposed before
            // returning.
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var printHelper = new PrintSetHelper();
                var printerName = printHelper.GetEduFormsPrinterName(objectContext, printSetUid);
                return printerName;
            }
        }

        /// <summary>
        /// Both completion callbacks do nothing when no handler was given.
        /// </summary>
        public void PrintCompleted(Guid visitEduFormUid)
        {
            if (printActionCompletionHandler != null)
            {
                printActionCompletionHandler.PrintActionCompleted(visitEduFormUid);
            }
        }

        public void PrintFailed(Guid visitEduFormUid, ActionResult actionRequest)
        {
            if (printActionCompletionHandler != null)
            {
                printActionCompletionHandler.PrintActionFailed(visitEduFormUid, actionRequest);
            }
        }

        #region Private method

        /// <summary>
        /// Gets the patient monograph for the form's medication SIG as HTML and returns it typed as
        /// txt. The string is ASCII-encoded, so characters outside ASCII become '?' bytes.
        /// </summary>
        private DocumentContentDto GetContentFromMonograph(VisitEduForm vef)
        {
            DocumentContentDto result = new DocumentContentDto();
            string resultHtml;

            DrugCommon drugCommon = new DrugCommon();
            drugCommon.GetPatientMonograph(vef.MedicationSIG, out resultHtml);
            result.ContentType = "txt";
            result.Content = Encoding.ASCII.GetBytes(resultHtml);

            return result;
        }

        /// <summary>
        /// The type is normalized before the switch, so the case labels only need normalized names.
        /// attachmentUid is used only for logging and falls back to Guid.Empty when EduForm is
        /// null. Only the pdf branch receives the alternate language.
        /// </summary>
        private PrintablePdfDto GetPrintablePdfDtoBasedOnContentType(ObjectContext objectContext, VisitEduForm vef, DocumentContentDto documentContentDto)
        {
            if (string.IsNullOrEmpty(documentContentDto.ContentType))
                return null;

            var contentType = Attachments.AttachmentTypeNormalizer.GetNormalizedAttachmentType(documentContentDto.ContentType);
            var attachmentUid = vef.EduForm?.AttachmentUid ?? Guid.Empty;

            Logger.InfoFormat("EduForm Priniting - contentType {0} VisitEduFormUid {1} AttachmentUid {2}", contentType, vef.VisitEduFormUid, attachmentUid);

            switch (contentType)
            {
                case "pdf":
                    return _eduFormAttachmentConverter.GetPrintablePdfForPdfTypeAttachment(objectContext, vef, alternateLanguageUid, documentContentDto);
                case "xml":
                    // The xml converter is not given documentContentDto, so coupon or monograph
                    // content is ignored for this type.
                    return _eduFormAttachmentConverter.GetPrintablePdfForXmlTypeAttachment(objectContext, vef);
                case "txt":
                    return _eduFormAttachmentConverter.GetPrintablePdfForTextTypeAttachment(objectContext, vef, documentContentDto);
                case "doc":
                case "docx":
                    return _eduFormAttachmentConverter.GetPrintablePdfForDocTypeAttachment(objectContext, vef, documentContentDto);
                case "rtf":
                    return _eduFormAttachmentConverter.GetPrintablePdfForRtfTypeAttachment(objectContext, vef, documentContentDto);
                case "rpt":
                    return CreatlanleRiationSummary(vef, documentContentDto);

                default:
                    // Types without a case still print when the attachment's file name has an
                    // image extension. Anything else is logged as unsupported and skipped.
                    if (vef.EduForm != null && vef.EduForm.AttachmentUid != Guid.Empty && IsImage(vef.EduForm.Attachment))
                    {
                        return _eduFormAttachmentConverter.GetPrintablePdfForImageTypeAttachment(objectContext, vef, documentContentDto);
                    }

                    Logger.ErrorFormat("EduForm Priniting - unsupported type {0} VisitEduFormUid {1} AttachmentUid {2}", contentType, vef.VisitEduFormUid, attachmentUid);
                    return null;
            }
            
        }

        /// <summary>
        /// Exports the medication review report for the visit as PDF bytes, using its own object
        /// context rather than the caller's. The bytes overwrite the passed dto's Content. Null
        /// bytes return null. Otherwise the document takes the form's name, or a fixed label when
        /// the name is empty, and gets a fixed file name.
        /// </summary>
        private PrintablePdfDto CreatlanleRiationSummary(VisitEduForm vef, DocumentContentDto documentContentDto)
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var rptReport = objectContext.GetObjectFromTable<ListReport>(SystemGuid.ReportMedicationReviewForm);
                using (var report = new PrmLocalReportPrinter())
                {
                    report.Initialize(rptReport);
                    var paramsCollection = new NameValueCollection
                    {
                        { "VisitUid", vef.VisitUid.ToString() }
                    };

                    documentContentDto.Content = report.ExportReportBytes(PrmApplication.RuntimeContext.Server, paramsCollection, "PDF");
                    if (documentContentDto.Content == null)
                    {
                        return null;
                    }

                    var documentName = !string.IsNullOrEmpty(vef.Name) ? vef.Name : "Patient Medication Summary";

                    var result = new PrintablePdfDto()
                    {
                        PdfContent = documentContentDto.Content,
                        DocumentName = documentName,
                        FileName = $"PatientMedicationSummary.pdf"
                    };

                    return result;
                }
            }
        }

        private bool IsImage(Attachment attachment)
        {
            if (attachment == null)
            {
                return false;
            }

            return Attachments.AttachmentTypeNormalizer.IsImageTypeAttachment(attachment.FileNameWithExtension);
        }

        /// <summary>
        /// EduForm is read only when EduFormUid is set, because &amp;&amp; short-circuits. In that
        /// case EduForm must be loaded, since its AttachmentUid is read without a null check.
        /// </summary>
        private bool DoesEduFormHasContent(VisitEduForm vef)
        {
            if (vef == null)
                return false;

            var result = vef.EduFormUid != Guid.Empty && vef.EduForm.AttachmentUid != Guid.Empty;
            return result;
        }

        private void LoadEduFormObjects(ObjectContext objectContext, Guid visitEduFormUid)
        {
            objectContext.FetchEntityList("LoadVisitEduFormForPriniting", new object[] { "@uid", visitEduFormUid });
        }

        private VisitEduForm FindVisitEduForm(ObjectContext objectContext, Guid visitEduFormUid)
        {
            var visitEduFormFactory = new VisitEduFormFactory(objectContext);
            return visitEduFormFactory.FindObject(visitEduFormUid);
        }

        #endregion

    }
}
