using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.Core.Models.IntegrationPartners
{
    /// <summary>
    /// The collection state of a patient's accounts (AR_ViewPatientCollectionStatusByAccount), for the
    /// patient tool strip's dollar sign. The accounts travel as one text: a line per account with its
    /// name, collection status, whether it is alerted and whether its responsible party has a balance
    /// (tab separated); empty when the patient has none.
    /// </summary>
    public class PatientCollectionStatusByAccount : IPatientCollectionStatusByAccount
    {
        public string GetPatientCollectionStatusByAccount(ObjectContext oc, Guid patientUid)
        {
            return string.Join("\n", new AR_ViewPatientCollectionStatusByAccountFactory(oc).Find("PersonUid = {0}", patientUid)
                .Select(a => string.Join("\t", Clean(a.Name), Clean(a.CollectionStatusName), a.CollectionAlerted, a.HasArpBalance)));
        }

        /// <summary>"account: status" of each account in a collection status, one a line; empty when none is.</summary>
        public string GetCollectionStatusAllAccounts(string results)
        {
            return string.Join(Environment.NewLine, Accounts(results).Where(a => a[1].Length > 0).Select(a => a[0] + ": " + a[1]));
        }

        /// <summary>"account: collection alert" of each alerted account, one a line; empty when none is.</summary>
        public string GetCollectionAlertStatusAllAccounts(string results)
        {
            return string.Join(Environment.NewLine, Accounts(results).Where(a => a[2] == bool.TrueString).Select(a => a[0] + ": collection alert"));
        }

        public bool HasArpBalace(string results)
        {
            return Accounts(results).Any(a => a[3] == bool.TrueString);
        }

        private static IEnumerable<string[]> Accounts(string results)
        {
            return (results ?? string.Empty).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t')).Where(a => a.Length == 4);
        }

        private static string Clean(string text)
        {
            return (text ?? string.Empty).Replace('\t', ' ').Replace('\n', ' ').Trim();
        }
    }
}
