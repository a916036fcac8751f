using System;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace AppService.Core.BusinessObjects.Extensions
{
    /// <summary>
    /// Reads and writes of business objects shared by the data access and domain layers.
    /// </summary>
    public static class BusinessObjectExtensions
    {
        /// <summary>
        /// The first of the person's phones that holds a number, or null.
        /// </summary>
        public static Phone PreferredPhoneNumber(this Person person)
        {
            return new[] { person.Phone1, person.Phone2, person.Phone3, person.Phone4 }.FirstOrDefault(p => p != null && p.IsComplete);
        }

        /// <summary>
        /// The first of the service site's phones that holds a number, or null.
        /// </summary>
        public static Phone GetPrimaryPhone(this ListServiceSite serviceSite)
        {
            return new[] { serviceSite.Phone1, serviceSite.Phone2, serviceSite.Phone3, serviceSite.Phone4 }.FirstOrDefault(p => p != null && p.IsComplete);
        }

        public static void SetVisitDate(this Visit visit, DateTime? visitDate)
        {
            visit.VisitDate = new NeoDate(visitDate);
        }

        public static void SetPatientCase(this Visit visit, Guid? patientCaseUid)
        {
            visit.PatientCaseUid = patientCaseUid ?? Guid.Empty;
        }

        public static void SetFinancialCenter(this Visit visit, Guid financialCenterUid)
        {
            visit.FinancialCenterUid = financialCenterUid;
        }

        public static void SetReferredByProvider(this Visit visit, Guid? providerUid)
        {
            visit.ReferredByProviderUid = providerUid ?? Guid.Empty;
        }
    }

    public static class MasterPharmacyHelpers
    {
        private const int NewRxServiceLevel = 1;

        /// <summary>
        /// A pharmacy takes electronic prescriptions through a clearinghouse other than fax; a
        /// Surescripts pharmacy also needs the NewRx bit of its directory service level.
        /// </summary>
        public static bool IsPharmacyConfiguredForEprescribing(Guid? pharmacyClearinghouseUid, int? serviceLevelCode)
        {
            if (!pharmacyClearinghouseUid.HasValue || pharmacyClearinghouseUid.Value == Guid.Empty || pharmacyClearinghouseUid.Value == SystemGuid.PharmacyClearinghouseFaxUid)
            {
                return false;
            }

            return pharmacyClearinghouseUid.Value != SystemGuid.PharmacyClearinghouseSureScriptsUid
                   || (serviceLevelCode.GetValueOrDefault() & NewRxServiceLevel) == NewRxServiceLevel;
        }
    }
}
