using System;
using System.Linq;
using AppService.Core.Models.PatientResponsibilityEstimator.Partner;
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

                var service = ClientSession.Service<IPatientResponsibilityEstimatorService>();
                var estimate = new GetEstimateJsonResponse { EstimateId = "E-17", PatientLastName = "Doe", PatientFirstName = "Jane" };
                string fileName = service.GenerateEstimateFileName(estimate, new DateTime(2024, 3, 5, 14, 30, 0));
                Assert.Equal("PatientResponsibilityEstimate_Doe_Jane_E-17_20240305143000.pdf", fileName);
                byte[] pdf = { 0x25, 0x50, 0x44, 0x46, 0x2d };
                var attached = service.AttachEstimatePdfToPatient(patientUid, pdf, fileName);

                using (var ctx = session.OpenDatabase())
                {
                    RelAttachmentGroup rel = new RelAttachmentGroupFactory(ctx).Find("PersonUid = {0}", patientUid).Cast<RelAttachmentGroup>().Single();
                    Assert.Equal(attached.AttachmentGroupUid, rel.AttachmentGroupUid);
                    Attachment attachment = new AttachmentFactory(ctx).FindObject(attached.AttachmentUid);
                    Assert.Equal(SystemGuid.AttachmentTypeGeneratedDocument, attachment.AttachmentGroup.AttachmentTypeUid);
                    Assert.Equal(fileName, attachment.FileName);
                    Assert.Equal(pdf, attachment.RawAttachment.AttachmentContent);
                }
            }
        }
    }
}
