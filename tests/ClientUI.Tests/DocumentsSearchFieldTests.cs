/*
 * Exercises the search fields of the document screens through the desktop. Each test seeds a
 * patient, attachment types, documents or linking folders, then opens a screen by menu or window
 * name. TypeInFind types a partial name into a find field and returns the uid it picked, which is
 * compared with the seeded row's uid. Controls are located by Name through
 * ClientSession.Descendants inside Invoke, and the database is checked in a fresh context
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the search fields of the document screens, opened by the desktop's commands behind the licence check: document
    // linking's attachment type (find table ListAttachmentType), its import's folder (DocumentLinkingFolderType) and the
    // patient documents' attachment type.
    public class DocumentsSearchFieldTests
    {
        // The tool strip's Document Linking: the seeded unlinked document shows, the patient and the attachment type typed
        // are found, and Link files the document in the patient's chart under that type.
        [Fact]
        public void DocumentLinkingFilesTheDocumentUnderTheTypeTyped()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), patientUid, typeUid, groupUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "documentlinking");
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    typeUid = session.SeedAttachmentType(ctx, "Lab Report");
                    session.SeedAttachmentType(ctx, "Consent");
                    // SeedDocument returns the Attachment; its group uid is kept, since linking
                    // files the group under the patient.
                    Attachment document = session.SeedDocument(ctx, "scan-0001.txt", Guid.Empty);
                    groupUid = document.AttachmentGroupUid;
                    // An UnlinkedDocument row pointing at the attachment and at a folder is what
                    // puts the document in document linking's queue.
                    UnlinkedDocument unlinked = new UnlinkedDocumentFactory(ctx).CreateObject();
                    unlinked.AttachmentUid = document.AttachmentUid;
                    ListDocumentLinkingFolderType folder = new ListDocumentLinkingFolderTypeFactory(ctx).CreateObject();
                    folder.Name = "Scans";
                    unlinked.DocumentLinkingFolderTypeUid = folder.DocumentLinkingFolderTypeUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.Desktop.MainMenu.ClickMenu("DocumentLinking");
                FormAsync linking = session.WaitForForm<FormAsync>(f => f.MainControl is ControlDocumentLinking);
                // The Link button is polled until it exists and is enabled, and only then are the
                // fields typed in.
                session.WaitFor(() => (bool)linking.Invoke(new Func<bool>(() => ClientSession.Descendants(linking).Any(c => c.Name == "buttonLink" && c.Enabled))));
                // The link panel's boxes: the document viewer holds a hidden attachment type box of the same name.
                Control panel = (Control)linking.Invoke(new Func<Control>(() => ClientSession.Descendants(linking).Single(c => c.Name == "panelLink")));
                // "Whit" matches only the seeded patient. "Lab" matches "Lab Report" and not
                // "Consent".
                Assert.Equal(patientUid, session.TypeInFind(panel, "findPatient", "Whit"));
                Assert.Equal(typeUid, session.TypeInFind(panel, "findAttachmentType", "Lab"));
                linking.Invoke(new Action(() => ((Button)ClientSession.Descendants(linking).Single(c => c.Name == "buttonLink")).PerformClick()));

                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // Linking leaves three results: a link row for the group and patient, the
                    // group typed as Lab Report, and an empty unlinked queue.
                    Assert.NotNull(new RelAttachmentGroupFactory(ctx).FindFirst("AttachmentGroupUid = {0} AND PersonUid = {1}", groupUid, patientUid));
                    Assert.Equal(typeUid, new AttachmentGroupFactory(ctx).FindObject(groupUid).AttachmentTypeUid);
                    Assert.Empty(new UnlinkedDocumentFactory(ctx).FindAllObjects());
                }
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                linking.Invoke(new Action(linking.Close));
            }
        }

        // The tool strip's import for document linking: the folder typed is found, OK imports the source folder's file
        // into it as an unlinked document, and document linking goes on with that folder.
        [Fact]
        public void TheImportFilesTheFolderIntoTheFolderTyped()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), folderUid;
                // The source folder lies under the session's data directory and holds one file to
                // import.
                string source = Path.Combine(session.DataDir, "scans");
                Directory.CreateDirectory(source);
                File.WriteAllText(Path.Combine(source, "fax-0001.txt"), "referral letter");
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "documentlinking");
                    ListDocumentLinkingFolderType folder = new ListDocumentLinkingFolderTypeFactory(ctx).CreateObject();
                    folder.Name = "Fax Inbox";
                    folderUid = folder.DocumentLinkingFolderTypeUid;
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.Desktop.MainMenu.ClickMenu("DocumentLinkingImport");
                FormAsync import = session.WaitForForm<FormAsync>(f => f.MainControl is ControlDocumentLinkingImport);
                // The import form is polled until its AcceptButton is set, and only then are its
                // fields typed in.
                session.WaitFor(() => (bool)import.Invoke(new Func<bool>(() => import.AcceptButton != null)));
                Assert.Equal(folderUid, session.TypeInFind(import, "findLinkFolderType", "Fax"));
                import.Invoke(new Action(() =>
                {
                    // The folder path goes into the source text box, and then the form's
                    // AcceptButton is clicked.
                    ClientSession.Descendants(import).Single(c => c.Name == "textSourcmeltaLia").Text = source;
                    ((Button)import.AcceptButton).PerformClick();
                }));

                // After the import, the document linking screen opens.
                FormAsync linking = session.WaitForForm<FormAsync>(f => f.MainControl is ControlDocumentLinking);
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    // Single requires exactly one unlinked document, the imported file, filed
                    // under the typed folder.
                    UnlinkedDocument imported = new UnlinkedDocumentFactory(ctx).FindAllObjects().Single();
                    Assert.Equal(folderUid, imported.DocumentLinkingFolderTypeUid);
                    Assert.Equal("fax-0001.txt", imported.Attachment.FileNameWithExtension);
                }
                // The source folder is empty afterwards, so the import removed the file from it.
                Assert.Empty(Directory.GetFiles(source));
                linking.Invoke(new Action(linking.Close));
            }
        }

        // The side navigation's patient documents: the attachment type typed in the filter is found, and the search lists
        // the patient's document of that type and not the other.
        [Fact]
        public void PatientDocumentsListsTheDocumentsOfTheTypeTyped()
        {
            // The patient has two documents, Consent and X-Ray. Filtering on the type typed as
            // "Cons" must list only the consent.
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), patientUid, typeUid, consentUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "documentmanagement");
                    patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    typeUid = session.SeedAttachmentType(ctx, "Consent");
                    consentUid = session.SeedDocument(ctx, "consent.txt", typeUid, patientUid).AttachmentUid;
                    session.SeedDocument(ctx, "xray.txt", session.SeedAttachmentType(ctx, "X-Ray"), patientUid);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                // The window is opened for this patient with the PatientDocuments report type.
                session.OpenWindow("documentsAndReports", new JObject { ["PatientId"] = patientUid, ["DocumentReportType"] = "PatientDocuments" });
                FormSearch documents = session.WaitForSearch("Document Management");
                Assert.Equal(typeUid, session.TypeInFind(documents, "findAttachmentType", "Cons"));
                // Search returns the grid's data objects, which are cast to
                // ViewDocumentManagement.
                var found = session.Search(documents).Cast<ViewDocumentManagement>().ToArray();

                Assert.Equal(new[] { consentUid }, found.Select(d => d.AttachmentUid));
                // The Patient column holds the name as "Last, First".
                Assert.Equal("Whitfield, Nora", found[0].Patient);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), f => f.GetType().Name == "ExceptionUI");
                documents.Invoke(new Action(documents.Close));
            }
        }
    }
}
