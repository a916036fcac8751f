/*
 * Describes the RelPersonEthnicity table to the Neo mapping layer. Each row links one Person to
 * one ListEthnicity entry by Guid, and also holds a display order and optional last-modified audit
 * fields. Static arrays hold the column, attribute, key and relation name lists, so every call
 * returns the same array instances. The per-property switch methods answer type, size, requirement
 * and date questions by column name. WriteBasicSchema builds the DataTable columns and primary
 * key. WriteRelations then looks those columns up by name to link the table to Person and
 * ListEthnicity, so it needs the schema in place first.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    #region RelPersonEthnicityMap
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPersonEthnicityMap : Neo.Framework.EntityMap
    {
        #region CreateEntityList
        
        /// <summary>
        /// Wraps any set of entity objects in a list typed to RelPersonEthnicity. A null input
        /// yields an empty list rather than null, so the result can always be enumerated.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            var _list = new Neo.Framework.EntityObjectList<RelPersonEthnicity>();
            if (list != null)
            {
                _list.AddRange(list);
            }
            return _list;
        }
        #endregion
        
        #region ObjectType

        public override System.Type ObjectType => typeof(RelPersonEthnicity);

        #endregion

        #region ObjectTypeList

        /// <summary>
        /// Matches the list type built in CreateEntityList, so the declared list type and the
        /// created one agree.
        /// </summary>
        public override System.Type ObjectTypeList => typeof( Neo.Framework.EntityObjectList<RelPersonEthnicity>);

        #endregion

        #region TableName

        public override string TableName
        {
            get { return "RelPersonEthnicity"; }
        }

        #endregion
        #region PrimaryKeyColumns

        /// <summary>
        /// Single-column key. WriteBasicSchema marks the same column unique and makes it the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"RelPersonEthnicityUid"};
        
        public override string[] PrimaryKeyColumns => pkcolumns;
        #endregion

        #region Columns

        /// <summary>
        /// The column and attribute lists are identical and name the six fields in the order
        /// WriteBasicSchema adds them. When adding a field, keep both lists in step with HasColumn
        /// and the switch methods below.
        /// </summary>
        private static readonly string[] columns = new string[] {"RelPersonEthnicityUid", "PersonUid", "EthnicityUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};

        public override string[] Columns => columns;
        #endregion

        #region Attributes

        private static readonly string[] attributes = new string[] {"RelPersonEthnicityUid", "PersonUid", "EthnicityUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};

        public override string[] Attributes => attributes;
        #endregion
        
        #region Relations

        /// <summary>
        /// These names must match the keys added in GetRelationInfos, which maps each name to its
        /// related type and join column.
        /// </summary>
        private static readonly string[] relations = new string[] {"Ethnicity", "Person"};

        public override string[] Relations => relations;
        #endregion
        
        #region LargeProperties

        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {};
        
        public override string[] LargeProperties => largeProperties;
        #endregion

        #region ClassMaps

        /// <summary>
        /// Left null rather than an empty dictionary, alongside the null ClassMapColumn below. Code
        /// reading ClassMaps must handle null.
        /// </summary>
        private static readonly global::System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        
        public override global::System.Collections.Generic.IDictionary<object, Type> ClassMaps => classMaps;
        #endregion

        #region DatabaseSuffix

        /// <summary>
        /// An empty string, not null.
        /// </summary>
        public override string DatabaseSuffix => "";

        #endregion

        #region ClassMapColumn

        public override string ClassMapColumn => null;

        #endregion

        #region UniqueIndexes

        /// <summary>
        /// No unique indexes are declared, so GetUniqueIndexColumns returns null for any index name
        /// rather than an empty array.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};

        public override string[] UniqueIndexes => uniqueindexes;

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        #endregion

        #region GetRelationInfos
        /// <summary>
        /// Builds a fresh two-entry table on each call, keyed by the names in the relations array.
        /// Each entry joins on a column of the same name on both sides: EthnicityUid for
        /// ListEthnicity and PersonUid for Person. GetPropertyRelationInfo builds the same
        /// RelationInfo values, but keyed by the foreign key column.
        /// </summary>
        protected override global::System.Collections.IDictionary GetRelationInfos()
        {
            global::System.Collections.IDictionary relationinfos = new global::System.Collections.Hashtable(2);
            relationinfos.Add("Ethnicity", new Neo.Core.Util.RelationInfo(Factory, typeof(ListEthnicity), typeof(RelPersonEthnicity), "EthnicityUid", "EthnicityUid"));
            relationinfos.Add("Person", new Neo.Core.Util.RelationInfo(Factory, typeof(Person), typeof(RelPersonEthnicity), "PersonUid", "PersonUid"));
			return relationinfos;
		}

		#endregion
        
        #region IsView

        /// <summary>
        /// All five flags below are false: the entity is a table, not a view or UDF view, and no
        /// custom insert, update or delete command is flagged.
        /// </summary>
        public override bool IsView => false;

        #endregion

        #region IsUDFView

        public override bool IsUDFView => false;

        #endregion

        #region CustomUpdateCommand

        public override bool CustomUpdateCommand => false;

        #endregion

        #region CustomInsertCommand

        public override bool CustomInsertCommand => false;

        #endregion

        #region CustomDeleteCommand

        public override bool CustomDeleteCommand => false;

        #endregion

        #region GetPkInitializer
        /// <summary>
        /// Returns a new initializer on each call for the Guid key column.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        #endregion

        #region WriteBasicSchema

        /// <summary>
        /// Adds the columns in the same order as the columns array. AllowDBNull is set explicitly
        /// only on the two audit columns; the other columns keep the DataColumn default.
        /// Requiredness is answered separately by IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
            column = table.Columns.Add("RelPersonEthnicityUid", typeof(Guid));
            column.Unique = true;

            column = table.Columns.Add("PersonUid", typeof(Guid));

            column = table.Columns.Add("EthnicityUid", typeof(Guid));

            column = table.Columns.Add("DisplayOrder", typeof(int));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column.AllowDBNull = true;


		    // Set after the key column has been added, since the lookup by name needs it to exist.
		    table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelPersonEthnicityUid"] };
        }
        #endregion

        #region WriteRelations

        /// <summary>
        /// Each relation is added only when none is registered under its name and the parent table
        /// is in the DataSet. So repeated calls add no duplicates, and a missing parent table is
        /// skipped rather than causing an exception.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation dataRelation;
            // Add Relation
            if (table.DataSet.Relations["ListEthnicity*RelPersonEthnicity.EthnicityUid"] == null && table.DataSet.Tables.Contains("ListEthnicity"))
            {
                // The parent is ListEthnicity.EthnicityUid and the child is this table's
                // EthnicityUid. The child table is looked up by name in the DataSet rather than
                // taken from the table argument.
                dataRelation = table.DataSet.Relations.Add("ListEthnicity*RelPersonEthnicity.EthnicityUid", table.DataSet.Tables["ListEthnicity"].Columns["EthnicityUid"], table.DataSet.Tables["RelPersonEthnicity"].Columns["EthnicityUid"]);
                // Rule.None on both rules means updating or deleting the parent row takes no
                // action on these link rows.
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            // Same pattern for the Person link on PersonUid.
            if (table.DataSet.Relations["Person*RelPersonEthnicity.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
            {
                dataRelation = table.DataSet.Relations.Add("Person*RelPersonEthnicity.PersonUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["RelPersonEthnicity"].Columns["PersonUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        #endregion

		#region HasColumn

		
		/// <summary>
		/// Matches exactly the six names in the columns array. The string switch is case sensitive,
		/// and relation names such as Person return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			switch(propName)
			{
				case "RelPersonEthnicityUid":
				case "PersonUid":
				case "EthnicityUid":
				case "DisplayOrder":
				case "LastModifiedByUid":
				case "LastModifiedDate":
                    return true;
				default:
                    return false;
			}
		}
		#endregion
		
		#region IsRequired

		/// <summary>
		/// The key, both foreign keys and DisplayOrder are required. The two audit fields are not,
		/// matching their AllowDBNull setting in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelPersonEthnicityUid":
				case "PersonUid":
				case "EthnicityUid":
				case "DisplayOrder":
                    return true;
				default:
                    return false;
			}
		}
		#endregion
		
		#region IsHidden

		/// <summary>
		/// No property is hidden; every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
                    return false;
			}
		}
		#endregion
		
		#region IsLargeProperty

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
                    return false;
			}
		}
		#endregion
		
		#region GetPropertyMaxSize

		/// <summary>
		/// Returns -1 for every name, listed or not.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "RelPersonEthnicityUid":
				case "PersonUid":
				case "EthnicityUid":
				case "DisplayOrder":
				case "LastModifiedByUid":
					return -1;
				default:
					return -1;
			}
		}
		#endregion
		
		#region GetPropertyScale

		/// <summary>
		/// Returns -1 for every name, listed or not.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "RelPersonEthnicityUid":
				case "PersonUid":
				case "EthnicityUid":
				case "DisplayOrder":
				case "LastModifiedByUid":
					return -1;
				default:
					return -1;
			}
		}
		#endregion

		#region GetPropertyPrecision

		/// <summary>
		/// Only DisplayOrder reports a precision, 10, which is the digit count of the largest
		/// 32-bit int, 2147483647. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
            switch(propName)
			{
				case "RelPersonEthnicityUid":
				case "PersonUid":
				case "EthnicityUid":
					return -1;
				case "DisplayOrder":
					return 10;
				case "LastModifiedByUid":
					return -1;
				default:
					return -1;
			}
		}
		#endregion
		
		#region GetPropertyDateTimeBehavior

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC. Every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		#endregion
	
        #region GetPropertyTypeName

        /// <summary>
        /// Gives the database type name for each column. Unlike GetPropertyType there is no
        /// fallback, so any other name, including a relation name, throws ApplicationException.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelPersonEthnicityUid":
				case "PersonUid":
				case "EthnicityUid":
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedDate":
					return "DATETIME";
			}
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion

        #region GetPropertyType

        /// <summary>
        /// Unknown names fall through to the base class rather than throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelPersonEthnicityUid":
				case "PersonUid":
				case "EthnicityUid":
				case "LastModifiedByUid":
                    return typeof(global::System.Guid);
				case "DisplayOrder":
                    return typeof(global::System.Int32);
				case "LastModifiedDate":
                    return typeof(global::System.DateTime);
				default: 
					return base.GetPropertyType(propName); 
			}
		}
		#endregion
		
        
		#region GetPropertyRelationInfo

		/// <summary>
		/// Keyed by foreign key column rather than relation name. It returns a new RelationInfo on
		/// each call with the same values GetRelationInfos uses, and null for any other name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "EthnicityUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListEthnicity), typeof(RelPersonEthnicity), "EthnicityUid", "EthnicityUid");
				case "PersonUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(Person), typeof(RelPersonEthnicity), "PersonUid", "PersonUid");
				default:
					return null;
			}
        }
        #endregion

        #region GetXmlPropertyRootName

        /// <summary>
        /// No property has an XML root name here, so every call throws, whatever the name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
		{
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion


		#region ExtendedProperties

		/// <summary>
		/// Static and shared, so any entries added through the getter are seen by every instance of
		/// this map.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{ 
			get { return extendedProperties; }
		}
		#endregion

	}
    #endregion

}
