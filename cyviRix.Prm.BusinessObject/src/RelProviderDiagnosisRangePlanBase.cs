using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json.Linq;
using System.Reflection;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{

[ExcludeFromCodeCoverage]
public class RelProviderDiagnosisRangePlanBase : EntityObject<RelProviderDiagnosisRangePlan>
{

	#region Constructor

	public RelProviderDiagnosisRangePlanBase(DataRow aRow, ObjectContext aContext)
	  :
		base(aRow, aContext)
	{
		// Is this a new row in the table?  (e.g., created and added using a factory)
		if (IsCreated)
		{
			// Defaults are filled only on new rows and only where the column is still DBNull, so
			// values set before construction, such as a key passed to the factory, are kept. The
			// write lock keeps these checks and assignments atomic against other users of the same
			// table.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (Row["RelProviderDiagnosisRangePlanUid"] == DBNull.Value)
					Row["RelProviderDiagnosisRangePlanUid"] = Guid.NewGuid();
				if (Row["DisplayOrder"] == DBNull.Value)
					Row["DisplayOrder"] = 1;
				if (Row["Inactive"] == DBNull.Value)
					Row["Inactive"] = false;
				if (Row["UserDefined"] == DBNull.Value)
					Row["UserDefined"] = 1;
				// The timestamp is stored in UTC; the LastModifiedDate getter converts it to local
				// time on read.
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
			});
		}

		// Relation names registered here must match the names passed to GetRelationInfo and used
		// by GetProperty for the related objects.
		AddRelation("ClinicCenter", 
			base.EntityMap.GetRelationInfo("ClinicCenter"));
		AddRelation("DiagnosisRangePlan", 
			base.EntityMap.GetRelationInfo("DiagnosisRangePlan"));
		AddRelation("DiagnosisSearchDefinition", 
			base.EntityMap.GetRelationInfo("DiagnosisSearchDefinition"));
		AddRelation("DpnGroup", 
			base.EntityMap.GetRelationInfo("DpnGroup"));
		AddRelation("Provider", 
			base.EntityMap.GetRelationInfo("Provider"));
	}

	#endregion


	#region Properties

	public virtual System.Guid RelProviderDiagnosisRangePlanUid
	{
		get {
			return  GetRowValue<System.Guid>("RelProviderDiagnosisRangePlanUid", false);
		}
		set {
			SetRowValue<System.Guid>("RelProviderDiagnosisRangePlanUid", value, true);
		}
	}
	
	public virtual System.Guid DiagnosisRangePlanUid
	{
		get {
			return  GetRowValue<System.Guid>("DiagnosisRangePlanUid", false);
		}
		set {
			SetRowValue<System.Guid>("DiagnosisRangePlanUid", value, true);
		}
	}
	
	public virtual System.Guid DiagnosisSearchDefinitionUid
	{
		get {
			return  GetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", false);
		}
		set {
			SetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", value, true);
		}
	}
	
	public virtual System.Guid DpnGroupUid
	{
		get {
			return  GetRowValue<System.Guid>("DpnGroupUid", false);
		}
		set {
			SetRowValue<System.Guid>("DpnGroupUid", value, true);
		}
	}
	
	public virtual System.Guid ProviderUid
	{
		get {
			return  GetRowValue<System.Guid>("ProviderUid", false);
		}
		set {
			// ProviderUid, ClinicCenterUid and LastModifiedByUid pass false as the last flag while
			// the required keys pass true; IsComplete does not check ProviderUid or
			// ClinicCenterUid, so a record may exist with no provider or clinic.
			SetRowValue<System.Guid>("ProviderUid", value, false);
		}
	}
	
	public virtual System.Guid ClinicCenterUid
	{
		get {
			return  GetRowValue<System.Guid>("ClinicCenterUid", false);
		}
		set {
			SetRowValue<System.Guid>("ClinicCenterUid", value, false);
		}
	}
	
	public virtual System.Int16 DisplayOrder
	{
		get {
			return  GetRowValue<System.Int16>("DisplayOrder", true);
		}
		set {
			SetRowValue<System.Int16>("DisplayOrder", value, true);
		}
	}
	
	public virtual System.Boolean Inactive
	{
		get {
			return  GetRowValue<System.Boolean>("Inactive", true);
		}
		set {
			SetRowValue<System.Boolean>("Inactive", value, true);
		}
	}
	
	public virtual string Notes
	{
		get {
			return  GetRowValue<string>("Notes", false);
		}
		set {
			SetRowValue<string>("Notes", value, false);
		}
	}
	
	public virtual System.Int16 UserDefined
	{
		get {
			return  GetRowValue<System.Int16>("UserDefined", true);
		}
		set {
			SetRowValue<System.Int16>("UserDefined", value, true);
		}
	}
	
	public virtual System.Guid LastModifiedByUid
	{
		get {
			return  GetRowValue<System.Guid>("LastModifiedByUid", false);
		}
		set {
			SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
	}
	
	public virtual DateTime LastModifiedDate
	{
		get {
			DateTime v =  GetRowValue<DateTime>("LastModifiedDate", true);
			// DateTime.MinValue is passed through unconverted, since converting it to local time
			// could shift it below the minimum in zones east of UTC and it marks an unset date.
			return (v == DateTime.MinValue ? v : v.ToLocalTime());
		}
		set {
			DateTime v = Convert.ToDateTime(value);
			// A MinValue date is stored as is; any other value is converted to UTC, so the column
			// always holds UTC and the getter converts back to local time.
			SetRowValue<DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true);
		}
	}





	#region Relationship Properties

	public virtual ListClinicCenter ClinicCenter 
	{
		get 
		{
			//  It is common for a child to call its parent's relationship property directly
			//  in a new record before it has been saved.  In this case, we check here if the 
			//  column value is null and just return the related object.

			object colValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClinicCenterUid"]);
			// A new record may not have its foreign key set yet; DBNull returns null instead of
			// attempting a lookup.
			if (colValue != DBNull.Value)
				return (ListClinicCenter)GetRelatedObject("ListClinicCenter",  colValue);
			else
				return null;
		}
		set 
		{
			SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
		}
	}
	public virtual ListClinicCenter ClinicCenterPreferred 
	{
		get 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				//  Use this property if you would prefer to return a localized object.
				//
				//	-Check to see if there is an existing ListClinicCenter object in the Context already 
				//	 that represents this parent.  You can use the ObjectContext.GetObjectFromTable
				//	 method for this.
				//
				//	-If we didn't find it in the context, we will attempt to load it 
				//	 from our backend connector, if specified.
				object colValue = Row["ClinicCenterUid"];
				// Unlike the plain getter, the column read and the lookup both run inside the read
				// lock, and the object is resolved with Preferred load rules.
				if (colValue != DBNull.Value)
					return this.Context.GetObjectFromTable<ListClinicCenter>(colValue, ObjectContext.LoadRules.Preferred);
				else
					return null;
			});
		}
		set 
		{
			//	Use this property to ensure that the object is moved to this context, if it exists already
			//	in another context.

			SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
		}
	}
	public virtual ListDiagnosisRangePlan DiagnosisRangePlan 
	{
		get 
		{
			//  It is common for a child to call its parent's relationship property directly
			//  in a new record before it has been saved.  In this case, we check here if the 
			//  column value is null and just return the related object.

			object colValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiagnosisRangePlanUid"]);
			if (colValue != DBNull.Value)
				return (ListDiagnosisRangePlan)GetRelatedObject("ListDiagnosisRangePlan",  colValue);
			else
				return null;
		}
		set 
		{
			SetRelatedObject(value, "DiagnosisRangePlanUid", "DiagnosisRangePlanUid");
		}
	}
	public virtual ListDiagnosisRangePlan DiagnosisRangePlanPreferred 
	{
		get 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				//  Use this property if you would prefer to return a localized object.
				//
				//	-Check to see if there is an existing ListDiagnosisRangePlan object in the Context already 
				//	 that represents this parent.  You can use the ObjectContext.GetObjectFromTable
				//	 method for this.
				//
				//	-If we didn't find it in the context, we will attempt to load it 
				//	 from our backend connector, if specified.
				object colValue = Row["DiagnosisRangePlanUid"];
				if (colValue != DBNull.Value)
					return this.Context.GetObjectFromTable<ListDiagnosisRangePlan>(colValue, ObjectContext.LoadRules.Preferred);
				else
					return null;
			});
		}
		set 
		{
			//	Use this property to ensure that the object is moved to this context, if it exists already
			//	in another context.

			SetRelatedObject(value, "DiagnosisRangePlanUid", "DiagnosisRangePlanUid");
		}
	}
	public virtual ListDiagnosisSearchDefinition DiagnosisSearchDefinition 
	{
		get 
		{
			//  It is common for a child to call its parent's relationship property directly
			//  in a new record before it has been saved.  In this case, we check here if the 
			//  column value is null and just return the related object.

			object colValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiagnosisSearchDefinitionUid"]);
			if (colValue != DBNull.Value)
				return (ListDiagnosisSearchDefinition)GetRelatedObject("ListDiagnosisSearchDefinition",  colValue);
			else
				return null;
		}
		set 
		{
			SetRelatedObject(value, "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid");
		}
	}
	public virtual ListDiagnosisSearchDefinition DiagnosisSearchDefinitionPreferred 
	{
		get 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				//  Use this property if you would prefer to return a localized object.
				//
				//	-Check to see if there is an existing ListDiagnosisSearchDefinition object in the Context already 
				//	 that represents this parent.  You can use the ObjectContext.GetObjectFromTable
				//	 method for this.
				//
				//	-If we didn't find it in the context, we will attempt to load it 
				//	 from our backend connector, if specified.
				object colValue = Row["DiagnosisSearchDefinitionUid"];
				if (colValue != DBNull.Value)
					return this.Context.GetObjectFromTable<ListDiagnosisSearchDefinition>(colValue, ObjectContext.LoadRules.Preferred);
				else
					return null;
			});
		}
		set 
		{
			//	Use this property to ensure that the object is moved to this context, if it exists already
			//	in another context.

			SetRelatedObject(value, "DiagnosisSearchDefinitionUid", "DiagnosisSearchDefinitionUid");
		}
	}
	public virtual ListDpnGroup DpnGroup 
	{
		get 
		{
			//  It is common for a child to call its parent's relationship property directly
			//  in a new record before it has been saved.  In this case, we check here if the 
			//  column value is null and just return the related object.

			object colValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DpnGroupUid"]);
			if (colValue != DBNull.Value)
				return (ListDpnGroup)GetRelatedObject("ListDpnGroup",  colValue);
			else
				return null;
		}
		set 
		{
			SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
		}
	}
	public virtual ListDpnGroup DpnGroupPreferred 
	{
		get 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				//  Use this property if you would prefer to return a localized object.
				//
				//	-Check to see if there is an existing ListDpnGroup object in the Context already 
				//	 that represents this parent.  You can use the ObjectContext.GetObjectFromTable
				//	 method for this.
				//
				//	-If we didn't find it in the context, we will attempt to load it 
				//	 from our backend connector, if specified.
				object colValue = Row["DpnGroupUid"];
				if (colValue != DBNull.Value)
					return this.Context.GetObjectFromTable<ListDpnGroup>(colValue, ObjectContext.LoadRules.Preferred);
				else
					return null;
			});
		}
		set 
		{
			//	Use this property to ensure that the object is moved to this context, if it exists already
			//	in another context.

			SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
		}
	}
	public virtual Provider Provider 
	{
		get 
		{
			//  It is common for a child to call its parent's relationship property directly
			//  in a new record before it has been saved.  In this case, we check here if the 
			//  column value is null and just return the related object.

			object colValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
			if (colValue != DBNull.Value)
				return (Provider)GetRelatedObject("Provider",  colValue);
			else
				return null;
		}
		set 
		{
			// The Provider relation joins this row's ProviderUid to the provider's PersonUid, not
			// to a column named ProviderUid, unlike the other relations.
			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}
	public virtual Provider ProviderPreferred 
	{
		get 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				//  Use this property if you would prefer to return a localized object.
				//
				//	-Check to see if there is an existing Provider object in the Context already 
				//	 that represents this parent.  You can use the ObjectContext.GetObjectFromTable
				//	 method for this.
				//
				//	-If we didn't find it in the context, we will attempt to load it 
				//	 from our backend connector, if specified.
				object colValue = Row["ProviderUid"];
				if (colValue != DBNull.Value)
					return this.Context.GetObjectFromTable<Provider>(colValue, ObjectContext.LoadRules.Preferred);
				else
					return null;
			});
		}
		set 
		{
			//	Use this property to ensure that the object is moved to this context, if it exists already
			//	in another context.

			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}
	#endregion

	#endregion



	#region Public Methods

	/// <summary>
	/// Unknown property names return false rather than throwing, so a misspelled name reads as a
	/// non-null value.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		{
			switch (propName)
			{
				case "RelProviderDiagnosisRangePlanUid":
					return Row["RelProviderDiagnosisRangePlanUid"] == DBNull.Value;
				case "DiagnosisRangePlanUid":
					return Row["DiagnosisRangePlanUid"] == DBNull.Value;
				case "DiagnosisSearchDefinitionUid":
					return Row["DiagnosisSearchDefinitionUid"] == DBNull.Value;
				case "DpnGroupUid":
					return Row["DpnGroupUid"] == DBNull.Value;
				case "ProviderUid":
					return Row["ProviderUid"] == DBNull.Value;
				case "ClinicCenterUid":
					return Row["ClinicCenterUid"] == DBNull.Value;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				default:
					return false;
			}
		});
	}


	/// <summary>
	/// Required columns are the primary key, the plan, search definition and group keys,
	/// DisplayOrder, Inactive and UserDefined; the constructor defaults cover all required columns
	/// except the three foreign keys, which callers must set. This getter reads the row without
	/// taking the table lock.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			//	NOTES:
			//		Returns true if the entity has at least 
			//		all of its required properties filled in.

			return
				(Row["RelProviderDiagnosisRangePlanUid"] != DBNull.Value) &&
				(Row["DiagnosisRangePlanUid"] != DBNull.Value) &&
				(Row["DiagnosisSearchDefinitionUid"] != DBNull.Value) &&
				(Row["DpnGroupUid"] != DBNull.Value) &&
				(Row["DisplayOrder"] != DBNull.Value) &&
				(Row["Inactive"] != DBNull.Value) &&
				(Row["UserDefined"] != DBNull.Value);
		}
	}

	#endregion



	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			case "RelProviderDiagnosisRangePlanUid":
				return this.RelProviderDiagnosisRangePlanUid;
			case "DiagnosisRangePlanUid":
				return this.DiagnosisRangePlanUid;
			case "DiagnosisSearchDefinitionUid":
				return this.DiagnosisSearchDefinitionUid;
			case "DpnGroupUid":
				return this.DpnGroupUid;
			case "ProviderUid":
				return this.ProviderUid;
			case "ClinicCenterUid":
				return this.ClinicCenterUid;
			case "DisplayOrder":
				// Nullable columns return a boxed null when the column holds DBNull, so callers
				// can tell an unset value from zero, false or MinValue; the Guid columns above
				// return the typed getter's value instead.
				return (Row["DisplayOrder"] == DBNull.Value ? (short?)null : DisplayOrder);
			case "Inactive":
				return (Row["Inactive"] == DBNull.Value ? (bool?)null : Inactive);
			case "Notes":
				return (Row["Notes"] == DBNull.Value ? (string)null : Notes);
			case "UserDefined":
				return (Row["UserDefined"] == DBNull.Value ? (short?)null : UserDefined);
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			case "LastModifiedDate":
				return (Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate);
			case "ClinicCenter":
				return this.ClinicCenter;
			case "DiagnosisRangePlan":
				return this.DiagnosisRangePlan;
			case "DiagnosisSearchDefinition":
				return this.DiagnosisSearchDefinition;
			case "DpnGroup":
				return this.DpnGroup;
			case "Provider":
				return this.Provider;
		}
		// Names not listed here, including unknown ones, are resolved by the base class.
		return base.GetProperty(propName);
	}


	public override void SetProperty(string propName, object value)
	{
		switch (propName)
		{
			case "RelProviderDiagnosisRangePlanUid":
				// A null value becomes Guid.Empty rather than DBNull, so these Guid columns can
				// never be cleared to DBNull through SetProperty, unlike DisplayOrder, Inactive,
				// Notes, UserDefined and LastModifiedDate.
				this.RelProviderDiagnosisRangePlanUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "DiagnosisRangePlanUid":
				this.DiagnosisRangePlanUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "DiagnosisSearchDefinitionUid":
				this.DiagnosisSearchDefinitionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "DpnGroupUid":
				this.DpnGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ProviderUid":
				this.ProviderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ClinicCenterUid":
				this.ClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "DisplayOrder":
				// For nullable value columns a null value writes DBNull directly under the table
				// write lock and returns, bypassing the typed setter, which cannot hold null.
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    { 
                        // The assignment expression yields DBNull, which is returned only because
                        // the write-lock helper takes a function with a result.
                        object dbValue = Row["DisplayOrder"] = System.DBNull.Value;
                        return dbValue;
                    });
					return;
				}
				this.DisplayOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
			case "Inactive":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    { 
                        object dbValue = Row["Inactive"] = System.DBNull.Value;
                        return dbValue;
                    });
					return;
				}
				this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "Notes":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    { 
                        object dbValue = Row["Notes"] = System.DBNull.Value;
                        return dbValue;
                    });
					return;
				}
				this.Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "UserDefined":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    { 
                        object dbValue = Row["UserDefined"] = System.DBNull.Value;
                        return dbValue;
                    });
					return;
				}
				this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
			case "LastModifiedByUid":
				this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    { 
                        object dbValue = Row["LastModifiedDate"] = System.DBNull.Value;
                        return dbValue;
                    });
					return;
				}
				this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			default:
				// Names not handled here are passed to the base class, which decides what an
				// unknown name does.
				base.SetProperty(propName, value);
				break;
		}
	}

}


[ExcludeFromCodeCoverage]
public class RelProviderDiagnosisRangePlanRelation : ObjectRelationBase<RelProviderDiagnosisRangePlan>
{
	#region Constructor

	public RelProviderDiagnosisRangePlanRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
	{
	}

	public RelProviderDiagnosisRangePlanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
	{
	}
	#endregion



	#region Public Methods

	/// <summary>
	/// The returned list is a copy made read-only; changes to the relation afterwards are not
	/// reflected in it.
	/// </summary>
	public IEntityObjectList<RelProviderDiagnosisRangePlan> GetReadOnlyList()
	{
		IEntityObjectList<RelProviderDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderDiagnosisRangePlan>();
		base.CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// Each GetSortedList overload copies the relation into a new list and sorts the copy, leaving
	/// the relation's own order unchanged.
	/// </summary>
	public IEntityObjectList<RelProviderDiagnosisRangePlan> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<RelProviderDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderDiagnosisRangePlan>();
		base.CopyToListAndSort(list, propName, dir);
		return list;
	}

	public IEntityObjectList<RelProviderDiagnosisRangePlan> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<RelProviderDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderDiagnosisRangePlan>();
		base.CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	public IEntityObjectList<RelProviderDiagnosisRangePlan> GetSortedList(System.Collections.IComparer comparer)
	{
		IEntityObjectList<RelProviderDiagnosisRangePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderDiagnosisRangePlan>();
		base.CopyToListAndSort(list, comparer);
		return list;
	}

	public IEntityObjectList<RelProviderDiagnosisRangePlan> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<RelProviderDiagnosisRangePlan>) base.Find(qualifierFormat, parameters);
	}

	#endregion

}





#region ObjectFactory

[ExcludeFromCodeCoverage]
public class RelProviderDiagnosisRangePlanFactory : ObjectFactoryTable<RelProviderDiagnosisRangePlan>
{
	#region Constructor

	public RelProviderDiagnosisRangePlanFactory(ObjectContext context)
		:
		base(context)
	{ }

	#endregion


	#region Public Methods

	/// <summary>
	/// Creates a new RelProviderDiagnosisRangePlan row in the RelProviderDiagnosisRangePlan 
	/// table populated with the specified primary keys.
	/// </summary>
	public RelProviderDiagnosisRangePlan CreateObject(System.Guid pkvalue)
	{
		// The single value is wrapped in an array because the base factory takes the primary key
		// as an object array, one element per key column.
		return this.CreateObject(new object[] {pkvalue});
	}


	/// <summary>
	///  Same as <ObjectContext>.ReloadObject
	/// </summary>
	public RelProviderDiagnosisRangePlan ReplaceObject(System.Guid arg0)
	{
		return this.ReloadObject(new object[] { arg0});
	}


	/// <summary>
	///  Same as <ObjectContext>.FindObject
	/// </summary>
	public RelProviderDiagnosisRangePlan FindObject(System.Guid arg0)
	{
		return this.FindObject(new object[] { arg0});
	}





	/// <summary>
	/// Returns a filtered list of RelProviderDiagnosisRangePlan objects from 
	/// related RelProviderDiagnosisRangePlan rows in the database
	/// using the specified qualifier.
	/// </summary>
	public IEntityObjectList<RelProviderDiagnosisRangePlan> Find(Neo.Core.Qualifier q)
	{
		return (IEntityObjectList<RelProviderDiagnosisRangePlan>) base.Find(q);
	}

	/// <summary>
	/// Returns a filtered list of RelProviderDiagnosisRangePlan objects from 
	/// related RelProviderDiagnosisRangePlan rows in the database
	/// using the specified qualifier.
	/// </summary>
	public IEntityObjectList<RelProviderDiagnosisRangePlan> Find(string qualifierFormat, params Object[] parameters)
	{
		// The format string and its parameters are combined by Qualifier.Format before querying;
		// FindWithLimit below builds its qualifier the same way and passes limit to the base
		// query.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<RelProviderDiagnosisRangePlan>) base.Find(q);
	}

	/// <summary>
	/// Executes a stored procedure.
	/// </summary>
	public IEntityObjectList<RelProviderDiagnosisRangePlan> FetchEntityList(string sSPName, params Object[] args)
	{
		return (IEntityObjectList<RelProviderDiagnosisRangePlan>) base.FindStoredProcedure(sSPName, args);
	}

	/// <summary>
	/// Returns a list of all RelProviderDiagnosisRangePlan objects from 
	/// the RelProviderDiagnosisRangePlan rows in the database.
	/// </summary>
	public IEntityObjectList<RelProviderDiagnosisRangePlan> FindAllObjects()
	{
		return (IEntityObjectList<RelProviderDiagnosisRangePlan>) base.FindAllObjects();
	}

	/// <summary>
	/// Executes a stored procedure and replaces the current 
	/// list of objects with the results.
	/// </summary>
	public IEntityObjectList<RelProviderDiagnosisRangePlan> ReplaceEntityList(string sSPName, params Object[] args)
	{
		// This goes through the context rather than the factory, so the stored procedure results
		// replace the objects held in the context.
		return (IEntityObjectList<RelProviderDiagnosisRangePlan>) base.Context.ReplaceEntityList(sSPName, args);
	}

	public IEntityObjectList<RelProviderDiagnosisRangePlan> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<RelProviderDiagnosisRangePlan>) base.FindWithLimit(limit, q);
	}
	#endregion

}
#endregion

}
