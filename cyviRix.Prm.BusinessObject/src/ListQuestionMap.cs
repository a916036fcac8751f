/*
 * Maps the ListQuestion entity onto the ListQuestion table for an EntityMap-based framework. It
 * supplies the column, attribute and relation name lists, a Guid primary key, a DataTable schema,
 * DataSet relations and per-property metadata looked up by property name. The static arrays feed
 * Columns, Attributes, Relations and HasColumn, while WriteBasicSchema and the switch-based
 * lookups repeat the same 26 property names with their CLR and SQL-style types. GetRelationInfos,
 * WriteRelations and GetPropertyRelationInfo each describe the same foreign keys, so adding or
 * renaming a link touches all three and the relations array. WriteBasicSchema must run before
 * WriteRelations, which reads the ListQuestion columns back out of the table's DataSet.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Metadata only: every member returns fixed values or builds fresh objects from the literals
	/// below, and the static fields are shared by all instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListQuestionMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList&lt;ListQuestion&gt;; a null input
		/// gives an empty list rather than null, so callers can enumerate the result without a
		/// check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListQuestion> l = new EntityObjectList<ListQuestion>();
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}
	
		public override Type ObjectType { get { return typeof(ListQuestion); } }
		/// <summary>
		/// Names the concrete list type that CreateEntityList builds.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListQuestion>); } }
	
		public override string TableName { get { return @"ListQuestion"; } }
		/// <summary>
		/// These return the static arrays themselves, not copies, so a caller that writes into one
		/// changes it for every map instance and, for columns, changes what HasColumn finds.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
	
		/// <summary>
		/// ClassMaps and ClassMapColumn both return null here; the table is flagged as neither a
		/// view nor a UDF view, and none of the insert, update or delete commands is custom.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } } 
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string  DatabaseSuffix { get { return @"";} }
		public override string ClassMapColumn { get { return null; } }
	
		/// <summary>
		/// uniqueindexes is empty and GetUniqueIndexColumns answers null for every name, so no
		/// unique index apart from the primary key is declared by this map.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes;} }
	
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The switch has only a default branch, so any name, including null, falls through to
			// null.
			switch (uniqueIndex)
			{
				default:
					return null;
			}
		}
	
		/// <summary>
		/// Returns one static StringDictionary shared by all instances; it starts empty and nothing
		/// in this class adds entries.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
	
		#region private static readonly string[] pkcolumns = new string[]{"QuestionUid"};
		/// <summary>
		/// Single-column key; it matches the column marked Unique and set as PrimaryKey in
		/// WriteBasicSchema, whose CLR type is Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			@"QuestionUid"
		};
	
		#endregion
		#region private static readonly string[] columns = new string[]{"QuestionUid","HistoryGroupUid","AnswerGroupUid","DiseaseUid","ExternalID","Inactive","Name","UserDefined","Header","Colwidth","AllowMultiple","RequiresAnswer","SelectionTypeID","DisplayOrder","FDB_HIC_SEQN","Notes","ClinicCenterOverride","ProviderOverride","FDBIDType","UNII","SnomedConceptID","DescriptionUid","HL7Code","LOINCUid","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// The 26 persisted column names, in the same order WriteBasicSchema adds them; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			@"QuestionUid",
			@"HistoryGroupUid",
			@"AnswerGroupUid",
			@"DiseaseUid",
			@"ExternalID",
			@"Inactive",
			@"Name",
			@"UserDefined",
			@"Header",
			@"Colwidth",
			@"AllowMultiple",
			@"RequiresAnswer",
			@"SelectionTypeID",
			@"DisplayOrder",
			@"FDB_HIC_SEQN",
			@"Notes",
			@"ClinicCenterOverride",
			@"ProviderOverride",
			@"FDBIDType",
			@"UNII",
			@"SnomedConceptID",
			@"DescriptionUid",
			@"HL7Code",
			@"LOINCUid",
			@"LastModifiedByUid",
			@"LastModifiedDate"
		};
	
		#endregion
		#region private static readonly string[] attributes = new string[]{"QuestionUid","HistoryGroupUid","AnswerGroupUid","DiseaseUid","ExternalID","Inactive","Name","UserDefined","Header","Colwidth","AllowMultiple","RequiresAnswer","SelectionTypeID","DisplayOrder","FDB_HIC_SEQN","Notes","ClinicCenterOverride","ProviderOverride","FDBIDType","UNII","SnomedConceptID","DescriptionUid","HL7Code","LOINCUid","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// Same 26 names in the same order as columns, so every column is also exposed as an
		/// attribute; a new field needs an entry in both arrays.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			@"QuestionUid",
			@"HistoryGroupUid",
			@"AnswerGroupUid",
			@"DiseaseUid",
			@"ExternalID",
			@"Inactive",
			@"Name",
			@"UserDefined",
			@"Header",
			@"Colwidth",
			@"AllowMultiple",
			@"RequiresAnswer",
			@"SelectionTypeID",
			@"DisplayOrder",
			@"FDB_HIC_SEQN",
			@"Notes",
			@"ClinicCenterOverride",
			@"ProviderOverride",
			@"FDBIDType",
			@"UNII",
			@"SnomedConceptID",
			@"DescriptionUid",
			@"HL7Code",
			@"LOINCUid",
			@"LastModifiedByUid",
			@"LastModifiedDate"
		};
	
		#endregion
		#region private static readonly string[] relations = new string[]{"AnswerGroup","Disease","HistoryGroup","LOINC","Description","ListCP_GoalQuestion","ListHistoryGroupDeniesQuestion","ListHistoryGroupRequiredQuestion","ListSurveyAnswerPredeterminedQuestion","ListSurveyQuestionQuestion","PatientCP_GoalHistoryQuestion","PatientCP_HealthConcernHistoryQuestion","PatientHistoryDetailQuestion","RelHMRuleDrugAllergyQuestion","RelQuestionAnswerSnomedQuestion","SurveyResponseQuestion","SurveyResponsePredeterminedQuestion"};
		/// <summary>
		/// The 17 relation names, each used as a key in GetRelationInfos. In the first five,
		/// ListQuestion holds the foreign key; in the remaining twelve, another table holds a
		/// column that refers back to QuestionUid.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
			@"AnswerGroup",
			@"Disease",
			@"HistoryGroup",
			@"LOINC",
			@"Description",
			@"ListCP_GoalQuestion",
			@"ListHistoryGroupDeniesQuestion",
			@"ListHistoryGroupRequiredQuestion",
			@"ListSurveyAnswerPredeterminedQuestion",
			@"ListSurveyQuestionQuestion",
			@"PatientCP_GoalHistoryQuestion",
			@"PatientCP_HealthConcernHistoryQuestion",
			@"PatientHistoryDetailQuestion",
			@"RelHMRuleDrugAllergyQuestion",
			@"RelQuestionAnswerSnomedQuestion",
			@"SurveyResponseQuestion",
			@"SurveyResponsePredeterminedQuestion"
		};
	
		#endregion
		#region private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
	
		#endregion
		#region private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Empty, so no property is listed as large; IsLargeProperty likewise returns false for
		/// every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
	
		#endregion
		#region private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly StringDictionary extendedProperties = new StringDictionary();
	
		#endregion
		#region private static readonly IDictionary<object, System.Type> classMaps = null;
		private static readonly IDictionary<object, System.Type> classMaps = null;
	
		#endregion
		
		/// <summary>
		/// Builds a fresh Hashtable of relation descriptions keyed by the names in the relations
		/// array; capacity 17 equals the number of entries added. In each entry, the type order and
		/// column pair mirror the parent and child columns used for the same relation in
		/// WriteRelations. Hashtable.Add throws on a duplicate key, so every name must stay unique.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(17);
			infos.Add(@"AnswerGroup", new RelationInfo(Factory, typeof(ListAnswerGroup), typeof(ListQuestion), @"AnswerGroupUid", @"AnswerGroupUid"));
			infos.Add(@"Disease", new RelationInfo(Factory, typeof(ListDisease), typeof(ListQuestion), @"DiseaseUid", @"DiseaseUid"));
			infos.Add(@"HistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListQuestion), @"HistoryGroupUid", @"HistoryGroupUid"));
			infos.Add(@"LOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListQuestion), @"LOINCUid", @"LOINCUid"));
			infos.Add(@"Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListQuestion), @"DescriptionUid", @"DescriptionUid"));
			// From here on each entry also passes two Rule values; they equal the UpdateRule and
			// DeleteRule that WriteRelations sets on the matching constraint.
			infos.Add(@"ListCP_GoalQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListCP_Goal), @"QuestionUid", @"QuestionUid", Rule.None, Rule.None));
			infos.Add(@"ListHistoryGroupDeniesQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListHistoryGroup), @"QuestionUid", @"DeniesQuestionUid", Rule.None, Rule.None));
			infos.Add(@"ListHistoryGroupRequiredQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListHistoryGroup), @"QuestionUid", @"RequiredQuestionUid", Rule.None, Rule.None));
			infos.Add(@"ListSurveyAnswerPredeterminedQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListSurveyAnswer), @"QuestionUid", @"PredeterminedQuestionUid", Rule.None, Rule.None));
			infos.Add(@"ListSurveyQuestionQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListSurveyQuestion), @"QuestionUid", @"QuestionUid", Rule.None, Rule.None));
			infos.Add(@"PatientCP_GoalHistoryQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(PatientCP_GoalHistory), @"QuestionUid", @"QuestionUid", Rule.None, Rule.None));
			infos.Add(@"PatientCP_HealthConcernHistoryQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(PatientCP_HealthConcernHistory), @"QuestionUid", @"QuestionUid", Rule.None, Rule.None));
			infos.Add(@"PatientHistoryDetailQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(PatientHistoryDetail), @"QuestionUid", @"QuestionUid", Rule.None, Rule.None));
			// This entry and the next are the only ones whose second Rule is Cascade, matching the
			// two relations in WriteRelations whose DeleteRule is Cascade.
			infos.Add(@"RelHMRuleDrugAllergyQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(RelHMRuleDrugAllergy), @"QuestionUid", @"QuestionUid", Rule.None, Rule.Cascade));
			infos.Add(@"RelQuestionAnswerSnomedQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(RelQuestionAnswerSnomed), @"QuestionUid", @"QuestionUid", Rule.None, Rule.Cascade));
			infos.Add(@"SurveyResponseQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(SurveyResponse), @"QuestionUid", @"QuestionUid", Rule.None, Rule.None));
			infos.Add(@"SurveyResponsePredeterminedQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(SurveyResponse), @"QuestionUid", @"PredeterminedQuestionUid", Rule.None, Rule.None));
			return infos;
		}
	
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call; the key column QuestionUid is typed
		/// Guid both in the schema and in the property lookups.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
				return new NewGuidPkInitializer();
		}
	
		/// <summary>
		/// Adds the 26 columns in the order of the columns array. Columns without an AllowDBNull
		/// line keep the ADO.NET default of true; which properties are required is reported
		/// separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add(@"QuestionUid", typeof(Guid));
			// Marks the key column unique before it becomes the primary key at the end of the
			// method.
			col.Unique = true;
			col = table.Columns.Add(@"HistoryGroupUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"AnswerGroupUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DiseaseUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"ExternalID", typeof(string));
			col.AllowDBNull = true;
			// Inactive, Name, UserDefined, AllowMultiple, RequiresAnswer, DisplayOrder and
			// LastModifiedDate get no AllowDBNull line; with QuestionUid these are the eight names
			// IsRequired returns true for.
			col = table.Columns.Add(@"Inactive", typeof(bool));
			col = table.Columns.Add(@"Name", typeof(string));
			// UserDefined is short here while its type name is TINYINT with precision 3; short
			// covers the 0 to 255 range of TINYINT.
			col = table.Columns.Add(@"UserDefined", typeof(short));
			col = table.Columns.Add(@"Header", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Colwidth", typeof(short));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"AllowMultiple", typeof(bool));
			col = table.Columns.Add(@"RequiresAnswer", typeof(bool));
			col = table.Columns.Add(@"SelectionTypeID", typeof(short));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DisplayOrder", typeof(int));
			col = table.Columns.Add(@"FDB_HIC_SEQN", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Notes", typeof(string));
			col.AllowDBNull = true;
			// ClinicCenterOverride and ProviderOverride have type name XML but are kept as plain
			// string columns in the table.
			col = table.Columns.Add(@"ClinicCenterOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"ProviderOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"FDBIDType", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"UNII", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"SnomedConceptID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DescriptionUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"HL7Code", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"LOINCUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			// Setting PrimaryKey also makes ADO.NET disallow nulls in QuestionUid, so a row
			// without a key value is rejected by the table.
			table.PrimaryKey = new DataColumn[] { table.Columns[@"QuestionUid"] };
		}
	
		/// <summary>
		/// Links ListQuestion with each related table present in the same DataSet, naming each
		/// relation "Parent*Child.ChildColumn". Each block first checks that no relation of that
		/// name exists and that the other table is loaded, so repeated calls or partly loaded
		/// DataSets do not make Relations.Add throw on a duplicate name or a missing table.
		/// ListQuestion is read through table.DataSet.Tables by name, so the table passed in must
		/// belong to a DataSet, be named ListQuestion and already have the columns from
		/// WriteBasicSchema.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
		DataRelation dr;

		if (table.DataSet.Relations[@"ListAnswerGroup*ListQuestion.AnswerGroupUid"] == null && table.DataSet.Tables.Contains(@"ListAnswerGroup"))
		{
			// Relations.Add with two columns also creates a ForeignKeyConstraint on the child,
			// which is why ChildKeyConstraint can be set next; with constraints enforced, the add
			// fails if existing child values have no matching parent.
			dr = table.DataSet.Relations.Add(@"ListAnswerGroup*ListQuestion.AnswerGroupUid", 
				table.DataSet.Tables[@"ListAnswerGroup"].Columns[@"AnswerGroupUid"], 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"AnswerGroupUid"]);
				// Rule.None on both leaves child rows untouched when a parent key changes or a
				// parent row is deleted; with constraints enforced, the DataSet then refuses to
				// delete a parent that child rows still reference.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListDisease*ListQuestion.DiseaseUid"] == null && table.DataSet.Tables.Contains(@"ListDisease"))
		{
			dr = table.DataSet.Relations.Add(@"ListDisease*ListQuestion.DiseaseUid", 
				table.DataSet.Tables[@"ListDisease"].Columns[@"DiseaseUid"], 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListHistoryGroup*ListQuestion.HistoryGroupUid"] == null && table.DataSet.Tables.Contains(@"ListHistoryGroup"))
		{
			dr = table.DataSet.Relations.Add(@"ListHistoryGroup*ListQuestion.HistoryGroupUid", 
				table.DataSet.Tables[@"ListHistoryGroup"].Columns[@"HistoryGroupUid"], 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"HistoryGroupUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListLOINC*ListQuestion.LOINCUid"] == null && table.DataSet.Tables.Contains(@"ListLOINC"))
		{
			dr = table.DataSet.Relations.Add(@"ListLOINC*ListQuestion.LOINCUid", 
				table.DataSet.Tables[@"ListLOINC"].Columns[@"LOINCUid"], 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"LOINCUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"MasterSnomedDescription*ListQuestion.DescriptionUid"] == null && table.DataSet.Tables.Contains(@"MasterSnomedDescription"))
		{
			dr = table.DataSet.Relations.Add(@"MasterSnomedDescription*ListQuestion.DescriptionUid", 
				table.DataSet.Tables[@"MasterSnomedDescription"].Columns[@"DescriptionUid"], 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"DescriptionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		// From this block on, ListQuestion is the parent: QuestionUid is the parent key and each
		// other table is the child, and only the child table's presence is checked.
		if (table.DataSet.Relations[@"ListQuestion*ListCP_Goal.QuestionUid"] == null && table.DataSet.Tables.Contains(@"ListCP_Goal"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*ListCP_Goal.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"ListCP_Goal"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		// ListHistoryGroup is both a parent of ListQuestion through HistoryGroupUid and, here and
		// in the next block, a child through two separate columns; the column part of each name
		// keeps the three relations distinct.
		if (table.DataSet.Relations[@"ListQuestion*ListHistoryGroup.DeniesQuestionUid"] == null && table.DataSet.Tables.Contains(@"ListHistoryGroup"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*ListHistoryGroup.DeniesQuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"ListHistoryGroup"].Columns[@"DeniesQuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListQuestion*ListHistoryGroup.RequiredQuestionUid"] == null && table.DataSet.Tables.Contains(@"ListHistoryGroup"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*ListHistoryGroup.RequiredQuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"ListHistoryGroup"].Columns[@"RequiredQuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListQuestion*ListSurveyAnswer.PredeterminedQuestionUid"] == null && table.DataSet.Tables.Contains(@"ListSurveyAnswer"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*ListSurveyAnswer.PredeterminedQuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"ListSurveyAnswer"].Columns[@"PredeterminedQuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListQuestion*ListSurveyQuestion.QuestionUid"] == null && table.DataSet.Tables.Contains(@"ListSurveyQuestion"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*ListSurveyQuestion.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"ListSurveyQuestion"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListQuestion*PatientCP_GoalHistory.QuestionUid"] == null && table.DataSet.Tables.Contains(@"PatientCP_GoalHistory"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*PatientCP_GoalHistory.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"PatientCP_GoalHistory"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListQuestion*PatientCP_HealthConcernHistory.QuestionUid"] == null && table.DataSet.Tables.Contains(@"PatientCP_HealthConcernHistory"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*PatientCP_HealthConcernHistory.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"PatientCP_HealthConcernHistory"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListQuestion*PatientHistoryDetail.QuestionUid"] == null && table.DataSet.Tables.Contains(@"PatientHistoryDetail"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*PatientHistoryDetail.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"PatientHistoryDetail"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		// DeleteRule Cascade means deleting a ListQuestion row in the DataSet also deletes the
		// RelHMRuleDrugAllergy rows with that QuestionUid; the next block does the same for
		// RelQuestionAnswerSnomed.
		if (table.DataSet.Relations[@"ListQuestion*RelHMRuleDrugAllergy.QuestionUid"] == null && table.DataSet.Tables.Contains(@"RelHMRuleDrugAllergy"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*RelHMRuleDrugAllergy.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"RelHMRuleDrugAllergy"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}


		if (table.DataSet.Relations[@"ListQuestion*RelQuestionAnswerSnomed.QuestionUid"] == null && table.DataSet.Tables.Contains(@"RelQuestionAnswerSnomed"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*RelQuestionAnswerSnomed.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"RelQuestionAnswerSnomed"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}


		// SurveyResponse gets two relations, one per referring column, told apart by the column
		// suffix in their names.
		if (table.DataSet.Relations[@"ListQuestion*SurveyResponse.QuestionUid"] == null && table.DataSet.Tables.Contains(@"SurveyResponse"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*SurveyResponse.QuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"SurveyResponse"].Columns[@"QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}


		if (table.DataSet.Relations[@"ListQuestion*SurveyResponse.PredeterminedQuestionUid"] == null && table.DataSet.Tables.Contains(@"SurveyResponse"))
		{
			dr = table.DataSet.Relations.Add(@"ListQuestion*SurveyResponse.PredeterminedQuestionUid", 
				table.DataSet.Tables[@"ListQuestion"].Columns[@"QuestionUid"], 
				table.DataSet.Tables[@"SurveyResponse"].Columns[@"PredeterminedQuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
		}

		}
	
		/// <summary>
		/// Case-sensitive linear scan of the 26 names in columns: "Name" yields true, while "name",
		/// null or a relation name such as "Disease" yields false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string i in columns)
			{
				if (i == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// True for exactly eight properties; every other name, including relation names and null,
		/// falls to the default and is treated as optional.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
			case "QuestionUid": return true;
			case "Inactive": return true;
			case "Name": return true;
			case "UserDefined": return true;
			case "AllowMultiple": return true;
			case "RequiresAnswer": return true;
			case "DisplayOrder": return true;
			case "LastModifiedDate": return true;
			default: return false;
			}
		}
		/// <summary>
		/// The switch has only a default, so no property is reported hidden.
		/// </summary>
		public override bool IsHidden(string propName) 
		{
			switch (propName)
			{
			default: return false;
			}
		}
		/// <summary>
		/// The switch has only a default, so every name answers false, in line with the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}
		/// <summary>
		/// Returns a length only for the seven properties whose type name is VARCHAR, e.g. 255 for
		/// Name and 15 for Header. Every other name gives -1, including Notes (TEXT) and the two
		/// XML columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case @"ExternalID":
			return 25;
			case @"Name":
			return 255;
			case @"Header":
			return 15;
			case @"FDBIDType":
			return 20;
			case @"UNII":
			return 255;
			case @"SnomedConceptID":
			return 50;
			case @"HL7Code":
			return 50;
			default: return -1;
			}
		}
		/// <summary>
		/// No property has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// Precision is given only for the integer-typed properties: 3 for UserDefined (TINYINT), 5
		/// for the SMALLINT pair Colwidth and SelectionTypeID, and 10 for the INTEGER pair
		/// DisplayOrder and FDB_HIC_SEQN. All others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case @"UserDefined":
			return 3;
			case @"Colwidth":
			return 5;
			case @"SelectionTypeID":
			return 5;
			case @"DisplayOrder":
			return 10;
			case @"FDB_HIC_SEQN":
			return 10;
			default: return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is marked Utc; every other property, including the ones that are
		/// not dates, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case @"LastModifiedDate":
			return DateTimeBehavior.Utc;
			default: return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Covers all 26 columns. Unlike GetPropertyType, an unknown name here throws
		/// ApplicationException instead of deferring to the base class, so a relation name such as
		/// "AnswerGroup" throws.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case @"QuestionUid":
					return @"UNIQUEIDENTIFIER";
				case @"HistoryGroupUid":
					return @"UNIQUEIDENTIFIER";
				case @"AnswerGroupUid":
					return @"UNIQUEIDENTIFIER";
				case @"DiseaseUid":
					return @"UNIQUEIDENTIFIER";
				case @"ExternalID":
					return @"VARCHAR";
				case @"Inactive":
					return @"BIT";
				case @"Name":
					return @"VARCHAR";
				case @"UserDefined":
					return @"TINYINT";
				case @"Header":
					return @"VARCHAR";
				case @"Colwidth":
					return @"SMALLINT";
				case @"AllowMultiple":
					return @"BIT";
				case @"RequiresAnswer":
					return @"BIT";
				case @"SelectionTypeID":
					return @"SMALLINT";
				case @"DisplayOrder":
					return @"INTEGER";
				case @"FDB_HIC_SEQN":
					return @"INTEGER";
				case @"Notes":
					return @"TEXT";
				case @"ClinicCenterOverride":
					return @"XML";
				case @"ProviderOverride":
					return @"XML";
				case @"FDBIDType":
					return @"VARCHAR";
				case @"UNII":
					return @"VARCHAR";
				case @"SnomedConceptID":
					return @"VARCHAR";
				case @"DescriptionUid":
					return @"UNIQUEIDENTIFIER";
				case @"HL7Code":
					return @"VARCHAR";
				case @"LOINCUid":
					return @"UNIQUEIDENTIFIER";
				case @"LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				case @"LastModifiedDate":
					return @"DATETIME";
			default: throw new ApplicationException("Unable to find property " + propName); 
			}

			
		}
		
		/// <summary>
		/// Handles the same 26 names as GetPropertyTypeName and hands any other name to
		/// base.GetPropertyType. The two override properties report KdbOverride, although
		/// WriteBasicSchema stores them as string columns.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case @"QuestionUid":
					return typeof(Guid);
				case @"HistoryGroupUid":
					return typeof(Guid);
				case @"AnswerGroupUid":
					return typeof(Guid);
				case @"DiseaseUid":
					return typeof(Guid);
				case @"ExternalID":
					return typeof(string);
				case @"Inactive":
					return typeof(bool);
				case @"Name":
					return typeof(string);
				case @"UserDefined":
					return typeof(short);
				case @"Header":
					return typeof(string);
				case @"Colwidth":
					return typeof(short);
				case @"AllowMultiple":
					return typeof(bool);
				case @"RequiresAnswer":
					return typeof(bool);
				case @"SelectionTypeID":
					return typeof(short);
				case @"DisplayOrder":
					return typeof(int);
				case @"FDB_HIC_SEQN":
					return typeof(int);
				case @"Notes":
					return typeof(string);
				case @"ClinicCenterOverride":
					return typeof(KdbOverride);
				case @"ProviderOverride":
					return typeof(KdbOverride);
				case @"FDBIDType":
					return typeof(string);
				case @"UNII":
					return typeof(string);
				case @"SnomedConceptID":
					return typeof(string);
				case @"DescriptionUid":
					return typeof(Guid);
				case @"HL7Code":
					return typeof(string);
				case @"LOINCUid":
					return typeof(Guid);
				case @"LastModifiedByUid":
					return typeof(Guid);
				case @"LastModifiedDate":
					return typeof(DateTime);
			default: return base.GetPropertyType(propName); 
			}

			
		}

		/// <summary>
		/// Builds a new RelationInfo on each call for the five foreign key properties, with the
		/// same arguments as the first five entries of GetRelationInfos. Lookup is by column name,
		/// not relation name: "AnswerGroupUid" finds a link, while "AnswerGroup" or "QuestionUid"
		/// gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case @"AnswerGroupUid":
					return new RelationInfo(Factory, typeof(ListAnswerGroup), typeof(ListQuestion), @"AnswerGroupUid", @"AnswerGroupUid");
				case @"DiseaseUid":
					return new RelationInfo(Factory, typeof(ListDisease), typeof(ListQuestion), @"DiseaseUid", @"DiseaseUid");
				case @"HistoryGroupUid":
					return new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListQuestion), @"HistoryGroupUid", @"HistoryGroupUid");
				case @"LOINCUid":
					return new RelationInfo(Factory, typeof(ListLOINC), typeof(ListQuestion), @"LOINCUid", @"LOINCUid");
				case @"DescriptionUid":
					return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListQuestion), @"DescriptionUid", @"DescriptionUid");
			default: return null;
			}
			
			
		}
	
		/// <summary>
		/// Defined only for the two properties whose type name is XML; both return
		/// KdbOverrideBase.RootName, and any other name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case @"ClinicCenterOverride":
					return KdbOverrideBase.RootName;
				case @"ProviderOverride":
					return KdbOverrideBase.RootName;
			default: throw new ApplicationException("Unable to find property " + propName);
			}

			
		}
	}
}
