/*
 * Wraps one DataRow of a patient problem diagnosis history table as a typed entity. Each property
 * reads or writes one column, either through GetRowValue and SetRowValue or directly on the row
 * under the context's per-table read or write lock. When the row is new, the constructor gives it
 * a fresh key and default values, then registers three child relation collections and five parent
 * relations that the foreign-object properties resolve from Uid columns. IsDBNullValue,
 * GetProperty and SetProperty give name-based access by mapping a column name onto the typed
 * properties and turning DBNull into null and back. The two TimeFrame columns are cached as
 * objects, written back to the row as text by Validate and dropped by their setters or
 * ReloadProperties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity class whose state lives in the DataRow held by EntityObject; the generic
    /// argument ties it to the PatientProblemDiagnosisHistory type, and every property below is a
    /// view over one column, one relation or one related object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientProblemDiagnosisHistoryBase : EntityObject<PatientProblemDiagnosisHistory>, IHasCustomType
    {
        #region Constructors

        /// <summary>
        /// Hands the row and context to the base first, so Row, Context and EntityMap are usable in
        /// the rest of the body. Defaults are filled only when IsCreated is true; a row loaded from
        /// storage keeps whatever nulls it holds, so stored data is never overwritten here.
        /// Relation registration runs in both cases.
        /// </summary>
        public PatientProblemDiagnosisHistoryBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // All defaults are written inside a single write lock on the table, so the batch
                // goes in as one step. Each column is filled only while it still holds DBNull, so
                // values already put in the row before construction are kept as they are.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["PatientProblemDiagnosisHistoryUid"] == DBNull.Value)
                    {
                        // The key is a new random Guid. With this and the flag and order defaults
                        // below, PatientUid is the only column checked by IsComplete that a newly
                        // created row can still lack.
                        Row["PatientProblemDiagnosisHistoryUid"] = Guid.NewGuid();
                    }


                    if (Row["IsCurrentHistoryRow"] == DBNull.Value)
                    {
                        // IsCurrentHistoryRow starts false. It is not one of the IsComplete
                        // columns, so this default does not affect completeness; it only spares
                        // readers a DBNull.
                        Row["IsCurrentHistoryRow"] = false;
                    }

                    if (Row["IsDelete"] == DBNull.Value)
                    {
                        // IsDelete, IsPatientProblem and IsAddendum all start false, and each is
                        // required by IsComplete, so without these defaults a fresh entity would
                        // report incomplete until every flag was set by hand.
                        Row["IsDelete"] = false;
                    }

                    if (Row["IsPatientProblem"] == DBNull.Value)
                    {
                        Row["IsPatientProblem"] = false;
                    }

                    if (Row["IsAddendum"] == DBNull.Value)
                    {
                        Row["IsAddendum"] = false;
                    }

                    if (Row["DisplayOrder"] == DBNull.Value)
                    {
                        // DisplayOrder starts at 0 and is also required by IsComplete.
                        Row["DisplayOrder"] = 0;
                    }


                    if (Row["Sequence"] == DBNull.Value)
                    {
                        // Sequence is defaulted with DateTime.UtcNow because its property setter
                        // also stores UTC and its getter converts back to local time. A local
                        // value written here would come back shifted by the local offset on the
                        // first read.
                        Row["Sequence"] = DateTime.UtcNow;
                    }

                    if (Row["IsPatientInput"] == DBNull.Value)
                    {
                        // IsPatientInput and LifeLong start false and are both required by
                        // IsComplete.
                        Row["IsPatientInput"] = false;
                    }

                    if (Row["LifeLong"] == DBNull.Value)
                    {
                        Row["LifeLong"] = false;
                    }


                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // LastModifiedDate follows the same UTC storage rule as Sequence, so
                        // UtcNow is the matching default.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }

                });
            }

            // The goal link collection is built with Rule.None and Rule.Cascade. It is then
            // registered under the same name that EntityMap uses to look up its relation info, so
            // the string must match the map entry in both places.
            _RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory = new RelPatientCP_Goal_PatientProblemDiagnosisRelation(this, "RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory", Rule.None, Rule.Cascade);

            // AddRelation pairs the name, the relation info from EntityMap and the collection
            // object, which the read-only property in Related Tables later hands out.
            AddRelation<RelPatientCP_Goal_PatientProblemDiagnosis>("RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory", EntityMap.GetRelationInfo("RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory"), _RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory);

            // Health-concern links are built with the same rule pair as goal links: Rule.None,
            // then Rule.Cascade.
            _RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory = new RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation(this, "RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory", Rule.None, Rule.Cascade);

            AddRelation<RelPatientCP_HealthConcern_PatientProblemDiagnosis>("RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory", EntityMap.GetRelationInfo("RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory"), _RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory);

            // Visit diagnoses differ from the two collections above: their second rule is
            // Rule.SetNull instead of Rule.Cascade.
            _VisitDiagnosisPatientProblemDiagnosisHistory = new VisitDiagnosisRelation(this, "VisitDiagnosisPatientProblemDiagnosisHistory", Rule.None, Rule.SetNull);

            AddRelation<VisitDiagnosis>("VisitDiagnosisPatientProblemDiagnosisHistory", EntityMap.GetRelationInfo("VisitDiagnosisPatientProblemDiagnosisHistory"), _VisitDiagnosisPatientProblemDiagnosisHistory);





            // The five parent relations are registered by name only, without a collection object.
            // The Foreign Objects properties below resolve them from the matching Uid columns.
            AddRelation("Disease", EntityMap.GetRelationInfo("Disease"));
            AddRelation("ProblemStatus", EntityMap.GetRelationInfo("ProblemStatus"));
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
            AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
        }
        #endregion

        #region Simple Properties

        /// <summary>
        /// Primary key column. Its setter passes true as the last SetRowValue argument. The setters
        /// of every column IsComplete checks also pass true, as does the LastModifiedDate setter.
        /// </summary>
        public virtual Guid PatientProblemDiagnosisHistoryUid
        {
            get { return GetRowValue<Guid>("PatientProblemDiagnosisHistoryUid", false); }
            set { SetRowValue<Guid>("PatientProblemDiagnosisHistoryUid", value, true); }
        }


        public virtual bool IsCurrentHistoryRow
        {
            get { return GetRowValue<bool>("IsCurrentHistoryRow", false); }
            set { SetRowValue<bool>("IsCurrentHistoryRow", value, false); }
        }

        /// <summary>
        /// Nullable view of IsCurrentHistoryRow: the getter returns null when the column holds
        /// DBNull and the typed value otherwise, and the setter writes DBNull for null instead of
        /// storing false. The other ...Null properties below follow this same pattern for their
        /// columns.
        /// </summary>
        public virtual bool? IsCurrentHistoryRowNull
        {
            get
            {
                // The DBNull test and the typed read run inside one read lock, so a writer holding
                // the write lock cannot clear the column between the two steps.
                return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
                {
                    object v = Row["IsCurrentHistoryRow"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        // Only reached for a non-DBNull column, so the typed getter never has to
                        // turn an empty column into a bool here.
                        return IsCurrentHistoryRow;
                    }
                });
            }
            set
            {
                // Both branches run under the write lock. A value goes through the typed setter so
                // it gets SetRowValue's handling, while null is stored straight into the row as
                // DBNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        IsCurrentHistoryRow = value.Value;
                    }
                    else
                    {
                        Row["IsCurrentHistoryRow"] = DBNull.Value;
                    }
                });
            }

        }

        /// <summary>
        /// Guid columns such as this one have no ...Null companion. GetProperty returns them
        /// without a DBNull check, and SetProperty stores Guid.Empty when given null.
        /// </summary>
        public virtual Guid GroupingUid
        {
            get { return GetRowValue<Guid>("GroupingUid", false); }
            set { SetRowValue<Guid>("GroupingUid", value, false); }
        }


        /// <summary>
        /// Code9, Code10 and Name are plain string columns. For these, GetProperty turns DBNull
        /// into null and SetProperty turns null back into DBNull.
        /// </summary>
        public virtual string Code9
        {
            get { return GetRowValue<string>("Code9", false); }
            set { SetRowValue<string>("Code9", value, false); }
        }


        public virtual string Code10
        {
            get { return GetRowValue<string>("Code10", false); }
            set { SetRowValue<string>("Code10", value, false); }
        }


        public virtual string Name
        {
            get { return GetRowValue<string>("Name", false); }
            set { SetRowValue<string>("Name", value, false); }
        }


        /// <summary>
        /// PatientUid is the one Guid column besides the key whose setter passes true. It is also
        /// the only IsComplete column the constructor does not default, so a created row needs it
        /// set before IsComplete is true.
        /// </summary>
        public virtual Guid PatientUid
        {
            get { return GetRowValue<Guid>("PatientUid", false); }
            set { SetRowValue<Guid>("PatientUid", value, true); }
        }


        public virtual Guid VisitUid
        {
            get { return GetRowValue<Guid>("VisitUid", false); }
            set { SetRowValue<Guid>("VisitUid", value, false); }
        }


        /// <summary>
        /// DiseaseUid, ProblemStatusUid, ProviderUid and VisitUid are the foreign keys read by the
        /// Disease, ProblemStatus, Provider and Visit properties below. Writing one here changes
        /// what those properties return on their next read.
        /// </summary>
        public virtual Guid DiseaseUid
        {
            get { return GetRowValue<Guid>("DiseaseUid", false); }
            set { SetRowValue<Guid>("DiseaseUid", value, false); }
        }


        public virtual Guid ProblemStatusUid
        {
            get { return GetRowValue<Guid>("ProblemStatusUid", false); }
            set { SetRowValue<Guid>("ProblemStatusUid", value, false); }
        }


        public virtual Guid ProviderUid
        {
            get { return GetRowValue<Guid>("ProviderUid", false); }
            set { SetRowValue<Guid>("ProviderUid", value, false); }
        }


        public virtual Guid ProblemGroupingUid
        {
            get { return GetRowValue<Guid>("ProblemGroupingUid", false); }
            set { SetRowValue<Guid>("ProblemGroupingUid", value, false); }
        }

        /// <summary>
        /// Cached object view of the OnsetTimeFrame column. Null means the object has not yet been
        /// built or was dropped by the setter or ReloadProperties; Validate writes it back only
        /// while it is not null.
        /// </summary>
        protected TimeFrame onsetTimeFrame = null;

        /// <summary>
        /// Built on first read as a TimeFrame bound to this entity and the column name, then
        /// reused, so every caller edits one shared instance until the cache is dropped.
        /// </summary>
        public virtual TimeFrame OnsetTimeFrame
        {
            get
            {
                if (onsetTimeFrame == null)
                {
                    onsetTimeFrame = new TimeFrame(this, "OnsetTimeFrame");
                }

                return onsetTimeFrame;
            }
            set
            {
                // The old instance is first unhooked from CustomTypePropertyChanged, so later
                // edits to a discarded object no longer reach this entity. If nothing was cached,
                // the unhook is skipped.
                INotifyPropertyChanged notifier = onsetTimeFrame;
                if (notifier != null)
                {
                    notifier.PropertyChanged -= CustomTypePropertyChanged;
                }

                // Clearing the cache means Validate has nothing to write back for this column
                // until the next read rebuilds the object, so the old cached object cannot
                // overwrite the value stored below.
                onsetTimeFrame = null;

                String row_val;
                // This checks whether TimeFrame derives from XmlProperty. If it does, the new
                // value serializes itself and a null value becomes a null row value.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
                {
                    row_val = value == null ? null : value.Serialize();
                }
                else
                {
                    row_val = SerializationLib.ToXml(OnsetTimeFrame);
                }

                // The serialized string, not the TimeFrame object, is what reaches the row.
                SetRowValue<TimeFrame>("OnsetTimeFrame", row_val, false);
            }
        }
        /// <summary>
        /// The setter stores value.DateTime, the plain DateTime inside the wrapper, and the getter
        /// rebuilds a NeoDate from the column. Unlike Sequence and LastModifiedDate, there is no
        /// UTC or local conversion.
        /// </summary>
        public virtual NeoDate OnsetDate
        {
            get { return GetRowValue<NeoDate>("OnsetDate", false); }
            set { SetRowValue<NeoDate>("OnsetDate", value.DateTime, false); }
        }

        /// <summary>
        /// Same cache, hook and write-back rules as onsetTimeFrame, applied to the
        /// ResolvedTimeFrame column.
        /// </summary>
        protected TimeFrame resolvedTimeFrame = null;

        public virtual TimeFrame ResolvedTimeFrame
        {
            get
            {
                if (resolvedTimeFrame == null)
                {
                    resolvedTimeFrame = new TimeFrame(this, "ResolvedTimeFrame");
                }

                return resolvedTimeFrame;
            }
            set
            {
                // Mirrors the OnsetTimeFrame setter step for step: unhook the old object, drop the
                // cache, serialize the new value, store the text.
                INotifyPropertyChanged notifier = resolvedTimeFrame;
                if (notifier != null)
                {
                    notifier.PropertyChanged -= CustomTypePropertyChanged;
                }

                resolvedTimeFrame = null;

                String row_val;
                if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
                {
                    row_val = value == null ? null : value.Serialize();
                }
                else
                {
                    row_val = SerializationLib.ToXml(ResolvedTimeFrame);
                }

                SetRowValue<TimeFrame>("ResolvedTimeFrame", row_val, false);
            }
        }
        public virtual NeoDate ResolvedDate
        {
            get { return GetRowValue<NeoDate>("ResolvedDate", false); }
            set { SetRowValue<NeoDate>("ResolvedDate", value.DateTime, false); }
        }


        /// <summary>
        /// IsDelete, IsPatientProblem, IsAddendum, IsPatientInput and LifeLong pass true to both
        /// GetRowValue and SetRowValue. All five are defaulted to false on creation and all are
        /// required by IsComplete.
        /// </summary>
        public virtual bool IsDelete
        {
            get { return GetRowValue<bool>("IsDelete", true); }
            set { SetRowValue<bool>("IsDelete", value, true); }
        }


        public virtual bool IsPatientProblem
        {
            get { return GetRowValue<bool>("IsPatientProblem", true); }
            set { SetRowValue<bool>("IsPatientProblem", value, true); }
        }


        public virtual bool IsAddendum
        {
            get { return GetRowValue<bool>("IsAddendum", true); }
            set { SetRowValue<bool>("IsAddendum", value, true); }
        }


        /// <summary>
        /// AddendumNotes and Notes are free-text columns with no default, so a new row leaves them
        /// DBNull until they are set.
        /// </summary>
        public virtual string AddendumNotes
        {
            get { return GetRowValue<string>("AddendumNotes", false); }
            set { SetRowValue<string>("AddendumNotes", value, false); }
        }


        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }


        /// <summary>
        /// DisplayOrder is defaulted to 0 on creation and required by IsComplete. It is the only
        /// int column with no ...Null companion, so clearing it to DBNull has to go through
        /// SetProperty with null.
        /// </summary>
        public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder", true); }
            set { SetRowValue<int>("DisplayOrder", value, true); }
        }


        /// <summary>
        /// ActiveDate and InactiveDate are stored without time-zone conversion, the same as the
        /// other NeoDate columns.
        /// </summary>
        public virtual NeoDate ActiveDate
        {
            get { return GetRowValue<NeoDate>("ActiveDate", false); }
            set { SetRowValue<NeoDate>("ActiveDate", value.DateTime, false); }
        }

        public virtual NeoDate InactiveDate
        {
            get { return GetRowValue<NeoDate>("InactiveDate", false); }
            set { SetRowValue<NeoDate>("InactiveDate", value.DateTime, false); }
        }


        /// <summary>
        /// Stored in UTC and returned in local time. For example, on a machine at UTC+2, setting
        /// 10:00 local stores 08:00, and reading gives back 10:00. DateTime.MinValue passes through
        /// both ways unconverted, so an unset value stays MinValue instead of shifting by the
        /// offset.
        /// </summary>
        public virtual DateTime Sequence
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("Sequence", false);
                return (val == DateTime.MinValue) ? val : val.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType from DateTime to DateTime returns the same value.
                // ToUniversalTime then treats a value of Kind Unspecified as local time.
                var val1 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("Sequence", val1 == DateTime.MinValue ? val1 : val1.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Nullable wrapper over Sequence. A non-null read goes through the Sequence getter, so it
        /// comes back already in local time; a non-null write goes through the setter and is stored
        /// in UTC.
        /// </summary>
        public virtual DateTime? SequenceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () =>
                {
                    object v = Row["Sequence"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Sequence;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        Sequence = value.Value;
                    }
                    else
                    {
                        // Clearing Sequence to DBNull bypasses the UTC conversion, which only
                        // applies to real values.
                        Row["Sequence"] = DBNull.Value;
                    }
                });
            }

        }

        public virtual NeoDate LastDiagnosisDate
        {
            get { return GetRowValue<NeoDate>("LastDiagnosisDate", false); }
            set { SetRowValue<NeoDate>("LastDiagnosisDate", value.DateTime, false); }
        }


        public virtual string DSMAxis
        {
            get { return GetRowValue<string>("DSMAxis", false); }
            set { SetRowValue<string>("DSMAxis", value, false); }
        }


        /// <summary>
        /// Stored as a short. SetProperty converts incoming values with Convert.ChangeType, so 3 is
        /// stored as 3 while 40000 throws OverflowException before the column changes.
        /// </summary>
        public virtual short VisitDiagnosisType
        {
            get { return GetRowValue<short>("VisitDiagnosisType", false); }
            set { SetRowValue<short>("VisitDiagnosisType", value, false); }
        }

        public virtual short? VisitDiagnosisTypeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () =>
                {
                    object v = Row["VisitDiagnosisType"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return VisitDiagnosisType;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        VisitDiagnosisType = value.Value;
                    }
                    else
                    {
                        Row["VisitDiagnosisType"] = DBNull.Value;
                    }
                });
            }

        }

        /// <summary>
        /// SnomedCTConceptId, LexicalCode and ParentLexicalCode are long columns, each with a
        /// ...Null companion that can clear it to DBNull.
        /// </summary>
        public virtual long SnomedCTConceptId
        {
            get { return GetRowValue<long>("SnomedCTConceptId", false); }
            set { SetRowValue<long>("SnomedCTConceptId", value, false); }
        }

        public virtual long? SnomedCTConceptIdNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<long?>(emap.TableName, () =>
                {
                    object v = Row["SnomedCTConceptId"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return SnomedCTConceptId;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        SnomedCTConceptId = value.Value;
                    }
                    else
                    {
                        Row["SnomedCTConceptId"] = DBNull.Value;
                    }
                });
            }

        }

        public virtual bool IsPatientInput
        {
            get { return GetRowValue<bool>("IsPatientInput", true); }
            set { SetRowValue<bool>("IsPatientInput", value, true); }
        }


        /// <summary>
        /// Decimal column. Its ...Null companion below is the way to tell an unset value from a
        /// stored zero.
        /// </summary>
        public virtual decimal HccCommunityFactors
        {
            get { return GetRowValue<decimal>("HccCommunityFactors", false); }
            set { SetRowValue<decimal>("HccCommunityFactors", value, false); }
        }

        public virtual decimal? HccCommunityFactorsNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object v = Row["HccCommunityFactors"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return HccCommunityFactors;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        HccCommunityFactors = value.Value;
                    }
                    else
                    {
                        Row["HccCommunityFactors"] = DBNull.Value;
                    }
                });
            }

        }

        public virtual bool LifeLong
        {
            get { return GetRowValue<bool>("LifeLong", true); }
            set { SetRowValue<bool>("LifeLong", value, true); }
        }


        /// <summary>
        /// LastModifiedByUid is a Guid column, so SetProperty with null stores Guid.Empty rather
        /// than DBNull, the same as the other Guid columns.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }


        /// <summary>
        /// Same UTC-in, local-out rule as Sequence, but with true passed to both GetRowValue and
        /// SetRowValue. The constructor defaults it, yet it is not among the IsComplete columns and
        /// has no ...Null companion.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                return (val == DateTime.MinValue) ? val : val.ToLocalTime();
            }
            set
            {
                var val1 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", val1 == DateTime.MinValue ? val1 : val1.ToUniversalTime(), true);
            }
        }


        /// <summary>
        /// Int column with a ...Null companion, unlike DisplayOrder.
        /// </summary>
        public virtual int HccModelCat
        {
            get { return GetRowValue<int>("HccModelCat", false); }
            set { SetRowValue<int>("HccModelCat", value, false); }
        }

        public virtual int? HccModelCatNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    object v = Row["HccModelCat"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return HccModelCat;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        HccModelCat = value.Value;
                    }
                    else
                    {
                        Row["HccModelCat"] = DBNull.Value;
                    }
                });
            }

        }

        public virtual long LexicalCode
        {
            get { return GetRowValue<long>("LexicalCode", false); }
            set { SetRowValue<long>("LexicalCode", value, false); }
        }

        public virtual long? LexicalCodeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<long?>(emap.TableName, () =>
                {
                    object v = Row["LexicalCode"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return LexicalCode;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        LexicalCode = value.Value;
                    }
                    else
                    {
                        Row["LexicalCode"] = DBNull.Value;
                    }
                });
            }

        }


        /// <summary>
        /// LexicalDescription is a string column, handled like Name in GetProperty and SetProperty.
        /// </summary>
        public virtual string LexicalDescription
        {
            get { return GetRowValue<string>("LexicalDescription", false); }
            set { SetRowValue<string>("LexicalDescription", value, false); }
        }


        public virtual long ParentLexicalCode
        {
            get { return GetRowValue<long>("ParentLexicalCode", false); }
            set { SetRowValue<long>("ParentLexicalCode", value, false); }
        }

        public virtual long? ParentLexicalCodeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<long?>(emap.TableName, () =>
                {
                    object v = Row["ParentLexicalCode"];

                    if (v == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return ParentLexicalCode;
                    }
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value.HasValue)
                    {
                        ParentLexicalCode = value.Value;
                    }
                    else
                    {
                        Row["ParentLexicalCode"] = DBNull.Value;
                    }
                });
            }

        }


        #endregion // Simple Properties

        #region Foreign Objects

        /// <summary>
        /// The foreign key is read under the read lock. A DBNull key gives null with no lookup;
        /// otherwise GetRelatedObject resolves the key outside the lock. A Guid.Empty key is not
        /// DBNull, so it is still passed to the lookup.
        /// </summary>
        public virtual ListDisease Disease
        {
            get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiseaseUid"]);

                return v != DBNull.Value ? (ListDisease)GetRelatedObject("ListDisease", v) : null;
            }
            set
            {
                // SetRelatedObject receives the local foreign-key column and the key column name
                // on the related type; for Disease both are DiseaseUid.
                SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
            }
        }

        /// <summary>
        /// Differs from Disease in two ways: it loads through Context.GetObjectFromTable with
        /// LoadRules.Preferred, and the whole lookup runs inside the read lock.
        /// </summary>
        public virtual ListDisease DiseasePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["DiseaseUid"];

                    return v != DBNull.Value ? Context.GetObjectFromTable<ListDisease>(v, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                // The setter is identical to the Disease setter, so assigning through either
                // property writes the same column.
                SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
            }
        }


        /// <summary>
        /// Same pattern as Disease, keyed by ProblemStatusUid.
        /// </summary>
        public virtual ListProblemStatus ProblemStatus
        {
            get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProblemStatusUid"]);

                return v != DBNull.Value ? (ListProblemStatus)GetRelatedObject("ListProblemStatus", v) : null;
            }
            set
            {
                SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
            }
        }

        public virtual ListProblemStatus ProblemStatusPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["ProblemStatusUid"];

                    return v != DBNull.Value ? Context.GetObjectFromTable<ListProblemStatus>(v, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
            }
        }


        /// <summary>
        /// Same pattern as Disease, keyed by PatientUid.
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);

                return v != DBNull.Value ? (Patient)GetRelatedObject("Patient", v) : null;
            }
            set
            {
                // Patient and Provider map the local column onto PersonUid on the related object,
                // not onto a column with the same name as the local one.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }

        public virtual Patient PatientPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["PatientUid"];

                    return v != DBNull.Value ? Context.GetObjectFromTable<Patient>(v, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }


        /// <summary>
        /// Same pattern as Patient, keyed by ProviderUid and also mapped to PersonUid.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);

                return v != DBNull.Value ? (Provider)GetRelatedObject("Provider", v) : null;
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        public virtual Provider ProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["ProviderUid"];

                    return v != DBNull.Value ? Context.GetObjectFromTable<Provider>(v, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }


        /// <summary>
        /// Same pattern as Disease, keyed by VisitUid on both sides.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);

                return v != DBNull.Value ? (Visit)GetRelatedObject("Visit", v) : null;
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        public virtual Visit VisitPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["VisitUid"];

                    return v != DBNull.Value ? Context.GetObjectFromTable<Visit>(v, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }


        #endregion //Foreign Objects

        #region Related Tables

        /// <summary>
        /// Set once in the constructor and never replaced, because the field is readonly. The
        /// public getter hands out that same collection instance every time.
        /// </summary>
        private readonly RelPatientCP_Goal_PatientProblemDiagnosisRelation _RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory;

        public RelPatientCP_Goal_PatientProblemDiagnosisRelation RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory { get { return _RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory; } }

        private readonly RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation _RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory;

        public RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory { get { return _RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory; } }

        private readonly VisitDiagnosisRelation _VisitDiagnosisPatientProblemDiagnosisHistory;

        public VisitDiagnosisRelation VisitDiagnosisPatientProblemDiagnosisHistory { get { return _VisitDiagnosisPatientProblemDiagnosisHistory; } }

        #endregion // Related Tables

        #region Extended Properties

        /// <summary>
        /// Answers, by column name, whether the row holds DBNull, all within one read lock. Names
        /// not listed answer false instead of being passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {

                    case "PatientProblemDiagnosisHistoryUid":
                        return Row["PatientProblemDiagnosisHistoryUid"] == DBNull.Value;
                    case "IsCurrentHistoryRow":
                        return Row["IsCurrentHistoryRow"] == DBNull.Value;
                    case "GroupingUid":
                        return Row["GroupingUid"] == DBNull.Value;
                    case "Code9":
                        return Row["Code9"] == DBNull.Value;
                    case "Code10":
                        return Row["Code10"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "PatientUid":
                        return Row["PatientUid"] == DBNull.Value;
                    case "VisitUid":
                        return Row["VisitUid"] == DBNull.Value;
                    case "DiseaseUid":
                        return Row["DiseaseUid"] == DBNull.Value;
                    case "ProblemStatusUid":
                        return Row["ProblemStatusUid"] == DBNull.Value;
                    case "ProviderUid":
                        return Row["ProviderUid"] == DBNull.Value;
                    case "ProblemGroupingUid":
                        return Row["ProblemGroupingUid"] == DBNull.Value;
                    case "OnsetTimeFrame":
                        // Both TimeFrame names always answer false, whatever the row holds.
                        return false;
                    case "OnsetDate":
                        return Row["OnsetDate"] == DBNull.Value;
                    case "ResolvedTimeFrame":
                        return false;
                    case "ResolvedDate":
                        return Row["ResolvedDate"] == DBNull.Value;
                    case "IsDelete":
                        return Row["IsDelete"] == DBNull.Value;
                    case "IsPatientProblem":
                        return Row["IsPatientProblem"] == DBNull.Value;
                    case "IsAddendum":
                        return Row["IsAddendum"] == DBNull.Value;
                    case "AddendumNotes":
                        return Row["AddendumNotes"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "DisplayOrder":
                        return Row["DisplayOrder"] == DBNull.Value;
                    case "ActiveDate":
                        return Row["ActiveDate"] == DBNull.Value;
                    case "InactiveDate":
                        return Row["InactiveDate"] == DBNull.Value;
                    case "Sequence":
                        return Row["Sequence"] == DBNull.Value;
                    case "LastDiagnosisDate":
                        return Row["LastDiagnosisDate"] == DBNull.Value;
                    case "DSMAxis":
                        return Row["DSMAxis"] == DBNull.Value;
                    case "VisitDiagnosisType":
                        return Row["VisitDiagnosisType"] == DBNull.Value;
                    case "SnomedCTConceptId":
                        return Row["SnomedCTConceptId"] == DBNull.Value;
                    case "IsPatientInput":
                        return Row["IsPatientInput"] == DBNull.Value;
                    case "HccCommunityFactors":
                        return Row["HccCommunityFactors"] == DBNull.Value;
                    case "LifeLong":
                        return Row["LifeLong"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "HccModelCat":
                        return Row["HccModelCat"] == DBNull.Value;
                    case "LexicalCode":
                        return Row["LexicalCode"] == DBNull.Value;
                    case "LexicalDescription":
                        return Row["LexicalDescription"] == DBNull.Value;
                    case "ParentLexicalCode":
                        return Row["ParentLexicalCode"] == DBNull.Value;
                }
                // Reached for any name not in the switch, including relation names such as
                // Disease.
                return false;
            });
        }

        /// <summary>
        /// True only when the key, PatientUid, the five flag columns and DisplayOrder all hold
        /// values. For an entity created through the constructor's IsCreated branch, only
        /// PatientUid can still be missing, so setting it makes the row complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["PatientProblemDiagnosisHistoryUid"] != DBNull.Value &&
                        Row["PatientUid"] != DBNull.Value &&
                        Row["IsDelete"] != DBNull.Value &&
                        Row["IsPatientProblem"] != DBNull.Value &&
                        Row["IsAddendum"] != DBNull.Value &&
                        Row["DisplayOrder"] != DBNull.Value &&
                        Row["IsPatientInput"] != DBNull.Value &&
                        Row["LifeLong"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Maps a column or relation name to a boxed value. Guid columns come back through their
        /// typed getters with no DBNull check, and other columns return null for DBNull. The five
        /// parent names return related objects, and anything else is handed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {

                case "PatientProblemDiagnosisHistoryUid":
                    return PatientProblemDiagnosisHistoryUid;
                case "IsCurrentHistoryRow":
                    // The DBNull test comes first, so an empty column yields null instead of
                    // whatever the typed getter would give for it.
                    return Row["IsCurrentHistoryRow"] == DBNull.Value ? null : (object)IsCurrentHistoryRow;
                case "GroupingUid":
                    return GroupingUid;
                case "Code9":
                    return Row["Code9"] == DBNull.Value ? null : (object)Code9;
                case "Code10":
                    return Row["Code10"] == DBNull.Value ? null : (object)Code10;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : (object)Name;
                case "PatientUid":
                    return PatientUid;
                case "VisitUid":
                    return VisitUid;
                case "DiseaseUid":
                    return DiseaseUid;
                case "ProblemStatusUid":
                    return ProblemStatusUid;
                case "ProviderUid":
                    return ProviderUid;
                case "ProblemGroupingUid":
                    return ProblemGroupingUid;
                case "OnsetTimeFrame":
                    // TimeFrame names return the cached object, building it if needed. This read
                    // also creates the cache that Validate later writes back.
                    return OnsetTimeFrame;
                case "OnsetDate":
                    return Row["OnsetDate"] == DBNull.Value ? null : (object)OnsetDate;
                case "ResolvedTimeFrame":
                    return ResolvedTimeFrame;
                case "ResolvedDate":
                    return Row["ResolvedDate"] == DBNull.Value ? null : (object)ResolvedDate;
                case "IsDelete":
                    return Row["IsDelete"] == DBNull.Value ? null : (object)IsDelete;
                case "IsPatientProblem":
                    return Row["IsPatientProblem"] == DBNull.Value ? null : (object)IsPatientProblem;
                case "IsAddendum":
                    return Row["IsAddendum"] == DBNull.Value ? null : (object)IsAddendum;
                case "AddendumNotes":
                    return Row["AddendumNotes"] == DBNull.Value ? null : (object)AddendumNotes;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : (object)Notes;
                case "DisplayOrder":
                    return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
                case "ActiveDate":
                    return Row["ActiveDate"] == DBNull.Value ? null : (object)ActiveDate;
                case "InactiveDate":
                    return Row["InactiveDate"] == DBNull.Value ? null : (object)InactiveDate;
                case "Sequence":
                    // Sequence comes back through its getter, so a stored UTC value is returned in
                    // local time.
                    return Row["Sequence"] == DBNull.Value ? null : (object)Sequence;
                case "LastDiagnosisDate":
                    return Row["LastDiagnosisDate"] == DBNull.Value ? null : (object)LastDiagnosisDate;
                case "DSMAxis":
                    return Row["DSMAxis"] == DBNull.Value ? null : (object)DSMAxis;
                case "VisitDiagnosisType":
                    return Row["VisitDiagnosisType"] == DBNull.Value ? null : (object)VisitDiagnosisType;
                case "SnomedCTConceptId":
                    return Row["SnomedCTConceptId"] == DBNull.Value ? null : (object)SnomedCTConceptId;
                case "IsPatientInput":
                    return Row["IsPatientInput"] == DBNull.Value ? null : (object)IsPatientInput;
                case "HccCommunityFactors":
                    return Row["HccCommunityFactors"] == DBNull.Value ? null : (object)HccCommunityFactors;
                case "LifeLong":
                    return Row["LifeLong"] == DBNull.Value ? null : (object)LifeLong;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "HccModelCat":
                    return Row["HccModelCat"] == DBNull.Value ? null : (object)HccModelCat;
                case "LexicalCode":
                    return Row["LexicalCode"] == DBNull.Value ? null : (object)LexicalCode;
                case "LexicalDescription":
                    return Row["LexicalDescription"] == DBNull.Value ? null : (object)LexicalDescription;
                case "ParentLexicalCode":
                    return Row["ParentLexicalCode"] == DBNull.Value ? null : (object)ParentLexicalCode;


                // Related objects load through the plain getters, not the Preferred ones.
                case "Disease":
                    return Disease;
                case "ProblemStatus":
                    return ProblemStatus;
                case "Patient":
                    return Patient;
                case "Provider":
                    return Provider;
                case "Visit":
                    return Visit;

            }
            // Any name not handled above, including unknown ones, goes to the base implementation.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Inverse of GetProperty for column names. Relation names such as Disease are not listed
        /// and reach the base class through default. Null clears a column to DBNull under the write
        /// lock, except for Guid columns, which get Guid.Empty, and the TimeFrame columns, whose
        /// setters handle null themselves.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {

                case "PatientProblemDiagnosisHistoryUid":
                    // Convert.ChangeType returns a Guid argument unchanged, but it cannot turn a
                    // string into a Guid and throws InvalidCastException, so callers must pass a
                    // Guid value.
                    PatientProblemDiagnosisHistoryUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "IsCurrentHistoryRow":
                    // Null is written as DBNull directly, bypassing the typed setter, and takes
                    // the write lock itself.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["IsCurrentHistoryRow"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // Convert.ChangeType accepts a bool, the strings True or False in any
                        // letter case, or a number where 0 is false and anything else is true; any
                        // other string throws FormatException.
                        IsCurrentHistoryRow = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "GroupingUid":
                    GroupingUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "Code9":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["Code9"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // Convert.ChangeType to string calls the value's own conversion, so a
                        // number such as 42 is stored as the text 42.
                        Code9 = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Code10":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["Code10"] = DBNull.Value
                        );
                    }
                    else
                    {
                        Code10 = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Name":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["Name"] = DBNull.Value
                        );
                    }
                    else
                    {
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "PatientUid":
                    // A null PatientUid becomes Guid.Empty, which is not DBNull, so IsComplete
                    // still counts the column as filled.
                    PatientUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "VisitUid":
                    VisitUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "DiseaseUid":
                    DiseaseUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "ProblemStatusUid":
                    ProblemStatusUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "ProviderUid":
                    ProviderUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "ProblemGroupingUid":
                    ProblemGroupingUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "OnsetTimeFrame":
                    // A direct cast: null passes through to the setter, and any value that is not
                    // a TimeFrame throws InvalidCastException.
                    OnsetTimeFrame = (TimeFrame)value;
                    break;
                case "OnsetDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["OnsetDate"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // Non-null values are wrapped with new NeoDate(value), so any conversion
                        // of the incoming object is left to that constructor.
                        OnsetDate = new NeoDate(value);
                    }
                    break;
                case "ResolvedTimeFrame":
                    ResolvedTimeFrame = (TimeFrame)value;
                    break;
                case "ResolvedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["ResolvedDate"] = DBNull.Value
                        );
                    }
                    else
                    {
                        ResolvedDate = new NeoDate(value);
                    }
                    break;
                case "IsDelete":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["IsDelete"] = DBNull.Value
                        );
                    }
                    else
                    {
                        IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "IsPatientProblem":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["IsPatientProblem"] = DBNull.Value
                        );
                    }
                    else
                    {
                        IsPatientProblem = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "IsAddendum":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["IsAddendum"] = DBNull.Value
                        );
                    }
                    else
                    {
                        IsAddendum = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "AddendumNotes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["AddendumNotes"] = DBNull.Value
                        );
                    }
                    else
                    {
                        AddendumNotes = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["Notes"] = DBNull.Value
                        );
                    }
                    else
                    {
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "DisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["DisplayOrder"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // For example, 3L becomes 3 and the string 7 becomes 7, while 3000000000L
                        // throws OverflowException before the column is touched.
                        DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "ActiveDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["ActiveDate"] = DBNull.Value
                        );
                    }
                    else
                    {
                        ActiveDate = new NeoDate(value);
                    }
                    break;
                case "InactiveDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["InactiveDate"] = DBNull.Value
                        );
                    }
                    else
                    {
                        InactiveDate = new NeoDate(value);
                    }
                    break;
                case "Sequence":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["Sequence"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // Goes through the Sequence setter, so the stored value is converted to
                        // UTC.
                        Sequence = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                case "LastDiagnosisDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["LastDiagnosisDate"] = DBNull.Value
                        );
                    }
                    else
                    {
                        LastDiagnosisDate = new NeoDate(value);
                    }
                    break;
                case "DSMAxis":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["DSMAxis"] = DBNull.Value
                        );
                    }
                    else
                    {
                        DSMAxis = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "VisitDiagnosisType":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["VisitDiagnosisType"] = DBNull.Value
                        );
                    }
                    else
                    {
                        VisitDiagnosisType = (short)Convert.ChangeType(value, typeof(short));
                    }
                    break;
                case "SnomedCTConceptId":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["SnomedCTConceptId"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // Convert.ChangeType widens int or short values to long without loss; a
                        // string that is not a whole number throws FormatException.
                        SnomedCTConceptId = (long)Convert.ChangeType(value, typeof(long));
                    }
                    break;
                case "IsPatientInput":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["IsPatientInput"] = DBNull.Value
                        );
                    }
                    else
                    {
                        IsPatientInput = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "HccCommunityFactors":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["HccCommunityFactors"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // A double such as 0.25 becomes 0.25m through Convert.ChangeType.
                        HccCommunityFactors = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
                    break;
                case "LifeLong":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["LifeLong"] = DBNull.Value
                        );
                    }
                    else
                    {
                        LifeLong = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty, which IsDBNullValue then reports as not null.
                    LastModifiedByUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["LastModifiedDate"] = DBNull.Value
                        );
                    }
                    else
                    {
                        // Goes through the LastModifiedDate setter, so the stored value is
                        // converted to UTC, the same as Sequence.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                case "HccModelCat":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["HccModelCat"] = DBNull.Value
                        );
                    }
                    else
                    {
                        HccModelCat = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "LexicalCode":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["LexicalCode"] = DBNull.Value
                        );
                    }
                    else
                    {
                        LexicalCode = (long)Convert.ChangeType(value, typeof(long));
                    }
                    break;
                case "LexicalDescription":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["LexicalDescription"] = DBNull.Value
                        );
                    }
                    else
                    {
                        LexicalDescription = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "ParentLexicalCode":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        Row["ParentLexicalCode"] = DBNull.Value
                        );
                    }
                    else
                    {
                        ParentLexicalCode = (long)Convert.ChangeType(value, typeof(long));
                    }
                    break;

                default:
                    // Names not listed, including relation names, are handed to the base class
                    // unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }


        /// <summary>
        /// Unhooks both cached TimeFrames from CustomTypePropertyChanged and drops them, so the
        /// next read builds fresh objects. Until then, Validate writes nothing back for either
        /// column.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // Each cache is checked separately, so one TimeFrame can be dropped while the other
            // was never built.
            if (onsetTimeFrame != null)
            {
                (onsetTimeFrame as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;

                onsetTimeFrame = null;
            }

            if (resolvedTimeFrame != null)
            {
                (resolvedTimeFrame as INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged;

                resolvedTimeFrame = null;
            }

        }

        /// <summary>
        /// Writes each cached TimeFrame back to its column as serialized text before base
        /// validation runs, so the base sees edits made on the cached objects. A column whose
        /// object was never read, or was dropped since, keeps its current row value.
        /// </summary>
        public override void Validate()
        {
            if (onsetTimeFrame != null)
            {
                // Serialization happens on every Validate while a cache exists, even if the object
                // was not changed since the last write.
                row["OnsetTimeFrame"] = onsetTimeFrame.Serialize();
            }

            if (resolvedTimeFrame != null)
            {
                row["ResolvedTimeFrame"] = resolvedTimeFrame.Serialize();
            }

            // Base validation runs last, after both write-backs.
            base.Validate();
        }

        #endregion // Extended Properties
    }
}
