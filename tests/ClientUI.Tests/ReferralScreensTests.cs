/*
 * Seeds one patient with two providers in two care types, each with a pending, office-booked
 * referral created today. It opens referral tracking and searches with the role finder set by
 * typing "Cardio". The grid is read on the form's thread and polled until one row is left, and
 * that row must be the cardiologist's referral.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: referral tracking (trackingClinicalOrdersReferral): its role field finds the practice's provider role by the
    // text typed, and the search lists the patients' referrals to a provider in that role (ViewPatientOutboundReferral),
    // not the others.
    public class ReferralScreensTests
    {
        [Fact]
        public void ReferralTrackingListsTheReferralsOfTheRoleFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "ClinicalInformation", "FNC");
                    Guid patientUid = session.SeedPatient(ctx, "Whitfield", "Nora");
                    // One Pending status is shared by both referrals, so status does not tell them
                    // apart; only the role does.
                    ListReferralTrackingStatus pending = new ListReferralTrackingStatusFactory(ctx).CreateObject();
                    pending.Name = "Pending";
                    // Each pair is a provider's last name and a care type name; "Cardio" matches
                    // only Cardiologist, which should leave Lee's referral.
                    foreach (var (doctor, role) in new[] { ("Lee", "Cardiologist"), ("Kim", "Physical Therapist") })
                    {
                        ListProviderCareType careType = new ListProviderCareTypeFactory(ctx).CreateObject();
                        careType.Name = role;
                        careType.Inactive = false;
                        Person person = new PersonFactory(ctx).CreateObject();
                        person.LastName = doctor;
                        // The provider is created on the person's uid, which the relationship then
                        // uses as its ProviderUid.
                        new ProviderFactory(ctx).CreateObject(person.PersonUid);
                        PatientProviderRelationship relationship = new PatientProviderRelationshipFactory(ctx).CreateObject();
                        relationship.PatientUid = patientUid;
                        relationship.ProviderUid = person.PersonUid;
                        relationship.ProviderCareTypeUid = careType.ProviderCareTypeUid;
                        PatientReferral referral = new PatientReferralFactory(ctx).CreateObject();
                        referral.PatientProviderRelationshipUid = relationship.PatientProviderRelationshipUid;
                        // Both referrals get today's date and the same booking time, so neither
                        // field separates them.
                        referral.CreatedDate = new NeoDate(DateTime.Today);
                        referral.ReferralTrackingStatusUid = pending.ReferralTrackingStatusUid;
                        referral.BookingTime = PatientReferral.BookingTimes.OfficeBooking;
                        // The chained assignment sets Inactive to false on both the referral and
                        // its relationship.
                        referral.Inactive = relationship.Inactive = false;
                    }
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("trackingClinicalOrdersReferral");
                // SearchWith returns the search form in Item1 and its grid in Item2; its callback
                // types into the role finder and asserts that a role was found.
                var search = session.SearchWith("Referral Tracking", form => Assert.True(ClientSession.TypeInto(form, "referToRoleFindControl", "Cardio")));

                // The window lists every referral as it opens; the search leaves the role's.
                Func<string[]> listed = () => (string[])search.Item1.Invoke(new Func<string[]>(() =>
                    Enumerable.Range(0, search.Item2.RowCount).Select(r => search.Item2.Sheet.Cells[r, 1].Text + " / " + search.Item2.Sheet.Cells[r, 2].Text).ToArray()));
                // Rows are read on the form's thread as the text of columns 1 and 2, for example
                // "Lee / Cardiologist". WaitFor polls until one row remains, and its second
                // delegate supplies the current rows for a failure message.
                session.WaitFor(() => listed().Length == 1, () => string.Join("; ", listed()));
                Assert.Equal(new[] { "Lee / Cardiologist" }, listed());
                // Close is invoked on the form's own thread.
                search.Item1.Invoke(new Action(search.Item1.Close));
            }
        }
    }
}
