// The database's view ViewPatientProviderRelationship, written for the data-file store (SQL Server computes the database's view): each patient provider relationship with the names of its patient, provider (and the provider's specialty), role, service site and medical services provider, how many referrals it has and who owns them, as patient provider tracking lists them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>The owners (users or user groups) of the relationship's referrals are each one comma separated list.</summary>
    public class ViewPatientProviderRelationship : StoredProcedure
    {
        public ViewPatientProviderRelationship() : base("ViewPatientProviderRelationship")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPatientProviderRelationship));
            // Built once, before the loop, so each relationship finds its referrals without a
            // further query. A relationship with no referrals gets an empty sequence from the
            // lookup, not an error.
            var referrals = new PatientReferralFactory(oc).FindAllObjects().Cast<PatientReferral>().ToLookup(r => r.PatientProviderRelationshipUid);
            foreach (PatientProviderRelationship relationship in new PatientProviderRelationshipFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                // These columns are copied as stored, DBNull included.
                foreach (string column in new[] { "PatientProviderRelationshipUid", "PatientUid", "ProviderUid", "ProviderCareTypeUid", "ServiceSiteUid", "Notes", "Inactive",
                                                  "LastModifiedByUid", "LastModifiedDate", "MedicalServicesProviderUid" })
                    row[column] = relationship.Row[column];
                row["RoleActiveFrom"] = relationship.Row["CareTypeActiveFrom"];
                row["RoleActiveUntil"] = relationship.Row["CareTypeActiveUntil"];
                row["PatientName"] = (object)Get<Person>(oc, relationship.Row["PatientUid"])?.FullName ?? DBNull.Value;
                // The provider's name comes from the Person with the provider's uid, so a provider
                // and its person share one key here.
                row["ReferToProviderName"] = (object)Get<Person>(oc, relationship.Row["ProviderUid"])?.FullName ?? DBNull.Value;
                Provider provider = Get<Provider>(oc, relationship.Row["ProviderUid"]);
                // The specialty columns are filled only for a provider that is found and has a
                // non-null SpecialtyUid. Otherwise they keep the value the new row was made with.
                if (provider != null && !provider.IsDBNullValue("SpecialtyUid"))
                {
                    row["SpecialtyUid"] = provider.Row["SpecialtyUid"];
                    row["SpecialtyName"] = (object)Get<ListSpecialty>(oc, provider.Row["SpecialtyUid"])?.Name ?? DBNull.Value;
                }
                row["ProviderRole"] = (object)Get<ListProviderCareType>(oc, relationship.Row["ProviderCareTypeUid"])?.Name ?? DBNull.Value;
                row["ServiceSiteName"] = (object)Get<ListServiceSite>(oc, relationship.Row["ServiceSiteUid"])?.Name ?? DBNull.Value;
                row["MedicalServicesProviderName"] = (object)Get<Corporation>(oc, relationship.Row["MedicalServicesProviderUid"])?.Name ?? DBNull.Value;
                var relationshipReferrals = referrals[relationship.PatientProviderRelationshipUid].ToList();
                // A count, not a flag. For example, three referrals give 3 and none give 0.
                row["HasReferrals"] = relationshipReferrals.Count;
                // Each referral's owner is its user, or its group when the user is DBNull.
                // OfType<Guid> drops DBNull values and Empty is dropped as well. Distinct means
                // referrals owned by U, U and G give two owners.
                var owners = relationshipReferrals.Select(r => r.IsDBNullValue("OwnerUserUid") ? r.Row["OwnerUserGroupUid"] : r.Row["OwnerUserUid"])
                    .OfType<Guid>().Where(g => g != Guid.Empty).Distinct().ToList();
                row["OwnerUids"] = string.Join(",", owners);
                // Each owner is tried as a person first, then as a user group. Owners found as
                // neither are dropped, so the names can be fewer than the uids.
                row["OwnerNames"] = string.Join(", ", owners.Select(o => Get<Person>(oc, o)?.FullName ?? Get<ListUserGroup>(oc, o)?.Name).Where(n => n != null));
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>
        /// Returns null for DBNull, for a value that isn't a Guid, or for Guid.Empty. Only a real
        /// key reaches the context, which lets callers pass raw Row values.
        /// </summary>
        private static T Get<T>(ObjectContext oc, object uid) where T : class
        {
            return uid is Guid key && key != Guid.Empty ? oc.GetObjectFromTable<T>(key) : null;
        }
    }
}
