/*
 * Runs a demographics record through three database sessions. The first seeds a person, a patient,
 * a race and two pharmacies, with the second pharmacy already linked at display order 1. The
 * second session edits the record and saves it, and the third reads the rows back and saves an
 * identical record. Each session opens from the same Database, so only what SaveChanges stored
 * carries across. The final save must leave Modified false, which shows that values matching what
 * is stored do not count as a change.
 */
using System;
using System.Linq;
using cyviRix.FrameworkBO.Util.Survey;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>A scanned demographics questionnaire applied to the patient it names.</summary>
    public class ScantronSurveyTests
    {
        [Fact]
        public void AnsweredDemographicsAreWrittenAndAnUnchangedFormChangesNothing()
        {
            using (var db = new Database())
            {
                // The keys live outside the sessions because each context is disposed before the
                // next one opens.
                Guid personUid, raceUid, pharmacyUid, otherPharmacyUid;
                using (var ctx = db.Open())
                {
                    var person = new PersonFactory(ctx).CreateObject();
                    person.LastName = "Doe";
                    person.FirstName = "Jane";
                    new PatientFactory(ctx).CreateObject().PersonUid = personUid = person.PersonUid;
                    var race = new ListRaceFactory(ctx).CreateObject();
                    race.Name = "Asian";
                    raceUid = race.RaceUid;
                    var pharmacy = new ListPharmacyFactory(ctx).CreateObject();
                    pharmacy.Name = "Main Street";
                    pharmacyUid = pharmacy.PharmacyUid;
                    var otherPharmacy = new ListPharmacyFactory(ctx).CreateObject();
                    otherPharmacy.Name = "Mail Order";
                    otherPharmacyUid = otherPharmacy.PharmacyUid;
                    var link = new PatientPharmacyFactory(ctx).CreateObject();
                    link.PatientUid = personUid;
                    link.PharmacyUid = otherPharmacyUid;
                    link.DisplayOrder = 1;
                    ctx.SaveChanges();
                }

                using (var ctx = db.Open())
                {
                    var demo = new DemographicsRec(personUid, ctx);
                    demo.LastName = "Smith";
                    demo.RaceUid = new SurveyUtils(ctx).GetRace("Asian").RaceUid;
                    demo.Address1.City = "Springfield";
                    // After this call the test expects the new pharmacy to sort ahead of the
                    // pre-linked one by DisplayOrder, and the old link to stay.
                    demo.SetPharmacy(pharmacyUid, true);
                    demo.Save(personUid, ctx);
                    Assert.True(demo.Modified);
                    ctx.SaveChanges();
                }

                using (var ctx = db.Open())
                {
                    var person = new PersonFactory(ctx).FindObject(personUid);
                    Assert.Equal("Smith", person.LastName);
                    // FirstName was never touched on the record, so the save must leave it as
                    // seeded.
                    Assert.Equal("Jane", person.FirstName);
                    Assert.Equal("Springfield", person.Address1.City);
                    // The race is stored as a relation row, and exactly one must exist for the
                    // person.
                    Assert.Equal(raceUid, new RelPersonRaceFactory(ctx).Find("PersonUid = {0}", personUid).Single().RaceUid);
                    var pharmacies = new PatientPharmacyFactory(ctx).Find("PatientUid = {0}", personUid).OrderBy(p => p.DisplayOrder).ToList();
                    Assert.Equal(new[] { pharmacyUid, otherPharmacyUid }, pharmacies.Select(p => p.PharmacyUid));

                    var again = new DemographicsRec(personUid, ctx);
                    again.RaceUid = raceUid;
                    again.SetPharmacy(pharmacyUid, true);
                    again.Save(personUid, ctx);
                    // The race and pharmacy match what is stored and no field was edited, so Save
                    // must report no modification.
                    Assert.False(again.Modified);
                }
            }
        }
    }
}
