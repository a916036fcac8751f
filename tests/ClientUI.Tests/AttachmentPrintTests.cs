/*
 * Exercises attachment printing on a machine with no printer installed, seeding a .txt attachment
 * and a handler that names the direct printer type. While the print call blocks the test thread, a
 * background thread stands in for the user. Every 200 ms it closes each visible message box and
 * "Print" dialog, until a shared flag says the print has returned. One test reads the printer
 * error the user is shown and another the failure flag and message handed back through out
 * parameters. The last checks that text content decodes back with its accented characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: printing an attachment whose handler's printer is the direct printer (PrintAttachment_Direct).
    public class AttachmentPrintTests
    {
        // A text attachment goes through the direct printer, which lays it out with the disclosure header and footer
        // and sends it to the printer: this machine has none, so the print reports the printer error to the user.
        [Fact]
        public void ADirectAttachmentIsLaidOutAndSentToThePrinter()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), attachmentUid, patientUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    ListAttachmentHandler handler = new ListAttachmentHandlerFactory(ctx).CreateObject(Guid.NewGuid());
                    handler.Name = "Text";
                    handler.FileNameWildcard = "*.txt";
                    // Ties the *.txt wildcard to the direct printer, stored by the type's full
                    // name.
                    handler.PrinterAQN = typeof(PrintAttachment_Direct).FullName;
                    handler.AutoOpen = handler.Inactive = handler.BlockUpload = false;
                    handler.Priority = 1;
                    Attachment attachment = new AttachmentFactory(ctx).CreateObject(Guid.NewGuid());
                    // The attachment gets a freshly created group, so its group reference points
                    // at a row saved together with it.
                    attachment.AttachmentGroupUid = new AttachmentGroupFactory(ctx).CreateObject().AttachmentGroupUid;
                    attachment.FileName = "visit";
                    // Name and extension are kept apart; together they make visit.txt, which the
                    // handler's *.txt wildcard matches.
                    attachment.FileExtension = "txt";
                    attachment.AttachmentData = Encoding.UTF8.GetBytes("Seen for a cough.");
                    attachmentUid = attachment.AttachmentUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The user closes each message and the print dialog that follows it.
                var shown = new List<string>();
                bool printed = false;
                var user = new Thread(() =>
                {
                    while (!printed)
                    {
                        // ToArray copies the open forms first, since closing them changes the
                        // collection while the loop walks it. Only visible forms count, so a
                        // dialog still being built is picked up on a later pass.
                        foreach (Form box in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f.Text == "Print")))
                        {
                            // Mono's message box keeps its text in a field of its own.
                            lock (shown)
                                shown.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                            // The forms belong to the UI thread, so the close is queued there with
                            // BeginInvoke; this thread does not wait for it and keeps polling.
                            box.BeginInvoke(new Action(box.Close));
                        }
                        Thread.Sleep(200);
                    }
                }) { IsBackground = true };
                user.Start();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Attachment attachment = new AttachmentFactory(ctx).FindObject(attachmentUid);
                    // Runs on the test thread and returns only once the watcher has closed the
                    // error box and print dialog it raises.
                    new PrintAttachment().Print(session.Desktop, attachment, new PatientFactory(ctx).FindObject(patientUid), false);
                }
                // Setting the flag ends the watcher's loop after its current pass. Join then waits
                // for that pass, so the list is complete before it is read.
                printed = true;
                user.Join();

                // The error box is captioned Printer Error, and its text carries the
                // missing-printer message.
                Assert.Contains(shown, s => s.StartsWith("Printer Error") && s.Contains("No printers are installed."));
            }
        }

        // The same print reports that nothing was printed: the user closed the print dialog without choosing a printer.
        [Fact]
        public void APrintThatFindsNoPrinterReportsThatItFailed()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), attachmentUid, patientUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    ListAttachmentHandler handler = new ListAttachmentHandlerFactory(ctx).CreateObject(Guid.NewGuid());
                    handler.Name = "Text";
                    handler.FileNameWildcard = "*.txt";
                    handler.PrinterAQN = typeof(PrintAttachment_Direct).FullName;
                    handler.AutoOpen = handler.Inactive = handler.BlockUpload = false;
                    handler.Priority = 1;
                    Attachment attachment = new AttachmentFactory(ctx).CreateObject(Guid.NewGuid());
                    attachment.AttachmentGroupUid = new AttachmentGroupFactory(ctx).CreateObject().AttachmentGroupUid;
                    attachment.FileName = "visit";
                    attachment.FileExtension = "txt";
                    attachment.AttachmentData = Encoding.UTF8.GetBytes("Seen for a cough.");
                    attachmentUid = attachment.AttachmentUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                bool printed = false, isSuccessful;
                string exceptionMessage;
                var user = new Thread(() =>
                {
                    while (!printed)
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f.Text == "Print")))
                            box.BeginInvoke(new Action(box.Close));
                        Thread.Sleep(200);
                    }
                }) { IsBackground = true };
                user.Start();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    Attachment attachment = new AttachmentFactory(ctx).FindObject(attachmentUid);
                    // This overload hands the outcome back through isSuccessful and
                    // exceptionMessage, which the assertions read; the watcher still closes
                    // whatever the print shows.
                    new PrintAttachment().Print(ctx, session.Desktop, attachment, new PatientFactory(ctx).FindObject(patientUid), false, false, null, out isSuccessful, out exceptionMessage);
                }
                printed = true;
                user.Join();

                Assert.False(isSuccessful);
                Assert.Contains("No printers are installed.", exceptionMessage);
            }
        }

        // A plain text attachment prints the characters it holds.
        [Fact]
        public void ATextAttachmentPrintsItsAccentedCharacters()
        {
            using (var session = new ClientSession())
            using (ObjectContext ctx = session.OpenDatabase())
            {
                Attachment attachment = new AttachmentFactory(ctx).CreateObject(Guid.NewGuid());
                attachment.AttachmentGroupUid = new AttachmentGroupFactory(ctx).CreateObject().AttachmentGroupUid;
                // The content goes on the raw attachment as UTF-8 bytes, where ë, ü and é take two
                // bytes each. The assertion holds only if Notes decodes them as UTF-8.
                attachment.RawAttachment.AttachmentContent = Encoding.UTF8.GetBytes("Zoë Müller, café");

                Assert.Equal("Zoë Müller, café", new PrintAttachment_Text(attachment).Notes);
            }
        }
    }
}
