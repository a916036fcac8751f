/*
 * Describes to the entity framework how RelCCSymptomHpiCategory rows map to objects: table name,
 * key, column names, .NET and database types, nullability, sizes and links to other tables. The
 * static arrays at the end back the list-valued properties, and the per-property switch methods
 * answer questions about one column by its name. WriteBasicSchema adds the columns and primary key
 * to a DataTable. WriteRelations then links that table to parent and child tables already in the
 * same DataSet, and it relies on those columns existing. GetRelationInfos and
 * GetPropertyRelationInfo describe the same links at the entity level.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiCategoryMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list; a null input yields an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<RelCCSymptomHpiCategory> entityList = new EntityObjectList<RelCCSymptomHpiCategory>();
            if (list != null) entityList.AddRange(list);
            return entityList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(RelCCSymptomHpiCategory);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelCCSymptomHpiCategory>);
			}
		}


		public override string TableName
		{
			get
			{
				return "RelCCSymptomHpiCategory";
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

		public override IDictionary<object, System.Type> ClassMaps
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

		/// <summary>
		/// Empty text here and null from ClassMapColumn are fixed values, the latter matching the
		/// null classMaps field.
		/// </summary>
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

		
		/// <summary>
		/// Only the one name listed in uniqueindexes is recognised; it returns the symptom and
		/// category key pair, and any other name gives null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				case "IX_RelCCSystemSymptomUid_HpiCategoryUid":
					return new String[] { "RelCCSystemSymptomUid", "HpiCategoryUid" };
			}
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds five entries keyed by the names in the relations array. The first four make this
		/// entity the child whose foreign key column has the same name in the parent. The last one
		/// makes it the parent of RelCCSymptomHpi, with no update rule and cascading delete, as
		/// WriteRelations does for the DataSet. Hashtable.Add throws on a repeated key.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(5);
			relationInfos.Add("AgeGroup", new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSymptomHpiCategory), "AgeGroupUid", "AgeGroupUid"));
			relationInfos.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(RelCCSymptomHpiCategory), "GenderUid", "GenderUid"));
			relationInfos.Add("HpiCategory", new RelationInfo(Factory, typeof(ListHpiCategory), typeof(RelCCSymptomHpiCategory), "HpiCategoryUid", "HpiCategoryUid"));
			relationInfos.Add("RelCCSystemSymptom", new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(RelCCSymptomHpiCategory), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid"));
			relationInfos.Add("RelCCSymptomHpiRelCCSymptomHpiCategory", new RelationInfo(Factory, typeof(RelCCSymptomHpiCategory), typeof(RelCCSymptomHpi), "RelCCSymptomHpiCategoryUid", "RelCCSymptomHpiCategoryUid", Rule.None, Rule.Cascade));
			return relationInfos;
		}

		/// <summary>
		/// New rows get Guid keys, matching the Guid type of RelCCSymptomHpiCategoryUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();	
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. AllowDBNull is set to true
		/// only on the six columns that IsRequired reports as not required, so the schema and that
		/// method agree.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			
			dataColumn = table.Columns.Add("RelCCSymptomHpiCategoryUid", typeof(Guid));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("RelCCSystemSymptomUid", typeof(Guid));
			dataColumn = table.Columns.Add("HpiCategoryUid", typeof(Guid));
			dataColumn = table.Columns.Add("DisplayOrder", typeof(Int32));
			dataColumn = table.Columns.Add("AgeGroupUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("GenderUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			// UserDefined is held as Int16 although GetPropertyTypeName reports TINYINT with
			// precision 3.
			dataColumn = table.Columns.Add("UserDefined", typeof(Int16));
			dataColumn = table.Columns.Add("NaturalLanguage", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("SingleSelect", typeof(Boolean));
			// Both override columns are plain strings in the table, while GetPropertyType exposes
			// them as KdbOverride and GetPropertyTypeName as XML.
			dataColumn = table.Columns.Add("ClinicCenterOverride", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ProviderOverride", typeof(String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// The key is set after all columns exist, because it looks the key column up by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["RelCCSymptomHpiCategoryUid"]};
		}


		/// <summary>
		/// Each DataRelation is added only if no relation with that name exists yet and the other
		/// table is already in the DataSet. This is needed because Relations.Add throws on a
		/// duplicate name, and the other table's columns are looked up directly. A link whose other
		/// table is still missing is not created by this call.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["ListAgeGroup*RelCCSymptomHpiCategory.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListAgeGroup*RelCCSymptomHpiCategory.AgeGroupUid", table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["AgeGroupUid"]);
				// With Rule.None, changing or deleting a referenced age group row is not
				// propagated to rows here; the same holds for gender and HPI category below.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListGender*RelCCSymptomHpiCategory.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListGender*RelCCSymptomHpiCategory.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListHpiCategory*RelCCSymptomHpiCategory.HpiCategoryUid"] == null && table.DataSet.Tables.Contains("ListHpiCategory"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListHpiCategory*RelCCSymptomHpiCategory.HpiCategoryUid", table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryUid"], table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["HpiCategoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["RelCCSystemSymptom*RelCCSymptomHpiCategory.RelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom"))
			{
				DataRelation relation = table.DataSet.Relations.Add("RelCCSystemSymptom*RelCCSymptomHpiCategory.RelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["RelCCSystemSymptomUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a RelCCSystemSymptom row in the DataSet also deletes its
				// RelCCSymptomHpiCategory rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			// This table is the parent here, so deleting one of its rows removes the linked
			// RelCCSymptomHpi rows.
			if(table.DataSet.Relations["RelCCSymptomHpiCategory*RelCCSymptomHpi.RelCCSymptomHpiCategoryUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpi"))
			{
				DataRelation relation = table.DataSet.Relations.Add("RelCCSymptomHpiCategory*RelCCSymptomHpi.RelCCSymptomHpiCategoryUid", table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["RelCCSymptomHpiCategoryUid"], table.DataSet.Tables["RelCCSymptomHpi"].Columns["RelCCSymptomHpiCategoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}


		/// <summary>
		/// Exact, case-sensitive linear search over the column names; null or unknown names return
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in Columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Seven properties are required, the same ones whose DataTable columns do not allow nulls;
		/// any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
				case "RelCCSymptomHpiCategoryUid":
					return true;
				case "RelCCSystemSymptomUid":
					return true;
				case "HpiCategoryUid":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "SingleSelect":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName) 
		{
			return false;
		}

		public override bool IsLargeProperty(string propName) 
		{
			return false;
		}

		/// <summary>
		/// NaturalLanguage is limited to 100 characters; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "NaturalLanguage":
					return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName) 
		{
			return -1;
		}

		/// <summary>
		/// DisplayOrder, an Int32, reports precision 10, and UserDefined reports 3; every other
		/// name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name, known or not, falls through
		/// to Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType defers to the base class for one.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "RelCCSymptomHpiCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "RelCCSystemSymptomUid":
					return "UNIQUEIDENTIFIER";
				case "HpiCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "AgeGroupUid":
					return "UNIQUEIDENTIFIER";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "NaturalLanguage":
					return "VARCHAR";
				case "SingleSelect":
					return "BIT";
				case "ClinicCenterOverride":
					return "XML";
				case "ProviderOverride":
					return "XML";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The two override properties map to KdbOverride objects even though their table columns
		/// hold strings.
		/// </summary>
		public override System.Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
				case "RelCCSymptomHpiCategoryUid":
					return typeof(Guid);
				case "RelCCSystemSymptomUid":
					return typeof(Guid);
				case "HpiCategoryUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(Int32);
				case "AgeGroupUid":
					return typeof(Guid);
				case "GenderUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(Int16);
				case "NaturalLanguage":
					return typeof(String);
				case "SingleSelect":
					return typeof(Boolean);
				case "ClinicCenterOverride":
					return typeof(KdbOverride);
				case "ProviderOverride":
					return typeof(KdbOverride);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns a new RelationInfo on each call with the same arguments used in
		/// GetRelationInfos, for the four foreign key columns only. The child link to
		/// RelCCSymptomHpi is not tied to a property here, so it and any other name give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
				case "AgeGroupUid":
					return new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSymptomHpiCategory), "AgeGroupUid", "AgeGroupUid");
				case "GenderUid":
					return new RelationInfo(Factory, typeof(ListGender), typeof(RelCCSymptomHpiCategory), "GenderUid", "GenderUid");
				case "HpiCategoryUid":
					return new RelationInfo(Factory, typeof(ListHpiCategory), typeof(RelCCSymptomHpiCategory), "HpiCategoryUid", "HpiCategoryUid");
				case "RelCCSystemSymptomUid":
					return new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(RelCCSymptomHpiCategory), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid");
			}
			return null;
		}

		/// <summary>
		/// The two XML override properties share one root element name; asking for any other
		/// property throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterOverride":
					return KdbOverrideBase.RootName;
				case "ProviderOverride":
					return KdbOverrideBase.RootName;
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = 
		{ 
			"RelCCSymptomHpiCategoryUid"
		};

		/// <summary>
		/// The order must match WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = 
		{ 
			"RelCCSymptomHpiCategoryUid", 
			"RelCCSystemSymptomUid", 
			"HpiCategoryUid", 
			"DisplayOrder", 
			"AgeGroupUid", 
			"GenderUid", 
			"UserDefined", 
			"NaturalLanguage", 
			"SingleSelect", 
			"ClinicCenterOverride", 
			"ProviderOverride", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};
		
		/// <summary>
		/// Holds the same thirteen names as columns.
		/// </summary>
		private static readonly string[] attributes =
		{ 
			"RelCCSymptomHpiCategoryUid", 
			"RelCCSystemSymptomUid", 
			"HpiCategoryUid", 
			"DisplayOrder", 
			"AgeGroupUid", 
			"GenderUid", 
			"UserDefined", 
			"NaturalLanguage", 
			"SingleSelect", 
			"ClinicCenterOverride", 
			"ProviderOverride", 
			"LastModifiedByUid", 
			"LastModifiedDate"
		};

		/// <summary>
		/// Each name must be a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations =
		{ 
			"AgeGroup", 
			"Gender", 
			"HpiCategory", 
			"RelCCSystemSymptom", 
			"RelCCSymptomHpiRelCCSymptomHpiCategory"
		};
		
		/// <summary>
		/// The name must match the case handled in GetUniqueIndexColumns.
		/// </summary>
		private static readonly string[] uniqueindexes = {"IX_RelCCSystemSymptomUid_HpiCategoryUid"};
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		private static readonly IDictionary<object, System.Type> classMaps = null;


	}
}
