/*
 * Describes the HL7MappedField table to the Neo mapping layer. It covers the fourteen columns,
 * their CLR and SQL types, which columns are required, their sizes and precisions, and the two
 * foreign keys to HL7MappedSegment and ListFindTable. WriteBasicSchema builds the DataTable
 * columns and primary key. WriteRelations then links that table to whichever parent tables are
 * already in the same DataSet. The column, attribute and relation arrays are static, so every map
 * instance shares them. Per-property lookups match exact, case-sensitive column names and fall
 * back to a default (false, -1, DateTimeBehavior.None or the base type), or throw for SQL type
 * names and XML root names.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
     using System.Runtime.CompilerServices;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
using System.Collections;
      using System.Windows.Forms;
      using System.Collections.Generic;

    /// <summary>
    /// Holds no instance state of its own. Every answer comes from constants, the shared static
    /// arrays, or the inherited Factory, which the relation lookups pass into each RelationInfo
    /// they build.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HL7MappedFieldMap : EntityMap{
        #region Static definitions/constructors

        /// <summary>
        /// HL7MappedFieldMap constructor
        /// </summary>
        public HL7MappedFieldMap()
        {
         }
        #endregion
        #region Methods
                        /// <summary>
                /// CreateEntityList - HL7MappedFieldMap
                /// </summary>
                public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // Wraps the given objects in a list typed to HL7MappedField. A null input yields an
            // empty list rather than null, so callers can always iterate the result.
            var hL7MappedFieldList = new Neo.Framework.EntityObjectList<HL7MappedField>();
            if (list != null)
            {
                hL7MappedFieldList.AddRange(list);
            }
            return hL7MappedFieldList;
        }
                            /// <summary>
                        /// Writes the basic schema to the dataTable for the HL7MappedField
                /// </summary>
                 protected override void WriteBasicSchema(System.Data.DataTable table)
        {
                                                                                                            // Columns are added in the same order as the static
                                                                                                            // columns array below. Only the six optional columns
                                                                                                            // (BusinessObject, DefaultXPath, FormatString,
                                                                                                            // Notes, FindTableUid, LastModifiedByUid) set
                                                                                                            // AllowDBNull explicitly, and they are exactly the
                                                                                                            // ones IsRequired reports as not required.
                                                                                                            System.Data.DataColumn column;
                                                        column = table.Columns.Add("HL7MappedFieldUid", typeof(System.Guid));
                                        // The key column is marked unique here as well as through
                                        // the primary key set at the end. Two rows with the same
                                        // HL7MappedFieldUid are rejected by the DataTable itself.
                                        column.Unique = true;
                                                        // Foreign key to HL7MappedSegment; WriteRelations
                                                        // joins it to the parent table's column of the same
                                                        // name.
                                                        column = table.Columns.Add("HL7MappedSegmentUid", typeof(System.Guid));
                                                                                                                                                                                                                                                            column = table.Columns.Add("BusinessObject", typeof(System.String));
                                                                                        column.AllowDBNull = true;
                                                                                                                                    // Name is required and, like DefaultXPath, limited
                                                                                                                                    // to 200 characters by GetPropertyMaxSize.
                                                                                                                                    column = table.Columns.Add("Name", typeof(System.String));
                                                                                                                                    column = table.Columns.Add("DefaultXPath", typeof(System.String));
                                                                                        column.AllowDBNull = true;
                                                                                                                                    column = table.Columns.Add("FormatString", typeof(System.String));
                                                                                        column.AllowDBNull = true;
                                                                                                                                    column = table.Columns.Add("Inactive", typeof(System.Boolean));
                                                                                                                                    column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
                                                                                                                                    column = table.Columns.Add("Notes", typeof(System.String));
                                                                                        column.AllowDBNull = true;
                                                                                                                                    // Points at a ListFindTable row when set;
                                                                                                                                    // WriteRelations adds that relation if the parent
                                                                                                                                    // table is present.
                                                                                                                                    column = table.Columns.Add("FindTableUid", typeof(System.Guid));
                                                                                        column.AllowDBNull = true;
                                                                                                                                    column = table.Columns.Add("UseForMatching", typeof(System.Boolean));
                                                                                                                                    // Stored as Int16 here and in GetPropertyType, while
                                                                                                                                    // GetPropertyTypeName reports the database type as
                                                                                                                                    // TINYINT and GetPropertyPrecision gives 3 digits.
                                                                                                                                    column = table.Columns.Add("UserDefined", typeof(System.Int16));
                                                                                                                                    // Held in UTC, as GetPropertyDateTimeBehavior
                                                                                                                                    // reports for this column.
                                                                                                                                    column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
                                                                                                                                    column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                                                                                        column.AllowDBNull = true;
                                                                                                                                
            // Setting the primary key also makes the key column non-nullable in ADO.NET and lets
            // the table find rows by HL7MappedFieldUid. It matches the single name in pkcolumns.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["HL7MappedFieldUid"] };

        }

        /// <summary>
                /// Writes the relation schema to the dataTable for the HL7MappedField
        /// </summary>
         protected override void WriteRelations(System.Data.DataTable table)
        {
                                    // Each relation is added only when the DataSet has no relation
                                    // of that name yet and the parent table is already present.
                                    // Calling this again therefore adds nothing twice, and a
                                    // parent table added afterwards gets no relation from an
                                    // earlier call.
                                    System.Data.DataRelation relation;
                            // Relation names follow the form Parent*Child.Column. The child side
                            // looks its table up by the literal name HL7MappedField, which must
                            // equal TableName for the lookup to find this table.
                            if (table.DataSet.Relations["HL7MappedSegment*HL7MappedField.HL7MappedSegmentUid"] == null && table.DataSet.Tables.Contains("HL7MappedSegment"))
                {
                    relation = table.DataSet.Relations.Add("HL7MappedSegment*HL7MappedField.HL7MappedSegmentUid", 
                        table.DataSet.Tables["HL7MappedSegment"].Columns["HL7MappedSegmentUid"],
                        table.DataSet.Tables["HL7MappedField"].Columns["HL7MappedSegmentUid"]
                    );
                    // With Rule.None, changing or deleting a parent key leaves the child rows'
                    // HL7MappedSegmentUid untouched rather than cascading the change or setting it
                    // to null.
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
                        // FindTableUid is nullable, so field rows without a find table simply have
                        // no parent row in ListFindTable.
                        if (table.DataSet.Relations["ListFindTable*HL7MappedField.FindTableUid"] == null && table.DataSet.Tables.Contains("ListFindTable"))
                {
                    relation = table.DataSet.Relations.Add("ListFindTable*HL7MappedField.FindTableUid", 
                        table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"],
                        table.DataSet.Tables["HL7MappedField"].Columns["FindTableUid"]
                    );
                    // Same non-cascading rules as the segment relation above.
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
                    }

        #endregion

        #region Properties

                        /// <summary>
        /// Gets the type of the HL7MappedField object.
        /// </summary>
        public override Type ObjectType
        {
            // Tells the framework which entity class to build for rows of this table.
            get { return typeof(HL7MappedField); }
        }

        /// <summary>
        /// Gets the type of the HL7MappedField ObjectList/Collection.
        /// </summary>
        public override Type ObjectTypeList
        {
            // The list type matches the one CreateEntityList builds.
            get { return typeof(Neo.Framework.EntityObjectList<HL7MappedField>); }
        }

                /// <summary>
                /// The table name/entity name - HL7MappedField
                /// </summary>
                public override string TableName
        {
            get 
            { 

                // This name is the DataTable name and is also the key under which
                // HL7MappedSegment-side code and WriteRelations find this table.
                return "HL7MappedField";

            }
        }

                /// <summary>
                /// The primary key columns for the HL7MappedField
                /// </summary>
                private static readonly String[] pkcolumns = new string[] {"HL7MappedFieldUid"};

                            /// <summary>
        /// Gets a list of Primary key column names
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            // Returns the shared array itself, so a caller that changes an element changes it for
            // every map instance.
            get { return HL7MappedFieldMap.pkcolumns; }
        }
        
                /// <summary>
                /// The columns for the HL7MappedField
                /// </summary>
                private static readonly String[] columns = new string[] {"HL7MappedFieldUid","HL7MappedSegmentUid","BusinessObject","Name","DefaultXPath","FormatString","Inactive","DisplayOrder","Notes","FindTableUid","UseForMatching","UserDefined","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Returns the shared array of the fourteen column names, in the order WriteBasicSchema
        /// adds them; HasColumn scans this same array.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

                /// <summary>
                /// The attributes for the HL7MappedField
                /// </summary>
                private static readonly String[] attributes = new string[] {"HL7MappedFieldUid","HL7MappedSegmentUid","BusinessObject","Name","DefaultXPath","FormatString","Inactive","DisplayOrder","Notes","FindTableUid","UseForMatching","UserDefined","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Lists the same fourteen names as Columns, so every attribute maps to a column of the
        /// same name.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

                                /// <summary>
                /// The relations for the HL7MappedField
                /// </summary>
                private static readonly String[] relations = new string[] {"HL7MappedSegment","FindTable"};
        /// <summary>
        /// These entries are relation keys, not table names: FindTable leads to ListFindTable. Both
        /// keys match those built in GetRelationInfos.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

                        /// <summary>
                /// The large properties for HL7MappedField
                /// </summary>
                private static readonly String[] largeProperties = new string[] {};
        /// <summary>
        /// Empty, in line with IsLargeProperty answering false for every property.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

                        /// <summary>
                /// Determines if HL7MappedField is a view
                /// </summary>
                 public override bool IsView
        {
            get { return false; }
        }
				        /// <summary>
                /// Determines if this is a UDFview for HL7MappedField
                /// </summary>
                public override bool IsUDFView
        {
            get { return false; }
        }
                /// <summary>
                /// Determines if CustomUpdateCommand is defined and should be called on Update
                /// </summary>
                public override bool CustomUpdateCommand
        {
            // All three Custom*Command flags are false, so no custom insert, update or delete
            // command is flagged as defined for this table.
            get {  return false; }
        }

        /// <summary>
                /// Determines if CustomInsertCommand is defined and should be called on Insert
                /// </summary>
                public override bool CustomInsertCommand
        {
            get {  return false; }
        }       

        /// <summary>
                /// Determines if CustomDeleteCommand is defined and should be called on Delete
                /// </summary>
                public override bool CustomDeleteCommand
        {
            get {  return false; }
        }

        /// <summary>
                /// The database suffix for HL7MappedField
                /// </summary>
                public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Gets the name of the Business Object class map column name, null if it is not in the table.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }


        /// <summary>
                /// The unique indexes defined for HL7MappedField
                /// </summary>
                private static readonly String[] uniqueindexes = new string[] {};
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Answers null for any index name. Since UniqueIndexes is empty, no name would yield
        /// columns anyway.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// A single static dictionary shared by all instances. ExtendedProperties returns it
        /// directly, so an entry added through one map is seen by every HL7MappedFieldMap.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// The extended properties defined for HL7MappedField
        /// </summary>
        public override System.Collections.Specialized. StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

                    	/// <summary>
                    	/// Always null, so ClassMaps gives callers null rather than an empty
                    	/// dictionary.
                    	/// </summary>
                    	private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
        /// ClassMaps for HL7MappedField
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
				return classMaps;
			}
        }
        #endregion
        #region PropertyMaps

                        /// <summary>
        /// GetRelationInfos - HL7MappedFieldMap
        /// </summary>
         protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 2 fits the two entries below. The keys match the Relations array, and each
            // RelationInfo pairs HL7MappedSegment or ListFindTable with HL7MappedField on key
            // columns of the same name.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
            relationInfos.Add("HL7MappedSegment", new RelationInfo(this.Factory, typeof(HL7MappedSegment), typeof(HL7MappedField), "HL7MappedSegmentUid", "HL7MappedSegmentUid"));
            relationInfos.Add("FindTable", new RelationInfo(this.Factory, typeof(ListFindTable), typeof(HL7MappedField), "FindTableUid", "FindTableUid"));
            return relationInfos;
        }

    
        #endregion
        #region Methods

                /// <summary>
                /// GetPkInitializer - HL7MappedFieldMap
                /// </summary>
                public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // A new initializer is returned on every call.
            return new NewGuidPkInitializer();
         }
                        /// <summary>
        /// GetPropertyRelationInfo - HL7MappedFieldMap
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            			// Builds, on each call, the same RelationInfo that GetRelationInfos
            			// stores, but looked up by foreign-key property name instead of relation
            			// key. HL7MappedSegmentUid gives the segment relation and FindTableUid the
            			// find-table relation. Any other name, including null, gives null.
            			if (propName == "HL7MappedSegmentUid")	
				{
					return new RelationInfo(this.Factory, typeof(HL7MappedSegment), typeof(HL7MappedField), "HL7MappedSegmentUid", "HL7MappedSegmentUid"); 
				}
            			if (propName == "FindTableUid")	
				{
					return new RelationInfo(this.Factory, typeof(ListFindTable), typeof(HL7MappedField), "FindTableUid", "FindTableUid"); 
				}
            return null;
        }
                                                /// <summary>
        /// HasColumn - HL7MappedFieldMap
        /// </summary>
                public override bool HasColumn(string propName)
        {
                                    	// Linear, case-sensitive scan of the fourteen column
                                    	// names. For example, HasColumn("Name") is true, while
                                    	// HasColumn("name") and HasColumn(null) are false.
                                    	foreach(string column in columns)
					{
				if (column == propName)
				{
					return true;
    		        }
					}
									return false;
                                                        }
    	                    /// <summary>
        /// IsRequired - HL7MappedFieldMap
        /// </summary>
                 public override bool IsRequired(string propName)
        {
                            // True for the eight columns that WriteBasicSchema leaves without an
                            // explicit AllowDBNull. For example, Notes and FindTableUid answer
                            // false, and so does an unknown name.
                            switch (propName)
            {
                                                                                 case "HL7MappedFieldUid":
                                    return true;
                                case "HL7MappedSegmentUid":
                                    return true;
                                case "Name":
                                    return true;
                                case "Inactive":
                                    return true;
                                case "DisplayOrder":
                                    return true;
                                case "UseForMatching":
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
        /// IsHidden - HL7MappedFieldMap
        /// </summary>
                public override bool IsHidden(string propName)
        {
                            // No property of this table is hidden; every name, known or not,
                            // answers false.
                            switch (propName)
            {
                
                               default:
                    return false;
            }
        }
                    /// <summary>
        /// IsLargeProperty - HL7MappedFieldMap
        /// </summary>
                public override bool IsLargeProperty(string propName)
        {
                            switch (propName)
            {

                                default:
                    return false;
            }
        }
                    /// <summary>
        /// GetPropertyMaxSize - HL7MappedFieldMap
        /// </summary>
               public override int GetPropertyMaxSize(string propName)
        {
                            // Only the four string columns with a bounded VARCHAR type have a
                            // maximum length. Notes (TEXT), the Guid, numeric and date columns,
                            // and unknown names all give -1.
                            switch (propName)
            {
                                                                        case "BusinessObject":
                                    return 255;
                                                                    case "Name":
                                    return 200;
                                                                    case "DefaultXPath":
                                    return 200;
                                                                    case "FormatString":
                                    return 50;
                                                default:
                    return -1;
            }
        }
                    /// <summary>
        /// GetPropertyScale - HL7MappedFieldMap
        /// </summary>
                 public override int GetPropertyScale(string propName)
        {
            // No column records a scale, so every name gives -1.
            return -1;
        }
                    /// <summary>
        /// GetPropertyPrecision - HL7MappedFieldMap
        /// </summary>
                 public override int GetPropertyPrecision(string propName)
        {
                            // Precision is a digit count given only for the integer columns.
                            // DisplayOrder gives 10, since Int32's maximum 2147483647 has ten
                            // digits. UserDefined gives 3, since TINYINT's maximum 255 has three.
                            // Other names give -1.
                            switch (propName)
            {
                                                                                 case "DisplayOrder":
                                    return 10;
                                case "UserDefined":
                                    return 3;
                                                default:
                    return -1;
            }
        }
                    /// <summary>
            /// GetPropertyDateTimeBehavior - HL7MappedFieldMap
            /// </summary>
              public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
          // Only LastModifiedDate is flagged as UTC. HL7MappedSegment's LastModifiedDate property
          // handles time the same way, storing UTC and returning local time.
          switch (propName)
                {
                    case "LastModifiedDate":
                        return DateTimeBehavior.Utc;
                    default:
                    	return DateTimeBehavior.None;
                }
        }

    /// <summary>
    /// GetPropertyTypeName - HL7MappedFieldMap
    /// </summary>
    public override string GetPropertyTypeName(string propName)
        {
            // Maps each column to its SQL type name. Unlike GetPropertyType, an unknown name does
            // not fall back to the base class but throws ApplicationException naming the property.
            switch (propName)
            {
                    				    case "HL7MappedFieldUid":
				        			      return "UNIQUEIDENTIFIER";
				    				    case "HL7MappedSegmentUid":
				        			      return "UNIQUEIDENTIFIER";
				    				    case "BusinessObject":
				        			      return "VARCHAR";
				    				    case "Name":
				        			      return "VARCHAR";
				    				    case "DefaultXPath":
				        			      return "VARCHAR";
				    				    case "FormatString":
				        			      return "VARCHAR";
				    				    case "Inactive":
				        			      return "BIT";
				    				    case "DisplayOrder":
				        			      return "INTEGER";
				    				    case "Notes":
				        			      return "TEXT";
				    				    case "FindTableUid":
				        			      return "UNIQUEIDENTIFIER";
				    				    case "UseForMatching":
				        			      return "BIT";
				    				    case "UserDefined":
				        			      return "TINYINT";
				    				    case "LastModifiedDate":
				        			      return "DATETIME";
				    				    case "LastModifiedByUid":
				        			      return "UNIQUEIDENTIFIER";
				                default:
                                                                   throw new ApplicationException("Unable to find property "+ propName);
                                	}
        }
            /// <summary>
        /// GetPropertyType - HL7MappedFieldMap
        /// </summary>
         public override System.Type GetPropertyType(string propName)
        {
                            // CLR types match those passed to table.Columns.Add in
                            // WriteBasicSchema. Names not listed here are passed to the base map.
                            switch (propName)
            {
                		    case "HL7MappedFieldUid":
    				            return typeof(System.Guid);
    				    		    case "HL7MappedSegmentUid":
    				            return typeof(System.Guid);
    				    		    case "BusinessObject":
    				            return typeof(System.String);
    				    		    case "Name":
    				            return typeof(System.String);
    				    		    case "DefaultXPath":
    				            return typeof(System.String);
    				    		    case "FormatString":
    				            return typeof(System.String);
    				    		    case "Inactive":
    				            return typeof(System.Boolean);
    				    		    case "DisplayOrder":
    				            return typeof(System.Int32);
    				    		    case "Notes":
    				            return typeof(System.String);
    				    		    case "FindTableUid":
    				            return typeof(System.Guid);
    				    		    case "UseForMatching":
    				            return typeof(System.Boolean);
    				    		    case "UserDefined":
    				            return typeof(System.Int16);
    				    		    case "LastModifiedDate":
    				            return typeof(System.DateTime);
    				    		    case "LastModifiedByUid":
    				            return typeof(System.Guid);
    				                default:
                    return base.GetPropertyType(propName);
            }
        }

    #endregion 

    #region XML
        /// <summary>
        /// GetXmlPropertyRootName - HL7MappedFieldMap
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Every name throws, so no property of this entity has an XML root name.
            throw new ApplicationException("Unable to find property "+ propName);

        }
        #endregion
}
}
