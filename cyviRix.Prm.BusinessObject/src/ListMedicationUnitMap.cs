/*
 * Describes the ListMedicationUnit table to the Neo framework: its name, single Guid key, thirteen
 * columns, their types, sizes and required flags, and one relation to the DefaultMedicationUnit
 * table. WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links
 * the table to DefaultMedicationUnit, but only once that table is in the same DataSet, so it has
 * to run again after that table is added or the link is never made. The per-property lookups are
 * switches over the same thirteen names. Most of them answer unknown names with false, -1 or null,
 * GetPropertyType passes them to the base class, and GetPropertyTypeName and
 * GetXmlPropertyRootName throw. All name lists are static readonly arrays shared by every instance
 * of the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Schema and metadata for the ListMedicationUnit table; the column lists, relation name and
    /// type switches must stay in step with ListMedicationUnitBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMedicationUnitMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a list typed for ListMedicationUnit.
        /// ObjectTypeList reports this same list type, so the two must change together.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit> newList = new EntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit>();
            // A null input gives an empty list, not an exception.
            if (list != null) {
                newList.AddRange(list);
            }
            return newList;
        }

        /// <summary>
        /// The entity type built for rows of this table. It pairs with the list type below and with
        /// the typeof(ListMedicationUnit) passed in GetRelationInfos.
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.ListMedicationUnit);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                // Must name the same generic list type that CreateEntityList builds, or callers
                // that create lists from this type get a different type than the one returned
                // there.
                return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.ListMedicationUnit>);
            }
        }
        //
        // TableInfo
        //
        public override string TableName
        {
            get
            {
                // WriteRelations looks up this same literal in the DataSet to find the parent
                // column, so the two must stay equal.
                return "ListMedicationUnit";
            }
        }

       
        //
        // ColumnInfo
        //

        private static readonly string[] pkcolumns = new string[] { "MedicationUnitUid",};

        /// <summary>
        /// The single-column key matches the PrimaryKey set in WriteBasicSchema and the Guid
        /// arguments the factory takes.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the shared static array itself rather than a copy, so callers must treat
                // it as read-only.
                return pkcolumns;
            }
        }

        /// <summary>
        /// The order matches the properties in ListMedicationUnitBase; HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] { "MedicationUnitUid","ExternalID","Inactive","Name","Notes","ProfessionalInstructions","PatientInstructions","PrescriptionText","DisplayOrder","LastModifiedByUid","LastModifiedDate","UserDefined","NCItCode",};

        public override string[] Columns
        {
            get
            {
                // The same static array that HasColumn scans. It holds one name for each of the
                // thirteen columns added in WriteBasicSchema.
                return columns;
            }
        }

        /// <summary>
        /// Holds the same thirteen names in the same order as columns, so every column is also
        /// exposed as a property of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] { "MedicationUnitUid","ExternalID","Inactive","Name","Notes","ProfessionalInstructions","PatientInstructions","PrescriptionText","DisplayOrder","LastModifiedByUid","LastModifiedDate","UserDefined","NCItCode",};

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// The only relation name. It must equal the key added in GetRelationInfos and the name the
        /// entity passes to AddRelation.
        /// </summary>
        private static readonly string[] relations = new string[] {"DefaultMedicationUnitMedicationUnit",};

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// There are no unique indexes, so GetUniqueIndexColumns always returns null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };

        public override string[] LargeProperties
        {
            get
            {
                // Empty, which fits IsLargeProperty returning false for every name.
                return largeProperties;
            }
        }

        private static readonly string[] largeProperties = new string[] { };

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns (string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                default:
                    // The switch has no cases, so every index name, known or not, gives null.
                    return null;
            }
        }
        
        /// <summary>
        /// Static, so one dictionary is shared by every instance of this map and anything added to
        /// it is seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        //
        // Relations
        //

        protected override IDictionary GetRelationInfos()
        {
            // Capacity 1 because the table has exactly one relation.
            Hashtable ht = new Hashtable(1);
			// Both key arguments are MedicationUnitUid, so parent and child rows match on the
			// column of that name in each table. This is the same pairing WriteRelations builds in
			// the DataSet, and both use Rule.None.
			ht.Add(
			     "DefaultMedicationUnitMedicationUnit"
			    , new RelationInfo(
			            Factory
			            ,typeof(ListMedicationUnit)
			            ,typeof(DefaultMedicationUnit)
			            ,"MedicationUnitUid"
			            ,"MedicationUnitUid"
			            ,Rule.None
			            ,Rule.None
			            )
			    ); 
            // Each call builds a new Hashtable, so the caller owns the one it gets.
            return ht;
        }


        /// <summary>
        /// Always null, which together with the null ClassMapColumn means every row maps to the
        /// same type.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        public override bool IsView
        {
            // Both view flags are false, so the table is described as an ordinary table and not as
            // a view.
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            // The three custom command flags all report false for this table.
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
            get { return null;; }
        }

        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        //
        // Populate the strong types with the PK initializer
        //
		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from a Guid generator, matching the default set in the entity
			// constructor.
			return new NewGuidPkInitializer();
		}


        //
        // schema
        //
        protected override void  WriteBasicSchema(DataTable table)
        {
            // One variable is reused for each column, so the constraint lines after each Add apply
            // to the column just added.
            DataColumn c;
            
            // Unique plus the primary key below makes duplicate Guids fail when the row is added
            // to the DataTable.
            c = table.Columns.Add("MedicationUnitUid", typeof(System.Guid));
            //
            // Specify simple constraints
            //
            c.Unique = true;
            
            // ExternalID and the other six optional columns set AllowDBNull explicitly, matching
            // the false entries in IsRequired.
            c = table.Columns.Add("ExternalID", typeof(string));
            //
            // Specify simple constraints
            //
            c.AllowDBNull = true;
            
            // Columns with no AllowDBNull line keep the DataColumn default, which allows null;
            // required values are enforced by the entity and the map.
            c = table.Columns.Add("Inactive", typeof(bool));
            
            // No MaxLength is set, so the DataTable does not enforce length here. The 50 character
            // limit is only reported by GetPropertyMaxSize.
            c = table.Columns.Add("Name", typeof(string));
            
            c = table.Columns.Add("Notes", typeof(string));
            //
            // Specify simple constraints
            //
            c.AllowDBNull = true;
            
            c = table.Columns.Add("ProfessionalInstructions", typeof(string));
            //
            // Specify simple constraints
            //
            c.AllowDBNull = true;
            
            c = table.Columns.Add("PatientInstructions", typeof(string));
            //
            // Specify simple constraints
            //
            c.AllowDBNull = true;
            
            c = table.Columns.Add("PrescriptionText", typeof(string));
            //
            // Specify simple constraints
            //
            c.AllowDBNull = true;
            
            // Typed int to match the entity's DisplayOrder property, which a new row defaults to
            // 0.
            c = table.Columns.Add("DisplayOrder", typeof(int));
            
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            //
            // Specify simple constraints
            //
            c.AllowDBNull = true;
            
            // DateTimeMode is left at the DataColumn default, so UTC conversion is done by the
            // entity's getter and setter and reported through GetPropertyDateTimeBehavior, not by
            // the DataTable.
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            // Typed Int16 to match the entity's UserDefined property, which a new row defaults to
            // 1.
            c = table.Columns.Add("UserDefined", typeof(System.Int16));
            
            c = table.Columns.Add("NCItCode", typeof(string));
            //
            // Specify simple constraints
            //
            c.AllowDBNull = true;

            // Sets the DataTable primary key, which row lookups by key depend on.
            table.PrimaryKey = new DataColumn[] {table.Columns["MedicationUnitUid"]};
        }

        //
        // Relations
        //
        protected override void WriteRelations(DataTable table)
        {
            // Added only when the relation does not exist yet and the child table is already
            // loaded; otherwise the Add would throw for a duplicate name or a missing table.
            if(table.DataSet.Relations
                ["ListMedicationUnit*DefaultMedicationUnit.MedicationUnitUid"] == null
                && table.DataSet.Tables.Contains("DefaultMedicationUnit")) 
            {
                // The relation name joins the parent table, the child table and the key column.
                // The guard above checks this exact string, so both must change together. This Add
                // overload also creates the foreign key constraint whose rules are set below.
                DataRelation rel_ListMedicationUnit_DefaultMedicationUnit = table.DataSet.Relations.Add(
                    //name of relation
                    "ListMedicationUnit*DefaultMedicationUnit.MedicationUnitUid"
                    //primary key
                    ,table.DataSet.Tables["ListMedicationUnit"].Columns["MedicationUnitUid"]
                    //foreign key
                    ,table.DataSet.Tables["DefaultMedicationUnit"].Columns["MedicationUnitUid"]
                    );
				// None matches the entity relation rules, so key changes and deletes never cascade
				// to DefaultMedicationUnit rows.
				rel_ListMedicationUnit_DefaultMedicationUnit.ChildKeyConstraint.UpdateRule = Rule.None;
				// With DeleteRule None and constraints enforced, deleting a unit that still has
				// DefaultMedicationUnit child rows is refused instead of removing those rows.
				rel_ListMedicationUnit_DefaultMedicationUnit.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        } 

        //
        // property information
        //
        
        
        public override bool HasColumn(string propName)
        {
            // Uses an ordinal, case-sensitive comparison over the thirteen column names. Example:
            // "Name" returns true and "name" returns false. The relation name is not a column, so
            // it also returns false.
            foreach(string col in columns)
            {
                if (col == propName)
                {
                   return true; 
                }
            }
            return false;
        }


        /// <summary>
        /// LastModifiedDate is required here but IsComplete does not check it.
        /// </summary>
        public override bool IsRequired (string propName)
        {
            // The true entries are the five NOT NULL columns that get constructor defaults or are
            // checked by IsComplete, plus LastModifiedDate. Unknown names, including the relation
            // name, report false.
            switch (propName)
            {
                case "MedicationUnitUid": return true;
                case "ExternalID": return false;
                case "Inactive": return true;
                case "Name": return true;
                case "Notes": return false;
                case "ProfessionalInstructions": return false;
                case "PatientInstructions": return false;
                case "PrescriptionText": return false;
                case "DisplayOrder": return true;
                case "LastModifiedByUid": return false;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
                case "NCItCode": return false;

                default: return false;
            }
        }

        public override bool IsHidden (string propName)
        {
            // Every name, listed or not, reports false, so no property is hidden.
            switch (propName)
            {
                case "MedicationUnitUid": return false;
                case "ExternalID": return false;
                case "Inactive": return false;
                case "Name": return false;
                case "Notes": return false;
                case "ProfessionalInstructions": return false;
                case "PatientInstructions": return false;
                case "PrescriptionText": return false;
                case "DisplayOrder": return false;
                case "LastModifiedByUid": return false;
                case "LastModifiedDate": return false;
                case "UserDefined": return false;
                case "NCItCode": return false;

                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            // Every entry gives the same false as the default.
            switch (propName)
            {
                case "MedicationUnitUid": return false;
                case "ExternalID": return false;
                case "Inactive": return false;
                case "Name": return false;
                case "Notes": return false;
                case "ProfessionalInstructions": return false;
                case "PatientInstructions": return false;
                case "PrescriptionText": return false;
                case "DisplayOrder": return false;
                case "LastModifiedByUid": return false;
                case "LastModifiedDate": return false;
                case "UserDefined": return false;
                case "NCItCode": return false;

                default: return false;
            }
        }
        /// <summary>
        /// -1 means no length limit; Notes is TEXT. Example: Name allows up to 50 characters.
        /// </summary>
        public override int GetPropertyMaxSize (string propName)
        {
            switch (propName)
            {
                // Only the VARCHAR columns have a limit; TEXT and the non-text columns report -1.
                // Example: ExternalID allows 25 characters and PrescriptionText 20.
                case "MedicationUnitUid": return -1;
                case "ExternalID": return 25;
                case "Inactive": return -1;
                case "Name": return 50;
                case "Notes": return -1;
                case "ProfessionalInstructions": return 250;
                case "PatientInstructions": return 250;
                case "PrescriptionText": return 20;
                case "DisplayOrder": return -1;
                case "LastModifiedByUid": return -1;
                case "LastModifiedDate": return -1;
                case "UserDefined": return -1;
                case "NCItCode": return 50;

                default: return -1;
            }
        }
        
        public override int GetPropertyScale (string propName)
        {
            // Every property reports -1 for scale, including the two numeric ones, since neither
            // has decimal places.
            switch (propName)
            {
                case "MedicationUnitUid": return -1;
                case "ExternalID": return -1;
                case "Inactive": return -1;
                case "Name": return -1;
                case "Notes": return -1;
                case "ProfessionalInstructions": return -1;
                case "PatientInstructions": return -1;
                case "PrescriptionText": return -1;
                case "DisplayOrder": return -1;
                case "LastModifiedByUid": return -1;
                case "LastModifiedDate": return -1;
                case "UserDefined": return -1;
                case "NCItCode": return -1;

                default: return -1;
            }
        }
        
        public override int GetPropertyPrecision (string propName)
        {
            switch (propName)
            {
                case "MedicationUnitUid": return -1;
                case "ExternalID": return -1;
                case "Inactive": return -1;
                case "Name": return -1;
                case "Notes": return -1;
                case "ProfessionalInstructions": return -1;
                case "PatientInstructions": return -1;
                case "PrescriptionText": return -1;
                // Numeric precision in digits: 10 for INTEGER and 3 for TINYINT.
                case "DisplayOrder": return 10;
                case "LastModifiedByUid": return -1;
                case "LastModifiedDate": return -1;
                case "UserDefined": return 3;
                case "NCItCode": return -1;

                default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
        {
            switch (propName)
            {
                case "MedicationUnitUid": return DateTimeBehavior.None;
                case "ExternalID": return DateTimeBehavior.None;
                case "Inactive": return DateTimeBehavior.None;
                case "Name": return DateTimeBehavior.None;
                case "Notes": return DateTimeBehavior.None;
                case "ProfessionalInstructions": return DateTimeBehavior.None;
                case "PatientInstructions": return DateTimeBehavior.None;
                case "PrescriptionText": return DateTimeBehavior.None;
                case "DisplayOrder": return DateTimeBehavior.None;
                case "LastModifiedByUid": return DateTimeBehavior.None;
                // Only LastModifiedDate is held in UTC, as the entity's getter and setter assume.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                case "UserDefined": return DateTimeBehavior.None;
                case "NCItCode": return DateTimeBehavior.None;

                default: return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName (string propName)
        {
            switch (propName)
            {
                // Gives the database type for each column. These pair with GetPropertyType, for
                // example UNIQUEIDENTIFIER with Guid, BIT with Boolean and DATETIME with DateTime.
                case "MedicationUnitUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "ProfessionalInstructions": return "VARCHAR";
                case "PatientInstructions": return "VARCHAR";
                case "PrescriptionText": return "VARCHAR";
                case "DisplayOrder": return "INTEGER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                // The property is Int16, but the TINYINT column holds only 0 to 255.
                case "UserDefined": return "TINYINT";
                case "NCItCode": return "VARCHAR";

                // Unlike the other lookups, an unknown name throws here.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            // Each listed type must match the DataColumn type in WriteBasicSchema and the entity
            // property of the same name. Unknown names are resolved by the base class instead of
            // being answered here.
            switch (propName)
            {
                case "MedicationUnitUid": return typeof(System.Guid);
                case "ExternalID": return typeof(string);
                case "Inactive": return typeof(System.Boolean);
                case "Name": return typeof(string);
                case "Notes": return typeof(string);
                case "ProfessionalInstructions": return typeof(string);
                case "PatientInstructions": return typeof(string);
                case "PrescriptionText": return typeof(string);
                case "DisplayOrder": return typeof(int);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "UserDefined": return typeof(System.Int16);
                case "NCItCode": return typeof(string);

                default: return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo (string propName)
        {
            // Every name returns null, MedicationUnitUid included. The link to
            // DefaultMedicationUnit is reached by its relation name through GetRelationInfos, not
            // through a column.
            switch (propName)
            {
                case "MedicationUnitUid": return null;
                case "ExternalID": return null;
                case "Inactive": return null;
                case "Name": return null;
                case "Notes": return null;
                case "ProfessionalInstructions": return null;
                case "PatientInstructions": return null;
                case "PrescriptionText": return null;
                case "DisplayOrder": return null;
                case "LastModifiedByUid": return null;
                case "LastModifiedDate": return null;
                case "UserDefined": return null;
                case "NCItCode": return null;

                default: return null;
            }
        }


        public override string GetXmlPropertyRootName (string propName)
        {
            // This map has no XML properties, so every call throws.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
