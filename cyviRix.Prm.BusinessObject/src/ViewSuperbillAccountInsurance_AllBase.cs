/*
 * Exposes one row of the ViewSuperbillAccountInsurance_All view as a read-only typed object. Each
 * property reads its column from the underlying DataRow through GetRowValue, and none has a
 * setter. IsDBNullValue and DisplayOrderNull take the context's read lock, keyed by the map's
 * table name, before touching the row. GetProperty gives name-based access, turning DBNull into
 * null for columns that may be empty. IsComplete reports whether the six columns that must hold
 * values are all filled.
 */
using System;
using System.Data;

using cyviRix.Prm.BusinessObject;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This Object represents a ViewSuperbillAccountInsurance_All Object.  
	/// </summary>		

	[ExcludeFromCodeCoverage]
  public class ViewSuperbillAccountInsurance_AllBase : EntityObject<ViewSuperbillAccountInsurance_All>
	{
		public ViewSuperbillAccountInsurance_AllBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool check = IsCreated;
		}

		#region Object_Properties

		public virtual System.Guid SuperbillUid
		{
			get { return GetRowValue<System.Guid>("SuperbillUid"); }
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID"); }
		}
		public virtual System.Guid AccountUid
		{
			get { return GetRowValue<System.Guid>("AccountUid"); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name"); }
		}
		public virtual System.Guid AccountPeriodUid
		{
			get { return GetRowValue<System.Guid>("AccountPeriodUid"); }
		}
		public virtual NeoDate EffectiveDate
		{
			get { return GetRowValue<NeoDate>("EffectiveDate"); }
		}
		public virtual NeoDate ExpirationDate
		{
			get { return GetRowValue<NeoDate>("ExpirationDate"); }
		}
		public virtual System.Guid AccountInsuranceUid
		{
			get { return GetRowValue<System.Guid>("AccountInsuranceUid"); }
		}
		/// <summary>
		/// For a row whose DisplayOrder is DBNull, use DisplayOrderNull, which tests the cell
		/// before calling this getter.
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder"); }
		}
		public virtual Nullable<System.Int32> DisplayOrderNull
		{
			// Reads the raw cell under the read lock: DBNull gives null, and any other value is
			// read again through DisplayOrder and wrapped as a nullable int.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object oNull = Row["DisplayOrder"]; return (oNull == DBNull.Value ? null : (Nullable<System.Int32>)DisplayOrder); }); }
		}

		public virtual string InsurancePlanName
		{
			get { return GetRowValue<string>("InsurancePlanName"); }
		}
		public virtual string InsurancePayerName
		{
			get { return GetRowValue<string>("InsurancePayerName"); }
		}
		public virtual string InsuranceName
		{
			get { return GetRowValue<string>("InsuranceName"); }
		}
		public virtual NeoDate SuperbillServiceDateStart
		{
			get { return GetRowValue<NeoDate>("SuperbillServiceDateStart"); }
		}
		public virtual NeoDate SuperbillServiceDateEnd
		{
			get { return GetRowValue<NeoDate>("SuperbillServiceDateEnd"); }
		}
		public virtual System.Guid PersonUid
		{
			get { return GetRowValue<System.Guid>("PersonUid"); }
		}

		#endregion

		#region Overridden_Methods

		public override bool IsDBNullValue(string propName)
		{
      // The whole switch runs inside the read lock; a name outside the fifteen columns returns
      // false instead of throwing.
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
          case "SuperbillUid":
						return Row["SuperbillUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "AccountUid":
						return Row["AccountUid"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "AccountPeriodUid":
						return Row["AccountPeriodUid"] == DBNull.Value;
					case "EffectiveDate":
						return Row["EffectiveDate"] == DBNull.Value;
					case "ExpirationDate":
						return Row["ExpirationDate"] == DBNull.Value;
					case "AccountInsuranceUid":
						return Row["AccountInsuranceUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "InsurancePlanName":
						return Row["InsurancePlanName"] == DBNull.Value;
					case "InsurancePayerName":
						return Row["InsurancePayerName"] == DBNull.Value;
					case "InsuranceName":
						return Row["InsuranceName"] == DBNull.Value;
					case "SuperbillServiceDateStart":
						return Row["SuperbillServiceDateStart"] == DBNull.Value;
					case "SuperbillServiceDateEnd":
						return Row["SuperbillServiceDateEnd"] == DBNull.Value;
					case "PersonUid":
						return Row["PersonUid"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// True only when SuperbillUid, AccountUid, AccountPeriodUid, both service dates
				// and PersonUid all hold values; the other nine columns may be DBNull.
				return
					Row["SuperbillUid"] != DBNull.Value &&
					Row["AccountUid"] != DBNull.Value &&
					Row["AccountPeriodUid"] != DBNull.Value &&
					Row["SuperbillServiceDateStart"] != DBNull.Value &&
					Row["SuperbillServiceDateEnd"] != DBNull.Value &&
					Row["PersonUid"] != DBNull.Value &&
					true;
			}
		}

		/// <summary>
		/// Nullable columns map DBNull to null; the required ones are read
		/// straight from their typed getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// The four Guid columns that IsComplete checks are returned boxed without a DBNull
			// test, while every other column, the two service dates included, is tested first and
			// gives null when empty; unknown names go to the base class.
			switch (propName)
			{
        case "SuperbillUid":
					return SuperbillUid;
				case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID);
				case "AccountUid":
					return AccountUid;
				case "Name":
					return (Row["Name"] == DBNull.Value ? null : (object)Name);
				case "AccountPeriodUid":
					return AccountPeriodUid;
				case "EffectiveDate":
					return (Row["EffectiveDate"] == DBNull.Value ? null : (object)EffectiveDate);
				case "ExpirationDate":
					return (Row["ExpirationDate"] == DBNull.Value ? null : (object)ExpirationDate);
				// AccountInsuranceUid is nullable in the schema, like the other nullable columns.
				case "AccountInsuranceUid":
					return (Row["AccountInsuranceUid"] == DBNull.Value ? null : (object)AccountInsuranceUid);
				case "DisplayOrder":
					return (Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder);
				case "InsurancePlanName":
					return (Row["InsurancePlanName"] == DBNull.Value ? null : (object)InsurancePlanName);
				case "InsurancePayerName":
					return (Row["InsurancePayerName"] == DBNull.Value ? null : (object)InsurancePayerName);
				case "InsuranceName":
					return (Row["InsuranceName"] == DBNull.Value ? null : (object)InsuranceName);
				case "SuperbillServiceDateStart":
					return (Row["SuperbillServiceDateStart"] == DBNull.Value ? null : (object)SuperbillServiceDateStart);
				case "SuperbillServiceDateEnd":
					return (Row["SuperbillServiceDateEnd"] == DBNull.Value ? null : (object)SuperbillServiceDateEnd);
				case "PersonUid":
					return PersonUid;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion

	}
}
