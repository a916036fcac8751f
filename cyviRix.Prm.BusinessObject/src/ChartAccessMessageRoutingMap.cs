/*
 * Describes the ChartAccessMessageRouting table to the entity framework: its table name, the six
 * columns, the Guid primary key, SQL and CLR types, required columns and three parent relations.
 * Its static arrays and per-name switch methods answer metadata questions asked by name.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations later links the table
 * to parent tables already in the same DataSet. The relation names and column lists here must stay
 * in step with the entity class's constructor, IsDBNullValue and property bag.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ChartAccessMessageRoutingMap
	[ExcludeFromCodeCoverage]
	public class ChartAccessMessageRoutingMap : EntityMap
	{
		/// <summary>
		/// A null source gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ChartAccessMessageRouting> aList = new EntityObjectList<ChartAccessMessageRouting>();
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}

		public override Type ObjectType
		{
			get { return typeof(ChartAccessMessageRouting); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ChartAccessMessageRouting>); }
		}

		public override String TableName
		{
			get { return "ChartAccessMessageRouting"; }
		}

		static readonly string[] pkcolumns = {"ChartAccessMessageRoutingUid"};
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and Attributes list the same six names in the order WriteBasicSchema adds them.
		/// HasColumn searches this array, so a new column needs an entry here as well as in the
		/// schema and type switches.
		/// </summary>
		static readonly string[] columns = {"ChartAccessMessageRoutingUid","PracticeSettingsUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"};
		public override String[] Columns
		{
			get { return columns; }
		}

		static readonly string[] attributes = {"ChartAccessMessageRoutingUid","PracticeSettingsUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"};
		public override String[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names are the keys of GetRelationInfos and the names the entity constructor passes
		/// to AddRelation; renaming one in only one place breaks that lookup.
		/// </summary>
		static readonly string[] relations = {"UserGroup","PracticeSettings","User"};
		public override String[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// A new Hashtable is built on each call, sized for its three entries. In each RelationInfo
		/// the related type's key column comes before this table's column, as the User entry shows:
		/// PersonUid on UserPRM, then UserUid here.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(3);
			relations.Add("UserGroup", new RelationInfo( 
				                Factory, 
				                    typeof(ListUserGroup), 
				                    typeof(ChartAccessMessageRouting),
				                    "UserGroupUid", 
				                    "UserGroupUid"));
			relations.Add("PracticeSettings", new RelationInfo( 
				                Factory, 
				                    typeof(PracticeSettings), 
				                    typeof(ChartAccessMessageRouting),
				                    "PracticeSettingsUid", 
				                    "PracticeSettingsUid"));
			relations.Add("User", new RelationInfo( 
				                Factory, 
				                    typeof(UserPRM), 
				                    typeof(ChartAccessMessageRouting),
				                    "PersonUid", 
				                    "UserUid"));
			return relations;
		}

		static readonly string[] largeProperties = {  };
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get{ return extendedProperties; }
		}

		/// <summary>
		/// Null rather than an empty map, matching the null ClassMapColumn.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get{ return classMaps; }
		}

		public override bool IsView
		{
			[DebuggerStepThrough()]
			get { return false; }
		}

		public override bool IsUDFView
		{
			[DebuggerStepThrough()]
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			[DebuggerStepThrough()]
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			[DebuggerStepThrough()]
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			[DebuggerStepThrough()]
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		static readonly string[] uniqueindexes = { };
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order follows the Columns array. Setting PrimaryKey at the end makes ADO.NET give
		/// ChartAccessMessageRoutingUid a unique, non-null constraint.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn pk = table.Columns.Add("ChartAccessMessageRoutingUid", typeof(Guid));
			pk.Unique = true;
			DataColumn dc_0 = table.Columns.Add("PracticeSettingsUid", typeof(Guid));
			DataColumn dc_1 = table.Columns.Add("UserUid", typeof(Guid));
			// UserUid and UserGroupUid are marked nullable explicitly. PracticeSettingsUid and the
			// two LastModified columns keep the ADO.NET default; their required rule is expressed
			// in IsRequired instead.
			dc_1.AllowDBNull = true;
			DataColumn dc_2 = table.Columns.Add("UserGroupUid", typeof(Guid));
			dc_2.AllowDBNull = true;
			DataColumn dc_3 = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			DataColumn dc_4 = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			table.PrimaryKey = new DataColumn[] { table.Columns["ChartAccessMessageRoutingUid"] };
		}
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. A parent table added later is not linked by this call. Names
		/// follow the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if ((table.DataSet.Relations["ListUserGroup*ChartAccessMessageRouting.UserGroupUid"]==null) && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				rel = (table.DataSet.Relations.Add("ListUserGroup*ChartAccessMessageRouting.UserGroupUid",
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
					table.DataSet.Tables["ChartAccessMessageRouting"].Columns["UserGroupUid"]));
				// With Rule.None, key updates and deletes on the parent are not cascaded to
				// routing rows. The same setting is used for all three relations.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ((table.DataSet.Relations["PracticeSettings*ChartAccessMessageRouting.PracticeSettingsUid"]==null) && table.DataSet.Tables.Contains("PracticeSettings"))
			{
				rel = (table.DataSet.Relations.Add("PracticeSettings*ChartAccessMessageRouting.PracticeSettingsUid",
					table.DataSet.Tables["PracticeSettings"].Columns["PracticeSettingsUid"],
					table.DataSet.Tables["ChartAccessMessageRouting"].Columns["PracticeSettingsUid"]));
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ((table.DataSet.Relations["UserPRM*ChartAccessMessageRouting.UserUid"]==null) && table.DataSet.Tables.Contains("UserPRM"))
			{
				// The parent column is PersonUid on UserPRM, matching the User entry in
				// GetRelationInfos.
				rel = (table.DataSet.Relations.Add("UserPRM*ChartAccessMessageRouting.UserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["ChartAccessMessageRouting"].Columns["UserUid"]));
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive string match against Columns; relation names such as "User" return
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in this.Columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// These four names match the FieldInfo ValidationRules.Required or IsComplete checks on
		/// the entity. The nullable UserUid and UserGroupUid fall to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ChartAccessMessageRoutingUid" : return true;
				case "PracticeSettingsUid" : return true;
				case "LastModifiedDate" : return true;
				case "LastModifiedByUid" : return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns SQL type names for the six columns. Unlike GetPropertyType, an unknown name
		/// throws instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ChartAccessMessageRoutingUid" : return "UNIQUEIDENTIFIER";
				case "PracticeSettingsUid" : return "UNIQUEIDENTIFIER";
				case "UserUid" : return "UNIQUEIDENTIFIER";
				case "UserGroupUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Known columns map to Guid or DateTime; anything else, such as a relation name, is
		/// answered by the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ChartAccessMessageRoutingUid" : return typeof(Guid);
				case "PracticeSettingsUid" : return typeof(Guid);
				case "UserUid" : return typeof(Guid);
				case "UserGroupUid" : return typeof(Guid);
				case "LastModifiedDate" : return typeof(DateTime);
				case "LastModifiedByUid" : return typeof(Guid);
				default : return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by the foreign-key column name rather than by relation name, and a new
		/// RelationInfo with the same arguments as GetRelationInfos is built on every call. Columns
		/// that are not foreign keys return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "UserGroupUid")
				return new RelationInfo( 
				                Factory, 
				                    typeof(ListUserGroup), 
				                    typeof(ChartAccessMessageRouting),
				                    "UserGroupUid", 
				                    "UserGroupUid");
			if (propName == "PracticeSettingsUid")
				return new RelationInfo( 
				                Factory, 
				                    typeof(PracticeSettings), 
				                    typeof(ChartAccessMessageRouting),
				                    "PracticeSettingsUid", 
				                    "PracticeSettingsUid");
			if (propName == "UserUid")
				return new RelationInfo( 
				                Factory, 
				                    typeof(UserPRM), 
				                    typeof(ChartAccessMessageRouting),
				                    "PersonUid", 
				                    "UserUid");
			return null;
		}

		/// <summary>
		/// No property here has an XML root name, so every name, known or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
	#endregion

}
