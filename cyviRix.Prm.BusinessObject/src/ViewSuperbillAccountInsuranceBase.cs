/*
 * Exposes one row of ViewSuperbillAccountInsurance data as read-only typed properties, each read
 * from the underlying DataRow by column name through GetRowValue. Null handling comes in layers:
 * the plain properties return whatever GetRowValue gives, while DisplayOrderNull, IsDBNullValue
 * and GetProperty test the raw row for DBNull first. IsComplete reports whether six key columns
 * are all set. IsDBNullValue and DisplayOrderNull take the context's read lock keyed by
 * emap.TableName before touching the row. GetProperty lets callers fetch any of these values by
 * name as an object, and falls back to the base class for names it does not list.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewSuperbillAccountInsurance.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillAccountInsuranceBase : EntityObject<ViewSuperbillAccountInsurance>
	{
		//===================================================================
		//  Constructors
		//===================================================================
		public ViewSuperbillAccountInsuranceBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {
				if (IsCreated) {}
		}

		//===================================================================
		//  Methods
		//===================================================================
		// Read-only Properties

		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", false); }}
		public virtual String ExternalID { get { return GetRowValue<String>("ExternalID", false); } }
		public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", false); }}
		public virtual String Name { get { return GetRowValue<String>("Name", false); } }
		public virtual System.Guid AccountPeriodUid { get { return GetRowValue<System.Guid>("AccountPeriodUid", false); }}
		/// <summary>
		/// Date values come back as GetRowValue reads them; to learn whether the column is DBNull,
		/// use IsDBNullValue, or use GetProperty, which returns null in that case.
		/// </summary>
		public virtual Neo.Core.NeoDate EffectiveDate { get { return GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false); } }
		public virtual Neo.Core.NeoDate ExpirationDate { get { return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false); } }
		public virtual System.Guid AccountInsuranceUid { get { return GetRowValue<System.Guid>("AccountInsuranceUid", false); }}
		public virtual Int32 DisplayOrder { get { return GetRowValue<Int32>("DisplayOrder", false); } }
		/// <summary>
		/// Nullable form of DisplayOrder: it returns null when the column holds DBNull and
		/// otherwise the Int32 from DisplayOrder, so callers need not call IsDBNullValue first.
		/// </summary>
		public virtual Int32? DisplayOrderNull 
		{
			get 
			{
				object lValue;
				// The DBNull test and the DisplayOrder read both run inside the delegate passed to
				// the read lock.
				return base.Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, 
					delegate()
					{
						lValue = base.Row["DisplayOrder"];
						if (lValue == DBNull.Value) return null; else return DisplayOrder;
					});
			}
		}
		public virtual String InsurancePlanName { get { return GetRowValue<String>("InsurancePlanName", false); } }
		public virtual String InsurancePayerName { get { return GetRowValue<String>("InsurancePayerName", false); } }
		public virtual String InsuranceName { get { return GetRowValue<String>("InsuranceName", false); } }
		public virtual Neo.Core.NeoDate SuperbillServiceDateStart { get { return GetRowValue<Neo.Core.NeoDate>("SuperbillServiceDateStart", false); } }
		public virtual Neo.Core.NeoDate SuperbillServiceDateEnd { get { return GetRowValue<Neo.Core.NeoDate>("SuperbillServiceDateEnd", false); } }
		public virtual System.Guid PersonUid { get { return GetRowValue<System.Guid>("PersonUid", false); }}

		/// <summary>
		/// Answers whether the named column holds DBNull by reading the raw row under the read
		/// lock. The switch is case-sensitive and names it does not list return false without
		/// reaching the base class, so a misspelled name such as "displayOrder" reports not-null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate()
				{
					switch(propName)
					{
						case "SuperbillUid":
							return base.Row["SuperbillUid"] == DBNull.Value;
						case "ExternalID":
							return base.Row["ExternalID"] == DBNull.Value;
						case "AccountUid":
							return base.Row["AccountUid"] == DBNull.Value;
						case "Name":
							return base.Row["Name"] == DBNull.Value;
						case "AccountPeriodUid":
							return base.Row["AccountPeriodUid"] == DBNull.Value;
						case "EffectiveDate":
							return base.Row["EffectiveDate"] == DBNull.Value;
						case "ExpirationDate":
							return base.Row["ExpirationDate"] == DBNull.Value;
						case "AccountInsuranceUid":
							return base.Row["AccountInsuranceUid"] == DBNull.Value;
						case "DisplayOrder":
							return base.Row["DisplayOrder"] == DBNull.Value;
						case "InsurancePlanName":
							return base.Row["InsurancePlanName"] == DBNull.Value;
						case "InsurancePayerName":
							return base.Row["InsurancePayerName"] == DBNull.Value;
						case "InsuranceName":
							return base.Row["InsuranceName"] == DBNull.Value;
						case "SuperbillServiceDateStart":
							return base.Row["SuperbillServiceDateStart"] == DBNull.Value;
						case "SuperbillServiceDateEnd":
							return base.Row["SuperbillServiceDateEnd"] == DBNull.Value;
						case "PersonUid":
							return base.Row["PersonUid"] == DBNull.Value;
					}
					return false;
				});
		}

					
		/// <summary>
		/// True only when SuperbillUid, AccountUid, AccountPeriodUid, SuperbillServiceDateStart,
		/// SuperbillServiceDateEnd and PersonUid are all non-DBNull; the first DBNull found returns
		/// false. No other column, AccountInsuranceUid included, affects the result.
		/// </summary>
		public override bool IsComplete 
		{ 
			get 
			{				
				if (base.Row["SuperbillUid"] == DBNull.Value) return false;
				if (base.Row["AccountUid"] == DBNull.Value) return false;
				if (base.Row["AccountPeriodUid"] == DBNull.Value) return false;
				if (base.Row["SuperbillServiceDateStart"] == DBNull.Value) return false;
				if (base.Row["SuperbillServiceDateEnd"] == DBNull.Value) return false;
				if (base.Row["PersonUid"] == DBNull.Value) return false;

				return true; 
			} 
		}

		/// <summary>
		/// Returns a property by name as an object. For the string, date and DisplayOrder columns,
		/// DBNull is turned into null before the typed getter runs. The Guid columns go straight to
		/// their getters with no DBNull check. Names not listed fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "SuperbillUid":
					return SuperbillUid;
				case "ExternalID":
					if (base.Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				case "AccountUid":
					return AccountUid;
				case "Name":
					if (base.Row["Name"] == DBNull.Value)
						return null;
					return Name;
				case "AccountPeriodUid":
					return AccountPeriodUid;
				case "EffectiveDate":
					if (base.Row["EffectiveDate"] == DBNull.Value)
						return null;
					return EffectiveDate;
				case "ExpirationDate":
					if (base.Row["ExpirationDate"] == DBNull.Value)
						return null;
					return ExpirationDate;
				case "AccountInsuranceUid":
					return AccountInsuranceUid;
				case "DisplayOrder":
					if (base.Row["DisplayOrder"] == DBNull.Value)
						return null;
					return DisplayOrder;
				case "InsurancePlanName":
					if (base.Row["InsurancePlanName"] == DBNull.Value)
						return null;
					return InsurancePlanName;
				case "InsurancePayerName":
					if (base.Row["InsurancePayerName"] == DBNull.Value)
						return null;
					return InsurancePayerName;
				case "InsuranceName":
					if (base.Row["InsuranceName"] == DBNull.Value)
						return null;
					return InsuranceName;
				case "SuperbillServiceDateStart":
					if (base.Row["SuperbillServiceDateStart"] == DBNull.Value)
						return null;
					return SuperbillServiceDateStart;
				case "SuperbillServiceDateEnd":
					if (base.Row["SuperbillServiceDateEnd"] == DBNull.Value)
						return null;
					return SuperbillServiceDateEnd;
				case "PersonUid":
					return PersonUid;
			}
			return base.GetProperty(propName);
		}
	}
}
