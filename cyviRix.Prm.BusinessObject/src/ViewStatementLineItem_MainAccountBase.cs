/*
 * Maps each column of one DataRow from a statement line-item view to a typed property, reading and
 * writing through the base class's GetRowValue and SetRowValue under the column's own name. A set
 * of nullable wrappers and the name-keyed members handle DBNull, which the non-nullable typed
 * properties cannot carry. Where they write or test the raw column, most of them hold the
 * context's EntityObjectLock for emap.TableName. IsComplete checks a fixed set of required
 * columns. The derived class reads these properties to turn the row into a LineItem XML element.
 */
using System;
using System.Data;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute leaves the whole class out of code coverage results and has no effect on how
    /// the properties behave at run time.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewStatementLineItem_MainAccountBase : EntityObject<ViewStatementLineItem_MainAccount>
    {
         /// <summary>
         /// The row and context are passed to the base class, which owns them; this type only reads
         /// and writes columns of that row.
         /// </summary>
         public ViewStatementLineItem_MainAccountBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // The IsCreated branch is empty, so a new row and an existing one are set up the same
            // way.
            if (this.IsCreated) { }
        }

        #region "FinancialCenterUid"
        /// <summary>
        /// Every column name appears as the same literal in its property, IsDBNullValue,
        /// GetProperty and SetProperty, and must match the DataRow's column name exactly. Renaming
        /// a column therefore means changing all four places.
        /// </summary>
        public virtual Guid FinancialCenterUid
        {
            get { return GetRowValue<Guid>("FinancialCenterUid", false); }
            set { SetRowValue<Guid>("FinancialCenterUid", value, false); }
        }
		#endregion

		#region "ItemUid"
		/// <summary>
		/// ItemUid, like FinancialCenterUid, is not among the columns IsComplete requires, so a
		/// complete row may still have it as DBNull.
		/// </summary>
		public virtual Guid ItemUid
        {
            get { return GetRowValue<Guid>("ItemUid", false); }
            set { SetRowValue<Guid>("ItemUid", value, false); }
        }
		#endregion

		#region "RPUid"
		/// <summary>
		/// RPUid is the first of the columns IsComplete requires, and that check stops at the first
		/// DBNull it meets.
		/// </summary>
		public virtual Guid RPUid
        {
            get { return GetRowValue<Guid>("RPUid", false); }
            set { SetRowValue<Guid>("RPUid", value, true); }
        }
		#endregion

		#region "Type"
		/// <summary>
		/// GenerateStatementXML compares this value with "Header" using exact, case-sensitive
		/// string equality. Only that value adds the SuperbillID and ReferralSource attributes, so
		/// "header" would not add them.
		/// </summary>
		public virtual string Type
        {
            get { return GetRowValue<string>("Type", true); }
            set { SetRowValue<string>("Type", value, true); }
        }
		#endregion

		#region "DisplayOrder"
		/// <summary>
		/// DisplayOrder is one of the required columns in IsComplete, as is DisplayOrder2. Through
		/// SetProperty it accepts any IConvertible value that fits in an int.
		/// </summary>
		public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder", true); }
            set { SetRowValue<int>("DisplayOrder", value, true); }
        }
		#endregion

		#region "PatientName"
		/// <summary>
		/// PatientName is optional for IsComplete. A row can be complete while this column is
		/// DBNull, and GetProperty then returns null for it.
		/// </summary>
		public virtual string PatientName
        {
            get { return GetRowValue<string>("PatientName", false); }
            set { SetRowValue<string>("PatientName", value, false); }
        }
		#endregion

		#region "RenderingProviderName"
		/// <summary>
		/// RenderingProviderName is optional for IsComplete, unlike ReferringProviderName, which
		/// IsComplete requires.
		/// </summary>
		public virtual string RenderingProviderName
        {
            get { return GetRowValue<string>("RenderingProviderName", false); }
            set { SetRowValue<string>("RenderingProviderName", value, false); }
        }
		#endregion

		#region "AccountID"
		public virtual string AccountID
        {
            get { return GetRowValue<string>("AccountID", false); }
            set { SetRowValue<string>("AccountID", value, false); }
        }
		#endregion

		#region "SuperbillID"
		/// <summary>
		/// GenerateStatementXML writes this value only when Type is "Header"; other rows never
		/// carry a SuperbillID attribute.
		/// </summary>
		public virtual string SuperbillID
        {
            get { return GetRowValue<string>("SuperbillID", false); }
            set { SetRowValue<string>("SuperbillID", value, false); }
        }
		#endregion

		#region "SuperbillUid"
		/// <summary>
		/// SuperbillUid is a required Guid column in IsComplete. GetProperty returns it boxed as a
		/// Guid without first checking the column for DBNull.
		/// </summary>
		public virtual Guid SuperbillUid
        {
            get { return GetRowValue<Guid>("SuperbillUid", false); }
            set { SetRowValue<Guid>("SuperbillUid", value, true); }
        }
		#endregion

		#region "ReferralSourceName"
		/// <summary>
		/// GenerateStatementXML writes this value under the attribute name ReferralSource, not
		/// under the property name, and only for Header rows.
		/// </summary>
		public virtual string ReferralSourceName
        {
            get { return GetRowValue<string>("ReferralSourceName", false); }
            set { SetRowValue<string>("ReferralSourceName", value, false); }
        }
		#endregion

		#region "SuperbillDate"
		public virtual NeoDate SuperbillDate
        {
            get { return GetRowValue<NeoDate>("SuperbillDate", false); }
            // The NeoDate is stored through its DateTime value, so only what DateTime holds
            // reaches the row.
            set { SetRowValue<NeoDate>("SuperbillDate", value.DateTime, true); } 
        }
		#endregion

		#region "ItemDate"
		/// <summary>
		/// GenerateStatementXML tests IsDBNullValue("ItemDate") before reading this property. A
		/// DBNull date becomes an empty attribute, and any other date is formatted with the current
		/// culture's "d" short-date pattern.
		/// </summary>
		public virtual NeoDate ItemDate
        {
            get { return GetRowValue<NeoDate>("ItemDate", false); }
            set { SetRowValue<NeoDate>("ItemDate", value.DateTime, false); } 
        }
		#endregion

		#region "CreditGroupUid"
		/// <summary>
		/// CreditGroupUid is one of the Guid columns whose GetProperty case has no DBNull check. It
		/// is not required by IsComplete.
		/// </summary>
		public virtual Guid CreditGroupUid
        {
            get { return GetRowValue<Guid>("CreditGroupUid", false); }
            set { SetRowValue<Guid>("CreditGroupUid", value, false); }
        }
		#endregion

		#region "IsPayment"
		/// <summary>
		/// IsPayment is stored and returned as an int, not a bool. GetProperty yields a boxed int,
		/// and unboxing that result as bool throws InvalidCastException.
		/// </summary>
		public virtual int IsPayment
        {
            get { return GetRowValue<int>("IsPayment", true); }
            set { SetRowValue<int>("IsPayment", value, true); }
        }
		#endregion

		#region "CreditUid"
		/// <summary>
		/// CreditUid is a Guid column that is optional for IsComplete. SetProperty with null stores
		/// Guid.Empty here as well.
		/// </summary>
		public virtual Guid CreditUid
        {
            get { return GetRowValue<Guid>("CreditUid", false); }
            set { SetRowValue<Guid>("CreditUid", value, false); }
        }
		#endregion

		#region "CreditSubOrder"
		/// <summary>
		/// CreditSubOrder is required by IsComplete and has no nullable wrapper, so only
		/// SetProperty with null can clear it to DBNull.
		/// </summary>
		public virtual int CreditSubOrder
        {
            get { return GetRowValue<int>("CreditSubOrder", true); }
            set { SetRowValue<int>("CreditSubOrder", value, true); }
        }
		#endregion

		#region "WhoPaid"
		public virtual string WhoPaid
        {
            get { return GetRowValue<string>("WhoPaid", false); }
            set { SetRowValue<string>("WhoPaid", value, false); }
        }
		#endregion

		#region "Description"
		/// <summary>
		/// GenerateStatementXML copies this value unchanged into the Description attribute of the
		/// LineItem element.
		/// </summary>
		public virtual string Description
        {
            get { return GetRowValue<string>("Description", false); }
            set { SetRowValue<string>("Description", value, false); }
        }
		#endregion

		#region "Charge"
		/// <summary>
		/// Charge, Insurance and Patient are the decimal columns GenerateStatementXML writes with
		/// decimal.ToString(), which keeps the scale. For example, 12.50m becomes "12.50" in a
		/// culture whose decimal separator is a period.
		/// </summary>
		public virtual decimal Charge
        {
            get { return GetRowValue<decimal>("Charge", false); }
            set { SetRowValue<decimal>("Charge", value, false); }
        }

        /// <summary>
        /// Nullable view of Charge: null means the column is DBNull, so a missing charge can be
        /// told apart from a charge of 0.
        /// </summary>
        public virtual decimal? ChargeNull
        {
            get 
            {
                // The DBNull test and the typed read happen inside one read lock, so a concurrent
                // write cannot land between them and leave the null check stale.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
                        () => 
                        {
                            // Reading Row["Charge"] as an object gives the raw column value, so
                            // the DBNull comparison happens before any typed conversion.
                            object v= Row["Charge"];
                            if (v == DBNull.Value) return null;
                            // A column that holds a value is read through the typed getter, so
                            // ChargeNull and Charge agree whenever the column is not DBNull.
                            return Charge;
                        });
            }
            set 
            {
                // A null clears the column to DBNull; any other value goes through the typed
                // Charge setter, which runs while this write lock is still held.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        // For example, setting ChargeNull to null writes DBNull.Value. After that,
                        // ChargeNull reads null, IsDBNullValue("Charge") is true, and
                        // GetProperty("Charge") returns null.
                        if (value == null) { Row["Charge"] = System.DBNull.Value; }
                        else Charge = value.Value;
                    });
            }
        }
		#endregion

		#region "Insurance"
		public virtual decimal Insurance
        {
            get { return GetRowValue<decimal>("Insurance", false); }
            set { SetRowValue<decimal>("Insurance", value, false); }
        }

        /// <summary>
        /// Nullable view of Insurance, with the same DBNull-to-null rule and locking as ChargeNull.
        /// </summary>
        public virtual decimal? InsuranceNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
                        () => 
                        {
                            // The raw Insurance column is compared with DBNull.Value first; only a
                            // non-null column reaches the typed Insurance getter.
                            object v= Row["Insurance"];
                            if (v == DBNull.Value) return null;
                            return Insurance;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        // A null clears the column directly. A value goes through the Insurance
                        // setter, so both paths change the same column while the write lock is
                        // held.
                        if (value == null) { Row["Insurance"] = System.DBNull.Value; }
                        else Insurance = value.Value;
                    });
            }
        }
		#endregion

		#region "Patient"
		/// <summary>
		/// Patient is a decimal money column, not a name. GenerateStatementXML writes it as the
		/// Patient attribute next to Charge and Insurance.
		/// </summary>
		public virtual decimal Patient
        {
            get { return GetRowValue<decimal>("Patient", false); }
            set { SetRowValue<decimal>("Patient", value, false); }
        }

        /// <summary>
        /// Nullable view of Patient, with the same DBNull-to-null rule and locking as ChargeNull.
        /// </summary>
        public virtual decimal? PatientNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName,
                        () => 
                        {
                            object v= Row["Patient"];
                            if (v == DBNull.Value) return null;
                            return Patient;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        if (value == null) { Row["Patient"] = System.DBNull.Value; }
                        else Patient = value.Value;
                    });
            }
        }
		#endregion

		#region "Amount"
		/// <summary>
		/// Amount is an int column required by IsComplete. SetProperty converts any value for it
		/// with typeof(int).
		/// </summary>
		public virtual int Amount
        {
            get { return GetRowValue<int>("Amount", true); }
            set { SetRowValue<int>("Amount", value, true); }
        }
		#endregion

		#region "Age"
		/// <summary>
		/// Age is required by IsComplete and has no nullable wrapper, so only SetProperty with null
		/// can make it DBNull.
		/// </summary>
		public virtual int Age
        {
            get { return GetRowValue<int>("Age", true); }
            set { SetRowValue<int>("Age", value, true); }
        }
		#endregion

		#region "SuperbillProcedureUid"
		/// <summary>
		/// Unlike the Guid-typed properties, this one is an int. GetProperty therefore checks it
		/// for DBNull and returns a boxed int, and it has a nullable wrapper where the Guid ones do
		/// not.
		/// </summary>
		public virtual int SuperbillProcedureUid
        {
            get { return GetRowValue<int>("SuperbillProcedureUid", false); }
            set { SetRowValue<int>("SuperbillProcedureUid", value, false); }
        }

        /// <summary>
        /// Nullable view of SuperbillProcedureUid; null when the column is DBNull.
        /// </summary>
        public virtual int? SuperbillProcedureUidNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
                        () => 
                        {
                            // A DBNull column gives null here, while any stored int, including 0,
                            // comes back as a value. This lets a stored zero be told apart from a
                            // missing one.
                            object v= Row["SuperbillProcedureUid"];
                            if (v == DBNull.Value) return null;
                            return SuperbillProcedureUid;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        // Null writes DBNull.Value straight to the row. Any other value goes
                        // through the int setter, so SuperbillProcedureUidNull = 7 stores 7.
                        if (value == null) { Row["SuperbillProcedureUid"] = System.DBNull.Value; }
                        else SuperbillProcedureUid = value.Value;
                    });
            }
        }
		#endregion

		#region "TotalCharge"
		/// <summary>
		/// TotalCharge is an int, while Charge is a decimal. SetProperty converts values for it
		/// with Convert.ChangeType to int, which rounds fractions instead of keeping them.
		/// </summary>
		public virtual int TotalCharge
        {
            get { return GetRowValue<int>("TotalCharge", true); }
            set { SetRowValue<int>("TotalCharge", value, true); }
        }
		#endregion

		#region "LastFiledDate"
		/// <summary>
		/// LastFiledDate is optional for IsComplete. Its setter stores value.DateTime in the same
		/// way as the other two dates.
		/// </summary>
		public virtual NeoDate LastFiledDate
        {
            get { return GetRowValue<NeoDate>("LastFiledDate", false); }
            set { SetRowValue<NeoDate>("LastFiledDate", value.DateTime, false); } 
        }
		#endregion

		#region "ReferenceNumber"
		/// <summary>
		/// ReferenceNumber is required by IsComplete, so a row with this column DBNull reports
		/// IsComplete as false.
		/// </summary>
		public virtual string ReferenceNumber
        {
            get { return GetRowValue<string>("ReferenceNumber", true); }
            set { SetRowValue<string>("ReferenceNumber", value, true); }
        }
		#endregion

		#region "ReferringProviderName"
		public virtual string ReferringProviderName
        {
            get { return GetRowValue<string>("ReferringProviderName", true); }
            set { SetRowValue<string>("ReferringProviderName", value, true); }
        }
		#endregion

		#region "InsuranacePlan"
		/// <summary>
		/// The property, the column and every name-keyed literal use this exact spelling.
		/// SetProperty and GetProperty only match "InsuranacePlan", so other spellings fall through
		/// to the base class.
		/// </summary>
		public virtual string InsuranacePlan
        {
            get { return GetRowValue<string>("InsuranacePlan", true); }
            set { SetRowValue<string>("InsuranacePlan", value, true); }
        }
		#endregion

		#region "IsSuperBilCompleteBatch"
		/// <summary>
		/// IsSuperBilCompleteBatch is required by IsComplete, whereas CompleteBatch is optional and
		/// has a nullable wrapper.
		/// </summary>
		public virtual int IsSuperBilCompleteBatch
        {
            get { return GetRowValue<int>("IsSuperBilCompleteBatch", true); }
            set { SetRowValue<int>("IsSuperBilCompleteBatch", value, true); }
        }
		#endregion

		#region "CompleteBatch"
		/// <summary>
		/// CompleteBatch is the only int column besides SuperbillProcedureUid that has a nullable
		/// wrapper, and it is not required by IsComplete.
		/// </summary>
		public virtual int CompleteBatch
        {
            get { return GetRowValue<int>("CompleteBatch", false); }
            set { SetRowValue<int>("CompleteBatch", value, false); }
        }

        /// <summary>
        /// Nullable view of CompleteBatch; null when the column is DBNull.
        /// </summary>
        public virtual int? CompleteBatchNull
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
                        () => 
                        {
                            // The raw CompleteBatch column is compared with DBNull.Value before
                            // the typed getter runs, so a missing value reads as null, not as an
                            // int.
                            object v= Row["CompleteBatch"];
                            if (v == DBNull.Value) return null;
                            return CompleteBatch;
                        });
            }
            set 
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    {
                        if (value == null) { Row["CompleteBatch"] = System.DBNull.Value; }
                        else CompleteBatch = value.Value;
                    });
            }
        }
		#endregion

		#region "DisplayOrder2"
		/// <summary>
		/// DisplayOrder2 is the last column IsComplete checks, and the last case in both
		/// GetProperty and SetProperty.
		/// </summary>
		public virtual int DisplayOrder2
        {
            get { return GetRowValue<int>("DisplayOrder2", true); }
            set { SetRowValue<int>("DisplayOrder2", value, true); }
        }
		#endregion

		#region Utility methods

		/// <summary>
		/// Reports whether the column behind propName is DBNull, using the Fields names that
		/// GetProperty and SetProperty also use.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole chain runs under one read lock on the table, so the DBNull check cannot
			// interleave with a writer. Only the clause whose field name equals propName can be
			// true; an unknown name yields false rather than an error.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				() => 
				{ 
					// Each clause tests the name before indexing Row, and || stops at the first
					// true clause. IsDBNullValue("Age") therefore reads only the Age column, while
					// a name not listed reads no column at all.
					return ((propName == "FinancialCenterUid" && Row["FinancialCenterUid"] == DBNull.Value) ||
(propName == "ItemUid" && Row["ItemUid"] == DBNull.Value) ||
(propName == "RPUid" && Row["RPUid"] == DBNull.Value) ||
(propName == "Type" && Row["Type"] == DBNull.Value) ||
(propName == "DisplayOrder" && Row["DisplayOrder"] == DBNull.Value) ||
(propName == "PatientName" && Row["PatientName"] == DBNull.Value) ||
(propName == "RenderingProviderName" && Row["RenderingProviderName"] == DBNull.Value) ||
(propName == "AccountID" && Row["AccountID"] == DBNull.Value) ||
(propName == "SuperbillID" && Row["SuperbillID"] == DBNull.Value) ||
(propName == "SuperbillUid" && Row["SuperbillUid"] == DBNull.Value) ||
(propName == "ReferralSourceName" && Row["ReferralSourceName"] == DBNull.Value) ||
(propName == "SuperbillDate" && Row["SuperbillDate"] == DBNull.Value) ||
(propName == "ItemDate" && Row["ItemDate"] == DBNull.Value) ||
(propName == "CreditGroupUid" && Row["CreditGroupUid"] == DBNull.Value) ||
(propName == "IsPayment" && Row["IsPayment"] == DBNull.Value) ||
(propName == "CreditUid" && Row["CreditUid"] == DBNull.Value) ||
(propName == "CreditSubOrder" && Row["CreditSubOrder"] == DBNull.Value) ||
(propName == "WhoPaid" && Row["WhoPaid"] == DBNull.Value) ||
(propName == "Description" && Row["Description"] == DBNull.Value) ||
(propName == "Charge" && Row["Charge"] == DBNull.Value) ||
(propName == "Insurance" && Row["Insurance"] == DBNull.Value) ||
(propName == "Patient" && Row["Patient"] == DBNull.Value) ||
(propName == "Amount" && Row["Amount"] == DBNull.Value) ||
(propName == "Age" && Row["Age"] == DBNull.Value) ||
(propName == "SuperbillProcedureUid" && Row["SuperbillProcedureUid"] == DBNull.Value) ||
(propName == "TotalCharge" && Row["TotalCharge"] == DBNull.Value) ||
(propName == "LastFiledDate" && Row["LastFiledDate"] == DBNull.Value) ||
(propName == "ReferenceNumber" && Row["ReferenceNumber"] == DBNull.Value) ||
(propName == "ReferringProviderName" && Row["ReferringProviderName"] == DBNull.Value) ||
(propName == "InsuranacePlan" && Row["InsuranacePlan"] == DBNull.Value) ||
(propName == "IsSuperBilCompleteBatch" && Row["IsSuperBilCompleteBatch"] == DBNull.Value) ||
(propName == "CompleteBatch" && Row["CompleteBatch"] == DBNull.Value) ||
(propName == "DisplayOrder2" && Row["DisplayOrder2"] == DBNull.Value));
				} );
		}

		/// <summary>
		/// True only when every column the entity treats as required holds a value.
		/// </summary>
		public override bool IsComplete
		{
			// Because && short-circuits, a row whose RPUid is DBNull returns false without reading
			// any of the other fourteen columns.
			get
			{ 
					// Unlike IsDBNullValue, this reads the row without taking the read lock. It
					// requires fifteen columns to be non-null; FinancialCenterUid, ItemUid, the
					// names, Charge, Insurance, Patient, the dates other than SuperbillDate, and
					// CompleteBatch may stay DBNull.
					return ( Row["RPUid"] != DBNull.Value &&
Row["Type"] != DBNull.Value &&
Row["DisplayOrder"] != DBNull.Value &&
Row["SuperbillUid"] != DBNull.Value &&
Row["SuperbillDate"] != DBNull.Value &&
Row["IsPayment"] != DBNull.Value &&
Row["CreditSubOrder"] != DBNull.Value &&
Row["Amount"] != DBNull.Value &&
Row["Age"] != DBNull.Value &&
Row["TotalCharge"] != DBNull.Value &&
Row["ReferenceNumber"] != DBNull.Value &&
Row["ReferringProviderName"] != DBNull.Value &&
Row["InsuranacePlan"] != DBNull.Value &&
Row["IsSuperBilCompleteBatch"] != DBNull.Value &&
Row["DisplayOrder2"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Name-based read used when the property is only known at run time; a DBNull column comes
		/// back as null instead of a default value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Guid fields return their value with no DBNull check, so they never come back as null
			// here; every other field returns null when its column is DBNull, before the typed
			// getter is reached.
			switch(propName)
			{
                case "FinancialCenterUid":
                    return this.FinancialCenterUid;
				case "ItemUid":
                    return this.ItemUid;
				case "RPUid":
                    return this.RPUid;
				case "Type":
				    if (Row["Type"] == DBNull.Value) return null;
                    return this.Type;
				case "DisplayOrder":
				    if (Row["DisplayOrder"] == DBNull.Value) return null;
                    return this.DisplayOrder;
				case "PatientName":
				    if (Row["PatientName"] == DBNull.Value) return null;
                    return this.PatientName;
				case "RenderingProviderName":
				    if (Row["RenderingProviderName"] == DBNull.Value) return null;
                    return this.RenderingProviderName;
				case "AccountID":
				    if (Row["AccountID"] == DBNull.Value) return null;
                    return this.AccountID;
				case "SuperbillID":
				    if (Row["SuperbillID"] == DBNull.Value) return null;
                    return this.SuperbillID;
				case "SuperbillUid":
                    return this.SuperbillUid;
				case "ReferralSourceName":
				    if (Row["ReferralSourceName"] == DBNull.Value) return null;
                    return this.ReferralSourceName;
				case "SuperbillDate":
				    if (Row["SuperbillDate"] == DBNull.Value) return null;
                    // The three date cases return a boxed NeoDate, not a DateTime, so callers must
                    // cast the result to NeoDate.
                    return this.SuperbillDate;
				case "ItemDate":
				    if (Row["ItemDate"] == DBNull.Value) return null;
                    return this.ItemDate;
				case "CreditGroupUid":
                    return this.CreditGroupUid;
				case "IsPayment":
				    if (Row["IsPayment"] == DBNull.Value) return null;
                    // Int flags such as IsPayment come back as a boxed int, for example 1. Callers
                    // that need a bool must compare the value rather than cast it.
                    return this.IsPayment;
				case "CreditUid":
                    return this.CreditUid;
				case "CreditSubOrder":
				    if (Row["CreditSubOrder"] == DBNull.Value) return null;
                    return this.CreditSubOrder;
				case "WhoPaid":
				    if (Row["WhoPaid"] == DBNull.Value) return null;
                    return this.WhoPaid;
				case "Description":
				    if (Row["Description"] == DBNull.Value) return null;
                    return this.Description;
				case "Charge":
				    if (Row["Charge"] == DBNull.Value) return null;
                    // The money cases return a boxed decimal, such as 12.50m, or null when the
                    // column is DBNull.
                    return this.Charge;
				case "Insurance":
				    if (Row["Insurance"] == DBNull.Value) return null;
                    return this.Insurance;
				case "Patient":
				    if (Row["Patient"] == DBNull.Value) return null;
                    return this.Patient;
				case "Amount":
				    if (Row["Amount"] == DBNull.Value) return null;
                    return this.Amount;
				case "Age":
				    if (Row["Age"] == DBNull.Value) return null;
                    return this.Age;
				case "SuperbillProcedureUid":
				    if (Row["SuperbillProcedureUid"] == DBNull.Value) return null;
                    // This int case gets the same DBNull check as the other non-Guid fields, even
                    // though its name ends in Uid.
                    return this.SuperbillProcedureUid;
				case "TotalCharge":
				    if (Row["TotalCharge"] == DBNull.Value) return null;
                    return this.TotalCharge;
				case "LastFiledDate":
				    if (Row["LastFiledDate"] == DBNull.Value) return null;
                    return this.LastFiledDate;
				case "ReferenceNumber":
				    if (Row["ReferenceNumber"] == DBNull.Value) return null;
                    return this.ReferenceNumber;
				case "ReferringProviderName":
				    if (Row["ReferringProviderName"] == DBNull.Value) return null;
                    return this.ReferringProviderName;
				case "InsuranacePlan":
				    if (Row["InsuranacePlan"] == DBNull.Value) return null;
                    return this.InsuranacePlan;
				case "IsSuperBilCompleteBatch":
				    if (Row["IsSuperBilCompleteBatch"] == DBNull.Value) return null;
                    return this.IsSuperBilCompleteBatch;
				case "CompleteBatch":
				    if (Row["CompleteBatch"] == DBNull.Value) return null;
                    return this.CompleteBatch;
				case "DisplayOrder2":
				    if (Row["DisplayOrder2"] == DBNull.Value) return null;
                    return this.DisplayOrder2;
				default:
					// Any name not matched here, including one differing only in letter case,
					// falls through to the base class, because switch on string compares
					// ordinally.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-keyed counterpart of GetProperty. A value is converted to the property's declared
		/// type and passed to the typed setter, so GetProperty(n) after SetProperty(n, v) returns
		/// the converted v. The exception is a null Guid, which reads back as Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// A null value clears the column to DBNull for every non-Guid field, taking the write
			// lock directly instead of going through the typed setter, because those setters take
			// a non-nullable type and cannot carry null.
			switch(propName)
			{
				case "FinancialCenterUid":
                    // A null Guid is written as Guid.Empty, not DBNull, so after
                    // SetProperty(FinancialCenterUid, null) the column holds an empty Guid and
                    // IsDBNullValue reports false for it.
                    this.FinancialCenterUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ItemUid":
                    // Convert.ChangeType returns a Guid argument unchanged. A Guid given as a
                    // string throws InvalidCastException because Guid is not IConvertible, so
                    // callers must pass an actual Guid or null.
                    this.ItemUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "RPUid":
                    // The RPUid setter passes true as the last argument while its getter passes
                    // false; this differs from the plain Guid fields above it.
                    this.RPUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "Type":
                    if (value == null)
					{
						// The generic write-lock overload needs a return value. The lambda returns
						// null, which is discarded, and its only effect is the DBNull write.
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["Type"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Convert.ChangeType throws InvalidCastException or FormatException when
                        // the value cannot become the target type; the column is left unchanged in
                        // that case.
                        this.Type = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "DisplayOrder":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["DisplayOrder"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // A value outside the int range, such as a long above 2147483647, makes
                        // Convert.ChangeType throw OverflowException rather than truncate.
                        this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "PatientName":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["PatientName"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Convert.ChangeType to string goes through IConvertible, so a non-string
                        // value is accepted and stored as its string form. For example, the int 42
                        // is stored as "42".
                        this.PatientName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "RenderingProviderName":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["RenderingProviderName"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.RenderingProviderName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "AccountID":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["AccountID"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.AccountID = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "SuperbillID":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["SuperbillID"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.SuperbillID = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "SuperbillUid":
                    // As with ItemUid, only an actual Guid or null gets past the conversion. Null
                    // stores Guid.Empty, which IsComplete counts as present.
                    this.SuperbillUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ReferralSourceName":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["ReferralSourceName"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ReferralSourceName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "SuperbillDate":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["SuperbillDate"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Any non-null value is wrapped in a NeoDate; whether it converts depends
                        // on that constructor, not on Convert.ChangeType as for the other fields.
                        this.SuperbillDate = new NeoDate(value);
                    }
					break;
				case "ItemDate":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["ItemDate"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ItemDate = new NeoDate(value);
                    }
					break;
				case "CreditGroupUid":
                    this.CreditGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "IsPayment":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["IsPayment"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // A bool converts through Convert.ChangeType, so true is stored as 1 and
                        // false as 0. A string such as "1" is parsed, and "yes" throws
                        // FormatException.
                        this.IsPayment = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "CreditUid":
                    this.CreditUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "CreditSubOrder":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["CreditSubOrder"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Strings are parsed as integers. For example, "3" stores 3, while "3.5"
                        // throws FormatException instead of rounding.
                        this.CreditSubOrder = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "WhoPaid":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["WhoPaid"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.WhoPaid = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "Description":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["Description"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Description = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "Charge":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["Charge"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Money columns convert through decimal, so a double such as 12.5 becomes
                        // 12.5m; a string such as "12.50" is parsed with the current culture.
                        this.Charge = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
					break;
				case "Insurance":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["Insurance"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Insurance = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
					break;
				case "Patient":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["Patient"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Patient = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
					break;
				case "Amount":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["Amount"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // A fractional decimal or double is rounded half to even by the
                        // conversion. For example, 12.5 stores 12 and 13.5 stores 14.
                        this.Amount = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "Age":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["Age"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.Age = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "SuperbillProcedureUid":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["SuperbillProcedureUid"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // This column is converted as an int, unlike the Guid fields, so passing a
                        // Guid here throws InvalidCastException.
                        this.SuperbillProcedureUid = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "TotalCharge":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["TotalCharge"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // Rounding follows the same rule as Amount: a double 2.5 stores 2 and 3.5
                        // stores 4, so no fraction reaches the int column.
                        this.TotalCharge = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "LastFiledDate":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["LastFiledDate"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // As with the other two dates, a non-null value is handed to the NeoDate
                        // constructor, and the setter then stores its DateTime.
                        this.LastFiledDate = new NeoDate(value);
                    }
					break;
				case "ReferenceNumber":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["ReferenceNumber"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ReferenceNumber = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "ReferringProviderName":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["ReferringProviderName"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.ReferringProviderName = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "InsuranacePlan":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["InsuranacePlan"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.InsuranacePlan = (string)Convert.ChangeType(value, typeof(string));
                    }
					break;
				case "IsSuperBilCompleteBatch":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["IsSuperBilCompleteBatch"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // IsSuperBilCompleteBatch accepts a bool in the same way as IsPayment, so
                        // true is stored as 1.
                        this.IsSuperBilCompleteBatch = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "CompleteBatch":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["CompleteBatch"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        // A non-null value fills the column through the int setter, after which
                        // CompleteBatchNull reads that value instead of null.
                        this.CompleteBatch = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				case "DisplayOrder2":
                    if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
							() => 
							{
								Row["DisplayOrder2"] = DBNull.Value;
								return null; 
							});
                    }
                    else
                    {
                        this.DisplayOrder2 = (int)Convert.ChangeType(value, typeof(int));
                    }
					break;
				default:
					// Names not listed above go to the base class, as in GetProperty, so both
					// name-keyed methods fall back in the same way.
					base.SetProperty(propName, value);
					break;
			}
		}


		#endregion
	} // end of ViewStatementLineItem_MainAccountBase
} // end of namespace cyviRix.Prm.BusinessObject
