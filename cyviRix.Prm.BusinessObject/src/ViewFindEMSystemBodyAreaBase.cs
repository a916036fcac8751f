/*
 * Maps one view-backed entity onto the Neo framework through four cooperating types: the entity
 * base class, a relation collection, a factory and an entity map. The factory's lookups, by Guid
 * key, qualifier, stored procedure or all rows, go through its Neo base class, which yields
 * entities that wrap one DataRow each. The map describes that row: the table name, column and key
 * lists, the DataTable schema and per-column metadata. The entity's getters read cells by the same
 * column names the map declares, so a rename must change the getter, the switches and every map
 * array together. The map's static arrays and dictionary are shared by every caller.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region ViewFindEMSystemBodyAreaBase
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindEMSystemBodyAreaBase : Neo.Framework.EntityObject<ViewFindEMSystemBodyArea>
    {
        /// <summary>
        /// The row and context go straight to the base class; the only extra work is evaluating the
        /// IsCreated getter.
        /// </summary>
        public ViewFindEMSystemBodyAreaBase( global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext ) : base ( aRow, aContext )
        {
            // Force verification of IsLocked/Primary Key
            bool isCreated = IsCreated;
        }
    
        /// <summary>
        /// Key value, read through the base's GetRowValue under the column name that the map lists
        /// in pkcolumns.
        /// </summary>
        public virtual global::System.Guid EMSystemBodyAreaUid
        {
            get
            {
                return GetRowValue<global::System.Guid >( "EMSystemBodyAreaUid" );
            }
        }
        
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string >( "ExternalID" );
            }
        }
        
        public virtual string Name
        {
            get
            {
                return GetRowValue<string >( "Name" );
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string >( "Notes" );
            }
        }
        
        /// <summary>
        /// The plain bool getter cannot report a missing value; callers that must tell DBNull apart
        /// from false should use InactiveNull.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool >( "Inactive" );
            }
        }
        
        /// <summary>
        /// Inspects the raw row cell under the context's read lock keyed by emap.TableName. A
        /// DBNull cell yields null without touching the typed getter; any other cell defers to
        /// Inactive. For example, DBNull gives null and a stored true gives true.
        /// </summary>
        public virtual global::System.Nullable<bool> InactiveNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object theValue = Row[ "Inactive" ];
                    if ( theValue == global::System.DBNull.Value )
                        return default( global::System.Nullable<bool> );
                 
                    return Inactive;
                });
            }
        }
        
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short >( "UserDefined" );
            }
        }
        
        /// <summary>
        /// Same pattern as InactiveNull: a DBNull cell gives a null short, otherwise the value
        /// comes from the UserDefined getter, so 3 in the row gives 3.
        /// </summary>
        public virtual global::System.Nullable<short> UserDefinedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object theValue = Row[ "UserDefined" ];
                    if ( theValue == global::System.DBNull.Value )
                        return default( global::System.Nullable<short> );
                 
                    return UserDefined;
                });
            }
        }
        
        /// <summary>
        /// Answers per column name inside one read lock. Names outside the six known columns fall
        /// through the switch and return false, so a misspelled name reads as not null instead of
        /// throwing.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
                    return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
            switch ( propName )
            {
                case "EMSystemBodyAreaUid" : return Row[ "EMSystemBodyAreaUid" ] == global::System.DBNull.Value;
                case "ExternalID" : return Row[ "ExternalID" ] == global::System.DBNull.Value;
                case "Name" : return Row[ "Name" ] == global::System.DBNull.Value;
                case "Notes" : return Row[ "Notes" ] == global::System.DBNull.Value;
                case "Inactive" : return Row[ "Inactive" ] == global::System.DBNull.Value;
                case "UserDefined" : return Row[ "UserDefined" ] == global::System.DBNull.Value;
            }
                        return false;
            });
        }
        
        /// <summary>
        /// Always true, so the framework treats every row fetched for this entity as fully loaded.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // This entity retrieved through a view or stored procedure
                return true;
            }
        }
        
        /// <summary>
        /// Returns the boxed column value, with DBNull turned into null for the five non-key
        /// columns; any other name is passed on to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch ( propName )
            {
                // The key column is returned without a DBNull check, so a null key cell goes
                // through GetRowValue like any other read.
                case "EMSystemBodyAreaUid" : return this.EMSystemBodyAreaUid;
                case "ExternalID"          : if ( Row[ "ExternalID" ] == global::System.DBNull.Value )  return null; return ExternalID;
                case "Name"                : if ( Row[ "Name" ] == global::System.DBNull.Value )  return null; return Name;
                case "Notes"               : if ( Row[ "Notes" ] == global::System.DBNull.Value )  return null; return Notes;
                case "Inactive"            : if ( Row[ "Inactive" ] == global::System.DBNull.Value )  return null; return Inactive;
                case "UserDefined"         : if ( Row[ "UserDefined" ] == global::System.DBNull.Value )  return null; return UserDefined;

                default:  return base.GetProperty( propName );
            }
        }
    }
    #endregion

    #region ViewFindEMSystemBodyAreaRelation
    /// <summary>
    /// Typed collection of these entities tied to an owning entity and a relation name; each
    /// accessor builds a fresh list so callers never receive the relation's own storage.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId="Using")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindEMSystemBodyAreaRelation : global::Neo.Framework.ObjectRelationBase<ViewFindEMSystemBodyArea>
    {
       public ViewFindEMSystemBodyAreaRelation( global::Neo.Core.IEntityObject eo, string aRelation)
            :  base ( eo, aRelation )
        {
        }

        public ViewFindEMSystemBodyAreaRelation( global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
            :  base ( eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// Creates an empty typed list through the global EntityMapFactory, then lets the base copy
        /// the members in and mark the list read-only.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> GetReadOnlyList()
        {
            global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMSystemBodyArea>();
            CopyToListAndMakeReadOnly( result );
            return result;
        }

        /// <summary>
        /// Copies the members into a new list sorted by one property name in the given direction.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> GetSortedList( string propName, global::Neo.Core.SortDirection dir )
        {
            global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMSystemBodyArea>();
            CopyToListAndSort( result, propName, dir );
            return result;
        }

        /// <summary>
        /// Same as the single-name overload, but sorts on several property names, all in the same
        /// direction.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> GetSortedList( string[] propertyNames, global::Neo.Core.SortDirection dir )
        {
            global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMSystemBodyArea>();
            CopyToListAndSort( result, propertyNames, dir );
            return result;
        }

        /// <summary>
        /// Sorts the copied list with a caller-supplied comparer instead of property names.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> GetSortedList( global::System.Collections.IComparer comparer)
        {
            global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindEMSystemBodyArea>();
            CopyToListAndSort( result, comparer );
            return result;
        }

        /// <summary>
        /// Runs the base's untyped Find with a format string and parameters, then casts the result
        /// to the typed list.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> Find(string qualifierFormat, params object[] parameters)
        {
            return ( global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> )base.Find(qualifierFormat, parameters);
        }
    }
    #endregion

    #region ViewFindEMSystemBodyAreaFactory
    /// <summary>
    /// Entry point for loading these entities into a given ObjectContext; every method wraps a
    /// base-class or context call and casts its result to the typed list.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindEMSystemBodyAreaFactory : global::Neo.Framework.ObjectFactoryUDFView<ViewFindEMSystemBodyArea>
    {
        public ViewFindEMSystemBodyAreaFactory( global::Neo.Core.ObjectContext context ) : base ( context )
        {
        }

        // ReloadObject
        public ViewFindEMSystemBodyArea ReplaceObject(object[] eMapArgs, global::System.Guid arg0)
        {
            // The Guid is wrapped as a one-element key array, matching the single column in the
            // map's PrimaryKeyColumns, and passed to ReloadObject together with eMapArgs.
            return ReloadObject(eMapArgs
              , new object[]{arg0});
        }

        // FindObject
        public ViewFindEMSystemBodyArea FindObject(global::System.Guid arg0)
        {
            // Lookup by primary key; the array has one element because the map declares exactly
            // one key column.
            return base.FindObject( new object[]{ arg0} );
        }

        // Find
        public new global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> Find( global::Neo.Core.Qualifier q )
        {
            // Hides the base Find so callers receive the typed list without casting.
            return ( global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> )base.Find( q );
        }

        public new global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the Qualifier from the format string and parameters first, then follows the
            // same path as the Qualifier overload.
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters );
            return ( global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> )base.Find(q);
        }

        public global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> FetchEntityList( string sSPName, params object[] args )
        {
            // Runs the stored procedure named by the caller with the given arguments through the
            // base and casts the rows it returns.
            return ( global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> )base.FindStoredProcedure( sSPName, args );
        }

        public new global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> FindAllObjects()
        {
            return ( global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> )base.FindAllObjects();
        }
        
        public global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> ReplaceEntityList( string sSPName, params object[] args )
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
            // than the factory base.
            return ( global::Neo.Core.IEntityObjectList<ViewFindEMSystemBodyArea> ) Context.ReplaceEntityList( sSPName, args );
        }
    }

    #endregion

    #region ViewFindEMSystemBodyAreaMap
    /// <summary>
    /// Static description of the entity, which the framework reads through overrides; all lists are
    /// static arrays shared by every map instance.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindEMSystemBodyAreaMap : global::Neo.Framework.EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list rather than null; otherwise every element is
        /// added in order.
        /// </summary>
        public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
        {
            global::Neo.Framework.EntityObjectList<ViewFindEMSystemBodyArea> result;
            result = new global::Neo.Framework.EntityObjectList<ViewFindEMSystemBodyArea>();

            if (list != null)
                result.AddRange(list);

            return result;
        }

        public override global::System.Type ObjectType { get { return typeof( ViewFindEMSystemBodyArea ); } }

        public override global::System.Type ObjectTypeList { get { return typeof( global::Neo.Framework.EntityObjectList<ViewFindEMSystemBodyArea> ); } }
        
        public override string TableName { get { return "ViewFindEMSystemBodyArea"; } }

        // PK columns here
        private static readonly string[] pkcolumns = new string[] {
          "EMSystemBodyAreaUid"
        };
        
        /// <summary>
        /// Returns the shared static array itself, so a caller that changed an element would change
        /// it for every map.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        // Column names here
        private static readonly string[] columns = new string[] {
          "EMSystemBodyAreaUid",
          "ExternalID",
          "Name",
          "Notes",
          "Inactive",
          "UserDefined"
        };
        
        /// <summary>
        /// HasColumn searches this same array, and the order matches the attributes array and
        /// WriteBasicSchema.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        // Attribute names here
        private static readonly string[] attributes = new string[] {
          "EMSystemBodyAreaUid",
          "ExternalID",
          "Name",
          "Notes",
          "Inactive",
          "UserDefined"
        };
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// No relations are declared, which agrees with the empty Hashtable from GetRelationInfos
        /// and the null from GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        private static readonly string[] uniqueindexes = new string[] {
        };

        private static readonly string[] largeProperties = new string[] {
        };
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Holds two string entries; the IsUDFView entry repeats, as text, what the IsUDFView
        /// override returns.
        /// </summary>
        private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties =  new global::System.Collections.Specialized.StringDictionary { 
        {"javaName","ViewFindEMSystemBodyArea"}, 
        {"IsUDFView","true"}
        };

        /// <summary>
        /// No class-map dictionary and no class-map column are declared, so both return null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Together with IsUDFView, this marks the map as describing a view.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
            get { return true; }
        }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }
        
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn
        {
            get { return null; }
        }
        
        // Unique indexes
        public override string[] UniqueIndexes
        {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for any index name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) 
        {
            return null;
        }

        // Extended properties
        public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override global::System.Collections.IDictionary GetRelationInfos()
        {
            global::System.Collections.IDictionary relations = new System.Collections.Hashtable( 0 );
            return relations;
        }

        /// <summary>
        /// Each call returns a new NewGuidPkInitializer, in line with the Guid key column.
        /// </summary>
        public override global::Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new global::Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the six columns with the same CLR types that GetPropertyType reports, all nullable.
        /// The key column is marked Unique, so adding two rows with the same Guid makes the
        /// DataTable raise a constraint error.
        /// </summary>
        protected override void WriteBasicSchema(global::System.Data.DataTable table)
        {
            global::System.Data.DataColumn c;
            c = table.Columns.Add("EMSystemBodyAreaUid", typeof( global::System.Guid ) );
            c.Unique = true;
            c.AllowDBNull = true;
            
            c = table.Columns.Add("ExternalID", typeof( string ) );
            c.AllowDBNull = true;
            
            c = table.Columns.Add("Name", typeof( string ) );
            c.AllowDBNull = true;
            
            c = table.Columns.Add("Notes", typeof( string ) );
            c.AllowDBNull = true;
            
            c = table.Columns.Add("Inactive", typeof( bool ) );
            c.AllowDBNull = true;
            
            c = table.Columns.Add("UserDefined", typeof( short ) );
            c.AllowDBNull = true;
            
            // The key is set only after its column exists, since table.Columns looks the column up
            // by name.
            table.PrimaryKey = new global::System.Data.DataColumn[] {
                    table.Columns["EMSystemBodyAreaUid"]
            };
              // Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on the key column, so
              // this line sets it back to true; without it, rows whose key cell is null would be
              // rejected.
              table.Columns["EMSystemBodyAreaUid"].AllowDBNull = true;
            }
        
        /// <summary>
        /// Linear scan using case-sensitive ordinal string equality, so "name" returns false while
        /// "Name" returns true.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach ( string c in columns )
                if ( c == propName )
                    return true;
            return false;
        }
        
        public override bool IsRequired(string propName)
        {
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only the two short text columns have a limit, 25 for ExternalID and 255 for Name; Notes
        /// and every other name return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch ( propName )
            {
                case "ExternalID" : return 25; 
                case "Name" : return 255; 

            }
            return -1;
        }
        
        /// <summary>
        /// The switch has no cases, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch ( propName )
            {
            }
            return -1;
        }
        
        /// <summary>
        /// As with scale, no column declares a precision and every name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch ( propName )
            {
            }
            return -1;
        }

        /// <summary>
        /// No case matches, so every name, including non-date columns, gets DateOnly.
        /// </summary>
        public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch ( propName )
            {
            }
            return global::Neo.Core.DateTimeBehavior.DateOnly;
        }

        /// <summary>
        /// Gives the database type name for each column. An unknown name throws instead of falling
        /// back, so "Foo" raises "Unable to find property Foo".
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch ( propName )
            {
                case "EMSystemBodyAreaUid" : return( "UNIQUEIDENTIFIER" );
                case "ExternalID" : return( "VARCHAR" );
                case "Name" : return( "VARCHAR" );
                case "Notes" : return( "LONGVARCHAR" );
                case "Inactive" : return( "BIT" );
                case "UserDefined" : return( "TINYINT" );
            }
            throw new global::System.ApplicationException( "Unable to find property " + propName );
        }

        /// <summary>
        /// Known columns return the same CLR types used in WriteBasicSchema; unknown names go to
        /// the base rather than throwing.
        /// </summary>
        public override global::System.Type GetPropertyType( string propName )
        {
            switch (propName)
            {
                case "EMSystemBodyAreaUid": return typeof( global::System.Guid );
                case "ExternalID": return typeof( string );
                case "Name": return typeof( string );
                case "Notes": return typeof( string );
                case "Inactive": return typeof( bool );
                case "UserDefined": return typeof( short );
            }
            return base.GetPropertyType(propName);
        }

        public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch ( propName )
            {
            }
            return null;
        }

        /// <summary>
        /// The switch is empty, so this throws for every property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            }
            throw new global::System.ApplicationException("Unable to find property " + propName);
        }
    }
    #endregion
}
