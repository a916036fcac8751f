/*
 * Describes the ViewReportDefinition view to the Neo mapping layer. It lists the view's columns
 * and properties and names the key. It records how the view links to report folders, users,
 * control groups, print set details and user-defined filters. It also gives per-property facts
 * such as required flags, sizes, SQL type names and CLR types. All lists are static arrays shared
 * by every instance of the map, and the lookup methods switch on the same names those arrays hold.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then links that table only
 * to related tables already present in the same DataSet, so a table added later is skipped on that
 * call.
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
	/// This class, ViewReportDefinitionMap, is used to create an entities. It maps the object ViewReportDefinition, in database table: ViewReportDefinition.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewReportDefinitionMap :  Neo.Framework.EntityMap {
		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same name the DataTable primary key, and
		/// GetPkInitializer supplies a new Guid for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			"ReportUid"
		};
		
		/// <summary>
		/// Fifteen column names that HasColumn scans; the attribute list below repeats them in the
		/// same order, so each property name equals its column name.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			"ReportUid"
			, "ExternalID"
			, "Name"
			, "Notes"
			, "Inactive"
			, "UserDefined"
			, "ReportFolderUid"
			, "UserDefinedControlGroupUid"
			, "ContextReport"
			, "LastModifiedByUid"
			, "LastModifiedDate"
			, "IsModified"
			, "ReportFileName"
			, "ReportDefinition"
			, "UIConfigurationUid"
		};
		
		private static readonly string[] attributes = new string[] {
			"ReportUid"
			, "ExternalID"
			, "Name"
			, "Notes"
			, "Inactive"
			, "UserDefined"
			, "ReportFolderUid"
			, "UserDefinedControlGroupUid"
			, "ContextReport"
			, "LastModifiedByUid"
			, "LastModifiedDate"
			, "IsModified"
			, "ReportFileName"
			, "ReportDefinition"
			, "UIConfigurationUid"
		};
		
		/// <summary>
		/// Each name here is also a key added in GetRelationInfos. The first three lead from this
		/// view to a parent row, and the last two lead to child rows in PrintSetDetail and
		/// ListUserDefinedFilter.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"ReportFolder"
			, "LastModifiedBy"
			, "UserDefinedControlGroup"
			, "PrintSetDetailReport"
			, "ListUserDefinedFilterReport"
		};
		
		/// <summary>
		/// Empty arrays rather than null, so code that loops over UniqueIndexes or LargeProperties
		/// sees zero items.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		
		private static readonly string[] largeProperties = new string[0];
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// A null input yields an empty typed list; otherwise every item is added in enumeration
		/// order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) { EntityObjectList<ViewReportDefinition> objectList = new EntityObjectList<ViewReportDefinition>(); if (list != null) { objectList.AddRange(list); } return objectList; } 
		public override Type ObjectType { get { return typeof(ViewReportDefinition); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewReportDefinition>); } } 
		public override string TableName { get { return "ViewReportDefinition"; } } 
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
		/// <summary>
		/// Each RelationInfo names the parent type before the child type and the parent column
		/// before the child column, matching the DataRelations in WriteRelations. For example,
		/// LastModifiedBy joins UserPRM.PersonUid to this view's LastModifiedByUid, so the two
		/// column names need not match. The table is sized for the five entries, and the last two
		/// also pass Rule.None for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos() { 
			IDictionary relInfos = new Hashtable(5);
			relInfos.Add("ReportFolder", new RelationInfo(Factory, typeof(ListReportFolder), typeof(ViewReportDefinition), "ReportFolderUid", "ReportFolderUid"));relInfos.Add("LastModifiedBy", new RelationInfo(Factory, typeof(UserPRM), typeof(ViewReportDefinition), "PersonUid", "LastModifiedByUid"));relInfos.Add("UserDefinedControlGroup", new RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ViewReportDefinition), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"));relInfos.Add("PrintSetDetailReport", new RelationInfo(Factory, typeof(ViewReportDefinition), typeof(PrintSetDetail), "ReportUid", "ReportUid", Rule.None, Rule.None));relInfos.Add("ListUserDefinedFilterReport", new RelationInfo(Factory, typeof(ViewReportDefinition), typeof(ListUserDefinedFilter), "ReportUid", "ReportUid", Rule.None, Rule.None));
			return relInfos;
		} 
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		/// <summary>
		/// Columns with no AllowDBNull line are exactly the ones IsRequired reports as required,
		/// and each CLR type here matches GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dataColumn;
				dataColumn = table.Columns.Add("ReportUid", typeof(global::System.Guid));
				// Assigning PrimaryKey at the end also makes this column non-nullable, as ADO.NET
				// does for key columns.
				dataColumn.Unique = true;
				dataColumn = table.Columns.Add("ExternalID", typeof(global::System.String));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("Name", typeof(global::System.String));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("Notes", typeof(global::System.String));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("Inactive", typeof(global::System.Boolean));
				dataColumn = table.Columns.Add("UserDefined", typeof(global::System.Int16));
				dataColumn = table.Columns.Add("ReportFolderUid", typeof(global::System.Guid));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("UserDefinedControlGroupUid", typeof(global::System.Guid));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("ContextReport", typeof(global::System.Boolean));
				dataColumn = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
				dataColumn = table.Columns.Add("IsModified", typeof(global::System.Boolean));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("ReportFileName", typeof(global::System.String));
				dataColumn = table.Columns.Add("ReportDefinition", typeof(global::System.String));
				dataColumn.AllowDBNull = true;
				dataColumn = table.Columns.Add("UIConfigurationUid", typeof(global::System.Guid));
				dataColumn.AllowDBNull = true;
				// Set last, after the column it names has been added to table.Columns.
				table.PrimaryKey = new DataColumn[] { table.Columns["ReportUid"] };
		}
		/// <summary>
		/// Needs table.DataSet to be non-null and this table to be registered there as
		/// "ViewReportDefinition", because its columns are looked up by that name rather than
		/// through table. Each block runs only when its relation name is not yet in the DataSet and
		/// the other table is already there. That way repeated calls don't raise a duplicate-name
		/// exception from Relations.Add, and an absent table just skips that link. Relation names
		/// follow Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation dataRelation;
			if (table.DataSet.Relations["ListReportFolder*ViewReportDefinition.ReportFolderUid"] == null && table.DataSet.Tables.Contains("ListReportFolder")) {
				dataRelation = table.DataSet.Relations.Add("ListReportFolder*ViewReportDefinition.ReportFolderUid", table.DataSet.Tables["ListReportFolder"].Columns["ReportFolderUid"], table.DataSet.Tables["ViewReportDefinition"].Columns["ReportFolderUid"]);
				// Rule.None on the foreign key: changing or deleting a parent row in the DataSet
				// does not cascade to rows of this view.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["UserPRM*ViewReportDefinition.LastModifiedByUid"] == null && table.DataSet.Tables.Contains("UserPRM")) {
				dataRelation = table.DataSet.Relations.Add("UserPRM*ViewReportDefinition.LastModifiedByUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ViewReportDefinition"].Columns["LastModifiedByUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListUserDefinedControlGroup*ViewReportDefinition.UserDefinedControlGroupUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedControlGroup")) {
				dataRelation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ViewReportDefinition.UserDefinedControlGroupUid", table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"], table.DataSet.Tables["ViewReportDefinition"].Columns["UserDefinedControlGroupUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on this view is the parent: PrintSetDetail and ListUserDefinedFilter rows
			// point back at its ReportUid.
			if (table.DataSet.Relations["ViewReportDefinition*PrintSetDetail.ReportUid"] == null && table.DataSet.Tables.Contains("PrintSetDetail")) {
				dataRelation = table.DataSet.Relations.Add("ViewReportDefinition*PrintSetDetail.ReportUid", table.DataSet.Tables["ViewReportDefinition"].Columns["ReportUid"], table.DataSet.Tables["PrintSetDetail"].Columns["ReportUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewReportDefinition*ListUserDefinedFilter.ReportUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedFilter")) {
				dataRelation = table.DataSet.Relations.Add("ViewReportDefinition*ListUserDefinedFilter.ReportUid", table.DataSet.Tables["ViewReportDefinition"].Columns["ReportUid"], table.DataSet.Tables["ListUserDefinedFilter"].Columns["ReportUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// Case-sensitive comparison against the column list; a null or unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName) { 
			foreach (string item in columns) { 
				if (item == propName) { return true; } 
			} 
			return false; 
		}
		
		/// <summary>
		/// Only these six names are required; every other name, including unknown ones, gets false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "ReportUid":  //  == System.Guid
					return true;
				case "Inactive":  //  == System.Boolean
					return true;
				case "UserDefined":  //  == System.Int16
					return true;
				case "ContextReport":  //  == System.Boolean
					return true;
				case "LastModifiedDate":  //  == System.DateTime
					return true;
				case "ReportFileName":  //  == System.String
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// The switch has no cases, so every name is reported as not hidden; IsLargeProperty below
		/// likewise returns false for all names.
		/// </summary>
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
		/// Limits for the three VARCHAR columns only; -1 comes back for every other name, including
		/// the TEXT columns Notes and ReportDefinition.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":  //  == System.String
					return 25;
				case "Name":  //  == System.String
					return 100;
				case "ReportFileName":  //  == System.String
					return 255;
			}
			return -1;
		}
		
		/// <summary>
		/// No property has a scale, so -1 is returned for any name.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}
		
		/// <summary>
		/// UserDefined is a TINYINT per GetPropertyTypeName, whose range of 0 to 255 needs three
		/// digits. It is held as Int16, which covers that range.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined":  //  == System.Int16
					return 3;
			}
			return -1;
		}
		
		/// <summary>
		/// Only LastModifiedDate is flagged UTC; all other names get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":  //  == System.DateTime
					return DateTimeBehavior.Utc; //   =  1
			}
			return DateTimeBehavior.None; //   =  0
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "ReportUid":  //  == System.Guid 
					return "UNIQUEIDENTIFIER";
				case "ExternalID":  //  == System.String 
					return "VARCHAR";
				case "Name":  //  == System.String 
					return "VARCHAR";
				case "Notes":  //  == System.String 
					return "TEXT";
				case "Inactive":  //  == System.Boolean 
					return "BIT";
				case "UserDefined":  //  == System.Int16 
					return "TINYINT";
				case "ReportFolderUid":  //  == System.Guid 
					return "UNIQUEIDENTIFIER";
				case "UserDefinedControlGroupUid":  //  == System.Guid 
					return "UNIQUEIDENTIFIER";
				case "ContextReport":  //  == System.Boolean 
					return "BIT";
				case "LastModifiedByUid":  //  == System.Guid 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":  //  == System.DateTime 
					return "DATETIME";
				case "IsModified":  //  == System.Boolean 
					return "BIT";
				case "ReportFileName":  //  == System.String 
					return "VARCHAR";
				case "ReportDefinition":  //  == System.String 
					return "TEXT";
				case "UIConfigurationUid":  //  == System.Guid 
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "ReportUid":  //  == System.Guid 
					return typeof(Guid);
				case "ExternalID":  //  == System.String 
					return typeof(string);
				case "Name":  //  == System.String 
					return typeof(string);
				case "Notes":  //  == System.String 
					return typeof(string);
				case "Inactive":  //  == System.Boolean 
					return typeof(bool);
				case "UserDefined":  //  == System.Int16 
					return typeof(short);
				case "ReportFolderUid":  //  == System.Guid 
					return typeof(Guid);
				case "UserDefinedControlGroupUid":  //  == System.Guid 
					return typeof(Guid);
				case "ContextReport":  //  == System.Boolean 
					return typeof(bool);
				case "LastModifiedByUid":  //  == System.Guid 
					return typeof(Guid);
				case "LastModifiedDate":  //  == System.DateTime 
					return typeof(DateTime);
				case "IsModified":  //  == System.Boolean 
					return typeof(bool);
				case "ReportFileName":  //  == System.String 
					return typeof(string);
				case "ReportDefinition":  //  == System.String 
					return typeof(string);
				case "UIConfigurationUid":  //  == System.Guid 
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Covers only the three foreign key columns. Each call builds a new RelationInfo with the
		/// same arguments as the matching entry in GetRelationInfos, and ReportUid and all other
		/// names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "ReportFolderUid":  //  == System.Guid 
					return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListReportFolder), typeof(global::cyviRix.Prm.BusinessObject.ViewReportDefinition), "ReportFolderUid", "ReportFolderUid");
				case "LastModifiedByUid":  //  == System.Guid 
					return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.UserPRM), typeof(global::cyviRix.Prm.BusinessObject.ViewReportDefinition), "PersonUid", "LastModifiedByUid");
				case "UserDefinedControlGroupUid":  //  == System.Guid 
					return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup), typeof(global::cyviRix.Prm.BusinessObject.ViewReportDefinition), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
			}
			return null;
		}
		
		/// <summary>
		/// The switch has no cases, so this throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
