/*
 * Provides the search-form filter for the collection letter print queue, with three toolbar
 * actions that print queued letters, print and then remove them, or remove them without printing.
 * HandleButtonClick_Begin picks a per-row handler by the button's text, and HandleButtonClick_End
 * calls SaveChanges once the handlers have processed items. Printing loads the first attachment of
 * an entry's attachment group into a hidden text control as RTF and blocks until the print job's
 * EndPrint event sets a shared flag. Removing an entry that was never printed also deletes its
 * attachment group and may write a collection history record.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.Print;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using TXTextControl;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo.Framework;
using System.Threading;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.Client.UI
{
    public class ControlCollectionLetterPrintQueueFilter : ControlFilterBase
    {
        private object oMissing = Missing.Value;
        /// <summary>
        /// Chosen once through the printer dialog and reused for every later letter, so the user is
        /// not prompted for each row while it stays non-null.
        /// </summary>
        private PrinterSettings printerSettings = null;
        /// <summary>
        /// Cleared before each print job and set by endPrint, and PrintDocument polls it to wait
        /// for the job to finish.
        /// </summary>
        private bool _printingDone = false;

        private System.ComponentModel.IContainer components;
        public ControlCollectionLetterPrintQueueFilter()
        {
            InitializeComponent();

            BusinessObject = "ViewCollectionLetterPrintQueue";
            ColumnDefinitionName = "ViewCollectionLetterPrintQueue";
            // Field initializers run before the constructor body, so the three titles are already
            // set here even though they are declared below.
            buttonLabels = new string[] { printTitle, printRemoveTitle, removeTitle };

            this.AutoSearchOnLoad = true;
        }

        private string printTitle = "Print Letters";

        private string printRemoveTitle = "Print and Remove";

        private string removeTitle = "Remove From Queue";

        public static void ShowCollectionLetterPrintQueueFilter(PrmForm owner)
        {
            // Both the print-letters access check and the financial-data check must pass,
            // otherwise no form opens.
            if(!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((Form)null, "printcollectionletters") ||
                !ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
                return;

            // The generic search form is started on its own thread and given this filter's type
            // name and the window title, so it builds the filter itself.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.ControlCollectionLetterPrintQueueFilter", "Print Collection Letters" });
        }

        public override void FormSearchAfterCreateToolStrips()
        {
            BillingToolStrip.ShowBillingToolbarIfEnabled(this.ParentForm, Guid.Empty, Guid.Empty);
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // The row Tag holds the view entity loaded with the grid; only a click in the "Name"
            // column opens an editor, and clicks in any other column do nothing.
            using(ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ViewCollectionLetterPrintQueue entry = (ViewCollectionLetterPrintQueue)spread.Rows[row].Tag;

                if(spread.ColumnHeader.Columns[column].Label == "Name")
                {
                    AccountResponsiblePartyFactory arf = new AccountResponsiblePartyFactory(oc);
                    AccountResponsibleParty ar = arf.FindObject(entry.AccountResponsiblePartyUid);
                    using(FormEdit fe = new FormEdit("Account Responsible Party", new PrmDataObject(ar), new ControlAccountResponsibleParty()))
                    {
                        // The search runs again only when the dialog returns OK, so the grid shows
                        // any edits to the responsible party.
                        if(fe.ShowDialog() == DialogResult.OK)
                            this.MyControlFilter.PerformSearch();
                    }
                    return;
                }
            }
        }

        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            // The case labels repeat printTitle, printRemoveTitle and removeTitle; if either side
            // changes alone, that button falls through to the base handler.
            switch(button.Text)
            {
                case "Print Letters":
                    return new FormSearch.ProcessButtonClickDelegate(PrintLetter);
                case "Print and Remove":
                    return new FormSearch.ProcessButtonClickDelegate(PrintRemoveLetter);
                case "Remove From Queue":
                    return new FormSearch.ProcessButtonClickDelegate(RemoveLetter);
            }

            return base.HandleButtonClick_Begin(button, selectedItems);
        }

        public override void HandleButtonClick_End(PrmToolStripButton button, bool itemsProcessed)
        {
            // Changes are saved once after the whole batch rather than per row, and only when some
            // item was processed.
            if(itemsProcessed)
                this.MyControlFilter.SaveChanges();
        }

        protected FormSearch.ProcessButtonActions PrintLetter(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewCollectionLetterPrintQueue entry = (ViewCollectionLetterPrintQueue)eo;
            statusText = "Printing letter " + entry.ARName + entry.LetterGeneratedDate.ToShortDateString();

            // The letter is printed before its queue record is looked up, so a missing record
            // still leaves a printed letter and only adds a warning.
            PrintDocument(entry);

            CollectionLetterPrintQueue letter = new CollectionLetterPrintQueueFactory(entry.Context).FindUnique("CollectionLetterPrintQueueUid = {0}", entry.ViewUid);
            if (letter == null)
            {
                controlWarning.WarningList.AddWarning("Print", entry.ViewUid, "Error retrieve queue entry for " + entry.LetterName);

            }
            else
            {
                // The timestamp is set on the tracked record and left for the SaveChanges call in
                // HandleButtonClick_End.
                letter.LastPrintedDate = DateTime.Now;
            }

            // Refresh comes back whether or not the queue record was found.
            return FormSearch.ProcessButtonActions.Refresh;
        }

        protected FormSearch.ProcessButtonActions RemoveLetter(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            ViewCollectionLetterPrintQueue entry = (ViewCollectionLetterPrintQueue)eo;
            statusText = "Removing letter " + entry.ARName + " " + entry.LetterGeneratedDate.ToShortDateString();

            // The view's ViewUid is the queue record's key, so this finds the table row behind the
            // grid row.
            CollectionLetterPrintQueue letter = new CollectionLetterPrintQueueFactory(entry.Context).FindUnique("CollectionLetterPrintQueueUid = {0}", entry.ViewUid);
            if(letter == null)
            {
                controlWarning.WarningList.AddWarning("Print", entry.ViewUid, "Error retrieve queue entry for " + entry.LetterName);
                // Returning None leaves the row in the grid when the record cannot be found.
                return FormSearch.ProcessButtonActions.None;
            }

            //if for some reason we are removing an item from the list that was never printed at all.
            // remove the associated attachments too otherwise they will be orphaned attachments of no use
            if (letter.LastPrintedDateNull == null)
            {
                //remove the attachment 
                removeAttachmentWhereRemovedFromQueueWithoutPrinting(entry.Context, entry);
            }
            
            // Both the table record and the view entity are deleted, and Delete tells the search
            // form to drop the row.
            letter.Delete();
            entry.Delete();

            return FormSearch.ProcessButtonActions.Delete;
        }

        protected FormSearch.ProcessButtonActions PrintRemoveLetter(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            // PrintLetter always returns Refresh as written, so removal follows every print, and
            // statusText ends up holding the removal message.
            if(PrintLetter(eo, spread, row, out statusText) != FormSearch.ProcessButtonActions.None)
                return RemoveLetter(eo, spread, row, out statusText);

            return FormSearch.ProcessButtonActions.None;
        }

        private void removeAttachmentWhereRemovedFromQueueWithoutPrinting(ObjectContext objectContext, ViewCollectionLetterPrintQueue entry)
        {
            bool attachmentRemoved = false;

            //get collection Letter print queue entity
            CollectionLetterPrintQueue cle = new CollectionLetterPrintQueueFactory(objectContext).FindObject(entry.ViewUid);
            if (cle != null)
            {
                //get associated attachment
                RelAttachmentGroupFactory ragf = new RelAttachmentGroupFactory(objectContext);
                // The queue record links to the attachment group through its
                // RelAttachmentGroupUid.
                RelAttachmentGroup rag = ragf.FindObject(cle.RelAttachmentGroupUid);

                // and delete it
                AttachmentGroup ag = rag.AttachmentGroup;
                // Attachments are deleted only when exactly one link points at the group, so a
                // group that other records share is left alone.
                if (ag.RelAttachmentGroupAttachmentGroup.Count == 1)
                {
                    AccountResponsibleParty arp = rag.AccountResponsibleParty;

                    //go through the attachments and remove
                    Attachment attachment = null;
                    // Walks from the end so indexes stay valid if Delete takes the attachment out
                    // of the list.
                    for (int i = ag.AttachmentAttachmentGroup.Count - 1; i >= 0; i--)
                    {
                        attachment = ag.AttachmentAttachmentGroup[i];
                        attachment.Delete();
                    }
                    ag.Delete();
                    rag.Delete();

                    //notate the removal of the attachment associated with this now removed Collection Letter print queue
                    attachmentRemoved = true;

                    // write into the collection history that this letter was removed without printing
                    if (arp.DateEnteredCollections != null)
                        writeRemovedFromQueueWithoutPrintingIntoCollectionHistory(objectContext, entry, attachmentRemoved);
                }
            }
        }

        private void writeRemovedFromQueueWithoutPrintingIntoCollectionHistory(ObjectContext objectContext, ViewCollectionLetterPrintQueue entry, bool attachmentRemoved)
        {
            //write into the collection history that this letter was removed without printing
            CollectionHistoryFactory chf = new CollectionHistoryFactory(objectContext);
            // The new record is created in the same object context as the deletions, so the save
            // after the batch stores it with them.
            CollectionHistory ch = chf.CreateObject();
            ch.AccountResponsiblePartyUid = entry.AccountResponsiblePartyUid;
            ch.CreatedDateTime = DateTime.Now;
            // For a letter generated on 3/5, the reason reads "Collection Letter, created (3/5),
            // removed from print queue without printing", in the short date format of the current
            // culture.
            ch.Reason = "Collection Letter, created (" + entry.LetterGeneratedDate.ToShortDateString() + "), removed from print queue without printing";

            //notate the removal of the attachment associated with this now removed Collection Letter print queue
            if (attachmentRemoved)
                ch.Notes = "Associated attachment removed";
            else
                ch.Notes = string.Empty;
        }

        private void PrintDocument(ViewCollectionLetterPrintQueue entry)
        {
            if(entry == null)
                return;

            // The chooser runs only while no settings are held; once it returns settings, later
            // letters in this control reuse them.
            if(printerSettings == null)
                printerSettings = new PrintHtml().choosePrinter(null);

            PrintDocument pd = new PrintDocument();

            //if printerSettings is null, then we do not need to print using choosePrinter
            pd.PrinterSettings = printerSettings;

            //Framework cannot clean up the Document, and have no idea when we are done with it, so we must clean it ourselves.
            using(ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            using(var textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                _printingDone = false;

                // A new PrintDocument is created on each call, so the handler attaches to this job
                // only.
                pd.EndPrint += endPrint;

                ((IWindowsFormsControl)textControl).CreateControl();
                textControl.Visible = false;
                textControl.EditMode = EditMode.ReadAndSelect;
                textControl.ViewMode = ViewMode.NormalWithBookmarks;

                Attachment attachment = null;
                IEntityObjectList<Attachment> attachments = new AttachmentFactory(oc).Find("AttachmentGroupUid = {0}", entry.AttachmentGroupUid);
                // Only the first attachment of the group is printed; with none, nothing prints and
                // no wait happens.
                if (attachments.Count > 0)
                    attachment = attachments[0];

                if (attachment != null)
                {
                    RawAttachment ra = new RawAttachmentFactory(oc).FindObject(attachment.AttachmentUid);
                    // The name is the temp folder plus the current millisecond (0 to 999) plus the
                    // attachment's file name, for example the temp path, then "437", then
                    // "letter.rtf".
                    string fileName = Path.GetTempPath() + DateTime.Now.Millisecond.ToString() + attachment.FileName;
                    // The stored bytes are decoded as ASCII and handed to the control as RTF text.
                    string s = Encoding.ASCII.GetString(ra.AttachmentContent);
                    textControl.Load(s, StringStreamType.RichTextFormat);

                    // With chosen settings the job goes through pd, whose EndPrint handler ends
                    // the wait; otherwise the control prints using the file name.
                    if(printerSettings != null)
                    {
                        pd.DocumentName = fileName;
                        textControl.Print(pd);
                    }
                    else
                        textControl.Print(fileName);

                    // Polls every 20 ms until endPrint sets the flag, so the control and object
                    // context are not disposed while the job is still running.
                    while(!_printingDone)
                        Thread.Sleep(20);
                }
            }
        }

        void endPrint(object sender, PrintEventArgs e)
        {
            // Runs when the PrintDocument finishes its job and releases the wait loop in
            // PrintDocument.
            _printingDone = true;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(328, 18);
            this.textMaxRows.Margin = new System.Windows.Forms.Padding(4);
            this.textMaxRows.Size = new System.Drawing.Size(75, 22);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.AutoSize = true;
            this.labelMaxRows.Location = new System.Drawing.Point(39, 19);
            this.labelMaxRows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxRows.Size = new System.Drawing.Size(257, 17);
            // 
            // ControlCollectionLetterPrintQueueFilter
            // 
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCollectionLetterPrintQueueFilter";
            this.Size = new System.Drawing.Size(539, 60);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, while the base
            // class is called in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
