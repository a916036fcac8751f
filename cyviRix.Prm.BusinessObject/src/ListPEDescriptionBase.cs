/*
 * Wraps a DataRow of the PE description table as a typed entity. For a newly created row it fills
 * defaults under the table write lock, and it wires three relations to other entity types. Typed
 * properties read and write the row through GetRowValue and SetRowValue, and LastModifiedDate is
 * kept in UTC in the row but shown in local time. GetProperty and SetProperty reach the same
 * columns by name, map DBNull to and from null, and pass unknown names to the base class. A
 * relation class returns new sorted, read-only or filtered lists of these entities, and a factory
 * class loads, finds or queries them by Guid key, qualifier or stored procedure.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region Description
	/// <keyField map="PEDescriptionUid"/>
	/// <requiredField field="PEDescriptionUid"/>
	/// <requiredField field="Inactive"/>
	/// <requiredField field="Name"/>
	/// <requiredField field="UserDefined"/>
	#endregion
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPEDescriptionBase : EntityObject<ListPEDescription>
	{
		/// <summary>
		/// These relation objects are built once in the constructor and only read afterwards
		/// through the matching public properties, so the null initializers are always replaced
		/// before use.
		/// </summary>
		private readonly CppPEDescriptionRelation _CppPEDescriptionPEDescription = null;
		private readonly RelPETemplateDescriptionRelation _RelPETemplateDescriptionPEDescription = null;
		private readonly VisitPERelation _VisitPEPEDescription = null;
		public ListPEDescriptionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only when IsCreated is true, and each one only while its column is
			// still DBNull, so any value already placed in the row is kept.
			if (this.IsCreated)
			{
				// Row writes run under the write lock keyed by the table name. IsDBNullValue uses
				// the read lock on the same key, and the null branches of SetProperty use this
				// write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {  

					// A fresh random Guid fills the key column when none was supplied, so a new
					// object always has a key.
					if (Row["PEDescriptionUid"] == System.DBNull.Value)
						Row["PEDescriptionUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					// UserDefined defaults to 1 and LastModifiedDate to the current UTC time,
					// which matches the UTC form the LastModifiedDate setter stores. Name gets no
					// default, so IsComplete stays false until Name is set.
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

			// The update rule is Rule.None and the delete rule is Rule.Cascade, in the order the
			// relation constructors in this document take them. The same name string must be used
			// for AddRelation and GetRelationInfo.
			_CppPEDescriptionPEDescription = new CppPEDescriptionRelation(this, "CppPEDescriptionPEDescription", System.Data.Rule.None, System.Data.Rule.Cascade);

			AddRelation<CppPEDescription>("CppPEDescriptionPEDescription", base.EntityMap.GetRelationInfo("CppPEDescriptionPEDescription"), _CppPEDescriptionPEDescription);

			_RelPETemplateDescriptionPEDescription = new RelPETemplateDescriptionRelation(this, "RelPETemplateDescriptionPEDescription", System.Data.Rule.None, System.Data.Rule.Cascade);

			AddRelation<RelPETemplateDescription>("RelPETemplateDescriptionPEDescription", base.EntityMap.GetRelationInfo("RelPETemplateDescriptionPEDescription"), _RelPETemplateDescriptionPEDescription);

			// Unlike the two relations above, this one also uses Rule.None for delete, so deleting
			// a description is not carried to VisitPE rows through it.
			_VisitPEPEDescription = new VisitPERelation(this, "VisitPEPEDescription", System.Data.Rule.None, System.Data.Rule.None);

			AddRelation<VisitPE>("VisitPEPEDescription", base.EntityMap.GetRelationInfo("VisitPEPEDescription"), _VisitPEPEDescription);
		}


		#region Named Properties
		public virtual System.Guid PEDescriptionUid
		{
			get { return GetRowValue<System.Guid>("PEDescriptionUid", false); }
			set { SetRowValue<System.Guid>("PEDescriptionUid", value, true); }
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The row holds UTC, so a stored 12:00 reads back as 14:00 in a UTC+2 zone.
				// DateTime.MinValue is returned unchanged, so an unset value is never shifted by
				// the offset.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
        		return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				// This is the reverse of the getter: a local value is turned into UTC before it is
				// stored, and MinValue again passes through as is.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        		SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		public CppPEDescriptionRelation CppPEDescriptionPEDescription
		{
			get { return _CppPEDescriptionPEDescription; }
		}

		public RelPETemplateDescriptionRelation RelPETemplateDescriptionPEDescription
		{
			get { return _RelPETemplateDescriptionPEDescription; }
		}

		public VisitPERelation VisitPEPEDescription
		{
			get { return _VisitPEPEDescription; }
		}
		#endregion


		#region Public Properties
		/// <summary>
		/// Each known name checks only its own column, under the table read lock. Any other name,
		/// including the relation names, yields false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				       () =>
					       propName == "PEDescriptionUid" ? Row["PEDescriptionUid"] == System.DBNull.Value :
					       propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value :
					       propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
					       propName == "Name" ? Row["Name"] == System.DBNull.Value :
					       propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
					       propName == "Notes" ? Row["Notes"] == System.DBNull.Value :
					       propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value :
					       propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
					       false);
		}
		#endregion

		#region Public Methods
		public override bool IsComplete
		{
			get
			{
				// Only the four required fields from the header are checked, and no lock is taken
				// here.
				return  (Row["PEDescriptionUid"] != System.DBNull.Value)
						&& (Row["Inactive"] != System.DBNull.Value)
						&& (Row["Name"] != System.DBNull.Value)
						&& (Row["UserDefined"] != System.DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			    // The two Guid properties come back through their typed getters with no DBNull
			    // check. Every other column returns null for DBNull, so a caller can tell an unset
			    // value from a default value.
			    case "PEDescriptionUid":
				    return PEDescriptionUid;
			    case "ExternalID":
				    return Row["ExternalID"] == System.DBNull.Value ? (object)null : ExternalID;
			    case "Inactive":
				    return Row["Inactive"] == System.DBNull.Value ? (object)null : Inactive;
			    case "Name":
				    return Row["Name"] == System.DBNull.Value ? (object)null : Name;
			    case "UserDefined":
				    return Row["UserDefined"] == System.DBNull.Value ? (object)null : UserDefined;
			    case "Notes":
				    return Row["Notes"] == System.DBNull.Value ? (object)null : Notes;
			    case "LastModifiedByUid":
				    return LastModifiedByUid;
			    case "LastModifiedDate":
				    // This goes through the getter, so the boxed value is in local time, not the
				    // UTC value held in the row.
				    return Row["LastModifiedDate"] == System.DBNull.Value ? (object)null : LastModifiedDate;

			    default:
				    // Names not handled in this switch are left to the base class.
				    return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PEDescriptionUid":
					// A null value becomes Guid.Empty rather than DBNull, unlike the
					// nullable-column cases below. Convert.ChangeType throws InvalidCastException
					// if given a string instead of a Guid.
					PEDescriptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			    case "ExternalID":
				    // Null skips the typed setter and writes DBNull straight into the row under
				    // the table write lock. Any other value is converted with Convert.ChangeType,
				    // which throws if it cannot convert the value.
				    if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
				    else
    					ExternalID = (string)Convert.ChangeType(value, typeof(string));
				    break;
			    case "Inactive":
				    if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
				    else
    					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				    break;
			    case "Name":
				    if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
				    else
    					Name = (string)Convert.ChangeType(value, typeof(string));
				    break;
			    case "UserDefined":
				    if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
				    else
    					UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
				    break;
			    case "Notes":
				    if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
				    else
    					Notes = (string)Convert.ChangeType(value, typeof(string));
				    break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			    case "LastModifiedDate":
				    if (value == null)
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
				    else
    					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				    break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	#region Collection Class
	/// <summary>
	/// Each list method asks the entity map factory for a new typed list and lets the base class
	/// fill it, so callers get a separate list and not the relation's own store.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPEDescriptionRelation : ObjectRelationBase<ListPEDescription>
	{
		public ListPEDescriptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListPEDescriptionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		#region Public Methods
		public IEntityObjectList<ListPEDescription> GetReadOnlyList()
		{
			IEntityObjectList<ListPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPEDescription>();

			base.CopyToListAndMakeReadOnly(list);

			return list;
		}

		public IEntityObjectList<ListPEDescription> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPEDescription>();

			base.CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// This overload passes several property names to the base sort, so all of them use the
		/// same direction.
		/// </summary>
		public IEntityObjectList<ListPEDescription> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPEDescription>();

			base.CopyToListAndSort(list, propertyNames, dir);

			return list;
		}
		/// <summary>
		/// Ordering is decided entirely by the caller's comparer.
		/// </summary>
		public IEntityObjectList<ListPEDescription> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPEDescription> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPEDescription>();

			base.CopyToListAndSort(list, comparer);

			return list;
		}

		public IEntityObjectList<ListPEDescription> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list interface, and the cast throws if the base
			// returns a list of another type.
			return (IEntityObjectList<ListPEDescription>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
	#endregion

	#region Factory Class
	/// <summary>
	/// Every key-based lookup wraps the single Guid in a one-element object array, the key form the
	/// base methods take, and query results are cast to the typed list interface.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPEDescriptionFactory : ObjectFactoryTable<ListPEDescription>
	{
		public ListPEDescriptionFactory(ObjectContext context) : base(context)
		{
		}

		#region Public Methods

		/// <summary>
		/// This method will return the typed object that has the primary key
		/// specified by the input parameters
		/// </summary>
		public ListPEDescription CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new System.Object[] {pkvalue});
		}

		/// <summary>
		/// This method will always load the object as specified by the input
		/// parameters from the database, it will never return the same instance
		/// </summary>
		public ListPEDescription ReplaceObject(System.Guid arg0)
		{
			// This calls the base ReloadObject, so the instance comes from storage even when one
			// with this key is already held.
			return base.ReloadObject(new System.Object[] {arg0});
		}

		/// <summary>
		/// This method will return the object if it already exists in the local
		/// Context given the primary key specified, if it is not in the context
		/// it will return null value
		/// </summary>
		public ListPEDescription FindObject(System.Guid arg0)
		{
			return base.FindObject(new System.Object[] {arg0});
		}

		/// <summary>
		/// This method will query the database and return a EntityObjectList
		/// that is typed to ListPEDescription
		/// </summary>
		public IEntityObjectList<ListPEDescription> Find(Qualifier q)
		{
			return (IEntityObjectList<ListPEDescription>)base.Find(q);
		}

		/// <summary>
		/// This method used for building a Qualifier using a passed in format
		/// then querying the database returning a EntityObjectList
		/// that is typed to ListPEDescription
		/// </summary>
		public IEntityObjectList<ListPEDescription> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters become a Qualifier first, then follow the same path as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPEDescription>)base.Find(q);
		}

		/// <summary>
		/// This method will call a stored procedure that returns a EntityObjectList
		/// that is typed to ListPEDescription
		/// </summary>
		public IEntityObjectList<ListPEDescription> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListPEDescription>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// This method will return entire list of ListPEDescription objects.
		/// </summary>
		public IEntityObjectList<ListPEDescription> FindAllObjects()
		{
			return (IEntityObjectList<ListPEDescription>)base.FindAllObjects();
		}

		/// <summary>
		/// This method will call a stored procedure that returns a EntityObjectList
		/// that is typed to ListPEDescription. This method will replace any existing object instances
		/// out of the context and put the loaded instance in.
		/// </summary>
		public IEntityObjectList<ListPEDescription> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other methods, this one goes through the context directly instead of the
			// factory base.
			return (IEntityObjectList<ListPEDescription>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// This method will query the database and return a EntityObjectList
		/// that is typed to ListPEDescription up to the specified limit. Careful if using a limit
		/// because it may adversely impact the context caching if additional  objects are materialized.
		/// </summary>
		public IEntityObjectList<ListPEDescription> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit and the built qualifier are passed together to the base FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPEDescription>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
	#endregion
}
