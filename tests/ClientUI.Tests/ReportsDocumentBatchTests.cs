/*
 * Seeds one clinical quality measure batch with two patients, one with an error and one without.
 * It then searches document batch management and checks the only listed row for its description,
 * its job name and two counts.
 */
using System;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: document batch management (the side navigation's reportsDocBatchMgmntCQM: FormSearch with
    // ControlFilterDocumentBatch over the view ViewFindDocumentBatch).
    public class ReportsDocumentBatchTests
    {
        // A clinical quality measure batch, as the scheduled report job makes one, is listed with its patients' counts.
        [Fact]
        public void DocumentBatchManagementListsABatchWithItsPatients()
        {
            using (var session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "documentbatch");
                    // The Provider and Measure values given here are the same ones the description
                    // below is built from.
                    DocumentBatch batch = DocumentBatch.Create(ctx, "CQMGetMeasureIDs", new NameValueCollection { { "Provider", "Lee" }, { "Measure", "CMS165" } });
                    batch.CreatedDateTime = DateTime.Now;
                    // DefaultDescription gives text starting with "Lee [CMS165]", which the row
                    // assertion looks for.
                    batch.Description = batch.DefaultDescription("Lee", "CMS165");
                    // A null error for the first patient and an error text for the second, so the
                    // batch holds one patient of each kind.
                    foreach (string error in new[] { null, "No blood pressure recorded" })
                    {
                        DocumentBatchPatient patient = new DocumentBatchPatientFactory(ctx).CreateObject(Guid.NewGuid());
                        patient.DocumentBatchUid = batch.DocumentBatchUid;
                        patient.PatientUid = session.SeedPatient(ctx, "Patient", error == null ? "One" : "Two");
                        patient.Error = error;
                    }
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                var batches = session.Search("reportsDocBatchMgmntCQM", "Document Batch");

                string[] row = Assert.Single(ClientSession.Rows(batches));
                Assert.Contains(row, cell => cell.StartsWith("Lee [CMS165]"));
                Assert.Contains("CQMGetMeasureIDs", row);
                // Column 3 is 2, the batch's two patients; column 5 is 1, and of the two patients
                // exactly one has an error.
                Assert.Equal(new[] { "2", "1" }, new[] { row[3], row[5] });
                batches.Item1.Invoke(new Action(batches.Item1.Close));
            }
        }
    }
}
