using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.IntegrationPartners.Common
{
    /// <summary>The health information exchange (HIE) partners and the patients enrolled with them.</summary>
    public static class IntegrationPartnerUtil
    {
        /// <summary>The integration partners that are health information exchanges.</summary>
        private static readonly Guid[] HIEPartnerUids = { SystemGuid.ListIntegrationPartnerCommonWellUid };

        /// <summary>The HIE partners that are not inactive.</summary>
        public static List<ListIntegrationPartner> GetActiveHIEPartners(ObjectContext context)
        {
            return HIEPartnerUids.Select(uid => context.GetObjectFromTable<ListIntegrationPartner>(uid))
                .Where(p => p != null && !p.Inactive)
                .ToList();
        }

        /// <summary>The patient's enrolments with active HIE partners that hold documents not yet looked at.</summary>
        public static List<HIEPatient> GetUpdatedHIEPartners(ObjectContext context, Guid patientUid)
        {
            return GetEnrolments(context, patientUid).Where(p => p.HasNewDocuments).ToList();
        }

        /// <summary>True when the patient is enrolled with an active HIE partner.</summary>
        public static bool IsPatientEnrolledInHIE(ObjectContext context, Guid patientUid)
        {
            return GetEnrolments(context, patientUid).Any();
        }

        private static IEnumerable<HIEPatient> GetEnrolments(ObjectContext context, Guid patientUid)
        {
            var active = new HashSet<Guid>(GetActiveHIEPartners(context).Select(p => p.IntegrationPartnerUid));
            return new HIEPatientFactory(context).Find("PersonUid = {0}", patientUid)
                .Where(p => active.Contains(p.IntegrationPartnerUid));
        }
    }
}
