/*
 * Describes to the Neo EntityMap base class how PatientCP_HealthConcernHistory objects map onto a
 * table of the same name. The map covers 28 columns with their CLR and SQL types, one Guid primary
 * key, which properties are required, and 14 named relations. Ten relations point from this row to
 * a parent row through one of its Guid columns. Four point from this row to link tables that carry
 * its PatientCP_HealthConcernHistoryUid. The metadata lives in static fields shared by every
 * instance, and the same property-name strings are repeated across the columns array,
 * WriteBasicSchema and the per-property switches, so a column added or renamed in one place must
 * be changed in all of them. WriteBasicSchema has to run on a table before WriteRelations, because
 * the relations look up this table's columns by name.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region PatientCP_HealthConcernHistoryMap

	/// <summary>
	/// This class represents a source-generated map between a business object and the corresponding database table
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_HealthConcernHistoryMap : global::Neo.Framework.EntityMap
	{

		#region Public members

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.CreateEntityList"/>
		/// </summary>
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
		{
			// Builds a list typed to PatientCP_HealthConcernHistory, the same type that
			// ObjectTypeList reports, so the two must change together.
			global::Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> coll = new global::Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>();
			// A null input yields an empty list rather than null, so callers can iterate the
			// result without a check; an empty input gives the same result.
			if(list != null)
			{
				coll.AddRange(list);
			}
			return coll;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.ObjectType"/>
		/// </summary>
		public override global::System.Type ObjectType
		{
			get
			{
				// ObjectType, ObjectTypeList and CreateEntityList all name the same entity class;
				// changing the entity class means changing all three.
				return typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory);
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.ObjectTypeList"/>
		/// </summary>
		public override global::System.Type ObjectTypeList
		{
			get
			{
				return typeof(global::Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>);
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.TableName"/>
		/// </summary>
		public override string TableName
		{
			get
			{
				// WriteRelations looks this table up in the DataSet by this exact string rather
				// than through the table it is given, so the name here and the DataTable name must
				// agree.
				return "PatientCP_HealthConcernHistory";
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.PrimaryKeyColumns"/>
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				// pkcolumns has one entry, so the key is the single Guid column, which
				// WriteBasicSchema also sets as the DataTable primary key; GetPkInitializer
				// returns a NewGuidPkInitializer to pair with it.
				return pkcolumns;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.Columns"/>
		/// </summary>
		public override string[] Columns
		{
			get
			{
				// Columns and Attributes return two separate arrays with the same 28 names in the
				// same order; HasColumn searches only the columns array.
				return columns;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.Attributes"/>
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				// The getter returns the shared static array itself, not a copy; readonly only
				// stops the field from being reassigned, so a caller that writes into the returned
				// array changes it for every instance of this map.
				return attributes;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.Relations"/>
		/// </summary>
		public override string[] Relations
		{
			get
			{
				// These are the same 14 names, in the same order, as the keys GetRelationInfos
				// adds to its Hashtable; a relation added in one must be added in the other.
				return relations;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.LargeProperties"/>
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				// largeProperties is empty, consistent with IsLargeProperty returning false for
				// every name.
				return largeProperties;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.ClassMaps"/>
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
		{
			get
			{
				// classMaps is null, paired with ClassMapColumn returning null; code reading this
				// property must handle null rather than an empty dictionary.
				return classMaps;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.IsView"/>
		/// </summary>
		public override bool IsView
		{
			get
			{
				// IsView and IsUDFView are both constant false, so this map describes a plain
				// table.
				return false;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.IsUDFView"/>
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.CustomUpdateCommand"/>
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				// Each Custom*Command flag is constant false for this map, and this class supplies
				// no insert, update or delete command of its own.
				return false;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.CustomInsertCommand"/>
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.CustomDeleteCommand"/>
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.DatabaseSuffix"/>
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.ClassMapColumn"/>
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				// Returns null, matching the null ClassMaps.
				return null;
			}
		}
		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.UniqueIndexes"/>
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				// uniqueindexes is empty, so no named unique index is reported; the key column's
				// uniqueness is set in WriteBasicSchema instead.
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetUniqueIndexColumns"/>
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every index name, including unknown ones, rather than throwing;
			// with UniqueIndexes empty, there is no name for which it returns columns.
			return null;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.ExtendedProperties"/>
		/// </summary>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				// A single StringDictionary that starts empty and is shared by all instances;
				// anything added to it through this getter is seen by every
				// PatientCP_HealthConcernHistoryMap.
				return extendedProperties;
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetRelationInfos"/>
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			// Inside this method the local relations hides the static relations name array. It is
			// a new Hashtable of RelationInfo, built again on each call, with a capacity of 14 to
			// fit its entries.
			global::System.Collections.IDictionary relations = new global::System.Collections.Hashtable(14);

			// The first ten entries describe parent rows this entity refers to: the parent type,
			// this type, the parent's key column and this table's foreign-key column.
			// Hashtable.Add throws ArgumentException on a repeated key, so every relation name
			// must be unique.
			relations.Add(@"Answer", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListAnswer), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "AnswerUid","AnswerUid"));
			relations.Add(@"CP_HealthConcern", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListCP_HealthConcern), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "CP_HealthConcernUid","CP_HealthConcernUid"));
			relations.Add(@"Disease", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListDisease), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "DiseaseUid","DiseaseUid"));
			// Status and Provider are the two entries whose column names differ: ListMisc.MiscUid
			// matches StatusUid, and Provider.PersonUid matches ProviderUid. WriteRelations and
			// GetPropertyRelationInfo use the same pairs.
			relations.Add(@"Status", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMisc), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "MiscUid","StatusUid"));
			relations.Add(@"Question", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListQuestion), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "QuestionUid","QuestionUid"));
			relations.Add(@"PatientCP_CarePlan", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientCP_CarePlan), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PatientCP_CarePlanUid","PatientCP_CarePlanUid"));
			relations.Add(@"PatientFamilyHistory", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientFamilyHistory), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PatientFamilyHistoryUid","PatientFamilyHistoryUid"));
			relations.Add(@"PatientHistory", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientHistory), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PatientHistoryUid","PatientHistoryUid"));
			relations.Add(@"Provider", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PersonUid","ProviderUid"));
			relations.Add(@"Visit", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Visit), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "VisitUid","VisitUid"));
			// The last four entries reverse the direction: this type is the parent and a link
			// table is the child, joined on PatientCP_HealthConcernHistoryUid. The two Rule
			// arguments equal the UpdateRule and DeleteRule that WriteRelations sets for the same
			// relation (None/None here, None/Cascade for the next three).
			relations.Add(@"RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), typeof(cyviRix.Prm.BusinessObject.RelPatientCP_Goal_PatientCP_HealthConcern), "PatientCP_HealthConcernHistoryUid","PatientCP_HealthConcernHistoryUid", global::System.Data.Rule.None, global::System.Data.Rule.None));
			relations.Add(@"RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), typeof(cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem), "PatientCP_HealthConcernHistoryUid","PatientCP_HealthConcernHistoryUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			relations.Add(@"RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), typeof(cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_PatientHistory), "PatientCP_HealthConcernHistoryUid","PatientCP_HealthConcernHistoryUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			relations.Add(@"RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), typeof(cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientCP_HealthConcernHistoryUid","PatientCP_HealthConcernHistoryUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			return relations;
		}
		#endregion

		#region Protected members

		/// <summary>
		/// Overrides <see cref="Neo.Framework.EntityMap.GetPkInitializer"/>
		/// </summary>
		public override global::Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Returns a new NewGuidPkInitializer on every call, matching the Guid type of the only
			// primary key column.
			return new global::Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Overrides <see cref="Neo.Framework.EntityMap.WriteBasicSchema"/>
		/// </summary>
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			// Columns are added in the same order as the columns array. DataColumnCollection.Add
			// throws if a column of that name already exists, so the table passed in must not
			// already have these columns.
			global::System.Data.DataColumn dc;
			dc = table.Columns.Add(@"PatientCP_HealthConcernHistoryUid", typeof(global::System.Guid));
			// Unique is set on the key column here, and PrimaryKey is assigned at the end;
			// assigning PrimaryKey also makes that column reject DBNull.
			dc.Unique = true;
			dc = table.Columns.Add(@"PatientCP_CarePlanUid", typeof(global::System.Guid));
			dc = table.Columns.Add(@"IsCurrentHistoryRow", typeof(bool));
			dc = table.Columns.Add(@"GroupingUid", typeof(global::System.Guid));
			// AllowDBNull is set explicitly on the 17 columns for which IsRequired returns false;
			// the 11 required columns are left at the DataColumn default.
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"ProviderUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"CP_HealthConcernUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"Concern", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"PatientProblemDiagnosisUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"PatientFamilyHistoryUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"PatientProcedureHistoryUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"PatientHistoryUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"DiseaseUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"AnswerUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"QuestionUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"IsRisk", typeof(bool));
			dc = table.Columns.Add(@"VisitUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			// PatientPriority and ProviderPriority are Int16 here. GetPropertyTypeName reports
			// them as SMALLINT, and GetPropertyPrecision gives precision 5, the digit count of the
			// Int16 limit 32767.
			dc = table.Columns.Add(@"PatientPriority", typeof(short));
			dc = table.Columns.Add(@"ProviderPriority", typeof(short));
			dc = table.Columns.Add(@"StatusUid", typeof(global::System.Guid));
			dc = table.Columns.Add(@"IsDelete", typeof(bool));
			dc = table.Columns.Add(@"Inactive", typeof(bool));
			// ActiveDate and InactiveDate are DateTime columns in the DataTable, while
			// GetPropertyType reports NeoDate for them and GetPropertyTypeName reports DATE.
			dc = table.Columns.Add(@"ActiveDate", typeof(global::System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"InactiveDate", typeof(global::System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"CreatedDateTime", typeof(global::System.DateTime));
			// Sequence holds a DateTime, not a number, and is one of the three names that
			// GetPropertyDateTimeBehavior lists.
			dc = table.Columns.Add(@"Sequence", typeof(global::System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"LastModifiedByUid", typeof(global::System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add(@"LastModifiedDate", typeof(global::System.DateTime));
			// The key is set after every column exists; the single-element array matches
			// pkcolumns.
			table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns[@"PatientCP_HealthConcernHistoryUid"] };
		}

		/// <summary>
		/// Overrides <see cref="Neo.Framework.EntityMap.WriteRelations"/>
		/// </summary>
		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			// Adds DataRelations to the DataSet that holds table, so table must already be in a
			// DataSet under the name PatientCP_HealthConcernHistory, since every Add reaches this
			// table through table.DataSet.Tables by that name. WriteBasicSchema must have run
			// first, or a column looked up here is missing.
			global::System.Data.DataRelation dr;
			// Each block runs only when no relation of that name exists yet and the other table is
			// present. Repeated calls, or tables loaded in any order, therefore add no duplicate
			// name and touch no absent table. Relation names follow the pattern
			// Parent*Child.ChildColumn.
			if(table.DataSet.Relations["ListAnswer*PatientCP_HealthConcernHistory.AnswerUid"] == null && table.DataSet.Tables.Contains("ListAnswer"))
			{
				// Adding a relation from two columns also creates its ChildKeyConstraint, which
				// the next two lines configure; UpdateRule None means a changed parent key is not
				// copied into these rows.
				dr = table.DataSet.Relations.Add("ListAnswer*PatientCP_HealthConcernHistory.AnswerUid", table.DataSet.Tables["ListAnswer"].Columns["AnswerUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["AnswerUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListCP_HealthConcern*PatientCP_HealthConcernHistory.CP_HealthConcernUid"] == null && table.DataSet.Tables.Contains("ListCP_HealthConcern"))
			{
				dr = table.DataSet.Relations.Add("ListCP_HealthConcern*PatientCP_HealthConcernHistory.CP_HealthConcernUid", table.DataSet.Tables["ListCP_HealthConcern"].Columns["CP_HealthConcernUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["CP_HealthConcernUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// Cascade: deleting a ListCP_HealthConcern row in the DataSet also deletes the
				// history rows that reference it. Most other parents here use None, which takes no
				// action on child rows.
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["ListDisease*PatientCP_HealthConcernHistory.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListDisease"))
			{
				dr = table.DataSet.Relations.Add("ListDisease*PatientCP_HealthConcernHistory.DiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["DiseaseUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListMisc*PatientCP_HealthConcernHistory.StatusUid"] == null && table.DataSet.Tables.Contains("ListMisc"))
			{
				// The parent key MiscUid maps to the child column StatusUid, so the relation name
				// uses StatusUid while the parent column lookup uses MiscUid.
				dr = table.DataSet.Relations.Add("ListMisc*PatientCP_HealthConcernHistory.StatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["StatusUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListQuestion*PatientCP_HealthConcernHistory.QuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion"))
			{
				dr = table.DataSet.Relations.Add("ListQuestion*PatientCP_HealthConcernHistory.QuestionUid", table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["QuestionUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["PatientCP_CarePlan*PatientCP_HealthConcernHistory.PatientCP_CarePlanUid"] == null && table.DataSet.Tables.Contains("PatientCP_CarePlan"))
			{
				dr = table.DataSet.Relations.Add("PatientCP_CarePlan*PatientCP_HealthConcernHistory.PatientCP_CarePlanUid", table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientCP_CarePlanUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_CarePlanUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// Cascade: deleting a PatientCP_CarePlan row in the DataSet deletes every history
				// row that carries its PatientCP_CarePlanUid.
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["PatientFamilyHistory*PatientCP_HealthConcernHistory.PatientFamilyHistoryUid"] == null && table.DataSet.Tables.Contains("PatientFamilyHistory"))
			{
				dr = table.DataSet.Relations.Add("PatientFamilyHistory*PatientCP_HealthConcernHistory.PatientFamilyHistoryUid", table.DataSet.Tables["PatientFamilyHistory"].Columns["PatientFamilyHistoryUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientFamilyHistoryUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["PatientHistory*PatientCP_HealthConcernHistory.PatientHistoryUid"] == null && table.DataSet.Tables.Contains("PatientHistory"))
			{
				dr = table.DataSet.Relations.Add("PatientHistory*PatientCP_HealthConcernHistory.PatientHistoryUid", table.DataSet.Tables["PatientHistory"].Columns["PatientHistoryUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientHistoryUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Provider*PatientCP_HealthConcernHistory.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// Provider's parent column is PersonUid, while this table's column is ProviderUid.
				dr = table.DataSet.Relations.Add("Provider*PatientCP_HealthConcernHistory.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["ProviderUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Visit*PatientCP_HealthConcernHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				dr = table.DataSet.Relations.Add("Visit*PatientCP_HealthConcernHistory.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["VisitUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// SetNull: deleting a Visit row leaves the history rows in place and sets their
				// VisitUid to DBNull, which that column allows.
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.SetNull;
			}
			// From here on this table is the parent: the Contains check tests for the link table,
			// and the link table's PatientCP_HealthConcernHistoryUid column is the child side.
			if(table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_Goal_PatientCP_HealthConcern.PatientCP_HealthConcernHistoryUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_Goal_PatientCP_HealthConcern"))
			{
				dr = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_Goal_PatientCP_HealthConcern.PatientCP_HealthConcernHistoryUid", table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"], table.DataSet.Tables["RelPatientCP_Goal_PatientCP_HealthConcern"].Columns["PatientCP_HealthConcernHistoryUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// Goal link rows are not removed when a history row is deleted; Rule.None takes no
				// action on them.
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if(table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_ObservationItem.PatientCP_HealthConcernHistoryUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_HealthConcern_ObservationItem"))
			{
				dr = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_ObservationItem.PatientCP_HealthConcernHistoryUid", table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"], table.DataSet.Tables["RelPatientCP_HealthConcern_ObservationItem"].Columns["PatientCP_HealthConcernHistoryUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// Deleting a history row deletes its ObservationItem, PatientHistory and
				// PatientProblemDiagnosis link rows in the DataSet, because this relation and the
				// next two use Cascade.
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientHistory.PatientCP_HealthConcernHistoryUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_HealthConcern_PatientHistory"))
			{
				dr = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientHistory.PatientCP_HealthConcernHistoryUid", table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"], table.DataSet.Tables["RelPatientCP_HealthConcern_PatientHistory"].Columns["PatientCP_HealthConcernHistoryUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientCP_HealthConcernHistoryUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_HealthConcern_PatientProblemDiagnosis"))
			{
				dr = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientCP_HealthConcernHistoryUid", table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"], table.DataSet.Tables["RelPatientCP_HealthConcern_PatientProblemDiagnosis"].Columns["PatientCP_HealthConcernHistoryUid"]);
				dr.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
		}
		#endregion

		#region Overrides from base

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.HasColumn"/>
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A linear scan over the 28 names with ordinal, case-sensitive equality: "Notes"
			// returns true, while "notes" or null returns false.
			foreach(string c in columns)
			{
				if(c == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.IsRequired"/>
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Eleven names return true; any other string, including null and names not in the
			// table, returns false. For example, IsRequired("StatusUid") is true and
			// IsRequired("VisitUid") is false.
			switch (propName)
			{
				case "PatientCP_HealthConcernHistoryUid":
					{
						return true;
					}
				case "PatientCP_CarePlanUid":
					{
						return true;
					}
				case "IsCurrentHistoryRow":
					{
						return true;
					}
				case "IsRisk":
					{
						return true;
					}
				case "PatientPriority":
					{
						return true;
					}
				case "ProviderPriority":
					{
						return true;
					}
				case "StatusUid":
					{
						return true;
					}
				case "IsDelete":
					{
						return true;
					}
				case "Inactive":
					{
						return true;
					}
				case "CreatedDateTime":
					{
						return true;
					}
				case "LastModifiedDate":
					{
						return true;
					}
			}
			return false;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.IsHidden"/>
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// No property is hidden; every name, known or not, gives false.
			return false;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.IsLargeProperty"/>
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// Consistent with the empty largeProperties array: false for every name.
			return false;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetPropertyMaxSize"/>
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns -1 for every name, including the TEXT columns Concern and Notes.
			return -1;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetPropertyScale"/>
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// Returns -1 for every name, known or not.
			return -1;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetPropertyPrecision"/>
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Only the two SMALLINT columns get a precision, 5; every other name, known or not,
			// gets -1.
			switch (propName)
			{
				case "PatientPriority":
					{
						return 5;
					}
				case "ProviderPriority":
					{
						return 5;
					}
			}
			return -1;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetPropertyDateTimeBehavior"/>
		/// </summary>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every case and the fallback return DateTimeBehavior.None, so the result is None for
			// any name; a listed name only behaves differently once its own case is changed.
			switch (propName)
			{
				case "CreatedDateTime":
					{
						return global::Neo.Core.DateTimeBehavior.None;
					}
				case "Sequence":
					{
						return global::Neo.Core.DateTimeBehavior.None;
					}
				case "LastModifiedDate":
					{
						return global::Neo.Core.DateTimeBehavior.None;
					}
			}
			return global::Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetPropertyTypeName"/>
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Maps each of the 28 properties to a SQL type name: UNIQUEIDENTIFIER for the Guid
			// columns, and BIT, SMALLINT, TEXT, DATE or DATETIME for the rest. Unlike
			// GetPropertyType, it has no base fallback and throws ApplicationException for any
			// other name, including null or a name in the wrong case.
			switch (propName)
			{
				case "PatientCP_HealthConcernHistoryUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "PatientCP_CarePlanUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "IsCurrentHistoryRow":
					{
						return "BIT";
					}
				case "GroupingUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "ProviderUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "CP_HealthConcernUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "Concern":
					{
						return "TEXT";
					}
				case "PatientProblemDiagnosisUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "PatientFamilyHistoryUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "PatientProcedureHistoryUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "PatientHistoryUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "DiseaseUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "AnswerUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "QuestionUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "Notes":
					{
						return "TEXT";
					}
				case "IsRisk":
					{
						return "BIT";
					}
				case "VisitUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "PatientPriority":
					{
						return "SMALLINT";
					}
				case "ProviderPriority":
					{
						return "SMALLINT";
					}
				case "StatusUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "IsDelete":
					{
						return "BIT";
					}
				case "Inactive":
					{
						return "BIT";
					}
				// ActiveDate and InactiveDate are DATE, while CreatedDateTime, Sequence and
				// LastModifiedDate are DATETIME; GetPropertyType follows the same split, with
				// NeoDate versus DateTime.
				case "ActiveDate":
					{
						return "DATE";
					}
				case "InactiveDate":
					{
						return "DATE";
					}
				case "CreatedDateTime":
					{
						return "DATETIME";
					}
				case "Sequence":
					{
						return "DATETIME";
					}
				case "LastModifiedByUid":
					{
						return "UNIQUEIDENTIFIER";
					}
				case "LastModifiedDate":
					{
						return "DATETIME";
					}
				default:
					{
						throw new global::System.ApplicationException("Unable to find property " + propName);
					}
			}
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetPropertyType"/>
		/// </summary>
		public override global::System.Type GetPropertyType(string propName)
		{
			// Returns the CLR type for the 28 known names; any other name falls through to
			// base.GetPropertyType, whose result this class does not decide.
			switch (propName)
			{
				case "PatientCP_HealthConcernHistoryUid":
					{
						return typeof(global::System.Guid);
					}
				case "PatientCP_CarePlanUid":
					{
						return typeof(global::System.Guid);
					}
				case "IsCurrentHistoryRow":
					{
						return typeof(bool);
					}
				case "GroupingUid":
					{
						return typeof(global::System.Guid);
					}
				case "ProviderUid":
					{
						return typeof(global::System.Guid);
					}
				case "CP_HealthConcernUid":
					{
						return typeof(global::System.Guid);
					}
				case "Concern":
					{
						return typeof(string);
					}
				case "PatientProblemDiagnosisUid":
					{
						return typeof(global::System.Guid);
					}
				case "PatientFamilyHistoryUid":
					{
						return typeof(global::System.Guid);
					}
				case "PatientProcedureHistoryUid":
					{
						return typeof(global::System.Guid);
					}
				case "PatientHistoryUid":
					{
						return typeof(global::System.Guid);
					}
				case "DiseaseUid":
					{
						return typeof(global::System.Guid);
					}
				case "AnswerUid":
					{
						return typeof(global::System.Guid);
					}
				case "QuestionUid":
					{
						return typeof(global::System.Guid);
					}
				case "Notes":
					{
						return typeof(string);
					}
				case "IsRisk":
					{
						return typeof(bool);
					}
				case "VisitUid":
					{
						return typeof(global::System.Guid);
					}
				case "PatientPriority":
					{
						return typeof(short);
					}
				case "ProviderPriority":
					{
						return typeof(short);
					}
				case "StatusUid":
					{
						return typeof(global::System.Guid);
					}
				case "IsDelete":
					{
						return typeof(bool);
					}
				case "Inactive":
					{
						return typeof(bool);
					}
				// The two DATE columns report NeoDate here, while the DataTable columns that
				// WriteBasicSchema adds for them are DateTime.
				case "ActiveDate":
					{
						return typeof(global::Neo.Core.NeoDate);
					}
				case "InactiveDate":
					{
						return typeof(global::Neo.Core.NeoDate);
					}
				case "CreatedDateTime":
					{
						return typeof(global::System.DateTime);
					}
				case "Sequence":
					{
						return typeof(global::System.DateTime);
					}
				case "LastModifiedByUid":
					{
						return typeof(global::System.Guid);
					}
				case "LastModifiedDate":
					{
						return typeof(global::System.DateTime);
					}
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetPropertyRelationInfo"/>
		/// </summary>
		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns a new RelationInfo for each of the ten foreign-key properties, with the same
			// arguments as the matching GetRelationInfos entry. Any other name, such as
			// GroupingUid or LastModifiedByUid, returns null.
			if(propName == "AnswerUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListAnswer), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "AnswerUid", "AnswerUid");
			}
			if(propName == "CP_HealthConcernUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListCP_HealthConcern), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "CP_HealthConcernUid", "CP_HealthConcernUid");
			}
			if(propName == "DiseaseUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListDisease), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "DiseaseUid", "DiseaseUid");
			}
			if(propName == "StatusUid")
			{
				// StatusUid is matched against ListMisc.MiscUid, not against a column named
				// StatusUid.
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMisc), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "MiscUid", "StatusUid");
			}
			if(propName == "QuestionUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListQuestion), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "QuestionUid", "QuestionUid");
			}
			if(propName == "PatientCP_CarePlanUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientCP_CarePlan), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");
			}
			if(propName == "PatientFamilyHistoryUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientFamilyHistory), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PatientFamilyHistoryUid", "PatientFamilyHistoryUid");
			}
			if(propName == "PatientHistoryUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.PatientHistory), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PatientHistoryUid", "PatientHistoryUid");
			}
			if(propName == "ProviderUid")
			{
				// ProviderUid is matched against Provider.PersonUid.
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "PersonUid", "ProviderUid");
			}
			if(propName == "VisitUid")
			{
				return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Visit), typeof(cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory), "VisitUid", "VisitUid");
			}
			// Null means the property has no parent relation in this map, so callers must check
			// for it before use.
			return null;
		}

		/// <summary>
		/// Implements <see cref="Neo.Framework.EntityMap.GetXmlPropertyRootName"/>
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws ApplicationException for every name, including all 28 mapped properties, so
			// no property of this entity has an XML root name.
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

		#region Private members

		/// <summary>
		/// The static readonly fields below are created once and shared by every instance; the
		/// getters above hand out these same objects.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{@"PatientCP_HealthConcernHistoryUid"};
		/// <summary>
		/// The same 28 names, in the same order, as the columns that WriteBasicSchema adds.
		/// </summary>
		private static readonly string[] columns = new string[]{@"PatientCP_HealthConcernHistoryUid",@"PatientCP_CarePlanUid",@"IsCurrentHistoryRow",@"GroupingUid",@"ProviderUid",@"CP_HealthConcernUid",@"Concern",@"PatientProblemDiagnosisUid",@"PatientFamilyHistoryUid",@"PatientProcedureHistoryUid",@"PatientHistoryUid",@"DiseaseUid",@"AnswerUid",@"QuestionUid",@"Notes",@"IsRisk",@"VisitUid",@"PatientPriority",@"ProviderPriority",@"StatusUid",@"IsDelete",@"Inactive",@"ActiveDate",@"InactiveDate",@"CreatedDateTime",@"Sequence",@"LastModifiedByUid",@"LastModifiedDate"};
		private static readonly string[] attributes = new string[]{@"PatientCP_HealthConcernHistoryUid",@"PatientCP_CarePlanUid",@"IsCurrentHistoryRow",@"GroupingUid",@"ProviderUid",@"CP_HealthConcernUid",@"Concern",@"PatientProblemDiagnosisUid",@"PatientFamilyHistoryUid",@"PatientProcedureHistoryUid",@"PatientHistoryUid",@"DiseaseUid",@"AnswerUid",@"QuestionUid",@"Notes",@"IsRisk",@"VisitUid",@"PatientPriority",@"ProviderPriority",@"StatusUid",@"IsDelete",@"Inactive",@"ActiveDate",@"InactiveDate",@"CreatedDateTime",@"Sequence",@"LastModifiedByUid",@"LastModifiedDate"};
		/// <summary>
		/// 14 names, in the same order as the Hashtable keys in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{@"Answer",@"CP_HealthConcern",@"Disease",@"Status",@"Question",@"PatientCP_CarePlan",@"PatientFamilyHistory",@"PatientHistory",@"Provider",@"Visit",@"RelPatientCP_Goal_PatientCP_HealthConcernPatientCP_HealthConcernHistory",@"RelPatientCP_HealthConcern_ObservationItemPatientCP_HealthConcernHistory",@"RelPatientCP_HealthConcern_PatientHistoryPatientCP_HealthConcernHistory",@"RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientCP_HealthConcernHistory"};
		/// <summary>
		/// Empty arrays rather than null, so callers of UniqueIndexes and LargeProperties can
		/// iterate them without a null check.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null; ClassMaps returns it as it is.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;

		#endregion
	}
	#endregion
}
