/*
 * Seeds a visit, a procedure, and a CPP whose SP entry names that procedure, then starts the
 * client and works with an IVisitProcedureUtil taken from its service container. The first test
 * opens the CPP control on a bare form and checks how the util composes a visit item's notes. It
 * then adds the procedure through the util, saves, and reads the visit back to find the procedure
 * performed with its code. The second test creates a vaccine's visit procedure with an
 * immunization history and checks how SetNegationReason sets the refused flag and the reason uid.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Xunit;

namespace ClientUI.Tests
{
    // The note's CPP tab takes the visit procedure util from the client's container; it adds the CPP's
    // procedures to the visit through it, and the follow-up panel carries an item's notes to the visit.
    public class VisitProcedureUtilTests
    {
        [Fact]
        public async System.Threading.Tasks.Task CppTabOpensAndTheUtilAddsItsProcedureToTheVisit()
        {
            using (var session = new ClientSession())
            {
                // The uids are made up front so that the CPP, its SP entry and the later lookups
                // all refer to the same CPP and procedure.
                Guid visitUid, cppUid = Guid.NewGuid(), procedureUid = Guid.NewGuid();
                using (var ctx = session.OpenDatabase())
                {
                    visitUid = session.SeedVisit(ctx).VisitUid;
                    ListProcedure procedure = new ListProcedureFactory(ctx).CreateObject(procedureUid);
                    procedure.Code = "99213";
                    procedure.ShortDescription = procedure.LongDescription = "Office visit";
                    new ListCppFactory(ctx).CreateObject(cppUid).Name = "Diabetes";
                    CppSP sp = new CppSPFactory(ctx).CreateObject();
                    // The SP entry links the CPP to the procedure and names it, and the util later
                    // adds it under that name.
                    sp.CppUid = cppUid; sp.ProcedureUid = procedureUid; sp.Name = "Office visit";
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);

                using (var ctx = session.OpenDatabase())
                using (var form = new Form())
                {
                    Visit visit = new VisitFactory(ctx).FindObject(visitUid);
                    ControlCpp cpp = new ControlCpp();
                    form.Controls.Add(cpp);
                    // ControlCpp is initialised on the form with the visit and the CPP uid, and
                    // its last two arguments are null.
                    cpp.Init(form, visit, cppUid, null, null);

                    IVisitProcedureUtil util = ClientSession.Service<IVisitProcedureUtilFactory>().Create();
                    util.Init(visit, form, null);
                    // Worked example: the notes "since Monday" with 2 come back as "since
                    // Monday--Worsened", while with 3 they come back unchanged.
                    Assert.Equal("since Monday--Worsened", util.GetVisitItemNotes("since Monday", 2));
                    Assert.Equal("since Monday", util.GetVisitItemNotes("since Monday", 3));

                    // As the CPP tab adds a performed procedure (its SP entry) through the util's helper.
                    VisitProcedure added = await util.CreateVisitProcedure(visit, Guid.Empty, new ListProcedureFactory(ctx).FindObject(procedureUid), "Office visit", Guid.Empty, true);
                    Assert.NotNull(added);
                    // An order with results keeps the procedure on the visit.
                    ObservationOrder order = new ObservationOrderFactory(ctx).CreateObject(Guid.NewGuid());
                    order.VisitProcedureUid = added.VisitProcedureUid; order.VisitUid = visitUid; order.PatientUid = visit.PatientUid;
                    order.ResultStatusID = ObservationOrder.RESULTSTATUSID_RESULTED;
                    // With a resulted order pointing at the added procedure, RemoveVisitProcedure
                    // returns false and the procedure stays for the save below.
                    Assert.False(util.RemoveVisitProcedure(visit, added));
                    // Saving after the refused removal stores the added procedure, which the next
                    // context reads back.
                    ctx.SaveChanges();
                }
                using (var ctx = session.OpenDatabase())
                {
                    // The procedure is found on the reloaded visit by its procedure uid. The test
                    // checks the performed flag and the code carried over from the list procedure.
                    VisitProcedure vp = new VisitFactory(ctx).FindObject(visitUid).VisitProcedureVisit.FindFirst("ProcedureUid = {0}", procedureUid);
                    Assert.True(vp.IsPerformed);
                    Assert.Equal("99213", vp.Code);
                }
            }
        }
            // A vaccine given a negation reason was refused, as its immunization history says; a name no
        // active reason has changes nothing; no name clears the reason.
        [Fact]
        public void ANegationReasonMarksTheVaccineRefused()
        {
            using (var session = new ClientSession())
            {
                Guid visitUid;
                using (var ctx = session.OpenDatabase())
                {
                    visitUid = session.SeedVisit(ctx).VisitUid;
                    // The reason is saved before Start, so the util can find it by its name in the
                    // database.
                    ListNegationReason reason = new ListNegationReasonFactory(ctx).CreateObject();
                    reason.Name = "Patient refusal";
                    reason.Inactive = false;
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), false);

                using (var ctx = session.OpenDatabase())
                {
                    VisitProcedure vp = new VisitProcedureFactory(ctx).CreateObject();
                    vp.VisitUid = visitUid;
                    vp.Code = "90658";
                    // The history is tied to the procedure by VisitProcedureUid; its
                    // PatientRefused flag is what the assertions read after each call.
                    ImmunizationHistory history = new ImmunizationHistoryFactory(ctx).CreateObject();
                    history.VisitProcedureUid = vp.VisitProcedureUid;
                    IVisitProcedureUtil util = ClientSession.Service<IVisitProcedureUtilFactory>().Create();

                    util.SetNegationReason(vp, "Patient refusal");
                    Assert.True(history.PatientRefused);
                    util.SetNegationReason(vp, "Forgot");
                    Assert.True(history.PatientRefused);
                    util.SetNegationReason(vp, "");
                    Assert.False(history.PatientRefused);
                    Assert.Equal(Guid.Empty, vp.NegationReasonUid);
                }
            }
        }
    }
}
