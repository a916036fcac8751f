/*
 * Describes the narrow ViewReportDefinitionOnly view, which carries just the report key and its
 * definition text, to the Neo mapping layer. It has no relations, unique indexes or large
 * properties. Most lookups therefore fall through to defaults: -1 for size, scale and precision,
 * None for dates, false for hidden and large, and null for relation info. Only the two known names
 * resolve in GetPropertyTypeName and GetPropertyType. The schema method builds a two-column
 * DataTable keyed on ReportUid.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// This class, ViewReportDefinitionOnlyMap, is used to create an entities. It maps the object ViewReportDefinitionOnly, in database table: ViewReportDefinitionOnly.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewReportDefinitionOnlyMap :  Neo.Framework.EntityMap {
		/// <summary>
		/// ReportUid is the only key column; GetPkInitializer fills it with a new Guid, and
		/// WriteBasicSchema makes it the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			"ReportUid"
		};
		
		/// <summary>
		/// HasColumn scans these two names, and the attribute list repeats them, so property and
		/// column names are the same.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			"ReportUid"
			, "ReportDefinition"
		};
		
		private static readonly string[] attributes = new string[] {
			"ReportUid"
			, "ReportDefinition"
		};
		
		/// <summary>
		/// Empty, in line with the zero-capacity table from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {
		};
		
		private static readonly string[] uniqueindexes = new string[0];
		
		private static readonly string[] largeProperties = new string[0];
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// A null input gives an empty typed list; otherwise all items are added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) { EntityObjectList<ViewReportDefinitionOnly> objectList = new EntityObjectList<ViewReportDefinitionOnly>(); if (list != null) { objectList.AddRange(list); } return objectList; } 
		public override Type ObjectType { get { return typeof(ViewReportDefinitionOnly); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewReportDefinitionOnly>); } } 
		public override string TableName { get { return "ViewReportDefinitionOnly"; } } 
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false;} }
		public override bool CustomUpdateCommand { get { return false;} }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false;} }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } } 
		public override string[] GetUniqueIndexColumns(string uniqueIndex){return null;} 
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } } 
		protected override IDictionary GetRelationInfos() { 
			IDictionary relInfos = new Hashtable(0);
			return relInfos;
		} 
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		/// <summary>
		/// ReportDefinition is marked nullable, while assigning PrimaryKey makes ReportUid unique
		/// and non-nullable in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dataColumn;
				dataColumn = table.Columns.Add("ReportUid", typeof(global::System.Guid));
				dataColumn.Unique = true;
				dataColumn = table.Columns.Add("ReportDefinition", typeof(global::System.String));
				dataColumn.AllowDBNull = true;
				table.PrimaryKey = new DataColumn[] { table.Columns["ReportUid"] };
		}
		
		public override bool HasColumn(string propName) { 
			foreach (string item in columns) { 
				if (item == propName) { return true; } 
			} 
			return false; 
		}
		
		/// <summary>
		/// Only the key is required; ReportDefinition and unknown names give false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "ReportUid":  //  == System.Guid
					return true;
			}
			return false;
		}
		
		public override bool IsHidden(string propName) {
			switch (propName) {  
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName) {
			switch (propName) {  
			}
			return false;
		}
		
		/// <summary>
		/// -1 for every name, including the TEXT column ReportDefinition.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			}
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			}
			return DateTimeBehavior.None; //   =  0
		}
		
		/// <summary>
		/// Both columns resolve; any other name throws ApplicationException, whereas
		/// GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "ReportUid":  //  == System.Guid 
					return "UNIQUEIDENTIFIER";
				case "ReportDefinition":  //  == System.String 
					return "TEXT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "ReportUid":  //  == System.Guid 
					return typeof(Guid);
				case "ReportDefinition":  //  == System.String 
					return typeof(string);
			}
			return base.GetPropertyType(propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			}
			return null;
		}
		
		/// <summary>
		/// No cases, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
