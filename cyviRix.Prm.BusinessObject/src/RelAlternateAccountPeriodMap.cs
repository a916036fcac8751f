using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    #region RelAlternateAccountPeriodMap Class

    /// <summary>
    /// Represents a map class to provide meta information about the 'RelAlternateAccountPeriod' table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelAlternateAccountPeriodMap : EntityMap
    {
        #region Predefined Properties

        /// <summary>
        /// Array defining which properties make up the primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelAlternateAccountPeriodUid"};

        /// <summary>
        /// Array defining all the property names.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelAlternateAccountPeriodUid", "MasterAccountPeriodUid", "AlternateAccountPeriodUid", "TargetInsurancePlanUid", "Note", "LastModifiedDate", "LastModifiedByUid" };

        /// <summary>
        /// Array containing the names of all persistent properties.
        /// </summary>
        private static readonly string[] attributes = new string[] { "RelAlternateAccountPeriodUid", "MasterAccountPeriodUid", "AlternateAccountPeriodUid", "TargetInsurancePlanUid", "Note", "LastModifiedDate", "LastModifiedByUid" };

        /// <summary>
        /// Array containing the names of all the relationship properties.
        /// </summary>
        private static readonly string[] relations = new string[] { "AlternateAccountPeriod", "MasterAccountPeriod", "TargetInsurancePlan" };

        /// <summary>
        /// Array containing the names of all the unique indexes defined on the table.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0] {};

        /// <summary>
        /// Contains the column names of all properties that are considered large data properties such as text or image fields.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// Contains the map for a class in an inheritance relationship.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Contains key/value pairs of extended properties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        #endregion

        #region Strongly Typed Properties

        /// <summary>
        /// Creates a new entity object list of this entity object class.
        /// </summary>
        /// <returns>A new entity object list.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null source gives an empty list rather than an exception.
            EntityObjectList<RelAlternateAccountPeriod> entityList = new EntityObjectList<RelAlternateAccountPeriod>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }

        /// <summary>
        /// Contains the entity object type.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override System.Type ObjectType
        {
            get { return typeof(RelAlternateAccountPeriod); }
        }

        /// <summary>
        /// Contains the entity object list type.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelAlternateAccountPeriod>); }
        }

        /// <summary>
        /// Contains the name of the table mapped by this entity map.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string TableName
        {
            get { return "RelAlternateAccountPeriod"; }
        }

        /// <summary>
        /// Contains the list of columns which make up the primary key.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string[] PrimaryKeyColumns
        {
            // The key is the single Guid column. Its value comes from GetPkInitializer and, for
            // new rows, from the default in the base constructor.
            get { return pkcolumns; }
        }

        /// <summary>
        /// Contains all the class property names.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Contains all persistent property names (column properties).
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Contains all relationship property names.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Contains the column names of all properties that are considered large data properties such as text or image fields.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Contains the map for a class in an inheritance relationship.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            // This entity has no inheritance mapping, so null is returned and ClassMapColumn is
            // null too.
            get { return classMaps; }
        }

        /// <summary>
        /// Returns True if the table is mapped to a database view, False otherwise.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Returns True if the database view is a user defined function
        /// </summary>
        /// <value>This property is read-only.</value>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Gets a value indicating whether the update command of the target database is customized.
        /// </summary>
        /// <value>This property is read-only.</value>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

        /// <summary>
        /// Gets a value indicating whether the insert command of the target database is customized.
        /// </summary>
        /// <value>This property is read-only.</value>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

        /// <summary>
        /// Gets a value indicating whether the delete command of the target database is customized.
        /// </summary>
        /// <value>This property is read-only.</value>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

        /// <summary>
        /// Gets the database suffix for this entity map.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string DatabaseSuffix
        {
            get { return @""; }
        }

        /// <summary>
        /// Gets the property name that is mapped for concrete classing this entity map.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Contains the names of all unique indexes in this table.
        /// </summary>
        /// <value>This property is read-only.</value>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Contains the names of all the properties that make up a unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // The table declares no unique indexes, so null is returned for any name.
            return null;
        }

        /// <summary>
        /// Contains extended properties key/value pairs.
        /// </summary>
        /// <value>This property is read-only.</value>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
        }

        #endregion

        #region Relation Info

        /// <summary>
        /// Creates the relation map for all the relationship properties.
        /// </summary>
        /// <returns>The relation map.</returns>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 3 matches the three relations. The keys must match the names passed
            // to AddRelation in the base constructor and the relations array.
            IDictionary relationmap = new Hashtable(3);
            // The argument order is parent type, child type, parent key column, child key column.
            // Both account period relations point to the same parent column and differ only in the
            // child column.
            relationmap.Add("AlternateAccountPeriod", new RelationInfo(this.Factory, typeof(AccountPeriod), typeof(RelAlternateAccountPeriod), "AccountPeriodUid", "AlternateAccountPeriodUid"));
            relationmap.Add("MasterAccountPeriod", new RelationInfo(this.Factory, typeof(AccountPeriod), typeof(RelAlternateAccountPeriod), "AccountPeriodUid", "MasterAccountPeriodUid"));
            relationmap.Add("TargetInsurancePlan", new RelationInfo(this.Factory, typeof(InsurancePlan), typeof(RelAlternateAccountPeriod), "InsurancePlanUid", "TargetInsurancePlanUid"));
            return relationmap;
        }

        #endregion

        #region Init New Object

        /// <summary>
        /// Returns an object to initialize the primary key properties of a new entity object.
        /// </summary>
        /// <returns>An object to initialize the primary key properties of a new entity object.</returns>
		public override IPkInitializer GetPkInitializer()
		{
            // New objects get a fresh Guid key.
            return new NewGuidPkInitializer();
		}

        #endregion

        #region Schema

        /// <summary>
        /// Writes the DataSet table schema for this entity.
        /// </summary>
        /// <param name="table"> The table where writing the schema.</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            // ----- 'RelAlternateAccountPeriodUid' Property -----
            DataColumn column = table.Columns.Add("RelAlternateAccountPeriodUid", typeof(System.Guid));
            // Uniqueness is set here as well as through the primary key below, so a duplicate key
            // is rejected as soon as it is added to the DataTable.
            column.Unique = true;

            // ----- 'MasterAccountPeriodUid' Property -----
            column = table.Columns.Add("MasterAccountPeriodUid", typeof(System.Guid));

            // ----- 'AlternateAccountPeriodUid' Property -----
            column = table.Columns.Add("AlternateAccountPeriodUid", typeof(System.Guid));

            // ----- 'TargetInsurancePlanUid' Property -----
            column = table.Columns.Add("TargetInsurancePlanUid", typeof(System.Guid));

            // ----- 'Note' Property -----
            column = table.Columns.Add("Note", typeof(string));
            // Only Note and LastModifiedByUid are declared nullable. The other columns keep the
            // default AllowDBNull set by ADO.NET.
            column.AllowDBNull = true;

            // ----- 'LastModifiedDate' Property -----
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            // ----- 'LastModifiedByUid' Property -----
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // LastModifiedByUid may be empty in the table, matching IsRequired returning false for
            // it.
            column.AllowDBNull = true;

            // ----- Primary Key -----
            table.PrimaryKey = new DataColumn[] { table.Columns["RelAlternateAccountPeriodUid"] };
        }

        /// <summary>
        /// Writes the DataSet relation schema for this entity and its related entities.
        /// </summary>
        /// <param name="table"> The table where writing the schema.</param>
        protected override void WriteRelations(DataTable table)
        {
            // ----- 'RelAlternateAccountPeriod.AlternateAccountPeriodUid' Relation -----
            DataRelation relation;
            // Each relation is added only once per DataSet, and only when the parent table is
            // already present. Otherwise it is skipped without error, and no constraint ties these
            // rows to that parent.
            if(table.DataSet.Relations["AccountPeriod*RelAlternateAccountPeriod.AlternateAccountPeriodUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
            {
                relation = table.DataSet.Relations.Add("AccountPeriod*RelAlternateAccountPeriod.AlternateAccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["RelAlternateAccountPeriod"].Columns["AlternateAccountPeriodUid"]);
                // With Rule.None, changes to the parent key are not cascaded. When constraints are
                // enforced, updating or deleting a referenced parent row fails instead of changing
                // these rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            // ----- 'RelAlternateAccountPeriod.MasterAccountPeriodUid' Relation -----
            if(table.DataSet.Relations["AccountPeriod*RelAlternateAccountPeriod.MasterAccountPeriodUid"] == null && table.DataSet.Tables.Contains("AccountPeriod"))
            {
                // The same parent column is used as for the alternate relation; the relation name
                // tells the two apart by the child column.
                relation = table.DataSet.Relations.Add("AccountPeriod*RelAlternateAccountPeriod.MasterAccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["RelAlternateAccountPeriod"].Columns["MasterAccountPeriodUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            // ----- 'RelAlternateAccountPeriod.TargetInsurancePlanUid' Relation -----
            if(table.DataSet.Relations["InsurancePlan*RelAlternateAccountPeriod.TargetInsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
            {
                // Same as the other relations: no cascade is applied, and the relation is skipped
                // while the InsurancePlan table is not loaded.
                relation = table.DataSet.Relations.Add("InsurancePlan*RelAlternateAccountPeriod.TargetInsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["RelAlternateAccountPeriod"].Columns["TargetInsurancePlanUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        #endregion

        #region Property Reflection Info

        /// <summary>
        /// Returns True if the specified property is implemented, False otherwise.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property to check.</param>
        /// <returns>True if the property is implemented, False otherwise.</returns>
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive match against the seven column names.
            foreach (string name in columns)
                if (name == propName) return true;
            return false;
        }

        /// <summary>
        /// Returns True if the specified property is marked as required, False otherwise.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property to check.</param>
        /// <returns>True if the property is required, False otherwise.</returns>
        public override bool IsRequired(string propName)
        {
            // LastModifiedDate is required here even though IsComplete does not check it. Note and
            // LastModifiedByUid are optional.
            switch(propName)
            {
				case "RelAlternateAccountPeriodUid": return true;
				case "MasterAccountPeriodUid": return true;
				case "AlternateAccountPeriodUid": return true;
				case "TargetInsurancePlanUid": return true;
				case "LastModifiedDate": return true;

                default: return false;
            }
        }

        /// <summary>
        /// Returns True if the specified property is hidden to the GUI, False otherwise.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property to check.</param>
        /// <returns>True if the property is hidden, False otherwise.</returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns True if the specified property is considered a large property, False otherwise.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property to check.</param>
        /// <returns>True if the property is a large property, False otherwise.</returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns the actual maximum size of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The maximum size of the property.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // The limit of 2000 applies to Note only. A value of -1 means that no size is recorded
            // for the property.
            if(propName == "Note") return 2000;
            return -1;
        }

        /// <summary>
        /// Returns the actual scale of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The scale of the property.</returns>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Returns the actual precision of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The precision of the property.</returns>
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Returns the date time behavior of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The date time behavior of the property.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // LocalTime matches the getter, which converts the stored UTC value to local time.
            if(propName == "LastModifiedDate") return DateTimeBehavior.Local;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the SQL type name of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The SQL type name of the property.</returns>
        /// <exception cref="ApplicationException">The property name is not supported.</exception>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
				case "RelAlternateAccountPeriodUid": return "UNIQUEIDENTIFIER";
				case "MasterAccountPeriodUid": return "UNIQUEIDENTIFIER";
				case "AlternateAccountPeriodUid": return "UNIQUEIDENTIFIER";
				case "TargetInsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "Note": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                
                // Unknown names throw here, while GetPropertyType below defers to the base class.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the .NET type of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The .NET type of the property.</returns>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "RelAlternateAccountPeriodUid": return typeof(System.Guid);
				case "MasterAccountPeriodUid": return typeof(System.Guid);
				case "AlternateAccountPeriodUid": return typeof(System.Guid);
				case "TargetInsurancePlanUid": return typeof(System.Guid);
				case "Note": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
                
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns the full relation information of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The relationship information of the property.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // These entries repeat GetRelationInfos keyed by the child column, so the two must be
            // kept in step. Any other name returns null.
            if(propName == "AlternateAccountPeriodUid") return new RelationInfo(this.Factory, typeof(AccountPeriod), typeof(RelAlternateAccountPeriod), "AccountPeriodUid", "AlternateAccountPeriodUid");
            if(propName == "MasterAccountPeriodUid") return new RelationInfo(this.Factory, typeof(AccountPeriod), typeof(RelAlternateAccountPeriod), "AccountPeriodUid", "MasterAccountPeriodUid");
            if(propName == "TargetInsurancePlanUid") return new RelationInfo(this.Factory, typeof(InsurancePlan), typeof(RelAlternateAccountPeriod), "InsurancePlanUid", "TargetInsurancePlanUid");
            else return null;
        }

        /// <summary>
        /// Returns the XML column node name of the specified property.
        /// </summary>
        /// <param name="propName">Case sensitive name of the property.</param>
        /// <returns>The column node name to use in the XML document.</returns>
        /// <exception cref="ApplicationException">The property name is not supported.</exception>
        public override string GetXmlPropertyRootName(string propName)
        {
            // No property has an XML node name, so every call throws.
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion
    }

    #endregion
}
