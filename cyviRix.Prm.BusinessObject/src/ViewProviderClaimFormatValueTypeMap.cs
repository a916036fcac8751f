/*
 * Describes the ViewProviderClaimFormatValueType view to the mapping framework: its table name,
 * its nine columns, its single primary key column and one relation to RelClaimFormatValueTypeMisc,
 * along with per-column metadata such as whether a column is required, its SQL type name, its CLR
 * type, its maximum size and its precision. The static arrays and dictionary are shared by every
 * instance and handed out directly, so a change made through a getter is seen by all of these
 * maps. WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then adds
 * the relation only if the related table is already in the same DataSet, so the result depends on
 * the order in which tables are written. Property lookups switch on exact, case-sensitive column
 * names, and unknown names get -1, false, null, an exception or the base result, depending on the
 * method.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class map for the ViewProviderClaimFormatValueType table
    /// This class is automatically generated from the <see cref="IDataTableDefinition"/>
    /// If you change any values in this class then add a comment containing the text: DO NOT CHANGE (meaning Do Not generate this file)
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewProviderClaimFormatValueTypeMap : EntityMap
    {
        /// <summary>
        ///	 Creates an empty entity list
        /// </summary>
        public  override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than an exception.
            var aList =  new EntityObjectList<ViewProviderClaimFormatValueType>();
            if (list != null)
            {
                aList.AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType
        {
            get { return typeof(ViewProviderClaimFormatValueType); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewProviderClaimFormatValueType>); }
        }

        public override String TableName
        {
            get { return "ViewProviderClaimFormatValueType"; }
        }


        /// <summary>
        /// This single key column is also the column that WriteBasicSchema sets as the DataTable
        /// primary key, so the two must stay in step.
        /// </summary>
        private static readonly String[] pkcolumns = {
                              "ClaimFormatValueTypeUid"
                              };
        public override String[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Keep this order the same as the order of the Columns.Add calls in WriteBasicSchema;
        /// HasColumn searches this array.
        /// </summary>
        private static readonly String[] columns = {
                              "ClaimFormatValueTypeUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "ClaimFormatValueTypeTypeUid", "UserDefined"
                              };
        public override String[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Holds the same nine names as columns, but as a separate array, so a change to one does
        /// not affect the other.
        /// </summary>
        private static readonly String[] attributes = {
                              "ClaimFormatValueTypeUid", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "ClaimFormatValueTypeTypeUid", "UserDefined"
                              };
        public override String[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// This name is the key used in GetRelationInfos, and the two must match for the relation
        /// to be found.
        /// </summary>
        private static readonly String[] relations = {"RelClaimFormatValueTypeMiscClaimFormatValueType"};
        public override String[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Empty arrays rather than null, so callers can loop over them without a null check; this
        /// agrees with GetUniqueIndexColumns, which returns null for any name.
        /// </summary>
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

        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// One empty dictionary shared by all instances; an entry added through ExtendedProperties
        /// would show up in every map of this type.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// ClassMaps and ClassMapColumn both return null, not empty values, so callers must check
        /// for null.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marked as a view but not a UDF view, and with no custom insert, update or delete
        /// commands.
        /// </summary>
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
          get { return "";}
        }

        public override String ClassMapColumn
        {
          get { return null;}
        }

        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 1 matches the single relation added below.
            IDictionary ht = new Hashtable(1);
            // Links this view's ClaimFormatValueTypeUid as the parent to the column of the same
            // name on RelClaimFormatValueTypeMisc as the child, with Rule.None for both update and
            // delete, so changes to the parent key do not cascade to child rows.
            ht.Add("RelClaimFormatValueTypeMiscClaimFormatValueType", new RelationInfo(Factory, typeof(ViewProviderClaimFormatValueType), typeof(RelClaimFormatValueTypeMisc),
				"ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid", Rule.None, Rule.None));

            return ht;
        }

        public override IPkInitializer GetPkInitializer()
        {
			// A new initializer is created on each call.
			return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc = null;

            // The key column is marked unique here, and setting PrimaryKey at the end also
            // enforces uniqueness and disallows nulls.
            dc = table.Columns.Add("ClaimFormatValueTypeUid", typeof(Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Name", typeof(String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(String));
            dc.AllowDBNull = true;
            // Columns with no AllowDBNull line keep the DataColumn default; whether a column is
            // required is reported separately by IsRequired.
            dc = table.Columns.Add("Inactive", typeof(Boolean));
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ClaimFormatValueTypeTypeUid", typeof(Guid));
            dc.AllowDBNull = true;
            // Stored as Int16, which matches GetPropertyType, while GetPropertyTypeName reports
            // TINYINT for this column.
            dc = table.Columns.Add("UserDefined", typeof(Int16));

            // After this line, adding two rows with the same Guid, or a row with a null key,
            // throws a ConstraintException in the DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["ClaimFormatValueTypeUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            // Requires the table to belong to a DataSet. The name check avoids adding the relation
            // a second time, which would throw. The Contains check skips the step while
            // RelClaimFormatValueTypeMisc is not yet in the DataSet.
            if(table.DataSet.Relations["ViewProviderClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid"] == null &&
                table.DataSet.Tables.Contains("RelClaimFormatValueTypeMisc"))
            {
                // The parent column is looked up by the table name
                // ViewProviderClaimFormatValueType in the DataSet, not through the table argument,
                // so the table must be registered under that name.
                DataRelation dr = table.DataSet.Relations.Add("ViewProviderClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid", 
                        table.DataSet.Tables["ViewProviderClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"],
                        table.DataSet.Tables["RelClaimFormatValueTypeMisc"].Columns["ClaimFormatValueTypeUid"]);
                // Rule.None means that updating or deleting a parent row leaves child rows
                // unchanged, matching the RelationInfo above.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// A linear search with ordinal, case-sensitive matching; "name" or a null propName returns
        /// false.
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
        /// Only the key, Inactive, LastModifiedDate and UserDefined are required; any other name,
        /// including an unknown one, returns false.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            switch (propName)
            {
                case "ClaimFormatValueTypeUid":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false for every name, as IsLargeProperty does, which agrees with the empty
        /// LargeProperties array.
        /// </summary>
        public override Boolean IsHidden(String propName)
        {
            return false;
        }

        public override Boolean IsLargeProperty(String propName)
        {
            return false;
        }

        /// <summary>
        /// ExternalID is limited to 25 and Name to 50; every other name, including Notes, returns
        /// -1, meaning no size is given.
        /// </summary>
        public override Int32 GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
            }
            return -1;
        }

        /// <summary>
        /// No column has a scale, so every name falls through to -1.
        /// </summary>
        public override Int32 GetPropertyScale(String propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// Only UserDefined has a precision, 3; all other names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Returns DateTimeBehavior.None for every name, LastModifiedDate included.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch(propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws an ApplicationException whose message
        /// includes the name.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
                case "ClaimFormatValueTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "ClaimFormatValueTypeTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "UserDefined":
                    return "TINYINT";
            }
            throw (new ApplicationException("Unable to find property " + propName));
        }

        /// <summary>
        /// Unknown names are passed to the base implementation instead of throwing.
        /// </summary>
        public override Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                case "ClaimFormatValueTypeUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(String);
                case "Name":
                    return typeof(String);
                case "Notes":
                    return typeof(String);
                case "Inactive":
                    return typeof(Boolean);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "ClaimFormatValueTypeTypeUid":
                    return typeof(Guid);
                case "UserDefined":
                    return typeof(Int16);
                default:
                   return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns null for every property; the one relation is exposed only through
        /// GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch (propName)
            {
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, including the known columns.
        /// </summary>
        public override String GetXmlPropertyRootName(String propName)
        {
            throw (new ApplicationException("Unable to find property " + propName));
        }
    }
}
