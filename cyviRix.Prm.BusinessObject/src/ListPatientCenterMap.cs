/*
 * Describes how ListPatientCenter entities map onto the "ListPatientCenter" table for the
 * EntityMap base class. It supplies the column and key lists, per-property metadata (required
 * flag, size, SQL type, CLR type, date handling), and four one-to-many relations keyed on
 * PatientCenterUid. The same four relation names appear in the relations array, in
 * GetRelationInfos and in WriteRelations, so adding or renaming a relation means changing all
 * three. WriteBasicSchema builds the DataTable's columns and primary key, and WriteRelations then
 * links that table to whichever related tables already exist in the same DataSet. All metadata
 * arrays are static and read-only, so every instance shares them.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #region ListPatientCenterMap
    [ExcludeFromCodeCoverage]
    public class ListPatientCenterMap: EntityMap
    {
        /// <summary>
        /// Single-column primary key; together with NewGuidPkInitializer this means every new row
        /// is keyed by a Guid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"PatientCenterUid"};
        /// <summary>
        /// Columns and attributes hold the same seven names in the same order as WriteBasicSchema
        /// adds them; HasColumn searches only this array.
        /// </summary>
        private static readonly string[] columns = new string[]{"PatientCenterUid","ExternalID","Name","Notes","Inactive","LastModifiedByUid","LastModifiedDate"};
        private static readonly string[] attributes = new string[]{"PatientCenterUid","ExternalID","Name","Notes","Inactive","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// Each name here must match a key added in GetRelationInfos and the child side of a
        /// relation in WriteRelations.
        /// </summary>
        private static readonly string[] relations = new string[]{"ListCalendarPatientCenter","PersonPatientCenter","RelUserPatientCenterPatientCenter","ViewResourceCalendarPatientCenter"};
        /// <summary>
        /// No unique indexes are declared, so UniqueIndexes returns this empty array while
        /// GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns this null and ClassMapColumn also returns null, so callers receive
        /// null rather than an empty dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Builds a typed list for ListPatientCenter objects; a null input yields an empty list
        /// instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListPatientCenter> r = new EntityObjectList<ListPatientCenter>();
            if (list != null)
                r.AddRange(list);
            return r;
        }
        public override Type ObjectType { get { return(typeof(ListPatientCenter)); } }
        public override Type ObjectTypeList { get { return(typeof(EntityObjectList<ListPatientCenter>)); } }
        public override string TableName { get { return "ListPatientCenter"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        /// <summary>
        /// Each entry makes ListPatientCenter the parent and the named type the child, joined on
        /// PatientCenterUid on both sides, with Rule.None for update and delete so changes to a
        /// parent key do not cascade. The Hashtable is sized for the four entries.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary r = new Hashtable(4);
            r.Add("ListCalendarPatientCenter", new RelationInfo(Factory, typeof(ListPatientCenter), typeof(ListCalendar), "PatientCenterUid", "PatientCenterUid", Rule.None, Rule.None));
            r.Add("PersonPatientCenter", new RelationInfo(Factory, typeof(ListPatientCenter), typeof(Person), "PatientCenterUid", "PatientCenterUid", Rule.None, Rule.None));
            r.Add("RelUserPatientCenterPatientCenter", new RelationInfo(Factory, typeof(ListPatientCenter), typeof(RelUserPatientCenter), "PatientCenterUid", "PatientCenterUid", Rule.None, Rule.None));
            r.Add("ViewResourceCalendarPatientCenter", new RelationInfo(Factory, typeof(ListPatientCenter), typeof(ViewResourceCalendar), "PatientCenterUid", "PatientCenterUid", Rule.None, Rule.None));
            return r;
        }
        /// <summary>
        /// New objects get their key from a freshly generated Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        /// <summary>
        /// DataColumn.AllowDBNull defaults to true, so only the primary key ends up non-nullable in
        /// the table itself; Name, Inactive and LastModifiedDate are required only through
        /// IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("PatientCenterUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(System.String));
            col = table.Columns.Add("Notes", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting PrimaryKey also makes PatientCenterUid non-nullable and unique, on top of
            // the explicit Unique flag.
            table.PrimaryKey = new DataColumn[]{table.Columns["PatientCenterUid"]};
        }
        /// <summary>
        /// For each child table, the relation is added only if no relation of that name exists yet
        /// and the child table is already in the DataSet. Running it again is harmless, but a child
        /// table added later gets linked only if this runs after that table is added. Names follow
        /// the pattern "ListPatientCenter*Child.PatientCenterUid".
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
            // Checking by name first keeps Relations.Add from failing on a duplicate name when the
            // schema is written more than once.
            if(table.DataSet.Relations["ListPatientCenter*ListCalendar.PatientCenterUid"]==null)
            {
                if(table.DataSet.Tables.Contains("ListCalendar"))
                {
                    rel = table.DataSet.Relations.Add("ListPatientCenter*ListCalendar.PatientCenterUid", table.DataSet.Tables["ListPatientCenter"].Columns["PatientCenterUid"], table.DataSet.Tables["ListCalendar"].Columns["PatientCenterUid"]);
                    // The foreign-key constraint created with the relation is set to Rule.None,
                    // matching the RelationInfo rules, so deleting or rekeying a center leaves
                    // child rows untouched.
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
            if(table.DataSet.Relations["ListPatientCenter*Person.PatientCenterUid"]==null)
            {
                if(table.DataSet.Tables.Contains("Person"))
                {
                    rel = table.DataSet.Relations.Add("ListPatientCenter*Person.PatientCenterUid", table.DataSet.Tables["ListPatientCenter"].Columns["PatientCenterUid"], table.DataSet.Tables["Person"].Columns["PatientCenterUid"]);
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
            if(table.DataSet.Relations["ListPatientCenter*RelUserPatientCenter.PatientCenterUid"]==null)
            {
                if(table.DataSet.Tables.Contains("RelUserPatientCenter"))
                {
                    rel = table.DataSet.Relations.Add("ListPatientCenter*RelUserPatientCenter.PatientCenterUid", table.DataSet.Tables["ListPatientCenter"].Columns["PatientCenterUid"], table.DataSet.Tables["RelUserPatientCenter"].Columns["PatientCenterUid"]);
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
            if(table.DataSet.Relations["ListPatientCenter*ViewResourceCalendar.PatientCenterUid"]==null)
            {
                if(table.DataSet.Tables.Contains("ViewResourceCalendar"))
                {
                    rel = table.DataSet.Relations.Add("ListPatientCenter*ViewResourceCalendar.PatientCenterUid", table.DataSet.Tables["ListPatientCenter"].Columns["PatientCenterUid"], table.DataSet.Tables["ViewResourceCalendar"].Columns["PatientCenterUid"]);
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }
        }
        /// <summary>
        /// Case-sensitive linear search over columns; a null or unknown name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string _col in columns)
            {
                if(_col==propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Four properties are required: the key, Name, Inactive and LastModifiedDate. Any other
        /// name, including unknown ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PatientCenterUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// No property is treated as large, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }


        /// <summary>
        /// Only the two VARCHAR columns have a size: ExternalID 25 and Name 50. Every other name,
        /// including the TEXT column Notes, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                default: return -1;
            }
        }

        /// <summary>
        /// No property has a scale; every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// No property has a precision; every name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }


        /// <summary>
        /// Only LastModifiedDate is marked Local; every other name returns None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Local;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Returns the SQL type name for each column. Unlike GetPropertyType, an unknown name
        /// throws ApplicationException instead of falling back to the base class.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PatientCenterUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// CLR types line up with the DataColumn types in WriteBasicSchema; unknown names are
        /// passed to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PatientCenterUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Name":
                    return typeof(System.String);
                case "Notes":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No single property carries relation info; relations are reached by name through
        /// GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Throws ApplicationException for every property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
    #endregion
}
