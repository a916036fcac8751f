/*
 * Describes a person view to the Neo mapping layer in three parts. ViewFindFacilityPersonRelation
 * turns a relation into typed lists. ViewFindFacilityPersonFactory loads rows by Guid key, by
 * qualifier or by stored procedure. ViewFindFacilityPersonMap holds the schema that those calls
 * rely on: table name, key, the 32 columns, their SQL and CLR types, size limits and XML root
 * names. The map keeps its column, key and empty relation and index lists in static readonly
 * fields, so every instance shares the same arrays. The column order in those arrays matches the
 * order in which WriteBasicSchema adds DataTable columns.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
    //GENERATED, DO NOT MODIFY
    [ExcludeFromCodeCoverage]
    public class ViewFindFacilityPersonRelation : ObjectRelationBase<ViewFindFacilityPerson> {
        /// <summary>
        /// Passes the owning entity and the relation name straight to the base; this class adds no
        /// state of its own.
        /// </summary>
        public ViewFindFacilityPersonRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {
        }
        /// <summary>
        /// Also forwards the update and delete rules, so the base keeps them alongside the
        /// relation.
        /// </summary>
        public ViewFindFacilityPersonRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {
        }
        /// <summary>
        /// Builds an empty typed list through the entity map factory, then has the base fill it and
        /// mark it read-only; each call returns a new list instance.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindFacilityPerson> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFacilityPerson>();
            CopyToListAndMakeReadOnly( items );
            return items;
        }

        /// <summary>
        /// Sorts on one property name in the given direction; the list is created empty first, then
        /// filled and sorted in a single base call.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ViewFindFacilityPerson> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFacilityPerson>();
            CopyToListAndSort( items, propName, dir );
            return items;
        }

        /// <summary>
        /// Same as the single-name overload, but passes several property names, all sorted in the
        /// one direction.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ViewFindFacilityPerson> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFacilityPerson>();
            CopyToListAndSort( items, propertyNames, dir );
            return items;
        }

        /// <summary>
        /// Lets the caller supply the ordering instead of property names; the comparer works on
        /// untyped objects because it is the non-generic IComparer.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> GetSortedList( IComparer comparer )
        {
            IEntityObjectList<ViewFindFacilityPerson> items = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFacilityPerson>();
            CopyToListAndSort( items, comparer );
            return items;
        }

        /// <summary>
        /// Hands the qualifier format and parameters to the base Find and narrows the untyped
        /// result with an explicit cast, which throws InvalidCastException if the base returns any
        /// other list type.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<ViewFindFacilityPerson>)base.Find( qualifierFormat, parameters );
        }
    }

    //GENERATED, DO NOT MODIFY
    [ExcludeFromCodeCoverage]
    public class ViewFindFacilityPersonFactory : ObjectFactoryView<ViewFindFacilityPerson> {
        /// <summary>
        /// Binds the factory to one ObjectContext, which ReplaceEntityList below reaches through
        /// the Context property.
        /// </summary>
        public ViewFindFacilityPersonFactory( ObjectContext context ) : base( context ) { }

        /// <summary>
        /// Wraps the Guid in a one-element object array because the base takes key values as an
        /// array; the map's key has the single column PersonUid, so one value is enough.
        /// </summary>
        public ViewFindFacilityPerson ReplaceObject( System.Guid arg0 )
        {
            return ReloadObject( new Object[] { arg0 } );
        }

        /// <summary>
        /// Builds the same one-element key array as ReplaceObject but hands it to the base
        /// FindObject instead of ReloadObject.
        /// </summary>
        public ViewFindFacilityPerson FindObject( System.Guid arg0 )
        {
            return FindObject( new Object[] { arg0 } );
        }

        /// <summary>
        /// Only narrows the return type; the qualifier is passed to the base unchanged.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> Find( Qualifier q )
        {
            return base.Find(q);
        }
        /// <summary>
        /// Turns the format string and parameters into a Qualifier, then routes through
        /// Find(Qualifier) above, so both overloads end in the same base call.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> Find( string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return Find( q );
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> FetchEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ViewFindFacilityPerson>)FindStoredProcedure( sSPName, args );
        }

        /// <summary>
        /// Calls the base overload explicitly to avoid recursing into this method, then casts its
        /// result.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindFacilityPerson>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other lookups, this one goes through the context rather than the factory
        /// base, passing the procedure name and arguments unchanged.
        /// </summary>
        public IEntityObjectList<ViewFindFacilityPerson> ReplaceEntityList( string sSPName, params object[] args )
        {
             return (IEntityObjectList<ViewFindFacilityPerson>)Context.ReplaceEntityList( sSPName, args );
        }
    }

    //GENERATED, DO NOT MODIFY
    [ExcludeFromCodeCoverage]
    public class ViewFindFacilityPersonMap : EntityMap {
        /// <summary>
        /// Always returns a non-null list: a null input gives an empty list with Count 0, and
        /// otherwise every element is added in order via AddRange.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list )
        {
            EntityObjectList<ViewFindFacilityPerson> returnList = new EntityObjectList<ViewFindFacilityPerson>();
            if( list != null )
            {
                returnList.AddRange( list );
            }
            return returnList;
        }

        public override Type ObjectType {
        	// The entity type this map describes, matched by ObjectTypeList just below.
        	get { return typeof(ViewFindFacilityPerson); }
        }

        public override Type ObjectTypeList {
            get { return typeof(EntityObjectList<ViewFindFacilityPerson>); }
        }

        public override string TableName {
            // The database name of the view that queries against this map use.
            get { return "ViewFindFacilityPerson"; }
        }

        public override string[] PrimaryKeyColumns {
        	// Returns the shared static array, so every caller receives the same instance holding
        	// the single entry PersonUid.
        	get{ return pkcolumns; } 
        }

        public override string[] Columns {
        	// Returns the shared 32-name array that HasColumn scans and whose order
        	// WriteBasicSchema follows.
        	get{ return columns; } 
        }

        public override string[] Attributes {
        	// Holds the same 32 names in the same order as Columns.
        	get{ return attributes; } 
        }

        public override string[] Relations {
        	// Empty, which agrees with GetRelationInfos and GetPropertyRelationInfo, neither of
        	// which reports any relation.
        	get{ return relations; } 
        }

        public override string[] LargeProperties {
        	// Empty, which agrees with IsLargeProperty returning false for every name.
        	get{ return largeProperties; }
        }

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
        	get{ return classMaps; }
        }
        
        public override bool IsView {
            // Marks the mapped table as a view, not a base table.
            get { return true; }
        }

        // Indicates if the view is a User Defined function returning a table.
        public override bool IsUDFView {
            // Paired with IsView: the source is a plain view and not a table-valued function.
            get { return false; }
        }
        
        public override bool CustomUpdateCommand {
        	// None of the three write paths declares a custom command.
        	get { return false; }
        }

        public override bool CustomInsertCommand {
        	get { return false; }
        }

        public override bool CustomDeleteCommand {
        	get { return false; }
        }

        public override string DatabaseSuffix {
            get { return ""; }
        }

        public override string ClassMapColumn {
            // No discriminator column is declared, which matches ClassMaps returning null.
            get { return null; }
        }
        
        public override string[] UniqueIndexes {
            // Empty array; GetUniqueIndexColumns below returns null for any index name, including
            // names not in this list.
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }

        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        
        protected override IDictionary GetRelationInfos()
        {
            // A new, empty Hashtable with initial capacity 0 on every call, matching the empty
            // relations array.
            IDictionary ht = new Hashtable( 0 );
            return ht;
        }

        public override IPkInitializer GetPkInitializer() {
            // Returns a new NewGuidPkInitializer instance on each call; the key column PersonUid
            // is Guid-typed in both the schema and GetPropertyType.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema( DataTable table )
        {
            // Adds the columns in the same order as the columns array. The XML-typed fields Phone1
            // to Phone4 and Address1Xml are stored here as string, and Birthdate as DateTime, even
            // though GetPropertyType reports Phone, Address and NeoDate for them.
            DataColumn col;
            col = table.Columns.Add( "PersonUid", typeof(System.Guid) );
            // Declares PersonUid unique before it becomes the primary key below.
            col.Unique = true; 
            col = table.Columns.Add( "Inactive", typeof(System.Boolean) );
            col = table.Columns.Add( "FirstName", typeof(string) );
            // Only the columns that IsRequired reports as false get an explicit AllowDBNull line;
            // the five required ones (PersonUid, Inactive, LastName, FacilityPortalWebAccess,
            // IsProvider) are left at the default.
            col.AllowDBNull = true;
            col = table.Columns.Add( "MiddleName", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "LastName", typeof(string) );
            col = table.Columns.Add( "FullName", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "AkaName", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Birthdate", typeof(System.DateTime) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "AkaFirstName", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "AkaLastName", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "SocialSecurityNumber", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Phone1", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneNumber", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneTypeName", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Phone2", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneNumber2", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneTypeName2", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Phone3", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneNumber3", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneTypeName3", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Phone4", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneNumber4", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "PhoneTypeName4", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Address1Xml", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Address1", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Address2", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "City", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "State", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "Zip", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "GenderANSICode", typeof(string) );
            col.AllowDBNull = true;
            col = table.Columns.Add( "FacilityPortalWebAccess", typeof(System.Boolean) );
            col = table.Columns.Add( "IsProvider", typeof(System.Boolean) );
            // Must run after PersonUid has been added, since it looks the column up by name; in
            // ADO.NET, making it the primary key also disallows nulls in it.
            table.PrimaryKey = new DataColumn[] { 
                table.Columns["PersonUid"] };
        }

        public override bool HasColumn( string propName )
        {
            // Linear, case-sensitive scan over the 32 names: "LastName" returns true, "lastname"
            // returns false.
            foreach( string col in columns )
            {
                if( col == propName )
                    return true;
            }
            return false;
        }

        public override bool IsRequired( string propName )
        {
            // Exactly five names return true. Any other name, including one not mapped at all,
            // returns false rather than throwing.
            switch( propName )
            {
                case "PersonUid":
                    return true;
                case "Inactive":
                    return true;
                case "LastName":
                    return true;
                case "FacilityPortalWebAccess":
                    return true;
                case "IsProvider":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden( string propName)
        {
            // Every name, mapped or not, falls to the default, so no property is hidden.
            switch( propName )
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty( string propName ) {
            // Always false, consistent with the empty largeProperties array.
            switch( propName )
            {
                default:
                    return false;
            }
        }

        public override int GetPropertyMaxSize( string propName )
        {
            // Only character columns have limits. PersonUid, the bit and date columns, and the XML
            // columns Phone1 to Phone4 and Address1Xml all return -1, as do unknown names. For
            // example, "SocialSecurityNumber" gives 11 and "Phone1" gives -1.
            switch( propName )
            {
                case "FirstName":
                    return 50;
                case "MiddleName":
                    return 50;
                case "LastName":
                    return 50;
                case "FullName":
                    return 225;
                case "AkaName":
                    return 225;
                case "AkaFirstName":
                    return 50;
                case "AkaLastName":
                    return 50;
                case "SocialSecurityNumber":
                    return 11;
                case "PhoneNumber":
                    return 50;
                case "PhoneTypeName":
                    return 100;
                case "PhoneNumber2":
                    return 50;
                case "PhoneTypeName2":
                    return 100;
                case "PhoneNumber3":
                    return 50;
                case "PhoneTypeName3":
                    return 100;
                case "PhoneNumber4":
                    return 50;
                case "PhoneTypeName4":
                    return 100;
                case "Address1":
                    return 100;
                case "Address2":
                    return 100;
                case "City":
                    return 100;
                case "State":
                    return 100;
                case "Zip":
                    return 100;
                case "GenderANSICode":
                    return 10;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale( string propName )
        {
            // Returns -1 for every name, because no mapped column is a scaled numeric type.
            switch( propName )
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision( string propName )
        {
            // Returns -1 for every name, for the same reason as GetPropertyScale.
            switch( propName )
            {
                default:
                    return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            // Returns None for every name, Birthdate included.
            switch( propName )
            {
                default:
                    return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName( string propName )
        {
            // Returns the SQL type name for each of the 32 columns. Unlike the size, scale and
            // precision lookups, an unmapped name here throws instead of returning a fallback.
            switch( propName )
            {
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "Inactive":
                    return "BIT";
                case "FirstName":
                    return "VARCHAR";
                case "MiddleName":
                    return "VARCHAR";
                case "LastName":
                    return "VARCHAR";
                case "FullName":
                    return "VARCHAR";
                case "AkaName":
                    return "VARCHAR";
                case "Birthdate":
                    return "DATE";
                case "AkaFirstName":
                    return "VARCHAR";
                case "AkaLastName":
                    return "VARCHAR";
                case "SocialSecurityNumber":
                    return "VARCHAR";
                case "Phone1":
                    return "XML";
                case "PhoneNumber":
                    return "VARCHAR";
                case "PhoneTypeName":
                    return "VARCHAR";
                case "Phone2":
                    return "XML";
                case "PhoneNumber2":
                    return "VARCHAR";
                case "PhoneTypeName2":
                    return "VARCHAR";
                case "Phone3":
                    return "XML";
                case "PhoneNumber3":
                    return "VARCHAR";
                case "PhoneTypeName3":
                    return "VARCHAR";
                case "Phone4":
                    return "XML";
                case "PhoneNumber4":
                    return "VARCHAR";
                case "PhoneTypeName4":
                    return "VARCHAR";
                case "Address1Xml":
                    return "XML";
                case "Address1":
                    return "VARCHAR";
                case "Address2":
                    return "VARCHAR";
                case "City":
                    return "VARCHAR";
                case "State":
                    return "VARCHAR";
                case "Zip":
                    return "VARCHAR";
                case "GenderANSICode":
                    return "VARCHAR";
                case "FacilityPortalWebAccess":
                    return "BIT";
                case "IsProvider":
                    return "BIT";
                default:
                    // A null propName also reaches this case, because a C# switch on a null string
                    // matches no case label.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType( string propName )
        {
            // Maps each column to the CLR type the entity exposes: the XML columns become Phone or
            // Address objects, and the DATE column becomes NeoDate. Names not listed are passed on
            // to the base.
            switch( propName )
            {
                case "PersonUid":
                    return typeof(System.Guid);
                case "Inactive":
                    return typeof(System.Boolean);
                case "FirstName":
                    return typeof(System.String);
                case "MiddleName":
                    return typeof(System.String);
                case "LastName":
                    return typeof(System.String);
                case "FullName":
                    return typeof(System.String);
                case "AkaName":
                    return typeof(System.String);
                case "Birthdate":
                    return typeof(Neo.Core.NeoDate);
                case "AkaFirstName":
                    return typeof(System.String);
                case "AkaLastName":
                    return typeof(System.String);
                case "SocialSecurityNumber":
                    return typeof(System.String);
                case "Phone1":
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "PhoneNumber":
                    return typeof(System.String);
                case "PhoneTypeName":
                    return typeof(System.String);
                case "Phone2":
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "PhoneNumber2":
                    return typeof(System.String);
                case "PhoneTypeName2":
                    return typeof(System.String);
                case "Phone3":
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "PhoneNumber3":
                    return typeof(System.String);
                case "PhoneTypeName3":
                    return typeof(System.String);
                case "Phone4":
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "PhoneNumber4":
                    return typeof(System.String);
                case "PhoneTypeName4":
                    return typeof(System.String);
                case "Address1Xml":
                    return typeof(cyviRix.Prm.BusinessObject.Address);
                case "Address1":
                    return typeof(System.String);
                case "Address2":
                    return typeof(System.String);
                case "City":
                    return typeof(System.String);
                case "State":
                    return typeof(System.String);
                case "Zip":
                    return typeof(System.String);
                case "GenderANSICode":
                    return typeof(System.String);
                case "FacilityPortalWebAccess":
                    return typeof(System.Boolean);
                case "IsProvider":
                    return typeof(System.Boolean);
                default:
                    return base.GetPropertyType( propName );
            }
        }
        
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
        {
            // Returns null for every name, since the map declares no relations.
            switch( propName )
            {
                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName( string propName )
        {
            // Only the five XML columns have a root name: the four phone slots share
            // PhoneBase.RootName and Address1Xml uses AddressBase.RootName. A non-XML column such
            // as "City" throws just like an unknown name.
            switch( propName )
            {
                case "Phone1":
                    return PhoneBase.RootName;
                case "Phone2":
                    return PhoneBase.RootName;
                case "Phone3":
                    return PhoneBase.RootName;
                case "Phone4":
                    return PhoneBase.RootName;
                case "Address1Xml":
                    return AddressBase.RootName;
                default:
                    throw new ApplicationException("Unable to find property " + propName );
            }
        }

        /// <summary>
        /// A single key column, which is why the factory lookups build one-element key arrays.
        /// </summary>
        private static readonly string[] pkcolumns = {"PersonUid"};
        /// <summary>
        /// This order must stay in step with WriteBasicSchema and the attributes array.
        /// </summary>
        private static readonly string[] columns = {"PersonUid", "Inactive", "FirstName", "MiddleName", "LastName", "FullName", "AkaName", "Birthdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "Phone1", "PhoneNumber", "PhoneTypeName", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "Phone4", "PhoneNumber4", "PhoneTypeName4", "Address1Xml", "Address1", "Address2", "City", "State", "Zip", "GenderANSICode", "FacilityPortalWebAccess", "IsProvider"};
        private static readonly string[] attributes = {"PersonUid", "Inactive", "FirstName", "MiddleName", "LastName", "FullName", "AkaName", "Birthdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "Phone1", "PhoneNumber", "PhoneTypeName", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "Phone4", "PhoneNumber4", "PhoneTypeName4", "Address1Xml", "Address1", "Address2", "City", "State", "Zip", "GenderANSICode", "FacilityPortalWebAccess", "IsProvider"};
        /// <summary>
        /// The empty relations, unique index and large property arrays back the matching properties
        /// above.
        /// </summary>
        private static readonly string[] relations = {};
        private static readonly string[] uniqueindexes = {};
        private static readonly string[] largeProperties = {};
        /// <summary>
        /// Shared by every map instance and never filled here, so ExtendedProperties is always
        /// empty.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary, so ClassMaps hands callers null.
        /// </summary>
        private static readonly IDictionary<object,Type> classMaps = null;
    }
}
