namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Neo;
    using Neo.Core;
    using FW = Neo.Framework;

    /// <summary>
    /// Only reading is allowed (not updates nor inserts), therefor changes to the view
    /// will be lost.
    /// EntityObject is the base class from which all View Data Objects are inherited.
    /// It defines basically the public API for all objects that can be persisted
    /// with the Neo EntitySpaces class db persistence layer.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientResponsiblePartyBase : FW.EntityObject<ViewPatientResponsibleParty> {
        /// <summary>
        /// The relation must be registered here in the constructor, before the Patient property is
        /// used, or GetRelatedObject cannot resolve it.
        /// </summary>
        public ViewPatientResponsiblePartyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            // This reads IsCreated into a local that is never used, only so that the compiler does
            // not warn about it.
            bool dummy = IsCreated; // Avoid compile warning (Field is never used).
            AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
        }
        #region Public Properties

        /// <summary align="left">Primary key property.</summary>
        public virtual System.Guid PatientUid {
            // PatientUid is only part of the key; the factory looks up rows by PatientUid and
            // ResponsiblePartyUid together.
            get { return GetRowValue<System.Guid>("PatientUid", false); }
        }

        public virtual System.Guid ResponsiblePartyUid {
            get { return GetRowValue<System.Guid>("ResponsiblePartyUid", false); }
        }

        public virtual System.Guid ResponsiblePartyPersonUid {
            get { return GetRowValue<System.Guid>("ResponsiblePartyPersonUid", false); }
        }

        /// <summary>
        /// A row can have a person or a corporation as its responsible party; reading this value
        /// when the column is NULL depends on GetRowValue, so check IsDBNullValue first.
        /// </summary>
        public virtual System.Guid ResponsiblePartyCorporationUid {
            get { return GetRowValue<System.Guid>("ResponsiblePartyCorporationUid", false); }
        }

        #endregion

        #region Public Relations

        /// <summary>Gets and sets the ViewFindPatient key field values in the object.</summary>

        public virtual ViewFindPatient Patient {
            get {
                // Use a read lock so the access/manipulation to the datarow is threadsafe
                object o = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["PatientUid"]; });
                // A NULL PatientUid returns null instead of attempting a lookup.
                if (o != System.DBNull.Value) {
                    return (ViewFindPatient)this.GetRelatedObject("ViewFindPatient", o);
                }
                else {
                    return null;
                }
            }
            // The setter copies the patient's PersonUid into PatientUid.
            set { this.SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        /// <summary>Gets and sets the ViewFindPatient key field values in the object.</summary>
        public virtual ViewFindPatient PatientPreferred {
            get {
                // Use a read lock so the access/manipulation to the datarow is threadsafe
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object objValue = this.Row["PatientUid"];
                    if (objValue != System.DBNull.Value) {
                        return (ViewFindPatient)this.Context.GetObjectFromTable<ViewFindPatient>(objValue, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set { this.SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        #endregion

        #region Public Methods

        /// <summary>Gets a value indicating whether the value of the property is NULL.</summary>
        /// <param name="propName">The name of the property to check.</param>
        public override bool IsDBNullValue(string propName) {
#pragma warning disable SA1501 // StatementMustNotBeOnSingleLine
            // Use a read lock so the access/manipulation to the datarow is threadsafe
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                propName == "PatientUid" ? this.Row["PatientUid"] == System.DBNull.Value :
                propName == "ResponsiblePartyUid" ? this.Row["ResponsiblePartyUid"] == System.DBNull.Value :
                propName == "ResponsiblePartyPersonUid" ? this.Row["ResponsiblePartyPersonUid"] == System.DBNull.Value :
                propName == "ResponsiblePartyCorporationUid" && this.Row["ResponsiblePartyCorporationUid"] == System.DBNull.Value);
#pragma warning restore SA1501 // StatementMustNotBeOnSingleLine
        }

        /// <summary>
        /// Only PatientUid is checked, so a row with a NULL responsible party still counts as
        /// complete.
        /// </summary>
        public override bool IsComplete {
            get {
                return
                    this.Row["PatientUid"] != System.DBNull.Value;
            }
        }

        ///<summary>Gets the value of a named property.</summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "PatientUid": return this.PatientUid;
                case "ResponsiblePartyUid": return this.ResponsiblePartyUid;
                case "ResponsiblePartyPersonUid": return this.ResponsiblePartyPersonUid;
                case "ResponsiblePartyCorporationUid": return this.ResponsiblePartyCorporationUid;
                // PatientPreferred is not listed here, so that name goes to the base class.
                case "Patient": return this.Patient;
                default: return base.GetProperty(propName);
            }
        }
        #endregion
    }
} // end of namespace.
