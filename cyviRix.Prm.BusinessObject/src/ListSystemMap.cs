/*
 * Describes how ListSystem entities map onto the ListSystem table. The static arrays name the key,
 * the columns, the relations and the unique index, and the overrides answer per-property questions
 * (required, size, precision, SQL type, CLR type, date handling) by switching on the property
 * name. WriteBasicSchema builds the DataTable columns and primary key, and WriteRelations adds
 * DataRelations to the owning DataSet. The two relations are described twice, in GetRelationInfos
 * and in WriteRelations, with the same columns and rules, so a change to one must be repeated in
 * the other and in the relations array.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute]
	public class ListSystemMap : EntityMap  {
		#region Private Fields
		/// <summary>
		/// The single key column matches the primary key that WriteBasicSchema sets on the
		/// DataTable and the Guid key type that GetPkInitializer supplies.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"SystemUid"};
		/// <summary>
		/// HasColumn scans this array, so a name added here should also get a column in
		/// WriteBasicSchema and cases in the type switches below.
		/// </summary>
		private static readonly string[] columns = new string[] {"SystemUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"SystemUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names are the keys that GetRelationInfos adds to its table.
		/// </summary>
		private static readonly string[] relations = new string[] {"CCSystemCCSystem", "RosSystemRosSystem"};
		/// <summary>
		/// GetUniqueIndexColumns resolves this index name to its column list.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {"IX_Name"};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Public Properties
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListSystem> el = new EntityObjectList<ListSystem>();
			if (list != null)
				el.AddRange(list);
			return el;
		}
		public override Type ObjectType { get{ return typeof(ListSystem); } }
		public override Type ObjectTypeList { get{ return typeof(EntityObjectList<ListSystem>); } }
		public override string TableName { get{ return "ListSystem"; } }
		public override string[] PrimaryKeyColumns {get{ return pkcolumns; } }
		public override string[] Columns {get{ return columns; } }
		public override string[] Attributes {get{ return attributes; } }
		public override string[] Relations {get{ return relations; } }
		public override string[] LargeProperties {get{ return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get{ return false; } }
		public override bool IsUDFView { get{ return false; } }
		public override bool CustomUpdateCommand { get{ return false; } }
		public override bool CustomInsertCommand { get{ return false; } }
		public override bool CustomDeleteCommand { get{ return false; } }
		public override string DatabaseSuffix { get{ return ""; } }
		public override string ClassMapColumn { get{ return null; } }
		public override string[] UniqueIndexes { get{ return uniqueindexes; } }
		/// <summary>
		/// The match is exact and case-sensitive. "IX_Name" gives {"Name"}, and any other name,
		/// including "ix_name", gives null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_Name") return new string[] {"Name"};
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 fits the two relations added below.
			Hashtable relInfos = new Hashtable(2);
			relInfos.Add("CCSystemCCSystem", new RelationInfo(Factory, typeof(ListSystem), typeof(CCSystem), "SystemUid", "CCSystemUid", Rule.None, Rule.None));
			// Unlike the CCSystem relation, this one passes Cascade as its second rule, which
			// WriteRelations applies as the DeleteRule.
			relInfos.Add("RosSystemRosSystem", new RelationInfo(Factory, typeof(ListSystem), typeof(RosSystem), "SystemUid", "RosSystemUid", Rule.None, Rule.Cascade));
			return relInfos;
		}
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer();}
		#endregion

		#region Schemas
		/// <summary>
		/// AllowDBNull is set to true on ExternalID, Notes and LastModifiedByUid, the optional
		/// columns that IsRequired reports as false.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("SystemUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["SystemUid"]};
		}
		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the child table
		/// is already in the DataSet. Repeated calls therefore skip duplicates rather than hitting
		/// the duplicate-name error from DataRelationCollection.Add. If the child table is loaded
		/// later, that relation is simply not created on this call.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation rel;
			if (table.DataSet.Relations["ListSystem*CCSystem.CCSystemUid"]==null && table.DataSet.Tables.Contains("CCSystem")) {
				// The relation joins ListSystem.SystemUid as parent to CCSystem.CCSystemUid as
				// child. Adding it also creates the child key constraint whose rules are set next.
				rel = table.DataSet.Relations.Add("ListSystem*CCSystem.CCSystemUid", table.DataSet.Tables["ListSystem"].Columns["SystemUid"], table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSystem*RosSystem.RosSystemUid"]==null && table.DataSet.Tables.Contains("RosSystem")) {
				rel = table.DataSet.Relations.Add("ListSystem*RosSystem.RosSystemUid", table.DataSet.Tables["ListSystem"].Columns["SystemUid"], table.DataSet.Tables["RosSystem"].Columns["RosSystemUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		#endregion

		#region Property Map Metadata 
		/// <summary>
		/// This is a case-sensitive linear scan over the eight column names. An unknown name, or
		/// null, returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}
		/// <summary>
		/// These are the five columns whose schema columns are not given AllowDBNull. Any other
		/// name, for example "Notes", is not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "SystemUid" : return true;
				case "Inactive" : return true;
				case "Name" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}
		/// <summary>
		/// No property is hidden; every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		/// <summary>
		/// No property is treated as large, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		/// <summary>
		/// Only the two string columns have a size limit. Every other name, including unknown ones,
		/// gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 50;
				default : return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
		/// <summary>
		/// Only UserDefined has a precision, 3; all others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined" : return 3;
				default : return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is marked as UTC; every other property reports no special date
		/// handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;			}
		}
		/// <summary>
		/// Unlike GetPropertyType, which passes unknown names to the base class, this method throws
		/// ApplicationException for any name not among the eight columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "SystemUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "Name" : return "VARCHAR";
				case "UserDefined" : return "TINYINT";
				case "Notes" : return "TEXT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "SystemUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "Name" : return typeof(System.String);
				case "UserDefined" : return typeof(System.Int16);
				case "Notes" : return typeof(System.String);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);			}
		}

		/// <summary>
		/// No property resolves to a relation here; every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default : return null;
			}
		}

		/// <summary>
		/// There are no cases, so every call throws ApplicationException, whatever name is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
