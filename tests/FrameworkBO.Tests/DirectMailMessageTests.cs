/*
 * Checks that a direct-mail message survives its XML round trip, how recipients are chosen from
 * its To addresses, and how a patient's identifiers are looked up by issuer. Each test builds its
 * objects in memory and needs no database.
 */
using System;
using FrameworkBO.Util.DirectMail;
using Xunit;

namespace FrameworkBO.Tests
{
    public class DirectMailMessageTests
    {
        [Fact]
        public void MessageSurvivesTheXmlTheJobsPassItAs()
        {
            var message = new DirectMailMessage("to@direct.example", "from@direct.example", false) { Subject = "Referral" };
            message.AddIdentifers(new DirectMailMessage.IdentifierData { TransmissionConfigurationUid = Guid.NewGuid() });
            message.AddBodyData("Please see the attached summary.", "text/plain");
            message.AddAttachment(new DirectMailMessage.AttachmentData { FileName = "ccd.xml", Content = new byte[] { 1, 2, 3 } });

            // ToXmlElement followed by FromXmlString is the form the jobs pass the message in. The
            // subject, identifier, body part and attachment bytes must each come back equal.
            var copy = DirectMailMessage.FromXmlString(DirectMailMessage.ToXmlElement(message).ToString());

            Assert.Equal("Referral", copy.Subject);
            Assert.Equal(message.Identifier.TransmissionConfigurationUid, copy.Identifier.TransmissionConfigurationUid);
            Assert.Equal("Please see the attached summary.", copy.BodyParts[0].Content);
            Assert.Equal(new byte[] { 1, 2, 3 }, copy.Attachments[0].Content);
            Assert.True(copy.HasAttachments());
        }

        [Fact]
        public void NitorRecipientsLeaveOutCarbonCopies()
        {
            // With no To address added yet, the address given to the constructor is the Nitor
            // recipient.
            var message = new DirectMailMessage("fallback@direct.example", "from@direct.example", true);
            Assert.Equal("fallback@direct.example", DirectMailMessage.GetRecipientForNitor(message));

            message.AddToAddress(new DirectMailMessage.ToAddressData { DirectAddress = "a@direct.example" });
            message.AddToAddress(new DirectMailMessage.ToAddressData { DirectAddress = "cc@direct.example", IsCC = true });

            // Once To addresses exist, they take over from the constructor's address.
            // GetRecipientForNitor skips the CC entry, while BuildRecipientList joins both with ";
            // " in the order they were added.
            Assert.Equal("a@direct.example", DirectMailMessage.GetRecipientForNitor(message));
            Assert.Equal("a@direct.example; cc@direct.example", DirectMailMessage.BuildRecipientList(message));
        }

        [Fact]
        public void PatientIdsAreFoundByIssuer()
        {
            var patient = new PatientInformation();
            PatientInformation.AddPatientId(patient, "123-45-6789", PatientInformation.IdentificationIssuers.SoceialSecurityNumber);
            // An empty identifier is added for the medical record number, so the lookup below
            // shows that this issuer gives null rather than an empty string.
            PatientInformation.AddPatientId(patient, "", PatientInformation.IdentificationIssuers.MedicalRecordNumber);

            Assert.Equal("123-45-6789", patient.GetIdentifier(PatientInformation.IdentificationIssuers.SoceialSecurityNumber));
            Assert.Null(patient.GetIdentifier(PatientInformation.IdentificationIssuers.MedicalRecordNumber));
        }
    }
}
