// The database's stored procedure UpdateMasterPharmacy_V6R1, written for the data-file store (SQL Server runs the database's T-SQL): writes one pharmacy of the pharmacy directory download.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// Adds or updates the directory's pharmacy (MasterPharmacy, keyed by @masterPharmacyUid) with the download's
    /// values; with @updateToLocalPharmacyList the practice's pharmacy of that directory pharmacy (ListPharmacy) takes
    /// its name, address, phones, NCPDP ID and inactive flag too, a new one made when the practice has none.
    /// </summary>
    public class UpdateMasterPharmacy_V6R1 : StoredProcedure
    {
        // The parameters the download passes, and the MasterPharmacy column each one fills.
        private static readonly string[][] Columns =
        {
            new[] { "@pharmacyName", "Name" }, new[] { "@address", "Address" }, new[] { "@phone", "Phone1" }, new[] { "@fax", "Phone2" },
            new[] { "@phoneOther", "Phone3" }, new[] { "@pharmacyClearinghouseUid", "PharmacyClearinghouseUid" }, new[] { "@NCPDPID", "PharmacyID" },
            new[] { "@inactive", "Inactive" }, new[] { "@serviceLevelCode", "ServiceLevelCode" }, new[] { "@partnerAccount", "PartnerAccount" },
            new[] { "@NPI", "NPI" }, new[] { "@Email", "Email" }, new[] { "@CrossStreet", "CrossStreet" }, new[] { "@SpecialtyID", "SpecialtyID" },
            new[] { "@FileID", "FileID" }, new[] { "@StateLicenseNumber", "StateLicenseNumber" }, new[] { "@MedicareNumber", "MedicareNumber" },
            new[] { "@MedicaidNumber", "MedicaidNumber" }, new[] { "@PPONumber", "PPONumber" }, new[] { "@PayerID", "PayerID" },
            new[] { "@BINLocationNumber", "BINLocationNumber" }, new[] { "@DEANumber", "DEANumber" }, new[] { "@HIN", "HIN" },
            new[] { "@SecondaryCoverage", "SecondaryCoverage" }, new[] { "@NAICCode", "NAICCode" }, new[] { "@PromotionNumber", "PromotionNumber" },
            new[] { "@SocialSecurity", "SocialSecurity" }, new[] { "@PriorAuthorization", "PriorAuthorization" }, new[] { "@MutuallyDefined", "MutuallyDefined" },
            new[] { "@ServiceLevelCodeXML", "ServiceLevelCodeXML" }, new[] { "@SpecialtyTypeXML", "SpecialtyTypeXML" }, new[] { "@OrganizationID", "OrganizationID" },
            new[] { "@ParentOrganizationID", "ParentOrganizationID" }, new[] { "@DirectAddress", "DirectAddress" }, new[] { "@DownloadXML", "DownloadXML" },
            new[] { "@MailOrderEnabled", "MailOrderEnabled" }, new[] { "@IsFaxOnly", "IsFaxOnly" }, new[] { "@LastChangedDate", "LastModifiedDate" }
        };

        public UpdateMasterPharmacy_V6R1() : base("UpdateMasterPharmacy_V6R1",
            new[] { "@masterPharmacyUid", "@updateToLocalPharmacyList" }.Concat(Columns.Select(c => c[0])).ToArray())
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            Guid uid = call.Get<Guid>("@masterPharmacyUid");
            MasterPharmacy master = new MasterPharmacyFactory(oc).FindObject(uid) ?? new MasterPharmacyFactory(oc).CreateObject(uid);
            foreach (string[] column in Columns)
                if (call.Has(column[0]))
                    master.Row[column[1]] = call.Get<object>(column[0]) ?? DBNull.Value;
            master.Row["UserDefined"] = (short)0;

            if (call.Get("@updateToLocalPharmacyList", false))
            {
                ListPharmacy pharmacy = new ListPharmacyFactory(oc).FindFirst("MasterPharmacyUid = {0}", uid) ?? new ListPharmacyFactory(oc).CreateObject(Guid.NewGuid());
                pharmacy.Row["MasterPharmacyUid"] = uid;
                foreach (string column in new[] { "Name", "Address", "Phone1", "Phone2", "Phone3", "Inactive" })
                    pharmacy.Row[column] = master.Row[column];
                pharmacy.Row["NCPDPID"] = master.Row["PharmacyID"];
                pharmacy.Row["UserDefined"] = (short)0;
                pharmacy.Row["LastModifiedDate"] = master.Row["LastModifiedDate"];
            }
            oc.SaveChanges();
            call.RowsAffected = 1;
        }
    }
}
