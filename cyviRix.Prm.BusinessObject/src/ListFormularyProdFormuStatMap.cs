using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{	
    /// <summary>
	///  A factory for displaying and storing a ListFormularyProdFormuStat instance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFormularyProdFormuStatMap : Neo.Framework.EntityMap
	{
        /// <summary>
		///  Returns an object list containing the objects in the <param>list</param>.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			var entityList = new Neo.Framework.EntityObjectList<ListFormularyProdFormuStat>();
			// A null list gives an empty list, not null.
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

        /// <summary>
		///  Returns the type of the object associated with this map.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ListFormularyProdFormuStat); } }

        /// <summary>
		///  Returns the type of the object list associated with this map.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListFormularyProdFormuStat>); } }

        /// <summary>
		///  Returns a string containing the database table name for this object type.
		/// </summary>
		public override string TableName { get { return "ListFormularyProdFormuStat"; } }

        /// <summary>
		///  Returns an array of strings containing the names of primary key columns for this object type.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
		///  Returns an array of strings containing the names of all the columns for this object type.
		/// </summary>
		public override string[] Columns { get { return columns; } }

        /// <summary>
		///  Returns an array of strings containing the names of all the properties supported by this map.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

        /// <summary>
		///  Returns an array of strings containing the names of all the relationships supported by this map.
		/// </summary>
		public override string[] Relations { get { return relations; } }

        /// <summary>
		///  Returns an array of strings containing the names of the large properties in this object type.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
		///  Returns the class maps associated with the object class type for this map.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        ///  Returns a boolean value indicating whether the table associated with this object is a view.
        /// </summary>
        public override bool IsView { get { return false; } }

        /// <summary>
        ///  Returns a boolean value indicating whether the view associated with this object is a udf view.
        /// </summary>
        public override bool IsUDFView { get { return false; } }

        /// <summary>
        ///  Returns a boolean value indicating whether the object uses a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }
        /// <summary>
        ///  Returns a boolean value indicating whether the object uses a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }
        /// <summary>
        ///  Returns a boolean value indicating whether the object uses a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        ///  Returns a string containing the database suffix if any.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        ///  Returns a string containing the name of the column which defines the class map if one is defined for this object type (classMaps is defined)
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        ///  Returns an array of strings containing the names of all the (non-primary key) unique indexes for this object type.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        ///  For the passed in unique index, returns an array of strings containing the names of the columns included in the index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // No unique indexes are declared (uniqueindexes is empty), so there are never any
            // columns to return for an index name.
            return null;
        }

        /// <summary>
        ///  Returns the extended properties (custom attributes) defined on the object type for this map.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        ///  Returns a dictionary mapping all relationships on this object type to relation info objects.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			// The capacity of 9 matches the nine names in the relations array. Every key added
			// here has to appear in that array and the other way round, because Relations exposes
			// the array and not the keys of this table.
			var iRelationInfos = new Hashtable(9);
			// Only this relation puts ListFormularyVendor on the parent side and omits the Rule
			// arguments. GetPropertyRelationInfo builds the same info for FormularyVendorUid, so
			// the two must be kept in step.
			iRelationInfos.Add("FormularyVendor", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(ListFormularyProdFormuStat), "FormularyVendorUid", "FormularyVendorUid"));
			iRelationInfos.Add("FormularyAlternativesNDCFormularyProdFormuStat", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyAlternativesNDC), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid", System.Data.Rule.None, System.Data.Rule.None));
			iRelationInfos.Add("FormularyCopaySummaryFormularyProdFormuStat", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyCopaySummary), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid", System.Data.Rule.None, System.Data.Rule.None));
			// The fourth argument is this table's key and the fifth is the FormularyOrg column
			// that refers to it. Swapping them would join on the wrong side.
			iRelationInfos.Add("FormularyOrgUnlistedBrandFormularyStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedBrandFormularyStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			iRelationInfos.Add("FormularyOrgUnlistedBrandOTCFormularyStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedBrandOTCFormularyStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			iRelationInfos.Add("FormularyOrgUnlistedGenericFormularyStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedGenericFormularyStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			iRelationInfos.Add("FormularyOrgUnlistedGenericOTCFormularyStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedGenericOTCFormularyStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			iRelationInfos.Add("FormularyOrgUnlistedSuppliesFormularyStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyOrg), "FormularyProdFormuStatUid", "UnlistedSuppliesFormularyStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			iRelationInfos.Add("FormularyProductNDCFormularyProdFormuStat", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyProductNDC), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid", System.Data.Rule.None, System.Data.Rule.None));
			return iRelationInfos;
		}

        /// <summary>
		///  Returns a pk initializer object.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New rows get their key from a newly generated GUID, not from the database. As a
			// result the key exists before the row is saved, and child rows can refer to it right
			// away.
			return new Neo.Framework.NewGuidPkInitializer();
		}

        /// <summary>
		///  Writes the basic schema for this object type to the supplied data table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The column order follows the columns array. Each column added here also needs
			// matching entries in GetPropertyType, GetPropertyTypeName and, where it applies,
			// IsRequired and GetPropertyMaxSize.
			DataColumn dataColumn = table.Columns.Add("FormularyProdFormuStatUid", typeof(Guid));
			// Unique is set before PrimaryKey is assigned on the last line. Assigning PrimaryKey
			// also enforces uniqueness and non-null on this column.
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			// Only ExternalID, FormularyStatus, Notes and LastModifiedByUid set AllowDBNull here,
			// and those are the properties IsRequired reports as false. Every other column is
			// listed in IsRequired as true.
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn = table.Columns.Add("FormularyVendorUid", typeof(Guid));
			dataColumn = table.Columns.Add("FormularyStatus", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PreferredSort", typeof(Int32));
			dataColumn = table.Columns.Add("UserDefined", typeof(Int16));
			dataColumn = table.Columns.Add("Notes", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// This single-column key must agree with pkcolumns and with the GUIDs that
			// GetPkInitializer issues.
			table.PrimaryKey = new DataColumn[] {table.Columns["FormularyProdFormuStatUid"]};
		}

        /// <summary>
		///  Writes the schema for the relations for this object type to the supplied data table.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Each relation is added only when it is not already in the DataSet and the other
			// table is loaded, so calling this once per table in any order never adds a duplicate
			// name. Relations to tables that are absent are skipped and simply not enforced.
			if (table.DataSet.Relations["ListFormularyVendor*ListFormularyProdFormuStat.FormularyVendorUid"] == null && table.DataSet.Tables.Contains("ListFormularyVendor"))
			{
				// The relation name must match the name checked on the line above, because the
				// duplicate test relies on the two strings being identical. Changing one without
				// the other makes a second call throw on the duplicate name.
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyVendor*ListFormularyProdFormuStat.FormularyVendorUid",
					table.DataSet.Tables["ListFormularyVendor"].Columns["FormularyVendorUid"], table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyVendorUid"]);
				// Rule.None means that changing or deleting a vendor row does not cascade into the
				// status rows here. The DataSet constraint rejects a change that leaves child rows
				// pointing at a missing parent, so child rows have to be moved or removed first.
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// This table is the parent here: FormularyAlternativesNDC rows reference
			// FormularyProdFormuStatUid. With Rule.None, deleting a status row that still has
			// alternatives fails under the DataSet constraint instead of cascading.
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyAlternativesNDC.FormularyProdFormuStatUid"] == null && table.DataSet.Tables.Contains("FormularyAlternativesNDC"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyAlternativesNDC.FormularyProdFormuStatUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyAlternativesNDC"].Columns["FormularyProdFormuStatUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyCopaySummary.FormularyProdFormuStatUid"] == null && table.DataSet.Tables.Contains("FormularyCopaySummary"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyCopaySummary.FormularyProdFormuStatUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyCopaySummary"].Columns["FormularyProdFormuStatUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Five relations link this table to FormularyOrg, one per unlisted status column. All
			// five share the same parent key, so each one needs its own distinct relation name.
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandFormularyStatusUid"] == null && table.DataSet.Tables.Contains("FormularyOrg"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandFormularyStatusUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyOrg"].Columns["UnlistedBrandFormularyStatusUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandOTCFormularyStatusUid"] == null && table.DataSet.Tables.Contains("FormularyOrg"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedBrandOTCFormularyStatusUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyOrg"].Columns["UnlistedBrandOTCFormularyStatusUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericFormularyStatusUid"] == null && table.DataSet.Tables.Contains("FormularyOrg"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericFormularyStatusUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyOrg"].Columns["UnlistedGenericFormularyStatusUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericOTCFormularyStatusUid"] == null && table.DataSet.Tables.Contains("FormularyOrg"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedGenericOTCFormularyStatusUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyOrg"].Columns["UnlistedGenericOTCFormularyStatusUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyOrg.UnlistedSuppliesFormularyStatusUid"] == null && table.DataSet.Tables.Contains("FormularyOrg"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyOrg.UnlistedSuppliesFormularyStatusUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyOrg"].Columns["UnlistedSuppliesFormularyStatusUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyProductNDC.FormularyProdFormuStatUid"] == null && table.DataSet.Tables.Contains("FormularyProductNDC"))
			{
				DataRelation kDataRelation = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyProductNDC.FormularyProdFormuStatUid",
					table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyProductNDC"].Columns["FormularyProdFormuStatUid"]);
				kDataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				kDataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

        /// <summary>
		///  Returns a boolean value indicating whether the passed in property corresponds to a database column.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is a case-sensitive linear search over eleven names. A property that differs
			// only in case reports false.
			foreach (string colName in columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}

        /// <summary>
		///  Returns a boolean value indicating whether the passed in property is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// These seven names are exactly the schema columns that do not set AllowDBNull. A
				// property that is missing from this list counts as optional.
				case "FormularyProdFormuStatUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "FormularyVendorUid":
					return true;
				case "PreferredSort":
					return true;
				case "UserDefined":
					return true;
				// LastModifiedDate is required even though its value uses ServerDateTime, as set
				// in GetPropertyDateTimeBehavior.
				case "LastModifiedDate":
					return true;

				default:
					return false;
			}
		}

        /// <summary>
		///  Returns a boolean value indicating whether the passed in property is considered hidden by this map.
		/// Hidden properties will not be displayed in default UI.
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
		///  Returns a boolean value indiating whether the passed in property is a large property.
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
		///  Returns the max size of the passed in property, or -1 if not applicable.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{

				// The sizes are character counts for the VARCHAR columns named in
				// GetPropertyTypeName. For example, FormularyStatus holds at most 2 characters, so
				// a value like "ABC" is over the limit. Notes is TEXT and has no size, so it falls
				// through to -1.
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "FormularyStatus":
					return 2;

				default:
					return -1;
			}
		}

        /// <summary>
		///  Returns the scale of the passed in property, or -1 if not applicable.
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
		///  Returns the precision of the passed in property, or -1 if not applicable.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

				// The precision is in decimal digits: 10 covers the INTEGER range. UserDefined is
				// a TINYINT (0 to 255, so 3 digits), but it is carried as a short in
				// GetPropertyType and as Int16 in the schema.
				case "PreferredSort":
					return 10;

				case "UserDefined":
					return 3;

				default:
					return -1;
			}
		}

        /// <summary>
		///  Returns the <see cref="Neo.Core.DateTimeBehavior" /> of the passed in property if applicable.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{

				case "LastModifiedDate":
					// The server supplies this timestamp instead of the client clock. Other
					// DateTime properties would default to None.
					return Neo.Core.DateTimeBehavior.None;

				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}		

        /// <summary>
		///  Returns the type name of the passed in property used by databases.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FormularyProdFormuStatUid":
					return "UNIQUEIDENTIFIER";

				case "ExternalID":
					return "VARCHAR";

				case "Inactive":
					return "BIT";

				case "Name":
					return "VARCHAR";

				case "FormularyVendorUid":
					return "UNIQUEIDENTIFIER";

				case "FormularyStatus":
					return "VARCHAR";

				case "PreferredSort":
					return "INTEGER";

				case "UserDefined":
					return "TINYINT";

				case "Notes":
					return "TEXT";

				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate":
					return "DATETIME";

				// Names that are not mapped throw an exception here, whereas GetPropertyType hands
				// them to the base class. Callers must pass one of the eleven column names.
				default:
					// The exception message contains the requested name, so it shows exactly which
					// lookup failed.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		///  Returns the type of the passed in mapped property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FormularyProdFormuStatUid":
					return typeof(Guid);

				case "ExternalID":
					return typeof(string);

				case "Inactive":
					return typeof(bool);

				case "Name":
					return typeof(string);

				case "FormularyVendorUid":
					return typeof(Guid);

				case "FormularyStatus":
					return typeof(string);

				case "PreferredSort":
					return typeof(int);				

				case "UserDefined":
					return typeof(short);				

				case "Notes":
					return typeof(string);

				case "LastModifiedByUid":
					return typeof(Guid);

				case "LastModifiedDate":
					return typeof(DateTime);				

				default:
					return base.GetPropertyType(propName);
			}
		}

        /// <summary>
		///  Returns the relationship info object for the passed in property if this is a property that fetches an object based on a relationship.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

				case "FormularyVendorUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormularyVendor), typeof(ListFormularyProdFormuStat), "FormularyVendorUid", "FormularyVendorUid");

				default:
					return null;
			}
		}

        /// <summary>
		///  Returns the xml root name to use given the mapped property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property has an XML root name, so every call throws.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
        ///<summary>
        /// This is the default constructor
        ///</summary>
        public ListFormularyProdFormuStatMap()
		{
		}

        private static readonly string[] pkcolumns = new string[] { "FormularyProdFormuStatUid" };
		/// <summary>
		/// The columns and attributes arrays hold the same eleven names in the same order. Keep
		/// them identical when adding a property.
		/// </summary>
		private static readonly string[] columns = new string[] { "FormularyProdFormuStatUid", "ExternalID", "Inactive", "Name", "FormularyVendorUid", "FormularyStatus", "PreferredSort", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "FormularyProdFormuStatUid", "ExternalID", "Inactive", "Name", "FormularyVendorUid", "FormularyStatus", "PreferredSort", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The order and names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "FormularyVendor", "FormularyAlternativesNDCFormularyProdFormuStat", "FormularyCopaySummaryFormularyProdFormuStat", "FormularyOrgUnlistedBrandFormularyStatus", "FormularyOrgUnlistedBrandOTCFormularyStatus", "FormularyOrgUnlistedGenericFormularyStatus", "FormularyOrgUnlistedGenericOTCFormularyStatus", "FormularyOrgUnlistedSuppliesFormularyStatus", "FormularyProductNDCFormularyProdFormuStat" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// This dictionary is static and shared, so anything added to it affects every instance of
        /// this map.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// ClassMaps is null, and ClassMapColumn is null as well, so this type has no class-map
        /// discrimination.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
	}
}
