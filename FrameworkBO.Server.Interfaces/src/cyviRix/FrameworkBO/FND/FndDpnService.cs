using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;
using Neo.Core;

namespace cyviRix.FrameworkBO.FND
{
    /// <summary>
    /// The order actions of the dynamic procedure notes (DPN groups) of a visit's procedures. Each active action
    /// of a procedure's group that is due at the time and not yet taken for that procedure is recorded as a
    /// VisitProcedureOrderAction holding its order action XML: the patient, the visit, the action's message type
    /// and subtype, and each property of the action's map filled from the DPN nodes the note checked. A message
    /// action also creates its message (Message.OrderActionMessage). Nothing here saves: the caller's context does.
    /// </summary>
    public class FndDpnService : IFndDpnService
    {
        public CommandResult<bool> CreateOrderAction(ObjectContext objectContext, Guid visitId, RelDpnGroupOrderActionBase.OrderActionTimes orderActionTime,
            CurrentUserDto user, IChartAccessUtility chartAccessUtility)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<bool>("visitId is invalid");

            foreach (VisitProcedure visitProcedure in visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(p => !p.IsDelete && p.DpnGroupUid != Guid.Empty).ToList())
            {
                List<RelDpnGroupOrderAction> actions = new RelDpnGroupOrderActionFactory(objectContext)
                    .Find("DpnGroupUid = {0} AND Inactive = {1}", visitProcedure.DpnGroupUid, false).Cast<RelDpnGroupOrderAction>().ToList();
                // A failure action runs when its action fails, not at a time of its own.
                var failureActions = new HashSet<Guid>(actions.Select(a => a.FailureRelDpnGroupOrderActionUid).Where(u => u != Guid.Empty));
                foreach (RelDpnGroupOrderAction action in actions.Where(a => a.OrderActionTime == orderActionTime && !failureActions.Contains(a.RelDpnGroupOrderActionUid)))
                {
                    if (visitProcedure.VisitProcedureOrderActionVisitProcedure.Cast<VisitProcedureOrderAction>().Any(x => x.RelDpnGroupOrderActionUid == action.RelDpnGroupOrderActionUid))
                        continue;
                    XmlDocument document = OrderActionDocument(visit, visitProcedure, action);
                    VisitProcedureOrderAction taken = new VisitProcedureOrderActionFactory(objectContext).CreateObject();
                    taken.VisitProcedureUid = visitProcedure.VisitProcedureUid;
                    taken.RelDpnGroupOrderActionUid = action.RelDpnGroupOrderActionUid;
                    taken.OrderActionXml = document.OuterXml;
                    taken.LastModifiedByUid = user.UserUid;
                    taken.LastModifiedDate = DateTime.Now;
                    if (action.OrderActionTable == RelDpnGroupOrderActionBase.OrderActionTables.ListMessageType)
                        taken.MessageUid = Message.OrderActionMessage(document, objectContext, user.UserUid, visitProcedure.VisitProcedureUid).MessageUid;
                }
            }
            return CommandResult.Success(true);
        }

        private static XmlDocument OrderActionDocument(Visit visit, VisitProcedure visitProcedure, RelDpnGroupOrderAction action)
        {
            var document = new XmlDocument();
            XmlElement root = document.CreateElement("OrderAction");
            document.AppendChild(root);
            if (action.MessageTypeUid != Guid.Empty)
                Add(root, "MessageTypeUid", action.MessageTypeUid.ToString());
            if (action.MessageSubTypeUid != Guid.Empty)
                Add(root, "MessageSubTypeUid", action.MessageSubTypeUid.ToString());
            Add(root, "PatientUid", visit.PatientUid.ToString());
            Add(root, "VisitUid", visit.VisitUid.ToString());

            List<VisitPlanDiagnosisData.Node> checkedNodes = string.IsNullOrEmpty(visitProcedure.DpnXml)
                ? new List<VisitPlanDiagnosisData.Node>() : VisitPlanDiagnosisData.Deserialize(visitProcedure.DpnXml).Nodes ?? new List<VisitPlanDiagnosisData.Node>();
            if (string.IsNullOrEmpty(action.MapOrderActionTemplateXml))
                return document;
            var map = new XmlDocument();
            map.LoadXml(action.MapOrderActionTemplateXml);
            foreach (XmlElement property in map.SelectNodes("//OrderAction/Property"))
            {
                Guid.TryParse(property.GetAttribute("RelDpnGroupDpnNodeUid"), out Guid nodeUid);
                VisitPlanDiagnosisData.Node node = nodeUid == Guid.Empty ? null : Find(checkedNodes, nodeUid);
                if (node != null)
                    Add(root, property.GetAttribute("name"), Value(node));
            }
            return document;
        }

        /// <summary>A checked node stands for its checked children's values (their names), else for its own.</summary>
        private static string Value(VisitPlanDiagnosisData.Node node)
        {
            if (node.Nodes != null && node.Nodes.Count > 0)
                return string.Join("; ", node.Nodes.Select(Value));
            return !string.IsNullOrEmpty(node.SelectionValue) ? node.SelectionValue : node.Name;
        }

        private static VisitPlanDiagnosisData.Node Find(List<VisitPlanDiagnosisData.Node> nodes, Guid id)
        {
            foreach (VisitPlanDiagnosisData.Node node in nodes)
            {
                if (node.Id == id)
                    return node;
                VisitPlanDiagnosisData.Node child = node.Nodes == null ? null : Find(node.Nodes, id);
                if (child != null)
                    return child;
            }
            return null;
        }

        private static void Add(XmlElement root, string name, string value)
        {
            XmlElement element = root.OwnerDocument.CreateElement(name);
            element.InnerText = value ?? string.Empty;
            root.AppendChild(element);
        }
    }
}
