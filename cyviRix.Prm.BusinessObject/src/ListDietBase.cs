/*
 * Exposes one row of the ListDiet table as typed properties and lets callers read and write the
 * same columns by string name. The constructor fills defaults into newly created rows and
 * registers two child relations under the names the map lists. GetProperty and SetProperty route
 * each known column name to its typed property, turn DBNull into null and null into DBNull, and
 * pass unknown names to the base class. Row writes for defaults and nulls run under a write lock
 * keyed by the table name, and IsDBNullValue reads under the matching read lock. LastModifiedDate
 * is stored in UTC and handed out in local time.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ListDietBase
	/// <summary>
	/// The base object class for ListDiets.
	/// This class is generated. You should not modify this class.
	/// </summary>
	/// 
	[ExcludeFromCodeCoverage]
	public class ListDietBase : EntityObject<ListDiet>
	{
		public ListDietBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Only objects created in this context get defaults, so rows loaded from the database
			// keep their stored values.
			if (this.IsCreated)
			{
				// Each default is written only while its column is still DBNull, so a value set
				// before this point, such as a primary key supplied at creation, is kept.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (Row["DietUid"] == System.DBNull.Value)
						Row["DietUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					// The cast to short matches the Int16 type that the map's schema gives this
					// column.
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = (short)1;
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

			//Initialize relations
			_CppDietDiet = new CppDietRelation(this, "CppDietDiet", Rule.None, Rule.None);
			// The relation is registered under the same name that the map lists in Relations, and
			// its RelationInfo is looked up by that name, so the two must agree.
			AddRelation("CppDietDiet", emap.GetRelationInfo("CppDietDiet"), _CppDietDiet);
			_VisitDietDiet = new VisitDietRelation(this, "VisitDietDiet", Rule.None, Rule.None);
			AddRelation("VisitDietDiet", emap.GetRelationInfo("VisitDietDiet"), _VisitDietDiet);
		}
		#region Properties


		// DietUid : System.Guid, System.Guid
		public virtual System.Guid DietUid
		{
		get { return GetRowValue<System.Guid>("DietUid", false); }
		set { SetRowValue<System.Guid>("DietUid", value, true); }
		}
		// ExternalID : System.String, System.String
		public virtual System.String ExternalID
		{
		get { return GetRowValue<System.String>("ExternalID", false); }
		set { SetRowValue<System.String>("ExternalID", value, false); }
		}		// Name : System.String, System.String
		public virtual System.String Name
		{
		get { return GetRowValue<System.String>("Name", true); }
		set { SetRowValue<System.String>("Name", value, true); }
		}
		// Notes : System.String, System.String
		public virtual System.String Notes
		{
		get { return GetRowValue<System.String>("Notes", false); }
		set { SetRowValue<System.String>("Notes", value, false); }
		}		// Inactive : System.Boolean, Boolean
		public virtual System.Boolean Inactive
		{
		get { return GetRowValue<System.Boolean>("Inactive", true); }
		set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}		// UserDefined : System.Int16, System.Int16
		public virtual System.Int16 UserDefined
		{
		get { return GetRowValue<System.Int16>("UserDefined", true); }
		set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		// LastModifiedByUid : System.Guid, System.Guid
		public virtual System.Guid LastModifiedByUid
		{
		get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		// LastModifiedDate : System.DateTime, System.DateTime
		public virtual System.DateTime LastModifiedDate
		{
		get
		{
		// DateTime.MinValue stands for an unset value and is returned without conversion so no
		// time zone offset shifts it. For example, a stored 12:00 read on a machine at UTC+2
		// returns 14:00.
		System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
		if (value != System.DateTime.MinValue)
		value = value.ToLocalTime();
		return value;
		}
		set
		{
		// The value is converted to UTC before it is stored, so a local 14:00 at UTC+2 is stored
		// as 12:00; MinValue is stored unchanged.
		System.DateTime utcvalue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
		SetRowValue<System.DateTime>("LastModifiedDate", utcvalue == System.DateTime.MinValue ? utcvalue : utcvalue.ToUniversalTime(), true);
		}
		}
		#endregion
		#region Relationships
		/// <summary>
		/// Get the <see cref="CppDietRelation"/> for this <see cref="ListDiet"/>.
		/// </summary>
		public CppDietRelation CppDietDiet
		{
			get { return _CppDietDiet; }
		}
		private readonly CppDietRelation _CppDietDiet;
		/// <summary>
		/// Get the <see cref="VisitDietRelation"/> for this <see cref="ListDiet"/>.
		/// </summary>
		public VisitDietRelation VisitDietDiet
		{
			get { return _VisitDietDiet; }
		}
		private readonly VisitDietRelation _VisitDietDiet;
		#endregion
		#region IEntityObject Members

		public override bool IsDBNullValue(string propName)
		{
			// An unknown property name returns false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "DietUid": return Row["DietUid"] == System.DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// An object counts as complete only when all four of these columns are non-null;
				// the other columns may still be DBNull.
				return Row["DietUid"] != System.DBNull.Value
				&& Row["Name"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value;
			}
		}
		#endregion
		#region Public Properties Accessor
		/// <summary>
		/// Get/Set a property by string value.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null when the row holds DBNull, so callers get null instead
			// of a default value. DietUid and LastModifiedByUid are read directly through their
			// typed getters.
			switch (propName)
			{
				case "DietUid":
				return DietUid;
				case "ExternalID":
				if (Row["ExternalID"] == System.DBNull.Value) return null;
				return ExternalID;
				case "Name":
				if (Row["Name"] == System.DBNull.Value) return null;
				return Name;
				case "Notes":
				if (Row["Notes"] == System.DBNull.Value) return null;
				return Notes;
				case "Inactive":
				if (Row["Inactive"] == System.DBNull.Value) return null;
				return Inactive;
				case "UserDefined":
				if (Row["UserDefined"] == System.DBNull.Value) return null;
				return UserDefined;
				case "LastModifiedByUid":
				return LastModifiedByUid;
				case "LastModifiedDate":
				if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
				// This goes through the getter, so the caller receives local time.
				return LastModifiedDate;
				default:
				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock and skips the
		/// typed setter. Any other value passes through Convert.ChangeType, which throws when it
		/// can't convert the value.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "DietUid":
				// Null becomes Guid.Empty here, not DBNull. Any other value must already be a
				// Guid, because Convert.ChangeType returns a Guid unchanged but cannot turn other
				// types, strings included, into one.
				DietUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
				case "ExternalID":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["ExternalID"] = System.DBNull.Value); break; }
				ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Name":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["Name"] = System.DBNull.Value); break; }
				Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Notes":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["Notes"] = System.DBNull.Value); break; }
				Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Inactive":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["Inactive"] = System.DBNull.Value); break; }
				// Strings such as "True" and numbers both convert; any nonzero number becomes
				// true.
				Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "UserDefined":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["UserDefined"] = System.DBNull.Value); break; }
				// Values outside the Int16 range, such as 40000, raise an OverflowException.
				UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
				case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
				case "LastModifiedDate":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); break; }
				// The typed setter then converts the value to UTC before storing it.
				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
				default:
				// Names that aren't columns of this table are handled by the base entity class.
				base.SetProperty(propName, value);
				break;
			}
		}

		#endregion
	}
	#endregion
}
