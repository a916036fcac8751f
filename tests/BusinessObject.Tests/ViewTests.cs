/*
 * Checks two kinds of view rows. Rows of the symptom HPI and HPI category views, created in an
 * open context, must report a relation uid equal to the uid they were created with. An outbound
 * referral row must expose the provider it refers to and appear under that provider's own view
 * row. Each test uses its own DataFile. The referral test writes in one context, saves, and reads
 * in a second, so its assertions see only what SaveChanges stored.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>Rows of the database's views, read as the screens and services read them.</summary>
    public class ViewTests
    {
        [Fact]
        public void HpiAndCategoryRowsOfOneSymptomEachGiveTheirOwnUid()
        {
            using (var file = new DataFile())
            using (var ctx = file.Open())
            {
                Guid symptomUid = Guid.NewGuid();
                // Both rows of each view get the same symptom uid, so the comparison below holds
                // only if each row's Uid follows its own relation uid rather than the shared
                // symptom column.
                var categories = new[] { Guid.NewGuid(), Guid.NewGuid() }.Select(uid =>
                {
                    var row = new ViewFindCCSymptomHpiCategoryFactory(ctx).CreateObject(uid);
                    row.Row["RelCCSystemSymptomUid"] = symptomUid;
                    return row;
                }).ToList();
                var hpis = new[] { Guid.NewGuid(), Guid.NewGuid() }.Select(uid =>
                {
                    var row = new ViewFindCCSymptomHpiFactory(ctx).CreateObject(uid);
                    row.Row["RelCCSystemSymptomUid"] = symptomUid;
                    return row;
                }).ToList();
                // Assert.Equal compares the two sequences element by element in order, so row i's
                // relation uid must equal row i's Uid for every row.
                Assert.Equal(categories.Select(r => r.RelCCSymptomHpiCategoryUid), categories.Select(r => r.Uid));
                Assert.Equal(hpis.Select(r => r.RelCCSymptomHpiUid), hpis.Select(r => r.Uid));
            }
        }

        [Fact]
        public void AReferralRowGivesTheProviderItIsReferredTo()
        {
            using (var file = new DataFile())
            {
                Guid referralUid, doctorUid;
                // Everything the referral view joins is built here: a patient person with its
                // Patient record, a provider person, a tracking status, the patient–provider
                // relationship, and the referral that points at that relationship.
                using (var ctx = file.Open())
                {
                    Person patient = new PersonFactory(ctx).CreateObject();
                    patient.LastName = "Whitfield";
                    new PatientFactory(ctx).CreateObject(patient.PersonUid);
                    Person doctor = new PersonFactory(ctx).CreateObject();
                    doctor.LastName = "Lee";
                    doctorUid = new ProviderFactory(ctx).CreateObject(doctor.PersonUid).PersonUid;
                    ListReferralTrackingStatus pending = new ListReferralTrackingStatusFactory(ctx).CreateObject();
                    pending.Name = "Pending";
                    PatientProviderRelationship relationship = new PatientProviderRelationshipFactory(ctx).CreateObject();
                    relationship.PatientUid = patient.PersonUid;
                    relationship.ProviderUid = doctorUid;
                    PatientReferral referral = new PatientReferralFactory(ctx).CreateObject();
                    referral.PatientProviderRelationshipUid = relationship.PatientProviderRelationshipUid;
                    referral.CreatedDate = new NeoDate(DateTime.Today);
                    referral.ReferralTrackingStatusUid = pending.ReferralTrackingStatusUid;
                    referral.BookingTime = PatientReferral.BookingTimes.OfficeBooking;
                    // The chained assignment sets Inactive to false on the relationship first and
                    // then on the referral, so both are active.
                    referral.Inactive = relationship.Inactive = false;
                    referralUid = referral.PatientReferralUid;
                    ctx.SaveChanges();
                }

                // A second context reads back only what SaveChanges wrote, so the view is checked
                // against stored data rather than against objects still held by the first context.
                using (var ctx = file.Open())
                {
                    ViewPatientOutboundReferral row = new ViewPatientOutboundReferralFactory(ctx).FindObject(referralUid);
                    Assert.Equal(doctorUid, row.ReferredToProvider.PersonUid);
                    Assert.Equal("Lee", row.ReferredToProvider.LastName);
                    // The provider's view row lists its outbound referrals by ViewUid, and the
                    // single referral saved above must be its only entry.
                    Assert.Equal(new[] { referralUid }, new ViewProviderFactory(ctx).FindObject(doctorUid).ViewPatientOutboundReferralReferredToProvider.Select(r => r.ViewUid));
                }
            }
        }
    }
}
