/*
 * Describes how MaintenanceDrugClass entities map onto the MaintenanceDrugClass table and provides
 * a typed factory for loading and creating them. The map answers metadata questions by property
 * name. The static arrays at the bottom list the keys, columns and relations. The switch-based
 * methods give each column's type, size and required flag. WriteBasicSchema and WriteRelations
 * build the matching DataTable and its link to a Provider table. The factory wraps each Guid key
 * in a one-element object array, passes typed queries to its ObjectFactoryTable base, and casts
 * the untyped results back.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MaintenanceDrugClassMap : EntityMap 
    {
        /// <summary>
        /// Wraps any set of entities in the typed list named by ObjectTypeList. A null argument
        /// yields an empty list, so callers can pass a lookup result straight through.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<MaintenanceDrugClass> eolist = new EntityObjectList<MaintenanceDrugClass>();
            if( list != null ) { eolist.AddRange( list ); }
            return eolist;
        }
            
        public override System.Type ObjectType
        {
            get { return typeof( MaintenanceDrugClass ); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof( EntityObjectList<MaintenanceDrugClass> ); }
        }
            
        public override string TableName
        {
            get { return "MaintenanceDrugClass"; }
        }
        
        /// <summary>
        /// These getters hand out the static arrays below themselves, not copies, so every map
        /// instance and caller shares the same array objects.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
            
        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get {return false; }
        }
        
        public override bool IsUDFView
        {
            get {return false; }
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
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Only the one index listed in uniqueindexes is known, and its name must match exactly,
        /// case included. It covers the ProviderUid and AHFSClassID pair. Any other name, null
        /// included, returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            if(uniqueIndex == "IX_MaintenanceDrugClass") {return new string[] {"ProviderUid", "AHFSClassID"}; }
            return null;
        }
        
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// The single entry is keyed by the name listed in relations. It links the parent
        /// Provider's PersonUid to this table's ProviderUid, which is the same link
        /// GetPropertyRelationInfo returns for ProviderUid, so a change to one must be made in
        /// both.
        /// </summary>
        protected override IDictionary GetRelationInfos() 
        {
            IDictionary ht = new System.Collections.Hashtable(1); 
            ht.Add("Provider",new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Provider),typeof(cyviRix.Prm.BusinessObject.MaintenanceDrugClass),"PersonUid","ProviderUid"));
            return ht;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column names and types here must stay in step with columns, GetPropertyType and
        /// GetPropertyTypeName.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) 
        {
            DataColumn col;
            
            col = table.Columns.Add(@"MaintenanceDrugClassUid",typeof(System.Guid));
            col.Unique = true;
            
            col = table.Columns.Add(@"ProviderUid",typeof(System.Guid));
            col.AllowDBNull = true;
            
            col = table.Columns.Add(@"AHFSClassID",typeof(System.String));
            
            col = table.Columns.Add(@"LastModifiedByUid",typeof(System.Guid));
            col.AllowDBNull = true;
            
            col = table.Columns.Add(@"LastModifiedDate",typeof(System.DateTime));
            
            // The single-column primary key matches pkcolumns and lets DataTable.Rows.Find locate
            // a row by its Guid.
            table.PrimaryKey = new DataColumn[]{table.Columns["MaintenanceDrugClassUid"]};
        }

        /// <summary>
        /// Reads table.DataSet, so the table must already belong to a DataSet when this runs.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // The name check stops a second call from adding a relation with a duplicate name,
            // which DataRelationCollection.Add rejects. The Contains check skips the link while no
            // Provider table is in the DataSet.
            if( table.DataSet.Relations["Provider*MaintenanceDrugClass.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                DataRelation relation = table.DataSet.Relations.Add("Provider*MaintenanceDrugClass.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"],table.DataSet.Tables["MaintenanceDrugClass"].Columns["ProviderUid"]);
                // With cascade rules, changing a Provider row's PersonUid rewrites ProviderUid in
                // its child rows, and deleting the Provider row deletes those child rows from the
                // DataSet.
                relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

        }

        /// <summary>
        /// Performs a linear, case-sensitive search of columns. For example, "AHFSClassID" returns
        /// true, while "AhfsClassId" or null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach( string columnName in columns)
            {
                if(columnName == propName) {  return true; }
            }
            return false;
        }

        /// <summary>
        /// ProviderUid, LastModifiedByUid and any unknown name fall to the default and count as
        /// optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "MaintenanceDrugClassUid": return true;
                case "AHFSClassID": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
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
        /// AHFSClassID is limited to 6 characters, matching its VARCHAR type. Every other name,
        /// known or not, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "AHFSClassID": return 6;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Both branches return DateTimeBehavior.None, so every name, LastModifiedDate included,
        /// gets the same behavior.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike IsRequired or GetPropertyMaxSize, an unknown name here throws an
        /// ApplicationException that carries the name.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "MaintenanceDrugClassUid": return "UNIQUEIDENTIFIER";                
                case "ProviderUid": return "UNIQUEIDENTIFIER";                
                case "AHFSClassID": return "VARCHAR";                
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";                
                case "LastModifiedDate": return "DATETIME";                
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// An unknown name is passed on to the base EntityMap implementation instead of failing
        /// here.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "MaintenanceDrugClassUid": return typeof(System.Guid);
                case "ProviderUid": return typeof(System.Guid);
                case "AHFSClassID": return typeof(System.String);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Each call builds a fresh RelationInfo equal to the one in GetRelationInfos. Every name
        /// other than ProviderUid gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "ProviderUid": return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Provider),typeof(cyviRix.Prm.BusinessObject.MaintenanceDrugClass),"PersonUid","ProviderUid");
                default: return null;
            }
        }

        /// <summary>
        /// Every call throws, whatever the name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        private static readonly string[] pkcolumns = new string[] {"MaintenanceDrugClassUid" };
        /// <summary>
        /// columns and attributes hold the same five names in the same order but are separate
        /// arrays. Adding a column means updating both, along with WriteBasicSchema and the
        /// per-property switches above.
        /// </summary>
        private static readonly string[] columns = new string[]{"MaintenanceDrugClassUid","ProviderUid","AHFSClassID","LastModifiedByUid","LastModifiedDate"};
        private static readonly string[] attributes = new string[]{"MaintenanceDrugClassUid","ProviderUid","AHFSClassID","LastModifiedByUid","LastModifiedDate"};
        private static readonly string[] relations = new string[]{"Provider"};
        private static readonly string[] uniqueindexes = new string[]{"IX_MaintenanceDrugClass"};
        private static readonly string[] largeProperties = new string[]{};
        
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
         
        private static readonly IDictionary<object, Type> classMaps = null;

    } 
    
    [ExcludeFromCodeCoverage]
    public class MaintenanceDrugClassFactory : ObjectFactoryTable<MaintenanceDrugClass> 
    { 
        public MaintenanceDrugClassFactory( ObjectContext context ) : base( context ) {}

        /// <summary>
        /// The key goes into a one-element array because the base takes keys as object arrays
        /// ordered like pkcolumns. ReplaceObject and FindObject wrap their key the same way.
        /// </summary>
        public MaintenanceDrugClass CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject( new object[] { pkvalue } );
        }

        public MaintenanceDrugClass ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject( new object[] {arg0} );
         }
        
        public MaintenanceDrugClass FindObject(System.Guid arg0)
        {
            return base.FindObject( new object[] {arg0} );
        }

        public IEntityObjectList<MaintenanceDrugClass> Find(Qualifier q)
        { 
            return base.Find( q ); 
        }

        /// <summary>
        /// Qualifier.Format builds a Qualifier from the format string and its values, and the query
        /// then takes the same path as the Qualifier overload.
        /// </summary>
        public IEntityObjectList<MaintenanceDrugClass> Find(String qualifierFormat, params object[] parameters)
        { 
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q ); 
        }
        
        /// <summary>
        /// Runs the named stored procedure through the base factory. If the result is of another
        /// list type, the cast throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<MaintenanceDrugClass> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MaintenanceDrugClass>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<MaintenanceDrugClass> FindAllObjects()
        {
            return (IEntityObjectList<MaintenanceDrugClass>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the shared ObjectContext rather than the base factory.
        /// </summary>
        public IEntityObjectList<MaintenanceDrugClass> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MaintenanceDrugClass>)Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Works like the format-string Find, but passes the limit with the qualifier to the base
        /// FindWithLimit to cap how many objects come back.
        /// </summary>
        public IEntityObjectList<MaintenanceDrugClass> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        { 
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<MaintenanceDrugClass>)base.FindWithLimit( limit, q ); 
        }
    }
}
