/*
 * Describes the ListMacroDiagnosis table to the Neo entity mapping layer: its columns, primary
 * key, the one relation to ListMacro through MacroUid, and per-property SQL type names, CLR types,
 * size limits, required flags and date handling. The column metadata lives in static arrays that
 * the properties hand back directly, so every caller shares the same array instances.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations then links that table
 * to ListMacro inside the same DataSet. The same MacroUid pairing appears in GetRelationInfos,
 * GetPropertyRelationInfo and WriteRelations, so those three must be changed together.
 */
namespace cyviRix.Prm.BusinessObject
{

    #region ListMacroDiagnosisMap

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListMacroDiagnosisMap : global::Neo.Framework.EntityMap
    {

        /// <summary>
        /// Wraps any entity sequence in a list typed for ListMacroDiagnosis; a null sequence yields
        /// an empty list rather than null.
        /// </summary>
        public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
        {
            global::Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ListMacroDiagnosis> retval = new global::Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ListMacroDiagnosis>();
            if (list != null)
                retval.AddRange(list);
            return retval;
        }
        public override global::System.Type ObjectType
        {
            get
            {
                return typeof(ListMacroDiagnosis);
            }
        }
        public override global::System.Type ObjectTypeList
        {
            get
            {
                return typeof(global::Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ListMacroDiagnosis>);
            }
        }
        /// <summary>
        /// Single-column key; it must name the same column that WriteBasicSchema sets as the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { 
			"MacroDiagnosisUid"
 };
        public override string TableName
        {
            get
            {
                return "ListMacroDiagnosis";
            }
        }
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// HasColumn searches this array, so a column added here also needs entries in
        /// WriteBasicSchema, GetPropertyType and GetPropertyTypeName, or the last one will throw
        /// for it.
        /// </summary>
        private static readonly string[] columns = new string[] { 
			"MacroDiagnosisUid", 
			"MacroUid", 
			"Code10", 
			"CodeDescription", 
			"LexicalCode", 
			"LastModifiedByUid", 
			"LastModifiedDate"
 };
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        /// <summary>
        /// Holds the same seven names as columns, so every attribute maps to a column of the same
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[] { 
			"MacroDiagnosisUid", 
			"MacroUid", 
			"Code10", 
			"CodeDescription", 
			"LexicalCode", 
			"LastModifiedByUid", 
			"LastModifiedDate"
 };
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        /// <summary>
        /// "Macro" is also the key under which GetRelationInfos stores its RelationInfo, so the two
        /// names must match.
        /// </summary>
        private static readonly string[] relations = new string[] { 
			"Macro"
 };
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// No unique indexes are declared, which agrees with GetUniqueIndexColumns returning null
        /// for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { 
 };
        private static readonly string[] largeProperties = new string[] { 
 };
        private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary
		{
		};
        /// <summary>
        /// Stays null, so ClassMaps hands null rather than an empty dictionary to its callers.
        /// </summary>
        private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override bool IsView
        {
            get { return false; }
        }
        public override bool IsUDFView
        {
            get { return false; }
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
            get
            {
                return uniqueindexes;
            }
        }
        /// <summary>
        /// Returns null for every index name, not an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a one-entry table keyed by "Macro" that joins ListMacro and ListMacroDiagnosis on
        /// MacroUid on both sides, the same pairing that WriteRelations uses for the DataSet
        /// relation.
        /// </summary>
        protected override global::System.Collections.IDictionary GetRelationInfos()
        {
            global::System.Collections.IDictionary retval = new global::System.Collections.Hashtable(1);
            retval.Add("Macro", 
                new global::Neo.Core.Util.RelationInfo(
                    this.Factory, 
                    typeof(ListMacro), 
                    typeof(ListMacroDiagnosis), 
                    "MacroUid", 
                    "MacroUid"));
            return retval;
        }

        /// <summary>
        /// Supplies a NewGuidPkInitializer for the single Guid key column MacroDiagnosisUid.
        /// </summary>
        public override global::Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new global::Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Column names and CLR types here must match Columns and GetPropertyType; a mismatch would
        /// give a DataTable that disagrees with the mapping metadata.
        /// </summary>
        protected override void WriteBasicSchema(global::System.Data.DataTable table)
        {
            // Add columns
            global::System.Data.DataColumn dataColumn;
            dataColumn = table.Columns.Add("MacroDiagnosisUid", typeof(global::System.Guid));
            // Makes the DataTable reject two rows with the same key value.
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("MacroUid", typeof(global::System.Guid));
            dataColumn = table.Columns.Add("Code10", typeof(string));
            dataColumn = table.Columns.Add("CodeDescription", typeof(string));
            dataColumn = table.Columns.Add("LexicalCode", typeof(long));
            // Only LexicalCode and LastModifiedByUid are explicitly marked nullable, which are the
            // two columns that IsRequired reports as optional.
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));

            // Add primary key
            table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns["MacroDiagnosisUid"] };
        }

        /// <summary>
        /// Checking the relation name first stops a second call on the same DataSet from adding a
        /// duplicate, since DataRelationCollection.Add throws for a name it already holds. If the
        /// ListMacro table is not yet in the DataSet, nothing is added, so the relation exists only
        /// when ListMacro was written first.
        /// </summary>
        protected override void WriteRelations(global::System.Data.DataTable table)
        {
            if (table.DataSet.Relations["ListMacro*ListMacroDiagnosis.MacroUid"] == null)
            {
                if (table.DataSet.Tables.Contains("ListMacro"))
                {
                    // The parent column is ListMacro.MacroUid and the child column is
                    // ListMacroDiagnosis.MacroUid; adding the relation this way also creates the
                    // foreign-key constraint that the next two lines configure.
                    global::System.Data.DataRelation dataRelation = table.DataSet.Relations.Add("ListMacro*ListMacroDiagnosis.MacroUid",
                        table.DataSet.Tables["ListMacro"].Columns["MacroUid"],
                        table.DataSet.Tables["ListMacroDiagnosis"].Columns["MacroUid"]);
                    // With UpdateRule None a changed ListMacro.MacroUid is not copied to child
                    // rows, while Cascade deletes the child diagnosis rows in the DataSet when
                    // their ListMacro row is deleted.
                    dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
                    dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
                }
            }
        }
        /// <summary>
        /// Uses exact, case-sensitive string equality against columns; null or an unknown name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string str in columns)
            {
                if (str == propName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Five properties are required; LexicalCode, LastModifiedByUid and any unknown name report
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "MacroDiagnosisUid":
                    return true;
                case "MacroUid":
                    return true;
                case "Code10":
                    return true;
                case "CodeDescription":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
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
        /// Only the two string columns have a size limit, for example 25 for Code10; every other
        /// name, including the Guid and date columns and unknown names, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Code10":
                    return 25;
                case "CodeDescription":
                    return 512;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }
        /// <summary>
        /// Only LastModifiedDate is treated as Utc; every other name falls to DateOnly, even though
        /// none of them is a date.
        /// </summary>
        public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return global::Neo.Core.DateTimeBehavior.Utc;
                default:
                    return global::Neo.Core.DateTimeBehavior.DateOnly;
            }
        }
        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType defers to the
        /// base class for the same input.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "MacroDiagnosisUid":
                    return "UNIQUEIDENTIFIER";
                case "MacroUid":
                    return "UNIQUEIDENTIFIER";
                case "Code10":
                    return "VARCHAR";
                case "CodeDescription":
                    return "VARCHAR";
                case "LexicalCode":
                    return "BIGINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new global::System.ApplicationException("Unable to find property " + propName);
            }
        }
        public override global::System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "MacroDiagnosisUid":
                    return typeof(global::System.Guid);
                case "MacroUid":
                    return typeof(global::System.Guid);
                case "Code10":
                    return typeof(string);
                case "CodeDescription":
                    return typeof(string);
                case "LexicalCode":
                    return typeof(long);
                case "LastModifiedByUid":
                    return typeof(global::System.Guid);
                case "LastModifiedDate":
                    return typeof(global::System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Only MacroUid carries relation info, built with the same arguments as the "Macro" entry
        /// in GetRelationInfos; each call creates a new instance, and every other name returns
        /// null.
        /// </summary>
        public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "MacroUid":
                    return new global::Neo.Core.Util.RelationInfo(
                    this.Factory, 
                    typeof(ListMacro), 
                    typeof(ListMacroDiagnosis), 
                    "MacroUid", 
                    "MacroUid");
                default:
                    return null;
            }
        }
        /// <summary>
        /// The switch has only a default branch, so every property name, known or not, throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new global::System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
    #endregion
}
