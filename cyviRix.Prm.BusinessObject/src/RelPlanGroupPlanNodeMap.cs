using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;	
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// RelPlanGroupPlanNodeMap has methods that create the structure of table RelPlanGroupPlanNode and related objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPlanGroupPlanNodeMap : EntityMap {

		#region Methods

		/// <summary>
		/// This function creates a EntityObjectList based on an IEnumerable of IEntityObjects.
		/// </summary>
		/// <param name="list">This enumerable is used to populate the list.</param>
		/// <returns>A EntityObjectList based the enumerable passed in.</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			// A fresh typed list is returned even when the input is null, so callers always get a
			// list and never null.
			var eol = new EntityObjectList<RelPlanGroupPlanNode>();
			if(list != null) {
				// Entries are added in the order the enumerable yields them.
				eol.AddRange(list);
			}
			return eol;
		}

		/// <summary>
		/// This method returns a type of the object.
		/// </summary>
		public override Type ObjectType {
			get { return typeof(RelPlanGroupPlanNode); }
		}

		/// <summary>
		/// This method returns a type of the list.
		/// </summary>
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<RelPlanGroupPlanNode>); }
		}

		/// <summary>
		/// This method returns the table name.
		/// </summary>
		public override string TableName {
			get { return "RelPlanGroupPlanNode"; }
		}
	
		/// <summary>
		/// This method returns the primary key column(s).
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// This method returns the list of columns.
		/// </summary>
		public override string[] Columns {
			get { return columns; }
		}

		/// <summary>
		/// This method returns the list of attributes.
		/// </summary>
		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// This method returns the list of relations.
		/// </summary>
		public override string[] Relations {
			get { return relations; }
		}

		/// <summary>
		/// This method returns the list of large properties.
		/// </summary>
		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// This method returns the entity's ClassMaps.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// This method returns true if is a view and false if not.
		/// </summary>
		public override bool IsView {
			get { return false; }
		}

		/// <summary>
		/// This method returns true if is a function and false if not.
		/// </summary>
		public override bool IsUDFView {
			get { return false; }
		}

		/// <summary>
		/// This method returns if custom update statement use for the object is used and false if not.
		/// </summary>
		public override bool CustomUpdateCommand {
			get { return false; }
		}

		/// <summary>
		/// This method returns if custom insert statement use for the object is used and false if not.
		/// </summary>
		public override bool CustomInsertCommand {
			get { return false; }
		}

		/// <summary>
		/// This method returns if custom delete statement use for the object is used and false if not.
		/// </summary>
		public override bool CustomDeleteCommand {
			get { return false; }
		}

		/// <summary>
		/// This method returns the extension for the database.
		/// </summary>
		public override string DatabaseSuffix {
			// An empty suffix means the table name is used without an added database extension.
			get { return "";}
		}
	
		/// <summary>
		/// Class Map Column.
		/// </summary>
		public override string ClassMapColumn {
			// A null class-map column means every row maps to RelPlanGroupPlanNode, matching the
			// null classMaps below.
			get { return null; }
		}

		/// <summary>
		/// This method returns sthe unique indexes.
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// This method gets the index columns by the supplied index.
		/// </summary>
		/// <param name="uniqueIndex">This value is used to find the unique index to retrieve.</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// Always null; the unique index list is empty, so there is no index to look up.
			return null;
		}

		/// <summary>
		/// This method returns the extended properties.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// This method returns a dictionary with the relation information.
		/// </summary>
		protected override IDictionary GetRelationInfos() {

			// The initial capacity of 7 matches the seven relation names added below and in the
			// relations array.
			IDictionary relationInfo = new Hashtable(7);

			relationInfo.Add("AgeGroup", new RelationInfo(
					base.Factory,
					typeof(ListAgeGroup),
					typeof(RelPlanGroupPlanNode),
					"AgeGroupUid",
					"AgeGroupUid"));

			relationInfo.Add("Gender", new RelationInfo(
					base.Factory,
					typeof(ListGender),
					typeof(RelPlanGroupPlanNode),
					"GenderUid",
					"GenderUid"));

			// The parent column on MasterSnomedDescription is DescriptionUid, while the child
			// column here is SnomedDescriptionUid; the names differ on purpose, so this pair must
			// be kept as written.
			relationInfo.Add("SnomedDescription", new RelationInfo(
					base.Factory,
					typeof(MasterSnomedDescription),
					typeof(RelPlanGroupPlanNode),
					"DescriptionUid",
					"SnomedDescriptionUid"));

			// This is a self-relation: a row's ParentRelPlanGroupPlanNodeUid points to another
			// row's key in the same table, which forms the tree. A null parent is allowed for root
			// rows.
			relationInfo.Add("ParentRelPlanGroupPlanNode", new RelationInfo(
					base.Factory,
					typeof(RelPlanGroupPlanNode),
					typeof(RelPlanGroupPlanNode),
					"RelPlanGroupPlanNodeUid",
					"ParentRelPlanGroupPlanNodeUid"));

			relationInfo.Add("PlanGroup", new RelationInfo(
					base.Factory,
					typeof(ListPlanGroup),
					typeof(RelPlanGroupPlanNode),
					"PlanGroupUid",
					"PlanGroupUid"));

			relationInfo.Add("PlanNode", new RelationInfo(
					base.Factory,
					typeof(ListPlanNode),
					typeof(RelPlanGroupPlanNode),
					"PlanNodeUid",
					"PlanNodeUid"));

			relationInfo.Add("RelPlanGroupPlanNodeParentRelPlanGroupPlanNode", new RelationInfo(
					base.Factory,
					typeof(RelPlanGroupPlanNode),
					typeof(RelPlanGroupPlanNode),
					"RelPlanGroupPlanNodeUid",
					"ParentRelPlanGroupPlanNodeUid",
					Rule.None,
					Rule.None));

			return relationInfo;
		}

		/// <summary>
		/// This method returns the key initializer.
		/// </summary>
		public override Neo.Core.IPkInitializer  GetPkInitializer() {	   
			// New rows get their key from a fresh Guid, so callers do not need to supply
			// RelPlanGroupPlanNodeUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// This method writes the basic schema.
		/// </summary>
		/// <param name="table">This parameter gets the table to write the schema into.</param>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;

			// RelPlanGroupPlanNodeUid 
			column = table.Columns.Add("RelPlanGroupPlanNodeUid", typeof(System.Guid));
			// Unique is set before the column becomes the primary key below; the primary key also
			// makes it non-null.
			column.Unique = true;
			
			// ParentRelPlanGroupPlanNodeUid 
			column = table.Columns.Add("ParentRelPlanGroupPlanNodeUid", typeof(System.Guid));
			// Nullable so that root nodes, which have no parent row, can be stored.
			column.AllowDBNull = true;
			
			// PlanGroupUid 
			column = table.Columns.Add("PlanGroupUid", typeof(System.Guid));

			// PlanNodeUid 
			column = table.Columns.Add("PlanNodeUid", typeof(System.Guid));

			// NodeLevel 
			column = table.Columns.Add("NodeLevel", typeof(int));

			// IsNodeLeaf 
			column = table.Columns.Add("IsNodeLeaf", typeof(bool));

			// DisplayOrder 
			column = table.Columns.Add("DisplayOrder", typeof(int));

			// AgeGroupUid 
			column = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
			// Null here means the row has no age group link, and the AgeGroup relation then has no
			// parent row.
			column.AllowDBNull = true;
			
			// GenderUid 
			column = table.Columns.Add("GenderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			// PreSelected 
			column = table.Columns.Add("PreSelected", typeof(bool));

			// DefaultFlag 
			column = table.Columns.Add("DefaultFlag", typeof(bool));

			// SnomedDescriptionUid 
			column = table.Columns.Add("SnomedDescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			// SnomedConceptID 
			column = table.Columns.Add("SnomedConceptID", typeof(string));
			column.AllowDBNull = true;
			
			// UserDefined 
			column = table.Columns.Add("UserDefined", typeof(short));

			// ClinicCenterOverride 
			column = table.Columns.Add("ClinicCenterOverride", typeof(string));
			column.AllowDBNull = true;
			
			// ProviderOverride 
			column = table.Columns.Add("ProviderOverride", typeof(string));
			column.AllowDBNull = true;
			
			// LastModifiedByUid 
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			// LastModifiedDate 
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// IsMultiSelect 
			column = table.Columns.Add("IsMultiSelect", typeof(bool));

			// RequiredFlag 
			column = table.Columns.Add("RequiredFlag", typeof(bool));

			// The key is set after all columns are added, because it refers to a column that must
			// already exist in the table.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelPlanGroupPlanNodeUid"]
			};
		}

		/// <summary>
		/// This method writes the relations.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;

			// AgeGroup
			if(table.DataSet.Relations["ListAgeGroup*RelPlanGroupPlanNode.AgeGroupUid"] == null
					&& ( table.DataSet.Tables.Contains("ListAgeGroup")) ) {
				// Added only when the relation name is not yet in the DataSet and the parent table
				// is loaded, so calling this again, or before ListAgeGroup exists, adds nothing
				// and does not throw.
				relation = table.DataSet.Relations.Add("ListAgeGroup*RelPlanGroupPlanNode.AgeGroupUid",
					table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], 
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["AgeGroupUid"]);

// With Rule.None, a change to a parent key does not reach child rows in the DataSet.
relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// Gender
			if(table.DataSet.Relations["ListGender*RelPlanGroupPlanNode.GenderUid"] == null
					&& ( table.DataSet.Tables.Contains("ListGender")) ) {
				relation = table.DataSet.Relations.Add("ListGender*RelPlanGroupPlanNode.GenderUid",
					table.DataSet.Tables["ListGender"].Columns["GenderUid"], 
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["GenderUid"]);

relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// SnomedDescription
			if(table.DataSet.Relations["MasterSnomedDescription*RelPlanGroupPlanNode.SnomedDescriptionUid"] == null
					&& ( table.DataSet.Tables.Contains("MasterSnomedDescription")) ) {
				// The parent column is DescriptionUid, to match the relation info above.
				relation = table.DataSet.Relations.Add("MasterSnomedDescription*RelPlanGroupPlanNode.SnomedDescriptionUid",
					table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], 
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["SnomedDescriptionUid"]);

relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// ParentRelPlanGroupPlanNode
			if(table.DataSet.Relations["RelPlanGroupPlanNode*RelPlanGroupPlanNode.ParentRelPlanGroupPlanNodeUid"] == null
					&& ( table.DataSet.Tables.Contains("RelPlanGroupPlanNode")) ) {
				// This self-relation needs only this table, so it is added whenever the name is
				// still absent.
				relation = table.DataSet.Relations.Add("RelPlanGroupPlanNode*RelPlanGroupPlanNode.ParentRelPlanGroupPlanNodeUid",
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["RelPlanGroupPlanNodeUid"], 
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["ParentRelPlanGroupPlanNodeUid"]);

relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// PlanGroup
			if(table.DataSet.Relations["ListPlanGroup*RelPlanGroupPlanNode.PlanGroupUid"] == null
					&& ( table.DataSet.Tables.Contains("ListPlanGroup")) ) {
				relation = table.DataSet.Relations.Add("ListPlanGroup*RelPlanGroupPlanNode.PlanGroupUid",
					table.DataSet.Tables["ListPlanGroup"].Columns["PlanGroupUid"], 
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["PlanGroupUid"]);

relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// PlanNode
			if(table.DataSet.Relations["ListPlanNode*RelPlanGroupPlanNode.PlanNodeUid"] == null
					&& ( table.DataSet.Tables.Contains("ListPlanNode")) ) {
				// This is the only relation here with a cascading delete rule.
				relation = table.DataSet.Relations.Add("ListPlanNode*RelPlanGroupPlanNode.PlanNodeUid",
					table.DataSet.Tables["ListPlanNode"].Columns["PlanNodeUid"], 
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["PlanNodeUid"]);

relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
// Cascade means deleting a ListPlanNode row in the DataSet also deletes its link rows here. Every
// other parent deletion leaves the child rows in place.
relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

			// RelPlanGroupPlanNodeParentRelPlanGroupPlanNode
			if(table.DataSet.Relations["RelPlanGroupPlanNode*RelPlanGroupPlanNode.ParentRelPlanGroupPlanNodeUid"] == null
					&& ( table.DataSet.Tables.Contains("RelPlanGroupPlanNode")) ) {
				relation = table.DataSet.Relations.Add("RelPlanGroupPlanNode*RelPlanGroupPlanNode.ParentRelPlanGroupPlanNodeUid",
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["RelPlanGroupPlanNodeUid"], 
					table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["ParentRelPlanGroupPlanNodeUid"]);

relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		
		/// <summary>
		/// This method returns whether the property is valid.
		/// </summary>
		/// <param name="propName">This value is used to verify that is a valid column.</param>
		public override bool HasColumn(string propName) {
			// The match is exact and case-sensitive, so "plannodeuid" is not found; a null
			// propName returns false.
			foreach (string col in columns) {
				if(col == propName) {
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// This method returns whether the supplied property is required.
		/// </summary>
		/// <param name="propName">This value is used to verify that this column is required.</param>
		public override bool IsRequired(string propName) {
			// These required columns are the ones not marked AllowDBNull in WriteBasicSchema; keep
			// the two lists in step.
			switch (propName) {
				case "RelPlanGroupPlanNodeUid":
					return true; 
				case "PlanGroupUid":
					return true; 
				case "PlanNodeUid":
					return true; 
				case "NodeLevel":
					return true; 
				case "IsNodeLeaf":
					return true; 
				case "DisplayOrder":
					return true; 
				case "PreSelected":
					return true; 
				case "DefaultFlag":
					return true; 
				case "UserDefined":
					return true; 
				case "LastModifiedDate":
					return true; 
				case "IsMultiSelect":
					return true; 
				case "RequiredFlag":
					return true; 
				default:
					return false;
			}
		}

		/// <summary>
		/// This method returns whether the supplied property is hidden.
		/// </summary>
		/// <param name="propName">This value is used to verify that this column is hidden.</param>
		public override bool IsHidden(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

		/// <summary>
		/// This method returns whether the supplied property is a large property.
		/// </summary>
		/// <param name="propName">This value is used to verify that this column is a large property.</param>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}

		/// <summary>
		/// This method returns the max size for the supplied property.
		/// </summary>
		/// <param name="propName">This value is used to find the max size.</param>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "SnomedConceptID":
					// 50 is the limit for the VARCHAR SnomedConceptID; -1 means no size is
					// declared.
					return 50; 
				default:
					return -1;
			}
		}

		/// <summary>
		/// This method returns the scale for the supplied property.
		/// </summary>
		/// <param name="propName">This value is used to find the scale.</param>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}

		/// <summary>
		/// This method returns the percision for the supplied property.
		/// </summary>
		/// <param name="propName">This value is used to find the percision.</param>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "NodeLevel":
					// NodeLevel and DisplayOrder report 10 digits, the INTEGER precision.
					// UserDefined reports 3, the TINYINT precision, though it is held as a short.
					return 10; 
				case "DisplayOrder":
					return 10; 
				case "UserDefined":
					return 3; 
				default:
					return -1;
			}
		}

		/// <summary>
		/// This method returns the Property Date Time Behavior.
		/// </summary>
		/// <param name="propName">This value is used to find the behavior.</param>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					// LastModifiedDate values must be given in UTC; the other DateTime handling is
					// left at its default.
					return Neo.Core.DateTimeBehavior.Utc; 
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// This method returns the propertie's SQL name.
		/// </summary>
		/// <param name="propName">This value is used to find the SQL Name.</param>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelPlanGroupPlanNodeUid":
					// An unknown name throws here, unlike GetPropertyType, which hands unknown
					// names to the base class.
					return "UNIQUEIDENTIFIER"; 
				case "ParentRelPlanGroupPlanNodeUid":
					return "UNIQUEIDENTIFIER"; 
				case "PlanGroupUid":
					return "UNIQUEIDENTIFIER"; 
				case "PlanNodeUid":
					return "UNIQUEIDENTIFIER"; 
				case "NodeLevel":
					return "INTEGER"; 
				case "IsNodeLeaf":
					return "BIT"; 
				case "DisplayOrder":
					return "INTEGER"; 
				case "AgeGroupUid":
					return "UNIQUEIDENTIFIER"; 
				case "GenderUid":
					return "UNIQUEIDENTIFIER"; 
				case "PreSelected":
					return "BIT"; 
				case "DefaultFlag":
					return "BIT"; 
				case "SnomedDescriptionUid":
					return "UNIQUEIDENTIFIER"; 
				case "SnomedConceptID":
					return "VARCHAR"; 
				case "UserDefined":
					// TINYINT on the database side and short in .NET. Values stored back to this
					// column must fit in TINYINT even though a short holds a wider range.
					return "TINYINT"; 
				case "ClinicCenterOverride":
					// Both override columns are XML in SQL but plain strings in the DataTable and
					// in GetPropertyType.
					return "XML"; 
				case "ProviderOverride":
					return "XML"; 
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER"; 
				case "LastModifiedDate":
					return "DATETIME"; 
				case "IsMultiSelect":
					return "BIT"; 
				case "RequiredFlag":
					return "BIT"; 
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// This method returns the propertie's native type.
		/// </summary>
		/// <param name="propName">This value is used to find the property.</param>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "RelPlanGroupPlanNodeUid":
					return typeof(System.Guid); 
				case "ParentRelPlanGroupPlanNodeUid":
					return typeof(System.Guid); 
				case "PlanGroupUid":
					return typeof(System.Guid); 
				case "PlanNodeUid":
					return typeof(System.Guid); 
				case "NodeLevel":
					return typeof(int); 
				case "IsNodeLeaf":
					return typeof(bool); 
				case "DisplayOrder":
					return typeof(int); 
				case "AgeGroupUid":
					return typeof(System.Guid); 
				case "GenderUid":
					return typeof(System.Guid); 
				case "PreSelected":
					return typeof(bool); 
				case "DefaultFlag":
					return typeof(bool); 
				case "SnomedDescriptionUid":
					return typeof(System.Guid); 
				case "SnomedConceptID":
					return typeof(string); 
				case "UserDefined":
					return typeof(short); 
				case "ClinicCenterOverride":
					return typeof(string); 
				case "ProviderOverride":
					return typeof(string); 
				case "LastModifiedByUid":
					return typeof(System.Guid); 
				case "LastModifiedDate":
					return typeof(System.DateTime); 
				case "IsMultiSelect":
					return typeof(bool); 
				case "RequiredFlag":
					return typeof(bool); 
				default:
					// Unknown names are handed to the base class instead of throwing.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// This method returns the Relation Info for the propName passed in.
		/// </summary>
		/// <param name="propName">This value is used to find the related relation info.</param>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "AgeGroupUid":
					// Each call builds a new RelationInfo with the same columns as
					// GetRelationInfos. The self-relation is listed once, under
					// ParentRelPlanGroupPlanNodeUid.
					return new Neo.Core.Util.RelationInfo(
						base.Factory,
						typeof(ListAgeGroup),
						typeof(RelPlanGroupPlanNode),
						"AgeGroupUid",
						"AgeGroupUid"); 
			case "GenderUid":
					return new Neo.Core.Util.RelationInfo(
						base.Factory,
						typeof(ListGender),
						typeof(RelPlanGroupPlanNode),
						"GenderUid",
						"GenderUid"); 
			case "SnomedDescriptionUid":
					return new Neo.Core.Util.RelationInfo(
						base.Factory,
						typeof(MasterSnomedDescription),
						typeof(RelPlanGroupPlanNode),
						"DescriptionUid",
						"SnomedDescriptionUid"); 
			case "ParentRelPlanGroupPlanNodeUid":
					return new Neo.Core.Util.RelationInfo(
						base.Factory,
						typeof(RelPlanGroupPlanNode),
						typeof(RelPlanGroupPlanNode),
						"RelPlanGroupPlanNodeUid",
						"ParentRelPlanGroupPlanNodeUid"); 
			case "PlanGroupUid":
					return new Neo.Core.Util.RelationInfo(
						base.Factory,
						typeof(ListPlanGroup),
						typeof(RelPlanGroupPlanNode),
						"PlanGroupUid",
						"PlanGroupUid"); 
			case "PlanNodeUid":
					return new Neo.Core.Util.RelationInfo(
						base.Factory,
						typeof(ListPlanNode),
						typeof(RelPlanGroupPlanNode),
						"PlanNodeUid",
						"PlanNodeUid"); 
				default:
					// Columns that are not foreign keys, such as NodeLevel, return null.
					return null;
			}
		}

		/// <summary>
		/// This method returns the xml root name for the property.  This is only used for generating system provider xml columns.
		/// </summary>
		/// <param name="propName">This value is used to find the column name.</param>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default:
					// Throws for every name, including the two XML override columns.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

		private static readonly string[] pkcolumns = new string[] {
			"RelPlanGroupPlanNodeUid"
		};

		/// <summary>
		/// Order matches the column order added in WriteBasicSchema. HasColumn searches this array,
		/// so a column added to the schema must also be listed here.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"RelPlanGroupPlanNodeUid",
			"ParentRelPlanGroupPlanNodeUid",
			"PlanGroupUid",
			"PlanNodeUid",
			"NodeLevel",
			"IsNodeLeaf",
			"DisplayOrder",
			"AgeGroupUid",
			"GenderUid",
			"PreSelected",
			"DefaultFlag",
			"SnomedDescriptionUid",
			"SnomedConceptID",
			"UserDefined",
			"ClinicCenterOverride",
			"ProviderOverride",
			"LastModifiedByUid",
			"LastModifiedDate",
			"IsMultiSelect",
			"RequiredFlag"
		};

		private static readonly string[] attributes = new string[] {
			"RelPlanGroupPlanNodeUid",
			"ParentRelPlanGroupPlanNodeUid",
			"PlanGroupUid",
			"PlanNodeUid",
			"NodeLevel",
			"IsNodeLeaf",
			"DisplayOrder",
			"AgeGroupUid",
			"GenderUid",
			"PreSelected",
			"DefaultFlag",
			"SnomedDescriptionUid",
			"SnomedConceptID",
			"UserDefined",
			"ClinicCenterOverride",
			"ProviderOverride",
			"LastModifiedByUid",
			"LastModifiedDate",
			"IsMultiSelect",
			"RequiredFlag"
		};

		/// <summary>
		/// Must hold the same names as the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"AgeGroup",
			"Gender",
			"SnomedDescription",
			"ParentRelPlanGroupPlanNode",
			"PlanGroup",
			"PlanNode",
			"RelPlanGroupPlanNodeParentRelPlanGroupPlanNode"
		};

		private static readonly string[] uniqueindexes = new string[] {
			};

		private static readonly string[] largeProperties = new string[] {
			
		};

		/// <summary>
		/// Shared by all instances and empty; adding entries here affects every
		/// RelPlanGroupPlanNodeMap.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null because this table has no class-map column, so no subtype mapping applies.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
