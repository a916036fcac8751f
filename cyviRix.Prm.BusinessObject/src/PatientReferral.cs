/*
 * Extends a referral record with computed display properties and makes them reachable through the
 * name-based GetProperty lookup. The referred-to provider's name, address and phone are resolved
 * through the linked PatientProviderRelationship: the individual provider's person details are
 * preferred, and the corporation of the medical services provider is the fallback. Each of these
 * returns null when no relationship is linked or neither source has a non-empty value.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientReferral : PatientReferralBase
    {
        protected internal PatientReferral(DataRow aRow,
                                                    ObjectContext aContext)
            : base(aRow, aContext) { }

        /// <summary>
        /// Handles the five computed names here and passes any other name unchanged to the base
        /// lookup; a new computed property must also be added here to be reachable by name.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "Description":
                    return this.Description;
                case "ReferredToProviderName":
                    return this.ReferredToProviderName;
                case "ReferredToProviderAddress":
                    return this.ReferredToProviderAddress;
                case "ReferredToProviderPhone":
                    return this.ReferredToProviderPhone;
                case "ReferredToProviderNotes": 
                   return this.ReferredToProviderNotes;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Falls back to the fixed label "Referral" when Notes is null or empty.
        /// </summary>
        public string Description
        {
            get
            {
                if (string.IsNullOrEmpty(this.Notes))
                    return "Referral";

                return this.Notes;
            }
        }

        public string ReferredToProviderName
        {
            get
            {
                // Checked first because every later step navigates through
                // PatientProviderRelationship, which is used only when its Uid is set.
                if (this.PatientProviderRelationshipUid == Guid.Empty)
                    return null;

                // A provider counts only if its person has a non-empty full name; for example, a
                // provider with an empty name and a medical services provider whose corporation is
                // named "X" returns "X".
                if (this.PatientProviderRelationship.ProviderUid != Guid.Empty
                    && !string.IsNullOrEmpty(this.PatientProviderRelationship.Provider.Person.FullName))
                    return this.PatientProviderRelationship.Provider.Person.FullName;

                // The fallback requires both the medical services provider Uid and its corporation
                // Uid before the corporation is read.
                if (this.PatientProviderRelationship.MedicalServicesProviderUid != Guid.Empty
                    && this.PatientProviderRelationship.MedicalServicesProvider.CorporationUid != Guid.Empty 
                    && !string.IsNullOrEmpty(this.PatientProviderRelationship.MedicalServicesProvider.Corporation.Name))
                    return this.PatientProviderRelationship.MedicalServicesProvider.Corporation.Name;

                return null;
            }
        }

        /// <summary>
        /// Same precedence as the name; an address qualifies only when its Address1 line is
        /// non-empty, and the whole Address object is then returned.
        /// </summary>
        public Address ReferredToProviderAddress
        {
            get
            {
                if (this.PatientProviderRelationshipUid == Guid.Empty)
                    return null;

                if (this.PatientProviderRelationship.ProviderUid != Guid.Empty
                    && !string.IsNullOrEmpty(this.PatientProviderRelationship.Provider.Person.Address1.Address1))
                    return this.PatientProviderRelationship.Provider.Person.Address1;

                if (this.PatientProviderRelationship.MedicalServicesProviderUid != Guid.Empty
                    && this.PatientProviderRelationship.MedicalServicesProvider.CorporationUid != Guid.Empty
                    && !string.IsNullOrEmpty(this.PatientProviderRelationship.MedicalServicesProvider.Corporation.Address.Address1))
                    return this.PatientProviderRelationship.MedicalServicesProvider.Corporation.Address;

                return null;
            }
        }

        /// <summary>
        /// A phone qualifies only when its PhoneNumber is non-empty, with the person's Phone1
        /// preferred over the corporation's Phone1.
        /// </summary>
        public Phone ReferredToProviderPhone
        {
            get
            {
                if (this.PatientProviderRelationshipUid == Guid.Empty)
                    return null;

                if (this.PatientProviderRelationship.ProviderUid != Guid.Empty
                    && !string.IsNullOrEmpty(this.PatientProviderRelationship.Provider.Person.Phone1.PhoneNumber))
                    return this.PatientProviderRelationship.Provider.Person.Phone1;

                if (this.PatientProviderRelationship.MedicalServicesProviderUid != Guid.Empty
                    && this.PatientProviderRelationship.MedicalServicesProvider.CorporationUid != Guid.Empty
                    && !string.IsNullOrEmpty(this.PatientProviderRelationship.MedicalServicesProvider.Corporation.Phone1.PhoneNumber))
                    return this.PatientProviderRelationship.MedicalServicesProvider.Corporation.Phone1;

                return null;
            }
        }

        /// <summary>
        /// Returns the relationship's own Notes, not this referral's Notes used by Description.
        /// </summary>
        public string ReferredToProviderNotes
        {
            get
            {
                if (this.PatientProviderRelationshipUid != Guid.Empty)
                    return this.PatientProviderRelationship.Notes;

                return null;
            }
        }
    }
}
