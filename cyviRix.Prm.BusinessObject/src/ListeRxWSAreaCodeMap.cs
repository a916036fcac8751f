namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Schema and metadata for the area code table. The arrays below must stay in step with the
    /// property names used in the entity's GetProperty and SetProperty switch statements.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListeRxWSAreaCodeMap : EntityMap
    {

        /// <summary>
        /// A single-column Guid key; the factory overloads and NewGuidPkInitializer rely on this.
        /// </summary>
        private static readonly string[] pkcolumns = new string[1] { "eRxWSAreaCodeUid" };
        /// <summary>
        /// Columns and attributes list the same four names in the same order; HasColumn searches
        /// this array.
        /// </summary>
        private static readonly string[] columns = new string[4] {"eRxWSAreaCodeUid", "Code", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = new string[4] {"eRxWSAreaCodeUid", "Code", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] relations = new string[1] { "ReleRxWSPharmacyAreaCodeeRxWSAreaCode" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// There is no class-map column, so every row maps to ListeRxWSAreaCode.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives back an empty typed list instead of null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListeRxWSAreaCode> retList = new EntityObjectList<ListeRxWSAreaCode>();

            if (list != null)
            {
                retList.AddRange(list);
            }

            return retList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(ListeRxWSAreaCode);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListeRxWSAreaCode>);
            }
        }

        public override string TableName
        {
            get
            {
                return "ListeRxWSAreaCode";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }


        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }


        protected override IDictionary GetRelationInfos()
        {
            Hashtable relIndex = new Hashtable(1);
            // The relation joins on eRxWSAreaCodeUid in both tables, with Rule.None for update and
            // delete, to match the entity constructor.
            relIndex.Add("ReleRxWSPharmacyAreaCodeeRxWSAreaCode", new RelationInfo(this.Factory, typeof(ListeRxWSAreaCode), typeof(ReleRxWSPharmacyAreaCode), "eRxWSAreaCodeUid", "eRxWSAreaCodeUid", Rule.None, Rule.None));
            return relIndex;
        }

        /// <summary>
        /// <para>Gets the pk initializer. This is called by the framework.</para>
        /// </summary>
        /// <returns>The pk initializer used for initializing pks in this instance</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A new row key is a new Guid, the same as the default set in the entity constructor.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            table.Columns.Add("eRxWSAreaCodeUid", typeof(System.Guid)).Unique = true;
            table.Columns.Add("Code", typeof(System.String));
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Only LastModifiedByUid allows DBNull explicitly; in this schema it is the one
            // optional column.
            table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSAreaCodeUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            // The DataRelation is added only once per DataSet and only after the pharmacy area
            // code table is loaded; if that table is missing the method does nothing, so calling
            // it again is harmless.
            if (table.DataSet.Relations["ListeRxWSAreaCode*ReleRxWSPharmacyAreaCode.eRxWSAreaCodeUid"] == null && table.DataSet.Tables.Contains("ReleRxWSPharmacyAreaCode"))
            {
                DataRelation relation = table.DataSet.Relations.Add("ListeRxWSAreaCode*ReleRxWSPharmacyAreaCode.eRxWSAreaCodeUid", table.DataSet.Tables["ListeRxWSAreaCode"].Columns["eRxWSAreaCodeUid"], table.DataSet.Tables["ReleRxWSPharmacyAreaCode"].Columns["eRxWSAreaCodeUid"]);
                // No cascade, so changing or deleting an area code does not update or remove
                // pharmacy rows through the DataSet.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// <para>Checks to see if a given property has a column.</para>
        /// </summary>
        /// <param name="propName">Name of the property to check</param>
        /// <returns>true if the property maps to a column, otherwise false</returns>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// <para>Checks to see if a property is required or not.</para>
        /// </summary>
        /// <param name="propName">Name of the property to check</param>
        /// <returns>true if the property is required, otherwise false</returns>
        public override bool IsRequired(string propName)
        {
            // LastModifiedByUid is optional; every other column is required.
            switch (propName)
            {
                case "eRxWSAreaCodeUid":
                    {
                        return true;
                    }
                case "Code":
                    {
                        return true;
                    }
                case "LastModifiedDate":
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// <para>Checks to see if a property is hidden or not.</para>
        /// </summary>
        /// <param name="propName">Name of the property to check</param>
        /// <returns>true if the property is hidden, otherwise false</returns>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// <para>Checks to see if the property is a Large Property.</para>
        /// </summary>
        /// <param name="propName">The property name to check</param>
        /// <returns>true if Large Property otherwise false</returns>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// <para>Gets the max size of the property. If there is no max size, -1 is returned.</para>
        /// </summary>
        /// <param name="propName">The property name to get the max size on</param>
        /// <returns>The max size of the property or -1 if no max size</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // Code holds at most 10 characters, matching its VARCHAR type.
                case "Code":
                    {
                        return 10;
                    }
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// <para>Gets the scale of a property. If there is no property scale, -1 is returned.</para>
        /// </summary>
        /// <param name="propName">The property name to get the scale on</param>
        /// <returns>The scale of the property or -1 if no scale</returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// <para>Gets the precision of a property. If there is no property precision, -1 is returned.</para>
        /// </summary>
        /// <param name="propName">The property name to get the precision on</param>
        /// <returns>The precision of the property or -1 if no precision</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// <para>Gets the special update behavior for DateTime properties. This method will return default if there is no 
        ///       such set.</para>
        /// </summary>
        /// <param name="propName">The property to get the behavior for</param>
        /// <returns>The behavior for the property</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // The framework is asked to update LastModifiedDate whenever the row changes, so
                // it also changes without an explicit set.
                case "LastModifiedDate":
                    {
                        return DateTimeBehavior.None;
                    }
                default:
                    {
                        return DateTimeBehavior.None;
                    }
            }
        }

        /// <summary>
        /// <para>Gets the data type in string form, that is associated with a particular property.</para>
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>data type of the property as a string</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "eRxWSAreaCodeUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                case "Code":
                    {
                        return "VARCHAR";
                    }
                case "LastModifiedDate":
                    {
                        return "DATETIME";
                    }
                case "LastModifiedByUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                // An unknown property name throws here, while GetPropertyType falls back to the
                // base class.
                default:
                    {
                        throw new ApplicationException(("Unable to find property " + propName));
                    }
            }
        }

        /// <summary>
        /// <para>Gets the System.Type associated with a particular property.</para>
        /// </summary>
        /// <param name="propName">name of the property</param>
        /// <returns>System.Type of the property</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "eRxWSAreaCodeUid":
                    {
                        return typeof(Guid);
                    }
                case "Code":
                    {
                        return typeof(String);
                    }
                case "LastModifiedDate":
                    {
                        return typeof(DateTime);
                    }
                case "LastModifiedByUid":
                    {
                        return typeof(Guid);
                    }
                default:
                    {
                        return base.GetPropertyType(propName);
                    }
            }
        }

        /// <summary>
        /// <para>Gets the relation information for a property. If the property is not a relation column, null is returned.</para>
        /// </summary>
        /// <param name="propName">The property name to get the relation information on</param>
        /// <returns>The relation information if its a relation column, otherwise null</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    {
                        return null;
                    }

            }
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException(("Unable to find property " + propName));
        }
    }
}
