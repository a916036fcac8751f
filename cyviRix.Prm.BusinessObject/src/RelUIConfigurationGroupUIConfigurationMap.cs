/*
 * Describes to the base mapper how link rows pairing a group configuration with a UI configuration
 * sit in a table, and answers per-property metadata questions by name. The static name arrays, the
 * DataTable schema built in WriteBasicSchema, and the switch statements all list the same seven
 * columns, so a column change has to be made in each of them. The two relations appear in four
 * places: the relations array, GetRelationInfos, GetPropertyRelationInfo and WriteRelations.
 * WriteRelations links this table to its two list tables only once both are in the same DataSet.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	//Automatically generated class please do not modify
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	public class RelUIConfigurationGroupUIConfigurationMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema marks it Unique and sets it as the table's
		/// PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = {
			"RelUIConfigurationGroupUIConfigurationUid"
		};
		/// <summary>
		/// Same seven names in the same order as attributes; HasColumn searches only this array, so
		/// a name missing here reports false even if a switch below handles it.
		/// </summary>
		private static readonly string[] columns = {
			"RelUIConfigurationGroupUIConfigurationUid","GroupUIConfigurationUid","UIConfigurationUid","DisplayOrder","UserDefined","LastModifiedByUid","LastModifiedDate"
		};
		private static readonly string[] attributes = {
			"RelUIConfigurationGroupUIConfigurationUid","GroupUIConfigurationUid","UIConfigurationUid","DisplayOrder","UserDefined","LastModifiedByUid","LastModifiedDate"
		};
		/// <summary>
		/// These names are the keys GetRelationInfos uses in its hashtable.
		/// </summary>
		private static readonly string[] relations = {
			"GroupUIConfiguration","UIConfiguration"
		};
		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name, so no unique index is
		/// described besides the primary key.
		/// </summary>
		private static readonly string[] uniqueindexes = {
		};
		private static readonly string[] largeProperties = {
		};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null, so ClassMaps hands callers null rather than an empty dictionary;
		/// ClassMapColumn is likewise null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise every given entity is
		/// appended in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<RelUIConfigurationGroupUIConfiguration>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(RelUIConfigurationGroupUIConfiguration); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelUIConfigurationGroupUIConfiguration>); }
		}

		public override string TableName
		{
			get { return "RelUIConfigurationGroupUIConfiguration"; }
		}

		public override string [] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string [] Columns
		{
			get { return columns; }
		}

		public override string [] Attributes
		{
			get { return attributes; }
		}

		public override string [] Relations
		{
			get { return relations; }
		}

		public override string [] LargeProperties
		{
			get { return largeProperties; }
		}
		
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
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
		
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}		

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
		/// Builds one entry per name in the relations array, with capacity 2 for the two entries;
		/// Hashtable.Add throws ArgumentException if a key is added twice.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(2);

			// Both sides of each relation use the same column name, here GroupUIConfigurationUid;
			// the next entry does the same with UIConfigurationUid.
			ht.Add("GroupUIConfiguration", new RelationInfo(this.Factory, typeof(ListGroupUIConfiguration), typeof(RelUIConfigurationGroupUIConfiguration), "GroupUIConfigurationUid" , "GroupUIConfigurationUid"));
			ht.Add("UIConfiguration", new RelationInfo(this.Factory, typeof(ListUIConfiguration), typeof(RelUIConfigurationGroupUIConfiguration), "UIConfigurationUid" , "UIConfigurationUid"));
			
			return ht;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call rather than a shared one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Column CLR types match GetPropertyType. LastModifiedByUid is the one column IsRequired
		/// reports as optional, and the only one given AllowDBNull explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("RelUIConfigurationGroupUIConfigurationUid", typeof(System.Guid)); column.Unique = true;
			column = table.Columns.Add("GroupUIConfigurationUid", typeof(System.Guid));
			column = table.Columns.Add("UIConfigurationUid", typeof(System.Guid));
			column = table.Columns.Add("DisplayOrder", typeof(int));
			// UserDefined is held as a short here, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3.
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			table.Columns["LastModifiedByUid"].AllowDBNull = true;		
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Setting PrimaryKey makes the key column unique and non-nullable in the DataTable, in
			// addition to the Unique flag set above.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelUIConfigurationGroupUIConfigurationUid"]
			};
		}
		
		/// <summary>
		/// Each relation is added only if the DataSet lacks one of that name and already holds the
		/// parent list table. Calling this twice adds nothing new, and a call made before the
		/// parent table is loaded skips that link until a later call. The child table is fetched by
		/// the literal name RelUIConfigurationGroupUIConfiguration, not through the passed table,
		/// so the table must carry that name inside a DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations[@"ListGroupUIConfiguration*RelUIConfigurationGroupUIConfiguration.GroupUIConfigurationUid"] == null && table.DataSet.Tables.Contains(@"ListGroupUIConfiguration"))
			{
				// Adding by parent and child column also creates a foreign key constraint.
				// Rule.None replaces its default Cascade, so changing or deleting a parent list
				// row is not propagated to these link rows.
				relation = table.DataSet.Relations.Add(@"ListGroupUIConfiguration*RelUIConfigurationGroupUIConfiguration.GroupUIConfigurationUid", table.DataSet.Tables[@"ListGroupUIConfiguration"].Columns["GroupUIConfigurationUid"], table.DataSet.Tables[@"RelUIConfigurationGroupUIConfiguration"].Columns[@"GroupUIConfigurationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations[@"ListUIConfiguration*RelUIConfigurationGroupUIConfiguration.UIConfigurationUid"] == null && table.DataSet.Tables.Contains(@"ListUIConfiguration"))
			{
				relation = table.DataSet.Relations.Add(@"ListUIConfiguration*RelUIConfigurationGroupUIConfiguration.UIConfigurationUid", table.DataSet.Tables[@"ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables[@"RelUIConfigurationGroupUIConfiguration"].Columns[@"UIConfigurationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// A linear, case-sensitive ordinal match over the columns array; a null or unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		#region Published interface
		/// <summary>
		/// Only LastModifiedByUid, and any unknown name, fall through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelUIConfigurationGroupUIConfigurationUid": return true;
				case "GroupUIConfigurationUid": return true;
				case "UIConfigurationUid": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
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
		/// Returns -1 for every name, known or unknown; GetPropertyScale below does the same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// 10 is reported for the int DisplayOrder and 3 for UserDefined; every other name,
		/// including unknown ones, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is flagged Utc; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, while GetPropertyType defers unknown
		/// names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelUIConfigurationGroupUIConfigurationUid": return "UNIQUEIDENTIFIER";
				case "GroupUIConfigurationUid": return "UNIQUEIDENTIFIER";
				case "UIConfigurationUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelUIConfigurationGroupUIConfigurationUid": return typeof(System.Guid);
				case "GroupUIConfigurationUid": return typeof(System.Guid);
				case "UIConfigurationUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(int);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign key column name, not by relation name, so asking for
		/// "GroupUIConfiguration" returns null. Each call builds a new RelationInfo with the same
		/// arguments used in GetRelationInfos. A "case var _ when" arm matches only an exact,
		/// case-sensitive string equal.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case var _ when propName == @"GroupUIConfigurationUid":
				return new RelationInfo(this.Factory, typeof(ListGroupUIConfiguration), typeof(RelUIConfigurationGroupUIConfiguration), "GroupUIConfigurationUid" , "GroupUIConfigurationUid");
				case var _ when propName == @"UIConfigurationUid":
				return new RelationInfo(this.Factory, typeof(ListUIConfiguration), typeof(RelUIConfigurationGroupUIConfiguration), "UIConfigurationUid" , "UIConfigurationUid");
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the seven known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
