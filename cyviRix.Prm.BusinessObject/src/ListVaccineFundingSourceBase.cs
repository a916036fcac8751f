/*
 * Defines the factory, entity base class and relation collection for ListVaccineFundingSource
 * rows. The factory forwards typed lookups to ObjectFactoryTable just as other entity factories
 * do. The base class reads and writes each property through GetRowValue and SetRowValue on its
 * DataRow, fills defaults for a newly created row under the table's write lock, and registers two
 * child relations from the entity map. GetProperty and SetProperty give name-keyed access that
 * turns DBNull into null and back, and IsDBNullValue checks raw row state under a read lock. The
 * relation class copies related objects into new typed lists for read-only, sorted or filtered
 * use.
 */
namespace cyviRix.Prm.BusinessObject {

using System;

using System.CodeDom.Compiler;

using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


#pragma warning disable 1591 // remove warning on missing comments
#pragma warning disable 1573 // missing comments on params
#pragma warning disable 1587 // xml comment not placed on valid field

#region Factories
[ExcludeFromCodeCoverage]
public class ListVaccineFundingSourceFactory : ObjectFactoryTable<ListVaccineFundingSource> {
	public ListVaccineFundingSourceFactory(ObjectContext context) : base(context) {
	}

	/// <summary>
	/// Wraps the Guid key in a one-element array for the base factory, as the single-key lookups
	/// here all do.
	/// </summary>
	public ListVaccineFundingSource CreateObject(Guid pkvalue) {
		return base.CreateObject(new object[] {pkvalue});
	}

	public ListVaccineFundingSource ReplaceObject(Guid arg0) {
		return base.ReloadObject(new object[] {arg0});
	}

	public ListVaccineFundingSource FindObject(Guid arg0) {
		return base.FindObject(arg0);
	}

	public IEntityObjectList<ListVaccineFundingSource> Find(Qualifier q) {
		return base.Find(q);
	}

	public IEntityObjectList<ListVaccineFundingSource> Find(string qualifierFormat, params object[] parameters) {
		var q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Casts through object because the base stored-procedure result is not statically this typed
	/// list; a mismatched runtime type throws InvalidCastException.
	/// </summary>
	public IEntityObjectList<ListVaccineFundingSource> FetchEntityList(string sSPName, params Object[] args) {
		return (IEntityObjectList<ListVaccineFundingSource>)(object)base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<ListVaccineFundingSource> FindAllObjects() {
		return (IEntityObjectList<ListVaccineFundingSource>)(object)base.FindAllObjects();
	}

	public IEntityObjectList<ListVaccineFundingSource> ReplaceEntityList(string sSPName, params Object[] args) {
		return (IEntityObjectList<ListVaccineFundingSource>)(object)base.Context.ReplaceEntityList(sSPName, args);
	}

	public IEntityObjectList<ListVaccineFundingSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		var q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListVaccineFundingSource>)(object)base.FindWithLimit(limit, q);
	}
}

#endregion

#region Base Class 
[ExcludeFromCodeCoverage]
public class ListVaccineFundingSourceBase : EntityObject<ListVaccineFundingSource> {
	#region Constructors
	/// <summary>
	/// For a newly created row, each default is written only where the column is still DBNull, so
	/// values already in the row survive. Example: an empty new row gets a fresh Guid, UserDefined
	/// 1, Inactive false and LastModifiedDate set to the current UTC time. The work runs under the
	/// write lock keyed by the table name.
	/// </summary>
	public ListVaccineFundingSourceBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
		if (IsCreated){
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {		
				if (Row["VaccineFundingSourceUid"] == System.DBNull.Value)
					Row["VaccineFundingSourceUid"] = Guid.NewGuid();
				if (Row["UserDefined"] == System.DBNull.Value)
					Row["UserDefined"] = (short) 1;
				if (Row["Inactive"] == System.DBNull.Value)
					Row["Inactive"] = false;
				if (Row["LastModifiedDate"] == System.DBNull.Value)
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
			});
		}
		// Both relations use no update or delete rule and are registered under the same names the
		// entity map uses for GetRelationInfo; a name mismatch would pass that call a lookup for a
		// relation the map does not have.
		_ImmunizationHistoryVaccineFundingSource = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVaccineFundingSource", System.Data.Rule.None, System.Data.Rule.None);
		  this.AddRelation<ImmunizationHistory>("ImmunizationHistoryVaccineFundingSource", base.EntityMap.GetRelationInfo("ImmunizationHistoryVaccineFundingSource"), _ImmunizationHistoryVaccineFundingSource);
		_TypeofVaccineDefaultVaccineFundingSource = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultVaccineFundingSource", System.Data.Rule.None, System.Data.Rule.None);
		  this.AddRelation<TypeofVaccineDefault>("TypeofVaccineDefaultVaccineFundingSource", base.EntityMap.GetRelationInfo("TypeofVaccineDefaultVaccineFundingSource"), _TypeofVaccineDefaultVaccineFundingSource);
	}
	#endregion // End of Constructors

	#region Properties
	public virtual Guid VaccineFundingSourceUid {
		get{
			return GetRowValue<Guid>("VaccineFundingSourceUid", false);
		}
		set{
			SetRowValue<Guid>("VaccineFundingSourceUid", value, true);
		}
	}
	public virtual string ExternalID {
		get{
			return GetRowValue<String>("ExternalID", false);
		}
		set{
			SetRowValue<String>("ExternalID", value, false);
		}
	}
	public virtual string Name {
		get{
			return GetRowValue<String>("Name", true);
		}
		set{
			SetRowValue<String>("Name", value, true);
		}
	}
	public virtual short UserDefined {
		get{
			return GetRowValue<short>("UserDefined", true);
		}
		set{
			SetRowValue<short>("UserDefined", value, true);
		}
	}
	public virtual bool Inactive {
		get{
			return GetRowValue<Boolean>("Inactive", true);
		}
		set{
			SetRowValue<Boolean>("Inactive", value, true);
		}
	}
	public virtual string Notes {
		get{
			return GetRowValue<String>("Notes", false);
		}
		set{
			SetRowValue<String>("Notes", value, false);
		}
	}
	public virtual Guid LastModifiedByUid {
		get{
			return GetRowValue<Guid>("LastModifiedByUid", false);
		}
		set{
			SetRowValue<Guid>("LastModifiedByUid", value, false);
		}
	}
	/// <summary>
	/// The row holds UTC and the getter converts to local time; DateTime.MinValue passes through
	/// unchanged, so an unset value is not shifted. Example: a stored 12:00 UTC reads as 14:00 on a
	/// UTC+2 machine. The setter does the reverse, and ToUniversalTime treats an Unspecified Kind
	/// as local.
	/// </summary>
	public virtual DateTime LastModifiedDate {
		get {
			DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
			if(result!=DateTime.MinValue) {
				return result.ToLocalTime();
			}
			return result;
		}
		set {
			DateTime d = (DateTime) Convert.ChangeType( value, typeof(DateTime) );
			SetRowValue<DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
		}
	}
	#endregion

	#region Relations
	/// <summary>
	/// Assigned once in the constructor and handed out by the property below, so every caller
	/// shares the same relation object.
	/// </summary>
	readonly ImmunizationHistoryRelation _ImmunizationHistoryVaccineFundingSource; 
	public ImmunizationHistoryRelation ImmunizationHistoryVaccineFundingSource {
		get {
			return _ImmunizationHistoryVaccineFundingSource;
		}
	}
	readonly TypeofVaccineDefaultRelation _TypeofVaccineDefaultVaccineFundingSource; 
	public TypeofVaccineDefaultRelation TypeofVaccineDefaultVaccineFundingSource {
		get {
			return _TypeofVaccineDefaultVaccineFundingSource;
		}
	}

	#endregion

	#region Standard Methods
	/// <summary>
	/// Reads the raw row under the table's read lock; any name outside the eight listed returns
	/// false rather than throwing.
	/// </summary>
	public override bool IsDBNullValue(string propName) {
		return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		{
			switch (propName){
				case "VaccineFundingSourceUid" : return Row["VaccineFundingSourceUid"] == DBNull.Value;
				case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
				case "Name" : return Row["Name"] == DBNull.Value;
				case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
				case "Inactive" : return Row["Inactive"] == DBNull.Value;
				case "Notes" : return Row["Notes"] == DBNull.Value;
				case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
			}
			return false;
		});
	}

	/// <summary>
	/// Checks only the key, Name, UserDefined and Inactive; ExternalID, Notes, LastModifiedByUid
	/// and LastModifiedDate may be DBNull on a complete object.
	/// </summary>
	public override bool IsComplete {
		get{
			return (
				Row["VaccineFundingSourceUid"] != DBNull.Value
				 && Row["Name"] != DBNull.Value
				 && Row["UserDefined"] != DBNull.Value
				 && Row["Inactive"] != DBNull.Value
			)
			;
		}
	}
	/// <summary>
	/// Nullable columns return null when DBNull; the two Guid properties skip that check and return
	/// whatever the typed getter yields, and unknown names go to the base class.
	/// </summary>
	public override object GetProperty(string propName) {
		switch (propName){
			case "VaccineFundingSourceUid" : return VaccineFundingSourceUid;
			case "ExternalID" : return Row["ExternalID"] == DBNull.Value ? null : (object) ExternalID;
			case "Name" : return Row["Name"] == DBNull.Value ? null : (object) Name;
			case "UserDefined" : return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
			case "Inactive" : return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
			case "Notes" : return Row["Notes"] == DBNull.Value ? null : (object) Notes;
			case "LastModifiedByUid" : return LastModifiedByUid;
			case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
			default: return base.GetProperty(propName);
		}
	}
	/// <summary>
	/// A null for either Guid property becomes Guid.Empty through the typed setter; a null for any
	/// other column writes DBNull straight into the row under the write lock, bypassing the setter.
	/// Non-null values go through Convert.ChangeType, so "5" for UserDefined becomes (short)5,
	/// while an unconvertible value throws.
	/// </summary>
	public override void SetProperty(string propName, object value) {
		switch (propName){
			case "VaccineFundingSourceUid":
				VaccineFundingSourceUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
				break;
			case "ExternalID":
				if(value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["ExternalID"] = DBNull.Value;
					});
				} else {
					ExternalID = (string) Convert.ChangeType( value, typeof(String) );
				}
				break;
			case "Name":
				if(value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["Name"] = DBNull.Value;
					});
				} else {
					Name = (string) Convert.ChangeType( value, typeof(String) );
				}
				break;
			case "UserDefined":
				if(value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["UserDefined"] = DBNull.Value;
					});
				} else {
					UserDefined = (short) Convert.ChangeType( value, typeof(short) );
				}
				break;
			case "Inactive":
				if(value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["Inactive"] = DBNull.Value;
					});
				} else {
					Inactive = (bool) Convert.ChangeType( value, typeof(Boolean) );
				}
				break;
			case "Notes":
				if(value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["Notes"] = DBNull.Value;
					});
				} else {
					Notes = (string) Convert.ChangeType( value, typeof(String) );
				}
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
				break;
			case "LastModifiedDate":
				if(value == null) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return Row["LastModifiedDate"] = DBNull.Value;
					});
				} else {
					// Going through the property setter stores the value converted to UTC, unless
					// it is DateTime.MinValue.
					LastModifiedDate = (DateTime) Convert.ChangeType( value, typeof(DateTime) );
				}
				break;
			default:
				base.SetProperty(propName, value);
				break;
		}
	}
	#endregion
}
#endregion

#region Relation Class 
[ExcludeFromCodeCoverage]
public class ListVaccineFundingSourceRelation : ObjectRelationBase<ListVaccineFundingSource> {
	public ListVaccineFundingSourceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
	}

	public ListVaccineFundingSourceRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
	}

	/// <summary>
	/// Each call builds a new list through the EntityMapFactory, so changing the returned list does
	/// not alter the relation.
	/// </summary>
	public IEntityObjectList<ListVaccineFundingSource> GetReadOnlyList() {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineFundingSource>();
		this.CopyToListAndMakeReadOnly(list);
		return list;
	}
	/// <summary>
	/// Like GetReadOnlyList, each overload returns a fresh copy sorted by one property, several
	/// properties or a custom comparer.
	/// </summary>
	public IEntityObjectList<ListVaccineFundingSource> GetSortedList(string propName, SortDirection dir) {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineFundingSource>();
		this.CopyToListAndSort(list,  propName, dir);
		return list;
	}
	public IEntityObjectList<ListVaccineFundingSource> GetSortedList(string[] propertyNames, SortDirection dir) {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineFundingSource>();
		this.CopyToListAndSort(list, propertyNames, dir);
		return list;
	}
 	public IEntityObjectList<ListVaccineFundingSource> GetSortedList(System.Collections.IComparer comparer) {
		var list = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineFundingSource>();
		this.CopyToListAndSort(list, comparer);
		return list;
	}
	/// <summary>
	/// Hides the base Find with a typed signature; the cast through object throws
	/// InvalidCastException if the base result is not this list type.
	/// </summary>
	public new IEntityObjectList<ListVaccineFundingSource>  Find(string qualifierFormat, params object[] parameters) {
		return (IEntityObjectList<ListVaccineFundingSource>)(object)base.Find(qualifierFormat, parameters);
	}
}
#endregion // End of Relation Class 

} // End of namespace
