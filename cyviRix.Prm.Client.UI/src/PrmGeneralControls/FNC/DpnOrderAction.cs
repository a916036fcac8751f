using System;
using System.Windows.Forms;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Attachments;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The order actions of the dynamic procedure note groups on a visit (messages, faxes, HL7
    /// orders set up on each DPN group), run by the note at their order action time.
    /// </summary>
    public class DpnOrderAction
    {
        /// <summary>
        /// Records the visit's order actions that are due at this time, in the visit's context (the
        /// note's save writes them). False, after telling the user why, when they could not be made.
        /// </summary>
        public bool CreateOrderAction(Visit visit, RelDpnGroupOrderActionBase.OrderActionTimes orderActionTime)
        {
            var user = new CurrentUserDto
            {
                UserUid = PrmApplication.RuntimeContext.CurrentUserGuid,
                Login = PrmApplication.ApplicationContext.CurrentUser.Login
            };
            IFndDpnService fndDpnService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IFndDpnService>();
            IPrmChartAccessUtilities chartAccessUtilities = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();

            CommandResult<bool> result = fndDpnService.CreateOrderAction(visit.Context, visit.VisitUid, orderActionTime, user, chartAccessUtilities);
            if (result.IsFailure)
            {
                MessageBox.Show(result.GetErrorDescription(), "Order Action", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prints the documents that the visit's procedure note order actions made for printing
        /// (PrintFlag) and clears the flag, so each prints once.
        /// </summary>
        public static void PrintProcedureNotes(Guid visitUid, ObjectContext objectContext)
        {
            IEntityObjectList<VisitProcedureOrderAction> orderActions = new VisitProcedureOrderActionFactory(objectContext)
                .Find("VisitProcedure.VisitUid = {0} AND PrintFlag = {1}", visitUid, true);
            if (orderActions == null || orderActions.Count == 0)
                return;

            Visit visit = new VisitFactory(objectContext).FindObject(visitUid);
            foreach (VisitProcedureOrderAction orderAction in orderActions)
            {
                RelAttachmentGroup relAttachmentGroup = new RelAttachmentGroupFactory(objectContext).FindObject(orderAction.RelAttachmentGroupUid);
                if (relAttachmentGroup != null && relAttachmentGroup.AttachmentGroup != null)
                {
                    foreach (Attachment attachment in relAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup)
                    {
                        new PrintAttachment().Print(null, attachment, visit?.Patient, false);
                    }
                }
                orderAction.PrintFlag = false;
            }
            objectContext.SaveChanges();
        }

        /// <summary>The provider the visit's documents go out for: its rendering provider, else its provider.</summary>
        public static Guid GetProviderUid(Visit visit)
        {
            return visit.RenderingProviderUid != Guid.Empty ? visit.RenderingProviderUid : visit.ProviderUid;
        }
    }
}
