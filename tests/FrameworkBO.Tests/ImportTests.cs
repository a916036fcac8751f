/*
 * Checks a document upload through the web service API and one step of formulary file parsing. The
 * upload test seeds a patient and two users, then calls ImportAttachments with a picture, XML
 * metadata and the uploader's SID. It reads the GroupUid from the reply to find the stored link,
 * the attachment and the approval message. FormularyHeaderTests derives from
 * ImportFormularyProcessor so that it can call GetFields_HDR directly.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using cyviRix.Framework.eRxWS.Parser.RxHub;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>A document uploaded through the web service API into a patient's chart.</summary>
    public class ImportTests
    {
        /// <summary>
        /// A blank PNG gives the import a real image to make the non-empty thumbnail checked below.
        /// </summary>
        private static byte[] Picture()
        {
            using (var bitmap = new Bitmap(400, 200))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void UploadedDocumentIsAttachedToThePatientAndSentForApproval()
        {
            using (var db = new Database())
            {
                Guid patientUid, reviewerUid;
                using (var ctx = db.Open())
                {
                    var person = new PersonFactory(ctx).CreateObject();
                    person.LastName = "Doe";
                    var patient = new PatientFactory(ctx).CreateObject();
                    // The patient shares its person's key, which the metadata names as the upload
                    // target.
                    patient.PersonUid = patientUid = person.PersonUid;
                    // Two users are made: the first SID uploads the document, and the second user
                    // is the reviewer.
                    foreach (var sid in new[] { "S-1-5-21-7", "S-1-5-21-8" })
                    {
                        var userPerson = new PersonFactory(ctx).CreateObject();
                        var user = new UserPRMFactory(ctx).CreateObject();
                        user.PersonUid = userPerson.PersonUid;
                        user.SID = sid;
                    }
                    // The save comes only after this line, so FindFirst finds the new user while
                    // it is still unsaved in the context.
                    reviewerUid = new UserPRMFactory(ctx).FindFirst("SID = {0}", "S-1-5-21-8").PersonUid;
                    ctx.SaveChanges();
                }

                // The metadata names the reviewer, file name, file type, target and target type;
                // Filetype png becomes the .png extension checked below.
                var metaData = "<Document><ReviewerUid>" + reviewerUid + "</ReviewerUid><Filename>scan</Filename><Filetype>png</Filetype>"
                    + "<TargetUid>" + patientUid + "</TargetUid><AttachmentTargetType>Patient</AttachmentTargetType></Document>";
                var reply = new XmlDocument();
                // The last argument is the SID of the uploading user, which must match a user.
                reply.LoadXml(new InterfaceImport().ImportAttachments(db.Context, Picture(), metaData, "S-1-5-21-7"));
                var groupUid = new Guid(reply.SelectSingleNode("/DocumentUpload/GroupUid").InnerText);

                using (var ctx = db.Open())
                {
                    var link = new RelAttachmentGroupFactory(ctx).FindFirst("AttachmentGroupUid = {0}", groupUid);
                    Assert.Equal(patientUid, link.PersonUid);
                    // The link to the patient isn't included in the summary.
                    Assert.False(link.IncludeInSummary);
                    var attachment = new AttachmentFactory(ctx).FindFirst("AttachmentGroupUid = {0}", groupUid);
                    Assert.Equal(".png", attachment.FileExtension);
                    // The group's first attachment takes display order 1.
                    Assert.Equal(1, attachment.DisplayOrder);
                    Assert.NotEmpty(attachment.ThumbnailAttachmentContent);

                    // The reviewer is a recipient of the message the link points at, and that
                    // message has the attachment message type.
                    Assert.Equal(link.MessageUid, new MessageUserFactory(ctx).FindFirst("UserUid = {0}", reviewerUid).MessageUid);
                    Assert.Equal(SystemGuid.MessageAttachmentType, link.Message.MessageTypeUid);
                }
            }
        }

        [Fact]
        public void UploadForAnUnknownUserIsRefused()
        {
            using (var db = new Database())
            {
                var metaData = "<Document><TargetUid>" + Guid.NewGuid() + "</TargetUid><AttachmentTargetType>Patient</AttachmentTargetType></Document>";
                // "nobody" matches no user's SID, so ImportExportException is thrown with a
                // message saying so.
                var error = Assert.Throws<ImportExportException>(() => new InterfaceImport().ImportAttachments(db.Context, new byte[] { 1 }, metaData, "nobody"));
                Assert.Contains("not a valid user", error.Message);
            }
        }
    }

    /// <summary>The header record of a formulary and benefit file.</summary>
    public class FormularyHeaderTests : ImportFormularyProcessor
    {
        [Fact]
        public void HeaderDateAndTimeBecomeTheDownloadDate()
        {
            // One pipe-separated HDR line; the fields ahead of the date and time go to the
            // discarded out values.
            var reader = new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes("HDR|32|PBM01|pw|RCV|Plan|1|20240131|14302500|P|F|20240130|FL")));
            DateTime downloaded = DateTime.MinValue;

            // The seven discarded out values are other header fields. downloaded is passed by ref,
            // so it needs a starting value.
            Assert.True(GetFields_HDR(reader, out _, out _, out _, out _, out _, out _, out _, ref downloaded));
            // Because the comparison comes after ToUniversalTime, the header's date and time must
            // equal the download's universal time, whatever kind the parsed value carries.
            Assert.Equal(new DateTime(2024, 1, 31, 14, 30, 25), downloaded.ToUniversalTime());
        }
    }
}
