/*
 * Describes to the Neo entity layer how RelPETemplateDescription rows map onto a table of the same
 * name: which columns and primary key it has, how an in-memory DataTable for it is built, and
 * which five parent entities its foreign-key columns point to. The column and relation names
 * appear in several parallel places: the string arrays, WriteBasicSchema, the per-property switch
 * methods, GetRelationInfos and GetPropertyRelationInfo. These places must be edited together when
 * a column is added or renamed. WriteBasicSchema only creates the columns. WriteRelations then
 * links them to parent tables that are already in the same DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	/// <summary>
	/// Metadata map for one entity type. It holds no per-instance state: every array and dictionary
	/// it returns is a static field shared by all instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateDescriptionMap : EntityMap
	{
		#region EntityMap implementation
		/// <summary>
		/// Wraps any sequence of entity objects in a typed EntityObjectList. A null argument yields
		/// an empty list rather than null, so callers can iterate the result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			EntityObjectList<RelPETemplateDescription> dataList = new EntityObjectList<RelPETemplateDescription>();
			if (list != null) dataList.AddRange(list);
			return dataList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(RelPETemplateDescription);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelPETemplateDescription>);
			}
		}

		public override string TableName
		{
			get
			{
				return "RelPETemplateDescription";
			}
		}

		/// <summary>
		/// The key is the single GUID column, the same one WriteBasicSchema marks unique and sets
		/// as the table's PrimaryKey.
		/// </summary>
		static readonly string[] pkcolumns = new string[] {
			"RelPETemplateDescriptionUid"
		};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Column order here matches the order WriteBasicSchema adds columns to the DataTable.
		/// HasColumn searches this array, so a name missing here is reported as not a column.
		/// </summary>
		static readonly string[] columns = new string[] {
			"RelPETemplateDescriptionUid",
			"RelPETemplateSymptomUid",
			"PEDescriptionUid",
			"RelEMKeyComponentBulletUid",
			"DisplayOrder",
			"AgeGroupUid",
			"GenderUid",
			"NormalFlag",
			"DefaultFlag",
			"CountAsBullet",
			"UserDefined",
			"ClinicCenterOverride",
			"ProviderOverride",
			"SnomedConceptID",
			"DescriptionUid",
			"LifeLong",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Property names are identical to the column names, in the same order, so a property name
		/// can be used directly as a column name.
		/// </summary>
		static readonly string[] attributes = new string[] {
			"RelPETemplateDescriptionUid",
			"RelPETemplateSymptomUid",
			"PEDescriptionUid",
			"RelEMKeyComponentBulletUid",
			"DisplayOrder",
			"AgeGroupUid",
			"GenderUid",
			"NormalFlag",
			"DefaultFlag",
			"CountAsBullet",
			"UserDefined",
			"ClinicCenterOverride",
			"ProviderOverride",
			"SnomedConceptID",
			"DescriptionUid",
			"LifeLong",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// These names must match the keys that GetRelationInfos adds. Each one is the parent
		/// entity reached through one of the five foreign-key columns.
		/// </summary>
		static readonly string[] relations = new string[] {
			"AgeGroup",
			"Gender",
			"PEDescription",
			"RelEMKeyComponentBullet",
			"RelPETemplateSymptom"
		};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Empty, so no unique index is declared. Consistent with this, GetUniqueIndexColumns
		/// returns null for any name.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] {
		};
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		static readonly string[] largeProperties = new string[] {
		};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#region Class Maps

		/// <summary>
		/// Null because the table has no class-map column (ClassMapColumn is also null), so every
		/// row maps to RelPETemplateDescription.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		#endregion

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

		#region Relationships
		/// <summary>
		/// Builds a fresh table of five RelationInfo entries keyed by the names in the relations
		/// array. The arguments are parent type, child type, parent key column and child
		/// foreign-key column. Hashtable.Add throws on a duplicate key, so each relation name may
		/// appear only once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new System.Collections.Hashtable(5);
			relInfos.Add( "AgeGroup", new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateDescription), "AgeGroupUid", "AgeGroupUid"));
			relInfos.Add( "Gender", new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateDescription), "GenderUid", "GenderUid"));
			relInfos.Add( "PEDescription", new RelationInfo(Factory, typeof(ListPEDescription), typeof(RelPETemplateDescription), "PEDescriptionUid", "PEDescriptionUid"));
			relInfos.Add( "RelEMKeyComponentBullet", new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(RelPETemplateDescription), "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid"));
			relInfos.Add( "RelPETemplateSymptom", new RelationInfo(Factory, typeof(RelPETemplateSymptom), typeof(RelPETemplateDescription), "RelPETemplateSymptomUid", "RelPETemplateSymptomUid"));
			return relInfos;
        }
		#endregion
		/// <summary>
		/// New rows get their primary key from a newly generated GUID, matching the Guid type of
		/// RelPETemplateDescriptionUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region WriteSchemas

		#region WriteBasicSchema
		/// <summary>
		/// Column types here are the CLR storage types. The two override columns are stored as
		/// string, while GetPropertyType reports KdbOverridePE for them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelPETemplateDescriptionUid", typeof(System.Guid));
			// Setting PrimaryKey at the end also enforces uniqueness on this column; the explicit
			// flag keeps it unique as soon as the column is added.
			column.Unique = true;
			column = table.Columns.Add("RelPETemplateSymptomUid", typeof(System.Guid));
			column = table.Columns.Add("PEDescriptionUid", typeof(System.Guid));
			column = table.Columns.Add("RelEMKeyComponentBulletUid", typeof(System.Guid));
			// Each AllowDBNull = true in this method falls on a column for which IsRequired
			// returns false.
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("NormalFlag", typeof(bool));
			column = table.Columns.Add("DefaultFlag", typeof(bool));
			column = table.Columns.Add("CountAsBullet", typeof(bool));
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("ClinicCenterOverride", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderOverride", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SnomedConceptID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LifeLong", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// LastModifiedDate is required and is set on save, through
			// DateTimeBehavior.None.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Must run after all columns are added, because it looks the key column up by name in
			// table.Columns.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelPETemplateDescriptionUid"]
			};
		}

		#endregion

		#region WriteRelations
		/// <summary>
		/// Each block runs only if its relation name is not yet in the DataSet and the parent table
		/// is already there. Calling this again, or before a parent table is loaded, therefore
		/// neither throws nor adds a duplicate; relations to parents added later are created on a
		/// later call. Names follow "ParentTable*ChildTable.Column". The child column is looked up
		/// by the table name "RelPETemplateDescription" in table.DataSet, which must not be null.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListAgeGroup*RelPETemplateDescription.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup"))
			{
				relation = table.DataSet.Relations.Add("ListAgeGroup*RelPETemplateDescription.AgeGroupUid",
					table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"],
					table.DataSet.Tables["RelPETemplateDescription"].Columns["AgeGroupUid"]);
				// Rule.None means a parent key change or deletion takes no action on these child
				// rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListGender*RelPETemplateDescription.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelPETemplateDescription.GenderUid",
					table.DataSet.Tables["ListGender"].Columns["GenderUid"],
					table.DataSet.Tables["RelPETemplateDescription"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPEDescription*RelPETemplateDescription.PEDescriptionUid"] == null && table.DataSet.Tables.Contains("ListPEDescription"))
			{
				relation = table.DataSet.Relations.Add("ListPEDescription*RelPETemplateDescription.PEDescriptionUid",
					table.DataSet.Tables["ListPEDescription"].Columns["PEDescriptionUid"],
					table.DataSet.Tables["RelPETemplateDescription"].Columns["PEDescriptionUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// Cascade: deleting a PEDescription row in the DataSet also deletes the rows
					// here that reference it. By contrast, the age-group, gender and bullet links
					// use Rule.None for deletes.
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["RelEMKeyComponentBullet*RelPETemplateDescription.RelEMKeyComponentBulletUid"] == null && table.DataSet.Tables.Contains("RelEMKeyComponentBullet"))
			{
				relation = table.DataSet.Relations.Add("RelEMKeyComponentBullet*RelPETemplateDescription.RelEMKeyComponentBulletUid",
					table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["RelEMKeyComponentBulletUid"],
					table.DataSet.Tables["RelPETemplateDescription"].Columns["RelEMKeyComponentBulletUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["RelPETemplateSymptom*RelPETemplateDescription.RelPETemplateSymptomUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSymptom"))
			{
				relation = table.DataSet.Relations.Add("RelPETemplateSymptom*RelPETemplateDescription.RelPETemplateSymptomUid",
					table.DataSet.Tables["RelPETemplateSymptom"].Columns["RelPETemplateSymptomUid"],
					table.DataSet.Tables["RelPETemplateDescription"].Columns["RelPETemplateSymptomUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					// As with PEDescription, deleting a parent symptom row cascades to its
					// description rows in the DataSet.
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		#endregion

		#endregion

		#region Property Metadata

		/// <summary>
		/// Linear, case-sensitive search of the columns array. For example, "DisplayOrder" returns
		/// true, but "displayorder" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) return true;
			return false;
		}

		/// <summary>
		/// Ten properties are required: the primary key, the two mandatory foreign keys,
		/// DisplayOrder, the four flags, UserDefined and LastModifiedDate. Unknown names fall to
		/// the default case and return false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelPETemplateDescriptionUid":
					return true;
				case "RelPETemplateSymptomUid":
					return true;
				case "PEDescriptionUid":
					return true;
				case "DisplayOrder":
					return true;
				case "NormalFlag":
					return true;
				case "DefaultFlag":
					return true;
				case "CountAsBullet":
					return true;
				case "UserDefined":
					return true;
				case "LifeLong":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden; any name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Agrees with the empty largeProperties array: every name returns false.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}


		/// <summary>
		/// Only SnomedConceptID has a length limit (50), matching its VARCHAR type. Every other
		/// name, including the XML override columns, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "SnomedConceptID":
					return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property declares a scale, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Digits of precision: 10 for the INTEGER DisplayOrder and 3 for the TINYINT UserDefined.
		/// Everything else returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every property, including
		/// LastModifiedDate, gets the same behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type name for each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class, so callers must pass names
		/// from the columns array.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelPETemplateDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "RelPETemplateSymptomUid":
					return "UNIQUEIDENTIFIER";
				case "PEDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "RelEMKeyComponentBulletUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "AgeGroupUid":
					return "UNIQUEIDENTIFIER";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "NormalFlag":
					return "BIT";
				case "DefaultFlag":
					return "BIT";
				case "CountAsBullet":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "ClinicCenterOverride":
					return "XML";
				case "ProviderOverride":
					return "XML";
				case "SnomedConceptID":
					return "VARCHAR";
				case "DescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "LifeLong":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// For a name outside the eighteen columns, the result comes from the base EntityMap
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelPETemplateDescriptionUid":
					return typeof(System.Guid);
				case "RelPETemplateSymptomUid":
					return typeof(System.Guid);
				case "PEDescriptionUid":
					return typeof(System.Guid);
				case "RelEMKeyComponentBulletUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(int);
				case "AgeGroupUid":
					return typeof(System.Guid);
				case "GenderUid":
					return typeof(System.Guid);
				case "NormalFlag":
					return typeof(bool);
				case "DefaultFlag":
					return typeof(bool);
				case "CountAsBullet":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "ClinicCenterOverride":
					// The XML override columns surface as KdbOverridePE objects, while the
					// DataTable column holds a string. GetXmlPropertyRootName supplies the root
					// element name for them.
					return typeof(KdbOverridePE);
				case "ProviderOverride":
					return typeof(KdbOverridePE);
				case "SnomedConceptID":
					return typeof(string);
				case "DescriptionUid":
					return typeof(System.Guid);
				case "LifeLong":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching entry
		/// from GetRelationInfos. Non-foreign-key names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "AgeGroupUid":
					return new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelPETemplateDescription), "AgeGroupUid", "AgeGroupUid");
				case "GenderUid":
					return new RelationInfo(Factory, typeof(ListGender), typeof(RelPETemplateDescription), "GenderUid", "GenderUid");
				case "PEDescriptionUid":
					return new RelationInfo(Factory, typeof(ListPEDescription), typeof(RelPETemplateDescription), "PEDescriptionUid", "PEDescriptionUid");
				case "RelEMKeyComponentBulletUid":
					return new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(RelPETemplateDescription), "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");
				case "RelPETemplateSymptomUid":
					return new RelationInfo(Factory, typeof(RelPETemplateSymptom), typeof(RelPETemplateDescription), "RelPETemplateSymptomUid", "RelPETemplateSymptomUid");
				default:
					return null;
			}
		}
		/// <summary>
		/// Only the two XML override columns have a root name, and both use KdbOverridePE.RootName.
		/// Any other name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "ClinicCenterOverride":
					return KdbOverridePE.RootName;
				case "ProviderOverride":
					return KdbOverridePE.RootName;
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

		#endregion
	}
}
