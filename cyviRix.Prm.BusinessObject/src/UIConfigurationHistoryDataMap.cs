/*
 * Maps UIConfigurationHistoryData entities onto a five-column table keyed by a GUID, giving the
 * entity framework the column lists and, for each property, its SQL type, .NET type, precision,
 * required flag and date handling. WriteBasicSchema builds the DataTable columns and primary key.
 * WriteRelations links that table to a UIConfigurationHistory table in the same DataSet by the
 * shared UIConfigurationHistoryDataUid column, with deletes cascading from this table to it.
 * GetRelationInfos describes the same link with the same rules for object navigation, and
 * GetPkInitializer supplies fresh GUID keys. Property-name lookups match names exactly and
 * case-sensitively.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Versioning;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UIConfigurationHistoryDataMap: Neo.Framework.EntityMap
	{

		#region EntityMap implementations

		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can enumerate the
		/// result without a check.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList ( System.Collections.Generic.IEnumerable< Neo.Core.IEntityObject > list )
		{
			Neo.Framework.EntityObjectList<UIConfigurationHistoryData> objList = new Neo.Framework.EntityObjectList<UIConfigurationHistoryData>();
			if ( list != null )
				objList.AddRange( list );

			return objList;
		}

		

		public override System.Type ObjectType
		{
			get { return typeof(cyviRix.Prm.BusinessObject.UIConfigurationHistoryData); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<UIConfigurationHistoryData>); }
		}

		public override System.String TableName
		{
			get { return "UIConfigurationHistoryData"; }
		}

		private static readonly string [] pkcolumns = new string [] {"UIConfigurationHistoryDataUid"};
		public override string [] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and Attributes hold the same five names in the same order, and HasColumn
		/// searches this array, so it has to stay in step with the switches below and with
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string [] columns = new string [] {"UIConfigurationHistoryDataUid","Data","UserDefined","LastModifiedByUid","LastModifiedDate"};
		public override string [] Columns
		{
			get { return columns; }
		}

		private static readonly string [] attributes = new string [] {"UIConfigurationHistoryDataUid","Data","UserDefined","LastModifiedByUid","LastModifiedDate"};
		public override string [] Attributes
		{
			get { return attributes; }
		}

		private static readonly string [] relations = new string [] {"UIConfigurationHistoryUIConfigurationHistoryData"};
		public override string [] Relations
		{
			get { return relations; }
		}

		private static readonly string [] uniqueindexes = new string [] {};

		private static readonly string [] largeProperties = new string [] {};
		public override string [] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();


		/// <summary>
		/// No class maps are defined, so ClassMaps and ClassMapColumn both return null rather than
		/// empty values.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get{ return classMaps; }
		}


		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override System.String DatabaseSuffix
		{
			get { return ""; }
		}

		public override System.String ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// No unique indexes are declared, so this returns null for any name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary returnMap = new Hashtable(1);
			// Links this entity to UIConfigurationHistory through UIConfigurationHistoryDataUid on
			// both sides, with no update rule and a cascading delete, the same rules
			// WriteRelations puts on the DataSet constraint.
			returnMap.Add("UIConfigurationHistoryUIConfigurationHistoryData", new RelationInfo(this.Factory, typeof(UIConfigurationHistoryData), typeof(UIConfigurationHistory), "UIConfigurationHistoryDataUid", "UIConfigurationHistoryDataUid", Rule.None, Rule.Cascade));
			return returnMap;
		}

		

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here must agree with GetPropertyType. Data and LastModifiedByUid, the two
		/// columns IsRequired reports as optional, are the ones explicitly marked nullable.
		/// </summary>
		protected override void WriteBasicSchema ( System.Data.DataTable table )
		{
			DataColumn attributeColumn;

			attributeColumn = table.Columns.Add( "UIConfigurationHistoryDataUid", typeof(System.Guid) );
			attributeColumn.Unique= true;

			attributeColumn = table.Columns.Add( "Data", typeof(System.String) );
			attributeColumn.AllowDBNull= true;

			// UserDefined is held as Int16 in memory, though GetPropertyTypeName reports TINYINT;
			// precision 3 in GetPropertyPrecision matches that type's 0 to 255 range.
			attributeColumn = table.Columns.Add( "UserDefined", typeof(System.Int16) );

			attributeColumn = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			attributeColumn.AllowDBNull= true;

			attributeColumn = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

			// Making the GUID column the primary key also makes ADO.NET reject null and duplicate
			// values in it, on top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[]{table.Columns["UIConfigurationHistoryDataUid"]};

		}

		protected override void WriteRelations ( System.Data.DataTable table )
		{
			// Both checks are needed: adding a relation under a name that already exists throws,
			// and if the UIConfigurationHistory table is not in this DataSet, no relation is
			// created.
			if (table.DataSet.Relations["UIConfigurationHistoryData*UIConfigurationHistory.UIConfigurationHistoryDataUid"] == null && table.DataSet.Tables.Contains("UIConfigurationHistory"))
			{
				// The first column is the parent, so UIConfigurationHistoryData rows are parents
				// and UIConfigurationHistory rows holding their UIConfigurationHistoryDataUid are
				// children; the parent is looked up by the table name UIConfigurationHistoryData,
				// not through the table argument.
				var uidConfigurationHistoryUidConfigurationHistoryData = table.DataSet.Relations.Add("UIConfigurationHistoryData*UIConfigurationHistory.UIConfigurationHistoryDataUid", table.DataSet.Tables["UIConfigurationHistoryData"].Columns["UIConfigurationHistoryDataUid"], table.DataSet.Tables["UIConfigurationHistory"].Columns["UIConfigurationHistoryDataUid"]);
				uidConfigurationHistoryUidConfigurationHistoryData.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a UIConfigurationHistoryData row also deletes the
				// UIConfigurationHistory rows that point at it, while a change to its key leaves
				// those rows untouched.
				uidConfigurationHistoryUidConfigurationHistoryData.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Ordinal, case-sensitive linear search of the five column names; for example, "data"
		/// returns false while "Data" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true only for UIConfigurationHistoryDataUid, UserDefined and LastModifiedDate;
		/// any other name, known or unknown, counts as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
			case "UIConfigurationHistoryDataUid":
				break;
			case "UserDefined":
				break;
			case "LastModifiedDate":
				break;
			default:
				return false;
			}
			return true;
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			default:
				return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			default:
				return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; all other names, including unknown ones, get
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

		/// <summary>
		/// Unlike GetPropertyType, which passes unknown names to the base map, this throws
		/// ApplicationException for any name outside the five columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationHistoryDataUid":
					return "UNIQUEIDENTIFIER";
				case "Data":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "UIConfigurationHistoryDataUid":
					return typeof(System.Guid);
				case "Data":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}

		}

		/// <summary>
		/// No property of this entity has an XML root name, so every call throws, whatever the
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

	}
}
