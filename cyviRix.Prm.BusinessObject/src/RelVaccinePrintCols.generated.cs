/*
 * Gives row-backed access to RelVaccinePrintCols entities, a way to read lists of them reached
 * through a relation, and a factory to create and query them. RelVaccinePrintColsBase reads and
 * writes its DataRow under Context.EntityObjectLock, keyed by the table name. It fills defaults
 * into newly created rows and exposes each foreign key both as a Guid and as the related ListMisc
 * or ListVaccineAdmin object. GetProperty and SetProperty let callers work by property name. On
 * set, a null becomes DBNull for the number and date columns and Guid.Empty for the Guid columns.
 * RelVaccinePrintColsRelation copies related objects into new lists, and
 * RelVaccinePrintColsFactory formats qualifiers and hands them to its ObjectFactoryTable base.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelVaccinePrintColsBase : Neo.Framework.EntityObject<RelVaccinePrintCols>
    {
        public RelVaccinePrintColsBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {

            // defaults new properties when a new object is created
            if (IsCreated)
            {
                // Runs only for created rows and under the table's write lock. It fills only
                // columns that are still DBNull, so values already in the row are kept. A new row
                // gets a new Guid key, DisplayOrder 0, UserDefined 1 (cast to short to match the
                // Int16 property) and LastModifiedDate set to the current UTC time, which the
                // LastModifiedDate getter later shows in local time.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    if ((Row["RelVaccinePrintColsUid"]) == System.DBNull.Value)
                        Row["RelVaccinePrintColsUid"] = System.Guid.NewGuid();
                    if ((Row["DisplayOrder"]) == System.DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    if ((Row["UserDefined"]) == System.DBNull.Value)
                        Row["UserDefined"] = (short)1;
                    if ((Row["LastModifiedDate"]) == System.DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }
            // Registered for every instance, created or loaded, using the relation definitions
            // from the entity map.
            AddRelation("PrintCols", EntityMap.GetRelationInfo("PrintCols"));
            AddRelation("VaccineAdmin", EntityMap.GetRelationInfo("VaccineAdmin"));
        }

        /// <summary>
        /// Primary Key Property
        /// </summary>
        public virtual System.Guid RelVaccinePrintColsUid
        {
            get { return GetRowValue<System.Guid>("RelVaccinePrintColsUid", false); }
            set { SetRowValue<System.Guid>("RelVaccinePrintColsUid", value, true);}
        }
        public virtual System.Guid PrintColsUid
        {
            get { return GetRowValue<System.Guid>("PrintColsUid", false); }
            set { SetRowValue<System.Guid>("PrintColsUid", value, false);}
        }
        public virtual System.Guid VaccineAdminUid
        {
            get { return GetRowValue<System.Guid>("VaccineAdminUid", false); }
            set { SetRowValue<System.Guid>("VaccineAdminUid", value, false);}
        }
        public virtual System.Int32 DisplayOrder
        {
            get { return GetRowValue<System.Int32>("DisplayOrder", true); }
            set { SetRowValue<System.Int32>("DisplayOrder", value, true);}
        }
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true);}
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
        }

        /// <summary>
        /// _mm/dd/yyyy hh:mm:ss am/pm_ in local time
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The getter turns the stored UTC value into local time, and the setter turns the
            // given value into UTC before storing it. DateTime.MinValue passes through both
            // unchanged so the sentinel is not moved by the time-zone offset. For example, in a
            // UTC+2 zone, setting 10:00 local stores 08:00 and reading it back gives 10:00 local.
            get { var tmpValue = GetRowValue<System.DateTime>("LastModifiedDate", true); return tmpValue == System.DateTime.MinValue ? tmpValue : tmpValue.ToLocalTime(); }
            set { var tmpValue = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)))); SetRowValue<System.DateTime>("LastModifiedDate", tmpValue == System.DateTime.MinValue ? tmpValue : tmpValue.ToUniversalTime(), true); }
        } 

        public virtual ListMisc PrintCols
        {
            // Reads the key under the read lock, then looks up the related ListMisc outside the
            // lock; a DBNull key returns null. The setter passes this row's PrintColsUid column
            // and the parent's MiscUid column to SetRelatedObject.
            get { var tmpValue = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["PrintColsUid"]); if (tmpValue != System.DBNull.Value) { return (ListMisc)GetRelatedObject("ListMisc", tmpValue); } return null; }
            set { SetRelatedObject(value, "PrintColsUid", "MiscUid"); } 
        }
        public virtual ListMisc PrintColsPreferred
        {
            // Unlike PrintCols, does the lookup inside the read lock through
            // Context.GetObjectFromTable with LoadRules.Preferred; its setter is the same as the
            // PrintCols setter.
            get { return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<ListMisc>(Context.EntityObjectLock, emap.TableName, () => { var tmpValue = Row["PrintColsUid"]; if (tmpValue != System.DBNull.Value) { return Context.GetObjectFromTable<ListMisc>(tmpValue, Neo.Core.ObjectContext.LoadRules.Preferred); } return null; }); }
            set { SetRelatedObject(value, "PrintColsUid", "MiscUid"); } 
        }
        public virtual ListVaccineAdmin VaccineAdmin
        {
            // Same pattern as PrintCols, but keyed on VaccineAdminUid, which has the same column
            // name on both sides.
            get { var tmpValue = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["VaccineAdminUid"]); if (tmpValue != System.DBNull.Value) { return (ListVaccineAdmin)GetRelatedObject("ListVaccineAdmin", tmpValue); } return null; }
            set { SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid"); } 
        }
        public virtual ListVaccineAdmin VaccineAdminPreferred
        {
            // The preferred-load variant of VaccineAdmin, with the lookup done inside the read
            // lock.
            get { return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<ListVaccineAdmin>(Context.EntityObjectLock, emap.TableName, () => { var tmpValue = Row["VaccineAdminUid"]; if (tmpValue != System.DBNull.Value) { return Context.GetObjectFromTable<ListVaccineAdmin>(tmpValue, Neo.Core.ObjectContext.LoadRules.Preferred); } return null; }); }
            set { SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid"); } 
        }

        public override bool IsDBNullValue(string propName)
        {
            // A chain of conditionals checks the column named by propName. Any name not listed
            // reaches the final clause, where propName == "LastModifiedDate" is false, so unknown
            // names return false.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () => propName == "RelVaccinePrintColsUid" ? Row["RelVaccinePrintColsUid"] == System.DBNull.Value : propName == "PrintColsUid" ? Row["PrintColsUid"] == System.DBNull.Value : propName == "VaccineAdminUid" ? Row["VaccineAdminUid"] == System.DBNull.Value : propName == "DisplayOrder" ? Row["DisplayOrder"] == System.DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value : propName == "LastModifiedDate" && Row["LastModifiedDate"] == System.DBNull.Value);
        }

        public override bool IsComplete
        {
            // Checks the key, DisplayOrder and UserDefined; LastModifiedDate is not part of the
            // check, although the constructor fills it in for new rows.
            get { return (Row["RelVaccinePrintColsUid"]) != System.DBNull.Value && (Row["DisplayOrder"]) != System.DBNull.Value && (Row["UserDefined"]) != System.DBNull.Value; }
        }

        /// <summary>
        /// For DisplayOrder, UserDefined and LastModifiedDate it checks for DBNull first and
        /// returns null, so callers see null rather than a default value. The Guid columns go
        /// straight to their typed getters. LastModifiedDate comes back in local time through its
        /// property. The relation names return the related objects, and unknown names go to the
        /// base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelVaccinePrintColsUid":
                    return RelVaccinePrintColsUid;
                // Properties
                case "PrintColsUid":
                    return PrintColsUid;
                case "VaccineAdminUid":
                    return VaccineAdminUid;
                case "DisplayOrder":
                    return (Row["DisplayOrder"]) == System.DBNull.Value ? null : (object)DisplayOrder;
                case "UserDefined":
                    return (Row["UserDefined"]) == System.DBNull.Value ? null : (object)UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"]) == System.DBNull.Value ? null : (object)LastModifiedDate;
                // Relations
                case "PrintCols":
                    return PrintCols;
                case "VaccineAdmin":
                    return VaccineAdmin;

                default:
                    return base.GetProperty(propName);
            }
        }
    
        /// <summary>
        /// For a Guid column, a null becomes Guid.Empty, and any other value must be something
        /// Convert.ChangeType can turn into a Guid. For DisplayOrder, UserDefined and
        /// LastModifiedDate, a null writes DBNull straight to the row under the write lock and
        /// skips the typed setter. Any other value is converted first, so the string "5" for
        /// DisplayOrder becomes the Int32 5, and a value that cannot be converted throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "RelVaccinePrintColsUid":
                    RelVaccinePrintColsUid = ((System.Guid)(((System.Guid)(System.Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid))))));
                    break;
                case "PrintColsUid":
                    PrintColsUid = ((System.Guid)(((System.Guid)(System.Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid))))));
                    break;
                case "VaccineAdminUid":
                    VaccineAdminUid = ((System.Guid)(((System.Guid)(System.Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid))))));
                    break;
                case "DisplayOrder":
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"] = System.DBNull.Value); }
                    else { DisplayOrder = ((System.Int32)(((System.Int32)(System.Convert.ChangeType(value, typeof(System.Int32)))))); }
                    break;
                case "UserDefined":
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = System.DBNull.Value); }
                    else { UserDefined = ((System.Int16)(((System.Int16)(System.Convert.ChangeType(value, typeof(System.Int16)))))); }
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = ((System.Guid)(((System.Guid)(System.Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid))))));
                    break;
                case "LastModifiedDate":
                    // A non-null value goes through the LastModifiedDate property, so it is stored
                    // as UTC just as a direct property set would be.
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); }
                    else { LastModifiedDate = (System.DateTime)(((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))))); }
                    break;

                default:
                    base.SetProperty(propName, value);
                    break;

            }
        }


        
    } // end class RelVaccinePrintColsBase
}// end namespace cyviRix.Prm.BusinessObject

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Contains Object Relations for table 'RelVaccinePrintCols'
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelVaccinePrintColsRelation : Neo.Framework.ObjectRelationBase<RelVaccinePrintCols>
	{
		/// <summary>
		/// Uses the base class default update and delete rules for the named relation.
		/// </summary>
		public RelVaccinePrintColsRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Lets the caller choose what a parent update or delete does to these related objects.
		/// </summary>
		public RelVaccinePrintColsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Retrieve related RelVaccinePrintCols objects.<br/>
		/// The result is read-only since changes cannot be committed. 
		/// </summary>
		/// <returns>Read-Only List copy of all <see cref="RelVaccinePrintCols"></see> reachable through this relation</returns>
		public Neo.Core.IEntityObjectList<RelVaccinePrintCols> GetReadOnlyList()
		{
			// The new list comes from the shared EntityMapFactory, and the base class fills it and
			// then makes it read-only.
			Neo.Core.IEntityObjectList<RelVaccinePrintCols> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVaccinePrintCols>();
			CopyToListAndMakeReadOnly( retVal );
			return retVal; 
		}
        /// <summary>
        /// GetSortedList
        /// </summary>
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
			// Returns a new list holding the related objects sorted by one property in the given
			// direction; the relation itself is not reordered.
			Neo.Core.IEntityObjectList<RelVaccinePrintCols> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVaccinePrintCols>();
			CopyToListAndSort( retVal, propName, dir );
			return retVal;
		}

		public Neo.Core.IEntityObjectList<RelVaccinePrintCols> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
			// Same as the single-property overload, but sorts by several property names in one
			// direction.
			Neo.Core.IEntityObjectList<RelVaccinePrintCols> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVaccinePrintCols>();
			CopyToListAndSort( retVal, propertyNames, dir );
			return retVal;
		}
		public Neo.Core.IEntityObjectList<RelVaccinePrintCols> GetSortedList(System.Collections.IComparer comparer)
		{
			// Sorts a new list with a caller-supplied comparer.
			Neo.Core.IEntityObjectList<RelVaccinePrintCols> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelVaccinePrintCols>();
			CopyToListAndSort( retVal , comparer );
			return retVal;
		}
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find has a different static return type, so the result is cast through
            // object to the typed list.
            return (Neo.Core.IEntityObjectList<RelVaccinePrintCols>)(object)base.Find(qualifierFormat, parameters);
        }


	}		

    /// <summary>
    /// Contains an object factory for table 'RelVaccinePrintCols'
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelVaccinePrintColsFactory : Neo.Framework.ObjectFactoryTable<RelVaccinePrintCols>
    {
        /// <summary>
        /// ObjectFactoryClass constructor.
        /// </summary>
        /// <param name="context">Parent ObjectContext</param>
        public RelVaccinePrintColsFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// Create a new PK object
        /// </summary>
        public RelVaccinePrintCols CreateObject(System.Guid pkvalue)
        {
            // Creates a new object with the caller's key value rather than one produced by the key
            // initializer.
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Reload the single object
        /// </summary>
        public RelVaccinePrintCols ReplaceObject(System.Guid arg0)
        {
            // Delegates to the base ReloadObject with the given key.
            return base.ReloadObject(arg0);
        }

        public RelVaccinePrintCols FindObject(System.Guid arg0)
        {
            // Looks up one object by its key through the base factory.
            return base.FindObject(arg0);
        }
        /// <summary>
        /// Find the list of objects that satisfied the qualifier.
        /// </summary>
		/// <param name="q">Qualifier used to for looking up the objects to return.</param>
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the qualifier from the format string and parameters; the
            // query then runs exactly as in Find(Qualifier).
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Find the list of objects using a Sql Server stored procedure (only available using Sql Data Provider).
        /// </summary>
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> FetchEntityList(string sSPName, params object[] args)
        {
            // The base result is cast directly to the typed list, so a result of any other list
            // type throws InvalidCastException.
            return (Neo.Core.IEntityObjectList<RelVaccinePrintCols>)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Find the list of all objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> FindAllObjects()
        {
            return base.FindAllObjects();
        }
        /// <summary>
        /// Replace the entity list with the current database results
        /// </summary>
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> ReplaceEntityList(string sSPName, params object[] args)
        {
  			// Goes through the Context rather than the base factory, passing the stored procedure
  			// name and its arguments.
  			return (Neo.Core.IEntityObjectList<RelVaccinePrintCols>)(object)Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Find the list of objects that satisfied the qualifier.
        /// </summary>
        /// <param name="limit">Limit of objects retrieved.</param>
        /// <param name="qualifierFormat">Qualifier used to for looking up the objects to return.</param>
        /// <param name="parameters">Qualifier parameters</param>
        /// <returns>Retrieved objects</returns>
        public Neo.Core.IEntityObjectList<RelVaccinePrintCols> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier as Find does, then passes the limit to the base FindWithLimit
            // and casts the result to the typed list.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelVaccinePrintCols>)(object)base.FindWithLimit(limit, q);
        }
    }
}// end namespace cyviRix.Prm.BusinessObject
