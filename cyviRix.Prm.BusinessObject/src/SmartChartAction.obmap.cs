/*
 * Maps SmartChartAction entities to the SmartChartAction table for the Neo persistence framework.
 * Static name arrays describe the key, columns, attributes and relations, and the property
 * overrides return them. WriteBasicSchema builds the in-memory DataTable, and WriteRelations links
 * it to ListSmartChartActionType and VisitSmartChart tables when they exist. GetRelationInfos and
 * GetPropertyRelationInfo describe those same two links as RelationInfo objects. Per-property
 * switch methods answer questions about required fields, precision, date handling, database type
 * and CLR type.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region SmartChartActionMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SmartChartActionMap : Neo.Framework.EntityMap
	{
		#region CreateEntityList
		/// <summary>Creates an entity list from a list of cyviRix.Prm.BusinessObject.SmartChartAction</summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// The result is typed to SmartChartAction even though the input is a sequence of the
			// general IEntityObject interface.
			Neo.Framework.EntityObjectList<SmartChartAction> entityList = new Neo.Framework.EntityObjectList<SmartChartAction>();
			// A null input gives back an empty list rather than null.
			if (list != null) entityList.AddRange(list);
			return entityList;
		}
		#endregion
		#region private static readonly string[] pkcolumns;
		/// <summary>
		/// A single-column Guid key; WriteBasicSchema marks the same column unique and sets it as
		/// the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"SmartChartActionUid"};
		#endregion
		#region private static readonly string[] columns;
		/// <summary>
		/// HasColumn searches this array. Attributes holds the identical names, so every property
		/// maps to a column of the same name.
		/// </summary>
		private static readonly string[] columns = new string[]{"SmartChartActionUid", "VisitSmartChartUid", "SmartChartActionTypeUid", "Data", "Status", "LastModifiedByUid", "LastModifiedDate"};
		#endregion
		#region private static readonly string[] attributes;
		private static readonly string[] attributes = new string[]{"SmartChartActionUid", "VisitSmartChartUid", "SmartChartActionTypeUid", "Data", "Status", "LastModifiedByUid", "LastModifiedDate"};
		#endregion
		#region private static readonly string[] relations;
		/// <summary>
		/// These names are the keys GetRelationInfos stores, one for each foreign key column.
		/// </summary>
		private static readonly string[] relations = new string[]{"SmartChartActionType", "VisitSmartChart"};
		#endregion
		#region private static readonly string[] uniqueindexes;
		/// <summary>
		/// Empty, so UniqueIndexes reports none, and GetUniqueIndexColumns returns null whatever
		/// index name it is given.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		#endregion
		#region private static readonly string[] largeProperties;
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		#endregion
		#region private static readonly StringDictionary extendedProperties;
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		#endregion
		#region private static readonly IDictionary<object, Type> classMaps;
		/// <summary>
		/// Null, like ClassMapColumn, so rows of this table are not split into subclasses by a
		/// discriminator column.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion
		#region ObjectType
		public override System.Type ObjectType
		{
			get { return typeof(cyviRix.Prm.BusinessObject.SmartChartAction); }
		}
		#endregion
		#region ObjectTypeList
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.SmartChartAction>); }
		}
		#endregion
		#region TableName
		public override string TableName
		{
			// WriteRelations finds the child table by this same literal name, so the two must stay
			// equal.
			get { return "SmartChartAction"; }
		}
		#endregion
		#region PrimaryKeyColumns
		public override string[] PrimaryKeyColumns
		{
			get { return SmartChartActionMap.pkcolumns; }
		}
		#endregion
		#region Columns
		public override string[] Columns
		{
			get { return SmartChartActionMap.columns; }
		}
		#endregion
		#region Attributes
		public override string[] Attributes
		{
			get { return SmartChartActionMap.attributes; }
		}
		#endregion
		#region Relations
		public override string[] Relations
		{
			get { return SmartChartActionMap.relations; }
		}
		#endregion
		#region LargeProperties
		public override string[] LargeProperties
		{
			get { return SmartChartActionMap.largeProperties; }
		}
		#endregion
		#region ClassMaps
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion
		#region IsView
		public override bool IsView
		{
			get { return false; }
		}
		#endregion
		#region IsUDFView
		public override bool IsUDFView
		{
			get { return false; }
		}
		#endregion
		#region CustomUpdateCommand
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		#endregion
		#region CustomInsertCommand
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		#endregion
		#region CustomDeleteCommand
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		#endregion
		#region DatabaseSuffix
		public override string DatabaseSuffix
		{
			// No suffix is appended for this table.
			get { return ""; }
		}
		#endregion
		#region ClassMapColumn
		public override string ClassMapColumn
		{
			get { return null; }
		}
		#endregion
		#region UniqueIndexes
		public override string[] UniqueIndexes
		{
			get { return SmartChartActionMap.uniqueindexes; }
		}
		#endregion
		#region GetUniqueIndexColumns
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		#endregion
		#region ExtendedProperties
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return SmartChartActionMap.extendedProperties; }
		}
		#endregion

		#region GetRelationInfos
		protected override System.Collections.IDictionary GetRelationInfos()
		{
	        // Capacity 2 matches the two relations listed in the relations array.
	        System.Collections.IDictionary infos = new System.Collections.Hashtable(2);
			// Uses the same type pair and key column names as GetPropertyRelationInfo and the
			// ListSmartChartActionType link in WriteRelations.
			infos.Add("SmartChartActionType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListSmartChartActionType), typeof(cyviRix.Prm.BusinessObject.SmartChartAction), "SmartChartActionTypeUid", "SmartChartActionTypeUid"));
			infos.Add("VisitSmartChart", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.VisitSmartChart), typeof(cyviRix.Prm.BusinessObject.SmartChartAction), "VisitSmartChartUid", "VisitSmartChartUid"));
			return infos;
		}
		#endregion
		#region GetPkInitializer
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Each new entity receives a freshly generated Guid as its key, so callers do not
			// supply one.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion

		#region WriteBasicSchema
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("SmartChartActionUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("VisitSmartChartUid", typeof(System.Guid));
			column = table.Columns.Add("SmartChartActionTypeUid", typeof(System.Guid));
			column = table.Columns.Add("Data", typeof(System.String));
			// The column is TINYINT in the database (see GetPropertyTypeName) but is held as Int16
			// here; GetPropertyPrecision reports 3 digits for it.
			column = table.Columns.Add("Status", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// LastModifiedByUid is explicitly nullable, which agrees with IsRequired returning
			// false for it.
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The primary key is needed for the DataSet relations below, which join on Guid
			// columns.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["SmartChartActionUid"] };
		}
		#endregion
		#region WriteRelations
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			// A relation is added only if none with this name exists yet and the parent table is
			// already in the DataSet. Repeat calls do nothing, and when the parent table is absent
			// no relation is created.
			if (table.DataSet.Relations["ListSmartChartActionType*SmartChartAction.SmartChartActionTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListSmartChartActionType"))
			{
				relation = table.DataSet.Relations.Add("ListSmartChartActionType*SmartChartAction.SmartChartActionTypeUid", table.DataSet.Tables["ListSmartChartActionType"].Columns["SmartChartActionTypeUid"], table.DataSet.Tables["SmartChartAction"].Columns["SmartChartActionTypeUid"]);
				// Rule.None means that changing or deleting a ListSmartChartActionType row takes
				// no action on the SmartChartAction rows that reference it.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["VisitSmartChart*SmartChartAction.VisitSmartChartUid"] == null
				&& table.DataSet.Tables.Contains("VisitSmartChart"))
			{
				relation = table.DataSet.Relations.Add("VisitSmartChart*SmartChartAction.VisitSmartChartUid", table.DataSet.Tables["VisitSmartChart"].Columns["VisitSmartChartUid"], table.DataSet.Tables["SmartChartAction"].Columns["VisitSmartChartUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a VisitSmartChart row in the DataSet also deletes its SmartChartAction
				// rows; key changes are not passed on, because UpdateRule is None.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		#endregion

		#region HasColumn
		public override bool HasColumn(string propName)
		{
			// The comparison is exact and case-sensitive: "Status" matches but "status" returns
			// false.
			foreach (string s in columns) if (s == propName) return true;
			return false;
		}
		#endregion
		#region IsRequired
		public override bool IsRequired(string propName)
		{
			// Every column except LastModifiedByUid is required; unknown names give false.
			switch(propName)
			{
				case "SmartChartActionUid": return true;
				case "VisitSmartChartUid": return true;
				case "SmartChartActionTypeUid": return true;
				case "Data": return true;
				case "Status": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		#endregion
		#region IsHidden
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				// No property is hidden; every name, including unknown ones, gives false.
				default: return false;
			}
		}
		#endregion
		#region IsLargeProperty
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		#endregion
		#region GetPropertyMaxSize
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Returns -1 for every name, so no size limit is recorded here, even for the TEXT
				// column Data.
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyScale
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyPrecision
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Status is the only property with a precision; its three digits fit the TINYINT
				// range.
				case "Status": return 3;
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyDateTimeBehavior
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is the only property marked UTC; all others get
				// DateTimeBehavior.None.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		#endregion
		#region GetPropertyTypeName
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "SmartChartActionUid": return "UNIQUEIDENTIFIER";
				case "VisitSmartChartUid": return "UNIQUEIDENTIFIER";
				case "SmartChartActionTypeUid": return "UNIQUEIDENTIFIER";
				case "Data": return "TEXT";
				case "Status": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// An unknown name throws here, whereas GetPropertyType passes unknown names to the
				// base class instead.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#region GetPropertyType
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "SmartChartActionUid": return typeof(System.Guid);
				case "VisitSmartChartUid": return typeof(System.Guid);
				case "SmartChartActionTypeUid": return typeof(System.Guid);
				case "Data": return typeof(System.String);
				// Int16 matches the DataTable column created in WriteBasicSchema.
				case "Status": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion
		#region GetPropertyRelationInfo
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// A new RelationInfo is built on every call, with the same arguments
				// GetRelationInfos uses. Only the two foreign key columns return one; every other
				// name gives null.
				case "SmartChartActionTypeUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListSmartChartActionType), typeof(cyviRix.Prm.BusinessObject.SmartChartAction), "SmartChartActionTypeUid", "SmartChartActionTypeUid");
				case "VisitSmartChartUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.VisitSmartChart), typeof(cyviRix.Prm.BusinessObject.SmartChartAction), "VisitSmartChartUid", "VisitSmartChartUid");
				default: return null;
			}
		}
		#endregion
		#region GetXmlPropertyRootName
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, so no property of this entity has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
