/*
 * Describes the ViewSurvey view to the Neo mapping layer. It gives the view's seven columns with
 * their CLR and SQL type names, maximum sizes and precisions, which columns are required, and
 * SurveyUid as the single primary key. The static arrays are shared by every instance and returned
 * directly. WriteBasicSchema builds the DataTable layout. The switch-based lookups answer metadata
 * for a property name, and most return a default for names they do not know.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSurveyMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Null input yields an empty list; otherwise all items are copied in order.
			var entitylist = new EntityObjectList<ViewSurvey>();
			if (list != null)
			{
				entitylist.AddRange(list);
			}
			return entitylist;
		}

		public override Type ObjectType { get { return typeof(ViewSurvey); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewSurvey>); } }

		public override string TableName { get { return "ViewSurvey"; }	}
		/// <summary>
		/// These getters hand out the shared static arrays, so callers must not modify them.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marked as a view, not a UDF view, with none of the custom insert, update or delete
		/// commands.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		private static readonly string[] pkcolumns = new string[]
			{
				"SurveyUid"
			};

		/// <summary>
		/// Columns and attributes hold the same seven names in the same order. HasColumn checks
		/// this array only.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
				"SurveyUid",
				"ExternalId",
				"Name",
				"DisplayOrder",
				"UserDefined",
				"Notes",
				"Inactive"
			};

		private static readonly string[] attributes = new string[]
			{
				"SurveyUid",
				"ExternalId",
				"Name",
				"DisplayOrder",
				"UserDefined",
				"Notes",
				"Inactive"
			};

		private static readonly string[] relations = new string[]
			{
			};

		private static readonly string[] uniqueindexes = new string[]
			{
			};
		private static readonly string[] largeProperties = new string[]
			{
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary
		{
		};
		/// <summary>
		/// Returned as-is by ClassMaps; ClassMapColumn is null too.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		protected override IDictionary GetRelationInfos()
		{
			// A new empty table is created per call, because ViewSurvey has no relations.
			IDictionary result = new Hashtable(0);
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Creates a new initializer on each call.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn SurveyUidColumn = table.Columns.Add("SurveyUid", typeof(System.Guid));
			SurveyUidColumn.Unique = true;
			// Only ExternalId and Notes set AllowDBNull explicitly. The other columns keep the
			// DataColumn default, so required-ness is reported through IsRequired and IsComplete
			// rather than through this schema.
			DataColumn ExternalIdColumn = table.Columns.Add("ExternalId", typeof(string));
			ExternalIdColumn.AllowDBNull = true;
			DataColumn NameColumn = table.Columns.Add("Name", typeof(string));
			DataColumn DisplayOrderColumn = table.Columns.Add("DisplayOrder", typeof(int));
			DataColumn UserDefinedColumn = table.Columns.Add("UserDefined", typeof(short));
			DataColumn NotesColumn = table.Columns.Add("Notes", typeof(string));
			NotesColumn.AllowDBNull = true;
			DataColumn InactiveColumn = table.Columns.Add("Inactive", typeof(bool));

			// Assigning PrimaryKey makes SurveyUid unique and non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["SurveyUid"] };

		}

		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear search: "Name" matches, "name" does not.
			foreach (string check in columns)
			{
				if (check == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The five true cases are the same columns that ViewSurveyBase.IsComplete requires.
			// ExternalId, Notes and unknown names give false.
			switch (propName)
			{
				case "SurveyUid": return true;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "Inactive": return true;

				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			// Every name returns false, and so does IsLargeProperty below, which matches the empty
			// largeProperties array.
			switch (propName)
			{
				case "SurveyUid": return false;
				case "ExternalId": return false;
				case "Name": return false;
				case "DisplayOrder": return false;
				case "UserDefined": return false;
				case "Notes": return false;
				case "Inactive": return false;

				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				case "SurveyUid": return false;
				case "ExternalId": return false;
				case "Name": return false;
				case "DisplayOrder": return false;
				case "UserDefined": return false;
				case "Notes": return false;
				case "Inactive": return false;

				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// ExternalId is limited to 25 and Name to 100. All other columns, including the TEXT
			// column Notes, and any unknown name return -1.
			switch (propName)
			{
				case "SurveyUid": return -1;
				case "ExternalId": return 25;
				case "Name": return 100;
				case "DisplayOrder": return -1;
				case "UserDefined": return -1;
				case "Notes": return -1;
				case "Inactive": return -1;

				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "SurveyUid": return -1;
				case "ExternalId": return -1;
				case "Name": return -1;
				case "DisplayOrder": return -1;
				case "UserDefined": return -1;
				case "Notes": return -1;
				case "Inactive": return -1;

				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			// DisplayOrder reports precision 10 and UserDefined reports 3. Every other name gives
			// -1, as every name does for scale above.
			switch (propName)
			{
				case "SurveyUid": return -1;
				case "ExternalId": return -1;
				case "Name": return -1;
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				case "Notes": return -1;
				case "Inactive": return -1;

				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// The constant 0 converts to the enum's zero member for all names.
			switch (propName)
			{
				case "SurveyUid": return 0;
				case "ExternalId": return 0;
				case "Name": return 0;
				case "DisplayOrder": return 0;
				case "UserDefined": return 0;
				case "Notes": return 0;
				case "Inactive": return 0;

				default: return 0;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw ApplicationException here, while GetPropertyType below hands
			// them to the base class. For example, "UserDefined" maps to TINYINT in this table but
			// to short as its CLR type.
			switch (propName)
			{
				case "SurveyUid": return "UNIQUEIDENTIFIER";
				case "ExternalId": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SurveyUid": return typeof(System.Guid);
				case "ExternalId": return typeof(string);
				case "Name": return typeof(string);
				case "DisplayOrder": return typeof(int);
				case "UserDefined": return typeof(short);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);

				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// The only case is default, so every name returns null.
			switch (propName)
			{
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// There are no cases, so every name throws ApplicationException, including the
				// seven real columns.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
