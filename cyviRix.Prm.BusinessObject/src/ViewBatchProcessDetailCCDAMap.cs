/*
 * Describes how the ViewBatchProcessDetailCCDA view maps onto its entity classes: column and
 * attribute names, key, types, sizes, and the schema of the in-memory DataTable. The framework
 * reads these overrides to build tables, create ViewBatchProcessDetailCCDA objects from rows and
 * make ViewBatchProcessDetailCCDAList instances for results. The static arrays are shared by every
 * map instance, and the properties hand them out directly. A caller that writes into a returned
 * array changes it for all. IsView is true, and no relations or unique indexes are declared.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    public class ViewBatchProcessDetailCCDAMap : EntityMap {
		/// <summary>
		/// This is a single-column key. WriteBasicSchema makes the same column the DataTable
		/// primary key, so the two must be changed together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"BatchProcessDetailUid"};

		/// <summary>
		/// These are the column names that the entity's Row lookups use. HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"BatchProcessDetailUid",
			"BatchProcessUid",
			"HasError",
			"Generated",
			"Error",
			"PatientUid",
			"PatientName",
			"LastModifiedDate"};

		/// <summary>
		/// Attribute names match the column names one to one and in the same order.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"BatchProcessDetailUid",
			"BatchProcessUid",
			"HasError",
			"Generated",
			"Error",
			"PatientUid",
			"PatientName",
			"LastModifiedDate"};

		/// <summary>
		/// Empty, in line with GetRelationInfos and GetPropertyRelationInfo, which report no
		/// relations either.
		/// </summary>
		private static readonly string[] relations = new string[0];

        private static readonly string[] uniqueindexes = new string[0];

        /// <summary>
        /// Has no entries, so ExtendedProperties always returns an empty dictionary.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties
        	= new System.Collections.Specialized.StringDictionary()
			{
			};

        /// <summary>
        /// Returns a new empty typed list on each call.
        /// </summary>
        public override System.Collections.IList CreateEntityList() { return new ViewBatchProcessDetailCCDAList(); }
        public override System.Type ObjectType { get { return typeof(ViewBatchProcessDetailCCDA); } }
        public override System.Type ObjectTypeList { get { return typeof(ViewBatchProcessDetailCCDAList); } }
        public override string TableName { get { return "ViewBatchProcessDetailCCDA"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        /// <summary>
        /// Marks the mapped source as a database view, and IsUDFView below says it is not a UDF
        /// view.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false;} }
        public override bool CustomInsertCommand { get { return false;} }
        public override bool CustomDeleteCommand { get { return false;} }
        public override string DatabaseSuffix { get { return ""; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        

        /// <summary>
        /// No unique indexes are declared, so every name gets null rather than an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }

		// non-entitybased mappings
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A zero-capacity Hashtable to which no entries are added.
			System.Collections.IDictionary infos = new System.Collections.Hashtable(0);
			return infos;
		}

        /// <summary>
        /// Hands out a new NewGuidPkInitializer on each call.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }

        // method to generate create entity for this entity based off the stub column

        public override Neo.Core.IEntityObject CreateInstance(System.Data.DataRow row, ObjectContext context)
        {
            // If a different concrete type is configured for this map, creation is left to the
            // base class. Only when the two types match is a ViewBatchProcessDetailCCDA built
            // here.
            if (ConcreteObjectType != ObjectType)
                return base.CreateInstance(row, context);

            return new ViewBatchProcessDetailCCDA(row, context); 
        }

        // schema mechanism
        protected override void WriteBasicSchema(DataTable table)
        {
            
            	DataColumn column;	// ample reusable variable
            
            column = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
            // Unique is set on the key column. The PrimaryKey assignment at the end also makes
            // this column non-nullable in the DataTable.
            column.Unique = true;

            column = table.Columns.Add("BatchProcessUid", typeof(System.Guid));

            column = table.Columns.Add("HasError", typeof(int));

            column = table.Columns.Add("Generated", typeof(int));

            column = table.Columns.Add("Error", typeof(string));
            // Only Error and PatientName are marked nullable explicitly. The other columns keep
            // the DataColumn default.
            column.AllowDBNull = true;

            column = table.Columns.Add("PatientUid", typeof(System.Guid));

            column = table.Columns.Add("PatientName", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Set after all columns exist, since it looks up table.Columns by name.
            table.PrimaryKey = new DataColumn[] { table.Columns["BatchProcessDetailUid"]};
        }

        // attributes of distinct properties

        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive scan over the eight column names.
            foreach (string aCol in Columns)
                if (aCol == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            
            // Six properties are required. Error and PatientName, the two nullable text columns,
            // fall through to false, as does any unknown name.
            switch (propName) {
                
                case "BatchProcessDetailUid":
                    return true;
                
                case "BatchProcessUid":
                    return true;
                
                case "HasError":
                    return true;
                
                case "Generated":
                    return true;
                
                case "PatientUid":
                    return true;
                
                case "LastModifiedDate":
                    return true;
                
                default:
                    return false;
                }
        }

        public override bool IsHidden(string propName)
        {
            
            // No property is hidden.
            switch (propName) {
                
                default:
                    return false;
                }
        }

        public override int GetPropertyMaxSize(string propName)
        {
            
            // Only PatientName has a maximum size, 225. Every other name, Error included, gets -1.
            switch (propName) {
                
                case "PatientName":
                    return 225;
                
                default:
                    return -1;
                }
        }

        public override int GetPropertyScale(string propName)
        {
            
            // No property declares a scale, so every name gets -1.
            switch (propName) {
                
                default:
                    return -1;
                }
        }

        public override int GetPropertyPrecision(string propName)
        {
            
            // Only the two integer columns carry a precision, 10. All other names get -1.
            switch (propName) {
                
                case "HasError":
                    return 10;
                
                case "Generated":
                    return 10;
                
                default:
                    return -1;
                }
        }
        
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            
            // Both branches return None, so every name, known or not, gets the same behaviour.
            switch (propName) {
                
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                
                default:
                    return DateTimeBehavior.None;
                }
        }

        public override string GetPropertyTypeName(string propName)
        {
            
            // Returns the database type name. Unlike GetPropertyType, an unknown name throws
            // ApplicationException instead of deferring to the base class.
            switch (propName) {
                
                case "BatchProcessDetailUid":
                    return "UNIQUEIDENTIFIER";
                
                case "BatchProcessUid":
                    return "UNIQUEIDENTIFIER";
                
                case "HasError":
                    return "INTEGER";
                
                case "Generated":
                    return "INTEGER";
                
                case "Error":
                    return "TEXT";
                
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                
                case "PatientName":
                    return "VARCHAR";
                
                case "LastModifiedDate":
                    return "DATETIME";
                
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);					
            }
        }
        
        public override System.Type GetPropertyType(string propName)
        {
            
            // These CLR types line up with the columns WriteBasicSchema creates. Unknown names go
            // to the base class.
            switch (propName) {
                
                case "BatchProcessDetailUid":
                    return typeof(System.Guid);
                
                case "BatchProcessUid":
                    return typeof(System.Guid);
                
                case "HasError":
                    return typeof(System.Int32);
                
                case "Generated":
                    return typeof(System.Int32);
                
                case "Error":
                    return typeof(System.String);
                
                case "PatientUid":
                    return typeof(System.Guid);
                
                case "PatientName":
                    return typeof(System.String);
                
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                
                default:
                    return base.GetPropertyType(propName);					
            }
        }
            
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            
            // No property has relation info, so every name gets null.
            switch (propName) {
                
                default:
                    return null;					
            }
		}

        public override string GetXmlPropertyRootName(string propName)
        {
            // Always throws, whatever the name, because no property is mapped to an XML root name.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

    }
}
