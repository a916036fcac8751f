using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is a entity object providing strongly typed access to the schema.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListHpiCategoryTypeBase : EntityObject<ListHpiCategoryType>
	{
		/// <summary>
		/// This field is created once in the constructor and returned unchanged by the navigation
		/// property.
		/// </summary>
		private readonly ListHpiCategoryRelation _ListHpiCategoryHpiCategoryType;

		#region Ctor
		/// <summary>
		/// Default constructor, invoked by framework only.
		/// </summary>
		/// <param name="aRow">The underlying row from the table (DataRow).</param>
		/// <param name="aContext">The ObjectContext for the object.</param>
		/// ###nodoc###
		public ListHpiCategoryTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Initialize PK and Mandatory columnss
			if (this.IsCreated)
			{
				// Defaults are written only when the object is new, and only into columns that are
				// still DBNull, so values already on the row are kept; the write lock is keyed by
				// table name.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, 
																	() => 
																	{
																		if (Row["HpiCategoryTypeUid"] == DBNull.Value) Row["HpiCategoryTypeUid"] = Guid.NewGuid();
																		if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
																		// The default time is stored as UTC, and the
																		// LastModifiedDate getter converts it to local time
																		// when read.
																		if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                                                                        // The cast to short is needed because the
                                                                        // UserDefined property reads and writes the value as
                                                                        // short.
                                                                        if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
																	});

			}
			// Both rules are Rule.None, so related ListHpiCategory rows are not cascaded when this
			// object changes or is deleted.
			_ListHpiCategoryHpiCategoryType = new ListHpiCategoryRelation((IEntityObject) this, "ListHpiCategoryHpiCategoryType", Rule.None, Rule.None);
			// The relation is looked up by name in this object's EntityMap; the name must exist
			// there for the cast RelationInfo to be usable.
			this.AddRelation("ListHpiCategoryHpiCategoryType", (RelationInfo)EntityMap.GetRelationInfo("ListHpiCategoryHpiCategoryType"), _ListHpiCategoryHpiCategoryType);
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Get / set HpiCategoryTypeUid property
		/// </summary>
		public virtual System.Guid HpiCategoryTypeUid
		{
			// The false flag is passed for optional columns and true for required ones throughout
			// these accessors.
			get { return GetRowValue<System.Guid>("HpiCategoryTypeUid", false); }
			set { SetRowValue<System.Guid>("HpiCategoryTypeUid", value, true); }
		}

		/// <summary>
		/// Get / set ExternalID property
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// Get / set Inactive property
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// Get / set Name property
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		/// <summary>
		/// Get / set Notes property
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Get / set LastModifiedByUid property
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Get / set LastModifiedDate property
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unconverted; any other stored UTC value is returned
			// in local time.
			get { var result = GetRowValue<System.DateTime>("LastModifiedDate", true); return result == DateTime.MinValue ? result : result.ToLocalTime(); }
			// MinValue is kept as it is on write; other values are converted to UTC before being
			// stored, which mirrors the getter.
			set { var dt = (DateTime)Convert.ChangeType((value), typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true); }
		}

		/// <summary>
		/// Get / set UserDefined property
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		#endregion

		#region Navigation methods
		/// <summary>
		/// Returns the List of ListHpiCategories's.
		/// </summary>
		public ListHpiCategoryRelation ListHpiCategoryHpiCategoryType
		{
			get { return _ListHpiCategoryHpiCategoryType; }
		}
		#endregion

		#region Property IsDBNull methods
		/// <summary>
		/// Tells whether a property is null in the database or not.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// This runs under a read lock on the table; a property name that is not listed returns
			// false instead of throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, 
															 () => 
															 { 
																return propName == "HpiCategoryTypeUid" ? Row["HpiCategoryTypeUid"] == DBNull.Value : 
																	   propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : 
																	   propName == "Inactive" ? Row["Inactive"] == DBNull.Value : 
																	   propName == "Name" ? Row["Name"] == DBNull.Value : 
																	   propName == "Notes" ? Row["Notes"] == DBNull.Value : 
																	   propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
																	   propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
																	   propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
																	   false; 
															 });
		}
		#endregion 

		#region IsComplete property implementation
		/// <summary>
		/// Property that identifies whether the current object is complete or not.
		/// This property checks for all the manadatory fields. If any of the mandatory field is null, it returns false
		/// </summary>
		/// 
		public override bool IsComplete
		{
			get
			{
				// The check reads Row without taking the lock, and it leaves out LastModifiedDate
				// even though the constructor gives it a default.
				return Row["HpiCategoryTypeUid"] != DBNull.Value && 
					   Row["Inactive"] != DBNull.Value && 
					   Row["Name"] != DBNull.Value && 
					   Row["UserDefined"] != DBNull.Value;
			}
		}
		#endregion

		#region GetProperty/SetProperty
		/// <summary>
		/// Generic get method to return property values. Used currently by ICriterion classes.
		/// </summary> 
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid properties skip the DBNull check, so a null row value is returned through
				// the typed getter, not as null.
				case "HpiCategoryTypeUid":
					return this.HpiCategoryTypeUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return this.Name;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) return null;
					return this.Notes;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				default:
					return base.GetProperty(propName);          
			}
		}

		/// <summary>
		/// Generic set method to set the property values.
		/// Used by the NEO Framework Application.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "HpiCategoryTypeUid":
					// A null value becomes Guid.Empty here rather than DBNull.
					HpiCategoryTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => (Row["ExternalID"] = DBNull.Value));
					else ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => (Row["Inactive"] = DBNull.Value));
					else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => (Row["Name"] = DBNull.Value));
					else Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => (Row["Notes"] = DBNull.Value));
					else Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => (Row["LastModifiedDate"] = DBNull.Value));
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => (Row["UserDefined"] = DBNull.Value));
					else UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	/// <summary>Typed EntityRelationship used for all relationships to all entities.</summary>
	[ExcludeFromCodeCoverage]
	public class ListHpiCategoryTypeRelation : ObjectRelationBase<ListHpiCategoryType>
    {
        public ListHpiCategoryTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
        
        public ListHpiCategoryTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		
		/// <summary>
		/// Create a list of ListHpiCategoryType READ ONLY
		/// This list cannot be modified nor refreshed.
		/// </summary>
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> GetReadOnlyList()
        {
            // Each list helper builds a fresh typed list from the factory and then fills it from
            // this relation's current contents.
            var result = (Neo.Core.IEntityObjectList<ListHpiCategoryType>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategoryType>();
            this.CopyToListAndMakeReadOnly(result);
            return result;
        }

		/// <summary>
		/// Create a new list of ListHpiCategoryType's sorted on a single property.
		/// </summary>
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            var result = (Neo.Core.IEntityObjectList<ListHpiCategoryType>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategoryType>();
            this.CopyToListAndSort(result, propName, dir);
            return result;
        }
        
		/// <summary>
		/// Create a new list of ListHpiCategoryType's sorted on a multiple properties.
		/// The propertynames will be sorted before they are added to the list.
		/// </summary>
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            var result = (Neo.Core.IEntityObjectList<ListHpiCategoryType>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategoryType>();
            this.CopyToListAndSort(result, propertyNames, dir);
            return result;
        }
        
		/// <summary>
		/// Create a new list of ListHpiCategoryType's sorted by a comparer.
		/// </summary>
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> GetSortedList(System.Collections.IComparer comparer)
        {
            var result = (Neo.Core.IEntityObjectList<ListHpiCategoryType>) Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHpiCategoryType>();
            this.CopyToListAndSort(result, comparer);
            return result;
        }

        /// <summary>
        /// The cast relies on the base Find returning a list of ListHpiCategoryType for this
        /// relation.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListHpiCategoryType>) base.Find(qualifierFormat, parameters);
        }
    }

	/// <summary>A factory to construct EntityObject's of the type ListHpiCategoryType</summary>
	[ExcludeFromCodeCoverage]
	public class ListHpiCategoryTypeFactory : ObjectFactoryTable<ListHpiCategoryType>
	{
		#region Ctor
		/// <summary>
		/// Ctor for the ListHpiCategoryTypeFactory.
		/// </summary>
        /// <param name="context">The ObjectContext in which the factory should operate.</param>
        public ListHpiCategoryTypeFactory(ObjectContext context) : base(context)
		{
        }
		#endregion

        #region Public Overrides
		/// <summary>
		/// Creating or initializing EntityObject with the constructor parameters.
		/// </summary>
		/// <param name="pkvalue">PK.</param>
		/// <returns></returns>
        public ListHpiCategoryType CreateObject(System.Guid pkvalue)
        {
            // The key is passed as a single-element array, which matches the one Guid primary key
            // column.
            return base.CreateObject(new object[] { pkvalue }); 
        }


		/// <summary>
		/// Creating or initializing EntityObject with the constructor parameters.
		/// </summary>
		/// <param name="arg0"></param>
        /// <returns></returns>
        public ListHpiCategoryType ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this method reloads the object with the given key.
            return base.ReloadObject(new object[] {arg0});
        }

		/// <summary>
		/// Finding an EntityObject for the constructor parameters.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public ListHpiCategoryType FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0});
        }
        #endregion
		
        /// <summary>
        /// Returns a list of ListHpiCategoryType's that satisfies the qualifier.
        /// </summary> 
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Returns a list of ListHpiCategoryType's that satisfies the qualifier.
        /// E.g. Find( "lastName = {0} and averageScore > {1}", "Smith", 3.0);
        /// </summary> 
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are passed through Qualifier.Format along with the format string rather
            // than spliced into it.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Returns a list of ListHpiCategoryType's based on a stored procedure and its params
        /// </summary> 
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> FetchEntityList(string sSPName, params object[] args)
        {
            // The named stored procedure must return rows shaped like ListHpiCategoryType for the
            // cast to hold.
            return (Neo.Core.IEntityObjectList<ListHpiCategoryType>) base.FindStoredProcedure(sSPName, args);
        }
		
		/// <summary>
        /// Returns a list of all ListHpiCategoryType's.
        /// Warning: This has the potential of returning large amounts of data. Use wisely
        /// </summary> 
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListHpiCategoryType>) base.FindAllObjects();
        }
		
        /// <summary>
        /// Returns a list of ListHpiCategoryType's that satisfies the qualifier.
        /// The list will automatically be refreshed with new instances from the database, discarding existing new instances.
		/// Instances no longer in the database and not having pending changes will be removed from the list.
        /// Existing instances which aren't new will be refreshed with new values.
		///
        /// E.g. ReplaceEntityList("myStoredProcedure", 34, 555, "ARG1");
        /// </summary> 
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The reload runs through the ObjectContext rather than this factory's base.
            return (Neo.Core.IEntityObjectList<ListHpiCategoryType>) this.Context.ReplaceEntityList(sSPName, args);
        }

		/// <summary>
        /// Returns a list of ListHpiCategoryType's that satisfies the qualifier with a limit.
        /// Warning: This has the potential of returning large amounts of data. Use wisely
		///
        /// E.g. FindWithLimit(100, "lastName = {0} and averageScore > {1}", "Smith", 3.0);
        /// </summary> 
        public Neo.Core.IEntityObjectList<ListHpiCategoryType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps how many rows come back, and it is applied after the qualifier is
            // built.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListHpiCategoryType>) base.FindWithLimit(limit, q);
        }
    }
}
