/*
 * Represents the party responsible for an account, which is either a person or a corporation; the
 * overridden Uid and navigation setters clear the other side when one is set. Name, ReportCaption
 * and CollectionHistoryStatus read from whichever side is filled, and GetProperty routes Name and
 * ViewPersonCorporation to these computed values. Reads of the payment amount switch to the
 * override value when OverrideSufficient is set. Validate runs for new rows or changed
 * ExternalIDs. It either checks a given ExternalID for duplicates or fetches a new one from a
 * sequence, both through synchronous server tasks.
 */
using System;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
    public class AccountResponsibleParty : AccountResponsiblePartyBase {
        protected internal AccountResponsibleParty(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        #region IPropertyValue Members

        /// <summary>
        /// Name and ViewPersonCorporation are computed rather than stored, so lookups by name are
        /// routed to them.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                case "Name": { return this.Name; }
                case "ViewPersonCorporation" : { return this.ViewPersonCorporation; }
                default: { return base.GetProperty(propName); }
            }
        }
        #endregion

        #region Contract

        /// <summary>
        /// Prefers the person's full name when PersonUid is not null, then the corporation name. It
        /// returns an empty string when neither is set.
        /// </summary>
        public string Name {
            get {
                if(!IsDBNullValue("PersonUid")) {
                    return this.Person.FullName;
                } else if(!IsDBNullValue("CorporationUid")) {
                    return this.Corporation.Name;
                }
                return "";
            }
        }

        /// <summary>
        /// Reads the first view row of the corporation when PersonUid is empty, else of the person.
        /// A status name wins when set; without one, an alerted row gives "Alerted" and any other
        /// row gives null.
        /// </summary>
        public string CollectionHistoryStatus {
            get {
                ViewResponsibleParty vrp = (this.PersonUid == Guid.Empty ? this.Corporation.ViewResponsiblePartyCorporation[0] : this.Person.ViewResponsiblePartyPerson[0]);
                return (vrp.CollectionStatusName == null ? (vrp.CollectionAlerted ? "Alerted" : null) : vrp.CollectionStatusName);
            }
        }
        public ViewPersonCorporation ViewPersonCorporation {
            get {
                return ViewPersonCorporation.Get(this);
            }
        }

        /// <summary>
        /// With OverrideSufficient set, the override amount is read and written. Otherwise reads
        /// come from the base calculation and writes are ignored.
        /// </summary>
        public decimal PaymentAmount {
            get {
                if (this.OverrideSufficient) {
                    return this.OverridePaymentAmount;
                } else {
                    // The base property is read here because CalculatedPaymentAmount is overridden
                    // to return PaymentAmount; calling the override would recurse without end.
                    return base.CalculatedPaymentAmount;
                }
            }
            set {
                if (this.OverrideSufficient) {
                    this.OverridePaymentAmount = value;
                }
            }
        }
        /// <summary>
        /// Callers reading the calculated amount through this type get the override amount when
        /// OverrideSufficient is set.
        /// </summary>
        public override decimal CalculatedPaymentAmount {
            get {
                return this.PaymentAmount;
            }
        }
        /// <summary>
        /// For a person, the caption is the name, then "/" and the first letter of the gender name,
        /// then " dob " and the birthdate as MM-dd-yyyy. Each part is added only when present, and
        /// a birthdate of DateTime.MinValue counts as absent. A gender named with F gives "Name/F
        /// dob ...". A corporation gives just its name.
        /// </summary>
        public string ReportCaption {
            get {
                string sGender = "";
                string sBirthdate = "";
                string sResult = "";
                if (this.IsPerson) {
                    if (this.Person.Birthdate > DateTime.MinValue) {
                        sBirthdate = this.Person.Birthdate.ToString("MM-dd-yyyy");
                    }
                    sResult = (string)this.GetProperty("Name");
                    if (this.Person != null) {
                        if (this.Person.Gender != null) {
                            sGender = this.Person.Gender.Name;
                        }
                        if (!string.IsNullOrEmpty(sGender)) {
                            sResult = sResult + "/" + sGender[0];
                        }
                        if (sBirthdate != "") {
                            sResult = sResult + " dob " + sBirthdate;
                        }

                    }
                } else {
                    sResult = (string)this.GetProperty("Name");
                }
                return sResult;
            }
        }
        public bool IsPerson {
            get {
                bool result = false;
                // A party counts as a person when its PersonUid column is not DBNull.
                if (!this.IsDBNullValue("PersonUid")) {
                    result = true;
                }
                return result;
            }
        }

        public override Guid CorporationUid {
            get {
                return base.CorporationUid;
            }
            set {
                base.CorporationUid = value;
                // Setting a non-empty corporation clears PersonUid by writing null through
                // SetProperty, so only one side stays filled. The Person setters mirror this for
                // CorporationUid.
                if (value != Guid.Empty &&
                    PersonUid != Guid.Empty) {
                    this.SetProperty("PersonUid", null);
                }
            }
        }

        public override Corporation Corporation {
            get {
                return base.Corporation;
            }
            set {
                base.Corporation = value;
                if (value != null &&
                    PersonUid != Guid.Empty) {
                    this.SetProperty("PersonUid", null);
                }
            }
        }

        public override Guid PersonUid {
            get {
                return base.PersonUid;
            }
            set {
                base.PersonUid = value;
                if (value != Guid.Empty &&
                    CorporationUid != Guid.Empty) {
                    this.SetProperty("CorporationUid", null);
                }
            }
        }

        public override Person Person {
            get {
                return base.Person;
            }
            set {
                base.Person = value;
                if (value != null &&
                    CorporationUid != Guid.Empty) {
                    this.SetProperty("CorporationUid", null);
                }
            }
        }
        #endregion

        #region object overrides
        /// <summary>
        /// If the external id does not have a value it gets a global value from the sequence to set a 
        /// unique id within a linked system.  
        /// </summary>
        public override void Validate() {
            // Runs only for added rows or when ExternalID changed. Both versions are compared as
            // strings, with null kept as null.
            if(this.row.RowState == DataRowState.Added 
                || (this.row.RowState == DataRowState.Modified 
                    && (this.row["ExternalID", DataRowVersion.Current]?.ToString()) != (this.row["ExternalID", DataRowVersion.Original]?.ToString()))) {
                if (string.IsNullOrWhiteSpace(this.ExternalID) == false) { 
                    try {
                        // The check task returns a positive value for a duplicate and a negative
                        // one when it cannot check, and both throw. The SqlException handler does
                        // not catch those ApplicationExceptions; it maps database errors to the
                        // same "cannot be checked" message.
                        int duplicateId = (int)Framework.Service.SyncTaskManagerClient.StartSyncTask(Framework.Context.PRMServerContext.Current, typeof(cyviRix.Framework.CheckExternalId)
                            , "AccountResponsibleParty"
                            , this.AccountResponsiblePartyUid
                            , "AccountResponsiblePartyUid"
                            , this.ExternalID
                            , "ExternalID");
                        if (duplicateId > 0) {
                            throw new ApplicationException("Duplicate ExternalID");
                        } else if (duplicateId < 0) {
                            throw new ApplicationException("ExternalID cannot be checked for uniqueness");
                        }
                    } catch(System.Data.SqlClient.SqlException) {
                        throw new ApplicationException("ExternalID cannot be checked for uniqueness");
                    }
                } else {
                    try {
                        var clientRuntimeContext = cyviRix.Framework.Context.ClientRuntimeContext.CurrentRuntimeContext;
                        // A cached client runtime skips assigning an ID.
                        if (clientRuntimeContext != null && clientRuntimeContext.IsCached) {
                            return;
                        }
                        // The sequence is read through the master server context, and only a
                        // positive result is stored. Any failure is caught and ignored, leaving
                        // ExternalID empty.
                        var externId = (int)Framework.Service.SyncTaskManagerClient.StartSyncTask(Framework.Context.PRMServerContext.CurrentMaster, typeof(cyviRix.Framework.GetExternalId)
                            , "AccountResponsibleParty"
                            );
                        if (externId > 0) {
                            ExternalID = externId.ToString();
                        }
                    } catch(Exception) {

                    }
                }
            }
            return;
        }
        #endregion
    }
}
