/*
 * Wraps one DataRow of a visit-diagnosis table as a typed entity built on
 * EntityObject<VisitDiagnosis>, so each property reads and writes a named column of Row instead of
 * a field. The constructor fills defaults into created rows and registers six relations. Typed
 * accessors convert cell values, and the *Null properties map DBNull to a C# null and back.
 * Relation properties turn foreign-key columns into related objects through Context. GetProperty,
 * SetProperty and IsDBNullValue reach the same columns by string name and route to the typed
 * accessors, so each conversion lives in one place. Most direct Row access is wrapped in
 * Context.EntityObjectLock calls keyed by emap.TableName.
 */
using System;
using System.Data;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Excluded from coverage measurement by the attribute. The two relation objects below are
	/// built once in the constructor and held in readonly fields, so each instance keeps the same
	/// relation objects for its whole life.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitDiagnosisBase : EntityObject<VisitDiagnosis>
	{
      	/// <summary>
      	/// Assigned only in the constructor, with new, so it is never null after construction. It
      	/// is exposed read-only through VisitPlanDiagnosisVisitDiagnosis.
      	/// </summary>
      	readonly VisitPlanDiagnosisRelation _VisitPlanDiagnosisVisitDiagnosis;
      	/// <summary>
      	/// Same lifetime as the plan relation above: created once in the constructor and exposed
      	/// read-only through VisitProcedureDiagnosisVisitDiagnosis.
      	/// </summary>
      	readonly VisitProcedureDiagnosisRelation _VisitProcedureDiagnosisVisitDiagnosis;

		/// <summary>
		/// The base constructor runs first with the row and context, and the code below then relies
		/// on Row, Context, IsCreated and emap. Defaults are filled only when IsCreated is true,
		/// but relations are registered in every case.
		/// </summary>
		public VisitDiagnosisBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// A default is written only into a cell that is still DBNull, so a value already
			// present is kept even on a created object. Example: a created row arriving with
			// DisplayOrder 3 keeps 3, while one with DBNull gets 0.
			if (IsCreated)
			{
				// All defaults are written inside one PerformUsingWriteLock call on
				// emap.TableName. Afterwards the row passes every IsComplete check except
				// VisitUid, which gets no default here, so a new diagnosis reports incomplete
				// until a visit key is set.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
            	{
                	//if null, the default guid is used for some reason
                	if (Row["VisitDiagnosisUid"] == System.DBNull.Value) Row["VisitDiagnosisUid"] = Guid.NewGuid();
                	
                	//apply property defaults
			        	if (Row["DisplayOrder"] == DBNull.Value)
				        	Row["DisplayOrder"] = 0;
			        	// The four flag columns default to false. They are the same columns the
			        	// bool getters read with the extra true argument and the same ones
			        	// IsComplete requires.
			        	if (Row["LifeLong"] == DBNull.Value)
				        	Row["LifeLong"] = false;
			        	if (Row["SortToBottom"] == DBNull.Value)
				        	Row["SortToBottom"] = false;
			        	if (Row["IsDelete"] == DBNull.Value)
				        	Row["IsDelete"] = false;
			        	if (Row["IsAddendum"] == DBNull.Value)
				        	Row["IsAddendum"] = false;
			        	// The default is stored as UtcNow, which matches the LastModifiedDate
			        	// setter's habit of storing UTC; the getter turns it back into local time.
			        	// IsComplete does not check this column.
			        	if (Row["LastModifiedDate"] == DBNull.Value)
				        	Row["LastModifiedDate"] = DateTime.UtcNow;
                    return;
                });
			}

			//Declare the relations
        	_VisitPlanDiagnosisVisitDiagnosis = new VisitPlanDiagnosisRelation(this, "VisitPlanDiagnosisVisitDiagnosis", Rule.None, Rule.None);
        	// The same string names the relation object, the AddRelation entry and the
        	// emap.GetRelationInfo lookup. Keep all three in step when renaming.
        	AddRelation("VisitPlanDiagnosisVisitDiagnosis", emap.GetRelationInfo("VisitPlanDiagnosisVisitDiagnosis"), _VisitPlanDiagnosisVisitDiagnosis);

        	// Built the same way as the plan relation, with Rule.None for both rule arguments.
        	_VisitProcedureDiagnosisVisitDiagnosis = new VisitProcedureDiagnosisRelation(this, "VisitProcedureDiagnosisVisitDiagnosis", Rule.None, Rule.None);
        	AddRelation("VisitProcedureDiagnosisVisitDiagnosis", emap.GetRelationInfo("VisitProcedureDiagnosisVisitDiagnosis"), _VisitProcedureDiagnosisVisitDiagnosis);

			// These four relations are registered with relation info only and no relation object.
			// Their related rows are reached through the DpnGroup, DiagnosisPanel,
			// PatientProblemDiagnosisHistory and Visit properties, which read the foreign-key
			// column themselves.
			AddRelation("DpnGroup", emap.GetRelationInfo("DpnGroup"));
			AddRelation("DiagnosisPanel", emap.GetRelationInfo("DiagnosisPanel"));
			AddRelation("PatientProblemDiagnosisHistory", emap.GetRelationInfo("PatientProblemDiagnosisHistory"));
			AddRelation("Visit", emap.GetRelationInfo("Visit"));

		}

        /// <summary>
        /// Stored in the VisitDiagnosisType column as a short. The explicit numbers are what rows
        /// hold, so renumbering a member changes the meaning of rows already saved. SetProperty
        /// converts incoming values to short before casting to this type.
        /// </summary>
        public enum VisitDiagnosisTypes : short
        {
			/// <summary>
			/// None is 0, which is also default(VisitDiagnosisTypes).
			/// </summary>
			None = 0,
			Differential = 1,
			PreOp = 2,
			PostOp = 3,
			Final = 4,
			Rule_Out = 5
		}

		#region Accessors

        
        /// <summary>
        /// Gets or sets the VisitDiagnosisUid
        /// </summary>
        public virtual Guid VisitDiagnosisUid
        {
			// The row's own key. On a created row that arrives without one, the constructor fills
			// it with Guid.NewGuid().
			get { return GetRowValue<Guid>("VisitDiagnosisUid"); }
			// Set with the two-argument SetRowValue, as are the other columns that IsComplete
			// requires and LastModifiedDate. Every optional column's setter passes false as a
			// third argument.
			set { SetRowValue<Guid>("VisitDiagnosisUid", value); }
        }
        
        /// <summary>
        /// Gets or sets the VisitUid
        /// </summary>
        public virtual Guid VisitUid
        {
			get { return GetRowValue<Guid>("VisitUid"); }
			// Foreign key read by the Visit and VisitPreferred getters. IsComplete requires it,
			// and the constructor gives it no default.
			set { SetRowValue<Guid>("VisitUid", value); }
        }
        
        /// <summary>
        /// Gets or sets the DiagnosisPanelUid
        /// </summary>
        public virtual Guid DiagnosisPanelUid
        {
			// Foreign key behind DiagnosisPanel and DiagnosisPanelPreferred. A Guid property
			// cannot report an empty cell, so use IsDBNullValue or the relation getter to tell an
			// unset key apart.
			get { return GetRowValue<Guid>("DiagnosisPanelUid"); }
			set { SetRowValue<Guid>("DiagnosisPanelUid", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the ProblemGroupingUid
        /// </summary>
        public virtual Guid ProblemGroupingUid
        {
			// No relation property in this class reads this column.
			get { return GetRowValue<Guid>("ProblemGroupingUid"); }
			set { SetRowValue<Guid>("ProblemGroupingUid", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the PatientProblemDiagnosisHistoryUid
        /// </summary>
        public virtual Guid PatientProblemDiagnosisHistoryUid
        {
			// Foreign key behind PatientProblemDiagnosisHistory and its Preferred variant.
			get { return GetRowValue<Guid>("PatientProblemDiagnosisHistoryUid"); }
			set { SetRowValue<Guid>("PatientProblemDiagnosisHistoryUid", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the Code
        /// </summary>
        public virtual string Code
        {
			// String columns have no *Null companion. GetProperty returns null for a DBNull cell,
			// and SetProperty writes DBNull for a null value.
			get { return GetRowValue<string>("Code"); }
			set { SetRowValue<string>("Code", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the Code10
        /// </summary>
        public virtual string Code10
        {
			get { return GetRowValue<string>("Code10"); }
			set { SetRowValue<string>("Code10", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public virtual string Name
        {
			get { return GetRowValue<string>("Name"); }
			set { SetRowValue<string>("Name", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the Notes
        /// </summary>
        public virtual string Notes
        {
			get { return GetRowValue<string>("Notes"); }
			set { SetRowValue<string>("Notes", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the NotesHTML
        /// </summary>
        public virtual string NotesHTML
        {
			get { return GetRowValue<string>("NotesHTML"); }
			set { SetRowValue<string>("NotesHTML", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the DxPlanHTML
        /// </summary>
        public virtual string DxPlanHTML
        {
			get { return GetRowValue<string>("DxPlanHTML"); }
			set { SetRowValue<string>("DxPlanHTML", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the DisplayOrder
        /// </summary>
        public virtual int DisplayOrder
        {
			// Read with the extra true argument, like the other columns the constructor defaults.
			// A created row gets 0 here.
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value); }
        }

        /// <summary>
        /// Gets or sets the SnomedCTConceptId
        /// </summary>
        public virtual long SnomedCTConceptId
        {
			// This value-typed getter cannot represent an empty cell. Callers that must tell an
			// empty column from a real number use SnomedCTConceptIdNull.
			get { return GetRowValue<long>("SnomedCTConceptId"); }
			set { SetRowValue<long>("SnomedCTConceptId", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the SnomedCTConceptId when the underlying value is NULL
        /// </summary>
        public virtual Nullable<long> SnomedCTConceptIdNull
        {
            get
            {
                // The raw cell is checked for DBNull inside the read-lock lambda, and only a
                // non-empty cell reaches the typed getter, which runs nested inside that lambda.
                // Example: a DBNull cell gives null, while a cell holding 42 gives 42.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["SnomedCTConceptId"];
                    if (v == DBNull.Value) return (Nullable<long>)null;
                    return SnomedCTConceptId;
                });
            }
            set
            {
                // A null value writes DBNull straight into the cell, because the typed setter
                // takes a plain long. Any other value goes through SnomedCTConceptId's setter, so
                // it is stored exactly as a direct assignment would store it. Both branches run
                // inside the write-lock call.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["SnomedCTConceptId"] = DBNull.Value;
                    else SnomedCTConceptId = value.Value;
                    return;
                });
            }
        }
        
        /// <summary>
        /// Gets or sets the FollowupFlag
        /// </summary>
        public virtual short FollowupFlag
        {
			// Plain short column. FollowupFlagNull adds null handling on top of it.
			get { return GetRowValue<short>("FollowupFlag"); }
			set { SetRowValue<short>("FollowupFlag", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the FollowupFlag when the underlying value is NULL
        /// </summary>
        public virtual Nullable<short> FollowupFlagNull
        {
            get
            {
                // Same pattern as SnomedCTConceptIdNull: DBNull gives null, and any other cell
                // goes through FollowupFlag.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["FollowupFlag"];
                    if (v == DBNull.Value) return (Nullable<short>)null;
                    return FollowupFlag;
                });
            }
            set
            {
                // A null value clears the cell, and any other value is stored through the short
                // setter.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["FollowupFlag"] = DBNull.Value;
                    else FollowupFlag = value.Value;
                    return;
                });
            }
        }
        
        /// <summary>
        /// Gets or sets the VisitDiagnosisType
        /// </summary>
        public virtual VisitDiagnosisTypes VisitDiagnosisType
        {
			// Stored numbers map to VisitDiagnosisTypes members by value, so a cell holding 4
			// stands for Final.
			get { return GetRowValue<VisitDiagnosisTypes>("VisitDiagnosisType"); }
			set { SetRowValue<VisitDiagnosisTypes>("VisitDiagnosisType", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the VisitDiagnosisType when the underlying value is NULL
        /// </summary>
        public virtual Nullable<VisitDiagnosisTypes> VisitDiagnosisTypeNull
        {
            get
            {
                // An empty cell comes back as null rather than as None. None is the stored value
                // 0, which is a different state from DBNull.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["VisitDiagnosisType"];
                    if (v == DBNull.Value) return (Nullable<VisitDiagnosisTypes>)null;
                    return VisitDiagnosisType;
                });
            }
            set
            {
                // A null value writes DBNull, while any value, None included, is stored as its
                // number through VisitDiagnosisType.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["VisitDiagnosisType"] = DBNull.Value;
                    else VisitDiagnosisType = value.Value;
                    return;
                });
            }
        }
        
        /// <summary>
        /// Gets or sets the AddendumNotes
        /// </summary>
        public virtual string AddendumNotes
        {
			get { return GetRowValue<string>("AddendumNotes"); }
			set { SetRowValue<string>("AddendumNotes", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the DSMAxis
        /// </summary>
        public virtual string DSMAxis
        {
			get { return GetRowValue<string>("DSMAxis"); }
			set { SetRowValue<string>("DSMAxis", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the DpnGroupUid
        /// </summary>
        public virtual Guid DpnGroupUid
        {
			// Foreign key behind DpnGroup and DpnGroupPreferred.
			get { return GetRowValue<Guid>("DpnGroupUid"); }
			set { SetRowValue<Guid>("DpnGroupUid", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the DpnXml
        /// </summary>
        public virtual string DpnXml
        {
			get { return GetRowValue<string>("DpnXml"); }
			set { SetRowValue<string>("DpnXml", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the HccCommunityFactors
        /// </summary>
        public virtual decimal HccCommunityFactors
        {
			// Decimal column with no default. HccCommunityFactorsNull distinguishes an empty cell
			// from a stored value.
			get { return GetRowValue<decimal>("HccCommunityFactors"); }
			set { SetRowValue<decimal>("HccCommunityFactors", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the HccCommunityFactors when the underlying value is NULL
        /// </summary>
        public virtual Nullable<decimal> HccCommunityFactorsNull
        {
            get
            {
                // DBNull gives null; otherwise the decimal getter's value is returned.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["HccCommunityFactors"];
                    if (v == DBNull.Value) return (Nullable<decimal>)null;
                    return HccCommunityFactors;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["HccCommunityFactors"] = DBNull.Value;
                    else HccCommunityFactors = value.Value;
                    return;
                });
            }
        }
        
        /// <summary>
        /// Gets or sets the LifeLong
        /// </summary>
        public virtual bool LifeLong
        {
			// Defaulted to false on created rows and required by IsComplete.
			get { return GetRowValue<bool>("LifeLong", true); }
			set { SetRowValue<bool>("LifeLong", value); }
        }
        
        /// <summary>
        /// Gets or sets the SortToBottom
        /// </summary>
        public virtual bool SortToBottom
        {
			get { return GetRowValue<bool>("SortToBottom", true); }
			set { SetRowValue<bool>("SortToBottom", value); }
        }
        
        /// <summary>
        /// Gets or sets the IsDelete
        /// </summary>
        public virtual bool IsDelete
        {
			get { return GetRowValue<bool>("IsDelete", true); }
			set { SetRowValue<bool>("IsDelete", value); }
        }
        
        /// <summary>
        /// Gets or sets the IsAddendum
        /// </summary>
        public virtual bool IsAddendum
        {
			get { return GetRowValue<bool>("IsAddendum", true); }
			set { SetRowValue<bool>("IsAddendum", value); }
        }
        
        /// <summary>
        /// Gets or sets the LastModifiedByUid
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
			get { return GetRowValue<Guid>("LastModifiedByUid"); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the LastModifiedDate
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned unchanged; any other value is converted to local time.
            // A cell value of Kind Unspecified is treated as UTC by ToLocalTime, so 08:00 stored
            // becomes 10:00 on a machine at UTC+2.
            get { var d = GetRowValue<DateTime>("LastModifiedDate", true); return (d == DateTime.MinValue ? d : d.ToLocalTime()); }
            // Convert.ChangeType to DateTime leaves a DateTime as it is. Any value except MinValue
            // is then converted to UTC before storing, matching the UtcNow default in the
            // constructor. A Local or Unspecified value shifts by the machine offset, so 10:00 at
            // UTC+2 stores 08:00, while a value of Kind Utc is stored as given. Paired with the
            // getter, a local time round-trips.
            set { var d = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (d == DateTime.MinValue ? d : d.ToUniversalTime())); }
        }
        
        /// <summary>
        /// Gets or sets the HccModelCat
        /// </summary>
        public virtual int HccModelCat
        {
			// Int column with no default. HccModelCatNull covers the empty case.
			get { return GetRowValue<int>("HccModelCat"); }
			set { SetRowValue<int>("HccModelCat", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the HccModelCat when the underlying value is NULL
        /// </summary>
        public virtual Nullable<int> HccModelCatNull
        {
            get
            {
                // DBNull gives null; otherwise the int getter's value is returned.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["HccModelCat"];
                    if (v == DBNull.Value) return (Nullable<int>)null;
                    return HccModelCat;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["HccModelCat"] = DBNull.Value;
                    else HccModelCat = value.Value;
                    return;
                });
            }
        }
        
        /// <summary>
        /// Gets or sets the LexicalCode
        /// </summary>
        public virtual long LexicalCode
        {
			// Long column. LexicalCodeNull distinguishes an empty cell.
			get { return GetRowValue<long>("LexicalCode"); }
			set { SetRowValue<long>("LexicalCode", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the LexicalCode when the underlying value is NULL
        /// </summary>
        public virtual Nullable<long> LexicalCodeNull
        {
            get
            {
                // DBNull gives null; otherwise LexicalCode's value is returned.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["LexicalCode"];
                    if (v == DBNull.Value) return (Nullable<long>)null;
                    return LexicalCode;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["LexicalCode"] = DBNull.Value;
                    else LexicalCode = value.Value;
                    return;
                });
            }
        }
        
        /// <summary>
        /// Gets or sets the LexicalDescription
        /// </summary>
        public virtual string LexicalDescription
        {
			get { return GetRowValue<string>("LexicalDescription"); }
			set { SetRowValue<string>("LexicalDescription", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the ParentLexicalCode
        /// </summary>
        public virtual long ParentLexicalCode
        {
			// Long column. ParentLexicalCodeNull distinguishes an empty cell.
			get { return GetRowValue<long>("ParentLexicalCode"); }
			set { SetRowValue<long>("ParentLexicalCode", value, false); }
        }
        
        /// <summary>
        /// Gets or sets the ParentLexicalCode when the underlying value is NULL
        /// </summary>
        public virtual Nullable<long> ParentLexicalCodeNull
        {
            get
            {
                // DBNull gives null; otherwise ParentLexicalCode's value is returned.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ParentLexicalCode"];
                    if (v == DBNull.Value) return (Nullable<long>)null;
                    return ParentLexicalCode;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["ParentLexicalCode"] = DBNull.Value;
                    else ParentLexicalCode = value.Value;
                    return;
                });
            }
        }
        #endregion
        #region Relations
        /// <summary>
        /// Gets or sets a ListDpnGroup related object
        /// </summary>
        public virtual ListDpnGroup DpnGroup
        {
			// Only the foreign-key read runs inside the read-lock call; GetRelatedObject runs
			// after that call returns. A DBNull key returns null without any lookup, while any
			// stored Guid, Guid.Empty included, is passed on. The name passed is the type name
			// ListDpnGroup, whereas the constructor registers the relation as DpnGroup.
			get
			{
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DpnGroupUid"]);
                if (fkValue != DBNull.Value)
				    return (ListDpnGroup)GetRelatedObject("ListDpnGroup", fkValue);
				return null;
			}
            set
            {
				// This setter is identical in DpnGroup and DpnGroupPreferred, so the two
				// properties differ only in how they read.
				SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }
        
        /// <summary>
        /// Gets or sets a ListDpnGroup object using Preferred loading
        /// </summary>
        public virtual ListDpnGroup DpnGroupPreferred
        {
			get
			{
				// Unlike DpnGroup, the whole load runs inside the read-lock lambda. It asks
				// Context.GetObjectFromTable directly with LoadRules.Preferred instead of going
				// through GetRelatedObject. An empty key still gives null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var fkValue = Row["DpnGroupUid"];
				    if (fkValue != DBNull.Value)
					    return Context.GetObjectFromTable<ListDpnGroup>(fkValue, ObjectContext.LoadRules.Preferred);
				    return null;
				});
			}
            set
            {
				SetRelatedObject(value, "DpnGroupUid", "DpnGroupUid");
            }
        }
        
        /// <summary>
        /// Gets or sets a ListDiagnosisPanel related object
        /// </summary>
        public virtual ListDiagnosisPanel DiagnosisPanel
        {
			get
			{
				// Same shape as DpnGroup. The type name ListDiagnosisPanel is passed to
				// GetRelatedObject, while the relation is registered as DiagnosisPanel.
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiagnosisPanelUid"]);
                if (fkValue != DBNull.Value)
				    return (ListDiagnosisPanel)GetRelatedObject("ListDiagnosisPanel", fkValue);
				return null;
			}
            set
            {
				SetRelatedObject(value, "DiagnosisPanelUid", "DiagnosisPanelUid");
            }
        }
        
        /// <summary>
        /// Gets or sets a ListDiagnosisPanel object using Preferred loading
        /// </summary>
        public virtual ListDiagnosisPanel DiagnosisPanelPreferred
        {
			get
			{
				// Preferred-loading variant: the lookup runs inside the read-lock lambda through
				// Context.GetObjectFromTable.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var fkValue = Row["DiagnosisPanelUid"];
				    if (fkValue != DBNull.Value)
					    return Context.GetObjectFromTable<ListDiagnosisPanel>(fkValue, ObjectContext.LoadRules.Preferred);
				    return null;
				});
			}
            set
            {
				SetRelatedObject(value, "DiagnosisPanelUid", "DiagnosisPanelUid");
            }
        }
        
        /// <summary>
        /// Gets or sets a PatientProblemDiagnosisHistory related object
        /// </summary>
        public virtual PatientProblemDiagnosisHistory PatientProblemDiagnosisHistory
        {
			get
			{
				// Here the name passed to GetRelatedObject equals the registered relation name.
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientProblemDiagnosisHistoryUid"]);
                if (fkValue != DBNull.Value)
				    return (PatientProblemDiagnosisHistory)GetRelatedObject("PatientProblemDiagnosisHistory", fkValue);
				return null;
			}
            set
            {
				SetRelatedObject(value, "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");
            }
        }
        
        /// <summary>
        /// Gets or sets a PatientProblemDiagnosisHistory object using Preferred loading
        /// </summary>
        public virtual PatientProblemDiagnosisHistory PatientProblemDiagnosisHistoryPreferred
        {
			get
			{
				// Preferred-loading variant of PatientProblemDiagnosisHistory, with an empty key
				// giving null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var fkValue = Row["PatientProblemDiagnosisHistoryUid"];
				    if (fkValue != DBNull.Value)
					    return Context.GetObjectFromTable<PatientProblemDiagnosisHistory>(fkValue, ObjectContext.LoadRules.Preferred);
				    return null;
				});
			}
            set
            {
				SetRelatedObject(value, "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");
            }
        }
        
        /// <summary>
        /// Gets or sets a Visit related object
        /// </summary>
        public virtual Visit Visit
        {
			get
			{
				// Reads VisitUid, the one IsComplete column without a constructor default, so this
				// getter returns null on a created row until a visit is set.
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
                if (fkValue != DBNull.Value)
				    return (Visit)GetRelatedObject("Visit", fkValue);
				return null;
			}
            set
            {
				SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        
        /// <summary>
        /// Gets or sets a Visit object using Preferred loading
        /// </summary>
        public virtual Visit VisitPreferred
        {
			get
			{
				// Preferred-loading variant of Visit, sharing its setter.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var fkValue = Row["VisitUid"];
				    if (fkValue != DBNull.Value)
					    return Context.GetObjectFromTable<Visit>(fkValue, ObjectContext.LoadRules.Preferred);
				    return null;
				});
			}
            set
            {
				SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

      		    /// <summary>
      		    /// Returns the readonly field built in the constructor, so repeated calls give the
      		    /// same instance.
      		    /// </summary>
      		    public VisitPlanDiagnosisRelation VisitPlanDiagnosisVisitDiagnosis
		    {
		      get { return _VisitPlanDiagnosisVisitDiagnosis; }
		    }
      		    public VisitProcedureDiagnosisRelation VisitProcedureDiagnosisVisitDiagnosis
		    {
		      get { return _VisitProcedureDiagnosisVisitDiagnosis; }
		    }
      #endregion

		/// <summary>
		/// Determines whether the underlying value of the given property is NULL
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Tests the raw cell, so it works for every column, including the Guid ones whose
			// typed getters cannot show DBNull. Names not listed, such as relation names like
			// Visit or a misspelled column, return false instead of throwing. Example:
			// "DpnGroupUid" on a row without a group gives true, while "DpnGroup" gives false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch(propName)
				{
					case "VisitDiagnosisUid": return Row["VisitDiagnosisUid"] == System.DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == System.DBNull.Value;
					case "DiagnosisPanelUid": return Row["DiagnosisPanelUid"] == System.DBNull.Value;
					case "ProblemGroupingUid": return Row["ProblemGroupingUid"] == System.DBNull.Value;
					case "PatientProblemDiagnosisHistoryUid": return Row["PatientProblemDiagnosisHistoryUid"] == System.DBNull.Value;
					case "Code": return Row["Code"] == System.DBNull.Value;
					case "Code10": return Row["Code10"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "NotesHTML": return Row["NotesHTML"] == System.DBNull.Value;
					case "DxPlanHTML": return Row["DxPlanHTML"] == System.DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
					case "SnomedCTConceptId": return Row["SnomedCTConceptId"] == System.DBNull.Value;
					case "FollowupFlag": return Row["FollowupFlag"] == System.DBNull.Value;
					case "VisitDiagnosisType": return Row["VisitDiagnosisType"] == System.DBNull.Value;
					case "AddendumNotes": return Row["AddendumNotes"] == System.DBNull.Value;
					case "DSMAxis": return Row["DSMAxis"] == System.DBNull.Value;
					case "DpnGroupUid": return Row["DpnGroupUid"] == System.DBNull.Value;
					case "DpnXml": return Row["DpnXml"] == System.DBNull.Value;
					case "HccCommunityFactors": return Row["HccCommunityFactors"] == System.DBNull.Value;
					case "LifeLong": return Row["LifeLong"] == System.DBNull.Value;
					case "SortToBottom": return Row["SortToBottom"] == System.DBNull.Value;
					case "IsDelete": return Row["IsDelete"] == System.DBNull.Value;
					case "IsAddendum": return Row["IsAddendum"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "HccModelCat": return Row["HccModelCat"] == System.DBNull.Value;
					case "LexicalCode": return Row["LexicalCode"] == System.DBNull.Value;
					case "LexicalDescription": return Row["LexicalDescription"] == System.DBNull.Value;
					case "ParentLexicalCode": return Row["ParentLexicalCode"] == System.DBNull.Value;
					// Unknown names fall here and report not-null, so a false result does not
					// prove the column exists.
					default: return false;
				}
			});
		}

		/// <summary>
		/// Gets whether the object is complete
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// True only when all seven listed columns hold a value; codes, notes,
				// LastModifiedDate and the other columns may stay DBNull. On a created row the
				// constructor covers six of the seven, leaving VisitUid for the caller.
				return 
				    Row["VisitDiagnosisUid"] != System.DBNull.Value &&
				    Row["VisitUid"] != System.DBNull.Value &&
				    Row["DisplayOrder"] != System.DBNull.Value &&
				    Row["LifeLong"] != System.DBNull.Value &&
				    Row["SortToBottom"] != System.DBNull.Value &&
				    Row["IsDelete"] != System.DBNull.Value &&
				    Row["IsAddendum"] != System.DBNull.Value ;
			}
		}

		/// <summary>
		/// A late-bind or generic method for retrieving the value of a class property
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Non-Guid columns return a boxed null for a DBNull cell. Boxing a null Nullable
			// yields a null reference, so callers see plain null. Relation names return objects
			// through the plain getters, not the Preferred ones. Any other name goes to
			// base.GetProperty.
			switch(propName)
			{
				// Guid columns skip the DBNull check and return whatever the typed getter gives,
				// so use IsDBNullValue to detect an empty key.
				case "VisitDiagnosisUid": return this.VisitDiagnosisUid;
				case "VisitUid": return this.VisitUid;
				case "DiagnosisPanelUid": return this.DiagnosisPanelUid;
				case "ProblemGroupingUid": return this.ProblemGroupingUid;
				case "PatientProblemDiagnosisHistoryUid": return this.PatientProblemDiagnosisHistoryUid;
				case "Code": return (Row["Code"] == System.DBNull.Value) ? (string)null : this.Code;
				case "Code10": return (Row["Code10"] == System.DBNull.Value) ? (string)null : this.Code10;
				case "Name": return (Row["Name"] == System.DBNull.Value) ? (string)null : this.Name;
				case "Notes": return (Row["Notes"] == System.DBNull.Value) ? (string)null : this.Notes;
				case "NotesHTML": return (Row["NotesHTML"] == System.DBNull.Value) ? (string)null : this.NotesHTML;
				case "DxPlanHTML": return (Row["DxPlanHTML"] == System.DBNull.Value) ? (string)null : this.DxPlanHTML;
				case "DisplayOrder": return (Row["DisplayOrder"] == System.DBNull.Value) ? (int?)null : this.DisplayOrder;
				case "SnomedCTConceptId": return (Row["SnomedCTConceptId"] == System.DBNull.Value) ? (long?)null : this.SnomedCTConceptId;
				case "FollowupFlag": return (Row["FollowupFlag"] == System.DBNull.Value) ? (short?)null : this.FollowupFlag;
				case "VisitDiagnosisType": return (Row["VisitDiagnosisType"] == System.DBNull.Value) ? (VisitDiagnosisTypes?)null : this.VisitDiagnosisType;
				case "AddendumNotes": return (Row["AddendumNotes"] == System.DBNull.Value) ? (string)null : this.AddendumNotes;
				case "DSMAxis": return (Row["DSMAxis"] == System.DBNull.Value) ? (string)null : this.DSMAxis;
				case "DpnGroupUid": return this.DpnGroupUid;
				case "DpnXml": return (Row["DpnXml"] == System.DBNull.Value) ? (string)null : this.DpnXml;
				case "HccCommunityFactors": return (Row["HccCommunityFactors"] == System.DBNull.Value) ? (decimal?)null : this.HccCommunityFactors;
				case "LifeLong": return (Row["LifeLong"] == System.DBNull.Value) ? (bool?)null : this.LifeLong;
				case "SortToBottom": return (Row["SortToBottom"] == System.DBNull.Value) ? (bool?)null : this.SortToBottom;
				case "IsDelete": return (Row["IsDelete"] == System.DBNull.Value) ? (bool?)null : this.IsDelete;
				case "IsAddendum": return (Row["IsAddendum"] == System.DBNull.Value) ? (bool?)null : this.IsAddendum;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				// Returned through the property getter, so the value is in local time, not the
				// stored UTC.
				case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value) ? (DateTime?)null : this.LastModifiedDate;
				case "HccModelCat": return (Row["HccModelCat"] == System.DBNull.Value) ? (int?)null : this.HccModelCat;
				case "LexicalCode": return (Row["LexicalCode"] == System.DBNull.Value) ? (long?)null : this.LexicalCode;
				case "LexicalDescription": return (Row["LexicalDescription"] == System.DBNull.Value) ? (string)null : this.LexicalDescription;
				case "ParentLexicalCode": return (Row["ParentLexicalCode"] == System.DBNull.Value) ? (long?)null : this.ParentLexicalCode;
				// A relation whose key is DBNull returns null.
				case "DpnGroup": return this.DpnGroup;
				case "DiagnosisPanel": return this.DiagnosisPanel;
				case "PatientProblemDiagnosisHistory": return this.PatientProblemDiagnosisHistory;
				case "Visit": return this.Visit;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A late-bind or generic method for setting the value of a class property
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Each non-null value is converted with Convert.ChangeType to the column type and
			// handed to the typed setter, so "7" for DisplayOrder becomes int 7. Text that does
			// not parse makes Convert.ChangeType throw before the row is touched. Null writes
			// DBNull directly under the write-lock call, except for the Guid columns.
			switch(propName)
			{
				case "VisitDiagnosisUid":
					// Null becomes Guid.Empty and goes through the typed setter instead of writing
					// DBNull. Guid does not implement IConvertible, so only an actual Guid or null
					// gets through; a Guid given as text makes Convert.ChangeType throw
					// InvalidCastException.
					this.VisitDiagnosisUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "VisitUid":
					this.VisitUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "DiagnosisPanelUid":
					this.DiagnosisPanelUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "ProblemGroupingUid":
					this.ProblemGroupingUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "PatientProblemDiagnosisHistoryUid":
					this.PatientProblemDiagnosisHistoryUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "Code":
					// Any non-null value is turned into its string form, so the number 12 is
					// stored as "12".
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code"] = System.DBNull.Value);
					else
						this.Code = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Code10":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code10"] = System.DBNull.Value);
					else
						this.Code10 = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "NotesHTML":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NotesHTML"] = System.DBNull.Value);
					else
						this.NotesHTML = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DxPlanHTML":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DxPlanHTML"] = System.DBNull.Value);
					else
						this.DxPlanHTML = (string)Convert.ChangeType(value, typeof(string));
					break;
				// Convert.ChangeType parses or rounds into int, so "3" and 3.0 both give 3, and a
				// value beyond int range throws OverflowException. Setting null clears a column
				// that IsComplete requires, so the object reports incomplete until a value is set
				// again.
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = System.DBNull.Value);
					else
						this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "SnomedCTConceptId":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedCTConceptId"] = System.DBNull.Value);
					else
						this.SnomedCTConceptId = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "FollowupFlag":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FollowupFlag"] = System.DBNull.Value);
					else
						this.FollowupFlag = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "VisitDiagnosisType":
					// Conversion goes to short first, then the boxed short is cast to the enum,
					// which shares that underlying type. Example: "4" or the member Final both end
					// up stored as 4.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VisitDiagnosisType"] = System.DBNull.Value);
					else
						this.VisitDiagnosisType = (VisitDiagnosisTypes)Convert.ChangeType(value, typeof(short));
					break;
				case "AddendumNotes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AddendumNotes"] = System.DBNull.Value);
					else
						this.AddendumNotes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DSMAxis":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DSMAxis"] = System.DBNull.Value);
					else
						this.DSMAxis = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DpnGroupUid":
					// Like the other Guid cases, null reaches the typed setter as Guid.Empty, and
					// the DpnGroup getter would pass that on to GetRelatedObject.
					this.DpnGroupUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "DpnXml":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DpnXml"] = System.DBNull.Value);
					else
						this.DpnXml = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "HccCommunityFactors":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HccCommunityFactors"] = System.DBNull.Value);
					else
						this.HccCommunityFactors = (decimal)Convert.ChangeType(value, typeof(decimal));
					break;
				case "LifeLong":
					// Convert.ChangeType accepts "true" or "False" as text and any number, with 0
					// giving false. Null clears a column IsComplete requires.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LifeLong"] = System.DBNull.Value);
					else
						this.LifeLong = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "SortToBottom":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SortToBottom"] = System.DBNull.Value);
					else
						this.SortToBottom = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IsDelete":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = System.DBNull.Value);
					else
						this.IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "IsAddendum":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsAddendum"] = System.DBNull.Value);
					else
						this.IsAddendum = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					// A non-null value goes through the LastModifiedDate setter, so a local time
					// given here is stored as UTC.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "HccModelCat":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HccModelCat"] = System.DBNull.Value);
					else
						this.HccModelCat = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "LexicalCode":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LexicalCode"] = System.DBNull.Value);
					else
						this.LexicalCode = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "LexicalDescription":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LexicalDescription"] = System.DBNull.Value);
					else
						this.LexicalDescription = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ParentLexicalCode":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ParentLexicalCode"] = System.DBNull.Value);
					else
						this.ParentLexicalCode = (long)Convert.ChangeType(value, typeof(long));
					break;
				// Names not handled here, such as relation names, go to the base implementation.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
