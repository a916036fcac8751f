namespace cyviRix.Prm.BusinessObject {
    #region ListPayerTypologySourceMap
    
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    

    /// <summary>
    /// ListPayerTypologySourceMap Class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPayerTypologySourceMap : EntityMap {
        /// <summary>
        /// The single-column key must match the key Guid that the factory methods wrap and that the
        /// PK initializer generates.
        /// </summary>
        private static readonly string[] pkcolumns =
		{
			"PayerTypologySourceUid"
		};
        /// <summary>
        /// Order and names must match WriteBasicSchema and the row column names used by the entity,
        /// because HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns =
		{
			"PayerTypologySourceUid",
			"ExternalID",
			"Code",
			"Name",
			"Inactive",
			"Notes",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
        private static readonly string[] attributes =
		{
			"PayerTypologySourceUid",
			"ExternalID",
			"Code",
			"Name",
			"Inactive",
			"Notes",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
        /// <summary>
        /// The name must match the key in GetRelationInfos and the name used in the entity
        /// constructor.
        /// </summary>
        private static readonly string[] relations =
		{
			"InsurancePlanPayerTypologySource"
		};
        private static readonly string[] uniqueindexes =
		{
		};
        private static readonly string[] largeProperties =
		{
		};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because the table has no class-map column; see ClassMapColumn.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// CreateEntityList Method.
        /// </summary>
        /// <param name="list">
        /// The list.
        /// </param>
        /// <returns>
        /// The entity objects list created.
        /// </returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            // A null input yields an empty list rather than throwing.
            EntityObjectList<ListPayerTypologySource> result = new EntityObjectList<ListPayerTypologySource>();
            if (list != null) {
                result.AddRange(list);
            }
            return result;
        }
        #region EntityMap Members
        /// <summary>
        /// Gets the object type for this entity map, i.e., typeof(TEntityObject).
        /// </summary>
		public override Type ObjectType { get { return typeof(ListPayerTypologySource); } }
        /// <summary>
        /// Gets the object list type for this entity map, i.e., typeof(EntityObjectList TEntityObject).
        /// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListPayerTypologySource>); } }
        /// <summary>
        /// Gets the table name.
        /// </summary>
        /// <value>
        /// The table name.
        /// </value>
		public override string TableName { get { return "ListPayerTypologySource"; } }
        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        /// <value>
        /// The primary key columns.
        /// </value>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Gets the columns.
        /// </summary>
        /// <value>
        /// The columns.
        /// </value>
		public override string[] Columns { get { return columns; } }
        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <value>
        /// The attributes.
        /// </value>
		public override string[] Attributes { get { return attributes; } }
        /// <summary>
        /// Gets the relations.
        /// </summary>
        /// <value>
        /// The relations.
        /// </value>
		public override string[] Relations { get { return relations; } }
        /// <summary>
        /// Gets the large properties.
        /// </summary>
        /// <value>
        /// The large properties.
        /// </value>
		public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// Gets the class maps.
        /// </summary>
        /// <value>
        /// The class maps.
        /// </value>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Gets a value indicating whether the table is a view or a table.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is view; otherwise, <c>false</c>.
        /// </value>
		public override bool IsView { get { return false; } }
        /// <summary>
        /// Gets a value indicating whether this instance is UDF view.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is UDF view; otherwise, <c>false</c>.
        /// </value>
		public override bool IsUDFView { get { return false; } }
        /// <summary>
        /// Gets a value indicating whether the object has a custom update command.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has a custom update command; otherwise, <c>false</c>.
        /// </value>
		public override bool CustomUpdateCommand { get { return false; } }
        /// <summary>
        /// Gets a value indicating whether the object has a custom insert command.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has a custom insert command; otherwise, <c>false</c>.
        /// </value>
		public override bool CustomInsertCommand { get { return false; } }
        /// <summary>
        /// Gets a value indicating whether the object has a custom delete command.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has a custom delete command; otherwise, <c>false</c>.
        /// </value>
		public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Gets the database suffix.
        /// </summary>
        /// <value>
        /// The database suffix.
        /// </value>
        public override string DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// Gets the class map column.
        /// </summary>
        /// <value>
        /// The class map column.
        /// </value>
        public override string ClassMapColumn { get { return null; } }
        /// <summary>
        /// Gets the unique indexes.
        /// </summary>
        /// <value>
        /// The unique indexes.
        /// </value>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// GetUniqueIndexColumns Method.
        /// </summary>
        /// <param name="uniqueIndex">
        /// The unique Index.
        /// </param>
        /// <returns>
        /// A unique index columns.
        /// </returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // The map declares no unique indexes, so every name returns null.
            switch(uniqueIndex) {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the extended properties for this table.
        /// </summary>
        /// <value>
        /// The extended properties.
        /// </value>
        public override StringDictionary ExtendedProperties { 
            get { 
				return extendedProperties; 
            }
        }
        /// <summary>
        /// GetRelationInfos Method.
        /// </summary>
        /// <returns>
        /// A relation info.
        /// </returns>
        protected override IDictionary GetRelationInfos() {
            // The capacity of 1 matches the single relation listed in the relations array.
            IDictionary relations = new Hashtable(1);
            // Links this table to InsurancePlan by PayerTypologySourceUid on both sides, with no
            // cascading on update or delete.
            relations.Add("InsurancePlanPayerTypologySource", new RelationInfo(Factory, typeof(ListPayerTypologySource), typeof(InsurancePlan), "PayerTypologySourceUid", "PayerTypologySourceUid",  Rule.None, Rule.None));
            return relations;
        }
        /// <summary>
        /// GetPkInitializer Method.
        /// </summary>
        /// <returns>
        /// A Pk Initializer.
        /// </returns>
        public override IPkInitializer GetPkInitializer() {
            // New rows get a generated Guid key, which matches the default filled in by the entity
            // constructor.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// WriteBasicSchema Method.
        /// </summary>
        /// <param name="table">
        /// A table.
        /// </param>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            column = table.Columns.Add("PayerTypologySourceUid", typeof(Guid));
            // Unique is set in addition to the primary key. Code, Name, Inactive, UserDefined and
            // LastModifiedDate leave AllowDBNull at its default.
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Code", typeof(string));
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("UserDefined", typeof(Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // The primary key must point at the same column that pkcolumns names.
            table.PrimaryKey = new DataColumn[1] { table.Columns["PayerTypologySourceUid"] };
        }

        /// <summary>
        /// WriteRelations Method.
        /// </summary>
        /// <param name="table">
        /// A table.
        /// </param>
        protected override void WriteRelations(DataTable table) {
            // The relation is added only once per DataSet, and only after InsurancePlan has been
            // loaded into it. Adding it twice would throw, and adding it before InsurancePlan
            // exists would fail.
            if (table.DataSet.Relations["ListPayerTypologySource*InsurancePlan.PayerTypologySourceUid"] == null && table.DataSet.Tables.Contains("InsurancePlan")) {
                DataRelation relation = table.DataSet.Relations.Add("ListPayerTypologySource*InsurancePlan.PayerTypologySourceUid", 
                        table.DataSet.Tables["ListPayerTypologySource"].Columns["PayerTypologySourceUid"], 
                        table.DataSet.Tables["InsurancePlan"].Columns["PayerTypologySourceUid"]);
                // None on both rules keeps InsurancePlan rows untouched when a parent key changes
                // or a parent row is deleted, which matches the RelationInfo.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        #region Optimizer Methods
        /// <summary>
        /// HasColumn Method.
        /// </summary>
        /// <param name="propName">
        /// New propName.
        /// </param>
        /// <returns>
        /// True if this instance has column; otherwise, false.
        /// </returns>
        public override bool HasColumn(string propName) {
            // A linear, case-sensitive scan over nine column names.
            foreach (string column in columns) {
                if (column == propName) {
                    return true;
                }
            }
            return false;
        }
        

        /// <summary>
        /// IsRequired Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// True if this instance is required; otherwise, false.
        /// </returns>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "PayerTypologySourceUid":
                    return true;
                case "Code":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "UserDefined":
                    return true;
                // Required here, but not checked by the entity's IsComplete.
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// IsHidden Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// True if this instance is hidden; otherwise, false.
        /// </returns>
        public override bool IsHidden(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// IsLargeProperty Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// True if this instance is large property; otherwise, false.
        /// </returns>
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// GetPropertyMaxSize Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// A propery max size.
        /// </returns>
        public override int GetPropertyMaxSize(string propName) {
            // Lengths match the VARCHAR sizes in the property docs. -1 means no limit is declared,
            // as for TEXT, Guid and other non-string columns.
            switch(propName) {
                case "ExternalID":
                    return 25;
                case "Code":
                    return 10;
                case "Name":
                    return 255;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// GetPropertyScale Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// A propery scale.
        /// </returns>
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// GetPropertyPrecision Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// A propery precision.
        /// </returns>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "UserDefined":
                    // TINYINT holds 0 to 255 (three digits), even though the .NET type is Int16.
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// GetPropertyDateTimeBehavior Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// A propery date time behavior.
        /// </returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                case "LastModifiedDate":
                    // Only LastModifiedDate is treated as a date-time value; it is stored in UTC
                    // by its setter.
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Returns the database type name for this property for DDL creation.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns>
        /// The property type name.
        /// </returns>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "PayerTypologySourceUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Code":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // Unknown names throw here, while GetPropertyType falls back to the base for
                    // them.
                    throw new ApplicationException("Unable to find property " + propName);
            }        
        }        
        
        /// <summary>
        /// Returns the .NET type for this property.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns>A property type.</returns>
        public override Type GetPropertyType(string propName){
            switch(propName) {
                case "PayerTypologySourceUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Code":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Notes":
                    return typeof(string);
                case "UserDefined":
                    return typeof(Int16);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName); 
            }
        }
        
        /// <summary>
        /// GetPropertyRelationInfo Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// A propery relation info.
        /// </returns>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                default:
                    return null;
            }        
        }
        
        /// <summary>
        /// GetXmlPropertyRootName Method.
        /// </summary>
        /// <param name="propName">
        /// A property name.
        /// </param>
        /// <returns>
        /// A propery xml root name.
        /// </returns>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
                default:
                    // No property has an XML root name, so every call throws.
                    throw new ApplicationException("Unable to find property " + propName);
            }        
        }        
        #endregion

        #endregion
    }

    #endregion
}
