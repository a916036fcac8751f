namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Collections.Generic;
    using System.Collections;
    using Neo.Framework;


	/// <summary>
	/// 
	/// LaboratoryLocationMap describes how to map the table: LaboratoryLocation to the EO class. 
    ///
	/// </summary>
    [ExcludeFromCodeCoverage()]
    public class LaboratoryLocationMap : EntityMap
    {
        /// <summary>
        /// Create a concrete type EntityObjectList based on the  list passed.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var eolist = new EntityObjectList<LaboratoryLocation>();
            // A null input gives an empty list instead of an exception.
            if (list != null)
                eolist.AddRange(list);
            return eolist;
        }
        #region Meta Data for LaboratoryLocation

        /// <summary>
        /// Returns the object type which represent the table.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(LaboratoryLocation); }
        }
        /// <summary>
        /// Returns the object type which represent the EO list.
        /// </summary>
		public override Type ObjectTypeList
		{
			 get { return typeof(EntityObjectList<LaboratoryLocation>); }
        }

        /// <summary>
        /// Return primary columns to the table.
        /// </summary>
        static readonly string[] pkcolumns = { "LaboratoryLocationUid",  };
        /// <summary>
        /// Return columns to the table.
        /// </summary>
        static readonly string[] columns = { "LaboratoryLocationUid", "LaboratoryUid", "ExternalID", "Name", 
			"Address1", "Phone1", "LabDirector", "UserDefined", 
			"Inactive", "LastModifiedByUid", "LastModifiedDate", "OID",  };

        /// <summary>
        /// This is identical to columns, because every column here is exposed as a property of the
        /// same name.
        /// </summary>
        static readonly string[] attributes = { "LaboratoryLocationUid", "LaboratoryUid", "ExternalID", "Name", 
			"Address1", "Phone1", "LabDirector", "UserDefined", 
			"Inactive", "LastModifiedByUid", "LastModifiedDate", "OID",  };
		/// <summary>
		/// Return relation names
		/// </summary>
        static readonly string[] relations = {"Laboratory", "ObservationValueLaboratoryLocation", };
        /// <summary>
        /// [EnableValidation] Return unique keys (constraints) to the table.
        /// </summary>
        static readonly string[] uniqueindexes = new string[0];
        static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Return extended properties at table/view level.
        /// </summary>
        static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        #endregion Meta Data for LaboratoryLocation
        #region implementation of EntityMap

		/// <summary>
		/// Return Entity Object table name.
		/// </summary>
		public override string TableName 
		{ 
			get { return "LaboratoryLocation"; }
		}
		/// <summary>
		/// Return primary key column(s) in Entity Object.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// Return columns in Entity Object.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
        /// <summary>
        /// Return attributes in Entity Object.
        /// </summary>
        public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>
		/// Return relations in Entity Object.
		/// </summary>
        public override string[] Relations
		{
			get { return relations; }
		}
        /// <summary>
        /// Return large properties in Entity Object.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        /// <summary>
        /// Return class maps of an polymorphic entity object, return: 0 length hash table on inheritance. 
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// Class maps are supported when more than one entity objects are stored in single table and only the
        /// hierarchy objects are stored in the child table where more than half columns are overlapped. Refer to 
        /// UserGroup class hierarchy for an example on how to implement this feature. 
		/// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        /// <summary>
        /// Set to true if it is a read-only recordset.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }
		/// <summary>
		/// Set to true if it is a read-only recordset with UDP feature supported.
		/// </summary>
		public override bool IsUDFView
		{
            get { return false; }
		}
		/// <summary>
		/// Set to true if it is using custom update SP.
		/// </summary>
		public override bool CustomUpdateCommand
		{
            get { return false; }
        }
		/// <summary>
		/// Set to true if it is using custom insert SP.
		/// </summary>
		public override bool CustomInsertCommand
		{
            get { return false; }
        }
		/// <summary>
		/// Set to true if it is using custom delete SP.
		/// </summary>
		public override bool CustomDeleteCommand
		{
            get { return false; }
		}
		/// <summary>
		/// Get suffix for the TableAdapter.
        /// 
		/// </summary>
		public override string DatabaseSuffix 
		{
		    // An empty suffix means the table adapter name is used unchanged.
		    get { return ""; }
		}
		/// <summary>
		/// Column name to recognize the type of the object.
		/// </summary>
		public override string ClassMapColumn 
		{
		    get { return null; }
		}
        /// <summary>
        /// [EnableValidation] Return unique indexes to the table.<example>Index1, Index2</example>
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        /// <summary>
        /// [EnableValidation] Return members involved for the unique index<example>Column1, Column2</example></summary>
        /// <param name="uniqueIndex"></param>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        /// <summary>
        /// Return extended properties at table/view level.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        #region GetRelationInfos Method
        /// <summary>
        /// This method gets all relationship defined for this EO object.
        /// 
        /// The key tells what the relation called and the object is RelationInfo that is used to construct the corresponding relationship instance.
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two relations listed in the relations array.
            IDictionary relationInfos = new System.Collections.Hashtable(2);
			relationInfos.Add("Laboratory", new RelationInfo(Factory, typeof(ListLaboratory), typeof(LaboratoryLocation), "LaboratoryUid", "LaboratoryUid"));
			// Both rules are None, so deleting a location neither updates nor deletes its
			// observation values through this relation.
			relationInfos.Add("ObservationValueLaboratoryLocation", new RelationInfo(Factory, typeof(LaboratoryLocation), typeof(ObservationValue), "LaboratoryLocationUid", "LaboratoryLocationUid", Rule.None, Rule.None));
            return relationInfos;
        }
        #endregion GetRelationInfos Method

        #region GetPkInitializer Method
        /// <summary>
        /// Gets pk initializer for new row, so the EO wrapper needs to come up with a PK value, unlike EO wrapper using auto_increment field for pk value.
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Guid keys are generated on the client, since this key is not an identity column.
            return new NewGuidPkInitializer();
        }
        #endregion GetPkInitializer Method

        #region WriteBasicSchema Method
        /// <summary>
        /// Write a basic schema (Basic Data Type Constraints) to the table.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {   
			DataColumn col;
            col = table.Columns.Add("LaboratoryLocationUid", typeof(System.Guid));
            // Unique is set as well as the primary key below, so duplicate Guids are rejected in
            // the DataTable before any save.
            col.Unique = true;
            // LaboratoryUid, UserDefined, Inactive and LastModifiedDate do not set AllowDBNull. It
            // is true by default in ADO.NET, so requiredness is only enforced by IsRequired.
            col = table.Columns.Add("LaboratoryUid", typeof(System.Guid));
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(System.String));
            col.AllowDBNull = true;
            // Owned XML is stored as a string in the DataTable, and the Address and Phone wrappers
            // handle serialization.
            col = table.Columns.Add("Address1", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone1", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("LabDirector", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("UserDefined", typeof(System.Int16));
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("OID", typeof(System.String));
            col.AllowDBNull = true;
			 table.PrimaryKey = new DataColumn[] { table.Columns["LaboratoryLocationUid"] 
				 };
        }
        #endregion WriteBasicSchema Method

        #region WriteRelations Method
        /// <summary>
        /// This method builds the table relations according to the defined dependency.
        /// <seealso cref="Neo.Core.Util.DependencyAttribute"/>
        /// <seealso cref="Neo.Core.Util.PreferredDependencyAttribute"/>
        /// <seealso cref="Neo.Core.Util.DefaultDeleteDependencyAttribute"/>
        /// </summary>
        /// <param name="table"></param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;


			// A relation is added only when it is missing and the other table is already loaded,
			// so calling this again or in a different table order is harmless.
			if (table.DataSet.Relations["ListLaboratory*LaboratoryLocation.LaboratoryUid"] == null
                && table.DataSet.Tables.Contains("ListLaboratory"))
			{
                relation = table.DataSet.Relations.Add("ListLaboratory*LaboratoryLocation.LaboratoryUid",
				    table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"],
				    table.DataSet.Tables["LaboratoryLocation"].Columns["LaboratoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListLaboratory row in the DataSet cascades to its locations. This is
				// the only cascade shown here.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["LaboratoryLocation*ObservationValue.LaboratoryLocationUid"] == null
                && table.DataSet.Tables.Contains("ObservationValue"))
			{
                relation = table.DataSet.Relations.Add("LaboratoryLocation*ObservationValue.LaboratoryLocationUid",
				    table.DataSet.Tables["LaboratoryLocation"].Columns["LaboratoryLocationUid"],
				    table.DataSet.Tables["ObservationValue"].Columns["LaboratoryLocationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }

        #endregion WriteRelations Method

        #region HasColumn Method

        /// <summary>
        /// Return true if the property with name propName is an owned property by this EO class.
        /// </summary>
        /// <param name="propName">The name of owned object property.</param>
        public override bool HasColumn(string propName)
        {
            // The lookup is a linear scan that is case-sensitive, so names must match exactly.
            foreach (string prop in columns)
            {
                if (prop == propName)
                    return true;
            }
            return false;
        }
        #endregion HasColumn Method

        #region IsRequired Method

        /// <summary>
        /// Return true if the property with name propName is required. The require logic is done in DB layer. 
        /// </summary>
        /// <param name="propName">The name of owned object property.</param>
        public override bool IsRequired(string propName)
        {
                switch (propName)
                {
                    case "LaboratoryLocationUid": return true;

                    case "LaboratoryUid": return true;

                    case "UserDefined": return true;

                    case "Inactive": return true;

                    // LastModifiedDate is required here but not checked in IsComplete. The
                    // constructor default is what fills it on new rows.
                    case "LastModifiedDate": return true;

                    default: return false;
                }
        }

        #endregion IsRequired Method

        #region IsHidden Method
        /// <summary>
        /// Return true if the property with name propName is hidden due to security concern. 
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        #endregion IsHidden Method

        #region IsLargeProperty Method
        /// <summary>
        /// Return true if the property with name propName is defined as a large size.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        #endregion IsLargeProperty Method

        #region GetPropertyMaxSize Method
        /// <summary>
        /// Return the max length for the string type the property corresponds to.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // These limits are column widths, used as maximum lengths for string values.
                case "ExternalID": return 25;

                case "Name": return 50;

                case "LabDirector": return 50;

                case "OID": return 100;

                default:
                    return -1;
            }
        }
        #endregion GetPropertyMaxSize Method

        #region GetPropertyScale Method
        /// <summary>
        /// Return the scale for the property which corresponds to a money, double db type.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        #endregion GetPropertyScale Method

        #region GetPropertyPrecision Method
        /// <summary>
        /// Return the scale for the property which corresponds to a decimal db type.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // Precision 3 matches a TINYINT column, so values outside the byte range cannot be
                // stored even though the property is short.
                case "UserDefined": return 3;

                default:
                    return -1;
            }
        }
        #endregion GetPropertyPrecision Method

        #region GetPropertyDateTimeBehavior Method
        /// <summary>
        /// Return the DateTimeBehavior for the property which corresponds to a datetime db type.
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
        #endregion GetPropertyDateTimeBehavior Method

        #region GetPropertyTypeName Method
        /// <summary>
        /// Return the db type name for the property.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "LaboratoryLocationUid": return "UNIQUEIDENTIFIER";

                case "LaboratoryUid": return "UNIQUEIDENTIFIER";

                case "ExternalID": return "VARCHAR";

                case "Name": return "VARCHAR";

                case "Address1": return "XML";

                case "Phone1": return "XML";

                case "LabDirector": return "VARCHAR";

                // TINYINT is narrower than the Int16 property type. Example: 300 fits in a short
                // but not in the column.
                case "UserDefined": return "TINYINT";

                case "Inactive": return "BIT";

                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";

                case "LastModifiedDate": return "DATETIME";

                case "OID": return "VARCHAR";

                default:
                    // Unknown names throw here, while GetPropertyType falls back to the base
                    // class.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion GetPropertyTypeName Method
        #region GetPropertyType Method
        /// <summary>
        /// Return the corresponding dotnet type the property is defined.
        /// </summary>
        /// <param name="propName">The name of the property.</param>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "LaboratoryLocationUid": return typeof(System.Guid);

                case "LaboratoryUid": return typeof(System.Guid);

                case "ExternalID": return typeof(System.String);

                case "Name": return typeof(System.String);

                case "Address1": return typeof(Address);

                case "Phone1": return typeof(Phone);

                case "LabDirector": return typeof(System.String);

				case "UserDefined": return typeof(System.Int16);
				
				case "Inactive": return typeof(System.Boolean);

                case "LastModifiedByUid": return typeof(System.Guid);

                case "LastModifiedDate": return typeof(System.DateTime);

                case "OID": return typeof(System.String);

                default:
                    return base.GetPropertyType(propName);
            }
        }
        #endregion GetPropertyType Method

        #region GetPropertyRelationInfo Method
        /// <summary>
        /// 
        /// Return the relation infomation such as factory type for the object relation which creates it . 
		/// 
        /// <param name="propName">the foreign key property's corresponding object type</param>
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // Only LaboratoryUid is a foreign key on this table. The observation value link is
                // keyed on the other table.
                case "LaboratoryUid": return new RelationInfo(Factory, typeof(ListLaboratory), typeof(LaboratoryLocation), "LaboratoryUid", "LaboratoryUid");

                default:
                    return null;
            }
        }
        #endregion GetPropertyRelationInfo Method
        #region GetXmlPropertyRootName Method
        /// <summary>
        /// Return the root element name for an owned Xml property.
        /// </summary>
		/// <param name="propName">The name of the owned property.</param>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                // The root element names come from the wrapper types, so the XML in the column has
                // to use that root.
                case "Address1": return AddressBase.RootName;

                case "Phone1": return PhoneBase.RootName;

                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion GetXmlPropertyRootName Method
        #endregion implementation of EntityMap
 	}
}
