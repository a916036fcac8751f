using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
    
    /// <summary>
    /// This entity has been programmatically generated. Do not modify this file directly.
    /// Instead extend by modifying RelProcedureHistoryTermProcedure.cs (RelProcedureHistoryTermProcedureEntity.cs may also be generated).
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class RelProcedureHistoryTermProcedureMap : EntityMap
    {
        
        /// <summary>
        /// Casts IEnumerable to IEntityObjectList.
        /// </summary>
        /// <param name="list">IEnumerable object to cast.</param>
        /// <returns>IEntitObjectList object.</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // The list is typed to RelProcedureHistoryTermProcedure so callers get the right
            // element type. A null input yields an empty list, never null.
            EntityObjectList<RelProcedureHistoryTermProcedure> newList = new EntityObjectList<RelProcedureHistoryTermProcedure>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }
        
        /// <summary>
        /// The single key column must also appear in columns and must match the primary key set in
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                                    "RelProcedureHistoryTermProcedureUid"};
        /// <summary>
        /// Columns and attributes hold the same names in the same order. Keep the two arrays in
        /// step when adding or renaming a column.
        /// </summary>
        private static readonly string[] columns = new string[] {
                                    "RelProcedureHistoryTermProcedureUid", 
                                    "ProcedureUid", 
                                    "ProcedureHistoryTermUid", 
                                    "UserDefined", 
                                    "LastModifiedByUid", 
                                    "LastModifiedDate"};
        private static readonly string[] attributes = new string[] {
                                    "RelProcedureHistoryTermProcedureUid", 
                                    "ProcedureUid", 
                                    "ProcedureHistoryTermUid", 
                                    "UserDefined", 
                                    "LastModifiedByUid", 
                                    "LastModifiedDate"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos, or a relation lookup by name
        /// finds nothing.
        /// </summary>
        private static readonly string[] relations = new string[] {
                                    "Procedure", 
                                    "ProcedureHistoryTerm"                                };
        /// <summary>
        /// Left empty to agree with GetUniqueIndexColumns, which returns null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                                    };
        /// <summary>
        /// Left empty to agree with IsLargeProperty, which returns false for every property.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
                                    } ;
        /// <summary>
        /// This dictionary is static and shared by every instance of the map. Nothing here adds to
        /// it, so it stays empty.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        /// <summary>
        /// Legacy class maps used by database schema to identify sub-classes of a table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// Gets the type for the RelProcedureHistoryTermProcedure object.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(RelProcedureHistoryTermProcedure);
            }
        }
        
        /// <summary>
        /// Gets the type for a generic list of RelProcedureHistoryTermProcedure objects.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RelProcedureHistoryTermProcedure>);
            }
        }
        
        /// <summary>
        /// Gets the list of primary key columns.
        /// </summary>
        public override String[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Gets the list of columns.
        /// </summary>
        public override String[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Gets the list of attributes.
        /// </summary>
        public override String[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// Gets the list of relations.
        /// </summary>
        public override String[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// Gets the list of large properties.
        /// </summary>
        public override String[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        
        /// <summary>
        /// Returns the class maps dictionary.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                // This is null, and ClassMapColumn is also null, so no sub-class mapping applies
                // to this table.
                return classMaps;
            }
        }
        
        /// <summary>
        /// Gets the table name.
        /// </summary>
        public override string TableName { get { return ("RelProcedureHistoryTermProcedure"); } }
            
        /// <summary>
        /// Returns whether or not this map is for a table view.
        /// </summary>
        public override bool IsView { get { return (false); } }

        /// <summary>
        /// Returns whether or not this map is for a user-defined view.
        /// </summary>
        public override bool IsUDFView { get { return (false); } }

        /// <summary>
        /// Gets custom update.
        /// </summary>
        public override bool CustomUpdateCommand { get { return (false); } }

        /// <summary>
        /// Gets custom insert.
        /// </summary>
        public override bool CustomInsertCommand { get { return (false); } }

        /// <summary>
        /// Gets custom delete.
        /// </summary>
        public override bool CustomDeleteCommand { get { return (false); } }

      /// <summary>
      /// Gets the database suffix to append to the table name.
      /// </summary>
      public override string DatabaseSuffix
      {
        // Returning empty string indicates no database suffix
        get { return (""); }
      }
      
      /// <summary>
      /// Gets the class map column name.
      /// If null use ClassMaps.
      /// </summary>
      public override String ClassMapColumn { get { return (null); } }

      /// <summary>
      /// Gets the list of unique indexes.
      /// </summary>
      public override String[] UniqueIndexes {
          get { return (uniqueindexes); }
      }

      /// <summary>
      /// Gets the unique index column names for a unique index name.
      /// </summary>
      /// <param name="uniqueIndex"></param>
      /// <returns></returns>
      public override String[] GetUniqueIndexColumns(String uniqueIndex) {
        // Always return null since there are no unique indexes
        return null;
      }

      /// <summary>
      /// Gets the database extended properties for the table and its columns.
      /// </summary>
      public override StringDictionary ExtendedProperties {
          get { return (extendedProperties); }
      }

        /// <summary>
        /// Get information about all the relations in the form a hashtable with all the relation rows as columns.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two entries in the relations array.
            IDictionary relInfos = new Hashtable(2);
			// ListProcedure is the parent. Both sides join on the ProcedureUid column.
			relInfos.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureHistoryTermProcedure), "ProcedureUid", "ProcedureUid"));
			relInfos.Add("ProcedureHistoryTerm", new RelationInfo(Factory, typeof(ListProcedureHistoryTerm), typeof(RelProcedureHistoryTermProcedure), "ProcedureHistoryTermUid", "ProcedureHistoryTermUid"));
            return relInfos;
        }
        
        /// <summary>
        /// Gets the pk key initializer. 
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new Guid is generated for each inserted object, matching the single Guid key
            // column.
            return(new NewGuidPkInitializer());
        }        
        /// <summary>
		/// Write the basic schema to the data table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelProcedureHistoryTermProcedureUid", typeof(System.Guid));
			// Uniqueness is enforced in the DataTable as well as by the primary key set below.
			col.Unique = true;
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			col = table.Columns.Add("ProcedureHistoryTermUid", typeof(System.Guid));
			// Int16 is used in .NET while the database type is TINYINT, so stored values must stay
			// within 0 to 255.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// This is the only column set to allow DBNull explicitly. IsRequired also treats
			// LastModifiedByUid as optional.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[]{table.Columns["RelProcedureHistoryTermProcedureUid"]};
        }		

        /// <summary>
        /// Write relations to data table.
        /// Note some relations wont be fully set up as both sides might not exist yet.
		/// Expected to be called twice - first time create without fk constraints,
		/// second time set fk constraint update and delete rules.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
			DataRelation relation;
			// The lookup by relation name stops a second call from adding a duplicate relation.
			// The Contains check skips the relation while ListProcedure is not yet in the DataSet.
			if (table.DataSet.Relations["ListProcedure*RelProcedureHistoryTermProcedure.ProcedureUid"] == null &&
				table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*RelProcedureHistoryTermProcedure.ProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["RelProcedureHistoryTermProcedure"].Columns["ProcedureUid"]);
				// With Rule.None, a key change or delete on the ListProcedure row does not cascade
				// to the link rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// This uses the same guard as above, for the ListProcedureHistoryTerm side.
			if (table.DataSet.Relations["ListProcedureHistoryTerm*RelProcedureHistoryTermProcedure.ProcedureHistoryTermUid"] == null &&
				table.DataSet.Tables.Contains("ListProcedureHistoryTerm"))
			{
				relation = table.DataSet.Relations.Add("ListProcedureHistoryTerm*RelProcedureHistoryTermProcedure.ProcedureHistoryTermUid",
					table.DataSet.Tables["ListProcedureHistoryTerm"].Columns["ProcedureHistoryTermUid"],
					table.DataSet.Tables["RelProcedureHistoryTermProcedure"].Columns["ProcedureHistoryTermUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
        }

        /// <summary>
        /// Check whether the map contains a property
        /// </summary>
        /// <param name="propName"></param>
		/// <returns>true if the property exists, otherwise false</returns>
        public override bool HasColumn(string propName)
        {
			// The comparison is ordinal and case-sensitive, so "procedureuid" returns false.
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
        }

        /// <summary>
        /// Check whether a specific property is required or not
        /// </summary>
        /// <param name="propName"></param>
		/// <returns>true if the property is required, otherwise false</returns>
		public override bool IsRequired(string propName)
		{
			// LastModifiedByUid falls to the default case and is the only optional column. Unknown
			// names also return false.
			switch (propName)
			{
				case "RelProcedureHistoryTermProcedureUid":
					return true;
				case "ProcedureUid":
					return true;
				case "ProcedureHistoryTermUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

        /// <summary>
        /// Check whether a specific property is hidden or not
        /// </summary>
        /// <param name="propName"></param>
		/// <returns>true if the property is hidden, otherwise false</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
        /// <summary>
        /// Check whether a specific property is a large property and should be lazy loaded or not
        /// </summary>
        /// <param name="propName"></param>
		/// <returns>true if the property is a large property, otherwise false</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gets the defined maximum size of the particular property
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>maximum size as integer</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		
        /// <summary>
        /// Gets the defined maximum scale of the particular property
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>maximum scale as integer</returns>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
		
        /// <summary>
        /// Gets the defined maximum precision of the particular property
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>maximum precision as integer</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    // A precision of 3 digits covers the TINYINT range 0 to 255.
                    return 3;
                default:
                    return -1;
            }
        }
		
        /// <summary>
        /// Gets the defined DateTimeBehavior of the particular property
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>DateTimeBehavior enum</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate is refreshed on every change. All other properties keep
					// their original value.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
        /// <summary>
        /// Gets the column data type name for the given property
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>type as string</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
					case "RelProcedureHistoryTermProcedureUid":
						return "UNIQUEIDENTIFIER";
					case "ProcedureUid":
						return "UNIQUEIDENTIFIER";
					case "ProcedureHistoryTermUid":
						return "UNIQUEIDENTIFIER";
					case "UserDefined":
						return "TINYINT";
					case "LastModifiedByUid":
						return "UNIQUEIDENTIFIER";
					case "LastModifiedDate":
						return "DATETIME";
					default:
						// Unknown names throw here, while GetPropertyType defers to the base
						// class.
						throw new ApplicationException("Unable to find property " + propName);
			}
        }
		
        /// <summary>
        /// Gets the .Net data type for the given property
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>type as string</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
					case "RelProcedureHistoryTermProcedureUid":
						return typeof(System.Guid);
					case "ProcedureUid":
						return typeof(System.Guid);
					case "ProcedureHistoryTermUid":
						return typeof(System.Guid);
					case "UserDefined":
						return typeof(System.Int16);
					case "LastModifiedByUid":
						return typeof(System.Guid);
					case "LastModifiedDate":
						return typeof(System.DateTime);
					default:
						return base.GetPropertyType(propName);
			}
        }
		
        /// <summary>
        /// Gets the foreign key RelationInfo structure for the given property, null if the property is not a foreign key.
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>RelationInfo as RelationInfo</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "ProcedureUid":
                    return new RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureHistoryTermProcedure), "ProcedureUid", "ProcedureUid");
                case "ProcedureHistoryTermUid":
                    return new RelationInfo(Factory, typeof(ListProcedureHistoryTerm), typeof(RelProcedureHistoryTermProcedure), "ProcedureHistoryTermUid", "ProcedureHistoryTermUid");
                default:
                    // Only the two foreign key columns return a RelationInfo. These must agree
                    // with GetRelationInfos.
                    return null;
            }
        }

        /// <summary>
        /// Gets the XML element root name for the given property
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>XML root as string</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
			        // No property has an XML root name, so every name throws.
			        throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
