/*
 * Wraps a prescription-benefit eligibility row and adds three things on top of the generated base.
 * When a new row is created, OnCreate asks four formulary factories to create a record for each
 * formulary key that is not Guid.Empty. The typed formulary properties later look those records up
 * by the same keys. Subscriber and coverage fields are read from CoverageXML through
 * GetRXBenefitCoverage, which parses the XML once into the shared _coverage field that every
 * XML-backed getter reads. GetProperty sends a fixed set of names to these computed properties so
 * that reads by name see them too.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Prescription-benefit eligibility for a patient. Subscriber and coverage fields are read from
    /// the CoverageXML column instead of separate columns.
    /// </summary>
    public class PatienteRxEligibility : PatienteRxEligibilityBase
    {
        /// <summary>
        /// Parsed coverage, cached on first use. It is not rebuilt if CoverageXML changes
        /// afterwards on the same object.
        /// </summary>
        protected eRxRXBenefitsCoverage _coverage;

        protected internal PatienteRxEligibility(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
        }

        #region Life Cycle Methods

        /// <summary>
        /// The attribute makes this a creation hook for the framework. Because the method is
        /// private, code outside the class never calls it directly.
        /// </summary>
        [LifecycleCreate]
        private void OnCreate()
        {
            // When a new eligibility row is created, a related formulary record is created for
            // each non-empty key. Each record uses the same key value, so the typed lookups below
            // can find it.
            if (IsCreated && FormularyOrgUid != Guid.Empty)
            {
                // The factory is built over this object's Context, so the new formulary record
                // belongs to the same context as the eligibility row, and the typed lookups below
                // search that same context.
                FormularyOrgFactory propFact = new FormularyOrgFactory(Context);
                propFact.CreateObject(FormularyOrgUid);
            }

            // Each key is tested on its own, so an empty key skips only its own record. For
            // example, with only FormularyCopayOrgUid set, just the copay record is created.
            if (IsCreated && FormularyAlternativesOrgUid != Guid.Empty)
            {
                FormularyAlternativesOrgFactory orgFact = new FormularyAlternativesOrgFactory(Context);
                orgFact.CreateObject(FormularyAlternativesOrgUid);
            }

            if (IsCreated && FormularyCopayOrgUid != Guid.Empty)
            {
                FormularyCopayOrgFactory orgFact = new FormularyCopayOrgFactory(Context);
                orgFact.CreateObject(FormularyCopayOrgUid);
            }

            if (IsCreated && FormularyCoverageOrgUid != Guid.Empty)
            {
                FormularyCoverageOrgFactory orgFact = new FormularyCoverageOrgFactory(Context);
                orgFact.CreateObject(FormularyCoverageOrgUid);
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Routes these names to the computed properties below, so callers that read by property
        /// name get the related objects and the XML-derived values. All other names fall through to
        /// the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Names are compared with string ==, which is ordinal and case-sensitive. A request
            // for "pcn" therefore does not match here and falls through to the base.
            if (propName == "FormularyOrg")
            {
                return FormularyOrg;
            }
            
            if (propName == "FormularyAlternativesOrg")
            {
                return FormularyAlternativesOrg;
            }

            if (propName == "FormularyCopayOrg")
            {
                return FormularyCopayOrg;
            }

            if (propName == "FormularyCoverageOrg")
            {
                return FormularyCoverageOrg;
            }

            // From here on, every matched name is answered from CoverageXML. A read by name can
            // therefore trigger the first parse of the XML.
            if (propName == "Bin")
            {
                return Bin;
            }

            if (propName == "InsuranceTypeCode")
            {
                return InsuranceTypeCode;
            }
            if (propName == "Pcn")
            {
                return Pcn;
            }
            if (propName == "CardholderID")
            {
                return CardholderID;
            }
            if (propName == "CardholderName")
            {
                return CardholderName;
            }
            // LastName, FirstName, MiddleName, Prefix and Suffix return the subscriber's name
            // fields from the coverage, not any name stored elsewhere on the patient.
            if (propName == "LastName")
            {
                return LastName;
            }
            if (propName == "FirstName")
            {
                return FirstName;
            }
            if (propName == "MiddleName")
            {
                return MiddleName;
            }
            if (propName == "Prefix")
            {
                return Prefix;
            }
            if (propName == "Suffix")
            {
                return Suffix;
            }
            if (propName == "Birthdate")
            {
                return Birthdate;
            }
            if (propName == "Gender")
            {
                return Gender;
            }
            if (propName == "RelationshiptoCardHolder")
            {
                return RelationshiptoCardHolder;
            }
            if (propName == "Address1")
            {
                return Address1;
            }
            if (propName == "Address2")
            {
                return Address2;
            }
            if (propName == "City")
            {
                return City;
            }
            if (propName == "State")
            {
                return State;
            }
            if (propName == "Zip")
            {
                return Zip;
            }

            // Any name not listed above gets the base class's ordinary column or relation lookup.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Typed version of FormularyOrgUid base property.
        /// </summary>
        public FormularyOrg FormularyOrg
        {
            // Looks up the related record on every read rather than holding a reference.
            get
            {
                // A new factory is created on every read and nothing is cached. The key is passed
                // as stored, including Guid.Empty, which OnCreate skips, so the result depends
                // only on the factory's lookup.
                FormularyOrgFactory factory = new FormularyOrgFactory(Context);
                return factory.FindObject(FormularyOrgUid);
            }
        }

        /// <summary>
        /// Same per-read lookup pattern as FormularyOrg, keyed by FormularyAlternativesOrgUid.
        /// </summary>
        public FormularyAlternativesOrg FormularyAlternativesOrg
        {
            get
            {
                FormularyAlternativesOrgFactory factory = new FormularyAlternativesOrgFactory(Context);
                return factory.FindObject(FormularyAlternativesOrgUid);
            }
        }

        /// <summary>
        /// Same per-read lookup pattern, keyed by FormularyCopayOrgUid.
        /// </summary>
        public FormularyCopayOrg FormularyCopayOrg
        {
            get
            {
                FormularyCopayOrgFactory factory = new FormularyCopayOrgFactory(Context);
                return factory.FindObject(FormularyCopayOrgUid);
            }
        }

        /// <summary>
        /// Same per-read lookup pattern, keyed by FormularyCoverageOrgUid.
        /// </summary>
        public FormularyCoverageOrg FormularyCoverageOrg
        {
            get
            {
                FormularyCoverageOrgFactory factory = new FormularyCoverageOrgFactory(Context);
                return factory.FindObject(FormularyCoverageOrgUid);
            }
        }

        /// <summary>
        /// Each XML-derived field returns an empty string when CoverageXML is null. It returns
        /// whatever the coverage object holds when the XML is present.
        /// </summary>
        public string Pcn
        {
            get
            {
                // The String.Empty default survives only when there is no coverage. An empty
                // result can therefore mean either a null CoverageXML or an empty Pcn inside it,
                // and a present coverage may still return null.
                string pcn = String.Empty;
                // Only the first call with CoverageXML present does any parsing. Every later
                // getter call reuses the cached _coverage.
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    pcn = coverage.Pcn;
                }

                return pcn;
            }
        }

        public string Bin
        {
            get
            {
                string bin = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    bin = coverage.Bin;
                }

                return bin;
            }
        }

        public string InsuranceTypeCode
        {
            get
            {
                string insType = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    insType = coverage.InsuranceTypeCode;
                }

                return insType;
            }
        }

        public string CardholderID
        {
            get
            {
                string cardHldId = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    cardHldId = coverage.CardholderID;
                }

                return cardHldId;
            }
        }

        public string CardholderName
        {
            get
            {
                string cardHldName = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    cardHldName = coverage.CardholderName;
                }

                return cardHldName;
            }
        }

        public string LastName
        {
            get
            {
                string lastName = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    // The value comes from the coverage's SubscriberLastName member, not from a
                    // plain LastName member.
                    lastName = coverage.SubscriberLastName;
                }

                return lastName;
            }
        }

        public string FirstName
        {
            get
            {
                string frstName = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    frstName = coverage.SubscriberFirstName;
                }

                return frstName;
            }
        }

        public string MiddleName
        {
            get
            {
                string mname = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    mname = coverage.SubscriberMiddleName;
                }

                return mname;
            }
        }

        public string Prefix
        {
            get
            {
                string prefx = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    prefx = coverage.SubscriberPrefix;
                }

                return prefx;
            }
        }

        public string Suffix
        {
            get
            {
                string sfx = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    sfx = coverage.SubscriberSuffix;
                }

                return sfx;
            }
        }

        public string Birthdate
        {
            get
            {
                string dob = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    // The date of birth is passed through as the string held by the coverage, not
                    // parsed or reformatted.
                    dob = coverage.DOB;
                }

                return dob;
            }
        }

        public string Gender
        {
            get
            {
                string gender = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    gender = coverage.Gender;
                }

                return gender;
            }
        }

        public string RelationshiptoCardHolder
        {
            get
            {
                string relHold = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    // The value comes from the coverage member RHX_RelationshiptoCardHolder.
                    relHold = coverage.RHX_RelationshiptoCardHolder;
                }

                return relHold;
            }
        }

        public string Address1
        {
            get
            {
                string add1 = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    add1 = coverage.Address1;
                }

                return add1;
            }
        }

        public string Address2
        {
            get
            {
                string add2 = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    add2 = coverage.Address2;
                }

                return add2;
            }
        }

        public string City
        {
            get
            {
                string ct = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    ct = coverage.City;
                }

                return ct;
            }
        }

        public string State
        {
            get
            {
                string st = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    st = coverage.State;
                }

                return st;
            }
        }

        public string Zip
        {
            get
            {
                string zip = String.Empty;
                eRxRXBenefitsCoverage coverage = GetRXBenefitCoverage();

                if (coverage != null)
                {
                    // Zip is the last XML-backed field and follows the same empty-default rule as
                    // the fields above.
                    zip = coverage.Zip;
                }

                return zip;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses CoverageXML on the first call only. Returns null, and keeps trying on later
        /// calls, while the column is null.
        /// </summary>
        protected eRxRXBenefitsCoverage GetRXBenefitCoverage()
        {
            // The _coverage check comes first, so once a parse has succeeded the DB-null test is
            // skipped. _coverage is never cleared here, so if CoverageXML later becomes null or
            // changes, the old coverage is still returned.
            if (_coverage == null && !IsDBNullValue("CoverageXML"))
            {
                // The raw XML string goes to the coverage constructor. If that constructor throws,
                // _coverage stays null and the next call tries again, so a bad document fails on
                // every read rather than once.
                _coverage = new eRxRXBenefitsCoverage(CoverageXML); 
            }

            // The result is null only while CoverageXML is DB-null and nothing has been cached
            // yet.
            return _coverage;
        }
        #endregion
    }
}
