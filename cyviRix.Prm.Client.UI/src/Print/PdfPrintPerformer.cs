using System;
using System.Drawing.Printing;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Print
{
    /// <summary>
    /// Prints one PDF per item of a progress run on one printer: the actions' default printer when it
    /// is installed, else the one the user picks before the run (cancelling stops the run).
    /// </summary>
    public class PdfPrintPerformer : AsyncProgressActionPerformer
    {
        private readonly IPdfPrintPerformerActions actions;
        private readonly IPrintUtilities printUtilities;
        private PrinterSettings printerSettings;

        public PdfPrintPerformer(IPdfPrintPerformerActions actions, IPrintUtilities printUtilities)
        {
            this.actions = actions;
            this.printUtilities = printUtilities;
        }

        public override ActionResult PerformBeforeStart()
        {
            string printerName = actions.GetPrinterName();
            if (!string.IsNullOrEmpty(printerName))
            {
                printerSettings = new PrinterSettings { PrinterName = printerName };
                if (!printerSettings.IsValid)
                    printerSettings = null;
            }
            if (printerSettings == null)
                printerSettings = printUtilities.GetPrinterSettings();
            return printerSettings == null
                ? new ActionResult { IsSuccess = true, IsCanceled = true }
                : new ActionResult { IsSuccess = true };
        }

        /// <summary>
        /// An item without a document is skipped as done.
        /// </summary>
        protected override ActionResult PerformAction(ObjectContext objectContext, Guid uid)
        {
            PrintablePdfDto document = actions.GetDocumentAsPdf(objectContext, uid);
            if (document == null)
                return new ActionResult { IsSuccess = true };
            return printUtilities.PrintPdfContent(document, printerSettings);
        }

        public override void PerformOnActionCompleted(Guid uid)
        {
            actions.PrintCompleted(uid);
        }

        public override void PerformOnActionFailed(Guid uid, ActionResult actionRequest)
        {
            actions.PrintFailed(uid, actionRequest);
        }
    }
}
