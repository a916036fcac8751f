/*
 * Describes the GarvivexApprovalPeriod table to the entity framework: its columns, primary key,
 * relations and the type, precision and date handling of each property. The same column names
 * appear in the static arrays, the schema writer and the per-property switches, so adding or
 * renaming a column means changing all of them together. WriteBasicSchema builds the in-memory
 * DataTable columns and key. WriteRelations links the table to GarvivexListApprovalSetting and
 * GarvivexRelApprovalSetting inside the shared DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe the same links for the framework's relation lookups.
 */
#pragma warning disable 1591

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the GarvivexApprovalPeriodMap class
	/// </summary>
	/// <remarks>
	/// This module is generated code and will be overwritten if the template is applied again.
	/// Use the class methods for extended functionality.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class GarvivexApprovalPeriodMap : EntityMap
    {
        ///<inheritdoc/>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
		  // A null source list gives an empty typed list rather than null.
		  EntityObjectList<GarvivexApprovalPeriod> aList = new EntityObjectList<GarvivexApprovalPeriod>();
		  if (list != null) aList.AddRange(list);
		  return aList;
        }

        ///<inheritdoc/>
		public override Type ObjectType { get { return typeof(GarvivexApprovalPeriod); } }

        ///<inheritdoc/>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexApprovalPeriod>); } }

        ///<inheritdoc/>
		public override string TableName { get { return "GarvivexApprovalPeriod"; } }

		/// <summary>
		/// The single key column. GetPkInitializer supplies new Guid values for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ApprovalPeriodUid" };
        ///<inheritdoc/>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Columns and attributes list the same eight names in the same order, and HasColumn
		/// searches only this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "ApprovalPeriodUid", "ApprovalSettingUid", "EffectiveDate", "ExpirationDate", "BillingType", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
        ///<inheritdoc/>
		public override string[] Columns { get { return columns; } }

		private static readonly string[] attributes = new string[] { "ApprovalPeriodUid", "ApprovalSettingUid", "EffectiveDate", "ExpirationDate", "BillingType", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
        ///<inheritdoc/>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "ApprovalSetting", "GarvivexRelApprovalSettingApprovalPeriod" };
        ///<inheritdoc/>
		public override string[] Relations { get { return relations; } }

#pragma warning disable 0414
		/// <summary>
		/// No unique indexes are declared, which fits GetUniqueIndexColumns returning null for
		/// every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };
#pragma warning restore 0414
        ///<inheritdoc/>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		private static readonly string[] largeProperties = new string[] { };
        ///<inheritdoc/>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// One static dictionary is shared by every instance of this map; nothing here adds entries
		/// to it.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
        ///<inheritdoc/>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// No class maps are declared for this table; ClassMapColumn likewise returns null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        ///<inheritdoc/>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        ///<inheritdoc/>
		protected override IDictionary GetRelationInfos()
		{
			// The first entry links this table as child of GarvivexListApprovalSetting on
			// ApprovalSettingUid, with no update or delete rules given here.
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add("ApprovalSetting", new RelationInfo(Factory, typeof(GarvivexListApprovalSetting), typeof(GarvivexApprovalPeriod), "ApprovalSettingUid", "ApprovalSettingUid"));
			// Here this table is the parent of GarvivexRelApprovalSetting on ApprovalPeriodUid.
			// Deletes cascade to the child, and key updates do not propagate.
			relationInfos.Add("GarvivexRelApprovalSettingApprovalPeriod", new RelationInfo(Factory, typeof(GarvivexApprovalPeriod), typeof(GarvivexRelApprovalSetting), "ApprovalPeriodUid", "ApprovalPeriodUid", Rule.None, Rule.Cascade));
			return relationInfos;
		}

        /// <inheritdoc/>
        public override bool HasColumn(string propName)
        {
            // Plain case-sensitive comparison against the column array, so "approvalperioduid" is
            // not found.
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <inheritdoc/>
        public override bool IsView { get { return false; } }

        /// <inheritdoc/>
        public override bool IsUDFView { get { return false; } }

        /// <inheritdoc/>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <inheritdoc/>
        public override bool CustomInsertCommand { get { return false; } }

        /// <inheritdoc/>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <inheritdoc/>
        public override string DatabaseSuffix { get { return ""; } }

		/// <inheritdoc/>
		public override string ClassMapColumn { get { return null; } }

        /// <inheritdoc/>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
                    // Returns null for any index name, since none is declared.
                    return null;
        }

		/// <inheritdoc/>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer instance is created on each call.
            return new NewGuidPkInitializer();
        }

		/// <inheritdoc/>
      	protected override void WriteBasicSchema(DataTable table)
        {
            // Columns are added in the same order as the columns array. A DataColumn allows DBNull
            // by default, so UserDefined and LastModifiedDate also accept DBNull in the table even
            // though IsRequired reports them as required.
            DataColumn col;

			//ApprovalPeriodUid
            col = table.Columns.Add("ApprovalPeriodUid", typeof(Guid));
			// Marks the key column unique before it becomes the primary key.
			col.Unique = true;

			//ApprovalSettingUid
            col = table.Columns.Add("ApprovalSettingUid", typeof(Guid));
			col.AllowDBNull = true;

			//EffectiveDate
            col = table.Columns.Add("EffectiveDate", typeof(DateTime));
			col.AllowDBNull = true;

			//ExpirationDate
            col = table.Columns.Add("ExpirationDate", typeof(DateTime));
			col.AllowDBNull = true;

			//BillingType
            col = table.Columns.Add("BillingType", typeof(Int32));
			col.AllowDBNull = true;

			//UserDefined
            col = table.Columns.Add("UserDefined", typeof(Int16));

			//LastModifiedDate
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			//LastModifiedByUid
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			// Setting the primary key also makes ApprovalPeriodUid non-nullable and unique in the
			// DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["ApprovalPeriodUid"] };
		}

		/// <inheritdoc/>
      	protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

			// The relation is added only if no relation of that name exists yet and the other
			// table is already in the DataSet. The link is therefore made by whichever table's
			// WriteRelations runs once both tables are present. The table must already belong to a
			// DataSet.
			if (table.DataSet.Relations["GarvivexListApprovalSetting*GarvivexApprovalPeriod.ApprovalSettingUid"] == null && table.DataSet.Tables.Contains("GarvivexListApprovalSetting"))
            {
				relation = table.DataSet.Relations.Add("GarvivexListApprovalSetting*GarvivexApprovalPeriod.ApprovalSettingUid", 
				table.DataSet.Tables["GarvivexListApprovalSetting"].Columns["ApprovalSettingUid"],
				table.DataSet.Tables["GarvivexApprovalPeriod"].Columns["ApprovalSettingUid"]);
				// Adding a relation this way also creates a foreign key constraint, which is
				// configured here. Deleting a GarvivexListApprovalSetting row cascades to its
				// approval periods in the DataSet, though the relation info above gives no rules
				// for this link.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// The same guarded pattern runs for the child link table, with deletes of an approval
			// period cascading to its GarvivexRelApprovalSetting rows.
			if (table.DataSet.Relations["GarvivexApprovalPeriod*GarvivexRelApprovalSetting.ApprovalPeriodUid"] == null && table.DataSet.Tables.Contains("GarvivexRelApprovalSetting"))
            {
				relation = table.DataSet.Relations.Add("GarvivexApprovalPeriod*GarvivexRelApprovalSetting.ApprovalPeriodUid", 
				table.DataSet.Tables["GarvivexApprovalPeriod"].Columns["ApprovalPeriodUid"],
				table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ApprovalPeriodUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

        /// <inheritdoc/>
        public override bool IsRequired(string propName)
        {
            // Exactly three properties are reported required. Every other name, including unknown
            // ones, returns false.
            switch(propName)
            {
                case "ApprovalPeriodUid":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

		/// <inheritdoc/>
		public override bool IsHidden(string propName)
		{
			// No property of this table is hidden or marked large.
			return false;
		}

        /// <inheritdoc/>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <inheritdoc/>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
            }
            // Minus one is returned for every name, since no property carries a size or a scale.
            return -1;
        }

        /// <inheritdoc/>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }

        /// <inheritdoc/>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                // Precisions follow the database types: 10 for the INTEGER BillingType and 3 for
                // the TINYINT UserDefined; all others give -1.
                case "BillingType":
                    return 10;
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        /// <inheritdoc/>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is marked UTC. The DATE columns EffectiveDate and
            // ExpirationDate carry no time-zone behavior.
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <inheritdoc/>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "ApprovalPeriodUid":
                    return "UNIQUEIDENTIFIER";
                case "ApprovalSettingUid":
                    return "UNIQUEIDENTIFIER";
                case "EffectiveDate":
                    // Both dates are DATE in the database and typed NeoDate by GetPropertyType,
                    // while WriteBasicSchema stores them in DateTime columns.
                    return "DATE";
                case "ExpirationDate":
                    return "DATE";
                case "BillingType":
                    return "INTEGER";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
            }
            // Unknown names throw here, whereas GetPropertyType defers them to the base class.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <inheritdoc/>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "ApprovalPeriodUid":
                    return typeof(Guid);
                case "ApprovalSettingUid":
                    return typeof(Guid);
                case "EffectiveDate":
                    return typeof(NeoDate);
                case "ExpirationDate":
                    return typeof(NeoDate);
                case "BillingType":
                    return typeof(Int32);
                case "UserDefined":
                    return typeof(Int16);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
            }
            // Names not listed are resolved by the base implementation instead of throwing.
            return base.GetPropertyType(propName);
        }

        /// <inheritdoc/>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ApprovalSettingUid":
					// Only the ApprovalSettingUid foreign key has relation info. A new
					// RelationInfo equal to the ApprovalSetting entry is built on each call, and
					// other names get null.
					return new RelationInfo(Factory, typeof(GarvivexListApprovalSetting), typeof(GarvivexApprovalPeriod), "ApprovalSettingUid", "ApprovalSettingUid");
            }
            return null;
        }

        /// <inheritdoc/>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			// The switch has no cases, so this throws for every property name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
