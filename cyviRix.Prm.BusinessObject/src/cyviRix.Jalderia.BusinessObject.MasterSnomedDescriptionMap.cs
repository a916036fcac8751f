using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// MasterSnomedDescription EntityMap class.  This class contains all the static information for the entity metadata
	/// </summary>
	/// <LastModifiedBy>System</LastModifiedBy>
	/// <LastModifiedDate>Sunday, 24 October 2010 18:55</LastModifiedDate>
	/// <Origin>Asset</Origin>
	[ExcludeFromCodeCoverage]
	public class MasterSnomedDescriptionMap: EntityMap {
		/// <summary>
		/// Create and return a strongly-typed entity list for this entity type
		/// </summary>
		/// <param name="list">An existing list of MasterSnomedDescription entities that need to be converted to a strongly-typed list</param>
		/// <returns>An EntityObjectList of type MasterSnomedDescription.  NOTE: The returned list type is returned as the base interface</returns>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
			EntityObjectList<MasterSnomedDescription> ent = new EntityObjectList<MasterSnomedDescription>();
			// A null list gives an empty typed list rather than an error.
			if(list != null) {
				ent.AddRange(list);
			}
			return ent;
		}
		/// <summary>
		/// Gets the System.Type for this entity object.  This is the System.Type of the actual entity object
		/// </summary>
		public override Type ObjectType { get { return typeof(MasterSnomedDescription); } }
		/// <summary>
		/// Gets the System.Type for this entity object's list  This is the System.Type of the actual entity object list
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MasterSnomedDescription>); } }
		/// <summary>
		/// Gets the name of the table this entity maps to in the database
		/// </summary>
		public override string TableName { get { return "MasterSnomedDescription"; } }
		/// <summary>
		/// Gets the name of the PrimaryKey columns in the table
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns;} }
		 
		/// <summary>
		/// Gets a string array of column names.  This list include primary key columns
		/// </summary>
		public override string[] Columns { get { return columns;} }
		/// <summary>
		/// Gets a string array of attribute names for this entity object
		/// </summary>
		public override string[] Attributes { get { return attributes;} }
		/// <summary>
		/// Gets a string array of relation names for this entity object
		/// </summary>
		public override string[] Relations { get { return relations;} }
	
		/// <summary>
		/// Gets a string array of large property names for this entity object
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties;} }
	
		/// <summary>
		/// Gets the class maps of this entity type; none are defined
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}
		/// <summary>
		/// Determines if the entity metadata is a view or a table
		/// </summary>
		public override bool IsView { get { return false; } }
	
		/// <summary>
		/// Determines if the entity metadata is a User-Defined View or a system table
		/// </summary>
		public override bool IsUDFView { get { return false; } }
	
		/// <summary>
		/// Determines if the entity has a custom update command.  This metadata field is a hint that the entity object's SaveChanges method should validate input more
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// Determines if the entity has a custom insert command.  This metadata field is a hint that the entity object's SaveChanges method should validate input more
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// Determines if the entity has a custom delete command.  This metadata field is a hint that the entity object's SaveChanges method should delete relations
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// Gets the database suffix for this entity.  This just denotes if this one of the audit tables which have the same schema as the primary table, but are found is another database denoted by the suffix returned by this property
		/// </summary>
		public override string DatabaseSuffix { get { return "";} }
		/// <summary>
		/// Gets the name of the column that holds the EntityMap type.  This is true only for hierarchical objects that may hydrate different entity types based upon the value in a certain field
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		/// Gets a string array of the unique indexes that this entity object supports
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Gets a string array of properties that participate in a uniqueness constraint that is described by the uniqueIndex parameter name
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index whose participating properties are to be returned</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// No unique indexes are defined, matching the empty uniqueindexes array, so every name
			// returns null.
			switch(uniqueIndex) {
				default: return null;
			}
		}
		/// <summary>
		/// Extended Properties are just key-value pairs that are potentially used by developers in entity or schema customizations
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		/// <summary>
		/// This method is implemented on the map classes to write the relationship info for the map to a dictionary.  NOTE:  Not all relationships are exposed this way in the API yet and therefore all properties may not be returned in the dictionary.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			// The capacity of 28 matches the 28 names in the relations array. Every key added here
			// must also appear there and have a matching block in WriteRelations. Hashtable.Add
			// throws on a duplicate key, so each name may be added only once.
			IDictionary relationInfos = new Hashtable(28);
			// Hierarchy Relationship
				// Regular Relationship
			relationInfos.Add("ListAttachmentTypeDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListAttachmentType), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListCP_CarePlanDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListCP_CarePlan), "DescriptionUid","DescriptionUid",Rule.None,Rule.SetNull));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListCP_GoalDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListCP_Goal), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListDiagnosisSnomedDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListDiagnosis), "DescriptionUid","SnomedDescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListDiscontinueReasonDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListDiscontinueReason), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListDiseaseDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListDisease), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListDiseaseFamilyHistoryDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListDisease), "DescriptionUid","FamilyHistoryDescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListHxRelationshipDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListHxRelationshipMaternalDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid","MaternalDescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListHxRelationshipPaternalDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListHxRelationship), "DescriptionUid","PaternalDescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListMedicationActionDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationAction), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListMedicationFrequencyDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationFrequency), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListMedicationBRIRIRENReasonDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationBRIRIRENReason), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListMedicationRouteDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListMedicationRoute), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListNegationReasonDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListNegationReason), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListObservationItemDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListObservationItem), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListProcedureDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListProcedure), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListProcedureDescription2",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListProcedure), "DescriptionUid","DescriptionUid2",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListProcedureHistoryStatusDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListProcedureHistoryStatus), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListProcedureHistoryTermDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListProcedureHistoryTerm), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("ListQuestionDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListQuestion), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("RelCCSymptomHpiDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelCCSymptomHpi), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("RelCCSystemSymptomDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelCCSystemSymptom), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("RelDpnGroupDpnNodeSnomedDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelDpnGroupDpnNode), "DescriptionUid","SnomedDescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("RelPETemplateSymptomDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelPETemplateSymptom), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("RelPlanGroupPlanNodeSnomedDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelPlanGroupPlanNode), "DescriptionUid","SnomedDescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("RelQuestionAnswerSnomedAnswerSnomedDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelQuestionAnswerSnomed), "DescriptionUid","AnswerSnomedDescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
				// Regular Relationship
			relationInfos.Add("RelRosSystemSymptomDescription",new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelRosSystemSymptom), "DescriptionUid","DescriptionUid",Rule.None,Rule.None));
			// End Regular Relationship
			// End Hierarchy Relationship
			return relationInfos;
		}
	
		/// <summary>
		/// A new entity gets a freshly generated Guid as its DescriptionUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Loads a DataTable with column schema information contained in this entity
		/// </summary>
		/// <param name="table">Unified Schema Data set to populate with schema information</param>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn c;
			c = table.Columns.Add("DescriptionUid", typeof(System.Guid)); c.Unique = true;
			c = table.Columns.Add("id", typeof(System.Int64));
			// effectiveTime is stored in the DataTable as DateTime, but GetPropertyType reports
			// NeoDate for it, and the SQL type is DATE.
			c = table.Columns.Add("effectiveTime", typeof(System.DateTime));
			c = table.Columns.Add("moduleId", typeof(System.Int64));
			c = table.Columns.Add("conceptId", typeof(System.Int64));
			c = table.Columns.Add("languageCode", typeof(System.String));
			c = table.Columns.Add("typeId", typeof(System.Int64));
			c = table.Columns.Add("term", typeof(System.String));
			// category and LastModifiedByUid are the only columns that allow DBNull. That matches
			// IsRequired, which leaves out exactly these two, so any other column needs a value
			// when the entity is saved.
			c = table.Columns.Add("category", typeof(System.String)); c.AllowDBNull = true;
			c = table.Columns.Add("caseSignificanceId", typeof(System.Int64));
			// UserDefined is an Int16 here, while the SQL type is TINYINT with precision 3. The
			// value must fit the TINYINT range of 0 to 255, even though Int16 allows more.
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			c = table.Columns.Add("Inactive", typeof(System.Boolean));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// DescriptionUid is the only key column, so every relation below hangs off it;
			// GetPkInitializer fills it with a new Guid, and the Unique flag rejects a second row
			// with the same value in this table.
			table.PrimaryKey = new DataColumn[] {table.Columns["DescriptionUid"]};
		}
		/// <summary>
		/// Loads a DataTable with relational schema information (ForeignKeyConstraints) contained in this entity
		/// </summary>
		/// <param name="table">Unified Schema Data set to populate with schema information</param>
		protected override void WriteRelations(DataTable table) {
			// Each relation is added only when no relation of that name exists yet and the child
			// table is already in the DataSet. This method can therefore be called more than once,
			// and a child table loaded later gets its relation on a later call rather than failing
			// now. The names follow "Parent*Child.ChildColumn", so two links to the same child
			// table through different columns stay distinct.
			DataRelation r;
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListAttachmentType.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType")) {
				// ChildKeyConstraint is null when the DataSet was built without constraints, so
				// the update and delete rules are set only when one exists. With Rule.None,
				// changing or deleting a parent key does nothing to the child rows, so a child row
				// can be left pointing at a key that no longer exists.
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListAttachmentType.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListAttachmentType"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListCP_CarePlan.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListCP_CarePlan")) {
				// This is the only relation with DeleteRule SetNull. Deleting a description row in
				// the DataSet blanks DescriptionUid on its care plan children instead of keeping
				// the reference. It must match the Rule.SetNull given for
				// ListCP_CarePlanDescription in GetRelationInfos.
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListCP_CarePlan.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListCP_CarePlan"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.SetNull;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListCP_Goal.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListCP_Goal")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListCP_Goal.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListCP_Goal"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListDiagnosis.SnomedDescriptionUid"] == null && table.DataSet.Tables.Contains("ListDiagnosis")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListDiagnosis.SnomedDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListDiagnosis"].Columns["SnomedDescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListDiscontinueReason.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListDiscontinueReason")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListDiscontinueReason.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListDiscontinueReason"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListDisease.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListDisease")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListDisease.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListDisease"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListDisease.FamilyHistoryDescriptionUid"] == null && table.DataSet.Tables.Contains("ListDisease")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListDisease.FamilyHistoryDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListDisease"].Columns["FamilyHistoryDescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListHxRelationship.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListHxRelationship")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListHxRelationship.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListHxRelationship"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListHxRelationship.MaternalDescriptionUid"] == null && table.DataSet.Tables.Contains("ListHxRelationship")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListHxRelationship.MaternalDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListHxRelationship"].Columns["MaternalDescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListHxRelationship.PaternalDescriptionUid"] == null && table.DataSet.Tables.Contains("ListHxRelationship")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListHxRelationship.PaternalDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListHxRelationship"].Columns["PaternalDescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListMedicationAction.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListMedicationAction")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListMedicationAction.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListMedicationAction"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListMedicationFrequency.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListMedicationFrequency")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListMedicationFrequency.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListMedicationFrequency"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListMedicationBRIRIRENReason.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListMedicationBRIRIRENReason")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListMedicationBRIRIRENReason.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListMedicationBRIRIRENReason"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListMedicationRoute.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListMedicationRoute")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListMedicationRoute.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListMedicationRoute"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListNegationReason.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListNegationReason")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListNegationReason.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListNegationReason"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListObservationItem.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListObservationItem")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListObservationItem.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListObservationItem"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListProcedure.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListProcedure.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListProcedure"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListProcedure.DescriptionUid2"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListProcedure.DescriptionUid2", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListProcedure"].Columns["DescriptionUid2"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListProcedureHistoryStatus.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListProcedureHistoryStatus")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListProcedureHistoryStatus.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListProcedureHistoryStatus"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListProcedureHistoryTerm.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListProcedureHistoryTerm")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListProcedureHistoryTerm.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListProcedureHistoryTerm"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*ListQuestion.DescriptionUid"] == null && table.DataSet.Tables.Contains("ListQuestion")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*ListQuestion.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListQuestion"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*RelCCSymptomHpi.DescriptionUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpi")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelCCSymptomHpi.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelCCSymptomHpi"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*RelCCSystemSymptom.DescriptionUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelCCSystemSymptom.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*RelDpnGroupDpnNode.SnomedDescriptionUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelDpnGroupDpnNode.SnomedDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["SnomedDescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*RelPETemplateSymptom.DescriptionUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSymptom")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelPETemplateSymptom.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*RelPlanGroupPlanNode.SnomedDescriptionUid"] == null && table.DataSet.Tables.Contains("RelPlanGroupPlanNode")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelPlanGroupPlanNode.SnomedDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelPlanGroupPlanNode"].Columns["SnomedDescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*RelQuestionAnswerSnomed.AnswerSnomedDescriptionUid"] == null && table.DataSet.Tables.Contains("RelQuestionAnswerSnomed")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelQuestionAnswerSnomed.AnswerSnomedDescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelQuestionAnswerSnomed"].Columns["AnswerSnomedDescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
				// Regular Relationship
			if (table.DataSet.Relations["MasterSnomedDescription*RelRosSystemSymptom.DescriptionUid"] == null && table.DataSet.Tables.Contains("RelRosSystemSymptom")) {
				r = table.DataSet.Relations.Add("MasterSnomedDescription*RelRosSystemSymptom.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelRosSystemSymptom"].Columns["DescriptionUid"]); if(r.ChildKeyConstraint != null) {r.ChildKeyConstraint.UpdateRule = Rule.None; r.ChildKeyConstraint.DeleteRule = Rule.None;}
			}
			// End Regular Relationship
			;
		}
		
		/// <summary>
		/// Determine if this object has a property by the name specified
		/// </summary>
		public override bool HasColumn(string propName) {
			// This list, IsRequired, GetPropertyTypeName, GetPropertyType, WriteBasicSchema and
			// the columns and attributes arrays all spell out the same 14 names. Adding or
			// renaming a column means editing every one of them. Names are matched
			// case-sensitively, so "ID" is not the same as "id".
			switch(propName) {
				#region Bounded Context Check
				case "DescriptionUid": return true;
				case "id": return true;
				case "effectiveTime": return true;
				case "moduleId": return true;
				case "conceptId": return true;
				case "languageCode": return true;
				case "typeId": return true;
				case "term": return true;
				case "category": return true;
				case "caseSignificanceId": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				case "LastModifiedByUid": return true;
				case "LastModifiedDate": return true;
				#endregion
				default: return false;
			}
		}
		
		/// <summary>
		/// Determines if the property is required during inserts and updates depending on the strictness of the EntityStrictOption of UpdateLogic
		/// </summary>
		public override bool IsRequired(string propName) {
			// Every column is required except category and LastModifiedByUid.
			switch(propName) {
				#region Bounded Context IsRequired
				case "DescriptionUid": return true;
				case "id": return true;
				case "effectiveTime": return true;
				case "moduleId": return true;
				case "conceptId": return true;
				case "languageCode": return true;
				case "typeId": return true;
				case "term": return true;
				case "caseSignificanceId": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				#endregion
				default: return false;
			}
		}
		
		/// <summary>
		/// Determines if the property is hidden
		/// </summary>
		public override bool IsHidden(string propName) {
			switch(propName) {
				#region Bounded Context IsHidden
				#endregion
				default: return false;
			}
		}
		
		/// <summary>
		/// Determines if the property is considered a Large property
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
				#region Bounded Context IsLargeProperty
				#endregion
				default: return false;
			}
		}
	
		/// <summary>
		/// Gets the max size of the given property
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				#region Bounded Context GetPropertyMaxSize
				// These are the only bounded columns. languageCode allows 2 characters and term
				// and category allow 255 each. The -1 returned for any other name, including the
				// numeric, date and Guid columns, means no size is set.
				case "languageCode": return 2;
				case "term": return 255;
				case "category": return 255;
				#endregion
				default: return -1;
			}
		}
	
		public override int GetPropertyScale(string propName) {
			switch(propName) {
				#region Bounded Context GetPropertyScale
				#endregion
				default: return -1;
			}
		}
	
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				#region Bounded Context GetPropertyPrecision
				// UserDefined is the only column with a precision. The value 3 matches the number
				// of digits in the TINYINT maximum of 255.
				case "UserDefined": return 3;
				#endregion
				default: return -1;
			}
		}
	
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				#region Bounded Context GetPropertyDateTimeBehavior
				// Only LastModifiedDate keeps both date and time. Every other name, including
				// effectiveTime, falls through to ValuesAreEternal.
				case "LastModifiedDate": return DateTimeBehavior.None;
				#endregion
				default: return DateTimeBehavior.None;
			}
		}
	
		/// <summary>
		/// Gets the SQL database type name for this property
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				#region Bounded Context DBType
				case "DescriptionUid": return "UNIQUEIDENTIFIER";
				case "id": return "BIGINT";
				case "effectiveTime": return "DATE";
				case "moduleId": return "BIGINT";
				case "conceptId": return "BIGINT";
				case "languageCode": return "VARCHAR";
				case "typeId": return "BIGINT";
				case "term": return "VARCHAR";
				case "category": return "VARCHAR";
				case "caseSignificanceId": return "BIGINT";
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				#endregion
				// An unknown name throws here rather than returning a default, unlike most other
				// lookups in this class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	
		/// <summary>
		/// Gets the .NET type for this property
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				#region Bounded Context GetPropertyType
				case "DescriptionUid": return typeof(System.Guid);
				case "id": return typeof(System.Int64);
				case "effectiveTime": return typeof(Neo.Core.NeoDate);
				case "moduleId": return typeof(System.Int64);
				case "conceptId": return typeof(System.Int64);
				case "languageCode": return typeof(System.String);
				case "typeId": return typeof(System.Int64);
				case "term": return typeof(System.String);
				case "category": return typeof(System.String);
				case "caseSignificanceId": return typeof(System.Int64);
				case "UserDefined": return typeof(System.Int16);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				#endregion
				// Names not listed are passed to the base class rather than rejected.
				default: return base.GetPropertyType(propName);
			}
		}
	
		/// <summary>
		/// Gets the RelationInfo for the property specified.  This should be used on single properties that are part of a one-to-one relationship only.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// No property takes part in a one-to-one relation, so every name returns null.
			switch (propName) {
				default: return null;
			}
		}
	
		/// <summary>
		/// Gets Root element name for this node when this object is part of a full XML upload
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			// No property has an XML root name, so every call throws, including calls for names
			// that are real columns.
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		private static readonly string[] pkcolumns = new string[]{"DescriptionUid"};
		private static readonly string[] columns = new string[]{"DescriptionUid","id","effectiveTime","moduleId","conceptId","languageCode","typeId","term","category","caseSignificanceId","UserDefined","Inactive","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"DescriptionUid","id","effectiveTime","moduleId","conceptId","languageCode","typeId","term","category","caseSignificanceId","UserDefined","Inactive","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// The order and spelling of these names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"ListAttachmentTypeDescription","ListCP_CarePlanDescription","ListCP_GoalDescription","ListDiagnosisSnomedDescription","ListDiscontinueReasonDescription","ListDiseaseDescription","ListDiseaseFamilyHistoryDescription","ListHxRelationshipDescription","ListHxRelationshipMaternalDescription","ListHxRelationshipPaternalDescription","ListMedicationActionDescription","ListMedicationFrequencyDescription","ListMedicationBRIRIRENReasonDescription","ListMedicationRouteDescription","ListNegationReasonDescription","ListObservationItemDescription","ListProcedureDescription","ListProcedureDescription2","ListProcedureHistoryStatusDescription","ListProcedureHistoryTermDescription","ListQuestionDescription","RelCCSymptomHpiDescription","RelCCSystemSymptomDescription","RelDpnGroupDpnNodeSnomedDescription","RelPETemplateSymptomDescription","RelPlanGroupPlanNodeSnomedDescription","RelQuestionAnswerSnomedAnswerSnomedDescription","RelRosSystemSymptomDescription"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// This dictionary is static and shared by every instance, so a change made through
		/// ExtendedProperties is seen everywhere.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps always returns null, not an empty dictionary, so callers must handle null.
		/// This agrees with ClassMapColumn also being null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
	}
}
