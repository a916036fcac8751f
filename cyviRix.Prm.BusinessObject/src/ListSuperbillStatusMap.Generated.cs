/*
 * Describes the ListSuperbillStatus table to the Neo mapping base class EntityMap. It gives the
 * table's name, key, columns and three child relations, along with per-column rules: required or
 * not, maximum length, precision, SQL type name, CLR type and UTC handling. All lists are static
 * and shared by every instance, and the metadata properties return those same arrays.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links this
 * table to whichever of the three child tables are already in the same DataSet, and it can run
 * again without adding duplicate relations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    //SuperbillStatus
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "This class is there to allow for disabling code coverage")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListSuperbillStatusMap: EntityMap
    {
        /// <summary>
        /// Single-column key; it must name the same column that WriteBasicSchema sets as the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "SuperbillStatusUid" };
        /// <summary>
        /// Holds the same 14 names in the same order as attributes. Adding a column means updating
        /// both arrays, WriteBasicSchema, and each switch below (IsRequired, GetPropertyTypeName,
        /// GetPropertyType and any size or precision cases). Otherwise HasColumn and the type
        /// lookups disagree.
        /// </summary>
        private static readonly string[] columns = new string[] { "SuperbillStatusUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "DisplayOrder", "InsuranceOrder", "ActionName", "AllowPosted", "AllowUnposted", "AllowVisitSync" };
        private static readonly string[] attributes = new string[] { "SuperbillStatusUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "DisplayOrder", "InsuranceOrder", "ActionName", "AllowPosted", "AllowUnposted", "AllowVisitSync" };
        /// <summary>
        /// Each name here must equal a key added in GetRelationInfos, because the two are looked up
        /// by the same string.
        /// </summary>
        private static readonly string[] relations = new string[] { "RelFinancialCenterSuperbillStatusSuperbillStatus", "RelPracticeSettingsSuperbillStatusSuperbillStatus", "SuperbillSuperbillStatus" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// No class-map dictionary and a null ClassMapColumn, so every row of this table maps to
        /// ListSuperbillStatus alone.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #region CreateEntityList implementation

        /// <summary>
        /// A null input yields an empty typed list rather than null; otherwise every item is
        /// appended in input order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
        	var c = new EntityObjectList<ListSuperbillStatus>();
        	if (list != null) c.AddRange(list);
        	return c;
        }

        #endregion


        #region Type initializers

        public override Type ObjectType { get { return typeof(ListSuperbillStatus); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListSuperbillStatus>); } }

        #endregion

        #region Metadata

        public override string TableName { get { return "ListSuperbillStatus"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// Returns the shared static field, which is null.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes;} }

        /// <summary>
        /// No unique indexes are declared (the array is empty), so this is null for any name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex){return null;}

        #endregion

        #region Extended properties

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #endregion

        #region Relation infos

        /// <summary>
        /// Builds a new table of relation metadata on every call, sized for the three entries.
        /// Hashtable.Add throws ArgumentException on a repeated key, so each name may appear once.
        /// Every entry joins this table's SuperbillStatusUid to a child column of the same name,
        /// with Rule.None for both update and delete, matching the rules WriteRelations puts on the
        /// DataSet.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(3);


            relations.Add("RelFinancialCenterSuperbillStatusSuperbillStatus",
                new RelationInfo(Factory, typeof(ListSuperbillStatus), typeof(RelFinancialCenterSuperbillStatus), 
                    "SuperbillStatusUid", "SuperbillStatusUid", Rule.None, Rule.None));

            relations.Add("RelPracticeSettingsSuperbillStatusSuperbillStatus",
                new RelationInfo(Factory, typeof(ListSuperbillStatus), typeof(RelPracticeSettingsSuperbillStatus), 
                    "SuperbillStatusUid", "SuperbillStatusUid", Rule.None, Rule.None));

            relations.Add("SuperbillSuperbillStatus",
                new RelationInfo(Factory, typeof(ListSuperbillStatus), typeof(Superbill), 
                    "SuperbillStatusUid", "SuperbillStatusUid", Rule.None, Rule.None));


            return relations;
        }

        #endregion

        #region PK initializer

        /// <summary>
        /// A new initializer object is returned on each call; none is cached.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        #endregion

        #region Schema

        /// <summary>
        /// Columns are added in the order of the columns array. The four columns given AllowDBNull
        /// = true (ExternalID, Notes, LastModifiedByUid, ActionName) are exactly the four that
        /// IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn c;
            c = table.Columns.Add("SuperbillStatusUid", typeof(Guid));
            // Unique is set before PrimaryKey below, which in ADO.NET also makes the key column
            // unique and non-nullable.
            c.Unique = true;

            c = table.Columns.Add("ExternalID", typeof(string));
            c.AllowDBNull = true;

            c = table.Columns.Add("Inactive", typeof(bool));

            c = table.Columns.Add("Name", typeof(string));

            c = table.Columns.Add("Notes", typeof(string));
            c.AllowDBNull = true;

            c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            c.AllowDBNull = true;

            c = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            c = table.Columns.Add("UserDefined", typeof(Int16));

            c = table.Columns.Add("DisplayOrder", typeof(int));

            c = table.Columns.Add("InsuranceOrder", typeof(int));

            c = table.Columns.Add("ActionName", typeof(string));
            c.AllowDBNull = true;

            c = table.Columns.Add("AllowPosted", typeof(bool));

            c = table.Columns.Add("AllowUnposted", typeof(bool));

            c = table.Columns.Add("AllowVisitSync", typeof(bool));


            // Assigning PrimaryKey makes ADO.NET add a unique constraint and set AllowDBNull to
            // false on SuperbillStatusUid, so rows without a key are rejected by the DataTable
            // itself.
            table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillStatusUid"] };
        }

        /// <summary>
        /// Each block runs only when its relation name is not yet in the DataSet and the child
        /// table is loaded. Calling this again, or before a child table is present, is harmless,
        /// and a later call adds the missing links. table.DataSet must not be null.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Names follow "Parent*Child.Column". The name check avoids the duplicate-name
            // exception that Relations.Add would otherwise throw on a second call.
            if (table.DataSet.Relations["ListSuperbillStatus*RelFinancialCenterSuperbillStatus.SuperbillStatusUid"] == null && table.DataSet.Tables.Contains("RelFinancialCenterSuperbillStatus"))
            {
            	// The parent column is taken from the DataSet's table named ListSuperbillStatus
            	// rather than from the table argument, so this table must be registered under that
            	// exact name.
            	DataRelation dr = table.DataSet.Relations.Add("ListSuperbillStatus*RelFinancialCenterSuperbillStatus.SuperbillStatusUid",
            			table.DataSet.Tables["ListSuperbillStatus"].Columns["SuperbillStatusUid"], 
            			table.DataSet.Tables["RelFinancialCenterSuperbillStatus"].Columns["SuperbillStatusUid"]);
            	// Rule.None means a change or delete of a status key is not carried to the child
            	// rows; the foreign-key constraint created by Relations.Add stays in place.
            	dr.ChildKeyConstraint.UpdateRule = Rule.None;
            	dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSuperbillStatus*RelPracticeSettingsSuperbillStatus.SuperbillStatusUid"] == null && table.DataSet.Tables.Contains("RelPracticeSettingsSuperbillStatus"))
            {
            	DataRelation dr = table.DataSet.Relations.Add("ListSuperbillStatus*RelPracticeSettingsSuperbillStatus.SuperbillStatusUid",
            			table.DataSet.Tables["ListSuperbillStatus"].Columns["SuperbillStatusUid"], 
            			table.DataSet.Tables["RelPracticeSettingsSuperbillStatus"].Columns["SuperbillStatusUid"]);
            	dr.ChildKeyConstraint.UpdateRule = Rule.None;
            	dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListSuperbillStatus*Superbill.SuperbillStatusUid"] == null && table.DataSet.Tables.Contains("Superbill"))
            {
            	DataRelation dr = table.DataSet.Relations.Add("ListSuperbillStatus*Superbill.SuperbillStatusUid",
            			table.DataSet.Tables["ListSuperbillStatus"].Columns["SuperbillStatusUid"], 
            			table.DataSet.Tables["Superbill"].Columns["SuperbillStatusUid"]);
            	dr.ChildKeyConstraint.UpdateRule = Rule.None;
            	dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        #endregion

        #region Metadata

        /// <summary>
        /// Linear, case-sensitive ordinal search over the 14 names; a null or unknown name returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
			foreach (string s in columns) { if (s == propName) return true; }
			return false;

        }

        /// <summary>
        /// Ten columns are required and the four nullable ones fall to the default. Unknown names
        /// also return false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SuperbillStatusUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
                case "DisplayOrder": return true;
                case "InsuranceOrder": return true;
                case "AllowPosted": return true;
                case "AllowUnposted": return true;
                case "AllowVisitSync": return true;
    			default:
    				return false;
            }
        }

        /// <summary>
        /// No column is hidden; every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
    			default:
    				return false;
            }
        }

        /// <summary>
        /// Agrees with the empty largeProperties array: false for every name, including the TEXT
        /// column Notes.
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
        /// Lengths exist only for the three VARCHAR columns; every other name, including Notes
        /// (TEXT) and unknown names, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 50;
                case "ActionName": return 50;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column has a scale, so -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
    			default:
    				return -1;
            }
        }

        /// <summary>
        /// Digit counts for the numeric columns: 3 for UserDefined, 10 for the two INTEGER order
        /// columns, -1 for all others.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
    			case "UserDefined":
    			    return 3;
    			case "DisplayOrder":
    			    return 10;
    			case "InsuranceOrder":
    			    return 10;
    			default:
    				return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked as stored in UTC; every other name, known or not, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.Utc;
            }

            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
        /// ApplicationException.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
    			case "SuperbillStatusUid":
    			    return "UNIQUEIDENTIFIER";
    			case "ExternalID":
    			    return "VARCHAR";
    			case "Inactive":
    			    return "BIT";
    			case "Name":
    			    return "VARCHAR";
    			case "Notes":
    			    return "TEXT";
    			case "LastModifiedByUid":
    			    return "UNIQUEIDENTIFIER";
    			case "LastModifiedDate":
    			    return "DATETIME";
    			case "UserDefined":
    			    return "TINYINT";
    			case "DisplayOrder":
    			    return "INTEGER";
    			case "InsuranceOrder":
    			    return "INTEGER";
    			case "ActionName":
    			    return "VARCHAR";
    			case "AllowPosted":
    			    return "BIT";
    			case "AllowUnposted":
    			    return "BIT";
    			case "AllowVisitSync":
    			    return "BIT";
               default:
                   throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Matches the DataColumn types set in WriteBasicSchema; names outside the 14 are passed to
        /// the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "SuperbillStatusUid": return typeof(Guid);
                case "ExternalID": return typeof(string);
                case "Inactive": return typeof(bool);
                case "Name": return typeof(string);
                case "Notes": return typeof(string);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                case "UserDefined": return typeof(Int16);
                case "DisplayOrder": return typeof(Int32);
                case "InsuranceOrder": return typeof(Int32);
                case "ActionName": return typeof(string);
                case "AllowPosted": return typeof(bool);
                case "AllowUnposted": return typeof(bool);
                case "AllowVisitSync": return typeof(bool);
                default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// No column maps to a relation object, so null for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			return null;
        }

        /// <summary>
        /// Throws ApplicationException for every name, known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion

    }
}
