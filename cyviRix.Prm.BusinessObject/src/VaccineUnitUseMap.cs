/*
 * Describes the VaccineUnitUse table to the Neo entity framework. Static arrays give the table
 * name, the key, the column names and the attribute names. Switch-based lookups answer
 * per-property questions: whether a column is required, its SQL type, its CLR type, its size and
 * precision, and how its dates are handled. WriteBasicSchema builds the DataTable's columns and
 * primary key; WriteRelations then links that table to a ListTypeofVaccine table in the same
 * DataSet when one is present. GetRelationInfos describes the same VaccineUnitUseUid link to the
 * object layer. The static arrays are shared by every instance and are returned as they are, not
 * copied, so a caller that writes into one changes it for all.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Principal;
    using Neo.Core;
    using System.Collections.Specialized;

    using Neo.Core.Util;
    using Neo.Framework;



	/// <summary>
	/// Entity map for the VaccineUnitUse table, giving column names, types, sizes, nullability, the
	/// key and the single relation to ListTypeofVaccine.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VaccineUnitUseMap : EntityMap {
        /// <summary>
        /// Always returns a list, empty when list is null, so callers never receive null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is typed to VaccineUnitUse, the same type ObjectTypeList reports, whatever
            // the static element type of the input sequence.
            EntityObjectList<VaccineUnitUse> l = new EntityObjectList<VaccineUnitUse>();

            if (list != null)
            {
                l.AddRange(list);
            }

            return l;
        }
			    
        /// <summary>
        /// Pairs with TableName: rows read from the VaccineUnitUse table are built as objects of
        /// this class.
        /// </summary>
        public override System.Type ObjectType { 
            get { return typeof(VaccineUnitUse); } 
        }

        /// <summary>
        /// Must stay the same type that CreateEntityList builds, or the two would describe
        /// different list classes.
        /// </summary>
        public override System.Type ObjectTypeList { 
            get { return typeof(EntityObjectList<VaccineUnitUse>); } 
	    }

        /// <summary>
        /// WriteRelations looks the DataTable up under this same literal, so the name and that
        /// lookup must change together.
        /// </summary>
        public override string TableName { 
            get { return "VaccineUnitUse"; } 
        }

		/// <summary>
		/// Single-column primary key; it must match the key set in WriteBasicSchema and the
		/// initializer in GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = 
		    {"VaccineUnitUseUid"};
		
        /// <summary>
        /// Returns the shared static array, whose one entry is the column WriteBasicSchema makes
        /// the DataTable's primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
            }

		/// <summary>
		/// Column order and names must stay in step with attributes, WriteBasicSchema and the
		/// per-property switches below, since each is keyed by these exact strings.
		/// </summary>
		private static readonly string[] columns = 
		    {"VaccineUnitUseUid", "NDCInnerID", "UseUnitLabeler", "UseUnitProduct", "UseUnitPackage", "UseUnitPropName", "UseUnitGenericName", "UseUnitLabelerName", "UseUnitstartDate", "UseUnitEndDate", "UseUnitPackForm", "UseUnitGTIN", "CVXCode", "CVXShortDescription", "NoInner", "NDC11", "LastUpdatedDate", "GTIN", "MVX", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		           
        /// <summary>
        /// Returns the shared array that HasColumn also scans, so both answer from one list of 23
        /// names.
        /// </summary>
        public override string[] Columns {
            get { return columns; }
            }

		/// <summary>
		/// Same names as columns: every property maps one-to-one onto a column of the same name.
		/// </summary>
		private static readonly string[] attributes = {"VaccineUnitUseUid", "NDCInnerID", "UseUnitLabeler", "UseUnitProduct", "UseUnitPackage", "UseUnitPropName", "UseUnitGenericName", "UseUnitLabelerName", "UseUnitstartDate", "UseUnitEndDate", "UseUnitPackForm", "UseUnitGTIN", "CVXCode", "CVXShortDescription", "NoInner", "NDC11", "LastUpdatedDate", "GTIN", "MVX", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		
        /// <summary>
        /// Because attribute names equal column names, a property name can be passed unchanged to
        /// the per-property lookups below, which switch on the same strings.
        /// </summary>
        public override string[] Attributes {
            get { return attributes; }
            }

		/// <summary>
		/// The one relation name here is also the key under which GetRelationInfos stores its
		/// RelationInfo; the two strings must match.
		/// </summary>
		private static readonly string[] relations = 
		    {"ListTypeofVaccineVaccineUnitUse"};
		
        public override string[] Relations {
            get { return relations; }
            }

        /// <summary>
        /// No unique indexes beyond the primary key, so GetUniqueIndexColumns returns null for any
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// Returns an empty array rather than null, so callers can loop over it without a null
        /// check.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
                    
            switch (uniqueIndex)
            {
            default:
                return null;
            }            
        }
        
		/// <summary>
		/// Kept empty in step with IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		            
        public override string[] LargeProperties {
            get { return largeProperties; }
            }

        /// <summary>
        /// A single dictionary shared by every instance of this map; it starts empty, and nothing
        /// in this class adds to it.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }

		/// <summary>
		/// No class-map column is used, so a single CLR type backs every row.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		
        public override IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// IsView and IsUDFView are both false, which marks a plain table; the three Custom*Command
        /// flags below are also false, so no custom insert, update or delete command is declared.
        /// </summary>
        public override bool IsView {
            get { return false; }
            }

        public override bool IsUDFView {
            get { return false; }
            }

        public override bool CustomUpdateCommand {
            get { return false; }
        }

        public override bool CustomInsertCommand {
            get { return false; }
        }

        public override bool CustomDeleteCommand {
            get { return false; }
        }

        public override string DatabaseSuffix {
            get { 
                return "";                
            }
        }

        public override string ClassMapColumn {
            get { 
                return null;
            } 
        }

        /// <summary>
        /// Neither cascade updates nor cascade deletes run along this relation; child
        /// ListTypeofVaccine rows keep their key value when the parent changes or goes away.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            // Capacity 1 matches the single entry in the relations array.
            IDictionary cache = new Hashtable(1);
            // The two column arguments are both VaccineUnitUseUid, the same pair of columns the
            // DataRelation in WriteRelations joins; the key string must equal the entry in the
            // relations array.
            cache.Add("ListTypeofVaccineVaccineUnitUse", new RelationInfo(this.Factory, typeof(VaccineUnitUse), typeof(ListTypeofVaccine), "VaccineUnitUseUid", "VaccineUnitUseUid", Rule.None, Rule.None));
            return cache;
            }

        /// <summary>
        /// New rows get a fresh Guid key on the client, before any insert reaches the database.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer(); 
            }

	// Basic structure
        protected override void WriteBasicSchema(DataTable table) {
            // One variable is reused for each column, so each AllowDBNull setting applies to the
            // column added just before it.
            DataColumn column;
            column = table.Columns.Add("VaccineUnitUseUid", typeof(System.Guid));
            // Unique is set here even though the key is assigned again below; setting the primary
            // key would enforce uniqueness on its own as well.
            column.Unique = true;
            // A double here matches FLOAT in GetPropertyTypeName and typeof(double) in
            // GetPropertyType; a type change must be made in all three places.
            column = table.Columns.Add("NDCInnerID", typeof(double));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitLabeler", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitProduct", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitPackage", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitPropName", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitGenericName", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitLabelerName", typeof(string));
			column.AllowDBNull = true;
            // Start and end dates are kept as strings, not DateTime, so no date parsing or range
            // check happens at this layer.
            column = table.Columns.Add("UseUnitstartDate", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitEndDate", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitPackForm", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("UseUnitGTIN", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("CVXCode", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("CVXShortDescription", typeof(string));
			column.AllowDBNull = true;
            // NoInner, Inactive, UserDefined and LastModifiedDate leave AllowDBNull at its
            // default; IsRequired lists them along with the key.
            column = table.Columns.Add("NoInner", typeof(bool));
            column = table.Columns.Add("NDC11", typeof(string));
			column.AllowDBNull = true;
            // LastUpdatedDate may be null, unlike LastModifiedDate further down, although both are
            // handled as UTC.
            column = table.Columns.Add("LastUpdatedDate", typeof(DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("GTIN", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("MVX", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            // Held as short in the DataTable, matching typeof(System.Int16) in GetPropertyType.
            column = table.Columns.Add("UserDefined", typeof(short));
            // LastModifiedByUid may be null while LastModifiedDate may not, so a row can carry a
            // modification time with no modifying user.
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            
			// Create the primary key
			DataColumn[] pkColumns = new DataColumn[1];
			// Looked up by name in the table filled above, so this step must come after the
			// VaccineUnitUseUid column is added.
			pkColumns[0] = table.Columns["VaccineUnitUseUid"];
			// With PrimaryKey set, DataTable.Rows.Find can locate a row by its Guid.
			table.PrimaryKey = pkColumns;
		    

        }

        /// <summary>
        /// table.DataSet is dereferenced without a check, so the table must already belong to a
        /// DataSet when this runs.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
             
            // The relation is added only once per DataSet and only when the child table is loaded,
            // so maps can write their schemas in any order without a duplicate-name error or a
            // missing-table lookup.
            if(table.DataSet.Relations["VaccineUnitUse*ListTypeofVaccine.VaccineUnitUseUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine")) {
                // The parent column comes from the VaccineUnitUse table and the child column from
                // ListTypeofVaccine; this Add overload also creates a ForeignKeyConstraint on the
                // child table, which ChildKeyConstraint returns.
                DataRelation relation = table.DataSet.Relations.Add("VaccineUnitUse*ListTypeofVaccine.VaccineUnitUseUid", table.DataSet.Tables["VaccineUnitUse"].Columns["VaccineUnitUseUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["VaccineUnitUseUid"] );
                // A new ForeignKeyConstraint defaults to Cascade; setting both rules to Rule.None
                // keeps this DataTable constraint in line with the rules given in
                // GetRelationInfos.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
	            relation.ChildKeyConstraint.DeleteRule = Rule.None;

                }
        }


        /// <summary>
        /// Linear scan of the 23 column names; the match is case-sensitive and exact.
        /// </summary>
        public override bool HasColumn(string propName) {
             {
                foreach (string c in columns) {
                    // For example, HasColumn("ndc11") returns false, since only the exact string
                    // "NDC11" matches.
                    if (c == propName)
                        return true;
                    }
                return false;
                }
            }

        /// <summary>
        /// Five names return true: the key, NoInner, Inactive, UserDefined and LastModifiedDate.
        /// Any other name returns false, including one that is not a column at all.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "VaccineUnitUseUid": {
                        return true;
			}
                 case "NoInner": {
                        return true;
			}
                 case "Inactive": {
                        return true;
			}
                 case "UserDefined": {
                        return true;
			}
                 case "LastModifiedDate": {
                        return true;
			}
                default: {
                        return false;
                    }
                }
            }
	    
        /// <summary>
        /// The switch has only a default, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch (propName) {
                default: {
                        return false;
                    }
                }
            }

        /// <summary>
        /// In step with the empty largeProperties array, every name returns false.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
                default: {
                        return false;
                    }
                }
            }

        /// <summary>
        /// -1 means no length limit applies, as for non-string columns; MVX is the one string
        /// capped at 25 rather than 255.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // For example, "MVX" gives 25, "NDC11" gives 255, and "NDCInnerID" or an unknown name
            // falls to default and gives -1.
            switch (propName) {
                case "UseUnitLabeler": {
                        return 255;
                        }
                 case "UseUnitProduct": {
                        return 255;
                        }
                 case "UseUnitPackage": {
                        return 255;
                        }
                 case "UseUnitPropName": {
                        return 255;
                        }
                 case "UseUnitGenericName": {
                        return 255;
                        }
                 case "UseUnitLabelerName": {
                        return 255;
                        }
                 case "UseUnitstartDate": {
                        return 255;
                        }
                 case "UseUnitEndDate": {
                        return 255;
                        }
                 case "UseUnitPackForm": {
                        return 255;
                        }
                 case "UseUnitGTIN": {
                        return 255;
                        }
                 case "CVXCode": {
                        return 255;
                        }
                 case "CVXShortDescription": {
                        return 255;
                        }
                 case "NDC11": {
                        return 255;
                        }
                 case "GTIN": {
                        return 255;
                        }
                 case "MVX": {
                        return 25;
                        }
                default: {
                        return -1;
                    }
                }
            }

        /// <summary>
        /// No column declares a scale, so every name returns -1, NDCInnerID's FLOAT column
        /// included.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default: {
                        return -1;
                    }
                }
            }

        /// <summary>
        /// A precision of 3 covers TINYINT's 0 to 255 range, although the CLR property type is
        /// short.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                 case "UserDefined": {
                        return 3;
                        }
                default: {
                        return -1;
                    }
                }
            }

        /// <summary>
        /// The two audit timestamps are read and written as UTC; every other column reports an
        /// unspecified kind.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // For example, "LastModifiedDate" gives Utc, while "UseUnitstartDate", a string
            // column, or an unknown name gives None.
            switch (propName) {
                 case "LastUpdatedDate": {
                        return DateTimeBehavior.Utc;
                        }
                 case "LastModifiedDate": {
                        return DateTimeBehavior.Utc;
                        }
                default: {
                        return DateTimeBehavior.None;
                    }
                }
            }

        /// <summary>
        /// An unknown name throws here, unlike GetPropertyType, which hands it on to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // Each SQL type name must agree with GetPropertyType: VARCHAR pairs with String, BIT
            // with bool, TINYINT with Int16, FLOAT with double, DATETIME with DateTime and
            // UNIQUEIDENTIFIER with Guid.
            switch (propName) {
                 case "VaccineUnitUseUid": {
                        return "UNIQUEIDENTIFIER";
                        }
                 case "NDCInnerID": {
                        return "FLOAT";
                        }
                 case "UseUnitLabeler": {
                        return "VARCHAR";
                        }
                 case "UseUnitProduct": {
                        return "VARCHAR";
                        }
                 case "UseUnitPackage": {
                        return "VARCHAR";
                        }
                 case "UseUnitPropName": {
                        return "VARCHAR";
                        }
                 case "UseUnitGenericName": {
                        return "VARCHAR";
                        }
                 case "UseUnitLabelerName": {
                        return "VARCHAR";
                        }
                 case "UseUnitstartDate": {
                        return "VARCHAR";
                        }
                 case "UseUnitEndDate": {
                        return "VARCHAR";
                        }
                 case "UseUnitPackForm": {
                        return "VARCHAR";
                        }
                 case "UseUnitGTIN": {
                        return "VARCHAR";
                        }
                 case "CVXCode": {
                        return "VARCHAR";
                        }
                 case "CVXShortDescription": {
                        return "VARCHAR";
                        }
                 case "NoInner": {
                        return "BIT";
                        }
                 case "NDC11": {
                        return "VARCHAR";
                        }
                 case "LastUpdatedDate": {
                        return "DATETIME";
                        }
                 case "GTIN": {
                        return "VARCHAR";
                        }
                 case "MVX": {
                        return "VARCHAR";
                        }
                 case "Inactive": {
                        return "BIT";
                        }
                 case "UserDefined": {
                        return "TINYINT";
                        }
                 case "LastModifiedByUid": {
                        return "UNIQUEIDENTIFIER";
                        }
                 case "LastModifiedDate": {
                        return "DATETIME";
                        }
                default: {
                    throw new ApplicationException("Unable to find property " + propName);
                    }
                }
            }

        /// <summary>
        /// Each case must match the column type WriteBasicSchema gives the DataTable, or values
        /// read from the row would not fit the declared property type.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                 case "VaccineUnitUseUid": {
                        return typeof(System.Guid);
                    }
                 case "NDCInnerID": {
                        return typeof(double);
                    }
                 case "UseUnitLabeler": {
                        return typeof(System.String);
                    }
                 case "UseUnitProduct": {
                        return typeof(System.String);
                    }
                 case "UseUnitPackage": {
                        return typeof(System.String);
                    }
                 case "UseUnitPropName": {
                        return typeof(System.String);
                    }
                 case "UseUnitGenericName": {
                        return typeof(System.String);
                    }
                 case "UseUnitLabelerName": {
                        return typeof(System.String);
                    }
                 case "UseUnitstartDate": {
                        return typeof(System.String);
                    }
                 case "UseUnitEndDate": {
                        return typeof(System.String);
                    }
                 case "UseUnitPackForm": {
                        return typeof(System.String);
                    }
                 case "UseUnitGTIN": {
                        return typeof(System.String);
                    }
                 case "CVXCode": {
                        return typeof(System.String);
                    }
                 case "CVXShortDescription": {
                        return typeof(System.String);
                    }
                 case "NoInner": {
                        return typeof(bool);
                    }
                 case "NDC11": {
                        return typeof(System.String);
                    }
                 case "LastUpdatedDate": {
                        return typeof(DateTime);
                    }
                 case "GTIN": {
                        return typeof(System.String);
                    }
                 case "MVX": {
                        return typeof(System.String);
                    }
                 case "Inactive": {
                        return typeof(bool);
                    }
                 case "UserDefined": {
                        return typeof(System.Int16);
                    }
                 case "LastModifiedByUid": {
                        return typeof(System.Guid);
                    }
                 case "LastModifiedDate": {
                        return typeof(DateTime);
                    }
                default: {
                        return base.GetPropertyType(propName);
                    }
                }
            }

        /// <summary>
        /// No single property maps to a relation; the one relation is reached through Relations and
        /// GetRelationInfos, so every name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                default: {
                        return null;
                    }
                }
            }
        /// <summary>
        /// No property of this entity has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
                default: {
                        throw new ApplicationException("Unable to find property " + propName);
                    }
                }
            }
            
        }
}
