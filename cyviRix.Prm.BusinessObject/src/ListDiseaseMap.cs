/*
 * Describes the ListDisease table to the entity framework: its column names, primary key, relation
 * names and per-column metadata such as SQL type, CLR type, size, precision and whether a value is
 * required. WriteBasicSchema builds a DataTable with these columns in the same order as the column
 * array and sets DiseaseUid as the primary key. WriteRelations then links that table to related
 * tables already in the same DataSet. GetRelationInfos describes the same sixteen links for the
 * entity layer under the names in the relations array. All arrays and dictionaries are static and
 * returned as-is, so every instance shares them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the ListDisease table. A new column has to be added to both name arrays, to
	/// WriteBasicSchema and to each per-property switch, or the lookups will disagree.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiseaseMap : EntityMap
	{
		/// <summary>
		/// Holds one key column; WriteBasicSchema sets the same column as the DataTable primary
		/// key, and GetPkInitializer supplies its values.
		/// </summary>
		private static readonly String[] pkcolumns =  new String[]
		{
			"DiseaseUid"
		};
		/// <summary>
		/// Lists the thirteen column names in the same order WriteBasicSchema adds them; HasColumn
		/// searches only this array.
		/// </summary>
		private static readonly String[] columns = new String[]
		{
			"DiseaseUid",
			"ExternalID",
			"Name",
			"Notes",
			"SnomedConceptID",
			"DescriptionUid",
			"FamilyHistorySnomedConceptID",
			"FamilyHistoryDescriptionUid",
			"Inactive",
			"UserDefined",
			"IsFamilyDisease",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		/// <summary>
		/// Holds the same thirteen names, in the same order, as the column array; the two are
		/// separate arrays, so a change to one does not change the other.
		/// </summary>
		private static readonly String[] attributes = new String[]
		{
			"DiseaseUid",
			"ExternalID",
			"Name",
			"Notes",
			"SnomedConceptID",
			"DescriptionUid",
			"FamilyHistorySnomedConceptID",
			"FamilyHistoryDescriptionUid",
			"Inactive",
			"UserDefined",
			"IsFamilyDisease",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		/// <summary>
		/// Each of the sixteen names is also a key in the table built by GetRelationInfos, which
		/// adds exactly sixteen entries.
		/// </summary>
		private static readonly String[] relations = new String[]
		{
			"Description",
			"FamilyHistoryDescription",
			"ListAnswerDisease",
			"ListQuestionDisease",
			"ListSurveyAnswerPredeterminedDisease",
			"ListSurveyQuestionDisease",
			"PatientCP_HealthConcernHistoryDisease",
			"PatientFamilyHistoryDiseaseDisease",
			"PatientProblemDiagnosisHistoryDisease",
			"RelDiagnosisDiseaseDisease",
			"RelDiseaseGroupDiseaseDisease",
			"RelHMRuleDiseaseDisease",
			"RelMedicationProblemDisease",
			"RelObservationItemDiseaseDisease",
			"SurveyResponseDisease",
			"SurveyResponsePredeterminedDisease"
		};

		/// <summary>
		/// Is empty, which is why GetUniqueIndexColumns can return null for any name.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[]
		{
		};

		/// <summary>
		/// Is empty, which matches IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly String[] largeProperties = new String[]
		{
		};

		/// <summary>
		/// Is never filled here, so ExtendedProperties hands every caller the same empty
		/// dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Is null rather than empty, together with a null ClassMapColumn, so this map declares no
		/// class mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a typed list, even when the input is null; a null input gives an
			// empty list rather than null.
			EntityObjectList<ListDisease> objectList = new EntityObjectList<ListDisease>();

			if (list != null)
				objectList.AddRange(list);

			return objectList;
		}

		public override Type ObjectType
		{
			get { return typeof(ListDisease); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListDisease>); }
		}

		public override String TableName
		{
			// WriteRelations looks up this table in the DataSet by the literal "ListDisease", so
			// this name and those lookups have to stay in step.
			get { return "ListDisease"; }
		}

		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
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


    public override String DatabaseSuffix {
      get { return ""; }
    }
    
    public override String ClassMapColumn
    {
      get
      {
        return null;
      }
    }
    
    public override String[] UniqueIndexes 
    {
      get { return uniqueindexes; }
    }
    
		/// <summary>
		/// Returns null for every index name, since the unique index array is empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

    protected override IDictionary GetRelationInfos()
    {
        // Uses an initial capacity of 16, matching the sixteen entries added. Hashtable.Add throws
        // on a duplicate key, so each relation name must be unique.
        IDictionary list = new Hashtable(16);
 					// Here ListDisease is the child: MasterSnomedDescription.DescriptionUid is the
 					// parent key and ListDisease.DescriptionUid the child column. This overload
 					// takes no update or delete rule.
 					list.Add("Description", new RelationInfo(this.Factory, typeof(MasterSnomedDescription), typeof(ListDisease), "DescriptionUid", "DescriptionUid"));
 					// Uses the same parent column as "Description" but a different child column,
 					// FamilyHistoryDescriptionUid, so one description row can be referenced
 					// through either column.
 					list.Add("FamilyHistoryDescription", new RelationInfo(this.Factory, typeof(MasterSnomedDescription), typeof(ListDisease), "DescriptionUid", "FamilyHistoryDescriptionUid"));
			// From here on ListDisease is the parent, keyed on DiseaseUid, and both rules are
			// Rule.None, matching the rules WriteRelations puts on the DataSet constraints.
			list.Add("ListAnswerDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(ListAnswer), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("ListQuestionDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(ListQuestion), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			// The child column is named differently from the parent key:
			// ListSurveyAnswer.PredeterminedDiseaseUid points at ListDisease.DiseaseUid.
			list.Add("ListSurveyAnswerPredeterminedDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(ListSurveyAnswer), "DiseaseUid", "PredeterminedDiseaseUid", Rule.None, Rule.None));
			list.Add("ListSurveyQuestionDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(ListSurveyQuestion), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("PatientCP_HealthConcernHistoryDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(PatientCP_HealthConcernHistory), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("PatientFamilyHistoryDiseaseDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(PatientFamilyHistoryDisease), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("PatientProblemDiagnosisHistoryDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(PatientProblemDiagnosisHistory), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("RelDiagnosisDiseaseDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelDiagnosisDisease), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("RelDiseaseGroupDiseaseDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelDiseaseGroupDisease), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("RelHMRuleDiseaseDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelHMRuleDisease), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("RelMedicationProblemDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelMedicationProblem), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("RelObservationItemDiseaseDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelObservationItemDisease), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			// SurveyResponse is the child in two relations, through DiseaseUid and through
			// PredeterminedDiseaseUid, so the two entries need distinct names.
			list.Add("SurveyResponseDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(SurveyResponse), "DiseaseUid", "DiseaseUid", Rule.None, Rule.None));
			list.Add("SurveyResponsePredeterminedDisease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(SurveyResponse), "DiseaseUid", "PredeterminedDiseaseUid", Rule.None, Rule.None));
        return list;
    }

		public override IPkInitializer GetPkInitializer()
		{
			// Creates a new initializer on every call rather than sharing one; it supplies values
			// for the Guid key column DiseaseUid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the same order as the column array, with CLR types that match
			// GetPropertyType.
			DataColumn dcDiseaseUid = table.Columns.Add("DiseaseUid", typeof(System.Guid));
			// Setting PrimaryKey at the end of this method also makes this column unique and
			// non-null; the explicit flag repeats that.
			dcDiseaseUid.Unique = true;

			DataColumn dcExternalID = table.Columns.Add("ExternalID", typeof(System.String));
			// Only the seven columns given AllowDBNull here are the ones IsRequired reports as
			// optional; the remaining six are the ones it reports as required.
			dcExternalID.AllowDBNull = true;

			// No AllowDBNull setting is made here, and ADO.NET columns allow DBNull by default, so
			// the DataTable does not stop null names; IsRequired is what reports Name as required.
			DataColumn dcName = table.Columns.Add("Name", typeof(System.String));

			DataColumn dcNotes = table.Columns.Add("Notes", typeof(System.String));
			dcNotes.AllowDBNull = true;

			DataColumn dcSnomedConceptID = table.Columns.Add("SnomedConceptID", typeof(System.String));
			dcSnomedConceptID.AllowDBNull = true;

			DataColumn dcDescriptionUid = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			dcDescriptionUid.AllowDBNull = true;

			DataColumn dcFamilyHistorySnomedConceptID = table.Columns.Add("FamilyHistorySnomedConceptID", typeof(System.String));
			dcFamilyHistorySnomedConceptID.AllowDBNull = true;

			DataColumn dcFamilyHistoryDescriptionUid = table.Columns.Add("FamilyHistoryDescriptionUid", typeof(System.Guid));
			dcFamilyHistoryDescriptionUid.AllowDBNull = true;

			DataColumn dcInactive = table.Columns.Add("Inactive", typeof(System.Boolean));

			// Is stored as Int16 while GetPropertyTypeName reports TINYINT; any TINYINT value from
			// 0 to 255 fits in an Int16.
			DataColumn dcUserDefined = table.Columns.Add("UserDefined", typeof(System.Int16));

			DataColumn dcIsFamilyDisease = table.Columns.Add("IsFamilyDisease", typeof(System.Boolean));

			DataColumn dcLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dcLastModifiedByUid.AllowDBNull = true;

			DataColumn dcLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

      // The primary key is what Rows.Find uses. Relations where ListDisease is the parent need a
      // unique constraint on DiseaseUid, and ADO.NET reuses this one instead of adding a second.
      table.PrimaryKey = new DataColumn[] { table.Columns["DiseaseUid"]};
		}

		// Build all the relations for this table
		protected override void WriteRelations(DataTable table)
		{
			// Each block adds a relation only if no relation with that name exists yet and the
			// other table is already in the DataSet, so repeated calls add nothing twice and
			// absent tables are skipped. The name follows the pattern Parent*Child.ChildColumn.
			// ADO.NET throws if the parent and child columns differ in DataType, so the related
			// Guid columns must stay Guid.
			if (table.DataSet.Relations["MasterSnomedDescription*ListDisease.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"MasterSnomedDescription*ListDisease.DescriptionUid", 
					table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], 
					table.DataSet.Tables["ListDisease"].Columns["DescriptionUid"]);
				// Rule.None on both constraint rules means that changing a parent key or deleting
				// a parent row does not cascade to child rows, matching the rules given in
				// GetRelationInfos.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Uses the same parent column as the previous block but a separate child column, so it
			// needs its own relation name.
			if (table.DataSet.Relations["MasterSnomedDescription*ListDisease.FamilyHistoryDescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"MasterSnomedDescription*ListDisease.FamilyHistoryDescriptionUid", 
					table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], 
					table.DataSet.Tables["ListDisease"].Columns["FamilyHistoryDescriptionUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ListDisease is the parent from here on, so the uniqueness of DiseaseUid from
			// WriteBasicSchema must already be in place.
			if (table.DataSet.Relations["ListDisease*ListAnswer.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListAnswer"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*ListAnswer.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["ListAnswer"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*ListQuestion.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListQuestion"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*ListQuestion.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["ListQuestion"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The child column is PredeterminedDiseaseUid rather than DiseaseUid, and the relation
			// name records this.
			if (table.DataSet.Relations["ListDisease*ListSurveyAnswer.PredeterminedDiseaseUid"] == null && table.DataSet.Tables.Contains("ListSurveyAnswer"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*ListSurveyAnswer.PredeterminedDiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["ListSurveyAnswer"].Columns["PredeterminedDiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*ListSurveyQuestion.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListSurveyQuestion"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*ListSurveyQuestion.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["ListSurveyQuestion"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*PatientCP_HealthConcernHistory.DiseaseUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*PatientCP_HealthConcernHistory.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*PatientFamilyHistoryDisease.DiseaseUid"] == null && table.DataSet.Tables.Contains("PatientFamilyHistoryDisease"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*PatientFamilyHistoryDisease.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["PatientFamilyHistoryDisease"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*PatientProblemDiagnosisHistory.DiseaseUid"] == null && table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*PatientProblemDiagnosisHistory.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*RelDiagnosisDisease.DiseaseUid"] == null && table.DataSet.Tables.Contains("RelDiagnosisDisease"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*RelDiagnosisDisease.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["RelDiagnosisDisease"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*RelDiseaseGroupDisease.DiseaseUid"] == null && table.DataSet.Tables.Contains("RelDiseaseGroupDisease"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*RelDiseaseGroupDisease.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["RelDiseaseGroupDisease"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*RelHMRuleDisease.DiseaseUid"] == null && table.DataSet.Tables.Contains("RelHMRuleDisease"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*RelHMRuleDisease.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["RelHMRuleDisease"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*RelMedicationProblem.DiseaseUid"] == null && table.DataSet.Tables.Contains("RelMedicationProblem"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*RelMedicationProblem.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["RelMedicationProblem"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*RelObservationItemDisease.DiseaseUid"] == null && table.DataSet.Tables.Contains("RelObservationItemDisease"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*RelObservationItemDisease.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["RelObservationItemDisease"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// SurveyResponse gets two relations, this one and the next, both guarded by the same
			// table check but with names that differ in the child column.
			if (table.DataSet.Relations["ListDisease*SurveyResponse.DiseaseUid"] == null && table.DataSet.Tables.Contains("SurveyResponse"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*SurveyResponse.DiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["SurveyResponse"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDisease*SurveyResponse.PredeterminedDiseaseUid"] == null && table.DataSet.Tables.Contains("SurveyResponse"))
			{
				DataRelation dr = table.DataSet.Relations.Add(
	 				"ListDisease*SurveyResponse.PredeterminedDiseaseUid", 
					table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], 
					table.DataSet.Tables["SurveyResponse"].Columns["PredeterminedDiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
   
		public override bool HasColumn(String propName) 
		{
			// Compares by exact, case-sensitive string equality, so "name" returns false while
			// "Name" returns true, and a null name returns false.
			foreach(String str in columns) 
			{
				if (str == propName) return true;
			}
			
			return false;
		}
			public override bool IsRequired(String propName)
			{
				// Returns true for six columns: DiseaseUid, Name, Inactive, UserDefined,
				// IsFamilyDisease and LastModifiedDate. These are the columns WriteBasicSchema
				// does not mark as nullable. Any other name, including an unknown one, is reported
				// as optional.
				switch(propName) 
				{

					case "DiseaseUid":
						return true;
					case "Name":
						return true;
					case "Inactive":
						return true;
					case "UserDefined":
						return true;
					case "IsFamilyDisease":
						return true;
					case "LastModifiedDate":
						return true;

					default:
						return false;
				}
			}
			public override bool IsHidden(String propName)
			{
				// Has no cases, so every property, known or not, is reported as visible.
				switch(propName) 
				{


					default:
						return false;
				}
			}
			public override bool IsLargeProperty(String propName)
			{
				// Has no cases, which matches the empty large property array.
				switch(propName) 
				{


					default:
						return false;
				}
			}			public override Int32 GetPropertyMaxSize(String propName)
			{
				// Gives sizes only for the four VARCHAR columns: ExternalID 25, Name 100, and 50
				// for each concept ID. Every other name, including the TEXT column Notes and any
				// unknown name, gets -1.
				switch(propName) 
				{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "SnomedConceptID":
					return 50;
				case "FamilyHistorySnomedConceptID":
					return 50;

            			default:
					return -1;
				}
			}	public override Int32 GetPropertyScale(String propName)
			{
				// Has no cases, so every property reports -1 for scale.
				switch(propName) 
				{

				default:
					return -1;
				}
			}
			public override Int32 GetPropertyPrecision(String propName)
			{
				// Reports precision 3 only for UserDefined, whose SQL type is TINYINT and whose
				// largest value, 255, has three digits. All other names get -1.
				switch(propName) 
				{
				case "UserDefined":
					return 3;

            			default:
					return -1;
				}
			}	public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
			{
				// The LastModifiedDate case returns the same value as the default, so every
				// property reports DateTimeBehavior.None.
				switch(propName) 
				{
				case "LastModifiedDate":
					return DateTimeBehavior.None;

            			default:
					return DateTimeBehavior.None;
				}
			}	public override String GetPropertyTypeName(String propName)
			{
				// Unlike the size and precision lookups, which return -1, an unknown name here
				// throws ApplicationException. For example, "Foo" throws, while "Notes" returns
				// TEXT.
				switch(propName) 
				{

				case "DiseaseUid":
					return @"UNIQUEIDENTIFIER";
				case "ExternalID":
					return @"VARCHAR";
				case "Name":
					return @"VARCHAR";
				case "Notes":
					return @"TEXT";
				case "SnomedConceptID":
					return @"VARCHAR";
				case "DescriptionUid":
					return @"UNIQUEIDENTIFIER";
				case "FamilyHistorySnomedConceptID":
					return @"VARCHAR";
				case "FamilyHistoryDescriptionUid":
					return @"UNIQUEIDENTIFIER";
				case "Inactive":
					return @"BIT";
				case "UserDefined":
					return @"TINYINT";
				case "IsFamilyDisease":
					return @"BIT";
				case "LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return @"DATETIME";
            			default:
						throw new ApplicationException("Unable to find property " + propName);
				}
			}

			public override Type GetPropertyType(String propName)
			{
				// Returns the same CLR types WriteBasicSchema uses. Names not listed here are
				// passed to the base class instead of throwing.
				switch(propName) 
				{
            case "DiseaseUid":
	            return typeof(System.Guid);
            case "ExternalID":
	            return typeof(System.String);
            case "Name":
	            return typeof(System.String);
            case "Notes":
	            return typeof(System.String);
            case "SnomedConceptID":
	            return typeof(System.String);
            case "DescriptionUid":
	            return typeof(System.Guid);
            case "FamilyHistorySnomedConceptID":
	            return typeof(System.String);
            case "FamilyHistoryDescriptionUid":
	            return typeof(System.Guid);
            case "Inactive":
	            return typeof(System.Boolean);
            case "UserDefined":
	            return typeof(System.Int16);
            case "IsFamilyDisease":
	            return typeof(System.Boolean);
            case "LastModifiedByUid":
	            return typeof(System.Guid);
            case "LastModifiedDate":
	            return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
				}
			}

      public override RelationInfo GetPropertyRelationInfo(String propName)
      {
			// Only the two description foreign-key columns return relation info. Each call creates
			// a new object equal in content to the matching GetRelationInfos entry. Every other
			// name returns null, including DiseaseUid even though it is the parent key of fourteen
			// relations.
			switch(propName) 
			{
			case "DescriptionUid":
				return new RelationInfo(this.Factory, typeof(MasterSnomedDescription), typeof(ListDisease), "DescriptionUid", "DescriptionUid");
			case "FamilyHistoryDescriptionUid":
				return new RelationInfo(this.Factory, typeof(MasterSnomedDescription), typeof(ListDisease), "DescriptionUid", "FamilyHistoryDescriptionUid");
            default:
				return null;
			}
      }

		public override String GetXmlPropertyRootName(String propName)
		{
			// Has no cases, so any name, including the thirteen mapped columns, throws
			// ApplicationException.
			switch(propName) 
			{

			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
