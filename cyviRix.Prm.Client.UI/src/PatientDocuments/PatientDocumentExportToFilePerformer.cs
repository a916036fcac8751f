/*
 * Exports one batch document per call to a folder the user picks once for this performer.
 * PerformBeforeStart must run first, because every later write goes to ExportToFolder, and an
 * empty choice cancels the run. PerformAction loads the document by its batch detail uid and
 * treats missing content as a finished item. Plain documents are written as they are. A clinical
 * document first loads a rule measure, writes that measure's XSL into the same folder once, and
 * then gets an xml-stylesheet instruction pointing at that file before it is saved.
 */
using System;
using System.Text;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Framework.Util;
using System.Xml.Linq;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PatientDocuments
{
    public class PatientDocumentExportToFilePerformer : AsyncProgressActionPerformer
    {
        /// <summary>
        /// Set in PerformBeforeStart; once it holds a value, later calls on this instance skip the
        /// folder prompt.
        /// </summary>
        private string ExportToFolder { get; set; }
        /// <summary>
        /// Loaded for the first clinical document and then kept, so every later clinical document
        /// in the run uses that same measure and its XSL.
        /// </summary>
        private ListRuleMeasure ListRuleMeasure { get; set; }
        /// <summary>
        /// Stays empty until the XSL has been written; a value here means the file is already in
        /// the folder.
        /// </summary>
        private string XslFileName { get; set; }


        protected override Framework.Interfaces.ActionResult PerformAction(ObjectContext objectContext, Guid batchProcessDetailUid)
        {
            PatientDocumentBatchContent pdc = new PatientDocumentBatchContentProxy().GetPatientDocumentForExport(batchProcessDetailUid);

            // A missing document or empty content is not an error: the item counts as done and
            // nothing is written.
            if (pdc == null || pdc.Content == null)
                return new ActionResult { IsSuccess = true };

            if (pdc.IsClinicalDocument)
            {
                // This must happen before the export, because both the XSL file name and its
                // content are read from ListRuleMeasure.
                GetListRuleMeasure(objectContext, pdc.RuleMeasureUid);
            }

            ExportPatientDocument(pdc);

            return new ActionResult {IsSuccess = true};
        }

        public override ActionResult PerformBeforeStart()
        {
            if (!String.IsNullOrEmpty(ExportToFolder))
                return new ActionResult { IsSuccess = true };

            ExportToFolder = ExportContentToFile.PromptForFolder(" Please select folder for Patient Document export.");

            if (string.IsNullOrEmpty(ExportToFolder))
                return new ActionResult { IsSuccess = true, IsCanceled = true };

            return new ActionResult { IsSuccess = true };
        }

        private void ExportPatientDocument(PatientDocumentBatchContent pdc)
        {
            if (!pdc.IsClinicalDocument)
            {
                ExportContentToFile.ExportToFile(pdc.Content, ExportToFolder, pdc.FullFileName);
                return;
            }

            ExportClinicalDocument(pdc);
        }

        private void ExportClinicalDocument(PatientDocumentBatchContent pdc)
        {
            ExportXslOnceToFolder();
            byte[] bytes = AddStylesheetHRefToXml(pdc.Content);
            ExportContentToFile.ExportToFile(bytes, ExportToFolder, pdc.FullFileName);
        }

        private void ExportXslOnceToFolder()
        {
            if (!string.IsNullOrEmpty(XslFileName))
                return;

            CreateFileNameForXsl();
            byte[] bytes = GetXslContent();

            ExportContentToFile.ExportToFile(bytes, ExportToFolder, XslFileName);
        }

        private byte[] GetXslContent()
        {
            // UTF-8 keeps non-ASCII characters, as for the exported document.
            byte[] bytes = Encoding.UTF8.GetBytes(ListRuleMeasure.Cat1_XSL);
            return bytes;
        }

        private byte[] AddStylesheetHRefToXml(byte[] bytes)
        {
            string xml = EncodingUtil.BytesToString(bytes);
            string href = XslFileName;
            string xmlWithStylesheetHRef = AddXmlStyleSheetToCda(xml, href);
            return Encoding.UTF8.GetBytes(xmlWithStylesheetHRef);
        }

        private void CreateFileNameForXsl()
        {
            // For a measure named "M" the file is "M.xsl", and the same name becomes the
            // stylesheet href.
            XslFileName = ListRuleMeasure.Name + ".xsl";
        }

        private string AddXmlStyleSheetToCda(string xml, string href)
        {
            XDocument xdoc = XDocument.Parse(xml);
            string xmlXslFormat = String.Format("type='text/xsl' href='{0}'", href);
            // AddFirst puts the instruction ahead of the root element, e.g. <?xml-stylesheet
            // type='text/xsl' href='M.xsl'?>. The bare file name works because the XSL is written
            // to the same folder.
            xdoc.AddFirst(new XProcessingInstruction("xml-stylesheet", xmlXslFormat));
            return xdoc.ToString();
        }

        private void GetListRuleMeasure(ObjectContext objectContext, Guid ruleMeasureUid)
        {
            if (ListRuleMeasure != null)
                return;

            ListRuleMeasureFactory ruleMeasureFac = new ListRuleMeasureFactory(objectContext);
            ListRuleMeasure objListRuleMeasure = ruleMeasureFac.FindObject(ruleMeasureUid);
            ListRuleMeasure = objListRuleMeasure;
        }
    }
}
