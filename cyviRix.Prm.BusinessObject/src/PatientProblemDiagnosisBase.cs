/*
 * Wraps one data row of patient problem diagnosis data in typed properties. Every property read
 * runs inside a read lock and every write inside a write lock, both keyed by the table name taken
 * from emap. For a newly created object, the constructor first fills column defaults. It then
 * registers four relation objects and six lookup relations, and finally builds the two TimeFrame
 * helpers. Getters turn DBNull into Guid.Empty, null, 0, false or DateTime.MinValue, and most
 * setters turn those values back into DBNull. GetProperty, SetProperty and IsDBNullValue give
 * access to the same columns by string name for the base framework.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using Neo.Framework;
using Neo.Core;




namespace cyviRix.Prm.BusinessObject
{
    public partial class PatientProblemDiagnosisBase : EntityObject<PatientProblemDiagnosis>, IXmlEntityObject
    {
        /// <summary>
        /// The order matters. Defaults go in first, then the relations are registered, then
        /// ReloadXmlProperties runs last. Until that last call the onsetTimeFrame and
        /// resolvedTimeFrame fields are still null.
        /// </summary>
        public PatientProblemDiagnosisBase(DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext)
        {
            // Only objects that are newly created get defaults. Rows loaded with the object keep
            // whatever they hold, including DBNull, which the getters and
            // HandleNullValueForProperty must then deal with.
            if (IsCreated)
            {
                // All defaults are written in one write-lock call, using the same table-name key
                // that every property accessor locks on.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // A new primary key is generated only when the caller has not already placed
                    // one in the row, so a key that was supplied is kept.
                    if (Row["PatientProblemDiagnosisUid"] == DBNull.Value)
                    {
                        Row["PatientProblemDiagnosisUid"] = System.Guid.NewGuid();
                    }
                    // Each default fills the column only when it is DBNull, so values the caller
                    // set beforehand survive. The flags and DisplayOrder filled here are required
                    // by IsComplete. For a fresh object, PatientUid is therefore the only required
                    // column still left to set.
                    if ( Row["IsDelete"] == DBNull.Value ) 
                    {
                        Row["IsDelete"] = ( bool ) false;
                    }
                    if ( Row["IsPatientProblem"] == DBNull.Value ) 
                    {
                        Row["IsPatientProblem"] = ( bool ) false;
                    }
                    if ( Row["IsAddendum"] == DBNull.Value ) 
                    {
                        Row["IsAddendum"] = ( bool ) false;
                    }
                    if ( Row["DisplayOrder"] == DBNull.Value ) 
                    {
                        Row["DisplayOrder"] = ( int ) 0;
                    }
                    // The timestamps are stored in UTC. The RecordDateTime, SortDate and
                    // LastModifiedDate getters convert them back with ToLocalTime when they are
                    // read.
                    if ( Row["RecordDateTime"] == DBNull.Value ) 
                    {
                        Row["RecordDateTime"] = DateTime.UtcNow;
                    }
                    if ( Row["SortDate"] == DBNull.Value ) 
                    {
                        // SortDate gets its own UtcNow call, so it can differ from RecordDateTime
                        // by the few ticks between the two calls.
                        Row["SortDate"] = DateTime.UtcNow;
                    }
                    if ( Row["IsPatientInput"] == DBNull.Value ) 
                    {
                        Row["IsPatientInput"] = ( bool ) false;
                    }
                    if ( Row["LifeLong"] == DBNull.Value ) 
                    {
                        Row["LifeLong"] = ( bool ) false;
                    }
                    if ( Row["LastModifiedDate"] == DBNull.Value ) 
                    {
                        // LastModifiedDate is defaulted only here at creation. None of the setters
                        // in this class touch it.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                } );
            }

			// Each relation object is built with two Rule values and then registered through
			// AddRelation under the same name, paired with the map's relation info for that name.
			// The second rule is None for the first two, Cascade for the history-by-diagnosis
			// relation and SetNull for the visit-diagnosis relation.
			_PatientProblemDiagnosisPatientProblem = new PatientProblemDiagnosisRelation(this, "PatientProblemDiagnosisPatientProblem", Rule.None, Rule.None);
			AddRelation<PatientProblemDiagnosis>("PatientProblemDiagnosisPatientProblem", EntityMap.GetRelationInfo("PatientProblemDiagnosisPatientProblem"), _PatientProblemDiagnosisPatientProblem);
			_PatientProblemDiagnosisHistoryPatientProblem = new PatientProblemDiagnosisHistoryRelation(this, "PatientProblemDiagnosisHistoryPatientProblem", Rule.None, Rule.None);
			AddRelation<PatientProblemDiagnosisHistory>("PatientProblemDiagnosisHistoryPatientProblem", EntityMap.GetRelationInfo("PatientProblemDiagnosisHistoryPatientProblem"), _PatientProblemDiagnosisHistoryPatientProblem);
			_PatientProblemDiagnosisHistoryPatientProblemDiagnosis = new PatientProblemDiagnosisHistoryRelation(this, "PatientProblemDiagnosisHistoryPatientProblemDiagnosis", Rule.None, Rule.Cascade);
			AddRelation<PatientProblemDiagnosisHistory>("PatientProblemDiagnosisHistoryPatientProblemDiagnosis", EntityMap.GetRelationInfo("PatientProblemDiagnosisHistoryPatientProblemDiagnosis"), _PatientProblemDiagnosisHistoryPatientProblemDiagnosis);
			_VisitDiagnosisPatientProblemDiagnosis = new VisitDiagnosisRelation(this, "VisitDiagnosisPatientProblemDiagnosis", Rule.None, Rule.SetNull);
			AddRelation<VisitDiagnosis>("VisitDiagnosisPatientProblemDiagnosis", EntityMap.GetRelationInfo("VisitDiagnosisPatientProblemDiagnosis"), _VisitDiagnosisPatientProblemDiagnosis);
            // These six lookup relations are registered without a relation object. Their names
            // match the relation names that GetProperty answers. The related-object getters,
            // however, pass entity names such as "ListDisease" to GetRelatedObject.
            AddRelation("Disease", EntityMap.GetRelationInfo("Disease"));
			AddRelation("ProblemStatus", EntityMap.GetRelationInfo("ProblemStatus"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("PatientProblem", EntityMap.GetRelationInfo("PatientProblem"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));

			
			// Without this call, OnsetTimeFrame and ResolvedTimeFrame would return null, and their
			// setters would throw NullReferenceException when they call CopyFrom on the null
			// field.
			ReloadXmlProperties();
		}

        /// <summary>
        /// PatientProblemDiagnosisUid represents the primary key for this table.
        /// </summary>
		public virtual Guid PatientProblemDiagnosisUid
		{
			// Detached and Deleted rows return Guid.Empty without touching Row, because ADO.NET
			// cannot read the current value of a deleted row. A DBNull key also reads as
			// Guid.Empty, so the getter alone cannot tell an empty value from a missing one.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["PatientProblemDiagnosisUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			// Guid.Empty is stored as DBNull. Setting Empty and reading back therefore gives Empty
			// again, but IsDBNullValue then reports the key as null and IsComplete becomes false.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["PatientProblemDiagnosisUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// Code9 represents the value of the 'Code9' column.
        /// </summary>
		public virtual string Code9
		{
			// Returns null both for a Detached or Deleted row and for a DBNull column. Any other
			// value is cast straight to string.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<string>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return null;
					object temp = Row["Code9"];

					return (string)(temp != DBNull.Value ? temp : null);
				} );
			}
			// Only null becomes DBNull. An empty string is stored as an empty string and reads
			// back as "", not as null.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["Code9"] = value == null ? (object)DBNull.Value : value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// Code10 represents the value of the 'Code10' column.
        /// </summary>
		public virtual string Code10
		{
			get
			{
				// Same null handling as Code9. IsDBNullValue("Code10") is the way to tell DBNull
				// apart from a detached row.
				return Context.EntityObjectLock.PerformUsingReadLock<string>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return null;
					object temp = Row["Code10"];

					return (string)(temp != DBNull.Value ? temp : null);
				} );
			}
			set
			{
				// Only null clears the column here. SetProperty("Code10", null) reaches the same
				// DBNull through its own write-lock call.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["Code10"] = value == null ? (object)DBNull.Value : value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// Name represents the value of the 'Name' column.
        /// </summary>
		public virtual string Name
		{
			get
			{
				// Name is optional: IsComplete does not require it, so a row can be saved with
				// Name left as DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock<string>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return null;
					object temp = Row["Name"];

					return (string)(temp != DBNull.Value ? temp : null);
				} );
			}
			set
			{
				// Any string is stored unchanged, with no trimming or length check in this class.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["Name"] = value == null ? (object)DBNull.Value : value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// PatientUid represents the primary foreign key to the 'Person' table.
        /// </summary>
		public virtual Guid PatientUid
		{
			// PatientUid is the one column that IsComplete requires but the constructor does not
			// default. It must be set before a new object counts as complete.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["PatientUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			set
			{
				// Passing Guid.Empty writes DBNull, which makes IsComplete false again. The
				// Patient and PatientPreferred getters then return null.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["PatientUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// VisitUid represents the value of the 'VisitUid' column.
        /// </summary>
		public virtual Guid VisitUid
		{
			get
			{
				// The Visit and VisitPreferred getters read this same column. Clearing it here
				// makes both of them return null.
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["VisitUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Setting a Guid here changes only the key column. The related Visit is looked
					// up again on the next read of Visit.
					object temp = Row["VisitUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// DiseaseUid represents the primary foreign key to the 'ListDisease' table.
        /// </summary>
		public virtual Guid DiseaseUid
		{
			get
			{
				// Disease and DiseasePreferred both resolve this column, so a value written here
				// is what both of them look up.
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["DiseaseUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// SetRelatedObject on the Disease property writes this same column, so either
					// path can change it.
					object temp = Row["DiseaseUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// ProblemStatusUid represents the foreign key to the 'ListProblemStatus' table.
        /// </summary>
		public virtual Guid ProblemStatusUid
		{
			get
			{
				// ProblemStatus and ProblemStatusPreferred resolve this key. When it is DBNull,
				// both return null.
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["ProblemStatusUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Guid.Empty clears the column to DBNull, the same as for every Guid key in
					// this class.
					object temp = Row["ProblemStatusUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// ProviderUid represents the value of the 'ProviderUId' column.
        /// </summary>
		public virtual Guid ProviderUid
		{
			get
			{
				// The Provider getters resolve this key, while the Provider setters pair it with
				// the related object's PersonUid column.
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["ProviderUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Writes the key alone. Nothing in this setter checks that a matching Provider
					// exists.
					object temp = Row["ProviderUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// PatientProblemUid represents the value of the 'PatientProblemUId' column.
        /// </summary>
		public virtual Guid PatientProblemUid
		{
			get
			{
				// This key refers to another object of this same entity type: the PatientProblem
				// getter resolves it to a PatientProblemDiagnosis.
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["PatientProblemUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Guid.Empty clears the link to DBNull, and PatientProblem then reads as null.
					object temp = Row["PatientProblemUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

		/// <summary>
		/// OnsetTimeFrame represents the value of the 'OnsetTimeFrame' time frame.
		/// </summary>
		public virtual TimeFrame OnsetTimeFrame
		{
			// Returns the one instance created by ReloadXmlProperties, not a copy. Changes made to
			// it therefore act on this object's time-frame helper directly.
			get { return onsetTimeFrame; }
			// CopyFrom fills the existing instance instead of replacing the field, so references
			// obtained earlier from the getter still point at the helper this object holds.
			set { onsetTimeFrame.CopyFrom(value); }
		}

        /// <summary>
        /// OnsetDate represents the value of the 'OnsetDate' column.
        /// </summary>
		public virtual NeoDate OnsetDate
		{
			get
			{
				// Two empty results are possible: NeoDate.Null for a Detached or Deleted row, and
				// default(NeoDate) when the column is DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock<NeoDate>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return NeoDate.Null;
					object temp = Row["OnsetDate"];

					return temp == DBNull.Value ? default(NeoDate) : new NeoDate((DateTime)temp);
				} );
			}
			set
			{
				// A NeoDate without a value is stored as DBNull. Otherwise its DateTime is stored
				// as it is, with no UTC conversion, unlike RecordDateTime.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["OnsetDate"] = !value.HasValue ? (object)DBNull.Value : value.DateTime;

					return temp;
				} );
			}
		}

		/// <summary>
		/// ResolvedTimeFrame represents the value of the 'ResolvedTimeFrame' time frame.
		/// </summary>
		public virtual TimeFrame ResolvedTimeFrame
		{
			// Shares the same pattern as OnsetTimeFrame: the getter hands out the live helper and
			// the setter copies into it.
			get { return resolvedTimeFrame; }
			set { resolvedTimeFrame.CopyFrom(value); }
		}

        /// <summary>
        /// ResolvedDate represents the value of the 'ResolvedDate' column.
        /// </summary>
		public virtual NeoDate ResolvedDate
		{
			get
			{
				// Same result rules as OnsetDate: NeoDate.Null for a detached or deleted row, and
				// default(NeoDate) for DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock<NeoDate>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return NeoDate.Null;
					object temp = Row["ResolvedDate"];

					return temp == DBNull.Value ? default(NeoDate) : new NeoDate((DateTime)temp);
				} );
			}
			set
			{
				// Stores value.DateTime unchanged when value.HasValue is true, and DBNull
				// otherwise.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["ResolvedDate"] = !value.HasValue ? (object)DBNull.Value : value.DateTime;

					return temp;
				} );
			}
		}

        /// <summary>
        /// IsDelete represents the value of the 'IsDelete' column.
        /// </summary>
		public virtual bool IsDelete
		{
			// Unlike the string and Guid columns, a DBNull flag is not mapped here. It is handed
			// to HandleNullValueForProperty, and the result is cast to bool. New rows never reach
			// that branch because the constructor defaults the flag to false.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return false;
					object temp = Row["IsDelete"];

					return (bool)(temp != DBNull.Value ? temp : HandleNullValueForProperty("IsDelete"));
				} );
			}
			set
			{
				// There is no null path here. The only way in this class to put DBNull back into
				// this column is SetProperty("IsDelete", null).
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					object temp = Row["IsDelete"] = value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// IsPatientProblem represents the value of the 'IsPatientProblem' column.
        /// </summary>
		public virtual bool IsPatientProblem
		{
			get
			{
				// A DBNull value goes through HandleNullValueForProperty, exactly as it does for
				// IsDelete.
				return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return false;
					object temp = Row["IsPatientProblem"];

					return (bool)(temp != DBNull.Value ? temp : HandleNullValueForProperty("IsPatientProblem"));
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Always writes a bool, so the column stays non-null and keeps satisfying
					// IsComplete.
					object temp = Row["IsPatientProblem"] = value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// IsAddendum represents the value of the 'IsAddendum' column.
        /// </summary>
		public virtual bool IsAddendum
		{
			get
			{
				// Detached or Deleted rows read as false, which is the same value the constructor
				// gives a new row.
				return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return false;
					object temp = Row["IsAddendum"];

					return (bool)(temp != DBNull.Value ? temp : HandleNullValueForProperty("IsAddendum"));
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Writing true does not set or require AddendumNotes. The two columns are
					// independent in this class.
					object temp = Row["IsAddendum"] = value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// AddendumNotes represents the value of the 'AddendumNotes' column.
        /// </summary>
		public virtual string AddendumNotes
		{
			get
			{
				// Optional text. Both DBNull and a detached row give null.
				return Context.EntityObjectLock.PerformUsingReadLock<string>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return null;
					object temp = Row["AddendumNotes"];

					return (string)(temp != DBNull.Value ? temp : null);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Null clears the column. Any other string, including "", is stored as given.
					object temp = Row["AddendumNotes"] = value == null ? (object)DBNull.Value : value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// Notes represents the value of the 'Notes' column.
        /// </summary>
		public virtual string Notes
		{
			get
			{
				// Same null handling as AddendumNotes. An empty string stays distinct from null.
				return Context.EntityObjectLock.PerformUsingReadLock<string>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return null;
					object temp = Row["Notes"];

					return (string)(temp != DBNull.Value ? temp : null);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// No length or content check happens before the column is written.
					object temp = Row["Notes"] = value == null ? (object)DBNull.Value : value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// DisplayOrder represents the value of the 'DisplayOrder' column.
        /// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				// Detached or Deleted rows read as 0. A DBNull column is passed to
				// HandleNullValueForProperty instead of returning 0.
				return Context.EntityObjectLock.PerformUsingReadLock<int>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return 0;
					object temp = Row["DisplayOrder"];

					return (int)(temp != DBNull.Value ? temp : HandleNullValueForProperty("DisplayOrder"));
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Any int is accepted, including negative numbers. No ordering among sibling
					// rows is kept here.
					object temp = Row["DisplayOrder"] = value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// RecordDateTime represents the value of the 'RecordDateTime' column.
        /// </summary>
		public virtual DateTime RecordDateTime
		{
			get
			{
				// The column is stored in UTC and returned in local time. On a machine at UTC+2, a
				// stored 12:00 reads as 14:00. A value of Kind Unspecified is treated as UTC by
				// ToLocalTime. DBNull reads as DateTime.MinValue, without any conversion.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return DateTime.MinValue;
					object temp = Row["RecordDateTime"];

					return temp == DBNull.Value ? DateTime.MinValue : ((DateTime)temp).ToLocalTime();
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// ToUniversalTime treats Local and Unspecified values as local time and leaves
					// Utc values unchanged. On a machine at UTC+2, 14:00 Local is stored as 12:00,
					// while 12:00 Utc is stored as 12:00.
					object temp = Row["RecordDateTime"] = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();

					return temp;
				} );
			}
		}

        /// <summary>
        /// RecordDateTimeNull represents the value of the 'RecordDateTime' column.
        /// </summary>
		public virtual DateTime? RecordDateTimeNull
		{
			get
			{
				object temp;

				// A DBNull column gives null. Otherwise the value comes from the RecordDateTime
				// getter, so this nullable view uses the same local-time conversion.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => 
				{
					temp = Row["RecordDateTime"];

					return temp == DBNull.Value ? null : (DateTime?)RecordDateTime;
				} );
			}
			set
			{
				// Null writes DBNull directly. Any other value goes through the RecordDateTime
				// setter, so the UTC conversion stays in one place.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
						Row["RecordDateTime"] = DBNull.Value;
					else
						RecordDateTime = value.Value;
				} );
			}
		}

        /// <summary>
        /// ActiveDate represents the value of the 'ActiveDate' column.
        /// </summary>
		public virtual NeoDate ActiveDate
		{
			get
			{
				// Date-only style column read through NeoDate. Unlike RecordDateTime, it gets no
				// time-zone conversion.
				return Context.EntityObjectLock.PerformUsingReadLock<NeoDate>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return NeoDate.Null;
					object temp = Row["ActiveDate"];

					return temp == DBNull.Value ? default(NeoDate) : new NeoDate((DateTime)temp);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// An empty NeoDate is written as DBNull, and otherwise its DateTime is written
					// as it is.
					object temp = Row["ActiveDate"] = !value.HasValue ? (object)DBNull.Value : value.DateTime;

					return temp;
				} );
			}
		}

        /// <summary>
        /// InactiveDate represents the value of the 'InactiveDate' column.
        /// </summary>
		public virtual NeoDate InactiveDate
		{
			get
			{
				// Same pattern as ActiveDate. IsComplete does not require either column.
				return Context.EntityObjectLock.PerformUsingReadLock<NeoDate>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return NeoDate.Null;
					object temp = Row["InactiveDate"];

					return temp == DBNull.Value ? default(NeoDate) : new NeoDate((DateTime)temp);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Stores value.DateTime when the NeoDate has a value, and DBNull otherwise.
					object temp = Row["InactiveDate"] = !value.HasValue ? (object)DBNull.Value : value.DateTime;

					return temp;
				} );
			}
		}

        /// <summary>
        /// SortDate represents the value of the 'SortDate' column.
        /// </summary>
		public virtual DateTime SortDate
		{
			get
			{
				// Same UTC-to-local conversion as RecordDateTime. New rows start with the UtcNow
				// set by the constructor.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return DateTime.MinValue;
					object temp = Row["SortDate"];

					return temp == DBNull.Value ? DateTime.MinValue : ((DateTime)temp).ToLocalTime();
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Converts to UTC before storing, so readers of the column always see UTC.
					object temp = Row["SortDate"] = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();

					return temp;
				} );
			}
		}

        /// <summary>
        /// SortDateNull represents the value of the 'SortDate' column.
        /// </summary>
		public virtual DateTime? SortDateNull
		{
			get
			{
				object temp;

				// Null for DBNull. Otherwise the SortDate getter supplies the local-time value.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, () => 
				{
					temp = Row["SortDate"];

					return temp == DBNull.Value ? null : (DateTime?)SortDate;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Null clears the column. Any other value passes through the SortDate setter
					// and its UTC conversion.
					if (value == null)
						Row["SortDate"] = DBNull.Value;
					else
						SortDate = value.Value;
				} );
			}
		}

        /// <summary>
        /// LastDiagnosisDate represents the value of the 'LastDiagnosisDate' column.
        /// </summary>
		public virtual NeoDate LastDiagnosisDate
		{
			get
			{
				// Returns NeoDate.Null for a detached or deleted row and default(NeoDate) for
				// DBNull, like the other NeoDate columns.
				return Context.EntityObjectLock.PerformUsingReadLock<NeoDate>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return NeoDate.Null;
					object temp = Row["LastDiagnosisDate"];

					return temp == DBNull.Value ? default(NeoDate) : new NeoDate((DateTime)temp);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// An empty NeoDate becomes DBNull.
					object temp = Row["LastDiagnosisDate"] = !value.HasValue ? (object)DBNull.Value : value.DateTime;

					return temp;
				} );
			}
		}

        /// <summary>
        /// DSMAxis represents the value of the 'DSMAxis' column.
        /// </summary>
		public virtual string DSMAxis
		{
			get
			{
				// Optional text column. DBNull and detached rows both give null.
				return Context.EntityObjectLock.PerformUsingReadLock<string>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return null;
					object temp = Row["DSMAxis"];

					return (string)(temp != DBNull.Value ? temp : null);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Null becomes DBNull, and any other string is stored unchanged.
					object temp = Row["DSMAxis"] = value == null ? (object)DBNull.Value : value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// VisitDiagnosisType represents the value of the 'VisitDiagnosisType' column.
        /// </summary>
		public virtual short VisitDiagnosisType
		{
			get
			{
				// DBNull maps straight to 0, without calling HandleNullValueForProperty, so 0 and
				// null look the same here. VisitDiagnosisTypeNull can tell them apart. The
				// (short)0 cast keeps the boxed value a short; unboxing a boxed int as short would
				// throw InvalidCastException.
				return Context.EntityObjectLock.PerformUsingReadLock<short>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return 0;
					object temp = Row["VisitDiagnosisType"];

					return (short)(temp != DBNull.Value ? temp : (short)0);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Always stores a short. To clear the column, use VisitDiagnosisTypeNull or
					// SetProperty with null.
					object temp = Row["VisitDiagnosisType"] = value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// VisitDiagnosisTypeNull represents the value of the 'VisitDiagnosisType' column.
        /// </summary>
		public virtual short? VisitDiagnosisTypeNull
		{
			get
			{
				object temp;

				// Returns null when the column is DBNull. Otherwise it returns the
				// VisitDiagnosisType getter's value, so a stored 0 reads as 0 rather than null.
				return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () => 
				{
					temp = Row["VisitDiagnosisType"];

					return temp == DBNull.Value ? null : (short?)VisitDiagnosisType;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Null writes DBNull. Any other value goes through the non-nullable setter.
					if (value == null)
						Row["VisitDiagnosisType"] = DBNull.Value;
					else
						VisitDiagnosisType = value.Value;
				} );
			}
		}

        /// <summary>
        /// SnomedCTConceptId represents the value of the 'SnomedCTConceptId' column.
        /// </summary>
		public virtual long SnomedCTConceptId
		{
			get
			{
				// As with VisitDiagnosisType, DBNull reads as 0, and the (long)0 cast keeps the
				// unboxing to long valid. SnomedCTConceptIdNull is the way to see whether the
				// column is really empty.
				return Context.EntityObjectLock.PerformUsingReadLock<long>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return 0;
					object temp = Row["SnomedCTConceptId"];

					return (long)(temp != DBNull.Value ? temp : (long)0);
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Stores any long, including 0. Zero is not turned into DBNull.
					object temp = Row["SnomedCTConceptId"] = value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// SnomedCTConceptIdNull represents the value of the 'SnomedCTConceptId' column.
        /// </summary>
		public virtual long? SnomedCTConceptIdNull
		{
			get
			{
				object temp;

				// Null for DBNull. Otherwise it returns the SnomedCTConceptId value, which may
				// legitimately be 0.
				return Context.EntityObjectLock.PerformUsingReadLock<long?>(emap.TableName, () => 
				{
					temp = Row["SnomedCTConceptId"];

					return temp == DBNull.Value ? null : (long?)SnomedCTConceptId;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Null clears the column, and other values are stored through the typed
					// setter.
					if (value == null)
						Row["SnomedCTConceptId"] = DBNull.Value;
					else
						SnomedCTConceptId = value.Value;
				} );
			}
		}

        /// <summary>
        /// IsPatientInput represents the value of the 'IsPatientInput' column.
        /// </summary>
		public virtual bool IsPatientInput
		{
			get
			{
				// Like the other flags, a DBNull value goes through HandleNullValueForProperty.
				// New rows are defaulted to false.
				return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return false;
					object temp = Row["IsPatientInput"];

					return (bool)(temp != DBNull.Value ? temp : HandleNullValueForProperty("IsPatientInput"));
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Always writes a bool, keeping this IsComplete column non-null.
					object temp = Row["IsPatientInput"] = value;

					return temp;
				} );
			}
		}

        /// <summary>
        /// LifeLong represents the value of the 'LifeLong' column.
        /// </summary>
		public virtual bool LifeLong
		{
			get
			{
				// Detached or Deleted rows read as false. IsComplete requires this column.
				return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return false;
					object temp = Row["LifeLong"];

					return (bool)(temp != DBNull.Value ? temp : HandleNullValueForProperty("LifeLong"));
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Writes the bool directly. No other column changes when this flag changes.
					object temp = Row["LifeLong"] = value;

					return temp;
				} );
			}
		}

		/// <summary>
		/// LastModifiedByUid represents the value of the 'LastModifiedByUid' column.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				// Guid.Empty stands for both DBNull and a detached row. IsComplete does not
				// require this column.
				return Context.EntityObjectLock.PerformUsingReadLock<Guid>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return Guid.Empty;
					object temp = Row["LastModifiedByUid"];

					return temp != DBNull.Value ? (Guid)temp : Guid.Empty;
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Guid.Empty clears the column. Nothing in this class sets it automatically on
					// other writes.
					object temp = Row["LastModifiedByUid"] = !Guid.Empty.Equals(value) ? (object)value : DBNull.Value;

					return temp;
				} );
			}
		}

		/// <summary>
		/// LastModifiedDate represents the value of the 'LastModifiedDate' column.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// Stored in UTC and returned in local time. DBNull gives DateTime.MinValue.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime>(emap.TableName, () => 
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
						return DateTime.MinValue;
					object temp = Row["LastModifiedDate"];

					return temp == DBNull.Value ? DateTime.MinValue : ((DateTime)temp).ToLocalTime();
				} );
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Converts to UTC before storing, like the other DateTime columns.
					object temp = Row["LastModifiedDate"] = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();

					return temp;
				} );
			}
		}

        /// <summary>
        /// HccCommunityFactors represents the value of the 'HccCommunityFactors' column.
        /// </summary>
        public virtual decimal HccCommunityFactors
        {
            get
            {
                // A Detached or Deleted row returns decimal.Zero. To read a column that may hold
                // DBNull, use HccCommunityFactorsNull, which checks for DBNull before it calls
                // this getter.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal>(emap.TableName, () =>
                {
                    if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                        return decimal.Zero;
                    object temp = Row["HccCommunityFactors"];

                    return (decimal)(temp != DBNull.Value ? temp : null);
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Always stores a decimal. Clearing the column needs HccCommunityFactorsNull
                    // or SetProperty with null.
                    object temp = Row["HccCommunityFactors"] = value;

                    return temp;
                });
            }
        }

        /// <summary>
        /// HccCommunityFactorsNull represents the value of the 'HccCommunityFactors' column.
        /// </summary>
        public virtual decimal? HccCommunityFactorsNull
        {
            get
            {
                object temp;

                // The DBNull test happens before the typed getter is called, so an empty column
                // gives null here.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    temp = Row["HccCommunityFactors"];

                    return temp == DBNull.Value ? null : (decimal?)HccCommunityFactors;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null writes DBNull directly. Any other value goes through the
                    // HccCommunityFactors setter.
                    if (value == null)
                        Row["HccCommunityFactors"] = DBNull.Value;
                    else
                        HccCommunityFactors = value.Value;
                });
            }
        }

		/// <summary>
		/// Resolves the DiseaseUid column into the related ListDisease object.
		/// </summary>
		public virtual ListDisease Disease
		{
			get
			{
                // Only the key is read under the read lock. GetRelatedObject then runs after that
                // lock is released, not inside it.
                object temp = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["DiseaseUid"];
                });

				if(temp != DBNull.Value)
					return (ListDisease) GetRelatedObject("ListDisease", temp);
				return null;
			}
			set
			{
				// The two names pair this row's DiseaseUid column with the related object's
				// DiseaseUid column.
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}

		/// <summary>
		/// Resolves the same ListDisease through Context.GetObjectFromTable with
		/// LoadRules.Preferred instead of GetRelatedObject.
		/// </summary>
		public virtual ListDisease DiseasePreferred
		{
			get
			{
				// Unlike Disease, the whole lookup, including GetObjectFromTable, runs inside the
				// read lock. A DBNull key returns null without any lookup.
				return Context.EntityObjectLock.PerformUsingReadLock<ListDisease>(emap.TableName, () => 
				{
					object temp = Row["DiseaseUid"];

					if (temp == DBNull.Value)
						return null;

					return Context.GetObjectFromTable<ListDisease>(temp, ObjectContext.LoadRules.Preferred);
				} );
			}
			set
			{
				// Uses the same SetRelatedObject call as Disease, so both properties write the
				// same column.
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}

		/// <summary>
		/// Resolves ProblemStatusUid through GetRelatedObject, using the entity name
		/// "ListProblemStatus".
		/// </summary>
		public virtual ListProblemStatus ProblemStatus
		{
			get
			{
                // The key read is locked, and the related-object lookup after it is not.
                object temp = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["ProblemStatusUid"];
                });

				if(temp != DBNull.Value)
					return (ListProblemStatus) GetRelatedObject("ListProblemStatus", temp);
				return null;
			}
			set
			{
				// Pairs ProblemStatusUid on this row with ProblemStatusUid on the related object.
				SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
			}
		}

		public virtual ListProblemStatus ProblemStatusPreferred
		{
			get
			{
				// Looks up the status with LoadRules.Preferred while still holding the read lock.
				// A DBNull key gives null.
				return Context.EntityObjectLock.PerformUsingReadLock<ListProblemStatus>(emap.TableName, () => 
				{
					object temp = Row["ProblemStatusUid"];

					if (temp == DBNull.Value)
						return null;

					return Context.GetObjectFromTable<ListProblemStatus>(temp, ObjectContext.LoadRules.Preferred);
				} );
			}
			set
			{
				// The same setter as ProblemStatus, so both properties change the same key.
				SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
			}
		}

		/// <summary>
		/// Resolves PatientUid to a Patient through GetRelatedObject with the entity name
		/// "Patient".
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
                object temp = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["PatientUid"];
                });

				if(temp != DBNull.Value)
					return (Patient) GetRelatedObject("Patient", temp);
				return null;
			}
			set
			{
				// The related object's key column is PersonUid, not PatientUid, so the names on
				// the two sides differ.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		public virtual Patient PatientPreferred
		{
			get
			{
				// Preferred-load lookup of the patient, made inside the read lock. It returns null
				// when PatientUid is DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, () => 
				{
					object temp = Row["PatientUid"];

					if (temp == DBNull.Value)
						return null;

					return Context.GetObjectFromTable<Patient>(temp, ObjectContext.LoadRules.Preferred);
				} );
			}
			set
			{
				// Pairs PatientUid with PersonUid, the same as the Patient setter.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// Self-typed link: the PatientProblemUid key resolves to another PatientProblemDiagnosis.
		/// </summary>
		public virtual PatientProblemDiagnosis PatientProblem
		{
			get
			{
                // A DBNull key returns null before GetRelatedObject is reached.
                object temp = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["PatientProblemUid"];
                });

				if(temp != DBNull.Value)
					return (PatientProblemDiagnosis) GetRelatedObject("PatientProblemDiagnosis", temp);
				return null;
			}
			set
			{
				// Pairs this row's PatientProblemUid with the target's primary key column,
				// PatientProblemDiagnosisUid.
				SetRelatedObject(value, "PatientProblemUid", "PatientProblemDiagnosisUid");
			}
		}

		public virtual PatientProblemDiagnosis PatientProblemPreferred
		{
			get
			{
				// Preferred-load lookup of the linked diagnosis, made while holding this table's
				// read lock.
				return Context.EntityObjectLock.PerformUsingReadLock<PatientProblemDiagnosis>(emap.TableName, () => 
				{
					object temp = Row["PatientProblemUid"];

					if (temp == DBNull.Value)
						return null;

					return Context.GetObjectFromTable<PatientProblemDiagnosis>(temp, ObjectContext.LoadRules.Preferred);
				} );
			}
			set
			{
				// Uses the same column pairing as PatientProblem.
				SetRelatedObject(value, "PatientProblemUid", "PatientProblemDiagnosisUid");
			}
		}

		/// <summary>
		/// Resolves ProviderUid through GetRelatedObject with the entity name "Provider".
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
                object temp = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["ProviderUid"];
                });

				if(temp != DBNull.Value)
					return (Provider) GetRelatedObject("Provider", temp);
				return null;
			}
			set
			{
				// Like Patient, the related key column is PersonUid.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		public virtual Provider ProviderPreferred
		{
			get
			{
				// Preferred-load lookup of the provider inside the read lock. A DBNull key gives
				// null.
				return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, () => 
				{
					object temp = Row["ProviderUid"];

					if (temp == DBNull.Value)
						return null;

					return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
				} );
			}
			set
			{
				// Pairs ProviderUid with PersonUid, matching the Provider setter.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Resolves VisitUid through GetRelatedObject with the entity name "Visit".
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
                object temp = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
                {
                    return Row["VisitUid"];
                });

				if(temp != DBNull.Value)
					return (Visit) GetRelatedObject("Visit", temp);
				return null;
			}
			set
			{
				// Pairs VisitUid on this row with VisitUid on the related Visit.
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		public virtual Visit VisitPreferred
		{
			get
			{
				// Preferred-load lookup of the visit, made under the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, () => 
				{
					object temp = Row["VisitUid"];

					if (temp == DBNull.Value)
						return null;

					return Context.GetObjectFromTable<Visit>(temp, ObjectContext.LoadRules.Preferred);
				} );
			}
			set
			{
				// Writes the same key as the Visit setter.
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}




        /// <summary>
        /// Retrieves the 'PatientProblemDiagnosisPatientProblem' relation.
        /// </summary>
		public PatientProblemDiagnosisRelation PatientProblemDiagnosisPatientProblem
		{
			get
			{
				// Returns the instance created in the constructor. The field is readonly, so it is
				// the same object for this entity's whole lifetime.
				return _PatientProblemDiagnosisPatientProblem;
			}
		}

        /// <summary>
        /// Retrieves the 'PatientProblemDiagnosisHistoryPatientProblem' relation.
        /// </summary>
		public PatientProblemDiagnosisHistoryRelation PatientProblemDiagnosisHistoryPatientProblem
		{
			get
			{
				// Built with Rule.None for both rules, the same as the relation above.
				return _PatientProblemDiagnosisHistoryPatientProblem;
			}
		}

        /// <summary>
        /// Retrieves the 'PatientProblemDiagnosisHistoryPatientProblemDiagnosis' relation.
        /// </summary>
		public PatientProblemDiagnosisHistoryRelation PatientProblemDiagnosisHistoryPatientProblemDiagnosis
		{
			get
			{
				// Built with Rule.Cascade as its second rule, unlike the history relation just
				// above.
				return _PatientProblemDiagnosisHistoryPatientProblemDiagnosis;
			}
		}

        /// <summary>
        /// Retrieves the 'VisitDiagnosisPatientProblemDiagnosis' relation.
        /// </summary>
		public VisitDiagnosisRelation VisitDiagnosisPatientProblemDiagnosis
		{
			get
			{
				// Built with Rule.SetNull as its second rule.
				return _VisitDiagnosisPatientProblemDiagnosis;
			}
		}

		#region Neo Code Generation
		//
		// PRIVATE RELATION FIELDS
		//
private readonly PatientProblemDiagnosisRelation _PatientProblemDiagnosisPatientProblem;
/// <summary>
/// The four readonly relation fields are assigned only in the constructor, before
/// ReloadXmlProperties runs.
/// </summary>
private readonly PatientProblemDiagnosisHistoryRelation _PatientProblemDiagnosisHistoryPatientProblem;
private readonly PatientProblemDiagnosisHistoryRelation _PatientProblemDiagnosisHistoryPatientProblemDiagnosis;
private readonly VisitDiagnosisRelation _VisitDiagnosisPatientProblemDiagnosis;




		//
		// XmlProperty PRIVATE DECLARATIONS
		//
		TimeFrame onsetTimeFrame;
		/// <summary>
		/// The two TimeFrame fields are not readonly because ReloadXmlProperties replaces both of
		/// them.
		/// </summary>
		TimeFrame resolvedTimeFrame;




		//
		// VALIDATION METHODS
		//
		/// <summary>
		/// Checks this object to see if the specified column is a database null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Matches propName exactly and case-sensitively: "Name" tests the Name column, while
			// "name" or any unknown name returns false. Unlike GetProperty, nothing falls through
			// to the base class. The OnsetTimeFrame and ResolvedTimeFrame names read their own
			// columns straight from Row.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
			{
				return 
					propName == "PatientProblemDiagnosisUid" ? Row["PatientProblemDiagnosisUid"] == DBNull.Value :
					propName == "Code9" ? Row["Code9"] == DBNull.Value :
					propName == "Code10" ? Row["Code10"] == DBNull.Value :
					propName == "Name" ? Row["Name"] == DBNull.Value :
					propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
					propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :
					propName == "DiseaseUid" ? Row["DiseaseUid"] == DBNull.Value :
					propName == "ProblemStatusUid" ? Row["ProblemStatusUid"] == DBNull.Value :
					propName == "ProviderUid" ? Row["ProviderUid"] == DBNull.Value :
					propName == "PatientProblemUid" ? Row["PatientProblemUid"] == DBNull.Value :
					propName == "OnsetTimeFrame" ? Row["OnsetTimeFrame"] == DBNull.Value :
					propName == "OnsetDate" ? Row["OnsetDate"] == DBNull.Value :
					propName == "ResolvedTimeFrame" ? Row["ResolvedTimeFrame"] == DBNull.Value :
					propName == "ResolvedDate" ? Row["ResolvedDate"] == DBNull.Value :
					propName == "IsDelete" ? Row["IsDelete"] == DBNull.Value :
					propName == "IsPatientProblem" ? Row["IsPatientProblem"] == DBNull.Value :
					propName == "IsAddendum" ? Row["IsAddendum"] == DBNull.Value :
					propName == "AddendumNotes" ? Row["AddendumNotes"] == DBNull.Value :
					propName == "Notes" ? Row["Notes"] == DBNull.Value :
					propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value :
					propName == "RecordDateTime" ? Row["RecordDateTime"] == DBNull.Value :
					propName == "ActiveDate" ? Row["ActiveDate"] == DBNull.Value :
					propName == "InactiveDate" ? Row["InactiveDate"] == DBNull.Value :
					propName == "SortDate" ? Row["SortDate"] == DBNull.Value :
					propName == "LastDiagnosisDate" ? Row["LastDiagnosisDate"] == DBNull.Value :
					propName == "DSMAxis" ? Row["DSMAxis"] == DBNull.Value :
					propName == "VisitDiagnosisType" ? Row["VisitDiagnosisType"] == DBNull.Value :
					propName == "SnomedCTConceptId" ? Row["SnomedCTConceptId"] == DBNull.Value :
					propName == "IsPatientInput" ? Row["IsPatientInput"] == DBNull.Value :
					propName == "LifeLong" ? Row["LifeLong"] == DBNull.Value :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
					propName == "HccCommunityFactors" ? Row["HccCommunityFactors"] == DBNull.Value :
					false;
			} );
		}

		/// <summary>
		/// Checks this object to see if it has been loaded with the required values for insertion.
		/// </summary>
		public override bool IsComplete
		{
			// Eight columns are required. Every other column, including the Disease, Visit,
			// Provider and status keys, may stay DBNull. Because the constructor fills the other
			// seven, a freshly created object becomes complete as soon as PatientUid is set.
			get
			{
				return 
					Row["PatientProblemDiagnosisUid"] != DBNull.Value &&
					Row["PatientUid"] != DBNull.Value &&
					Row["IsDelete"] != DBNull.Value &&
					Row["IsPatientProblem"] != DBNull.Value &&
					Row["IsAddendum"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["IsPatientInput"] != DBNull.Value &&
					Row["LifeLong"] != DBNull.Value;
			} 
		}
		//
		// GET PROPERTY
		//
		/// <summary>
		/// Gets the value of a property named by the specified string.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// For nullable columns, the chain checks for DBNull first and returns a typed null.
			// Callers can therefore tell an empty DisplayOrder (null) from a stored 0. Guid
			// columns go through their getters, so an empty key comes back as Guid.Empty. The
			// TimeFrame names return the live helper fields, the relation names return related
			// objects, and any other name goes to base.GetProperty.
			return 
				propName == "PatientProblemDiagnosisUid" ? PatientProblemDiagnosisUid :
				propName == "Code9" ? (Row["Code9"] == DBNull.Value ? (string)null : Code9) :
				propName == "Code10" ? (Row["Code10"] == DBNull.Value ? (string)null : Code10) :
				propName == "Name" ? (Row["Name"] == DBNull.Value ? (string)null : Name) :
				propName == "PatientUid" ? PatientUid :
				propName == "VisitUid" ? VisitUid :
				propName == "DiseaseUid" ? DiseaseUid :
				propName == "ProblemStatusUid" ? ProblemStatusUid :
				propName == "ProviderUid" ? ProviderUid :
				propName == "PatientProblemUid" ? PatientProblemUid :
				propName == "OnsetTimeFrame" ? onsetTimeFrame :
				propName == "OnsetDate" ? (Row["OnsetDate"] == DBNull.Value ? (NeoDate?)null : OnsetDate) :
				propName == "ResolvedTimeFrame" ? resolvedTimeFrame :
				propName == "ResolvedDate" ? (Row["ResolvedDate"] == DBNull.Value ? (NeoDate?)null : ResolvedDate) :
				propName == "IsDelete" ? (Row["IsDelete"] == DBNull.Value ? (bool?)null : IsDelete) :
				propName == "IsPatientProblem" ? (Row["IsPatientProblem"] == DBNull.Value ? (bool?)null : IsPatientProblem) :
				propName == "IsAddendum" ? (Row["IsAddendum"] == DBNull.Value ? (bool?)null : IsAddendum) :
				propName == "AddendumNotes" ? (Row["AddendumNotes"] == DBNull.Value ? (string)null : AddendumNotes) :
				propName == "Notes" ? (Row["Notes"] == DBNull.Value ? (string)null : Notes) :
				propName == "DisplayOrder" ? (Row["DisplayOrder"] == DBNull.Value ? (int?)null : DisplayOrder) :
				propName == "RecordDateTime" ? (Row["RecordDateTime"] == DBNull.Value ? (DateTime?)null : RecordDateTime) :
				propName == "ActiveDate" ? (Row["ActiveDate"] == DBNull.Value ? (NeoDate?)null : ActiveDate) :
				propName == "InactiveDate" ? (Row["InactiveDate"] == DBNull.Value ? (NeoDate?)null : InactiveDate) :
				propName == "SortDate" ? (Row["SortDate"] == DBNull.Value ? (DateTime?)null : SortDate) :
				propName == "LastDiagnosisDate" ? (Row["LastDiagnosisDate"] == DBNull.Value ? (NeoDate?)null : LastDiagnosisDate) :
				propName == "DSMAxis" ? (Row["DSMAxis"] == DBNull.Value ? (string)null : DSMAxis) :
				propName == "VisitDiagnosisType" ? (Row["VisitDiagnosisType"] == DBNull.Value ? (short?)null : VisitDiagnosisType) :
				propName == "SnomedCTConceptId" ? (Row["SnomedCTConceptId"] == DBNull.Value ? (long?)null : SnomedCTConceptId) :
				propName == "IsPatientInput" ? (Row["IsPatientInput"] == DBNull.Value ? (bool?)null : IsPatientInput) :
				propName == "LifeLong" ? (Row["LifeLong"] == DBNull.Value ? (bool?)null : LifeLong) :
				propName == "LastModifiedByUid" ? LastModifiedByUid :
				propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate) :
				propName == "HccCommunityFactors" ? (Row["HccCommunityFactors"] == DBNull.Value ? (decimal?)null : HccCommunityFactors) :
				propName == "Disease" ? Disease :
				propName == "ProblemStatus" ? ProblemStatus :
				propName == "Patient" ? Patient :
				propName == "PatientProblem" ? PatientProblem :
				propName == "Provider" ? Provider :
				propName == "Visit" ? Visit :
				base.GetProperty(propName);
		}
		//
		// SET PROPERTY
		//
		/// <summary>
		/// Sets the value of the property with the given name.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Guid columns turn null into Guid.Empty, which the setter then stores as DBNull.
			// Convert.ChangeType to Guid returns a Guid value unchanged but throws
			// InvalidCastException for a string, so callers must pass a Guid. Names with no branch
			// here, such as "Disease" or "OnsetTimeFrame", go to base.SetProperty at the end.
			if (propName == "PatientProblemDiagnosisUid")
				PatientProblemDiagnosisUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "Code9")
			{
				// Null is written as DBNull under its own write lock, bypassing the typed setter.
				// Any other value is converted with Convert.ChangeType, so a number becomes its
				// text form before being stored.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code9"] = DBNull.Value);
				else
					Code9 = ( string ) Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "Code10")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code10"] = DBNull.Value);
				else
					Code10 = ( string ) Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "Name")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
				else
					Name = ( string ) Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "PatientUid")
				PatientUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "VisitUid")
				VisitUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "DiseaseUid")
				DiseaseUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "ProblemStatusUid")
				ProblemStatusUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "ProviderUid")
				ProviderUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "PatientProblemUid")
				PatientProblemUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "OnsetDate")
			{
				// A non-null value goes to the NeoDate constructor, which does the conversion from
				// the object.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OnsetDate"] = DBNull.Value);
				else
					OnsetDate = new NeoDate(value);
			}
			else if (propName == "ResolvedDate")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResolvedDate"] = DBNull.Value);
				else
					ResolvedDate = new NeoDate(value);
			}
			else if (propName == "IsDelete")
			{
				// Here a bool column can become DBNull. The IsDelete getter then defers to
				// HandleNullValueForProperty, and IsComplete returns false. Other values convert
				// through ChangeType, so the string "true" becomes true.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = DBNull.Value);
				else
					IsDelete = ( bool ) Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "IsPatientProblem")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPatientProblem"] = DBNull.Value);
				else
					IsPatientProblem = ( bool ) Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "IsAddendum")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsAddendum"] = DBNull.Value);
				else
					IsAddendum = ( bool ) Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "AddendumNotes")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AddendumNotes"] = DBNull.Value);
				else
					AddendumNotes = ( string ) Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "Notes")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
				else
					Notes = ( string ) Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "DisplayOrder")
			{
				// ChangeType to int rounds to the nearest even number, so 2.6 becomes 3 and 2.5
				// becomes 2, while the text "3.5" throws FormatException.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
				else
					DisplayOrder = ( int ) Convert.ChangeType(value, typeof(int));
			}
			else if (propName == "RecordDateTime")
			{
				// ToUniversalTime here yields a Utc-kind value, so the setter's own conversion
				// leaves it unchanged. On a machine at UTC+2, 14:00 Local becomes 12:00 and stays
				// 12:00.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecordDateTime"] = DBNull.Value);
				else
					RecordDateTime = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			}
			else if (propName == "ActiveDate")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveDate"] = DBNull.Value);
				else
					ActiveDate = new NeoDate(value);
			}
			else if (propName == "InactiveDate")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InactiveDate"] = DBNull.Value);
				else
					InactiveDate = new NeoDate(value);
			}
			else if (propName == "SortDate")
			{
				// Same double pass as RecordDateTime. The second ToUniversalTime leaves an
				// already-Utc value as it is.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SortDate"] = DBNull.Value);
				else
					SortDate = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			}
			else if (propName == "LastDiagnosisDate")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastDiagnosisDate"] = DBNull.Value);
				else
					LastDiagnosisDate = new NeoDate(value);
			}
			else if (propName == "DSMAxis")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DSMAxis"] = DBNull.Value);
				else
					DSMAxis = ( string ) Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "VisitDiagnosisType")
			{
				// ChangeType to short throws OverflowException for values outside the short range,
				// such as the int 40000.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["VisitDiagnosisType"] = DBNull.Value);
				else
					VisitDiagnosisType = ( short ) Convert.ChangeType(value, typeof(short));
			}
			else if (propName == "SnomedCTConceptId")
			{
				// A value is converted to long before it is stored. Null clears the column, which
				// is the only way to tell it apart from 0.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedCTConceptId"] = DBNull.Value);
				else
					SnomedCTConceptId = ( long ) Convert.ChangeType(value, typeof(long));
			}
			else if (propName == "IsPatientInput")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsPatientInput"] = DBNull.Value);
				else
					IsPatientInput = ( bool ) Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "LifeLong")
			{
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LifeLong"] = DBNull.Value);
				else
					LifeLong = ( bool ) Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "LastModifiedByUid")
				LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
			else if (propName == "LastModifiedDate")
			{
				// Null clears the timestamp. Any other value is converted to UTC before the setter
				// converts it again without change.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				else
					LastModifiedDate = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			}
			else if (propName == "HccCommunityFactors")
			{
				// ChangeType to decimal turns the double 1.25 into 1.25m and throws
				// FormatException for text that is not a number.
				if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HccCommunityFactors"] = DBNull.Value);
				else
					HccCommunityFactors = ( decimal ) Convert.ChangeType(value, typeof(decimal));
			}
			else
				base.SetProperty(propName, value);
		}
		//
		// RELOAD XMLPROPERTIES IF NECESSARY
		//
		/// <summary>
		/// Re-loads the underlying XmlProperties fields based on the current state of the columns.
		/// </summary>
		public void ReloadXmlProperties()
		{
			// Replaces both helpers with new instances bound to this object and their column
			// names. References taken earlier from OnsetTimeFrame or ResolvedTimeFrame no longer
			// match the fields held here.
			onsetTimeFrame = new TimeFrame(this, "OnsetTimeFrame");
			resolvedTimeFrame = new TimeFrame(this, "ResolvedTimeFrame");
		}
		
		#endregion
    }

}
