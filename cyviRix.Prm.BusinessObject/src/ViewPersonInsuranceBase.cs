/*
 * Wraps one DataRow of the ViewPersonInsurance view as an entity with one typed, get-only property
 * per column. Every getter reads through GetRowValue by column name, while IsDBNullValue,
 * IsComplete and GetProperty inspect the row directly for DBNull. GetProperty is the name-based
 * path: it dispatches to the typed getters, but for the non-Guid columns it first returns null on
 * DBNull, so those getters are never reached with a DBNull value. The column names used throughout
 * must agree with those declared in ViewPersonInsuranceMap.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using log4net;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPersonInsuranceBase : EntityObject<ViewPersonInsurance>
    {
        /// <summary>
        /// Passes the row and context to the base entity. IsCreated is read only for the effect of
        /// the read itself; the local it is stored in is never used.
        /// </summary>
        public ViewPersonInsuranceBase(global::System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            bool dummy = this.IsCreated;
        }
        
        /// <summary>
        /// Key column of the view. Like most of the string getters, the Guid getters pass false as
        /// GetRowValue's second argument; only InsuranceCarrier, InsurancePlan and IsMain pass
        /// true.
        /// </summary>
        public virtual global::System.Guid PersonInsurancePlanUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("PersonInsurancePlanUid", false);
            }
        }
        public virtual global::System.Guid InsurancePlanUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("InsurancePlanUid", false);
            }
        }
        public virtual global::System.Guid PersonUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("PersonUid", false);
            }
        }
        public virtual global::System.Guid InsuranceCarrierUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("InsuranceCarrierUid", false);
            }
        }
        /// <summary>
        /// One of the three getters that pass true to GetRowValue; GetProperty checks this column
        /// for DBNull itself before calling it.
        /// </summary>
        public virtual global::System.String InsuranceCarrier
        {
            get
            {
                return this.GetRowValue<global::System.String>("InsuranceCarrier", true);
            }
        }
        public virtual global::System.String InsurancePlan
        {
            get
            {
                return this.GetRowValue<global::System.String>("InsurancePlan", true);
            }
        }
        public virtual global::System.Guid AccountUid
        {
            get
            {
                return this.GetRowValue<global::System.Guid>("AccountUid", false);
            }
        }
        public virtual global::System.String Account
        {
            get
            {
                return this.GetRowValue<global::System.String>("Account", false);
            }
        }
        /// <summary>
        /// IsMain is a value type, so GetProperty returns null for a DBNull row value instead of
        /// calling this getter.
        /// </summary>
        public virtual global::System.Boolean IsMain
        {
            get
            {
                return this.GetRowValue<global::System.Boolean>("IsMain", true);
            }
        }
        /// <summary>
        /// This getter and the string getters after it read columns that the map's schema marks as
        /// nullable, and all of them pass false to GetRowValue.
        /// </summary>
        public virtual global::System.String PlanMemberID
        {
            get
            {
                return this.GetRowValue<global::System.String>("PlanMemberID", false);
            }
        }
        public virtual global::System.String PlanGroupID
        {
            get
            {
                return this.GetRowValue<global::System.String>("PlanGroupID", false);
            }
        }
        public virtual global::System.String InsuredName
        {
            get
            {
                return this.GetRowValue<global::System.String>("InsuredName", false);
            }
        }
        public virtual global::System.String InsuredRelationship
        {
            get
            {
                return this.GetRowValue<global::System.String>("InsuredRelationship", false);
            }
        }
        public virtual global::System.String Address1
        {
            get
            {
                return this.GetRowValue<global::System.String>("Address1", false);
            }
        }
        public virtual global::System.String Address2
        {
            get
            {
                return this.GetRowValue<global::System.String>("Address2", false);
            }
        }
        public virtual global::System.String City
        {
            get
            {
                return this.GetRowValue<global::System.String>("City", false);
            }
        }
        public virtual global::System.String State
        {
            get
            {
                return this.GetRowValue<global::System.String>("State", false);
            }
        }
        public virtual global::System.String Zip
        {
            get
            {
                return this.GetRowValue<global::System.String>("Zip", false);
            }
        }
        public virtual global::System.String PhoneNumber
        {
            get
            {
                return this.GetRowValue<global::System.String>("PhoneNumber", false);
            }
        }

        /// <summary>
        /// Reports whether the named column holds DBNull. The check runs inside
        /// PerformUsingReadLock on the context's EntityObjectLock, keyed by the map's table name.
        /// The ternary chain compares propName with each of the nineteen columns in turn, so "City"
        /// resolves to Row["City"] == DBNull.Value. A name that matches none, such as "Foo" or a
        /// differently cased "city", yields false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
                                                                                                                       propName == "PersonInsurancePlanUid"
                                                                                                                           ? (Row["PersonInsurancePlanUid"] == DBNull.Value)
                                                                                                                           : propName == "InsurancePlanUid"
                                                                                                                               ? (Row["InsurancePlanUid"] == DBNull.Value)
                                                                                                                               : propName == "PersonUid"
                                                                                                                                   ? (Row["PersonUid"] == DBNull.Value)
                                                                                                                                   : propName == "InsuranceCarrierUid"
                                                                                                                                       ? (Row["InsuranceCarrierUid"] == DBNull.Value)
                                                                                                                                       : propName == "InsuranceCarrier"
                                                                                                                                           ? (Row["InsuranceCarrier"] == DBNull.Value)
                                                                                                                                           : propName == "InsurancePlan"
                                                                                                                                               ? (Row["InsurancePlan"] == DBNull.Value)
                                                                                                                                               : propName == "AccountUid"
                                                                                                                                                   ? (Row["AccountUid"] == DBNull.Value)
                                                                                                                                                   : propName == "Account"
                                                                                                                                                       ? (Row["Account"] == DBNull.Value)
                                                                                                                                                       : propName == "IsMain"
                                                                                                                                                           ? (Row["IsMain"] == DBNull.Value)
                                                                                                                                                           : propName == "PlanMemberID"
                                                                                                                                                               ? (Row["PlanMemberID"] == DBNull.Value)
                                                                                                                                                               : propName == "PlanGroupID"
                                                                                                                                                                   ? (Row["PlanGroupID"] == DBNull.Value)
                                                                                                                                                                   : propName == "InsuredName"
                                                                                                                                                                       ? (Row["InsuredName"] == DBNull.Value)
                                                                                                                                                                       : propName == "InsuredRelationship"
                                                                                                                                                                           ? (Row["InsuredRelationship"] == DBNull.Value)
                                                                                                                                                                           : propName == "Address1"
                                                                                                                                                                               ? (Row["Address1"] == DBNull.Value)
                                                                                                                                                                               : propName == "Address2"
                                                                                                                                                                                   ? (Row["Address2"] == DBNull.Value)
                                                                                                                                                                                   : propName == "City"
                                                                                                                                                                                       ? (Row["City"] == DBNull.Value)
                                                                                                                                                                                       : propName == "State"
                                                                                                                                                                                           ? (Row["State"] == DBNull.Value)
                                                                                                                                                                                           : propName == "Zip"
                                                                                                                                                                                               ? (Row["Zip"] == DBNull.Value)
                                                                                                                                                                                               : propName == "PhoneNumber"
                                                                                                                                                                                                   ? (Row["PhoneNumber"] == DBNull.Value)
                                                                                                                                                                                                   : false);
        }
        /// <summary>
        /// True only when all eight columns that ViewPersonInsuranceMap.IsRequired marks as
        /// required hold a value; the other eleven columns are not checked, so a row with every
        /// address field empty still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get { return Row["PersonInsurancePlanUid"] != DBNull.Value && Row["InsurancePlanUid"] != DBNull.Value && Row["PersonUid"] != DBNull.Value && Row["InsuranceCarrierUid"] != DBNull.Value && Row["InsuranceCarrier"] != DBNull.Value && Row["InsurancePlan"] != DBNull.Value && Row["AccountUid"] != DBNull.Value && Row["IsMain"] != DBNull.Value; }
        }
        /// <summary>
        /// Name-based accessor that returns boxed values. The Guid columns go straight to their
        /// getters, every other listed column returns null when the row holds DBNull, and unknown
        /// names go to the base entity.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // The five Guid columns skip the DBNull check and call their getter directly; the
                // map marks all five as required.
                case "PersonInsurancePlanUid":
                    return this.PersonInsurancePlanUid;
                case "InsurancePlanUid":
                    return this.InsurancePlanUid;
                case "PersonUid":
                    return this.PersonUid;
                case "InsuranceCarrierUid":
                    return this.InsuranceCarrierUid;
                // Returning null for DBNull keeps DBNull.Value out of the result: a row with no
                // InsuranceCarrier gives null, while a row holding "X" gives "X".
                case "InsuranceCarrier":
                    if (Row["InsuranceCarrier"] == DBNull.Value) {return null;}
                    return this.InsuranceCarrier;
                case "InsurancePlan":
                    if (Row["InsurancePlan"] == DBNull.Value) {return null;}
                    return this.InsurancePlan;
                case "AccountUid":
                    return this.AccountUid;
                case "Account":
                    if (Row["Account"] == DBNull.Value) {return null;}
                    return this.Account;
                // The result is either null for DBNull or a boxed true or false; unboxing null to
                // bool throws, so callers need to test for null first.
                case "IsMain":
                    if (Row["IsMain"] == DBNull.Value) {return null;}
                    return this.IsMain;
                case "PlanMemberID":
                    if (Row["PlanMemberID"] == DBNull.Value) {return null;}
                    return this.PlanMemberID;
                case "PlanGroupID":
                    if (Row["PlanGroupID"] == DBNull.Value) {return null;}
                    return this.PlanGroupID;
                case "InsuredName":
                    if (Row["InsuredName"] == DBNull.Value) {return null;}
                    return this.InsuredName;
                case "InsuredRelationship":
                    if (Row["InsuredRelationship"] == DBNull.Value) {return null;}
                    return this.InsuredRelationship;
                case "Address1":
                    if (Row["Address1"] == DBNull.Value) {return null;}
                    return this.Address1;
                case "Address2":
                    if (Row["Address2"] == DBNull.Value) {return null;}
                    return this.Address2;
                case "City":
                    if (Row["City"] == DBNull.Value) {return null;}
                    return this.City;
                case "State":
                    if (Row["State"] == DBNull.Value) {return null;}
                    return this.State;
                case "Zip":
                    if (Row["Zip"] == DBNull.Value) {return null;}
                    return this.Zip;
                case "PhoneNumber":
                    if (Row["PhoneNumber"] == DBNull.Value) {return null;}
                    return this.PhoneNumber;
                
                // Names not listed above, including differently cased column names, go to the base
                // implementation.
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
