/*
 * Seeds one visit procedure tied to a DPN group that has two order actions, one timed at note
 * close and one at note save, each mapping a message header to a DPN node. It then calls the DPN
 * service for the close-time order actions twice, each time in a context of its own, and reads
 * back the records. The test expects exactly one visit procedure order action and one message. All
 * seeding is saved before the session starts, and each close is saved before the next one runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;
using Xunit;

namespace ClientUI.Tests
{
    // Closing a note takes the close-time order actions of its procedures' DPN groups once: a message action
    // becomes a message whose mapped fields come from the DPN nodes the note checked.
    public class DpnOrderActionServicesTests
    {
        [Fact]
        public void CloseNoteTakesTheGroupsMessageActionOnce()
        {
            using (var session = new ClientSession())
            {
                // One group ID links the procedure to both order actions, and one knee ID names
                // the node both in the procedure's DPN data and in each action's mapping template.
                Guid visitUid, patientUid, group = Guid.NewGuid(), knee = Guid.NewGuid(), messageType = Guid.NewGuid();
                using (var ctx = session.OpenDatabase())
                {
                    Visit visit = session.SeedVisit(ctx);
                    visitUid = visit.VisitUid;
                    patientUid = visit.PatientUid;
                    VisitProcedure procedure = new VisitProcedureFactory(ctx).CreateObject();
                    procedure.VisitUid = visitUid;
                    procedure.ProcedureUid = Guid.NewGuid();
                    procedure.DpnGroupUid = group;
                    // The DPN data lists the single node the note checked, and its name, Left
                    // knee, is the value the mapped Header is expected to receive.
                    procedure.DpnXml = new VisitPlanDiagnosisData { Nodes = new List<VisitPlanDiagnosisData.Node> { new VisitPlanDiagnosisData.Node { Id = knee, Name = "Left knee" } } }.Serialize();
                    // Two actions sit on the same group, one for close and one for save. The
                    // single record at the end therefore also shows that the save-time action is
                    // not taken at close.
                    foreach (var time in new[] { RelDpnGroupOrderActionBase.OrderActionTimes.CloseNote, RelDpnGroupOrderActionBase.OrderActionTimes.SaveNote })
                    {
                        RelDpnGroupOrderAction action = new RelDpnGroupOrderActionFactory(ctx).CreateObject(Guid.NewGuid());
                        action.DpnGroupUid = group;
                        action.OrderActionTime = time;
                        action.OrderActionTable = RelDpnGroupOrderActionBase.OrderActionTables.ListMessageType;
                        action.MessageTypeUid = messageType;
                        // The template maps the message's Header property to the DPN node with the
                        // knee's ID, which is how Left knee ends up as the header.
                        action.MapOrderActionTemplateXml = "<OrderAction><Property name=\"Header\" RelDpnGroupDpnNodeUid=\"" + knee + "\"/></OrderAction>";
                    }
                    ctx.SaveChanges();
                }
                session.Start(Guid.NewGuid(), true);
                var service = ClientSession.Service<IFndDpnService>();
                var user = new CurrentUserDto { UserUid = Guid.NewGuid(), Login = "tester" };

                // Closing twice, each time with its own saved context, is what lets the final
                // Single check show that the action is taken once rather than once per close.
                for (int close = 0; close < 2; close++)
                {
                    using (var ctx = session.OpenDatabase())
                    {
                        // The call reports its outcome through Result, which must be true on both
                        // closes.
                        Assert.True(service.CreateOrderAction(ctx, visitUid, RelDpnGroupOrderActionBase.OrderActionTimes.CloseNote, user, null).Result);
                        ctx.SaveChanges();
                    }
                }

                using (var ctx = session.OpenDatabase())
                {
                    // Single throws if the second close or the save-time action left a second
                    // order action record.
                    VisitProcedureOrderAction taken = new VisitProcedureOrderActionFactory(ctx).FindAllObjects().Cast<VisitProcedureOrderAction>().Single();
                    Message message = new MessageFactory(ctx).FindObject(taken.MessageUid);
                    // Comparing arrays checks the mapped header, the visit's patient and the
                    // action's message type in one assertion.
                    Assert.Equal(new object[] { "Left knee", patientUid, messageType }, new object[] { message.Header, message.PersonUid, message.MessageTypeUid });
                }
            }
        }
    }
}
