using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace ClientUI.Tests
{
    // The patient's demographics: the practice's own rows the demographics screen shows.
    internal partial class ClientSession
    {
        /// <summary>The patient's home phone.</summary>
        public void SeedPhone(ObjectContext context, Guid patientUid, string number)
        {
            Person person = new PersonFactory(context).FindObject(patientUid);
            person.Phone1.PhoneNumber = number;
            person.Phone1.PhoneTypeUid = SystemGuid.PhoneType_Home;
        }

        /// <summary>An HL7 partner that asks for the patient's consent, and the patient's consent to it.</summary>
        public void SeedPartnerConsent(ObjectContext context, Guid patientUid, string partnerName)
        {
            HL7Partner partner = new HL7PartnerFactory(context).CreateObject(Guid.NewGuid());
            partner.Name = partnerName;
            partner.ConsentRequired = true;
            partner.Inactive = false;
            RelHL7PartnerPatientConsent consent = new RelHL7PartnerPatientConsentFactory(context).CreateObject(Guid.NewGuid());
            consent.PatientUid = patientUid;
            consent.HL7PartnerUid = partner.HL7PartnerUid;
            consent.ConsentAgreed = true;
            consent.ConsentDate = new DateTime(2026, 3, 2);
        }
    }
}
