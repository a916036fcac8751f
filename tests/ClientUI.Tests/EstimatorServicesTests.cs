using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator;
using Xunit;

namespace ClientUI.Tests
{
    // The patient toolbar asks the estimator endpoint whether the practice has estimates: the customer licence
    // holds no PRE asset here, so it answers no. An estimate PDF is filed as a generated document of the patient.
    public class EstimatorServicesTests
    {
        [Fact]
        public void EstimatesAreNotLicensedAndAnEstimatePdfIsAttachedToThePatient()
        {
            using (var session = new ClientSession())
            {
                Guid patientUid;
                using (var ctx = session.OpenDatabase())
                    patientUid = session.SeedVisit(ctx).PatientUid;
                session.Start(Guid.NewGuid(), false);

                Assert.False(ClientSession.Service<IPatientResponsibilityEstimatorEndpoint>().IsLicensed());

                byte[] pdf = { 0x25, 0x50, 0x44, 0x46, 0x2d };
                var attached = ClientSession.Service<IPatientResponsibilityEstimatorService>().AttachEstimatePdfToPatient(patientUid, pdf, "Estimate_Doe.pdf");

                using (var ctx = session.OpenDatabase())
                {
                    Assert.Equal(attached.AttachmentGroupUid, new RelAttachmentGroupFactory(ctx).Find("PersonUid = {0}", patientUid).Cast<RelAttachmentGroup>().Single().AttachmentGroupUid);
                    Attachment attachment = new AttachmentFactory(ctx).FindObject(attached.AttachmentUid);
                    Assert.Equal(SystemGuid.AttachmentTypeGeneratedDocument, attachment.AttachmentGroup.AttachmentTypeUid);
                    Assert.Equal("Estimate_Doe.pdf", attachment.FileNameWithExtension);
                    Assert.Equal(pdf, attachment.RawAttachment.AttachmentContent);
                }
            }
        }
    }
}
