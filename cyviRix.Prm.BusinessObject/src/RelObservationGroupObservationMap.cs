/*
 * Supplies the table metadata that the data layer uses for RelObservationGroupObservation rows:
 * the column, key and relation name arrays, the lookups that answer questions about one property
 * by name, and the code that builds the matching DataTable. The name arrays, the class-map
 * dictionary and the extended-property dictionary are static, so all instances of the map share
 * them. WriteBasicSchema must run before WriteRelations, because WriteRelations finds this table's
 * foreign-key columns by name in the DataSet. The relation names in the relations array,
 * GetRelationInfos and WriteRelations all use the same four parents: CaseType, Observation,
 * ObservationGroup and Specialty.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Xml.XPath;
	[ExcludeFromCodeCoverage]
	public class RelObservationGroupObservationMap : EntityMap
	{
		#region Create List Method
		/// <summary>
		/// Returns a list typed for this entity. A null input gives an empty list, never null, so
		/// callers can enumerate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelObservationGroupObservation> eo = new EntityObjectList<RelObservationGroupObservation>();
			if (list != null)
				eo.AddRange(list);
			return eo;
		}
		#endregion
		#region Class Method
		#region ObjectType
		public override Type ObjectType
		{
			get
			{
				return typeof(RelObservationGroupObservation);
			}
		}
		#endregion
		#region ObjectTypeList
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelObservationGroupObservation>);
			}
		}
		#endregion
		#region TableName
		public override string TableName
		{
			get
			{
				return "RelObservationGroupObservation";
			}
		}
		#endregion
		#region PrimaryKeyColumns
		/// <summary>
		/// The key is the single Guid column. The getter returns this same array, so a caller that
		/// changes an element changes it for every instance of the map.
		/// </summary>
		static readonly string[] pkcolumns =
			new string[]{"RelObservationGroupObservationUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		#endregion
		#region Columns
		/// <summary>
		/// Keeps the same names in the same order as the attributes array and as the columns that
		/// WriteBasicSchema adds. HasColumn searches this array.
		/// </summary>
		static readonly string[] columns =
			new string[]{"RelObservationGroupObservationUid", "CaseTypeUid", "ObservationGroupUid", "ObservationUid", "SpecialtyUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		#endregion
		#region Attributes
		/// <summary>
		/// Matches the columns array entry for entry, so each property name is also its column
		/// name.
		/// </summary>
		static readonly string[] attributes =
			new string[]{"RelObservationGroupObservationUid", "CaseTypeUid", "ObservationGroupUid", "ObservationUid", "SpecialtyUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		#endregion

		#region Relations
		/// <summary>
		/// These names are the keys that GetRelationInfos uses. GetPropertyRelationInfo is keyed by
		/// the foreign-key column names instead.
		/// </summary>
		static readonly string[] relations =
			new string[]{"CaseType", "Observation", "ObservationGroup", "Specialty"};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		#endregion
		#region UniqueIndexes
		/// <summary>
		/// Empty, which agrees with GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		static readonly string[] uniqueindexes =
			new string[0];
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		#endregion
		#region LargeProperties
		static readonly string[] largeProperties =
			new string[0];
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		#endregion
		#region ClassMaps
		/// <summary>
		/// Holds null rather than an empty dictionary, and ClassMapColumn is also null. Callers
		/// must check for null before they look anything up.
		/// </summary>
		static readonly IDictionary<object,Type> classMaps = null;
		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		#endregion
		#region IsView
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region IsUDFView
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region CustomUpdateCommand
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region CustomInsertCommand
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region CustomDeleteCommand
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region DatabaseSuffix
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		#endregion
		#region ClassMapColumn
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		#endregion
		#region GetUniqueIndexColumns
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		#endregion
		#region ExtendedProperties
		/// <summary>
		/// Starts empty and is shared by every instance. The getter returns this same mutable
		/// dictionary, so any entry a caller adds is seen by all instances.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion
		#region GetRelationInfos
		/// <summary>
		/// Builds one RelationInfo for each parent. Each links a List* parent type to this entity
		/// through a Guid column that has the same name on both sides. The capacity of 4 matches
		/// the four entries, and Hashtable.Add would throw if a key were repeated.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(4);
			ht.Add("CaseType", new RelationInfo(Factory, typeof(ListCaseType), typeof(RelObservationGroupObservation), "CaseTypeUid", "CaseTypeUid"));
			ht.Add("Observation", new RelationInfo(Factory, typeof(ListObservation), typeof(RelObservationGroupObservation), "ObservationUid", "ObservationUid"));
			ht.Add("ObservationGroup", new RelationInfo(Factory, typeof(ListObservationGroup), typeof(RelObservationGroupObservation), "ObservationGroupUid", "ObservationGroupUid"));
			ht.Add("Specialty", new RelationInfo(Factory, typeof(ListSpecialty), typeof(RelObservationGroupObservation), "SpecialtyUid", "SpecialtyUid"));
			return ht;
		}
		#endregion
		#region GetPkInitializer
		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new initializer object on each call.
			return new NewGuidPkInitializer();
		}
		#endregion
		#region WriteSchema
		#region WriteBasicTableSchema
		/// <summary>
		/// Adds the columns in the order of the columns array. AllowDBNull is set to true on the
		/// four parent keys and on LastModifiedByUid, the same columns that IsRequired reports as
		/// not required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c = null;
			c = table.Columns.Add("RelObservationGroupObservationUid", typeof(System.Guid));
			// With this flag, adding a second row with the same key Guid throws a
			// ConstraintException.
			c.Unique = true;
			c = table.Columns.Add("CaseTypeUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ObservationGroupUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ObservationUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("SpecialtyUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("DisplayOrder", typeof(int));
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			// The primary key is set only after all columns exist. Setting it also makes the key
			// column non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelObservationGroupObservationUid"] };
		}
		#endregion
		#region WriteRelations
		/// <summary>
		/// Each relation is added only if no relation with that name exists and the parent table is
		/// already in the DataSet. A repeated call therefore adds no duplicates, and a later call
		/// adds any relation whose parent table was missing before. The table must belong to a
		/// DataSet and be registered under the name RelObservationGroupObservation, because the
		/// child columns are looked up by that name and not through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel = null;
			if (table.DataSet.Relations["ListCaseType*RelObservationGroupObservation.CaseTypeUid"] == null && table.DataSet.Tables.Contains("ListCaseType"))
			{
				rel = table.DataSet.Relations.Add("ListCaseType*RelObservationGroupObservation.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"], table.DataSet.Tables["RelObservationGroupObservation"].Columns["CaseTypeUid"]);
				// With both rules set to None, an update or delete of a CaseType parent row is not
				// passed on to the link rows that refer to it.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListObservation*RelObservationGroupObservation.ObservationUid"] == null && table.DataSet.Tables.Contains("ListObservation"))
			{
				rel = table.DataSet.Relations.Add("ListObservation*RelObservationGroupObservation.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelObservationGroupObservation"].Columns["ObservationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means that deleting an Observation row in the DataSet also deletes its
				// link rows. ObservationGroup works the same way, while CaseType and Specialty do
				// not cascade.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListObservationGroup*RelObservationGroupObservation.ObservationGroupUid"] == null && table.DataSet.Tables.Contains("ListObservationGroup"))
			{
				rel = table.DataSet.Relations.Add("ListObservationGroup*RelObservationGroupObservation.ObservationGroupUid", table.DataSet.Tables["ListObservationGroup"].Columns["ObservationGroupUid"], table.DataSet.Tables["RelObservationGroupObservation"].Columns["ObservationGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListSpecialty*RelObservationGroupObservation.SpecialtyUid"] == null && table.DataSet.Tables.Contains("ListSpecialty"))
			{
				rel = table.DataSet.Relations.Add("ListSpecialty*RelObservationGroupObservation.SpecialtyUid", table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], table.DataSet.Tables["RelObservationGroupObservation"].Columns["SpecialtyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		#endregion
		#region HasColumn
		/// <summary>
		/// Does a linear, case-sensitive ordinal search of the columns. For example, "DisplayOrder"
		/// returns true, while "displayorder" or null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName)
					return true;
			return false;
		}
		#endregion
		#region IsRequired
		/// <summary>
		/// Only the five columns that are not nullable in the schema are required. Unknown names
		/// and the nullable Guid columns return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case @"RelObservationGroupObservationUid":
					return true;
				case @"DisplayOrder":
					return true;
				case @"Inactive":
					return true;
				case @"LastModifiedDate":
					return true;
				case @"UserDefined":
					return true;
			}
			return false;
		}
		#endregion
		#region IsHidden
		/// <summary>
		/// The switch has no cases, so this returns false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		#endregion
		#region IsLargeProperty
		/// <summary>
		/// Returns false for every name, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		#endregion
		#region GetPropertyMaxSize
		/// <summary>
		/// Returns -1 for every name, including the integer columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		#endregion
		#region GetPropertyScale
		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		#endregion
		#region GetPropertyPrecision
		/// <summary>
		/// Returns 10 for DisplayOrder (INTEGER) and 3 for UserDefined (TINYINT). Every other name
		/// gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case @"DisplayOrder":
					return 10;
				case @"UserDefined":
					return 3;
			}
			return -1;
		}
		#endregion
		#region GetPropertyDateTimeBehavior
		/// <summary>
		/// Only LastModifiedDate is marked as date-only. All other names get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case @"LastModifiedDate":
					return DateTimeBehavior.DateOnly;
			}
			return DateTimeBehavior.None;
		}
		#endregion
		#region GetPropertyTypeName
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType hands unknown
		/// names to the base class. UserDefined is reported as TINYINT, while GetPropertyType and
		/// the DataTable use Int16 for it.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case @"RelObservationGroupObservationUid":
					return "UNIQUEIDENTIFIER";
				case @"CaseTypeUid":
					return "UNIQUEIDENTIFIER";
				case @"ObservationGroupUid":
					return "UNIQUEIDENTIFIER";
				case @"ObservationUid":
					return "UNIQUEIDENTIFIER";
				case @"SpecialtyUid":
					return "UNIQUEIDENTIFIER";
				case @"DisplayOrder":
					return "INTEGER";
				case @"Inactive":
					return "BIT";
				case @"LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case @"LastModifiedDate":
					return "DATETIME";
				case @"UserDefined":
					return "TINYINT";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#region GetPropertyType
		/// <summary>
		/// These types match the column types that WriteBasicSchema adds. Any name not listed here
		/// is resolved by the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"RelObservationGroupObservationUid":
					return typeof(Guid);
				case @"CaseTypeUid":
					return typeof(Guid);
				case @"ObservationGroupUid":
					return typeof(Guid);
				case @"ObservationUid":
					return typeof(Guid);
				case @"SpecialtyUid":
					return typeof(Guid);
				case @"DisplayOrder":
					return typeof(int);
				case @"Inactive":
					return typeof(bool);
				case @"LastModifiedByUid":
					return typeof(Guid);
				case @"LastModifiedDate":
					return typeof(DateTime);
				case @"UserDefined":
					return typeof(System.Int16);
			}
			return base.GetPropertyType(propName);
		}
		#endregion
		#region GetPropertyRelationInfo
		/// <summary>
		/// Looks up the relation by foreign-key column name, not by relation name, and builds a new
		/// RelationInfo on each call. Non-key properties, including LastModifiedByUid, return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case @"CaseTypeUid":
					return new RelationInfo(Factory, typeof(ListCaseType), typeof(RelObservationGroupObservation), "CaseTypeUid", "CaseTypeUid");
				case @"ObservationUid":
					return new RelationInfo(Factory, typeof(ListObservation), typeof(RelObservationGroupObservation), "ObservationUid", "ObservationUid");
				case @"ObservationGroupUid":
					return new RelationInfo(Factory, typeof(ListObservationGroup), typeof(RelObservationGroupObservation), "ObservationGroupUid", "ObservationGroupUid");
				case @"SpecialtyUid":
					return new RelationInfo(Factory, typeof(ListSpecialty), typeof(RelObservationGroupObservation), "SpecialtyUid", "SpecialtyUid");
			}
			return null;
		}
		#endregion
		#region GetXmlPropertyRootName
		/// <summary>
		/// Throws ApplicationException for every name, including valid column names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#endregion
	}
}
