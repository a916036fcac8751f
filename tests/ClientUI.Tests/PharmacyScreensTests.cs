/*
 * Opens two pharmacy screens by name from a started client and checks their effect in the database
 * or in the result grid. The first test drives the edit form through ClientSession.OnEditForm,
 * which runs the handler on the form that the given action opens. The test asserts that OnEditForm
 * returns null and that TypeInto reports the master as taken, then checks the saved link. The
 * second test seeds two prescriptions on one visit to two pharmacies, filters by one name and
 * reads the grid cells. SeedMaster builds the directory entries that the master field searches.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientUI.Tests
{
    // 052: the pharmacy screens of the side navigation. The pharmacy (pharmacy) opens a practice's pharmacy, whose
    // master pharmacy field finds the directory's pharmacy by name (ViewMasterPharmacy); taking it fills the address and
    // OK saves the link. Rx tracking (trackingClinicalOrdersTrackRX) finds a pharmacy by name in its filter and lists
    // the visits' prescriptions to that pharmacy (ViewVisitMedication), not the others.
    public class PharmacyScreensTests
    {
        [Fact]
        public void ThePharmacyTakesTheMasterPharmacyFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid(), pharmacyUid, masterUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid);
                    ListPharmacy pharmacy = new ListPharmacyFactory(ctx).CreateObject();
                    pharmacy.Name = "Corner Drugs";
                    pharmacyUid = pharmacy.PharmacyUid;
                    // Only the first master's name starts with the text typed later, so the second
                    // one checks that the search does not take any master.
                    masterUid = SeedMaster(ctx, "Walgreens #1234", "12 Elm St");
                    SeedMaster(ctx, "CVS #77", "3 Oak Ave");
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                bool tookMaster = false;
                Assert.Null(ClientSession.OnEditForm(form =>
                {
                    // "Walg" is a prefix of only the first master's name.
                    tookMaster = ClientSession.TypeInto(form, "_findMaster", "Walg");
                    // The OK button is found by its text, whose ampersand marks the mnemonic
                    // letter.
                    ClientSession.Find<PrmButton>(form, b => b.Text == "&OK").PerformClick();
                }, () => session.OpenWindow("pharmacy", new JObject { ["PharmacyUid"] = pharmacyUid })));

                Assert.True(tookMaster);
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    ListPharmacy pharmacy = new ListPharmacyFactory(ctx).FindObject(pharmacyUid);
                    // Saving must store the master's uid and copy the master's street into the
                    // practice pharmacy's address.
                    Assert.Equal(masterUid, pharmacy.MasterPharmacyUid);
                    Assert.Equal("12 Elm St", pharmacy.Address.Address1);
                }
            }
        }

        [Fact]
        public void RxTrackingListsThePrescriptionsOfThePharmacyFoundByName()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid = Guid.NewGuid();
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    session.SeedDesktop(ctx, userUid, "trackrx");
                    Visit visit = session.SeedVisit(ctx);
                    // Each pass creates a pharmacy, a SIG pointing at it and a prescription on the
                    // shared visit, so the visit ends up with one prescription to each pharmacy.
                    foreach (var (drug, pharmacyName) in new[] { ("Amoxicillin 500 mg", "Corner Drugs"), ("Lisinopril 10 mg", "Main Street Pharmacy") })
                    {
                        ListPharmacy pharmacy = new ListPharmacyFactory(ctx).CreateObject();
                        pharmacy.Name = pharmacyName;
                        pharmacy.Inactive = false;
                        MedicationSIG sig = ClientSession.SeedSig(ctx, drug, drug);
                        sig.VisitUid = visit.VisitUid;
                        sig.PharmacyUid = pharmacy.PharmacyUid;
                        RelVisitMedication prescription = new RelVisitMedicationFactory(ctx).CreateObject();
                        prescription.VisitUid = visit.VisitUid;
                        prescription.MedicationSIGUid = sig.MedicationSIGUid;
                        prescription.ReadyToPrescribe = true;
                    }
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("trackingClinicalOrdersTrackRX");
                // The result pairs the search form (Item1) with its result grid (Item2); the
                // handler requires that "Corn" resolves in the pharmacy field.
                var search = session.SearchWith("Track Prescriptions", form => Assert.True(ClientSession.TypeInto(form, "_findPharmacy", "Corn")));

                // Columns 3 and 4 of each row are read on the form's thread and joined as "drug /
                // pharmacy".
                string[] listed = (string[])search.Item1.Invoke(new Func<string[]>(() =>
                    Enumerable.Range(0, search.Item2.RowCount).Select(r => search.Item2.Sheet.Cells[r, 3].Text + " / " + search.Item2.Sheet.Cells[r, 4].Text).ToArray()));
                // Only the prescription to the pharmacy found by name may be listed.
                Assert.Equal(new[] { "Amoxicillin 500 mg / Corner Drugs" }, listed);
                search.Item1.Invoke(new Action(search.Item1.Close));
            }
        }

        private static Guid SeedMaster(ObjectContext ctx, string name, string street)
        {
            MasterPharmacy master = new MasterPharmacyFactory(ctx).CreateObject();
            master.Name = name;
            // The ID is the name's hash code in hex, so the two seeded names normally get
            // different IDs.
            master.PharmacyID = name.GetHashCode().ToString("X");
            master.Address.Address1 = street;
            master.Address.City = "Springfield";
            master.Address.State = "IL";
            master.Address.Zip = "62701";
            master.PartnerAccount = "";
            // The Surescripts clearinghouse a new database ships.
            master.PharmacyClearinghouseUid = new Guid("26afc337-4160-5763-a975-43aca11b00bb");
            master.UserDefined = 0;
            master.Inactive = master.IsFaxOnly = master.MailOrderEnabled = false;
            // The uid is returned so the caller can compare it with the link the pharmacy saves.
            return master.MasterPharmacyUid;
        }
    }
}
