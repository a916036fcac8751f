/*
 * Implements a data-row-backed entity for charge ticket diagnoses: each typed property reads or
 * writes one column of the wrapped DataRow, and the name-based GetProperty, SetProperty and
 * IsDBNullValue switches route the same columns by string. A newly created object gets column
 * defaults filled under the context's write lock for this table, and the constructor then builds
 * and registers three child relation collections. Null handling differs by column: the two Guid
 * columns map null to Guid.Empty, while every other column maps null to DBNull, and
 * LastModifiedDate is kept in UTC in the row but shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
    using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	///<summary>Represents a ChargeTicketDiagnosisBase object.</summary>
	[ExcludeFromCodeCoverage]
	public class ListChargeTicketDiagnosisBase : EntityObject<ListChargeTicketDiagnosis>
	{
		#region Constructor(s)
		///<summary>Initializes a new instance of the <c>ListChargeTicketDiagnosisBase</c> class.</summary>
		/// <param name="aRow">The <c>DataRow</c> to initialize the ListChargeTicketDiagnosis from.</param>
		/// <param name="aContext">The <c>ObjectContext</c> the <c>ListChargeTicketDiagnosis</c> is created in.</param>
		/// <seealso cref="ObjectContext" />
		public ListChargeTicketDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to newly created objects, so rows loaded from storage keep
			// exactly what they contain.
			if (IsCreated)
			{
				// The row is changed inside the table's write lock, keeping the default-filling
				// steps together as one locked operation.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Each default is written only where the column is still DBNull, so a value
					// the caller already put in the row is never overwritten.
					if (Row[@"ChargeTicketDiagnosisUid"] == DBNull.Value) Row[@"ChargeTicketDiagnosisUid"] = System.Guid.NewGuid();
					if (Row[@"Inactive"] == DBNull.Value) Row[@"Inactive"] = false;
					if (Row[@"IncludeProviderMFU"] == DBNull.Value) Row[@"IncludeProviderMFU"] = true;
					if (Row[@"UserDefined"] == DBNull.Value) Row[@"UserDefined"] = 1;
					// The timestamp default is taken in UTC, which matches how the
					// LastModifiedDate property stores values.
					if (Row[@"LastModifiedDate"] == DBNull.Value) Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Each relation object is built with its update and delete rules and then registered
			// under the same name, using the relation info looked up from the entity map.
			_ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis = new ClinicCenterChargeTicketDiagnosisRelation(this, "ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis", Rule.Cascade, Rule.Cascade);
			AddRelation("ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis", EntityMap.GetRelationInfo("ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis"), _ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis);
			// Unlike the other two relations, this one is built with delete rule None rather than
			// Cascade.
			_ListClinicCenterChargeTicketDiagnosis = new ListClinicCenterRelation(this, "ListClinicCenterChargeTicketDiagnosis", Rule.Cascade, Rule.None);
			AddRelation("ListClinicCenterChargeTicketDiagnosis", EntityMap.GetRelationInfo("ListClinicCenterChargeTicketDiagnosis"), _ListClinicCenterChargeTicketDiagnosis);
			_RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis = new RelChargeTicketCategoryDiagnosisRelation(this, "RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis", Rule.Cascade, Rule.Cascade);
			AddRelation("RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis", EntityMap.GetRelationInfo("RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis"), _RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis);
		}
		#endregion
		
		#region Public Members
		///<summary>Gets the ListChargeTicketDiagnosis's ChargeTicketDiagnosisUid.</summary>
		public virtual System.Guid ChargeTicketDiagnosisUid
		{
			get { return GetRowValue<Guid>("ChargeTicketDiagnosisUid", false); }
			set { SetRowValue<Guid>("ChargeTicketDiagnosisUid", value, true); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's ExternalID.</summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's Inactive.</summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's Name.</summary>
		public virtual System.String Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's Notes.</summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's IncludeProviderMFU.</summary>
		public virtual System.Boolean IncludeProviderMFU
		{
			get { return GetRowValue<bool>("IncludeProviderMFU", true); }
			set { SetRowValue<bool>("IncludeProviderMFU", value, true); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's UserDefined.</summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's LicenseCode.</summary>
		public virtual System.String LicenseCode
		{
			get { return GetRowValue<string>("LicenseCode", false); }
			set { SetRowValue<string>("LicenseCode", value, false); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's LastModifiedByUid.</summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		///<summary>Gets the ListChargeTicketDiagnosis's LastModifiedDate.</summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Stored values are UTC and are converted to local time on read; DateTime.MinValue is
			// returned unchanged, so the empty sentinel is never shifted by the time zone offset.
			get { DateTime aDate = GetRowValue<DateTime>("LastModifiedDate", true); return (aDate == DateTime.MinValue ? aDate : aDate.ToLocalTime()); }
			// This is the mirror of the getter: a local value such as 10:00 at UTC+2 is stored as
			// 08:00 UTC and reads back as 10:00. MinValue is stored as it is. A value of
			// unspecified kind is treated as local by ToUniversalTime.
			set { DateTime aDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (aDate == DateTime.MinValue ? aDate : aDate.ToUniversalTime()), true); }
		}
		
		///<summary>Gets the ClinicCenterChargeTicketDiagnosisRelation object.</summary>
		public ClinicCenterChargeTicketDiagnosisRelation ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis
		{
			get { return _ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis; }
		}
		/// <summary>
		/// Relation fields are readonly and assigned only in the constructor, so each property
		/// returns the same relation object for the whole life of the entity.
		/// </summary>
		private readonly ClinicCenterChargeTicketDiagnosisRelation _ClinicCenterChargeTicketDiagnosisChargeTicketDiagnosis;
		
		///<summary>Gets the ListClinicCenterRelation object.</summary>
		public ListClinicCenterRelation ListClinicCenterChargeTicketDiagnosis
		{
			get { return _ListClinicCenterChargeTicketDiagnosis; }
		}
		private readonly ListClinicCenterRelation _ListClinicCenterChargeTicketDiagnosis;
		
		///<summary>Gets the RelChargeTicketCategoryDiagnosisRelation object.</summary>
		public RelChargeTicketCategoryDiagnosisRelation RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis
		{
			get { return _RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis; }
		}
		private readonly RelChargeTicketCategoryDiagnosisRelation _RelChargeTicketCategoryDiagnosisChargeTicketDiagnosis;
		
		///<summary>A function that determines whether a properties value is null.</summary>
		/// <param name="propName">The property name of the property to check for nullness.</param>
		public override Boolean IsDBNullValue(String propName)
		{
			// The row is inspected under the table's read lock.
			return Context.EntityObjectLock.PerformUsingReadLock((emap.TableName), delegate
			{
				switch (propName)
				{
					// Attributes
					case @"ChargeTicketDiagnosisUid": return Row[@"ChargeTicketDiagnosisUid"] == DBNull.Value;
					case @"ExternalID": return Row[@"ExternalID"] == DBNull.Value;
					case @"Inactive": return Row[@"Inactive"] == DBNull.Value;
					case @"Name": return Row[@"Name"] == DBNull.Value;
					case @"Notes": return Row[@"Notes"] == DBNull.Value;
					case @"IncludeProviderMFU": return Row[@"IncludeProviderMFU"] == DBNull.Value;
					case @"UserDefined": return Row[@"UserDefined"] == DBNull.Value;
					case @"LicenseCode": return Row[@"LicenseCode"] == DBNull.Value;
					case @"LastModifiedByUid": return Row[@"LastModifiedByUid"] == DBNull.Value;
					case @"LastModifiedDate": return Row[@"LastModifiedDate"] == DBNull.Value;
					// An unknown property name returns false and is not passed to the base class.
					default: return false;
				} // switch
			});
		}

		///<summary>Gets a flag indicating whether the ListChargeTicketDiagnosis has all its required fields set.</summary>
		public override bool IsComplete { get { return Row[@"ChargeTicketDiagnosisUid"] != DBNull.Value && Row[@"Inactive"] != DBNull.Value && Row[@"Name"] != DBNull.Value && Row[@"IncludeProviderMFU"] != DBNull.Value && Row[@"UserDefined"] != DBNull.Value;  } }
		
		///<summary>A function that gets a properties value.</summary>
		/// <param name="propName">The property name of the property to get.</param>
		/// <returns>The property's value as an object.</returns>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				// The Guid columns are returned without a DBNull check, unlike the other columns.
				case @"ChargeTicketDiagnosisUid": return this.ChargeTicketDiagnosisUid;
				case @"ExternalID": return (Row[@"ExternalID"] == DBNull.Value ? null : this.ExternalID);
				// Value-type results are cast to object so the conditional can yield either null
				// or a boxed value; a DBNull column becomes null instead of a default such as
				// false.
				case @"Inactive": return (Row[@"Inactive"] == DBNull.Value ? null : (object)this.Inactive);
				case @"Name": return (Row[@"Name"] == DBNull.Value ? null : this.Name);
				case @"Notes": return (Row[@"Notes"] == DBNull.Value ? null : this.Notes);
				case @"IncludeProviderMFU": return (Row[@"IncludeProviderMFU"] == DBNull.Value ? null : (object)this.IncludeProviderMFU);
				case @"UserDefined": return (Row[@"UserDefined"] == DBNull.Value ? null : (object)this.UserDefined);
				case @"LicenseCode": return (Row[@"LicenseCode"] == DBNull.Value ? null : this.LicenseCode);
				case @"LastModifiedByUid": return this.LastModifiedByUid;
				case @"LastModifiedDate": return (Row[@"LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate);
				// Names not handled here fall through to the base implementation.
				default: return base.GetProperty(propName);
			} // switch
		}

		///<summary>A function that sets a properties value.</summary>
		/// <param name="propName">The property name of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		public override void SetProperty(String propName, Object value)
		{
			switch (propName)
			{
				case @"ChargeTicketDiagnosisUid":
					// A null value is stored as Guid.Empty rather than DBNull, so this column
					// never returns to a null state through this method.
					this.ChargeTicketDiagnosisUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case @"ExternalID":
					if (value == null)
					{
						// A null value writes DBNull straight into the row under the write lock,
						// bypassing the typed setter; the assigned value is also returned as the
						// delegate's result.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"ExternalID"] = DBNull.Value; });
					}
					else
					{
						// Non-null values go through Convert.ChangeType, so any convertible input
						// is accepted, and an input that cannot be converted throws.
						this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case @"Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"Inactive"] = DBNull.Value; });
					}
					else
					{
						this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case @"Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"Name"] = DBNull.Value; });
					}
					else
					{
						this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case @"Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"Notes"] = DBNull.Value; });
					}
					else
					{
						this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case @"IncludeProviderMFU":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"IncludeProviderMFU"] = DBNull.Value; });
					}
					else
					{
						this.IncludeProviderMFU = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case @"UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"UserDefined"] = DBNull.Value; });
					}
					else
					{
						// Convert.ChangeType narrows to Int16 with range checking: the string "1"
						// becomes 1, and an Int32 of 70000 throws OverflowException rather than
						// wrapping.
						this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case @"LicenseCode":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"LicenseCode"] = DBNull.Value; });
					}
					else
					{
						this.LicenseCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case @"LastModifiedByUid":
					// Like ChargeTicketDiagnosisUid, a null value is stored as Guid.Empty here
					// rather than DBNull.
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case @"LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row[@"LastModifiedDate"] = DBNull.Value; });
					}
					else
					{
						// Passing through the LastModifiedDate property means a non-null value is
						// converted to UTC before it is stored; a null value above writes DBNull
						// directly with no conversion.
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					// Property names not handled by this class are delegated to the base
					// implementation.
					base.SetProperty(propName, value);
					break;
			} // switch
		}
		#endregion

	} // public class ListChargeTicketDiagnosisBase
}
