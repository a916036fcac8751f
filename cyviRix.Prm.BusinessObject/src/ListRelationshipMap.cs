/*
 * Maps the ListRelationship entity onto the "ListRelationship" table: the column and attribute
 * names, the single Guid primary key, per-property SQL types, sizes, precisions and required
 * flags, and three links from RelationshipUid to foreign-key columns in Account, AccountInsurance
 * and PersonContact. GetRelationInfos describes those links for the object layer. WriteBasicSchema
 * and WriteRelations build the matching DataTable columns and DataSet relations. The name arrays
 * are static and returned as-is from the properties, so every map instance shares them. Property
 * lookups match exact, case-sensitive names, and an unknown name gets a default value, the base
 * class's answer, or an ApplicationException, depending on the method.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListRelationshipMap : EntityMap
    {
        /// <summary>
        /// Copies any sequence of entities into a new typed list; a null argument gives an empty
        /// list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListRelationship> resultList = new EntityObjectList<ListRelationship>();
            if (list != null)
            {
                resultList.AddRange(list);
            }
            return resultList;
        }

        public override System.Type ObjectType  { get { return typeof(ListRelationship); }}
        public override System.Type ObjectTypeList  { get { return typeof(EntityObjectList<ListRelationship>); }}
        public override string TableName  { get { return "ListRelationship"; }}
        /// <summary>
        /// The key is a single column. WriteBasicSchema also marks it Unique and makes it the
        /// DataTable primary key.
        /// </summary>
        static readonly string[] pkcolumns = { "RelationshipUid" };
        public override string[] PrimaryKeyColumns  { get { return pkcolumns; }}
        /// <summary>
        /// Columns and attributes hold the same ten names in the same order. HasColumn scans this
        /// array, so a new column must also be added to WriteBasicSchema, GetPropertyTypeName and
        /// GetPropertyType for those lookups to know it.
        /// </summary>
        static readonly string[] columns = { "RelationshipUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Columns  { get { return columns; }}
        static readonly string[] attributes = { "RelationshipUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Attributes  { get { return attributes; }}
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = { "AccountResponsiblePartyRelationship", "AccountInsuranceRelationship", "PersonContactContactRelationship" };
        public override string[] Relations  { get { return relations; }}
        /// <summary>
        /// With no unique indexes, GetUniqueIndexColumns returns null for any name.
        /// </summary>
        static readonly string[] uniqueindexes = { };
        static readonly string[] largeProperties = { };
        public override string[] LargeProperties  { get { return largeProperties; }}
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// No class map is defined, and ClassMapColumn is null as well.
        /// </summary>
        static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps  { get { return classMaps; }}
        public override bool IsView  { get { return false; }}
        public override bool IsUDFView  { get { return false; }}
        public override bool CustomUpdateCommand  { get { return false; }}
        public override bool CustomInsertCommand  { get { return false; }}
        public override bool CustomDeleteCommand  { get { return false; }}
        public override string DatabaseSuffix  { get { return ""; }}
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes  { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties  { get { return extendedProperties; }}

        /// <summary>
        /// The capacity of 3 matches the three entries, and Hashtable.Add throws on a duplicate
        /// key, so each relation name may appear only once. Each RelationInfo pairs the parent
        /// column RelationshipUid with the child table's foreign-key column. For example, Account
        /// is linked through ResponsiblePartyRelationshipUid, not a column of the same name. Both
        /// rules are None, as are the constraint rules set in WriteRelations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary r = new Hashtable(3);
            r.Add("AccountResponsiblePartyRelationship", new RelationInfo(Factory, typeof(ListRelationship), typeof(Account), "RelationshipUid", "ResponsiblePartyRelationshipUid",Rule.None,Rule.None));
            r.Add("AccountInsuranceRelationship", new RelationInfo(Factory, typeof(ListRelationship), typeof(AccountInsurance), "RelationshipUid", "RelationshipUid",Rule.None,Rule.None));
            r.Add("PersonContactContactRelationship", new RelationInfo(Factory, typeof(ListRelationship), typeof(PersonContact), "RelationshipUid", "ContactRelationshipUid",Rule.None,Rule.None));
            return r;
        }
        
        /// <summary>
        /// New keys come from NewGuidPkInitializer, matching the Guid type of RelationshipUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Column types here must agree with GetPropertyType. The columns given AllowDBNull
        /// (ExternalID, ANSICode, Notes, LastModifiedByUid) are exactly the four that IsRequired
        /// reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("RelationshipUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(Boolean));
            col = table.Columns.Add("Name", typeof(string));
            col = table.Columns.Add("ANSICode", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DisplayOrder", typeof(int));
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Setting PrimaryKey adds a unique constraint and makes the key column non-nullable.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelationshipUid"] };
        }

        /// <summary>
        /// Each relation is added only if the DataSet does not already have one by that name and
        /// the child table is already present. Calling this more than once therefore does not throw
        /// on duplicates, and a relation whose child table is missing is skipped on that call.
        /// Names follow "Parent*Child.Column". Setting UpdateRule and DeleteRule to None on the
        /// child foreign-key constraint means changes to or deletes of a parent key are not
        /// cascaded to child rows.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation r;

            if (table.DataSet.Relations["ListRelationship*Account.ResponsiblePartyRelationshipUid"] == null && table.DataSet.Tables.Contains("Account"))
            {
                r = table.DataSet.Relations.Add("ListRelationship*Account.ResponsiblePartyRelationshipUid", table.DataSet.Tables["ListRelationship"].Columns["RelationshipUid"], table.DataSet.Tables["Account"].Columns["ResponsiblePartyRelationshipUid"]);
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["ListRelationship*AccountInsurance.RelationshipUid"] == null && table.DataSet.Tables.Contains("AccountInsurance"))
            {
                r = table.DataSet.Relations.Add("ListRelationship*AccountInsurance.RelationshipUid", table.DataSet.Tables["ListRelationship"].Columns["RelationshipUid"], table.DataSet.Tables["AccountInsurance"].Columns["RelationshipUid"]);
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["ListRelationship*PersonContact.ContactRelationshipUid"] == null && table.DataSet.Tables.Contains("PersonContact"))
            {
                r = table.DataSet.Relations.Add("ListRelationship*PersonContact.ContactRelationshipUid", table.DataSet.Tables["ListRelationship"].Columns["RelationshipUid"], table.DataSet.Tables["PersonContact"].Columns["ContactRelationshipUid"]);
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan of the ten column names; "relationshipuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in Columns)
            {
                if (s == propName) return true;
            }
            return false;
        }
        /// <summary>
        /// Six of the ten columns are required. Every other name, including unknown ones, returns
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelationshipUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "DisplayOrder": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }
        /// <summary>
        /// No property is hidden; every name returns false.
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
        /// Consistent with the empty largeProperties array, every name returns false.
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
        /// Gives lengths only for the three VARCHAR columns. -1 means no size, which covers the
        /// TEXT column Notes, non-string columns and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 50;
                case "ANSICode": return 10;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Precision is given for the numeric columns only: 10 for the INTEGER DisplayOrder and 3
        /// for the TINYINT UserDefined. All others get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder": return 10;
                case "UserDefined": return 3;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only LastModifiedDate is flagged as UTC; every other name, known or not, gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw here, whereas GetPropertyType passes them to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelationshipUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "ANSICode": return "VARCHAR";
                case "Notes": return "TEXT";
                case "DisplayOrder": return "INTEGER";
                case "UserDefined": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// The .NET types mirror WriteBasicSchema. UserDefined is a short in .NET although its SQL
        /// type is TINYINT.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelationshipUid": return typeof(Guid);
                case "ExternalID": return typeof(string);
                case "Inactive": return typeof(Boolean);
                case "Name": return typeof(string);
                case "ANSICode": return typeof(string);
                case "Notes": return typeof(string);
                case "DisplayOrder": return typeof(int);
                case "UserDefined": return typeof(short);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// No property is backed by a relation lookup; null is returned for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }
        /// <summary>
        /// Every name, including the ten columns, raises ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

    }
}
