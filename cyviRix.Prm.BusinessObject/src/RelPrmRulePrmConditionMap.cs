/*
 * Describes to the Neo mapping layer how the RelPrmRulePrmCondition table is laid out: a Guid
 * primary key, foreign Guid keys PrmRuleUid and PrmConditionUid, and six data columns. The
 * per-property lookups, WriteBasicSchema and the static arrays at the end all repeat the same nine
 * column names, so a column added or renamed in one place must be changed in all of them.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then links that table to
 * the ListPrmRule and ListPrmCondition tables in the same DataSet. The static arrays are shared by
 * every instance of the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	#region RelPrmRulePrmConditionMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPrmRulePrmConditionMap: EntityMap
	{
		#region CreateEntityList
		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelPrmRulePrmCondition> eol = new EntityObjectList<RelPrmRulePrmCondition>();
			if(list != null)
				eol.AddRange(list);
			return eol;
		}
		#endregion
		#region TableMap Members
		public override System.Type ObjectType
		{
			get
			{
				return typeof(RelPrmRulePrmCondition);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelPrmRulePrmCondition>);
			}
		}

		public override string TableName
		{
			get
			{
				return "RelPrmRulePrmCondition";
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
			get { return classMaps; }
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
			get
			{
				return "";
			}
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#endregion
		/// <summary>
		/// The keys here must match the names in the relations array. Each entry joins a parent
		/// list type to this type on a column of the same name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(2);
			relInfos.Add("PrmCondition", new RelationInfo(Factory, typeof(ListPrmCondition),
				 typeof(RelPrmRulePrmCondition),
				 "PrmConditionUid",
				 "PrmConditionUid"
				));
			relInfos.Add("PrmRule", new RelationInfo(Factory, typeof(ListPrmRule),
				 typeof(RelPrmRulePrmCondition),
				 "PrmRuleUid",
				 "PrmRuleUid"
				));
			return relInfos;
		}

		/// <summary>
		/// New rows get a fresh Guid key, matching the Guid type of RelPrmRulePrmConditionUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
					// The key column is made unique here, and it is set as the table's primary key
					// after all columns exist.
					var col = table.Columns.Add("RelPrmRulePrmConditionUid", typeof(System.Guid));
					col.Unique = true;
			    col = table.Columns.Add("PrmRuleUid", typeof(System.Guid));
			    col = table.Columns.Add("PrmConditionUid", typeof(System.Guid));
			    // UserDefinedControlParameters is the one column that IsRequired leaves out, and
			    // it is the only column marked nullable explicitly.
			    col = table.Columns.Add("UserDefinedControlParameters", typeof(System.String));
					col.AllowDBNull = true;
					col = table.Columns.Add("ConditionValue", typeof(System.Boolean));
			    col = table.Columns.Add("UserDefined", typeof(System.Int16));
			    col = table.Columns.Add("CaseOrder", typeof(System.Int32));
			    col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			    col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			    table.PrimaryKey = new DataColumn[] {
				table.Columns["RelPrmRulePrmConditionUid"]
};
		}
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. Repeated calls therefore add nothing, and a missing parent
		/// table means no link is made.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListPrmCondition*RelPrmRulePrmCondition.PrmConditionUid"]==null
				&& table.DataSet.Tables.Contains("ListPrmCondition"))
			{
				// The child column is looked up by the table name RelPrmRulePrmCondition in the
				// DataSet, so the table passed in must carry that name.
				rel = table.DataSet.Relations.Add("ListPrmCondition*RelPrmRulePrmCondition.PrmConditionUid",
					table.DataSet.Tables["ListPrmCondition"].Columns["PrmConditionUid"],
					table.DataSet.Tables["RelPrmRulePrmCondition"].Columns["PrmConditionUid"]
				);
				// With DeleteRule None, deleting a condition row in the DataSet leaves its link
				// rows in place.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPrmRule*RelPrmRulePrmCondition.PrmRuleUid"]==null
				&& table.DataSet.Tables.Contains("ListPrmRule"))
			{
				rel = table.DataSet.Relations.Add("ListPrmRule*RelPrmRulePrmCondition.PrmRuleUid",
					table.DataSet.Tables["ListPrmRule"].Columns["PrmRuleUid"],
					table.DataSet.Tables["RelPrmRulePrmCondition"].Columns["PrmRuleUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade here means that deleting a ListPrmRule row in the DataSet also deletes
				// its link rows, unlike the condition relation above.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		/// <summary>
		/// Does a linear, case-sensitive exact match against the nine column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(var col in columns)
				if(col==propName)
					return true;
			return false;
		}
		/// <summary>
		/// Every column except UserDefinedControlParameters is required; any unknown name returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelPrmRulePrmConditionUid":
					return true;
				case "PrmRuleUid":
					return true;
				case "PrmConditionUid":
					return true;
				case "ConditionValue":
					return true;
				case "UserDefined":
					return true;
				case "CaseOrder":
					return true;
				case "DisplayOrder":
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
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// The digit counts fit the column types. TINYINT tops out at 255, which has 3 digits, and
		/// INTEGER at 2147483647, which has 10. Every other property returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				case "CaseOrder":
					return 10;
				case "DisplayOrder":
					return 10;
			}
			return -1;
		}
		/// <summary>
		/// Both paths return None, so the result is the same for every property.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}
		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType hands them to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelPrmRulePrmConditionUid":
					return "UNIQUEIDENTIFIER";
				case "PrmRuleUid":
					return "UNIQUEIDENTIFIER";
				case "PrmConditionUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefinedControlParameters":
					return "TEXT";
				case "ConditionValue":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "CaseOrder":
					return "INTEGER";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property "+propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelPrmRulePrmConditionUid":
					return typeof(System.Guid);
				case "PrmRuleUid":
					return typeof(System.Guid);
				case "PrmConditionUid":
					return typeof(System.Guid);
				case "UserDefinedControlParameters":
					return typeof(System.String);
				case "ConditionValue":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "CaseOrder":
					return typeof(System.Int32);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as GetRelationInfos.
		/// Properties that are not foreign keys get null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "PrmConditionUid":
					return new RelationInfo(Factory, typeof(ListPrmCondition),
						 typeof(RelPrmRulePrmCondition),
						 "PrmConditionUid",
						 "PrmConditionUid"
						);
				case "PrmRuleUid":
					return new RelationInfo(Factory, typeof(ListPrmRule),
						 typeof(RelPrmRulePrmCondition),
						 "PrmRuleUid",
						 "PrmRuleUid"
						);
			}
			return null;
		}
		#region GetXmlPropertyRootName
		/// <summary>
		/// Throws for every name, because no property of this entity is mapped to XML.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property "+propName);
		}
		#endregion

		#region Member Variables
		static readonly string[] pkcolumns = new string[] {
			"RelPrmRulePrmConditionUid"
};
		/// <summary>
		/// The order matches the column order in WriteBasicSchema; attributes lists the same names.
		/// </summary>
		static readonly string[] columns = new string[] {
			"RelPrmRulePrmConditionUid",
			"PrmRuleUid",
			"PrmConditionUid",
			"UserDefinedControlParameters",
			"ConditionValue",
			"UserDefined",
			"CaseOrder",
			"DisplayOrder",
			"LastModifiedDate"
};
		static readonly string[] attributes = new string[] {
			"RelPrmRulePrmConditionUid",
			"PrmRuleUid",
			"PrmConditionUid",
			"UserDefinedControlParameters",
			"ConditionValue",
			"UserDefined",
			"CaseOrder",
			"DisplayOrder",
			"LastModifiedDate"
};
		static readonly string[] relations = new string[] {
			"PrmCondition",
			"PrmRule"
};
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
	#endregion
}
