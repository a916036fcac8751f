/*
 * Represents one row of the CppEduForm table, which links a ListCpp record, a ListEduForm record
 * and a releasing Provider through three nullable Guid foreign keys, and describes that table to
 * the Neo persistence layer. CppEduFormBase reads and writes the row's columns through typed
 * properties. It takes the context's per-table read or write lock around raw row access and
 * resolves the foreign keys to related objects. CppEduFormMap supplies the column list, types,
 * required flags, DataSet schema and relations that the row and its list and lookup helpers rely
 * on. CppEduFormFactory and CppEduFormRelation wrap the generic base classes so callers get lists
 * and lookups typed as CppEduForm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using cyviRix;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;
    
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Holds the typed accessors for a CppEduForm row. Like the other three classes here, it is
    /// excluded from code-coverage measurement.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppEduFormBase : EntityObject<CppEduForm>
    {
        /// <summary>
        /// Defaults are filled only when IsCreated is true, so a row loaded from storage is never
        /// altered here. Even for a new row, only columns still holding DBNull are filled, so a key
        /// or date already placed on the DataRow is kept.
        /// </summary>
        public CppEduFormBase( DataRow aRow, ObjectContext aContext ):base( aRow, aContext )
        {
            if( IsCreated )
            {
                // All three default writes happen inside one write lock on the table name, so no
                // reader under the read lock sees a half-initialised row.
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => 
                {
                    if( Row["CppEduFormUid"] == System.DBNull.Value )
                    { 
                        Row["CppEduFormUid"] = System.Guid.NewGuid();
                    }
                    if( Row["LastModifiedDate"] == System.DBNull.Value )
                    { 
                        // DateTime.UtcNow is written straight to the row because the column holds
                        // UTC. The LastModifiedDate setter would produce the same UTC form from a
                        // local time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    if( Row["UserDefined"] == System.DBNull.Value )
                    { 
                        Row["UserDefined"] = (Int16)1;
                    }
                });
            }
            
            // The relations are registered for new and loaded rows alike. Their names must match
            // the map's relations array and the keys of GetRelationInfos.
            AddRelation("Cpp", base.EntityMap.GetRelationInfo("Cpp")); 
            AddRelation("EduForm", base.EntityMap.GetRelationInfo("EduForm")); 
            AddRelation("ReleaseProvider", base.EntityMap.GetRelationInfo("ReleaseProvider")); 
        }
        
        /// <summary>
        /// Primary-key column, seeded with a new Guid by the constructor for created rows. The map
        /// also marks it unique and required.
        /// </summary>
        public virtual System.Guid CppEduFormUid
        { 
            get
            {
                return GetRowValue<System.Guid>("CppEduFormUid", false);  
            }
            set
            {
                SetRowValue<System.Guid>("CppEduFormUid", value, true); 
            }
        }

        /// <summary>
        /// Foreign key to ListCpp.CppUid. Writing it changes only the column; the Cpp property is
        /// what resolves it to an object.
        /// </summary>
        public virtual System.Guid CppUid
        { 
            get
            {
                return GetRowValue<System.Guid>("CppUid", false);  
            }
            set
            {
                SetRowValue<System.Guid>("CppUid", value, false); 
            }
        }

        /// <summary>
        /// Foreign key to ListEduForm.EduFormUid. It is resolved by EduForm and EduFormPreferred.
        /// </summary>
        public virtual System.Guid EduFormUid
        { 
            get
            {
                return GetRowValue<System.Guid>("EduFormUid", false);  
            }
            set
            {
                SetRowValue<System.Guid>("EduFormUid", value, false); 
            }
        }

        /// <summary>
        /// Holds a Provider's PersonUid. The relation pairs this column with PersonUid on Provider,
        /// not with a column of the same name.
        /// </summary>
        public virtual System.Guid ReleaseProviderUid
        { 
            get
            {
                return GetRowValue<System.Guid>("ReleaseProviderUid", false);  
            }
            set
            {
                SetRowValue<System.Guid>("ReleaseProviderUid", value, false); 
            }
        }

        /// <summary>
        /// Plain Guid column with no relation declared in the map, so no object property resolves
        /// it.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        { 
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);  
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false); 
            }
        }

        /// <summary>
        /// Stored in UTC and shown in local time. With a machine offset of +02:00, setting 14:00
        /// local stores 12:00, and reading returns 14:00 again. DateTime.MinValue skips the
        /// conversion both ways, so that sentinel is stored and returned unchanged.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        { 
            get
            {
                DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true); 
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
            }
        }

        /// <summary>
        /// The constructor defaults this to 1 for created rows. The database type is TINYINT while
        /// the in-memory type is Int16.
        /// </summary>
        public virtual System.Int16 UserDefined
        { 
            get
            {
                return GetRowValue<System.Int16>("UserDefined", true);  
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value, true); 
            }
        }

        /// <summary>
        /// Only the key read happens under the read lock; GetRelatedObject runs after the lock is
        /// released. A DBNull key yields null, while a Guid.Empty key is handed to the lookup like
        /// any other value.
        /// </summary>
        public virtual ListCpp Cpp 
        {
            get 
            {
                object relatedId = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["CppUid"] );

                if( relatedId != System.DBNull.Value ) 
                { 
                  return (ListCpp)GetRelatedObject( "ListCpp", relatedId); 
                } 
                return null;
            }
            set 
            {
                // Copies the related object's CppUid into this row's CppUid through
                // SetRelatedObject.
                SetRelatedObject( value, "CppUid", "CppUid");
            }
        }          

        /// <summary>
        /// Unlike Cpp, the whole lookup runs inside the read lock and goes to
        /// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject. The
        /// setter is identical to Cpp's.
        /// </summary>
        public virtual ListCpp CppPreferred 
        { 
            get 
            {
              return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
              {
                  object relatedId = Row["CppUid"];
  
                  if( relatedId != System.DBNull.Value ) 
                  { 
                    return Context.GetObjectFromTable<ListCpp>(relatedId, ObjectContext.LoadRules.Preferred);
                  } 
                  return null;
             });
            }
            set 
            {
                SetRelatedObject( value, "CppUid", "CppUid"); 
            }
        }

        /// <summary>
        /// Same pattern as Cpp: key read under the lock, DBNull gives null, otherwise a ListEduForm
        /// is fetched by GetRelatedObject.
        /// </summary>
        public virtual ListEduForm EduForm 
        {
            get 
            {
                object relatedId = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["EduFormUid"] );

                if( relatedId != System.DBNull.Value ) 
                { 
                  return (ListEduForm)GetRelatedObject( "ListEduForm", relatedId); 
                } 
                return null;
            }
            set 
            {
                SetRelatedObject( value, "EduFormUid", "EduFormUid");
            }
        }          

        /// <summary>
        /// Lock-held lookup through GetObjectFromTable with LoadRules.Preferred, as in
        /// CppPreferred.
        /// </summary>
        public virtual ListEduForm EduFormPreferred 
        { 
            get 
            {
              return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
              {
                  object relatedId = Row["EduFormUid"];
  
                  if( relatedId != System.DBNull.Value ) 
                  { 
                    return Context.GetObjectFromTable<ListEduForm>(relatedId, ObjectContext.LoadRules.Preferred);
                  } 
                  return null;
             });
            }
            set 
            {
                SetRelatedObject( value, "EduFormUid", "EduFormUid"); 
            }
        }

        /// <summary>
        /// The setter pairs this row's ReleaseProviderUid with Provider's PersonUid, matching the
        /// relation the map registers.
        /// </summary>
        public virtual Provider ReleaseProvider 
        {
            get 
            {
                object relatedId = this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["ReleaseProviderUid"] );

                if( relatedId != System.DBNull.Value ) 
                { 
                  return (Provider)GetRelatedObject( "Provider", relatedId); 
                } 
                return null;
            }
            set 
            {
                SetRelatedObject( value, "ReleaseProviderUid", "PersonUid");
            }
        }          

        /// <summary>
        /// Same lock-held Preferred lookup as the other Preferred properties, typed as Provider.
        /// </summary>
        public virtual Provider ReleaseProviderPreferred 
        { 
            get 
            {
              return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
              {
                  object relatedId = Row["ReleaseProviderUid"];
  
                  if( relatedId != System.DBNull.Value ) 
                  { 
                    return Context.GetObjectFromTable<Provider>(relatedId, ObjectContext.LoadRules.Preferred);
                  } 
                  return null;
             });
            }
            set 
            {
                SetRelatedObject( value, "ReleaseProviderUid", "PersonUid"); 
            }
        }

        /// <summary>
        /// Checks the raw column under the read lock, so it tells a stored DBNull apart from
        /// whatever the typed getter would return for it. Names outside the seven columns,
        /// including relation names such as Cpp, return false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
            {
                switch( propName ) 
                {
                    
                    case "CppEduFormUid": 
                        return Row["CppEduFormUid"] == System.DBNull.Value;
                        
                    case "CppUid": 
                        return Row["CppUid"] == System.DBNull.Value;
                        
                    case "EduFormUid": 
                        return Row["EduFormUid"] == System.DBNull.Value;
                        
                    case "ReleaseProviderUid": 
                        return Row["ReleaseProviderUid"] == System.DBNull.Value;
                        
                    case "LastModifiedByUid": 
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                        
                    case "LastModifiedDate": 
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                        
                    case "UserDefined": 
                        return Row["UserDefined"] == System.DBNull.Value;
                        
                    default:
                        return false; 
                        
                }
            });
        }
        
        /// <summary>
        /// The three columns that get defaults in the constructor are checked, matching the
        /// columns the map marks as required.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The foreign keys and LastModifiedByUid may still be DBNull on a row that counts
                // as complete.
                return Row["CppEduFormUid"] != System.DBNull.Value &&
                Row["LastModifiedDate"] != System.DBNull.Value &&
                Row["UserDefined"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// Only LastModifiedDate and UserDefined report a DBNull column as null; the Guid columns
        /// return whatever their typed getter yields. Relation names return the related object
        /// through the non-Preferred getters, and any other name goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch( propName ) 
            { 
                
                case "CppEduFormUid": 
                    return CppEduFormUid;
                    
                case "CppUid": 
                    return CppUid;
                    
                case "EduFormUid": 
                    return EduFormUid;
                    
                case "ReleaseProviderUid": 
                    return ReleaseProviderUid;
                    
                case "LastModifiedByUid": 
                    return LastModifiedByUid;
                    
                case "LastModifiedDate": 
                    // The raw column is checked first so an unset date comes back as null rather
                    // than as a DateTime.
                    if(Row["LastModifiedDate"] == System.DBNull.Value)
						          return null;
                    else
                        return LastModifiedDate;
                    
                case "UserDefined": 
                    if(Row["UserDefined"] == System.DBNull.Value)
						          return null;
                    else
                        return UserDefined;
                    
                
                // These three names are relation names, not columns, so they return objects rather
                // than keys.
                case "Cpp": 
                    return Cpp;
                        
                case "EduForm": 
                    return EduForm;
                        
                case "ReleaseProvider": 
                    return ReleaseProvider;
                        
                
                default: 
                    return base.GetProperty( propName );  
                    
            }
        }
        
        /// <summary>
        /// Values pass through Convert.ChangeType, so a boxed value of the target type goes through
        /// unchanged and an unconvertible one throws. For the Guid columns null becomes Guid.Empty,
        /// so a foreign key cannot be set back to DBNull through this method.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch( propName )
            {
            
                case "CppEduFormUid":
                    CppEduFormUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                    
                case "CppUid":
                    CppUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                    
                case "EduFormUid":
                    EduFormUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                    
                case "ReleaseProviderUid":
                    ReleaseProviderUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                    
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
                    break;
                    
                case "LastModifiedDate":
                    // Null bypasses the typed setter and writes DBNull straight into the row under
                    // the write lock. Any other value goes through LastModifiedDate and so is
                    // converted to UTC.
                    if( value == null )
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value ); 
                        break;
                    }
                    else
                    {
                        LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof( System.DateTime ) );
                        break;
                    }
                    
                case "UserDefined":
                    // Null writes DBNull directly, as for LastModifiedDate, instead of storing 0.
                    if( value == null )
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["UserDefined"] = System.DBNull.Value ); 
                        break;
                    }
                    else
                    {
                        // Convert.ChangeType narrows with an overflow check: an int 5 becomes 5,
                        // while 40000 throws OverflowException.
                        UserDefined = (System.Int16)Convert.ChangeType( value, typeof( System.Int16 ) );
                        break;
                    }
                    
                    
                // Unknown names, including the relation names, are left to the base
                // implementation.
                default:
                    base.SetProperty( propName, value );
                    break;
            }
        }
    } 
    /// <summary>
    /// Typed view over the CppEduForm rows reached through a named relation of another entity
    /// object. Each list method builds a new empty CppEduForm list from EntityMapFactory and lets
    /// the base class fill it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    
    public class CppEduFormRelation : ObjectRelationBase<CppEduForm>
    {
        public CppEduFormRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
        {
        }

        public CppEduFormRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// A new list is created on every call; the base class copies the related rows into it and
        /// marks it read-only.
        /// </summary>
        public IEntityObjectList<CppEduForm> GetReadOnlyList()
        {
          var forReturn = ObjectContext.EntityMapFactory.CreateEntityList<CppEduForm>();
          CopyToListAndMakeReadOnly( forReturn ); 
          return forReturn;
        }
        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: one property,
        /// several properties in one direction, or a caller's IComparer.
        /// </summary>
        public IEntityObjectList<CppEduForm> GetSortedList( string propName, SortDirection dir )
        {
          var forReturn = ObjectContext.EntityMapFactory.CreateEntityList<CppEduForm>();
          CopyToListAndSort( forReturn, propName, dir );
          return forReturn;
        }
         
        public IEntityObjectList<CppEduForm> GetSortedList( string[] propertyNames, SortDirection dir )
        {
          var forReturn = ObjectContext.EntityMapFactory.CreateEntityList<CppEduForm>();
          CopyToListAndSort( forReturn, propertyNames, dir );
          return forReturn;
        }
         
        public IEntityObjectList<CppEduForm> GetSortedList( IComparer comparer )
        {
          var forReturn = ObjectContext.EntityMapFactory.CreateEntityList<CppEduForm>();
          CopyToListAndSort( forReturn, comparer );
          return forReturn;
        }

        
        /// <summary>
        /// The base result is cast, so it must be an IEntityObjectList of CppEduForm or the cast
        /// throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<CppEduForm> Find( string qualifierFormat, params object[] parameters )
        {
           return (IEntityObjectList<CppEduForm>)base.Find( qualifierFormat, parameters );
        }
    } // end class CppEduFormRelation
    /// <summary>
    /// Typed entry points for creating, finding and reloading CppEduForm rows in one ObjectContext.
    /// Each method hands the work to the base class or its context and only narrows the result
    /// type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    
    public class CppEduFormFactory : ObjectFactoryTable<CppEduForm>
    {
        public CppEduFormFactory(ObjectContext context):base(context)
        {

        }

        /// <summary>
        /// The Guid passed here becomes the new row's primary key.
        /// </summary>
        public CppEduForm CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue); 
        }
        
        /// <summary>
        /// Forwards to ReloadObject on the base class for the given key.
        /// </summary>
        public CppEduForm ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0); 
        }
        
        public CppEduForm FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0); 
        }

        public IEntityObjectList<CppEduForm> Find( Qualifier q )
        {
            return base.Find( q ); 
        }
        
        /// <summary>
        /// The format string and parameters are combined by Qualifier.Format first, so both Find
        /// overloads end in the same base call.
        /// </summary>
        public IEntityObjectList<CppEduForm> Find( string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q ); 
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to a typed
        /// list.
        /// </summary>
        public IEntityObjectList<CppEduForm> FetchEntityList(String sSPName, params object[] args)
        {
            return (IEntityObjectList<CppEduForm>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<CppEduForm> FindAllObjects()
        {
            return (IEntityObjectList<CppEduForm>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        /// the factory's FindStoredProcedure.
        /// </summary>
        public IEntityObjectList<CppEduForm> ReplaceEntityList(string sSPName, params object[] args)
        {
           return (IEntityObjectList<CppEduForm>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit is passed unchanged to the base FindWithLimit together with the formatted
        /// qualifier.
        /// </summary>
        public IEntityObjectList<CppEduForm> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<CppEduForm>)base.FindWithLimit( limit, q ); 
        }
    }
    
    /// <summary>
    /// The static arrays below are shared by every map instance and returned directly by the
    /// properties, so changing an element changes it for all callers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppEduFormMap : EntityMap
    {
        /// <summary>
        /// Single-column key. It must stay equal to the primary key set in WriteBasicSchema and to
        /// the column the constructor seeds.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {"CppEduFormUid"};             
        /// <summary>
        /// Columns and attributes list the same seven names in the same order. HasColumn scans this
        /// array.
        /// </summary>
        static readonly string[] columns = new string[] {"CppEduFormUid","CppUid","EduFormUid","ReleaseProviderUid","LastModifiedByUid","LastModifiedDate","UserDefined"};             
        static readonly string[] attributes = new string[] {"CppEduFormUid","CppUid","EduFormUid","ReleaseProviderUid","LastModifiedByUid","LastModifiedDate","UserDefined"};             
        /// <summary>
        /// Must match the keys of GetRelationInfos and the names the row constructor passes to
        /// AddRelation.
        /// </summary>
        static readonly string[] relations = new string[] {"Cpp","EduForm","ReleaseProvider"};             
        static readonly string[] uniqueindexes = new string[] {};             
        static readonly string[] largeProperties = new string[] {};
        static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        static readonly IDictionary<object, Type> classMaps = null;
            
        /// <summary>
        /// A null input yields an empty list instead of an exception; otherwise all given items are
        /// added.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) 
        {
            EntityObjectList<CppEduForm> forReturn = new EntityObjectList<CppEduForm>();
            if( list != null)  
                forReturn.AddRange( list );
            return forReturn;
        }
    
        public override Type ObjectType
        {
            get
            {
                return typeof(CppEduForm);
            }
        }
      
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<CppEduForm>);
            }
        }
 
        /// <summary>
        /// WriteRelations uses the same literal to find this table in the DataSet, so the two must
        /// change together.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "CppEduForm";
            }
        }
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }

        }
        public override string[] Columns
        {
            get
            {
              return columns;
            }
        }
        
        public override string[] Attributes
        {
            get
            {
              return attributes;
            }
        }
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
         
        public override string[] LargeProperties
        {
            get
            {
              return largeProperties;
            }
        }

               

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Together with the flags below, this marks a plain table: not a view, not a UDF view, and
        /// no custom insert, update or delete commands.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }
           
        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        
        public override string ClassMapColumn
        {
            get { return null;  }
        }
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes;  }
        }

        /// <summary>
        /// Returns null for every name, matching the empty UniqueIndexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) 
        {
            return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// Each RelationInfo takes the parent type, this child type, then the parent's column and
        /// this table's column. For ReleaseProvider that pairs Provider.PersonUid with
        /// ReleaseProviderUid. A new Hashtable is built on every call.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary dictionary = new System.Collections.Hashtable(3);
            dictionary.Add("Cpp", new RelationInfo(Factory, typeof(ListCpp),typeof(CppEduForm), "CppUid", "CppUid"));
            dictionary.Add("EduForm", new RelationInfo(Factory, typeof(ListEduForm),typeof(CppEduForm), "EduFormUid", "EduFormUid"));
            dictionary.Add("ReleaseProvider", new RelationInfo(Factory, typeof(Provider),typeof(CppEduForm), "PersonUid", "ReleaseProviderUid"));
            return dictionary;
        }
        
        
        #region PkInitializer
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        #endregion
        
        /// <summary>
        /// Only the key column is marked unique, and setting PrimaryKey also makes it non-nullable.
        /// The foreign keys allow DBNull explicitly. LastModifiedDate and UserDefined keep
        /// DataColumn's default, which also allows DBNull, so their required status comes from
        /// IsRequired, not from the DataTable.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            var column = table.Columns.Add("CppEduFormUid", typeof(System.Guid));
					  column.Unique = true;

            column = table.Columns.Add("CppUid", typeof(System.Guid));
					  column.AllowDBNull = true; 

            column = table.Columns.Add("EduFormUid", typeof(System.Guid));
					  column.AllowDBNull = true; 

            column = table.Columns.Add("ReleaseProviderUid", typeof(System.Guid));
					  column.AllowDBNull = true; 

            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
					  column.AllowDBNull = true; 

            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            table.Columns.Add("UserDefined", typeof(System.Int16));

            table.PrimaryKey = new DataColumn[] {table.Columns["CppEduFormUid"] };
    

        }
        
        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the parent
        /// table is already in the DataSet. If the parent table is absent, this call creates
        /// nothing for it. Names follow the form Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            DataRelation relation;
      
            if( table.DataSet.Relations["ListCpp*CppEduForm.CppUid"] == null )
            {
                if( table.DataSet.Tables.Contains("ListCpp") )
                {
                    relation = table.DataSet.Relations.Add("ListCpp*CppEduForm.CppUid",
                        table.DataSet.Tables["ListCpp"].Columns["CppUid"],table.DataSet.Tables["CppEduForm"].Columns["CppUid"]);
                    // Deleting a ListCpp row in the DataSet cascades to its CppEduForm rows, while
                    // changes to the parent key are not propagated.
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }

      
            if( table.DataSet.Relations["ListEduForm*CppEduForm.EduFormUid"] == null )
            {
                if( table.DataSet.Tables.Contains("ListEduForm") )
                {
                    relation = table.DataSet.Relations.Add("ListEduForm*CppEduForm.EduFormUid",
                        table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"],table.DataSet.Tables["CppEduForm"].Columns["EduFormUid"]);
                    // Rule.None on both: changing or deleting a ListEduForm parent takes no action
                    // on these child rows.
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }

      
            if( table.DataSet.Relations["Provider*CppEduForm.ReleaseProviderUid"] == null )
            {
                if( table.DataSet.Tables.Contains("Provider") )
                {
                    relation = table.DataSet.Relations.Add("Provider*CppEduForm.ReleaseProviderUid",
                        table.DataSet.Tables["Provider"].Columns["PersonUid"],table.DataSet.Tables["CppEduForm"].Columns["ReleaseProviderUid"]);
                    // Same rules as EduForm, but the parent column is Provider.PersonUid.
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }

        }
        
        /// <summary>
        /// Case-sensitive exact match over the seven columns. Relation names such as Cpp are not
        /// columns and return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach( string col in columns )
                if( col == propName ) 
                    return true;
            return false;
        }
        
        /// <summary>
        /// Matches the three columns the constructor defaults. Every other name, including unknown
        /// ones, is optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch( propName )
            {
                case "CppEduFormUid" : return true;
                case "LastModifiedDate" : return true;
                case "UserDefined" : return true;    
            }
            return false;
        }
        
        /// <summary>
        /// Every name falls to the default, so no property is hidden; IsLargeProperty likewise
        /// reports none, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch( propName )
            {
            }
            return false;
        }
        
        public override bool IsLargeProperty(string propName)
        {
            switch( propName )
            {
            }
            return false;
        }
        
        /// <summary>
        /// Returns -1 for every name, as GetPropertyScale does, since no property has a size or
        /// scale entry.
        /// </summary>
        public override   int GetPropertyMaxSize(string propName)
        {
            switch( propName )
            {
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch( propName )
            {
            }
            return -1;
        }
        
        /// <summary>
        /// UserDefined reports precision 3, the number of digits in TINYINT's maximum of 255. All
        /// other names get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch( propName )
            {
                case "UserDefined" : return 3;
            }
            return -1;
        }
        
        /// <summary>
        /// LastModifiedDate is flagged Utc, matching the property's conversion to UTC on write and
        /// to local time on read.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch( propName )
            {
                case "LastModifiedDate" : return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        
        /// <summary>
        /// Database type name for each column. An unknown name throws ApplicationException, whereas
        /// GetPropertyType passes unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName) 
            {
                
                case "CppEduFormUid" : return "UNIQUEIDENTIFIER";
                
                case "CppUid" : return "UNIQUEIDENTIFIER";
                
                case "EduFormUid" : return "UNIQUEIDENTIFIER";
                
                case "ReleaseProviderUid" : return "UNIQUEIDENTIFIER";
                
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                
                case "LastModifiedDate" : return "DATETIME";
                
                // Int16 in memory covers the full TINYINT range of 0 to 255.
                case "UserDefined" : return "TINYINT";

            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch( propName ) 
            { 
                
                
                case "CppEduFormUid" : 
                    return typeof(System.Guid);
                
                case "CppUid" : 
                    return typeof(System.Guid);
                
                case "EduFormUid" : 
                    return typeof(System.Guid);
                
                case "ReleaseProviderUid" : 
                    return typeof(System.Guid);
                
                case "LastModifiedByUid" : 
                    return typeof(System.Guid);
                
                case "LastModifiedDate" : 
                    return typeof(System.DateTime);
                
                case "UserDefined" : 
                    return typeof(System.Int16);
                
                
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Keyed by foreign-key column name rather than relation name, with a new RelationInfo
        /// built per call. LastModifiedByUid and any other name return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch( propName ) 
            {
                
                case "CppUid" : 
                    return new RelationInfo(Factory, typeof(ListCpp), typeof(CppEduForm), "CppUid", "CppUid");
                
                case "EduFormUid" : 
                    return new RelationInfo(Factory, typeof(ListEduForm), typeof(CppEduForm), "EduFormUid", "EduFormUid");
                
                case "ReleaseProviderUid" : 
                    return new RelationInfo(Factory, typeof(Provider), typeof(CppEduForm), "PersonUid", "ReleaseProviderUid");
                
                default:
                    return null;
            }
        } 

        /// <summary>
        /// Throws ApplicationException for every name, known column or not.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
                throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
