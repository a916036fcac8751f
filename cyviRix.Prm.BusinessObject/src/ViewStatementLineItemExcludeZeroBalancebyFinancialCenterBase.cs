/*
 * Wraps one DataRow of the zero-balance-by-financial-center view as a read-only entity: each
 * column is exposed as a typed property read through GetRowValue, and no setters exist. Charge,
 * Insurance and Patient also have Nullable forms that check for DBNull while holding the context's
 * read lock for this entity map's table. Three name-based members sit beside the typed properties.
 * IsDBNullValue reports DBNull per column, IsComplete requires seven columns to be present, and
 * GetProperty returns a boxed value, giving null for DBNull on every column except the six Guid
 * ones. A column added to the view needs a property and a case in IsDBNullValue and GetProperty,
 * and in IsComplete too if it is required.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// VIEW to Exclude all the Zero Amount Balance StatementLineItem by Financial Center
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewStatementLineItemExcludeZeroBalancebyFinancialCenterBase : Neo.Framework.EntityObject<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>
    {
        #region Constructors

        public ViewStatementLineItemExcludeZeroBalancebyFinancialCenterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool isCreated = IsCreated;
        }
        #endregion Constructors

        #region Typed Properties

        /// <summary>
        /// Guid columns are read with no DBNull check, and GetProperty returns them directly too,
        /// so what a DBNull Guid yields is left to GetRowValue.
        /// </summary>
        public virtual System.Guid ItemUid
        {
            get { return GetRowValue<System.Guid>("ItemUid", false); }
        }



        public virtual System.Guid RPUid
        {
            get { return GetRowValue<System.Guid>("RPUid", false); }
        }



        public virtual System.Guid FinancialCenterUid
        {
            get { return GetRowValue<System.Guid>("FinancialCenterUid", false); }
        }



        /// <summary>
        /// Type, DisplayOrder, IsPayment and CreditSubOrder pass true as GetRowValue's second
        /// argument; every other column passes false.
        /// </summary>
        public virtual string Type
        {
            get { return GetRowValue<System.String>("Type", true); }
        }



        public virtual int DisplayOrder
        {
            get { return GetRowValue<System.Int32>("DisplayOrder", true); }
        }



        public virtual string PatientName
        {
            get { return GetRowValue<System.String>("PatientName", false); }
        }



        public virtual string RenderingProviderName
        {
            get { return GetRowValue<System.String>("RenderingProviderName", false); }
        }



        public virtual string AccountID
        {
            get { return GetRowValue<System.String>("AccountID", false); }
        }



        public virtual string SuperbillID
        {
            get { return GetRowValue<System.String>("SuperbillID", false); }
        }



        public virtual System.Guid SuperbillUid
        {
            get { return GetRowValue<System.Guid>("SuperbillUid", false); }
        }



        public virtual string ReferralSourceName
        {
            get { return GetRowValue<System.String>("ReferralSourceName", false); }
        }



        /// <summary>
        /// Dates come back as NeoDate rather than DateTime; GetProperty boxes that type unchanged.
        /// </summary>
        public virtual Neo.Core.NeoDate SuperbillDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("SuperbillDate", false); }
        }



        public virtual Neo.Core.NeoDate ItemDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("ItemDate", false); }
        }



        public virtual System.Guid CreditGroupUid
        {
            get { return GetRowValue<System.Guid>("CreditGroupUid", false); }
        }



        /// <summary>
        /// Read as Int32, so callers compare it with numbers, not true or false.
        /// </summary>
        public virtual int IsPayment
        {
            get { return GetRowValue<System.Int32>("IsPayment", true); }
        }



        public virtual System.Guid CreditUid
        {
            get { return GetRowValue<System.Guid>("CreditUid", false); }
        }



        public virtual int CreditSubOrder
        {
            get { return GetRowValue<System.Int32>("CreditSubOrder", true); }
        }



        public virtual string WhoPaid
        {
            get { return GetRowValue<System.String>("WhoPaid", false); }
        }



        public virtual string Description
        {
            get { return GetRowValue<System.String>("Description", false); }
        }



        /// <summary>
        /// Non-nullable form; ChargeNull below is the form that reports a DBNull column as null.
        /// </summary>
        public virtual decimal Charge
        {
            get { return GetRowValue<System.Decimal>("Charge", false); }
        }

        public virtual System.Nullable<decimal> ChargeNull
        {
            get
            {
                // The DBNull test and the read of Charge both run inside one read-lock callback
                // keyed by this entity map's table name.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>( emap.TableName, () =>
                {
                    // Example: a DBNull Charge column yields null, and a stored 12.50 yields 12.50
                    // through the Charge getter.
                    if (Row["Charge"] == System.DBNull.Value)
                        return null;
                    else
                        return Charge;

                });
            }
        }



        public virtual decimal Insurance
        {
            get { return GetRowValue<System.Decimal>("Insurance", false); }
        }

        public virtual System.Nullable<decimal> InsuranceNull
        {
            get
            {
                // Same pattern as ChargeNull, applied to the Insurance column.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>( emap.TableName, () =>
                {
                    if (Row["Insurance"] == System.DBNull.Value)
                        return null;
                    else
                        return Insurance;

                });
            }
        }



        public virtual decimal Patient
        {
            get { return GetRowValue<System.Decimal>("Patient", false); }
        }

        public virtual System.Nullable<decimal> PatientNull
        {
            get
            {
                // Same pattern as ChargeNull, applied to the Patient column.
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>( emap.TableName, () =>
                {
                    if (Row["Patient"] == System.DBNull.Value)
                        return null;
                    else
                        return this.Patient;

                });
            }
        }


        /// <summary>
        /// Compares the named column with DBNull while holding the read lock; the case labels match
        /// the property names exactly, so the match is case-sensitive.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ItemUid": return Row["ItemUid"] == System.DBNull.Value;

                    case "RPUid": return Row["RPUid"] == System.DBNull.Value;

                    case "FinancialCenterUid": return Row["FinancialCenterUid"] == System.DBNull.Value;

                    case "Type": return Row["Type"] == System.DBNull.Value;

                    case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;

                    case "PatientName": return Row["PatientName"] == System.DBNull.Value;

                    case "RenderingProviderName": return Row["RenderingProviderName"] == System.DBNull.Value;

                    case "AccountID": return Row["AccountID"] == System.DBNull.Value;

                    case "SuperbillID": return Row["SuperbillID"] == System.DBNull.Value;

                    case "SuperbillUid": return Row["SuperbillUid"] == System.DBNull.Value;

                    case "ReferralSourceName": return Row["ReferralSourceName"] == System.DBNull.Value;

                    case "SuperbillDate": return Row["SuperbillDate"] == System.DBNull.Value;

                    case "ItemDate": return Row["ItemDate"] == System.DBNull.Value;

                    case "CreditGroupUid": return Row["CreditGroupUid"] == System.DBNull.Value;

                    case "IsPayment": return Row["IsPayment"] == System.DBNull.Value;

                    case "CreditUid": return Row["CreditUid"] == System.DBNull.Value;

                    case "CreditSubOrder": return Row["CreditSubOrder"] == System.DBNull.Value;

                    case "WhoPaid": return Row["WhoPaid"] == System.DBNull.Value;

                    case "Description": return Row["Description"] == System.DBNull.Value;

                    case "Charge": return Row["Charge"] == System.DBNull.Value;

                    case "Insurance": return Row["Insurance"] == System.DBNull.Value;

                    case "Patient": return Row["Patient"] == System.DBNull.Value;

                }

                // Reached for any name not in the switch, including null; unlike GetProperty, it
                // never defers to the base class.
                return false;
            });
        }

        /// <summary>
        /// Only RPUid, Type, DisplayOrder, SuperbillUid, SuperbillDate, IsPayment and
        /// CreditSubOrder must be present; any other column may be DBNull. Example: a row whose
        /// SuperbillDate is DBNull fails at the fifth check and returns false.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (Row["RPUid"] == System.DBNull.Value)
                    return false;

                if (Row["Type"] == System.DBNull.Value)
                    return false;

                if (Row["DisplayOrder"] == System.DBNull.Value)
                    return false;

                if (Row["SuperbillUid"] == System.DBNull.Value)
                    return false;

                if (Row["SuperbillDate"] == System.DBNull.Value)
                    return false;

                if (Row["IsPayment"] == System.DBNull.Value)
                    return false;

                if (Row["CreditSubOrder"] == System.DBNull.Value)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Maps a property name to a boxed value for name-based callers. Columns other than the six
        /// Guids check Row for DBNull first and return null in that case. ItemUid, RPUid,
        /// FinancialCenterUid, SuperbillUid, CreditGroupUid and CreditUid go straight to their
        /// getters.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ItemUid":
                    return this.ItemUid;

                case "RPUid":
                    return this.RPUid;

                case "FinancialCenterUid":
                    return this.FinancialCenterUid;

                case "Type":
                    // Checking Row first means a DBNull Type returns null without calling the
                    // typed getter.
                    if (Row["Type"] == System.DBNull.Value)
                        return null;

                    return this.Type;

                case "DisplayOrder":
                    if (Row["DisplayOrder"] == System.DBNull.Value)
                        return null;

                    // When present, DisplayOrder is returned boxed as an int.
                    return this.DisplayOrder;

                case "PatientName":
                    if (Row["PatientName"] == System.DBNull.Value)
                        return null;

                    return this.PatientName;

                case "RenderingProviderName":
                    if (Row["RenderingProviderName"] == System.DBNull.Value)
                        return null;

                    return this.RenderingProviderName;

                case "AccountID":
                    if (Row["AccountID"] == System.DBNull.Value)
                        return null;

                    return this.AccountID;

                case "SuperbillID":
                    if (Row["SuperbillID"] == System.DBNull.Value)
                        return null;

                    return this.SuperbillID;

                case "SuperbillUid":
                    return this.SuperbillUid;

                case "ReferralSourceName":
                    if (Row["ReferralSourceName"] == System.DBNull.Value)
                        return null;

                    return this.ReferralSourceName;

                case "SuperbillDate":
                    if (Row["SuperbillDate"] == System.DBNull.Value)
                        return null;

                    return this.SuperbillDate;

                case "ItemDate":
                    if (Row["ItemDate"] == System.DBNull.Value)
                        return null;

                    return this.ItemDate;

                case "CreditGroupUid":
                    return this.CreditGroupUid;

                case "IsPayment":
                    if (Row["IsPayment"] == System.DBNull.Value)
                        return null;

                    return this.IsPayment;

                case "CreditUid":
                    return this.CreditUid;

                case "CreditSubOrder":
                    if (Row["CreditSubOrder"] == System.DBNull.Value)
                        return null;

                    return this.CreditSubOrder;

                case "WhoPaid":
                    if (Row["WhoPaid"] == System.DBNull.Value)
                        return null;

                    return this.WhoPaid;

                case "Description":
                    if (Row["Description"] == System.DBNull.Value)
                        return null;

                    return this.Description;

                case "Charge":
                    if (Row["Charge"] == System.DBNull.Value)
                        return null;

                    // Gives the value ChargeNull would give, boxed as a decimal, or null.
                    return this.Charge;

                case "Insurance":
                    if (Row["Insurance"] == System.DBNull.Value)
                        return null;

                    return this.Insurance;

                case "Patient":
                    if (Row["Patient"] == System.DBNull.Value)
                        return null;

                    return this.Patient;

                default:
                    // Unmatched names go to the base, so properties the base defines stay
                    // reachable by name.
                    return base.GetProperty(propName);
            }
        }

        #endregion Typed Properties
    }
}
