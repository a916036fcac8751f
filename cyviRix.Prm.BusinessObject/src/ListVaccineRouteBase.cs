/*
 * Wraps one ListVaccineRoute DataRow as a typed object. The constructor fills defaults into a
 * newly created row and attaches two child relations. Typed properties read and write the row
 * through GetRowValue and SetRowValue. GetProperty and SetProperty give name-based access that
 * maps DBNull to null and back, and several row reads and writes run under the context's per-table
 * read or write lock. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Represents a value for or a list of values for the ListVaccineRoute business object.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListVaccineRouteBase : EntityObject<ListVaccineRoute>  {
	
		/// <summary>
		/// Both relation fields are readonly and set once in the constructor; the matching
		/// properties return these same instances.
		/// </summary>
		private readonly ImmunizationHistoryRelation _ImmunizationHistoryVaccineRoute;
		private readonly TypeofVaccineDefaultRelation _TypeofVaccineDefaultVaccineRoute;

		/// <summary>
		/// Defaults apply only when IsCreated is true, and only to columns still DBNull, so values
		/// already in the row are kept. For example, an empty new row gets a fresh Guid key,
		/// UserDefined 1, Inactive false and the current UTC time as LastModifiedDate, all under
		/// one write lock on the table.
		/// </summary>
		public ListVaccineRouteBase(DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext) {
			if(IsCreated) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  {
				if(Row["VaccineRouteUid"] == DBNull.Value) Row["VaccineRouteUid"] = Guid.NewGuid();
				if(Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
				if(Row["Inactive"] == DBNull.Value) Row["Inactive"] = (bool)false;
				if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
			});}
			// The same relation name is passed to the relation object, to AddRelation and to
			// emap.GetRelationInfo, so the three must stay identical.
			_ImmunizationHistoryVaccineRoute = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVaccineRoute", Rule.None, Rule.None);
			AddRelation<ImmunizationHistory>("ImmunizationHistoryVaccineRoute", emap.GetRelationInfo("ImmunizationHistoryVaccineRoute"), _ImmunizationHistoryVaccineRoute);
			_TypeofVaccineDefaultVaccineRoute = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultVaccineRoute", Rule.None, Rule.None);
			AddRelation<TypeofVaccineDefault>("TypeofVaccineDefaultVaccineRoute", emap.GetRelationInfo("TypeofVaccineDefaultVaccineRoute"), _TypeofVaccineDefaultVaccineRoute);
		}
			
			
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.VaccineRouteUid"/> property.</summary>
		public virtual Guid VaccineRouteUid {
			get { return GetRowValue<Guid>("VaccineRouteUid", false);}
			set { SetRowValue<Guid>("VaccineRouteUid", value, true); }
		}
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.ExternalID"/> property.</summary>
		public virtual String ExternalID {
			get { return GetRowValue<String>("ExternalID", false);}
			set { SetRowValue<String>("ExternalID", value, false); }
		}
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.Name"/> property.</summary>
		public virtual String Name {
			get { return GetRowValue<String>("Name", true);}
			set { SetRowValue<String>("Name", value, true); }
		}
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.UserDefined"/> property.</summary>
		public virtual Int16 UserDefined {
			get { return GetRowValue<Int16>("UserDefined", true);}
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.Inactive"/> property.</summary>
		public virtual Boolean Inactive {
			get { return GetRowValue<Boolean>("Inactive", true);}
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.Notes"/> property.</summary>
		public virtual String Notes {
			get { return GetRowValue<String>("Notes", false);}
			set { SetRowValue<String>("Notes", value, false); }
		}
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.LastModifiedByUid"/> property.</summary>
		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false);}
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>Gets or sets the value for the <see cref="ListVaccineRoute.LastModifiedDate"/> property.</summary>
		public virtual DateTime LastModifiedDate {
			// The row holds UTC; a stored value is converted to local time, while
			// DateTime.MinValue is returned unchanged so the empty marker is not shifted.
			get { DateTime utc = GetRowValue<DateTime>("LastModifiedDate", true); return utc != DateTime.MinValue ? utc.ToLocalTime() : utc; }
			// Convert.ChangeType leaves a DateTime as is. The value is then converted to UTC
			// before storing, except MinValue. An Unspecified kind is treated as local by
			// ToUniversalTime, so 10:00 entered at UTC+2 is stored as 08:00.
			set { DateTime local = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", local != DateTime.MinValue ? local.ToUniversalTime() : local, true); }
		}
		/// <summary>Gets the value for the ImmunizationHistory relation.</summary>
		public ImmunizationHistoryRelation ImmunizationHistoryVaccineRoute {
			get { return _ImmunizationHistoryVaccineRoute; }
		}
		/// <summary>Gets the value for the TypeofVaccineDefault relation.</summary>
		public TypeofVaccineDefaultRelation TypeofVaccineDefaultVaccineRoute {
			get { return _TypeofVaccineDefaultVaccineRoute; }
		}

		/// <summary>
		/// Runs under the table's read lock; an unknown property name returns false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  { switch(propName) { 
			case "VaccineRouteUid":
				return Row["VaccineRouteUid"] == DBNull.Value;
			case "ExternalID":
				return Row["ExternalID"] == DBNull.Value;
			case "Name":
				return Row["Name"] == DBNull.Value;
			case "UserDefined":
				return Row["UserDefined"] == DBNull.Value;
			case "Inactive":
				return Row["Inactive"] == DBNull.Value;
			case "Notes":
				return Row["Notes"] == DBNull.Value;
			case "LastModifiedByUid":
				return Row["LastModifiedByUid"] == DBNull.Value;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value;
 default: break;}return false;});}
		/// <summary>
		/// Checks only the key, Name, UserDefined and Inactive columns for a non-DBNull value.
		/// </summary>
		public override bool IsComplete { get { return Row["VaccineRouteUid"] != DBNull.Value &&
Row["Name"] != DBNull.Value &&
Row["UserDefined"] != DBNull.Value &&
Row["Inactive"] != DBNull.Value &&
true; }}
		/// <summary>
		/// Nullable columns return null when the row holds DBNull; the two Guid columns go straight
		/// to their typed getters without that check, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) { switch(propName) {
			case "VaccineRouteUid":
				return VaccineRouteUid;
			case "ExternalID":
				if(Row["ExternalID"] == DBNull.Value) return null;
				return ExternalID;
			case "Name":
				if(Row["Name"] == DBNull.Value) return null;
				return Name;
			case "UserDefined":
				if(Row["UserDefined"] == DBNull.Value) return null;
				return UserDefined;
			case "Inactive":
				if(Row["Inactive"] == DBNull.Value) return null;
				return Inactive;
			case "Notes":
				if(Row["Notes"] == DBNull.Value) return null;
				return Notes;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				if(Row["LastModifiedDate"] == DBNull.Value) return null;
				return LastModifiedDate;
			default:
				return (base.GetProperty(propName));
		}}
		/// <summary>
		/// A null for a Guid column becomes Guid.Empty rather than DBNull. For the other columns,
		/// null writes DBNull directly under the write lock, bypassing the typed setter and its UTC
		/// conversion. Non-null values pass through Convert.ChangeType, which throws for values it
		/// cannot convert, such as "abc" or 40000 for UserDefined.
		/// </summary>
		public override void SetProperty(string propName, object value) { switch(propName) {
			case "VaccineRouteUid":
				VaccineRouteUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "ExternalID":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); break; }
				ExternalID = (String) Convert.ChangeType(value, typeof(String));
				break;
			case "Name":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); break; }
				Name = (String) Convert.ChangeType(value, typeof(String));
				break;
			case "UserDefined":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); break; }
				UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
				break;
			case "Inactive":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); break; }
				Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
				break;
			case "Notes":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); break; }
				Notes = (String) Convert.ChangeType(value, typeof(String));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "LastModifiedDate":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break; }
				LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				break;
			default:
				base.SetProperty(propName, value);
				break;
		}}
	}
}
