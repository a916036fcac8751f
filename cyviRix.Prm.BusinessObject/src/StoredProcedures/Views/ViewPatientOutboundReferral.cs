// The database's view ViewPatientOutboundReferral, written for the data-file store (SQL Server computes the database's view): each referral of a patient (PatientReferral) with its patient-provider relationship (the provider referred to, the role, service site and medical services provider), its status, the referring provider and its owner, by uid and by name, as referral tracking lists and filters them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// Each PatientReferral gives at most one row, built from scratch on every call. A referral is
    /// left out when its patient provider relationship can't be found. Most names are looked up one
    /// by one through a new factory per referral rather than from a table built up front.
    /// </summary>
    public class ViewPatientOutboundReferral : StoredProcedure
    {
        public ViewPatientOutboundReferral() : base("ViewPatientOutboundReferral")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPatientOutboundReferral));
            foreach (PatientReferral referral in new PatientReferralFactory(call.Context).FindAllObjects())
            {
                PatientProviderRelationship relationship = new PatientProviderRelationshipFactory(call.Context).FindObject(referral.PatientProviderRelationshipUid);
                // With no relationship there are no patient, provider or role to show, so the
                // referral gets no row at all, as an inner join would give.
                if (relationship == null)
                    continue;
                DataRow row = rows.NewRow();
                // ViewUid is the referral's own uid, which keeps one row per referral even when
                // several referrals share a relationship.
                row["ViewUid"] = referral.PatientReferralUid;
                row["PatientProviderRelationshipUid"] = relationship.PatientProviderRelationshipUid;
                // These columns are copied as stored, DBNull included, so the view shows the
                // referral's values unchanged.
                foreach (string column in new[] { "ReferralTrackingStatusUid", "VisitUid", "ReferredByProviderUid", "AppointmentDate", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "CreatedDate" })
                    row[column] = referral.Row[column];
                foreach (string column in new[] { "PatientUid", "ProviderUid", "ProviderCareTypeUid", "ServiceSiteUid", "MedicalServicesProviderUid" })
                    row[column] = relationship.Row[column];
                // The relationship's care type active range is shown as the role's range, since
                // ProviderCareTypeUid is the role.
                row["RoleActiveFrom"] = relationship.Row["CareTypeActiveFrom"];
                row["RoleActiveUntil"] = relationship.Row["CareTypeActiveUntil"];
                row["PatientName"] = Name(new PersonFactory(call.Context).FindObject(relationship.PatientUid));
                Provider provider = new ProviderFactory(call.Context).FindObject(relationship.ProviderUid);
                // Name takes the provider's person through provider?.Person, so a provider that
                // isn't found gives DBNull instead of failing.
                row["ReferToProviderName"] = Name(provider?.Person);
                // When the provider is missing or has an empty SpecialtyUid, both specialty
                // columns keep the value the new row was made with.
                if (provider != null && provider.SpecialtyUid != Guid.Empty)
                {
                    row["ReferToSpecialtyUid"] = provider.SpecialtyUid;
                    // A specialty uid with no matching list entry still fills ReferToSpecialtyUid,
                    // but its name becomes DBNull.
                    row["ReferToSpecialtyName"] = (object)new ListSpecialtyFactory(call.Context).FindObject(provider.SpecialtyUid)?.Name ?? DBNull.Value;
                }
                row["ProviderRole"] = (object)new ListProviderCareTypeFactory(call.Context).FindObject(relationship.ProviderCareTypeUid)?.Name ?? DBNull.Value;
                row["ServiceSiteName"] = (object)new ListServiceSiteFactory(call.Context).FindObject(relationship.ServiceSiteUid)?.Name ?? DBNull.Value;
                row["ReferredToMedicalServicesProviderName"] = (object)new CorporationFactory(call.Context).FindObject(relationship.MedicalServicesProviderUid)?.Name ?? DBNull.Value;
                row["ReferByProviderName"] = Name(new PersonFactory(call.Context).FindObject(referral.ReferredByProviderUid));
                ListReferralTrackingStatus status = new ListReferralTrackingStatusFactory(call.Context).FindObject(referral.ReferralTrackingStatusUid);
                // When the status can't be found, StatusName and StatusLastModifiedDate are left
                // unset rather than cleared.
                if (status != null)
                {
                    row["StatusName"] = status.Name;
                    row["StatusLastModifiedDate"] = status.Row["LastModifiedDate"];
                }
                // The owning user wins over the owning group. For example, a user and a group both
                // set give the user's uid, and only a group set gives the group's uid.
                Guid ownerUid = referral.OwnerUserUid != Guid.Empty ? referral.OwnerUserUid : referral.OwnerUserGroupUid;
                if (ownerUid != Guid.Empty)
                {
                    row["OwnerUid"] = ownerUid;
                    // The same test picks the lookup: a user owner's name comes from Person, a
                    // group owner's from ListUserGroup, and a group that isn't found gives DBNull.
                    row["OwnerName"] = referral.OwnerUserUid != Guid.Empty ? Name(new PersonFactory(call.Context).FindObject(ownerUid))
                        : (object)new ListUserGroupFactory(call.Context).FindObject(ownerUid)?.Name ?? DBNull.Value;
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>
        /// Gives the person's FullName, or DBNull when the person or its full name is null, so
        /// every name column takes DBNull rather than null.
        /// </summary>
        private static object Name(Person person)
        {
            return (object)person?.FullName ?? DBNull.Value;
        }
    }
}
