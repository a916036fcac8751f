/*
 * Describes a read-only, view-backed relationship record through three cooperating types: a
 * relation wrapper, a factory and a schema map. The relation wrapper creates a fresh typed list
 * from the context's entity map factory on each call, then fills it by copying, sorting or
 * filtering the related objects. The factory turns a primary key, a qualifier string or a stored
 * procedure name into typed objects or lists by casting what the base class or context returns.
 * The map holds only static metadata: table name, key column, column list, SQL and CLR types,
 * sizes and required flags. It also writes the matching DataTable schema, reports no relations or
 * unique indexes and gives GUID-based key initialization.
 */
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over ObjectRelationBase whose list methods each return a newly created list
    /// rather than the relation's own collection.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindHxRelationshipRelation : ObjectRelationBase<ViewFindHxRelationship>
    {
		/// <summary>
		/// Passes the owning entity and the relation name straight to the base.
		/// </summary>
		public ViewFindHxRelationshipRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
        
        /// <summary>
        /// Same as the two-argument form but also hands the update and delete rules to the base.
        /// </summary>
        public ViewFindHxRelationshipRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
      

		/// <summary>
		/// Builds an empty list from the entity map factory and lets CopyToListAndMakeReadOnly fill
		/// and lock it, so every call yields a separate list.
		/// </summary>
		public IEntityObjectList<ViewFindHxRelationship> GetReadOnlyList()
		{
			// The explicit cast throws InvalidCastException if the factory returns a list that
			// does not implement the typed interface.
			IEntityObjectList<ViewFindHxRelationship> result = (IEntityObjectList<ViewFindHxRelationship>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindHxRelationship>();
            CopyToListAndMakeReadOnly(result);
			
			return result;
		}

        /// <summary>
        /// Hides the base GetSortedList only to return the typed list; the copy is sorted on one
        /// property in the given direction.
        /// </summary>
        public new IEntityObjectList<ViewFindHxRelationship> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindHxRelationship> result = (IEntityObjectList<ViewFindHxRelationship>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindHxRelationship>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

        /// <summary>
        /// Sorts on several properties, applying one direction to all of them.
        /// </summary>
        public new IEntityObjectList<ViewFindHxRelationship> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindHxRelationship> result = (IEntityObjectList<ViewFindHxRelationship>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindHxRelationship>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

        /// <summary>
        /// Ordering comes entirely from the supplied comparer.
        /// </summary>
        public new IEntityObjectList<ViewFindHxRelationship> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindHxRelationship> result = (IEntityObjectList<ViewFindHxRelationship>) ObjectContext.EntityMapFactory.CreateEntityList<ViewFindHxRelationship>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Passes the format and parameters unchanged to the base Find and casts its result to the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<ViewFindHxRelationship> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindHxRelationship>)base.Find(qualifierFormat, parameters);
		}
    }
    
    /// <summary>
    /// Typed factory over ObjectFactoryView whose methods forward to the base or to the context and
    /// cast the result.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindHxRelationshipFactory : ObjectFactoryView<ViewFindHxRelationship>
    {
        public ViewFindHxRelationshipFactory(ObjectContext context)
            : base(context)
        {
        }

		/// <summary>
		/// Delegates to ReloadObject with the GUID key.
		/// </summary>
		public ViewFindHxRelationship ReplaceObject(Guid arg0)
		{
			
			return ReloadObject(arg0);
		}

        /// <summary>
        /// Looks up one object by its GUID primary key through the base factory.
        /// </summary>
        public ViewFindHxRelationship FindObject(Guid arg0)
        {
            return (base.FindObject(arg0));
        }
    
        public IEntityObjectList<ViewFindHxRelationship> Find(Qualifier q)
        {
			return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format and parameters, then routes it through the Qualifier
        /// overload above.
        /// </summary>
        public IEntityObjectList<ViewFindHxRelationship> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			 return Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure with the arguments in the
		/// order given and casts the returned list.
		/// </summary>
		public IEntityObjectList<ViewFindHxRelationship> FetchEntityList(string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindHxRelationship>)FindStoredProcedure( sSPName, args );	
		}            

        public new IEntityObjectList<ViewFindHxRelationship> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindHxRelationship>)base.FindAllObjects();
        }

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base, then casts
		/// the result.
		/// </summary>
		public IEntityObjectList<ViewFindHxRelationship> ReplaceEntityList(string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindHxRelationship>)Context.ReplaceEntityList( sSPName, args );	
		}            

    }
    
    /// <summary>
    /// Static schema description for the view; every value it returns comes from literals or static
    /// fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindHxRelationshipMap: EntityMap
    {
        /// <summary>
        /// Single key column; WriteBasicSchema sets the same column as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new String[] {"HxRelationshipUid"};
        /// <summary>
        /// HasColumn searches this array; it lists the same names in the same order as attributes
        /// and as the columns WriteBasicSchema adds.
        /// </summary>
        private static readonly string[] columns = new String[] {
"HxRelationshipUid","DegreeRelatedUid","ExternalID","Name","Notes","AllowMaternalPaternal","AllowMultipleUsage","SnomedConceptID","MaternalSnomedConceptID","PaternalSnomedConceptID","UserDefined","Inactive","LastModifiedByUid","LastModifiedDate","DegreeRelatedName"};
        private static readonly string[] attributes = new String[] {
"HxRelationshipUid","DegreeRelatedUid","ExternalID","Name","Notes","AllowMaternalPaternal","AllowMultipleUsage","SnomedConceptID","MaternalSnomedConceptID","PaternalSnomedConceptID","UserDefined","Inactive","LastModifiedByUid","LastModifiedDate","DegreeRelatedName"};
        /// <summary>
        /// No relations; GetRelationInfos returns an empty table and GetPropertyRelationInfo
        /// returns null to match.
        /// </summary>
        private static readonly string[] relations = new String[] { };
        
        /// <summary>
        /// A null input yields an empty typed list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var olist = new EntityObjectList<ViewFindHxRelationship>();
            if (list != null)
                olist.AddRange(list);
            return olist;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(ViewFindHxRelationship);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewFindHxRelationship>);
            }
        }

        public override string TableName
        {
            get
            {
                return "ViewFindHxRelationship";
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

        /// <summary>
        /// Empty, and GetUniqueIndexColumns returns null for any index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
};

        private static readonly string[] largeProperties = new string[] {
};

        /// <summary>
        /// Static, so every map instance shares one dictionary, which starts empty.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// No class-map table; ClassMapColumn also returns null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get 
            { 
                return classMaps;
            }
        }
             

        /// <summary>
        /// Marks the entity as backed by a view.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for every index name, so callers must check for null before iterating.
        /// </summary>
        public override string[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties 
        {
            get
            {
                return extendedProperties;
            }
        }
      
        protected override IDictionary GetRelationInfos()
        {
            IDictionary TheRelationInfo = new Hashtable(0);
            return TheRelationInfo;
        }

        /// <summary>
        /// Returns a new initializer on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the fifteen columns in the order of the columns array. The columns marked
        /// AllowDBNull here are exactly those for which IsRequired returns false: eight nullable
        /// against seven required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
			// The key column is made unique before the primary key is assigned below.
			col = table.Columns.Add("HxRelationshipUid", typeof(System.Guid));
			col.Unique = true;
			
			col = table.Columns.Add("DegreeRelatedUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Name", typeof(System.String));
			
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("AllowMaternalPaternal", typeof(System.Boolean));
			
			col = table.Columns.Add("AllowMultipleUsage", typeof(System.Boolean));
			
			col = table.Columns.Add("SnomedConceptID", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("MaternalSnomedConceptID", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PaternalSnomedConceptID", typeof(System.String));
			col.AllowDBNull = true;
			
			// Held as Int16, which covers the TINYINT range reported by GetPropertyTypeName.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			col = table.Columns.Add("DegreeRelatedName", typeof(System.String));
			col.AllowDBNull = true;
			
            // Runs after all columns are added, because the indexer lookup needs the column to
            // exist; a DataTable primary key column also disallows nulls.
            table.PrimaryKey = new DataColumn[] {table.Columns["HxRelationshipUid"]};
        }
       

        /// <summary>
        /// Linear scan with ordinal, case-sensitive equality, so "name" returns false while "Name"
        /// returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (String col in columns)
                if (col == propName)
                    return true;

            return false;
        }
      
        /// <summary>
        /// True for the seven non-nullable columns; any other name, including an unknown one,
        /// returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "HxRelationshipUid": return true;
                case "Name": return true;
                case "AllowMaternalPaternal": return true;
                case "AllowMultipleUsage": return true;
                case "UserDefined": return true;
                case "Inactive": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName)
        {

            return false;
            
        }

        public override bool IsLargeProperty(string propName)
        {
             return false;           
        }
		
        /// <summary>
        /// Gives lengths only for the VARCHAR columns, for example "Name" gives 255. Notes (TEXT),
        /// non-string columns and unknown names give -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                					
				case "ExternalID": return  25;
				
				case "Name": return  255;
				
				case "SnomedConceptID": return  50;
				
				case "MaternalSnomedConceptID": return  50;
				
				case "PaternalSnomedConceptID": return  50;
				
				case "DegreeRelatedName": return  50;
				
				default: return -1;
            }
        }

        /// <summary>
        /// No column defines a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                
                default: return -1;
            }
        }

        /// <summary>
        /// Only UserDefined has a precision (3); every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                
				case "UserDefined": return  3;
				
				default: return -1;
            }
        }

        /// <summary>
        /// Both the LastModifiedDate case and the default return None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                
				case "LastModifiedDate": return DateTimeBehavior.None;
				
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the SQL type name for each known column; an unknown name throws
        /// ApplicationException instead of returning a default.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
        switch ( propName )
        {
            
			case "HxRelationshipUid": return ("UNIQUEIDENTIFIER");
			
			case "DegreeRelatedUid": return ("UNIQUEIDENTIFIER");
			
			case "ExternalID": return ("VARCHAR");
			
			case "Name": return ("VARCHAR");
			
			case "Notes": return ("TEXT");
			
			case "AllowMaternalPaternal": return ("BIT");
			
			case "AllowMultipleUsage": return ("BIT");
			
			case "SnomedConceptID": return ("VARCHAR");
			
			case "MaternalSnomedConceptID": return ("VARCHAR");
			
			case "PaternalSnomedConceptID": return ("VARCHAR");
			
			// TINYINT here pairs with System.Int16 in GetPropertyType and in the schema.
			case "UserDefined": return ("TINYINT");
			
			case "Inactive": return ("BIT");
			
			case "LastModifiedByUid": return ("UNIQUEIDENTIFIER");
			
			case "LastModifiedDate": return ("DATETIME");
			
			case "DegreeRelatedName": return ("VARCHAR");
			
			default: throw new ApplicationException("Unable to find property " + propName);
        }
        }

        /// <summary>
        /// Mirrors the DataTable column types; an unknown name falls back to the base
        /// implementation instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
        switch ( propName )
        {
            
			case "HxRelationshipUid" : return typeof(System.Guid);
			
			case "DegreeRelatedUid" : return typeof(System.Guid);
			
			case "ExternalID" : return typeof(System.String);
			
			case "Name" : return typeof(System.String);
			
			case "Notes" : return typeof(System.String);
			
			case "AllowMaternalPaternal" : return typeof(System.Boolean);
			
			case "AllowMultipleUsage" : return typeof(System.Boolean);
			
			case "SnomedConceptID" : return typeof(System.String);
			
			case "MaternalSnomedConceptID" : return typeof(System.String);
			
			case "PaternalSnomedConceptID" : return typeof(System.String);
			
			case "UserDefined" : return typeof(System.Int16);
			
			case "Inactive" : return typeof(System.Boolean);
			
			case "LastModifiedByUid" : return typeof(System.Guid);
			
			case "LastModifiedDate" : return typeof(System.DateTime);
			
			case "DegreeRelatedName" : return typeof(System.String);
			
            default: return base.GetPropertyType(propName);
        }
        }

        /// <summary>
        /// There are no relations, so every name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {               
                default: return null;
            }
        }

        /// <summary>
        /// There are no cases, so any property name throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(String propName)
        {
         switch ( propName )
         {            
             default: throw new ApplicationException("Unable to find property " + propName);
         }
        }
  
	}
}
