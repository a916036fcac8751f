namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	
	using System.Data;
	using System.Reflection; 
	
	using System.Collections.Generic;
	
	using Neo.Core;
	using Neo.Core.Util;
	
	using Neo.Framework;

    /// <remarks>
    /// The relationship expose the "object layer" to the developer. These will not return null.
	/// Even if there is only one object in the database an object will be constructed. Keep
	/// in mind that the object's data does not reside in the object itself. All calls are
	/// delegated down to the underlying Row.
    /// </remarks>
    /// <stereotype>Configuration</stereotype>
    /// <status>reviewed</status>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelVaccineTypeofVaccineBase: EntityObject<RelVaccineTypeofVaccine>
	{
		#region Construction
		
		public RelVaccineTypeofVaccineBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Defaults are filled only for newly created rows, and only where the value is still
            // DBNull, so values already supplied survive. UserDefined defaults to 1 and the date
            // to the current UTC time.
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                {
                                    if (Row["RelVaccineTypeofVaccineUid"] == DBNull.Value)
                                        Row["RelVaccineTypeofVaccineUid"] = Guid.NewGuid();
                                    if (Row["DisplayOrder"] == DBNull.Value)
                                        Row["DisplayOrder"] = 0;
                                    if (Row["UserDefined"] == DBNull.Value)
                                        Row["UserDefined"] = 1;
                                    if (Row["LastModifiedDate"] == DBNull.Value)
                                        Row["LastModifiedDate"] = DateTime.UtcNow;
                                });
			// Relations are registered after the defaults, and the names must match the map's
			// relation names.
			AddRelation("TypeofVaccine", EntityMap.GetRelationInfo("TypeofVaccine"));
			AddRelation("Vaccine", EntityMap.GetRelationInfo("Vaccine"));
		}

		#endregion
		
		#region Property RelVaccineTypeofVaccineUid
		
		public virtual System.Guid RelVaccineTypeofVaccineUid {
			get {
				return GetRowValue<System.Guid>("RelVaccineTypeofVaccineUid", false);
			}
			set {
				SetRowValue<System.Guid>("RelVaccineTypeofVaccineUid", value, true);
			}
		}

		#endregion		

		#region Property VaccineUid
		
		public virtual System.Guid VaccineUid {
			get {
				return GetRowValue<System.Guid>("VaccineUid", false);
			}
			set {
				SetRowValue<System.Guid>("VaccineUid", value, true);
			}
		}

		#endregion		

		#region Property TypeofVaccineUid
		
		public virtual System.Guid TypeofVaccineUid {
			get {
				return GetRowValue<System.Guid>("TypeofVaccineUid", false);
			}
			set {
				SetRowValue<System.Guid>("TypeofVaccineUid", value, true);
			}
		}

		#endregion		

		#region Property DisplayOrder
		
		public virtual int DisplayOrder {
			get {
				// The true flag is kept for the required value columns and is false for the Guid
				// columns.
				return GetRowValue<int>("DisplayOrder", true);
			}
			set {
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}

		#endregion		

		#region Property UserDefined
		
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", true);
			}
			set {
				SetRowValue<short>("UserDefined", value, true);
			}
		}

		#endregion		

		#region Property LastModifiedByUid
		
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				// This is the only setter that passes false, and it is the one optional non-key
				// column apart from the foreign keys.
				SetRowValue<System.Guid>("LastModifiedByUid", value, false );
			}
		}

		#endregion		
		
		#region Property LastModifiedDate
		
		/// <summary>
		/// Stored as UTC and returned as local time. MinValue is passed through unchanged, so an
		/// unset date is not shifted into a different, invalid instant.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
                DateTime myDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
			    if (myDate == DateTime.MinValue)
			    {
			        return myDate;
			    }
			    else
			        return myDate.ToLocalTime();
			}
			set {
			    // MinValue is stored as is. Any other value is converted to UTC, so a local 10:00
			    // at UTC+2 is stored as 08:00.
			    DateTime myDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate",
			                                myDate == DateTime.MinValue ? myDate : myDate.ToUniversalTime(), true);
			}
		}

		#endregion		
		
		#region Property TypeofVaccine
		
        public virtual ListTypeofVaccine TypeofVaccine
		{
			get {
				// Only the key read takes the read lock. The related object is loaded outside it,
				// and a missing key gives null rather than throwing.
				object fkProp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["TypeofVaccineUid"]);
			    if (fkProp != DBNull.Value)
			        return (ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", fkProp);
				else
					return null;
			}
			set {
				SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
			}
		}

		/// <summary>
		/// This is the same as TypeofVaccine, but the load goes through the Preferred load rule and
		/// happens inside the read lock.
		/// </summary>
		public virtual ListTypeofVaccine TypeofVaccinePreferred
		{
			get {
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			                                               {
			                                                   var fkProp = Row["TypeofVaccineUid"];
			                                                   return fkProp != DBNull.Value
			                                                              ? Context.GetObjectFromTable<ListTypeofVaccine>(fkProp, ObjectContext.LoadRules.Preferred)
			                                                              : null;
			                                               });
			}
			set {
				SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
			}
		}

		#endregion

		#region Property Vaccine
		
        public virtual ListVaccine Vaccine
		{
			get {
				object fkProp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VaccineUid"]);
			    if (fkProp != DBNull.Value)
			        return (ListVaccine)GetRelatedObject("ListVaccine", fkProp);
				else
					return null;
			}
			set {
				SetRelatedObject(value, "VaccineUid", "VaccineUid");
			}
		}

		public virtual ListVaccine VaccinePreferred
		{
			get {
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			                                               {
			                                                   var fkProp = Row["VaccineUid"];
			                                                   return fkProp != DBNull.Value
			                                                              ? Context.GetObjectFromTable<ListVaccine>(fkProp, ObjectContext.LoadRules.Preferred)
			                                                              : null;
			                                               });
			}
			set {
				SetRelatedObject(value, "VaccineUid", "VaccineUid");
			}
		}
		#endregion

		#region Misc Public Methods

		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			                                           {
			                                               switch (propName)
			                                               {
			                                                   case "RelVaccineTypeofVaccineUid":
			                                                       return Row["RelVaccineTypeofVaccineUid"] == DBNull.Value;
			                                                   case "VaccineUid":
			                                                       return Row["VaccineUid"] == DBNull.Value;
			                                                   case "TypeofVaccineUid":
			                                                       return Row["TypeofVaccineUid"] == DBNull.Value;
			                                                   case "DisplayOrder":
			                                                       return Row["DisplayOrder"] == DBNull.Value;
			                                                   case "UserDefined":
			                                                       return Row["UserDefined"] == DBNull.Value;
			                                                   case "LastModifiedByUid":
			                                                       return Row["LastModifiedByUid"] == DBNull.Value;
			                                                   case "LastModifiedDate":
			                                                       return Row["LastModifiedDate"] == DBNull.Value;
			                                                   default: break;
			                                               }
			                                               return false;
			                                           });
		}

        /// <summary>
        /// LastModifiedByUid and LastModifiedDate are not needed for completeness. The rows are
        /// read without the table lock.
        /// </summary>
        public override bool IsComplete
        {
			get {
                return Row["RelVaccineTypeofVaccineUid"] != DBNull.Value &&
						Row["VaccineUid"] != DBNull.Value &&
						Row["TypeofVaccineUid"] != DBNull.Value &&
						Row["DisplayOrder"] != DBNull.Value &&
                        Row["UserDefined"] != DBNull.Value;
			}                
        }

        #endregion
		
		#region IPropertyAccessor implementation

		/// <summary>
		/// Nullable value columns return null for DBNull so that callers can tell an unset value
		/// from 0. Guid columns return the typed value instead.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelVaccineTypeofVaccineUid": 
					return RelVaccineTypeofVaccineUid;
				case "VaccineUid": 
					return VaccineUid;
				case "TypeofVaccineUid": 
					return TypeofVaccineUid;
				case "DisplayOrder": 
					return (Row["DisplayOrder"] == DBNull.Value) ? null : (object)DisplayOrder;
				case "UserDefined": 
					return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
				case "LastModifiedByUid": 
					return LastModifiedByUid;
				case "LastModifiedDate": 
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "TypeofVaccine": 
					return TypeofVaccine;
				case "Vaccine": 
					return Vaccine;

				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelVaccineTypeofVaccineUid": 
					// A null value becomes Guid.Empty, not DBNull. Only the value columns can be
					// cleared back to DBNull.
					RelVaccineTypeofVaccineUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "VaccineUid": 
					VaccineUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "TypeofVaccineUid": 
					TypeofVaccineUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder": 
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					    break;
					}
					DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "UserDefined": 
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					    break;
					}
					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid": 
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate": 
					if (value == null)
					{
					    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					    break;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
		            break;
			}
		}

		#endregion
	}

    /// <stereotype>List</stereotype>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelVaccineTypeofVaccineRelation : ObjectRelationBase<RelVaccineTypeofVaccine>
	{  
		/// <summary>
		/// These are typed wrappers over relation lists. Each list comes from EntityMapFactory and
		/// is then filled by the base copy helper.
		/// </summary>
		public RelVaccineTypeofVaccineRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {}
		public RelVaccineTypeofVaccineRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
	
		/// <summary>
		/// The resulting list will not be modifiable in any way.
		/// </summary>
		public IEntityObjectList<RelVaccineTypeofVaccine> GetReadOnlyList() 
		{
		    // code should be changed if Neo version changed
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineTypeofVaccine>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}	
	
		public IEntityObjectList<RelVaccineTypeofVaccine> GetSortedList(string propName, Neo.Core.SortDirection dir) 
		{
		    // code should be changed if Neo version changed
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineTypeofVaccine>();
			CopyToListAndSort( aList, propName, dir);
			return aList;
		}	

		public IEntityObjectList<RelVaccineTypeofVaccine> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) 
		{
		    // code should be changed if Neo version changed
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineTypeofVaccine>();
			CopyToListAndSort( aList, propertyNames, dir);
			return aList;
		}	

		public IEntityObjectList<RelVaccineTypeofVaccine> GetSortedList(System.Collections.IComparer comparer) 
		{
		    // code should be changed if Neo version changed
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelVaccineTypeofVaccine>();
			CopyToListAndSort( aList, comparer);
			return aList;
		}	
	
		public IEntityObjectList<RelVaccineTypeofVaccine> Find(string qualifierFormat, params object[] parameters) 
		{
			return (IEntityObjectList<RelVaccineTypeofVaccine>)base.Find( qualifierFormat, parameters);
		}	
	}

    /// <remarks>
    /// The object factory is a factory for object represent the rows in
	/// the table. In addition to the fields represent the columns of the
	/// table, there may be additional join fields represent the result of
	/// joining with other tables, and code fields represent the results
	/// of pre-defined queries, it may include fields that are not in the
	/// underlying table. Also, the factory may include methods other
	/// than those found in the base ObjectFactory class to return
	/// different kinds of objects and object sets depending on
	/// application needs.
    /// </remarks>
    /// <stereotype>Factory</stereotype>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelVaccineTypeofVaccineFactory: ObjectFactoryTable<RelVaccineTypeofVaccine>
	{
		#region Construction
		/// <summary>
		/// Typed factory for RelVaccineTypeofVaccine. Lookups are keyed by the single Guid primary
		/// key.
		/// </summary>
		public RelVaccineTypeofVaccineFactory(ObjectContext context) : base(context)
		{
		}
		#endregion

		#region CreateObject methods

		public RelVaccineTypeofVaccine CreateObject(
				System.Guid pkvalue) 
		{
			return (RelVaccineTypeofVaccine)base.CreateObject(
				pkvalue);
		}

        /// <summary>
        /// This reloads the row from the store, not from the cached context copy.
        /// </summary>
        public RelVaccineTypeofVaccine ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }        

        public RelVaccineTypeofVaccine FindObject(System.Guid arg0)
        {
            return base.FindObject( new object[] { arg0 } );
        }        
		#endregion


        #region Find Methods

        /// <summary>
        /// Performs an arbitrary "find" given an arbitrary qualifier. Returns null
        /// if no match. The parameters must correspond to the format. See 
        /// the Format method in the Qualifier class for details.
        /// 
        /// <para>
        /// <b> This method is for advanced users only. The parameters of the SQL WHERE 
        /// condition are column/property combinations that form the entity table. 
        /// The entity table consists of the properties (or columns) in the entity and those 
        /// columns in related and joined entities.</b>
        /// </para>
        /// </summary>
        /// <remarks>
        /// This method returns all objects including the ones that haven't been saved yet,
        /// but have been created in the context. Comparing floats is not portable.
        /// The qualifierFormat supports all DB server supported operators, example:
        /// LIKE, IN, NOT LIKE, NOT IN, ISNULL, ISNOTNULL, etc...        
        /// </remarks>        
        /// <example>
        /// <code>
        /// IEntityObjectList aList = factory.Find("Name LIKE %s and SetNo > %d and ExistDate=%t", 
        ///                                        new  object[] {"Software", 0, DateTime.Today});
        ///		    dataGrid1.DataSource = aList;
        /// </code>
        /// </example>
        public IEntityObjectList<RelVaccineTypeofVaccine> Find( Qualifier q) 
		{
			return ( IEntityObjectList<RelVaccineTypeofVaccine> ) base.Find( q);
		}

        /// <summary>
        /// Placeholders in the format string are filled in order from the parameters, and a
        /// mismatch fails inside Qualifier.Format.
        /// </summary>
        public IEntityObjectList<RelVaccineTypeofVaccine> Find( string qualifierFormat, params object[] parameters) 
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);
			return ( IEntityObjectList<RelVaccineTypeofVaccine> ) base.Find( q);
		}

		public IEntityObjectList< RelVaccineTypeofVaccine > FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelVaccineTypeofVaccine>)FindStoredProcedure(sSPName,args);
		}

		public IEntityObjectList< RelVaccineTypeofVaccine > FindAllObjects() 
		{
				return ( IEntityObjectList< RelVaccineTypeofVaccine > ) base.FindAllObjects();
		}

        #endregion

		public IEntityObjectList< RelVaccineTypeofVaccine > ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelVaccineTypeofVaccine>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// This returns at most the given number of matches for the formatted qualifier.
		/// </summary>
		public IEntityObjectList< RelVaccineTypeofVaccine > FindWithLimit( int limit, string qualifierFormat, params object[] parameters) 
        {
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);
			return ( IEntityObjectList< RelVaccineTypeofVaccine> )FindWithLimit(limit, q);
		}
	}
}
