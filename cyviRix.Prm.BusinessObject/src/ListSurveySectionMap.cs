/*
 * Maps the ListSurveySection table for the Neo entity framework. Static name arrays define its
 * key, columns, attributes and relation names. Per-property switches report each property's SQL
 * type, CLR type, size, precision, requiredness and date handling. WriteBasicSchema builds the
 * DataTable's columns and primary key, and WriteRelations then links that table to whichever child
 * tables are already in the same DataSet. GetRelationInfos describes the same six child links as
 * RelationInfo objects, so the relation names and delete rules in it, in the relations array and
 * in WriteRelations must stay in step.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;

    [ExcludeFromCodeCoverage]
	public class ListSurveySectionMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column key. GetPkInitializer supplies new Guid values for it, and
		/// WriteBasicSchema makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = { "SurveySectionUid" };	
		/// <summary>
		/// The spelling and order must match the columns created in WriteBasicSchema and the cases
		/// in the property switches below; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = { "SurveySectionUid", "ExternalID", "Inactive", "Name", "ContainsPatientHxQuestion", "HistoryGroupUid", "ProblemHxSubFindTableUid", "FamilyHxProblemSubFindTableUid", "FamilyHxRelationshipSubFindTableUid", "AdultVaccineAdminSubFindTableUid", "PediatricVaccineAdminSubFindTableUid", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };	
		/// <summary>
		/// Holds the same names in the same order as columns, so each attribute is stored in a
		/// column of identical name.
		/// </summary>
		private static readonly string[] attributes = { "SurveySectionUid", "ExternalID", "Inactive", "Name", "ContainsPatientHxQuestion", "HistoryGroupUid", "ProblemHxSubFindTableUid", "FamilyHxProblemSubFindTableUid", "FamilyHxRelationshipSubFindTableUid", "AdultVaccineAdminSubFindTableUid", "PediatricVaccineAdminSubFindTableUid", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };	
		/// <summary>
		/// Each name here is a key that GetRelationInfos adds; the two lists hold the same six
		/// entries.
		/// </summary>
		private static readonly string[] relations = {	"ListScantronSurveyFormSurveySection",
														"ListScantronSurveyFormFieldsSurveySection",
														"RelSurveyAnswerGroupSurveyAnswerRequireSurveySection",
														"RelSurveySectionSurveyQuestionSurveySection",
														"RelSurveySurveySectionSurveySection",
														"SurveyResponseSurveySection" };
		/// <summary>
		/// Empty, so there are no unique index names for GetUniqueIndexColumns to resolve.
		/// </summary>
		private static readonly string[] uniqueindexes = {  };
		private static readonly string[] largeProperties = {  };

		/// <summary>
		/// Static, so every instance of this map shares this one dictionary; nothing in this class
		/// adds entries to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Left null, as is ClassMapColumn, so no column picks a subclass for each row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Wraps the given entities in a typed list; a null argument yields an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListSurveySection> newList = new Neo.Framework.EntityObjectList<ListSurveySection>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(ListSurveySection); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ListSurveySection>); }
		}
		
		public override string TableName
		{
			get { return "ListSurveySection"; }
		}	

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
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
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Always null, consistent with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null; 
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a fresh table on each call, keyed by the names in relations. Each RelationInfo
		/// takes the parent type, child type, parent key column, child foreign-key column, update
		/// rule and delete rule. Updates never propagate. Deletes cascade to question links, survey
		/// links and responses, while scantron forms, scantron fields and answer-group rows are
		/// left alone.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary newRelationInfo = new System.Collections.Hashtable(6);
			newRelationInfo.Add("ListScantronSurveyFormSurveySection", new RelationInfo(this.Factory, typeof(ListSurveySection), typeof(ListScantronSurveyForm), "SurveySectionUid", "SurveySectionUid", Rule.None, Rule.None ) );
			newRelationInfo.Add("ListScantronSurveyFormFieldsSurveySection", new RelationInfo(this.Factory, typeof(ListSurveySection), typeof(ListScantronSurveyFormFields), "SurveySectionUid", "SurveySectionUid", Rule.None, Rule.None ) );
			// The child column here is RequireSurveySectionUid rather than SurveySectionUid,
			// matching the relation that WriteRelations adds for this table.
			newRelationInfo.Add("RelSurveyAnswerGroupSurveyAnswerRequireSurveySection", new RelationInfo(this.Factory, typeof(ListSurveySection), typeof(RelSurveyAnswerGroupSurveyAnswer), "SurveySectionUid", "RequireSurveySectionUid", Rule.None, Rule.None ) );
			newRelationInfo.Add("RelSurveySectionSurveyQuestionSurveySection", new RelationInfo(this.Factory, typeof(ListSurveySection), typeof(RelSurveySectionSurveyQuestion), "SurveySectionUid", "SurveySectionUid", Rule.None, Rule.Cascade ) );
			newRelationInfo.Add("RelSurveySurveySectionSurveySection", new RelationInfo(this.Factory, typeof(ListSurveySection), typeof(RelSurveySurveySection), "SurveySectionUid", "SurveySectionUid", Rule.None, Rule.Cascade ) );
			newRelationInfo.Add("SurveyResponseSurveySection", new RelationInfo(this.Factory, typeof(ListSurveySection), typeof(SurveyResponse), "SurveySectionUid", "SurveySectionUid", Rule.None, Rule.Cascade ) );
			return newRelationInfo;
		}

		/// <summary>
		/// Returns a new initializer on each call; it fills the Guid key of new rows.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here must agree with GetPropertyType. ADO.NET columns allow DBNull by
		/// default, so columns without an AllowDBNull line still accept nulls in the DataTable;
		/// which properties must be filled is reported separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("SurveySectionUid", typeof(System.Guid));
			col.Unique = true;

			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(System.Boolean));

			col = table.Columns.Add("Name", typeof(System.String));

			col = table.Columns.Add("ContainsPatientHxQuestion", typeof(System.Boolean));

			col = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("ProblemHxSubFindTableUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("FamilyHxProblemSubFindTableUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("FamilyHxRelationshipSubFindTableUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("AdultVaccineAdminSubFindTableUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("PediatricVaccineAdminSubFindTableUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting the primary key also makes the key column unique and non-nullable in the
			// DataTable, so a row without a SurveySectionUid cannot be added.
			table.PrimaryKey = new DataColumn[] { table.Columns["SurveySectionUid"] };
		}
		
		/// <summary>
		/// Assumes the table belongs to a DataSet and is named ListSurveySection, because the
		/// parent column is looked up by that name. A relation is added only when no relation of
		/// that name exists yet and the child table is already in the DataSet. Repeated calls
		/// therefore add nothing twice, and a missing child table is skipped. Names follow the form
		/// Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListSurveySection*ListScantronSurveyForm.SurveySectionUid"] == null && table.DataSet.Tables.Contains("ListScantronSurveyForm"))
			{
				relation = table.DataSet.Relations.Add("ListSurveySection*ListScantronSurveyForm.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["ListScantronSurveyForm"].Columns["SurveySectionUid"]);
				// Adding a DataRelation creates a foreign-key constraint on the child table. These
				// rules decide what happens to child rows when a parent key changes or a parent
				// row is deleted; None leaves child rows untouched.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListSurveySection*ListScantronSurveyFormFields.SurveySectionUid"] == null && table.DataSet.Tables.Contains("ListScantronSurveyFormFields"))
			{
				relation = table.DataSet.Relations.Add("ListSurveySection*ListScantronSurveyFormFields.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["SurveySectionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListSurveySection*RelSurveyAnswerGroupSurveyAnswer.RequireSurveySectionUid"] == null && table.DataSet.Tables.Contains("RelSurveyAnswerGroupSurveyAnswer"))
			{
				relation = table.DataSet.Relations.Add("ListSurveySection*RelSurveyAnswerGroupSurveyAnswer.RequireSurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["RelSurveyAnswerGroupSurveyAnswer"].Columns["RequireSurveySectionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListSurveySection*RelSurveySectionSurveyQuestion.SurveySectionUid"] == null && table.DataSet.Tables.Contains("RelSurveySectionSurveyQuestion"))
			{
				relation = table.DataSet.Relations.Add("ListSurveySection*RelSurveySectionSurveyQuestion.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["RelSurveySectionSurveyQuestion"].Columns["SurveySectionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Cascade, deleting a section row in the DataSet also deletes its
				// RelSurveySectionSurveyQuestion rows, matching the delete rule in
				// GetRelationInfos.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListSurveySection*RelSurveySurveySection.SurveySectionUid"] == null && table.DataSet.Tables.Contains("RelSurveySurveySection"))
			{
				relation = table.DataSet.Relations.Add("ListSurveySection*RelSurveySurveySection.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["RelSurveySurveySection"].Columns["SurveySectionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListSurveySection*SurveyResponse.SurveySectionUid"] == null && table.DataSet.Tables.Contains("SurveyResponse"))
			{
				relation = table.DataSet.Relations.Add("ListSurveySection*SurveyResponse.SurveySectionUid", table.DataSet.Tables["ListSurveySection"].Columns["SurveySectionUid"], table.DataSet.Tables["SurveyResponse"].Columns["SurveySectionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against Columns: "name" returns false while "Name" returns
		/// true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in this.Columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// True for six properties, the same ones that WriteBasicSchema does not explicitly mark
		/// AllowDBNull; all other and unknown names report false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "SurveySectionUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "ContainsPatientHxQuestion":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// The switch is empty, so every name, known or not, reports false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}	

		/// <summary>
		/// ExternalID may hold up to 25 characters and Name up to 100. Every other name gets -1,
		/// including Notes, which is mapped as TEXT.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision, 3 digits; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// LastModifiedDate is flagged Utc; every other property, and any unknown name, gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns SQL Server type names. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException here instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "SurveySectionUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ContainsPatientHxQuestion":
					return "BIT";
				case "HistoryGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ProblemHxSubFindTableUid":
					return "UNIQUEIDENTIFIER";
				case "FamilyHxProblemSubFindTableUid":
					return "UNIQUEIDENTIFIER";
				case "FamilyHxRelationshipSubFindTableUid":
					return "UNIQUEIDENTIFIER";
				case "AdultVaccineAdminSubFindTableUid":
					return "UNIQUEIDENTIFIER";
				case "PediatricVaccineAdminSubFindTableUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns CLR types that match WriteBasicSchema; names outside this table go to the base
		/// EntityMap implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "SurveySectionUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "ContainsPatientHxQuestion":
					return typeof(System.Boolean);
				case "HistoryGroupUid":
					return typeof(System.Guid);
				case "ProblemHxSubFindTableUid":
					return typeof(System.Guid);
				case "FamilyHxProblemSubFindTableUid":
					return typeof(System.Guid);
				case "FamilyHxRelationshipSubFindTableUid":
					return typeof(System.Guid);
				case "AdultVaccineAdminSubFindTableUid":
					return typeof(System.Guid);
				case "PediatricVaccineAdminSubFindTableUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(System.Int16);
				case "Notes":
					return typeof(System.String);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No property carries its own relation, so the result is always null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
