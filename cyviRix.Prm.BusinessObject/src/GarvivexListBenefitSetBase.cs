/*
 * A typed business object over one DataRow of the GarvivexListBenefitSet table. The strongly typed
 * properties read and write columns through GetRowValue and SetRowValue. GetProperty and
 * SetProperty dispatch string names to those same properties, turning DBNull into null on the way
 * out and null into DBNull on the way in. When an object is newly created, the constructor fills
 * defaults under the context's write lock for this table. Every object then registers its
 * one-to-many GarvivexInsurancePlanBenefitSet relation. LastModifiedDate is kept in UTC in the row
 * and shown in local time.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <see cref = "GarvivexListBenefitSet"/> generated base business class for the data in the table GarvivexListBenefitSet
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListBenefitSetBase : EntityObject<GarvivexListBenefitSet>
	{
		#region Private

		/// <summary>
		/// Built once in the constructor and exposed unchanged through the
		/// GarvivexInsurancePlanBenefitSet property.
		/// </summary>
		private readonly GarvivexInsurancePlanRelation _GarvivexInsurancePlanBenefitSet;

		#endregion

		#region Constructors

		/// <summary>
		/// Defaults apply only when IsCreated is set, and only to columns still holding DBNull, so
		/// any value already in the row is kept.
		/// </summary>
		public GarvivexListBenefitSetBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Apply default values.
			if (IsCreated) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
			{

				if (Row["BenefitSetUid"] == DBNull.Value) { Row["BenefitSetUid"] = Guid.NewGuid(); }
				if (Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
				if (Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = (short) 1; }
				// Stored as UTC so that the LastModifiedDate getter's ToLocalTime and the setter's
				// ToUniversalTime stay consistent with it.
				if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
			});

			_GarvivexInsurancePlanBenefitSet = new GarvivexInsurancePlanRelation(this, "GarvivexInsurancePlanBenefitSet", Rule.None, Rule.None);
			
			// The relation name must match an entry in the map, because GetRelationInfo looks the
			// relation up by that string.
			AddRelation("GarvivexInsurancePlanBenefitSet", EntityMap.GetRelationInfo("GarvivexInsurancePlanBenefitSet"), _GarvivexInsurancePlanBenefitSet);
		}

		#endregion
		#region Object Properties

		public virtual System.Guid BenefitSetUid
		{
			get { return (System.Guid) GetRowValue<System.Guid>("BenefitSetUid", false); }
			set { SetRowValue<System.Guid>("BenefitSetUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return (string) GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual bool Inactive
		{
			get { return (bool) GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Name
		{
			get { return (string) GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		public virtual string ANSICode
		{
			get { return (string) GetRowValue<string>("ANSICode", false); }
			set { SetRowValue<string>("ANSICode", value, false); }
		}

		public virtual string Notes
		{
			get { return (string) GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual short UserDefined
		{
			get { return (short) GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return (System.Guid) GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get 
            {
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unconverted in both the getter and the
                // setter, so an unset value reads back as MinValue unchanged.
                if (value == System.DateTime.MinValue)
                    return value;
                else
                    return value.ToLocalTime(); 
            }
			set 
            {
                System.DateTime value2 = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));

				// ToUniversalTime leaves a value of Kind Utc as it is, but treats Local and
				// Unspecified values as machine-local time and shifts them by the zone offset.
				SetRowValue<System.DateTime>("LastModifiedDate", ((value2 == System.DateTime.MinValue)?(value2):value2.ToUniversalTime()), true); 
            }
		}
		#endregion

		#region Object Relations

		public GarvivexInsurancePlanRelation GarvivexInsurancePlanBenefitSet
		{
			get { return _GarvivexInsurancePlanBenefitSet; }
		}

		#endregion

		#region Public Methods

		public override bool IsDBNullValue(string propName)
		{
            // The column is read under the table's read lock; unknown names return false instead
            // of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
            {
			    switch (propName)
			    {
				    case "BenefitSetUid":
					    return this.Row["BenefitSetUid"] == DBNull.Value;
				    case "ExternalID":
					    return this.Row["ExternalID"] == DBNull.Value;
				    case "Inactive":
					    return this.Row["Inactive"] == DBNull.Value;
				    case "Name":
					    return this.Row["Name"] == DBNull.Value;
				    case "ANSICode":
					    return this.Row["ANSICode"] == DBNull.Value;
				    case "Notes":
					    return this.Row["Notes"] == DBNull.Value;
				    case "UserDefined":
					    return this.Row["UserDefined"] == DBNull.Value;
				    case "LastModifiedByUid":
					    return this.Row["LastModifiedByUid"] == DBNull.Value;
				    case "LastModifiedDate":
					    return this.Row["LastModifiedDate"] == DBNull.Value;

				    default:
					    return false;
			    }
            }
            );
		}

		public override bool IsComplete
		{
			get
			{
				// Checks four columns. A newly created object already has its key, Inactive and
				// UserDefined defaulted, so Name is the one that the caller must set.
				return Row["BenefitSetUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Gets the value of a property (using a string instead of the strongly-typed accessors).
		/// </summary>
		/// <param name = "propName"></param>
		/// <returns></returns>
		/// <exception cref = "ArgumentException" />
		public override object GetProperty(string propName)
		{
			// BenefitSetUid and LastModifiedByUid go straight to their accessors with no DBNull
			// check; unknown names are passed to the base class.
			switch (propName)
			{
				case "BenefitSetUid":
					return BenefitSetUid;
				case "ExternalID":
					if (this.Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				case "Inactive":
					if (this.Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "Name":
					if (this.Row["Name"] == DBNull.Value)
						return null;
					return Name;
				case "ANSICode":
					if (this.Row["ANSICode"] == DBNull.Value)
						return null;
					return ANSICode;
				case "Notes":
					if (this.Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				case "UserDefined":
					if (this.Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of a property (using a string instead of the strongly-typed accessors).
		/// </summary>
		/// <param name = "propName"></param>
		/// <param name = "value"></param>
		/// <exception cref = "ArgumentException" />
		/// <exception cref = "InvalidCastException" />
		public override void SetProperty(string propName, object value)
		{
			// A null value writes DBNull directly under the write lock and bypasses the typed
			// setter. For the two Guid properties, null becomes Guid.Empty instead. Other values
			// go through Convert.ChangeType, so "3" for UserDefined becomes 3, "abc" throws
			// FormatException, and 70000 throws OverflowException.
			switch (propName)
			{
				case "BenefitSetUid":
					// Guid does not implement IConvertible, so Convert.ChangeType accepts only a
					// value that is already a Guid; a Guid string throws InvalidCastException.
					BenefitSetUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ExternalID"] = DBNull.Value); }
					else { ExternalID = (string) Convert.ChangeType(value, typeof(string)); }
					break;
				case "Inactive":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value); }
					else { Inactive = (bool) Convert.ChangeType(value, typeof(bool)); }
					break;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Name"] = DBNull.Value); }
					else { Name = (string) Convert.ChangeType(value, typeof(string)); }
					break;
				case "ANSICode":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ANSICode"] = DBNull.Value); }
					else { ANSICode = (string) Convert.ChangeType(value, typeof(string)); }
					break;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value); }
					else { Notes = (string) Convert.ChangeType(value, typeof(string)); }
					break;
				case "UserDefined":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value); }
					else { UserDefined = (short) Convert.ChangeType(value, typeof(short)); }
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
                    if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); }
                    else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}
