/*
 * The tests store note rows, or build unsaved CPP rows, then start the session, which gives access
 * to the client's CC, HPI, ROS and PE services. Each row is handed to its service's converter
 * along with a read-only context, and the test checks the fields of the result. Start comes before
 * any Service call, and the rows are read back from a fresh context.
 */
using System;
using System.Linq;
using AppService.Core.Models.FNC;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace ClientUI.Tests
{
    // The note's chief complaint, HPI, ROS and PE services turn a visit's (or the CPP's) rows into what the
    // note's business object adds.
    public class NoteItemServicesTests
    {
        [Fact]
        public void VisitNoteItemsConvertWithTheirTexts()
        {
            using (var session = new ClientSession())
            {
                // systemUid and symptomUid are shared by the CC and HPI rows, so the HPI's
                // CCSystemUid can be checked against the complaint's system.
                Guid visitUid, systemUid = Guid.NewGuid(), symptomUid = Guid.NewGuid();
                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = session.SeedVisit(ctx);
                    visitUid = visit.VisitUid;
                    VisitCC cc = new VisitCCFactory(ctx).CreateObject();
                    cc.VisitUid = visitUid; cc.CCSystemUid = systemUid; cc.CCSystemName = "Head"; cc.CCSymptomUid = symptomUid; cc.CCSymptomName = "Headache"; cc.Notes = "since Monday";
                    VisitHpi hpi = new VisitHpiFactory(ctx).CreateObject();
                    hpi.VisitUid = visitUid; hpi.CCSystemUid = systemUid; hpi.CCSymptomUid = symptomUid; hpi.CCSymptomName = "Headache"; hpi.HpiCategoryName = "Severity"; hpi.HpiName = "Severe"; hpi.HpiUid = Guid.NewGuid(); hpi.HpiCategoryUid = Guid.NewGuid();
                    VisitRos ros = new VisitRosFactory(ctx).CreateObject();
                    ros.VisitUid = visitUid; ros.RosSystemUid = Guid.NewGuid(); ros.RosSystemName = "Eyes"; ros.RosSymptomUid = Guid.NewGuid(); ros.RosSymptomName = "Blurred vision"; ros.DenyFlag = true;
                    VisitPE pe = new VisitPEFactory(ctx).CreateObject();
                    // The chained assignment gives all five PE uids the same new guid; only names
                    // and NormalFlag are checked.
                    pe.VisitUid = visitUid; pe.PETemplateUid = pe.PEParentSystemUid = pe.PESystemUid = pe.PESymptomUid = pe.PEDescriptionUid = Guid.NewGuid(); pe.PESystemName = "Neck"; pe.PESymptomName = "Thyroid"; pe.PEDescriptionName = "Not enlarged"; pe.NormalFlag = true;
                    ctx.SaveChanges();
                }
                // A fresh user uid suffices here, since only the container's services are used,
                // not a signed-on screen.
                session.Start(Guid.NewGuid(), false);

                // The ctx context loads the visit's rows; the read-only context is what each
                // converter reads the lists from.
                using (var ctx = session.OpenDatabase())
                using (var readOnly = session.OpenReadOnly())
                {
                    Visit visit = new VisitFactory(ctx).FindObject(visitUid);
                    // Each Single requires the visit to hold exactly one row of that kind, as
                    // seeded.
                    PrmCC cc = ClientSession.Service<ICcService>().ConvertToPrmCC(visit.VisitCCVisit.Cast<VisitCC>().Single(), readOnly);
                    PrmHpi hpi = ClientSession.Service<IHpiService>().ConvertToPrmHpi(visit.VisitHpiVisit.Cast<VisitHpi>().Single(), readOnly);
                    PrmRos ros = ClientSession.Service<IRosService>().ConvertToPrmRos(visit.VisitRosVisit.Cast<VisitRos>().Single(), readOnly);
                    PrmPE pe = ClientSession.Service<IPeService>().ConvertToPrmPE(visit.VisitPEVisit.Cast<VisitPE>().Single(), readOnly);

                    // The object arrays compare element by element, so one Assert checks several
                    // fields and shows any mismatch at once.
                    Assert.Equal(new object[] { "Head", "Headache", symptomUid, "since Monday" }, new object[] { cc.CCSystemName, cc.CCSymptomName, cc.CCSymptomUid, cc.Notes });
                    Assert.Equal(new object[] { systemUid, "Severity", "Severe" }, new object[] { hpi.CCSystemUid, hpi.HpiCategoryName, hpi.HpiName });
                    // The stored DenyFlag comes back on the converted ROS as DefaultDeny.
                    Assert.Equal(new object[] { "Eyes", "Blurred vision", true }, new object[] { ros.RosSystemName, ros.RosSymptomName, ros.DefaultDeny });
                    Assert.Equal(new object[] { "Neck", "Thyroid", "Not enlarged", true }, new object[] { pe.PESystemName, pe.PESymptomName, pe.PEDescriptionName, pe.NormalFlag });
                }
            }
        }

        // A CPP's ROS row is only offered while the lists still hold its system and symptom as an active pair.
        [Fact]
        public void CppRosOfAnInactivePairIsNotOffered()
        {
            using (var session = new ClientSession())
            {
                Guid system = Guid.NewGuid(), active = Guid.NewGuid(), retired = Guid.NewGuid();
                using (var ctx = session.OpenDatabase())
                {
                    // The one system is paired with two symptoms, and only the retired pair is
                    // marked inactive.
                    foreach (var symptom in new[] { active, retired })
                    {
                        new ListSymptomFactory(ctx).CreateObject(symptom).Name = symptom == active ? "Cough" : "Wheeze";
                        RelRosSystemSymptom pair = new RelRosSystemSymptomFactory(ctx).CreateObject();
                        pair.RosSystemUid = system; pair.RosSymptomUid = symptom; pair.Inactive = symptom == retired;
                    }
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);

                using (var ctx = session.OpenDatabase())
                using (var readOnly = session.OpenReadOnly())
                {
                    var service = ClientSession.Service<IRosService>();
                    // The CPP rows are only created in the context, never saved, so the converter
                    // sees them as passed in.
                    CppRos offered = new CppRosFactory(ctx).CreateObject();
                    offered.RosSystemUid = system; offered.RosSymptomUid = active; offered.RosSymptomName = "Cough";
                    CppRos gone = new CppRosFactory(ctx).CreateObject();
                    gone.RosSystemUid = system; gone.RosSymptomUid = retired;

                    // The active pair converts and keeps its symptom name. The pair marked
                    // inactive converts to null.
                    Assert.Equal("Cough", service.ConvertToPrmRos(offered, readOnly).RosSymptomName);
                    Assert.Null(service.ConvertToPrmRos(gone, readOnly));
                }
            }
        }
    }
}
