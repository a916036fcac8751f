/*
 * Exposes one row of the ViewStatementLineItemExcludeZeroBalance_MainAccount view as a Neo entity
 * with read access only. The constructor binds a DataRow and an ObjectContext. Typed getters read
 * single columns through GetRowValue. The three Null getters read the raw column under the
 * context's read lock, so a database null becomes a C# null. IsDBNullValue and GetProperty serve
 * name-based access by the framework's dynamic techniques, and they dispatch on the same 22 column
 * names the typed getters use. No setters are declared here.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Base object which builds upon the Neo generic object by providing support for standard typed Get/Set
	/// methods.  If you write your custom entity object class, you can derive from this class and will 
	/// automatically get support for these Get/Set methods as well as be isolated from any future template
	/// changes.
	/// If you do override property getters and setters in your class, you should provide the getter and setter
	/// implementation using ReflectionGetProperty and ReflectionSetProperty methods if you want to gain access
	/// to the data through the Neo Framework dynamic techniques (such as FindObjects, visitor patterns, etc.)
	/// This object takes advantage of FxCopConfig.xml, which suppresses certain FxCop warnings
	///	that are inherent in the use of typed get/set methods, such as:
	//	TypeNamesMustBeginWithUpperCaps
	//	PropertyNamesMustBeginWithUpperCaps
	//	PropertyNamesMustMatchGetMethodNames
	//	PropertyNamesMustMatchSetMethodNames
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementLineItemExcludeZeroBalance_MainAccountBase : EntityObject<ViewStatementLineItemExcludeZeroBalance_MainAccount> 
    {
		/// <summary>
		/// Row and context go straight to the Neo base. The discarded IsCreated read below must
		/// stay, because only its side effect is wanted.
		/// </summary>
		public ViewStatementLineItemExcludeZeroBalance_MainAccountBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool dummy = this.IsCreated; // This forces the row to be set using the correct context.
		}

		#region Typed Get

		public virtual Guid ItemUid
		{
			// The Guid getters pass false as GetRowValue's second argument, while Type,
			// DisplayOrder, IsPayment and CreditSubOrder pass true. GetProperty returns the Guid
			// getters without first testing for DBNull.
			get	{ return GetRowValue<Guid>("ItemUid", false); }
		}

		public virtual Guid RPUid
		{
			get	{ return GetRowValue<Guid>("RPUid", false); }
		}

		public virtual Guid FinancialCenterUid
		{
			get	{ return GetRowValue<Guid>("FinancialCenterUid", false); }
		}

		public virtual string Type
		{
			get	{ return GetRowValue<string>("Type", true); }
		}

		public virtual int DisplayOrder
		{
			get	{ return GetRowValue<int>("DisplayOrder", true); }
		}

		public virtual string PatientName
		{
			get	{ return GetRowValue<string>("PatientName", false); }
		}

		public virtual string RenderingProviderName
		{
			get	{ return GetRowValue<string>("RenderingProviderName", false); }
		}

		public virtual string AccountID
		{
			get	{ return GetRowValue<string>("AccountID", false); }
		}

		public virtual string SuperbillID
		{
			get	{ return GetRowValue<string>("SuperbillID", false); }
		}

		public virtual Guid SuperbillUid
		{
			get	{ return GetRowValue<Guid>("SuperbillUid", false); }
		}

		public virtual string ReferralSourceName
		{
			get	{ return GetRowValue<string>("ReferralSourceName", false); }
		}

		public virtual NeoDate SuperbillDate
		{
			get	{ return GetRowValue<NeoDate>("SuperbillDate", false); }
		}

		public virtual NeoDate ItemDate
		{
			get	{ return GetRowValue<NeoDate>("ItemDate", false); }
		}

		public virtual Guid CreditGroupUid
		{
			get	{ return GetRowValue<Guid>("CreditGroupUid", false); }
		}

		public virtual int IsPayment
		{
			get	{ return GetRowValue<int>("IsPayment", true); }
		}

		public virtual Guid CreditUid
		{
			get	{ return GetRowValue<Guid>("CreditUid", false); }
		}

		public virtual int CreditSubOrder
		{
			get	{ return GetRowValue<int>("CreditSubOrder", true); }
		}

		public virtual string WhoPaid
		{
			get	{ return GetRowValue<string>("WhoPaid", false); }
		}

		public virtual string Description
		{
			get	{ return GetRowValue<string>("Description", false); }
		}

		public virtual decimal Charge
		{
			get	{ return GetRowValue<decimal>("Charge", false); }
		}

		/// <summary>
		/// Nullable companion to Charge. A decimal cannot hold a database null, so this reads the
		/// raw column first and calls Charge only when a value is present. A DBNull row gives null,
		/// and a stored 12.50 gives 12.50m.
		/// </summary>
		public virtual decimal? ChargeNull
		{
			get
			{
				// The null test and the typed read both run inside one read lock taken on this
				// entity's mapped table name.
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () =>
				{
					// The raw object is compared with DBNull.Value because the typed Charge getter
					// has no way to express a missing value.
					Object dbValue = this.Row["Charge"];
					return dbValue == DBNull.Value ? null : (decimal?) this.Charge;
				});
			}
		}

		public virtual decimal Insurance
		{
			get	{ return GetRowValue<decimal>("Insurance", false); }
		}

		/// <summary>
		/// Same pattern as ChargeNull, applied to the Insurance column.
		/// </summary>
		public virtual decimal? InsuranceNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () =>
				{
					Object dbValue = this.Row["Insurance"];
					return dbValue == DBNull.Value ? null : (decimal?) this.Insurance;
				});
			}
		}

		public virtual decimal Patient
		{
			get	{ return GetRowValue<decimal>("Patient", false); }
		}

		/// <summary>
		/// Same pattern as ChargeNull, applied to the Patient column.
		/// </summary>
		public virtual decimal? PatientNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () =>
				{
					Object dbValue = this.Row["Patient"];
					return dbValue == DBNull.Value ? null : (decimal?) this.Patient;
				});
			}
		}

		#endregion // Typed Get

		#region Null Methods

		/// <summary>
		/// Answers per-column null tests for name-based callers, under the table's read lock. Names
		/// match case-sensitively, so "charge" or any unknown name falls to default and reports
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(this.emap.TableName, () =>
			{
				switch( propName ) {
					case "ItemUid":
						return this.Row["ItemUid"] == DBNull.Value;
					case "RPUid":
						return this.Row["RPUid"] == DBNull.Value;
					case "FinancialCenterUid":
						return this.Row["FinancialCenterUid"] == DBNull.Value;
					case "Type":
						return this.Row["Type"] == DBNull.Value;
					case "DisplayOrder":
						return this.Row["DisplayOrder"] == DBNull.Value;
					case "PatientName":
						return this.Row["PatientName"] == DBNull.Value;
					case "RenderingProviderName":
						return this.Row["RenderingProviderName"] == DBNull.Value;
					case "AccountID":
						return this.Row["AccountID"] == DBNull.Value;
					case "SuperbillID":
						return this.Row["SuperbillID"] == DBNull.Value;
					case "SuperbillUid":
						return this.Row["SuperbillUid"] == DBNull.Value;
					case "ReferralSourceName":
						return this.Row["ReferralSourceName"] == DBNull.Value;
					case "SuperbillDate":
						return this.Row["SuperbillDate"] == DBNull.Value;
					case "ItemDate":
						return this.Row["ItemDate"] == DBNull.Value;
					case "CreditGroupUid":
						return this.Row["CreditGroupUid"] == DBNull.Value;
					case "IsPayment":
						return this.Row["IsPayment"] == DBNull.Value;
					case "CreditUid":
						return this.Row["CreditUid"] == DBNull.Value;
					case "CreditSubOrder":
						return this.Row["CreditSubOrder"] == DBNull.Value;
					case "WhoPaid":
						return this.Row["WhoPaid"] == DBNull.Value;
					case "Description":
						return this.Row["Description"] == DBNull.Value;
					case "Charge":
						return this.Row["Charge"] == DBNull.Value;
					case "Insurance":
						return this.Row["Insurance"] == DBNull.Value;
					case "Patient":
						return this.Row["Patient"] == DBNull.Value;
					default:
						return false;
				}
			});
			
		}
	
		#endregion // Null Methods
		
		#region Complete

		/// <summary>
		/// True when all seven of RPUid, Type, DisplayOrder, SuperbillUid, SuperbillDate, IsPayment
		/// and CreditSubOrder hold values; the other fifteen columns may be null. These are the
		/// same seven names that IsRequired lists in the byFinancialCenter map. The trailing true
		/// only closes the chain of &amp;&amp; terms.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					this.Row["RPUid"] != DBNull.Value && 
					this.Row["Type"] != DBNull.Value && 
					this.Row["DisplayOrder"] != DBNull.Value && 
					this.Row["SuperbillUid"] != DBNull.Value && 
					this.Row["SuperbillDate"] != DBNull.Value && 
					this.Row["IsPayment"] != DBNull.Value && 
					this.Row["CreditSubOrder"] != DBNull.Value && 
					true;
			}
		}

		#endregion // Complete

		#region GetProperty

		/// <summary>
		/// Name-based read used by dynamic access. For most columns it checks the raw row first and
		/// returns null for DBNull. The (object) cast on int and decimal branches is needed so that
		/// null and a value type can share one conditional. ItemUid, RPUid, FinancialCenterUid,
		/// SuperbillUid, CreditGroupUid and CreditUid are returned without that check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName) {
				case "ItemUid":
					return this.ItemUid; 
				case "RPUid":
					return this.RPUid; 
				case "FinancialCenterUid":
					return this.FinancialCenterUid; 
				case "Type":
					return this.Row["Type"] == DBNull.Value ? null : this.Type; 
				case "DisplayOrder":
					return this.Row["DisplayOrder"] == DBNull.Value ? null : (object) this.DisplayOrder; 
				case "PatientName":
					return this.Row["PatientName"] == DBNull.Value ? null : this.PatientName; 
				case "RenderingProviderName":
					return this.Row["RenderingProviderName"] == DBNull.Value ? null : this.RenderingProviderName; 
				case "AccountID":
					return this.Row["AccountID"] == DBNull.Value ? null : this.AccountID; 
				case "SuperbillID":
					return this.Row["SuperbillID"] == DBNull.Value ? null : this.SuperbillID; 
				case "SuperbillUid":
					return this.SuperbillUid; 
				case "ReferralSourceName":
					return this.Row["ReferralSourceName"] == DBNull.Value ? null : this.ReferralSourceName; 
				case "SuperbillDate":
					return this.Row["SuperbillDate"] == DBNull.Value ? null : this.SuperbillDate; 
				case "ItemDate":
					return this.Row["ItemDate"] == DBNull.Value ? null : this.ItemDate; 
				case "CreditGroupUid":
					return this.CreditGroupUid; 
				case "IsPayment":
					return this.Row["IsPayment"] == DBNull.Value ? null : (object) this.IsPayment; 
				case "CreditUid":
					return this.CreditUid; 
				case "CreditSubOrder":
					return this.Row["CreditSubOrder"] == DBNull.Value ? null : (object) this.CreditSubOrder; 
				case "WhoPaid":
					return this.Row["WhoPaid"] == DBNull.Value ? null : this.WhoPaid; 
				case "Description":
					return this.Row["Description"] == DBNull.Value ? null : this.Description; 
				case "Charge":
					return this.Row["Charge"] == DBNull.Value ? null : (object) this.Charge; 
				case "Insurance":
					return this.Row["Insurance"] == DBNull.Value ? null : (object) this.Insurance; 
				case "Patient":
					return this.Row["Patient"] == DBNull.Value ? null : (object) this.Patient; 
				// Any name not listed above, including one that differs only in casing, is passed
				// to the Neo base implementation.
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion // GetProperty
	}

}
