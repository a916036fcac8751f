using System;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated class containing metadata about the RelProviderSupervisor Entity Object
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class RelProviderSupervisorMap : EntityMap
    {
        #region Member Variables
        /// <summary>
        /// Single-column key; PrimaryKeyColumns, GetPkInitializer and WriteBasicSchema must all
        /// agree on it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"RelProviderSupervisorUid"};
    
        /// <summary>
        /// The order must match WriteBasicSchema, which adds the DataTable columns in this same
        /// order.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "RelProviderSupervisorUid",
            "ProviderUid",
            "SupervisorUid",
            "LastModifiedByUid",
            "LastModifiedDate",
            "DisplayOrder"
        };
        private static readonly string[] attributes = new string[] {
            "RelProviderSupervisorUid",
            "ProviderUid",
            "SupervisorUid",
            "LastModifiedByUid",
            "LastModifiedDate",
            "DisplayOrder"
        };
        /// <summary>
        /// Entries must match the keys added in GetRelationInfos and the names passed to
        /// AddRelation in the entity constructor.
        /// </summary>
        private static readonly string[] relations = new string[] {
            "Provider", 
            "Supervisor"
            };
        /// <summary>
        /// Empty, so GetUniqueIndexColumns is never asked for a real index and returns null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
            
           };
        private static readonly string[] largeProperties = new string[] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, since this entity has no subclasses; ClassMapColumn is null to match.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion Member Variables


        #region IEntityMap overriden Methods
        #region Create
        public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<RelProviderSupervisor> elist = new EntityObjectList<RelProviderSupervisor>(); 
            // A null source yields an empty list rather than an exception.
            if (list != null)
            {
                elist.AddRange(list);
            }
            return elist;
        }

        #endregion Create
       #endregion IEntityMap overriden Methods
         
        #region Public Properties


        /// <summary>
        /// Gets the .NET Type of the RelProviderSupervisor class.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(RelProviderSupervisor); }
        }

        /// <summary>
        /// Gets the .NET Type of the RelProviderSupervisor Entity List class.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelProviderSupervisor>); }
        }
       

        /// <summary>Gets the name of the Table in the database the RelProviderSupervisor Entity Object lives in.</summary>
        /// <value>The name of the Table in the database.</value>
        /// <remarks>In the context of the Prm Concept, this is RelProviderSupervisor</remarks>
        public override string TableName
        {
            get { return "RelProviderSupervisor"; }
        }
        
        /// <summary>
        /// Gets an array of P1 column names (Primary Key used for caching and Neo identification)
        /// </summary>
        /// <value>The p1 columns.</value>
        public override string[] PrimaryKeyColumns
        {
            get { return RelProviderSupervisorMap.pkcolumns; }
        }

        /// <summary> Gets the array of properties that live in the table (even if not exposed in the Entity Object) </summary>
        public override string[] Columns
        {
            get { return RelProviderSupervisorMap.columns; }
        }

        /// <summary>
        /// Gets an array of Attributes defined in the Model for RelProviderSupervisor
        /// </summary>
        /// <remarks>Used by the base classes for iterating through properties. </remarks>
        public override string[] Attributes
        {
            get { return RelProviderSupervisorMap.attributes; }
        }

        /// <summary>
        /// Gets a list of relation names for RelProviderSupervisor.
        /// </summary>
        /// <remarks>Each string in the return array should match a static string constant defined in this class</remarks>
        public override string[] Relations
        {
            get { return RelProviderSupervisorMap.relations; }
        }

        /// <summary> Gets a list of columns (properties) that are considered Large Properties</summary>        
        public override string[] LargeProperties
        {
            get { return RelProviderSupervisorMap.largeProperties; }            
        }

        /// <summary>
        /// Gets a list of Classes that act as subclasses to this RelProviderSupervisor class.
        /// </summary>
        /// <remarks>
        /// This is used to create a Join query when multiple Maps are specified
        /// <code>
        /// public override string TableName
        ///     get { return "AreaTable"; }
        ///
        /// public override IDictionary ClassMaps
        ///     get { return this.classMaps; }            
        /// </code>
        /// </remarks>
        public override IDictionary<object, Type> ClassMaps
        {
            get{ return RelProviderSupervisorMap.classMaps; }
        }     

        /// <summary>Gets the column that identifies the subclass of a row.</summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>Gets the names of the unique indexes defined for RelProviderSupervisor.</summary>
        public override string[] UniqueIndexes
        {
            get { return RelProviderSupervisorMap.uniqueindexes; }
        }

        /// <summary>Gets the columns of the given unique index.</summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>Gets the extended properties of RelProviderSupervisor.</summary>
        public override StringDictionary ExtendedProperties
        {
            get { return RelProviderSupervisorMap.extendedProperties; }
        }

        #endregion Public Methods
        #region Object Behavior Properties
        /// <summary>True if when the Entity Object is Saved, it Deletes the Row instead.</summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>True if when the Entity Object is Fetched it uses the udf.
        /// Users must also override the GetReadFunctionName to provide function name</summary>
        public override bool IsUDFView
        {
            get { return false; }
        }


        /// <summary>True if the entity has a custom update Command, usually a Stored Procedure.
        /// Users must also override the GetUpdateProcedureName to provide function name
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }


        /// <summary>True if the entity has a custom insert command, usually a Stored Procedure.
        /// Users must also override the GetInsertProcedureName to provide function name
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>True if the entity has a custom delete Command, usually a Stored Procedure.
        /// Users must also override the GetDeleteProcedureName to provide function name
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }


        /// <summary>
        /// The Database Name for this Entity Object.  The Global ExternalEntitiesIncludeSchema 
        /// will determine if the user can use fully qualified table names in the 
        /// Command text with this suffix or not.
        /// Only use this if you want to Call a Stored Procedure or use a different schema in the
        /// SQL instead of the standard one
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        #endregion


        #region JIT Modle Access   
        public override bool HasColumn(string propName)
        {
            foreach (string s in RelProviderSupervisorMap.columns)
            {
                if (s == propName) return true;
            }

            return false;         
        }
        
        /// <summary>
        /// These answers must agree with WriteBasicSchema, which leaves LastModifiedDate and
        /// DisplayOrder non-nullable and allows nulls in the three other Guid columns.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // P1 is always required
            if (propName == "RelProviderSupervisorUid") return true;
           
            // If its not null in the database, its also required.  
            switch(propName)
            {
                case "LastModifiedDate":
                    return true;
                case "DisplayOrder":
                    return true;
                default:
                    return false;
            }
        }
        
        public override bool IsHidden(string propName)
        {
            return false;
        }
        #endregion        

        
        #region Large Properties
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        #endregion
    
        #region Property Attribute Access
     
        //-------------------------- Max Size --------------
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }
        //-------------------------  Scale ------------------
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        //-------------------------  Precision ---------------
        public override int GetPropertyPrecision(string propName)
        {
            // Only DisplayOrder has a precision; 10 is the digit count of the largest Int32 value,
            // 2147483647.
            switch (propName)
            {
                case "DisplayOrder":
                    return 10;
                default:
                    return -1;
            }
            
        }
        //------------------  DateTime Behavior ------------------
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // This is UTC at the database level, which matches the conversions in the
                    // LastModifiedDate property of RelProviderSupervisorBase.
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
		//------------------- Database Type  ---------------
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelProviderSupervisorUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "SupervisorUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "DisplayOrder":
                    return "INTEGER";
                default:
                    // Every column is handled explicitly; an unknown name throws here, whereas
                    // GetPropertyType defers to the base class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
		

        // ------------------ .Net Type -------------------
         public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelProviderSupervisorUid":
                    return typeof(System.Guid);
                case "ProviderUid":
                    return typeof(System.Guid);
                case "SupervisorUid":
                    return typeof(System.Guid);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "DisplayOrder":
                    return typeof(System.Int32);
                default:
                    return base.GetPropertyType(propName);
            }
        }
    
        // ----------------- Relation info access --------------
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {

                switch (propName)
                {                
                    case "ProviderUid":
                        // The same information as GetRelationInfos, keyed by the foreign key
                        // column rather than by the relation name.
                        return new RelationInfo(Factory, typeof(Provider), typeof(RelProviderSupervisor), "PersonUid", "ProviderUid");
                    case "SupervisorUid":
                        return new RelationInfo(Factory, typeof(Provider), typeof(RelProviderSupervisor), "PersonUid", "SupervisorUid");
                    default:
                        return null;
                }
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

         #endregion
         
        #region Relation Info Methods
        protected override IDictionary GetRelationInfos()
        {
            // Both relations point to Provider; they are told apart only by their child column,
            // ProviderUid or SupervisorUid.
            IDictionary relationDict = new Hashtable(2);
            
            {
            RelationInfo newRel = new Neo.Core.Util.RelationInfo(Factory,
                                                        typeof(Provider),
                                                        typeof(RelProviderSupervisor), 
                                                        "PersonUid",
                                                        "ProviderUid");
            relationDict.Add("Provider", newRel);
            }
            
            {
            RelationInfo newRel = new Neo.Core.Util.RelationInfo(Factory,
                                                        typeof(Provider),
                                                        typeof(RelProviderSupervisor), 
                                                        "PersonUid",
                                                        "SupervisorUid");
            relationDict.Add("Supervisor", newRel);
            }
    
            return relationDict;
        }
        #endregion        
		#region Primary Key
        public override IPkInitializer GetPkInitializer()
        {
            // The primary key is a new Guid, consistent with the default filled in by the entity
            // constructor.
            return new NewGuidPkInitializer();
        }
		#endregion PK

		#region DB Schema
        protected override void WriteBasicSchema(DataTable table)
        {
           DataColumn column;
					//      
           //  RelProviderSupervisorUid (PK)
           //  
           column = table.Columns.Add("RelProviderSupervisorUid", typeof(System.Guid));
		   // Unique is set alongside the primary key below, so duplicate keys are rejected in
		   // memory before any save.
		   column.Unique = true;
           //      
           //  ProviderUid (FK)
           //  
           column = table.Columns.Add("ProviderUid", typeof(System.Guid));
		   // Nulls are allowed so that a link can exist before its provider is assigned.
		   column.AllowDBNull = true;
           //      
           //  SupervisorUid (FK)
           //  
           column = table.Columns.Add("SupervisorUid", typeof(System.Guid));
		   column.AllowDBNull = true;
           //      
           //  LastModifiedByUid
           //  
           column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		   column.AllowDBNull = true;
           //      
           //  LastModifiedDate
           //  
           column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
           //      
           //  DisplayOrder
           //  
           column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
	
           //
           // Define Primary Key
           //
           table.PrimaryKey = new DataColumn[] {
               table.Columns["RelProviderSupervisorUid"] 
			   
            };
        }
		#endregion DB Schema

        #region Relations

        /// <summary>
        /// Each relation is added only if it does not exist yet and the Provider table is already
        /// loaded; otherwise it is skipped without error, and it may be added on a later call.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dr;

            // Relation for Provider relationship
            if (table.DataSet.Relations["Provider*RelProviderSupervisor.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {                
                dr = table.DataSet.Relations.Add("Provider*RelProviderSupervisor.ProviderUid",            
                    table.DataSet.Tables["Provider"].Columns["PersonUid"],
                    table.DataSet.Tables["RelProviderSupervisor"].Columns["ProviderUid"]);
                    // With Rule.None, changing or deleting a Provider row leaves its link rows
                    // unchanged in memory.
                    dr.ChildKeyConstraint.UpdateRule = Rule.None;
                    dr.ChildKeyConstraint.DeleteRule = Rule.None;                
            }


            // Relation for Supervisor relationship
            if (table.DataSet.Relations["Provider*RelProviderSupervisor.SupervisorUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {                
                dr = table.DataSet.Relations.Add("Provider*RelProviderSupervisor.SupervisorUid",            
                    table.DataSet.Tables["Provider"].Columns["PersonUid"],
                    table.DataSet.Tables["RelProviderSupervisor"].Columns["SupervisorUid"]);
                    dr.ChildKeyConstraint.UpdateRule = Rule.None;
                    dr.ChildKeyConstraint.DeleteRule = Rule.None;                
            }
        }
        #endregion Relations
    }
}
