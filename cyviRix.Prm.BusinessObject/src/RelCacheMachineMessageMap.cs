/*
 * Describes how the RelCacheMachineMessage entity maps to its table. The map holds static lists of
 * columns, attributes and relations, and per-property lookups of SQL type, CLR type, precision and
 * required flag. WriteBasicSchema builds the DataTable columns and primary key, and WriteRelations
 * then links that table to the ListCacheMachine and Message tables when they are in the same
 * DataSet. GetRelationInfos and GetPropertyRelationInfo describe the same two links as
 * RelationInfo objects, keyed by relation name or by foreign-key property. All lookup arrays are
 * static and read-only, so every instance shares them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

#region RelCacheMachineMessageMap

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Exclude entire class from code coverage requirements
	public class RelCacheMachineMessageMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema also makes it the DataTable primary key, and
		/// GetPkInitializer supplies its values.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "CacheMachineMessageUid" };
		/// <summary>
		/// HasColumn searches this array. A name listed here must also have a case in
		/// GetPropertyTypeName, because that method throws for unknown names.
		/// </summary>
		private static readonly string[] columns = new string[] { "CacheMachineMessageUid","CacheMachineUid","MessageUid","Action","CurrentAction","LastModifiedByUid","LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "CacheMachineMessageUid","CacheMachineUid","MessageUid","Action","CurrentAction","LastModifiedByUid","LastModifiedDate" };
		/// <summary>
		/// These names match the keys that GetRelationInfos adds to its map.
		/// </summary>
		private static readonly string[] relations = new string[] { "CacheMachine","Message" };
		private static readonly string[] uniqueindexes =  new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here, together with a null ClassMapColumn, means the map declares no class-map
		/// column or class-map table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Wraps the given objects in a typed list; null input gives an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelCacheMachineMessage> ret = new EntityObjectList<RelCacheMachineMessage>();

			if (list != null)
			{
				ret.AddRange(list);
			}
			return ret;
		}
		public override Type ObjectType { get { return typeof(RelCacheMachineMessage); } }
	
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCacheMachineMessage>); } }
		public override string TableName { get { return "RelCacheMachineMessage"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which is consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null;}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two entries added below, one for each name in the
			// relations array.
			IDictionary map = new System.Collections.Hashtable(2);
			// ListCacheMachine is the parent type and this entity the child, joined on
			// CacheMachineUid on both sides.
			map.Add("CacheMachine", new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(RelCacheMachineMessage), "CacheMachineUid", "CacheMachineUid"));
			map.Add("Message", new RelationInfo(this.Factory, typeof(Message), typeof(RelCacheMachineMessage), "MessageUid", "MessageUid"));
			return map;
		}

		/// <summary>
		/// New rows get their primary key from NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {return new NewGuidPkInitializer();}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns -------------------------------

			// CacheMachineMessageUid
			DataColumn column;
			// The column is marked unique here; the primary key is only set at the end of the
			// method.
			column = table.Columns.Add("CacheMachineMessageUid", typeof(System.Guid));
			column.Unique = true;

			// CacheMachineUid
			column = table.Columns.Add("CacheMachineUid", typeof(System.Guid));

			// MessageUid
			column = table.Columns.Add("MessageUid", typeof(System.Guid));

			// Action
			column = table.Columns.Add("Action", typeof(System.Int16));

			// CurrentAction
			column = table.Columns.Add("CurrentAction", typeof(System.Int16));
			// DataColumn already allows DBNull by default, so the row-level nullability of the
			// other non-key columns comes from the same default. Required-ness is reported
			// separately by IsRequired, which leaves this column and LastModifiedByUid out.
			column.AllowDBNull = true;

			// LastModifiedByUid
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// LastModifiedDate
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Primary Key -------------------------------
			table.PrimaryKey = new DataColumn[]{table.Columns["CacheMachineMessageUid"]};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet, so a repeat call adds nothing. The child column is looked up
		/// as Tables["RelCacheMachineMessage"] rather than through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// ListCacheMachine*RelCacheMachineMessage.CacheMachineUid <one-to-many>
			if ( table.DataSet.Relations["ListCacheMachine*RelCacheMachineMessage.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListCacheMachine"))
			{
				// creates a relationship
				relation = table.DataSet.Relations.Add(
					"ListCacheMachine*RelCacheMachineMessage.CacheMachineUid",
					table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],
					table.DataSet.Tables["RelCacheMachineMessage"].Columns["CacheMachineUid"]);
				// With UpdateRule None, changing a parent key is not pushed to child rows. With
				// DeleteRule Cascade, deleting a ListCacheMachine row also deletes its
				// RelCacheMachineMessage rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Message*RelCacheMachineMessage.MessageUid <one-to-many>
			if ( table.DataSet.Relations["Message*RelCacheMachineMessage.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				// creates a relationship
				relation = table.DataSet.Relations.Add(
					"Message*RelCacheMachineMessage.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["RelCacheMachineMessage"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// A linear scan using string ==, so the match is exact and case-sensitive.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Five of the seven columns are required; CurrentAction and LastModifiedByUid, the two
		/// nullable columns, fall through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "CacheMachineMessageUid": return true;
				case "CacheMachineUid": return true;
				case "MessageUid": return true;
				case "Action": return true;
				case "LastModifiedDate": return true;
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

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Precision 5 only for the two SMALLINT columns; every other name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Action": return 5;
				case "CurrentAction": return 5;
			}
			return -1;
		}

		/// <summary>
		/// Returns None for every name, including unknown ones.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
		/// ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CacheMachineMessageUid": return "UNIQUEIDENTIFIER";
				case "CacheMachineUid": return "UNIQUEIDENTIFIER";
				case "MessageUid": return "UNIQUEIDENTIFIER";
				case "Action": return "SMALLINT";
				case "CurrentAction": return "SMALLINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CacheMachineMessageUid": return typeof(System.Guid);
				case "CacheMachineUid": return typeof(System.Guid);
				case "MessageUid": return typeof(System.Guid);
				case "Action": return typeof(System.Int16);
				case "CurrentAction": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Gives the same joins as GetRelationInfos, but builds a new RelationInfo on each call.
		/// Any other name, including the relation names themselves, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "CacheMachineUid": return new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(RelCacheMachineMessage), "CacheMachineUid", "CacheMachineUid");
				case "MessageUid": return new RelationInfo(this.Factory, typeof(Message), typeof(RelCacheMachineMessage), "MessageUid", "MessageUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for every name, mapped or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

#endregion // RelCacheMachineMessageMap
