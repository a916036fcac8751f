/*
 * Describes how RelFormTitleUserSetting objects map onto the RelFormTitleUserSetting table. That
 * covers its eight columns, its Guid primary key, the SQL and .NET types, which columns may be
 * null, and its two parent links to ListFormTitle and ListUserSetting. The static arrays are
 * shared by every instance, and the properties return them directly, so every caller gets the same
 * array objects. WriteBasicSchema builds the DataTable columns and key, and WriteRelations then
 * links that table to any parent tables already present in the same DataSet. The per-property
 * lookup methods answer by column name using case-sensitive string matches.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map class for EntityObjectMapGenerator.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFormTitleUserSettingMap : EntityMap
	{
		/// <summary>
		/// The lone key column; WriteBasicSchema also marks it unique and makes it the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{
			"FormTitleUserSettingUid"
		};
		/// <summary>
		/// HasColumn scans these names in this order; attributes below lists the same eight names.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{
			"FormTitleUserSettingUid",
			"FormTitleUid",
			"UserSettingUid",
			"Columns",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
		private static readonly string[] attributes = new string[] 
		{
			"FormTitleUserSettingUid",
			"FormTitleUid",
			"UserSettingUid",
			"Columns",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos, since both describe the same
		/// two parent links.
		/// </summary>
		private static readonly string[] relations = new string[] 
		{
			"FormTitle",
			"UserSetting"
		};
		private static readonly string[] uniqueindexes = new string[] 
		{
		};
		private static readonly string[] largeProperties = new string[]
		{
		};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// A null list yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelFormTitleUserSetting> etList = new EntityObjectList<RelFormTitleUserSetting>();
			if(list != null) { etList.AddRange(list); }
			return etList;
		}

		public override Type ObjectType
		{
			get { return typeof(RelFormTitleUserSetting); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelFormTitleUserSetting>); }
		}

		public override string TableName
		{
			get { return "RelFormTitleUserSetting"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Builds a fresh table on each call, sized for its two entries. Each RelationInfo pairs
		/// the parent type with this type and joins on the same-named Guid column in both tables.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new System.Collections.Hashtable(2);
			ht.Add("FormTitle", new RelationInfo(Factory, typeof(ListFormTitle), typeof(RelFormTitleUserSetting), "FormTitleUid", "FormTitleUid"));
			ht.Add("UserSetting", new RelationInfo(Factory, typeof(ListUserSetting), typeof(RelFormTitleUserSetting), "UserSettingUid", "UserSettingUid"));
			return ht;
		}
        /// <summary>
        /// New objects get their primary key from a freshly generated Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
		/// <summary>
		/// Columns must be added before PrimaryKey is set, because the key refers to
		/// FormTitleUserSettingUid by name. Each AllowDBNull line applies to the column added just
		/// before it, because col is reassigned on every Add. Only UserSettingUid, Columns and
		/// LastModifiedByUid are explicitly made nullable, and they are the same three that
		/// IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("FormTitleUserSettingUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("FormTitleUid", typeof(System.Guid));
			col = table.Columns.Add("UserSettingUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Columns", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["FormTitleUserSettingUid"] };
		}

		/// <summary>
		/// The table must already belong to a DataSet. Each link is added only if no relation with
		/// that name exists yet and the parent table is present, so repeated calls or a missing
		/// parent are skipped instead of adding a duplicate name, which DataRelationCollection
		/// rejects.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListFormTitle*RelFormTitleUserSetting.FormTitleUid"] == null
				&& table.DataSet.Tables.Contains("ListFormTitle"))
			{
				rel = table.DataSet.Relations.Add("ListFormTitle*RelFormTitleUserSetting.FormTitleUid", table.DataSet.Tables["ListFormTitle"].Columns["FormTitleUid"], table.DataSet.Tables["RelFormTitleUserSetting"].Columns["FormTitleUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListFormTitle row also deletes its child rows in this table, whereas
				// the ListUserSetting link below takes no action on its children.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListUserSetting*RelFormTitleUserSetting.UserSettingUid"] == null
				&& table.DataSet.Tables.Contains("ListUserSetting"))
			{
				rel = table.DataSet.Relations.Add("ListUserSetting*RelFormTitleUserSetting.UserSettingUid", table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"], table.DataSet.Tables["RelFormTitleUserSetting"].Columns["UserSettingUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Case-sensitive linear scan over the eight column names; a null or unknown name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The five required names are exactly the columns that WriteBasicSchema does not
		/// explicitly make nullable.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "FormTitleUserSettingUid":
					return true;
				case "FormTitleUid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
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
		/// No column declares a size limit, so -1 comes back for every name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only the TINYINT column reports a precision: 3 digits, enough for its 0 to 255 range.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database column type; Columns is XML in the database but a String in memory.
		/// An unknown name throws ApplicationException instead of falling back to the base class as
		/// GetPropertyType does.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FormTitleUserSettingUid":
					return "UNIQUEIDENTIFIER";
				case "FormTitleUid":
					return "UNIQUEIDENTIFIER";
				case "UserSettingUid":
					return "UNIQUEIDENTIFIER";
				case "Columns":
					return "XML";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FormTitleUserSettingUid":
					return typeof(System.Guid);
				case "FormTitleUid":
					return typeof(System.Guid);
				case "UserSettingUid":
					return typeof(System.Guid);
				case "Columns":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType (propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses;
		/// names that are not one of the two foreign keys return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "FormTitleUid") return new RelationInfo(Factory, typeof(ListFormTitle), typeof(RelFormTitleUserSetting), "FormTitleUid", "FormTitleUid");
			if (propName == "UserSettingUid") return new RelationInfo(Factory, typeof(ListUserSetting), typeof(RelFormTitleUserSetting), "UserSettingUid", "UserSettingUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{	
            throw new ApplicationException("Unable to find property " + propName);
		}
	}

}
