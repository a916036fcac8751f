using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Combine services: the services of superbills that belong together (same patient, same service
    /// date) are moved onto one superbill of the group, the target (lowest ExternalID). Each moved
    /// service is recorded in RelSuperbillCombinedServices (TargetSuperbillUid, SourceSuperbillProcedureUid).
    /// The feature is the add-in named "Combined Services"; its ConfigurationData holds the settings
    /// of the automated run as attributes: &lt;CombinedServices DaysToReview="30" DaysToDelayReview="0"/&gt;.
    /// </summary>
    public static class CombinedServicesHelper
    {
        private const string AddInName = "Combined Services";

        public class CombinedServicesSettings
        {
            /// <summary>How many days back the automated run looks at service dates.</summary>
            public int DaysToReview = 30;
            /// <summary>Service dates younger than this many days are left for a later run.</summary>
            public int DaysToDelayReview = 0;
        }

        /// <summary>One superbill whose services are combined, as shown in the confirm dialog.</summary>
        public class CombinedSuperbill
        {
            public Guid SuperbillUid;
            public string ExternalID;
            public string PatientName;
            public DateTime ServiceDate;
            public string Description;
        }

        private static ListAddIn getAddIn(ObjectContext objectContext)
        {
            return new ListAddInFactory(objectContext).FindFirst("Name = {0}", AddInName);
        }

        public static bool IsCombinedServicesAddInEnabled(ObjectContext objectContext)
        {
            ListAddIn addIn = getAddIn(objectContext);
            return addIn != null && !addIn.Inactive;
        }

        /// <summary>
        /// The automated run is offered only when the add-in is enabled and configured.
        /// </summary>
        public static bool ShowCombinedServicesAutomated(ObjectContext objectContext)
        {
            ListAddIn addIn = getAddIn(objectContext);
            return addIn != null && !addIn.Inactive && !string.IsNullOrEmpty(addIn.ConfigurationData);
        }

        /// <summary>
        /// Reads the settings from the add-in's ConfigurationData; missing values keep the defaults.
        /// </summary>
        public static CombinedServicesSettings GetCombinedServicesSettings(ObjectContext objectContext)
        {
            CombinedServicesSettings settings = new CombinedServicesSettings();
            ListAddIn addIn = getAddIn(objectContext);
            if (addIn == null || string.IsNullOrEmpty(addIn.ConfigurationData))
                return settings;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(addIn.ConfigurationData);
            settings.DaysToReview = XmlUtil.GetAttributeValue<int>(doc.DocumentElement, "DaysToReview", settings.DaysToReview);
            settings.DaysToDelayReview = XmlUtil.GetAttributeValue<int>(doc.DocumentElement, "DaysToDelayReview", settings.DaysToDelayReview);
            return settings;
        }

        /// <summary>
        /// Superbill uid -> the selected superbill procedure uids of that superbill.
        /// </summary>
        public static Dictionary<Guid, List<Guid>> BuildSuperbillDictionary(IList selectedItems)
        {
            Dictionary<Guid, List<Guid>> superbills = new Dictionary<Guid, List<Guid>>();
            foreach (IViewSuperbillProcedure item in selectedItems)
            {
                Guid superbillUid = (Guid)((IEntityObject)item).GetProperty("SuperbillUid");
                if (!superbills.ContainsKey(superbillUid))
                    superbills.Add(superbillUid, new List<Guid>());
                if (!superbills[superbillUid].Contains(item.SuperbillProcedureUid))
                    superbills[superbillUid].Add(item.SuperbillProcedureUid);
            }
            return superbills;
        }

        /// <summary>
        /// Combines the given services (an empty list means all services of the superbill). Superbills
        /// without another superbill of the same patient and service date are left alone (warning).
        /// When confirm declines, nothing changes. With an arBatchUid the moved services are
        /// reassigned to that batch. Returns true when services were combined.
        /// </summary>
        public static bool CombineServices(ObjectContext objectContext, Guid userUid, Dictionary<Guid, List<Guid>> superbillDictionary, Guid arBatchUid,
            Func<List<CombinedSuperbill>, bool> confirm, out string warning, WorkflowLog workflowLog)
        {
            WorkflowLog log = WorkflowLog.Create("Combine Services", workflowLog);
            warning = String.Empty;

            SuperbillFactory superbillFactory = new SuperbillFactory(objectContext);
            List<Superbill> superbills = new List<Superbill>();
            foreach (Guid superbillUid in superbillDictionary.Keys)
            {
                Superbill superbill = superbillFactory.FindObject(superbillUid);
                if (superbill != null)
                    superbills.Add(superbill);
            }

            // target superbill -> the services moved onto it
            Dictionary<Superbill, List<SuperbillProcedure>> moves = new Dictionary<Superbill, List<SuperbillProcedure>>();
            List<CombinedSuperbill> combinedSuperbills = new List<CombinedSuperbill>();
            foreach (var group in superbills.GroupBy(s => new { s.PatientUid, ServiceDate = ((DateTime)s.ServiceDateStart).Date }))
            {
                List<Superbill> members = group.OrderBy(s => s.ExternalID, StringComparer.Ordinal).ToList();
                if (members.Count < 2)
                {
                    warning += string.Format("Superbill {0}: no other selected superbill of the patient on {1}.{2}", members[0].ExternalID, group.Key.ServiceDate.ToShortDateString(), Environment.NewLine);
                    continue;
                }

                Superbill target = members[0];
                foreach (Superbill source in members.Skip(1))
                {
                    List<Guid> selected = superbillDictionary[source.SuperbillUid];
                    List<SuperbillProcedure> procedures = source.SuperbillProcedureSuperbill.Cast<SuperbillProcedure>()
                        .Where(p => !p.IsVoid && (selected.Count == 0 || selected.Contains(p.SuperbillProcedureUid))).ToList();
                    if (procedures.Count == 0)
                        continue;

                    if (!moves.ContainsKey(target))
                        moves.Add(target, new List<SuperbillProcedure>());
                    moves[target].AddRange(procedures);

                    combinedSuperbills.Add(new CombinedSuperbill
                    {
                        SuperbillUid = source.SuperbillUid,
                        ExternalID = source.ExternalID,
                        PatientName = source.Patient == null ? string.Empty : source.Patient.ToStringName(),
                        ServiceDate = group.Key.ServiceDate,
                        Description = string.Join(", ", procedures.Select(p => p.Procedure == null ? string.Empty : p.Procedure.Code)) + " to Superbill " + target.ExternalID
                    });
                }
            }

            if (combinedSuperbills.Count == 0)
            {
                warning += "No services to combine.";
                log.Add("No services to combine.", true);
                return false;
            }

            if (confirm != null && !confirm(combinedSuperbills))
            {
                log.Add("Combine Services cancelled.", true);
                return false;
            }

            RelSuperbillCombinedServicesFactory relFactory = new RelSuperbillCombinedServicesFactory(objectContext);
            List<Guid> movedUids = new List<Guid>();
            foreach (KeyValuePair<Superbill, List<SuperbillProcedure>> move in moves)
            {
                foreach (SuperbillProcedure procedure in move.Value)
                {
                    string fromExternalID = procedure.Superbill.ExternalID;
                    Superbill.ProcessSuperbillSplitProcedureToTarget(procedure, move.Key);

                    RelSuperbillCombinedServices rel = relFactory.CreateObject(Guid.NewGuid());
                    rel.TargetSuperbillUid = move.Key.SuperbillUid;
                    rel.SourceSuperbillProcedureUid = procedure.SuperbillProcedureUid;
                    rel.LastModifiedByUid = userUid;

                    movedUids.Add(procedure.SuperbillProcedureUid);
                    log.Add(string.Format("Procedure {0} of Superbill {1} combined into Superbill {2}",
                        procedure.Procedure == null ? string.Empty : procedure.Procedure.Code, fromExternalID, move.Key.ExternalID), true);
                }
            }
            objectContext.SaveChanges();

            if (arBatchUid != Guid.Empty)
                SuperbillProcedure.ChangeARBatch(objectContext, arBatchUid, movedUids);

            return true;
        }

        /// <summary>
        /// Combines all services of the superbills with a service date from daysToReview to
        /// daysToDelayReview days ago, per patient and service date, without asking.
        /// </summary>
        public static void CombineServicesAutomated(ObjectContext objectContext, int daysToReview, int daysToDelayReview, Guid userUid, WorkflowLog workflowLog)
        {
            WorkflowLog log = WorkflowLog.Create("Combine Services Automated", workflowLog);
            DateTime from = DateTime.Today.AddDays(-daysToReview);
            DateTime to = DateTime.Today.AddDays(-daysToDelayReview);
            log.Add(string.Format("Service dates {0} to {1}", from.ToShortDateString(), to.ToShortDateString()), true);

            Dictionary<Guid, List<Guid>> superbillDictionary = new Dictionary<Guid, List<Guid>>();
            var superbills = new SuperbillFactory(objectContext).Find("ServiceDateStart >= {0} AND ServiceDateStart <= {1}", from, to);
            foreach (var group in superbills.Cast<Superbill>().GroupBy(s => new { s.PatientUid, ServiceDate = ((DateTime)s.ServiceDateStart).Date }))
            {
                if (group.Count() < 2)
                    continue;
                foreach (Superbill superbill in group)
                    superbillDictionary.Add(superbill.SuperbillUid, new List<Guid>());
            }

            if (superbillDictionary.Count == 0)
            {
                log.Add("No superbills to combine.", true);
                return;
            }

            string warning;
            CombineServices(objectContext, userUid, superbillDictionary, Guid.Empty, null, out warning, log);
            if (warning != String.Empty)
                log.Add(warning, true);
        }
    }
}
