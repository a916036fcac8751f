/*
 * Describes the ViewProviderDefaultMedicationSIG view to the Neo framework: its entity and list
 * types, its single Guid key, its ten columns and their per-column metadata, and how to build a
 * matching DataTable. The column name arrays and the properties dictionary are static, so every
 * instance of this map shares them. WriteBasicSchema builds the DataTable columns that the
 * per-property switches describe, so the name lists, the DataTable types, GetPropertyType and
 * GetPropertyTypeName must change together. Unknown names mostly get neutral answers (false, -1,
 * null or None), but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class map for the ViewProviderDefaultMedicationSIG table
    /// This class is automatically generated from the <see cref="IDataTableDefinition"/>
    /// If you change any values in this class then add a comment containing the text: DO NOT CHANGE (meaning Do Not generate this file)
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewProviderDefaultMedicationSIGMap : EntityMap
    {
        /// <summary>
        ///	 Creates an empty entity list
        /// </summary>
        public  override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // A null source gives an empty list; items must be ViewProviderDefaultMedicationSIG.
            var aList =  new EntityObjectList<ViewProviderDefaultMedicationSIG>();
            // Each call builds a new list, so callers that add to the returned list never affect
            // one another.
            if (list != null)
            {
                aList.AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType
        {
            get { return typeof(ViewProviderDefaultMedicationSIG); }
        }

        public override Type ObjectTypeList
        {
            // Must name the same list type that CreateEntityList builds.
            get { return typeof(EntityObjectList<ViewProviderDefaultMedicationSIG>); }
        }

        public override String TableName
        {
            get { return "ViewProviderDefaultMedicationSIG"; }
        }


        /// <summary>
        /// A one-column key; WriteBasicSchema marks the same column Unique and makes it the table's
        /// PrimaryKey.
        /// </summary>
        private static readonly String[] pkcolumns = {
                              "ProviderDefaultSIGUid"
                              };
        public override String[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Must stay in step with WriteBasicSchema, GetPropertyType and GetPropertyTypeName, which
        /// list the same ten names.
        /// </summary>
        private static readonly String[] columns = {
                              "ProviderDefaultSIGUid", "MedicationSIGUid", "KdbConfigurationuid", "ExternalID", "Name", "Notes", "Inactive", "FDB_MEDID", "FDB_HIC_SEQN", "ProviderName"
                              };
        public override String[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Holds the same names in the same order as columns but is a separate array, so editing
        /// one does not update the other.
        /// </summary>
        private static readonly String[] attributes = {
                              "ProviderDefaultSIGUid", "MedicationSIGUid", "KdbConfigurationuid", "ExternalID", "Name", "Notes", "Inactive", "FDB_MEDID", "FDB_HIC_SEQN", "ProviderName"
                              };
        public override String[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Empty, which matches GetRelationInfos returning an empty Hashtable and
        /// GetPropertyRelationInfo returning null.
        /// </summary>
        private static readonly String[] relations = new String[0];
        public override String[] Relations
        {
            get { return relations; }
        }

        private static readonly String[] uniqueindexes = new String[0];
        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        private static readonly String[] largeProperties = new String[0];
        public override String[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns null rather than an empty array for every name, so callers must check for null
        /// before reading the result.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// One static dictionary is shared by all instances; it starts empty, and any entry added
        /// through ExtendedProperties is visible to every instance.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// A null ClassMaps goes with the null ClassMapColumn below; neither gives a way to pick a
        /// subtype per row.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override Boolean IsView
        {
            get { return true; }
        }

        public override Boolean IsUDFView
        {
            get { return false; }
        }

        public override Boolean CustomUpdateCommand
        {
            get { return false; }
        }

        public override Boolean CustomInsertCommand
        {
            get { return false; }
        }

        public override Boolean CustomDeleteCommand
        {
            get { return false; }
        }

        public override String DatabaseSuffix
        {
          // Empty string, so no suffix is added to anything that appends it.
          get { return "";}
        }

        public override String ClassMapColumn
        {
          get { return null;}
        }

        protected override IDictionary GetRelationInfos()
        {
            // No relations are declared for this view, matching the empty Relations array.
            IDictionary ht = new Hashtable(0);

            return ht;
        }

        public override IPkInitializer GetPkInitializer()
        {
			// Returns a new initializer object on each call rather than sharing one.
			return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc = null;

            // Column types must agree with GetPropertyType; for example, FDB_MEDID is Int32 here
            // and there, and INTEGER in GetPropertyTypeName.
            dc = table.Columns.Add("ProviderDefaultSIGUid", typeof(Guid));
            // Setting Unique means a second row with the same ProviderDefaultSIGUid raises a
            // ConstraintException when it is added to the table.
            dc.Unique = true;
            // MedicationSIGUid, KdbConfigurationuid, Inactive and ProviderName keep the default
            // that allows DBNull, though IsRequired treats them as required.
            dc = table.Columns.Add("MedicationSIGUid", typeof(Guid));
            dc = table.Columns.Add("KdbConfigurationuid", typeof(Guid));
            dc = table.Columns.Add("ExternalID", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Name", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(Boolean));
            // Nullable here; FDB_MEDIDNull in the entity class exposes that null, the plain
            // property does not.
            dc = table.Columns.Add("FDB_MEDID", typeof(Int32));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("FDB_HIC_SEQN", typeof(Int32));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ProviderName", typeof(String));

            // Setting PrimaryKey also makes ADO.NET set AllowDBNull to false on this column, so a
            // row without a key value is rejected.
            table.PrimaryKey = new DataColumn[] { table.Columns["ProviderDefaultSIGUid"] };
        }

        /// <summary>
        /// Does a linear, case-sensitive ordinal scan of the ten names; "providername" returns
        /// false, and a null propName also returns false because no entry is null.
        /// </summary>
        public override Boolean HasColumn(String propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The five required columns are the same ones IsComplete on the entity checks.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            // A null or unknown name falls through to default and returns false, so callers cannot
            // tell a misspelled column from an optional one.
            switch (propName)
            {
                case "ProviderDefaultSIGUid":
                    return true;
                case "MedicationSIGUid":
                    return true;
                case "KdbConfigurationuid":
                    return true;
                case "Inactive":
                    return true;
                case "ProviderName":
                    return true;
                default:
                    return false;
            }
        }

        public override Boolean IsHidden(String propName)
        {
            return false;
        }

        public override Boolean IsLargeProperty(String propName)
        {
            return false;
        }

        /// <summary>
        /// Returns -1 for every column without a declared limit, which covers Notes (TEXT) and all
        /// the Guid, Int32 and Boolean columns.
        /// </summary>
        public override Int32 GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    // Name here allows 100 characters, unlike 50 in the claim format value type
                    // map.
                    return 100;
                case "ProviderName":
                    return 100;
            }
            return -1;
        }

        public override Int32 GetPropertyScale(String propName)
        {
            // The switch has no cases, so every name, known or not, gets -1.
            switch (propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            // Only the two INTEGER columns report a precision; every other name, including unknown
            // ones, gets -1.
            switch (propName)
            {
                case "FDB_MEDID":
                    // Precision 10 is the digit count of the largest Int32, 2147483647.
                    return 10;
                case "FDB_HIC_SEQN":
                    return 10;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            // The switch has no cases, so every name gets DateTimeBehavior.None.
            switch(propName)
            {
            }
            return DateTimeBehavior.None;
        }

        public override String GetPropertyTypeName(String propName)
        {
            // Returns the database type name as a string; two different names can share a .NET
            // type but map to different database types, such as ProviderName (VARCHAR) and Notes
            // (TEXT), which are both String.
            switch (propName)
            {
                case "ProviderDefaultSIGUid":
                    return "UNIQUEIDENTIFIER";
                case "MedicationSIGUid":
                    return "UNIQUEIDENTIFIER";
                case "KdbConfigurationuid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "FDB_MEDID":
                    return "INTEGER";
                case "FDB_HIC_SEQN":
                    return "INTEGER";
                case "ProviderName":
                    return "VARCHAR";
            }
            // Any name not listed throws ApplicationException; a null propName concatenates as
            // empty text, so the message then ends at "property ".
            throw (new ApplicationException("Unable to find property " + propName));
        }

        public override Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                case "ProviderDefaultSIGUid":
                    return typeof(Guid);
                case "MedicationSIGUid":
                    return typeof(Guid);
                case "KdbConfigurationuid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(String);
                case "Name":
                    return typeof(String);
                case "Notes":
                    return typeof(String);
                case "Inactive":
                    return typeof(Boolean);
                case "FDB_MEDID":
                    return typeof(Int32);
                case "FDB_HIC_SEQN":
                    return typeof(Int32);
                case "ProviderName":
                    return typeof(String);
                default:
                   // Unlike GetPropertyTypeName, unknown names here go to the base class and do
                   // not throw in this method.
                   return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch (propName)
            {
            }
            // Always returns null, because no property in this map is backed by a relation.
            return null;
        }

        public override String GetXmlPropertyRootName(String propName)
        {
            // Throws for every name, including the ten real columns, so callers must not ask this
            // map for an XML root name.
            throw (new ApplicationException("Unable to find property " + propName));
        }
    }
}
