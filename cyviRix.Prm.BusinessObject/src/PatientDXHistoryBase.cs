/*
 * Maps one DataRow onto typed properties: every column read runs under the context's read lock for
 * the table, and every column write runs under its write lock. DBNull becomes a default on reads
 * (Guid.Empty, null, 0 or DateTime.MinValue), and those defaults are written back as DBNull where
 * the setter maps them. The constructor fills defaults on newly created rows, registers five
 * relations and builds the two TimeFrame wrappers. Foreign-key columns resolve to related entities
 * either through GetRelatedObject or by loading from the table with the Preferred rule.
 * GetProperty, SetProperty and IsDBNullValue dispatch by property name onto the same columns and
 * properties.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Reflection;
	using System.Xml;
	using log4net;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
// <summary>
/// PatientDXHistoryBase Class
/// </summary>
public class PatientDXHistoryBase : EntityObject<PatientDXHistory>, IXmlEntityObject
{
	/// <summary>
	/// Built by ReloadXmlProperties and bound to this entity under the name "OnsetTimeFrame". The
	/// OnsetTimeFrame setter copies into this instance instead of replacing it, so a reference
	/// already handed out by the getter keeps seeing later assignments.
	/// </summary>
	private TimeFrame onsetTimeFrame;
	/// <summary>
	/// Same arrangement as onsetTimeFrame, bound under the name "ResolvedTimeFrame" and filled by
	/// CopyFrom in the ResolvedTimeFrame setter.
	/// </summary>
	private TimeFrame resolvedTimeFrame;
	/// <summary>
	/// Runs the base constructor first so Row and Context exist, then seeds defaults, relations and
	/// the TimeFrame wrappers in that order.
	/// </summary>
	public PatientDXHistoryBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
		// Only rows that are being created get defaults; rows loaded from storage are left exactly
		// as read. Each default is written only when the column is still DBNull, so a value placed
		// in the row before construction is kept.
		if (this.IsCreated)
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (Row["PatientDXHistoryUid"] == DBNull.Value)
				{
					// A fresh key here keeps IsComplete's key check satisfied for new rows without
					// the caller assigning one.
					Row["PatientDXHistoryUid"] = Guid.NewGuid();
				}
				if (Row["IsDelete"] == DBNull.Value)
				{
					Row["IsDelete"] = false;
				}
				if (Row["LastModifiedDate"] == DBNull.Value)
				{
					// Stored in UTC to match the LastModifiedDate getter, which converts the
					// stored value back to local time on read.
					Row["LastModifiedDate"] = DateTime.UtcNow;
				}
			});
		}
		// Registers the related-object metadata from the entity map under each relation name
		// before any relation property is used.
		AddRelation("ProblemStatus", base.EntityMap.GetRelationInfo("ProblemStatus"));
		AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
		AddRelation("PatientProblem", base.EntityMap.GetRelationInfo("PatientProblem"));
		AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
		AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
		// Must run in the constructor: without it the OnsetTimeFrame and ResolvedTimeFrame getters
		// return null and their setters throw NullReferenceException on CopyFrom.
		ReloadXmlProperties();
	}

	#region "Public Properties"
	/// <summary>
	/// Every Guid column follows this pattern. A Detached or Deleted row returns Guid.Empty without
	/// touching Row, because ADO.NET throws when the current value of a deleted row is read.
	/// Setting Guid.Empty stores DBNull, so a round trip of Empty gives DBNull in the row and Empty
	/// again on read.
	/// </summary>
	public virtual System.Guid PatientDXHistoryUid
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Guid)Guid.Empty;
				}
				var value = Row["PatientDXHistoryUid"];
				return (Guid)(value != DBNull.Value ? value : Guid.Empty); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// The assignment expression is the lambda's result; only the side effect on Row
				// matters here.
				return Row["PatientDXHistoryUid"] = (value == Guid.Empty ? (object)DBNull.Value : value);
			});
		}
	}

	/// <summary>
	/// Same Guid mapping as PatientDXHistoryUid; this column is the key that Patient and
	/// PatientPreferred resolve, and IsComplete requires it to be non-null.
	/// </summary>
	public virtual System.Guid PatientUid
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Guid)Guid.Empty;
				}
				var value = Row["PatientUid"];
				return (Guid)(value != DBNull.Value ? value : Guid.Empty); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["PatientUid"] = (value == Guid.Empty ? (object)DBNull.Value : value);
			});
		}
	}

	/// <summary>
	/// Foreign key read by PatientProblem and PatientProblemPreferred; Guid.Empty clears it to
	/// DBNull, which makes both relation getters return null.
	/// </summary>
	public virtual System.Guid PatientProblemUid
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Guid)Guid.Empty;
				}
				var value = Row["PatientProblemUid"];
				return (Guid)(value != DBNull.Value ? value : Guid.Empty); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["PatientProblemUid"] = (value == Guid.Empty ? (object)DBNull.Value : value);
			});
		}
	}

	/// <summary>
	/// Foreign key behind ProblemStatus and ProblemStatusPreferred, with the same Empty-to-DBNull
	/// mapping.
	/// </summary>
	public virtual System.Guid ProblemStatusUid
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Guid)Guid.Empty;
				}
				var value = Row["ProblemStatusUid"];
				return (Guid)(value != DBNull.Value ? value : Guid.Empty); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["ProblemStatusUid"] = (value == Guid.Empty ? (object)DBNull.Value : value);
			});
		}
	}

	/// <summary>
	/// Foreign key behind Provider and ProviderPreferred; those setters match it to the related
	/// object's PersonUid column.
	/// </summary>
	public virtual System.Guid ProviderUid
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Guid)Guid.Empty;
				}
				var value = Row["ProviderUid"];
				return (Guid)(value != DBNull.Value ? value : Guid.Empty); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["ProviderUid"] = (value == Guid.Empty ? (object)DBNull.Value : value);
			});
		}
	}

	/// <summary>
	/// Foreign key behind Visit and VisitPreferred, mapped the same way.
	/// </summary>
	public virtual System.Guid VisitUid
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Guid)Guid.Empty;
				}
				var value = Row["VisitUid"];
				return (Guid)(value != DBNull.Value ? value : Guid.Empty); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["VisitUid"] = (value == Guid.Empty ? (object)DBNull.Value : value);
			});
		}
	}

	/// <summary>
	/// String columns map null to DBNull in both directions. An empty string is stored as an empty
	/// string, not as DBNull, so IsDBNullValue("Code") stays false for "".
	/// </summary>
	public virtual string Code
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (string)null;
				}
				var value = Row["Code"];
				return (string)(value != DBNull.Value ? value : null); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				var value2 = Row["Code"] = (value == null ? (object)DBNull.Value : value);
				return value2;
			});
		}
	}

	public virtual string Code10
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (string)null;
				}
				var value = Row["Code10"];
				return (string)(value != DBNull.Value ? value : null); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				var value2 = Row["Code10"] = (value == null ? (object)DBNull.Value : value);
				return value2;
			});
		}
	}

	public virtual string Name
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (string)null;
				}
				var value = Row["Name"];
				return (string)(value != DBNull.Value ? value : null); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				var value2 = Row["Name"] = (value == null ? (object)DBNull.Value : value);
				return value2;
			});
		}
	}

	public virtual string Notes
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (string)null;
				}
				var value = Row["Notes"];
				return (string)(value != DBNull.Value ? value : null); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				var value2 = Row["Notes"] = (value == null ? (object)DBNull.Value : value);
				return value2;
			});
		}
	}

	/// <summary>
	/// A DBNull column reads as 0, so 0 cannot be told apart from a missing value here;
	/// SnomedCTConceptIdNull keeps that distinction. The setter writes the value as given and never
	/// turns 0 into DBNull.
	/// </summary>
	public virtual long SnomedCTConceptId
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Int64)0;
				}
				var value = Row["SnomedCTConceptId"];
				return (Int64)(value != DBNull.Value ? value : (Int64)0); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["SnomedCTConceptId"] = value;
			});
		}
	}

	/// <summary>
	/// Nullable view of the same column. Unlike SnomedCTConceptId, the getter does not check
	/// RowState before reading Row. A non-null column is returned through the SnomedCTConceptId
	/// getter, and a non-null value is written through the SnomedCTConceptId setter.
	/// </summary>
	public virtual long? SnomedCTConceptIdNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object __value;
				__value = Row["SnomedCTConceptId"];
				if (__value == DBNull.Value)
				{
					return (long?)null;
				}
				return this.SnomedCTConceptId;
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (value == null)
				{
					Row["SnomedCTConceptId"] = DBNull.Value;
					return;
				}
				this.SnomedCTConceptId = value.Value;
			});
		}
	}

	/// <summary>
	/// Not a plain column accessor: the getter returns the wrapper field, and the setter copies the
	/// incoming frame's contents into that existing wrapper.
	/// </summary>
	public virtual TimeFrame OnsetTimeFrame
	{
		get
		{
			return onsetTimeFrame;
		}
		set
		{
			onsetTimeFrame.CopyFrom(value);
		}
	}

	/// <summary>
	/// Behaves like OnsetTimeFrame but over the resolvedTimeFrame wrapper.
	/// </summary>
	public virtual TimeFrame ResolvedTimeFrame
	{
		get
		{
			return resolvedTimeFrame;
		}
		set
		{
			resolvedTimeFrame.CopyFrom(value);
		}
	}

	/// <summary>
	/// A DBNull column is resolved by HandleNullValueForProperty("IsDelete") and cast to bool,
	/// rather than given a literal default. New rows never hit that path, because the constructor
	/// seeds false.
	/// </summary>
	public virtual bool IsDelete
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return default(bool);
				}
				var value = Row["IsDelete"];
				return (bool)(value != DBNull.Value ? value : HandleNullValueForProperty("IsDelete")); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["IsDelete"] = value;
			});
		}
	}

	/// <summary>
	/// A Detached or Deleted row returns NeoDate.Null, and a DBNull column returns
	/// default(NeoDate). The setter stores DBNull when the date has no value; otherwise it stores
	/// the DateTime as is, with no UTC conversion, unlike RecordDateTime.
	/// </summary>
	public virtual NeoDate ActiveDate
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return NeoDate.Null;
				}
				object val = Row["ActiveDate"];
				if (val == DBNull.Value)
				{
					return default(NeoDate);
				}
				else
				{
					return new NeoDate((DateTime)val);
				}
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["ActiveDate"] = (!value.HasValue) ? DBNull.Value : (object) value.DateTime;
			});
		}
	}

	/// <summary>
	/// Same NeoDate mapping as ActiveDate, over the InactiveDate column.
	/// </summary>
	public virtual NeoDate InactiveDate
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return NeoDate.Null;
				}
				object val = Row["InactiveDate"];
				if (val == DBNull.Value)
				{
					return default(NeoDate);
				}
				else
				{
					return new NeoDate((DateTime)val);
				}
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["InactiveDate"] = (!value.HasValue) ? DBNull.Value : (object) value.DateTime;
			});
		}
	}

	/// <summary>
	/// Stored in UTC and returned in local time. For example, on a UTC+2 machine, setting a Local
	/// 10:00 stores 08:00, and the getter converts it back to 10:00. DBNull and unreadable row
	/// states both read as DateTime.MinValue.
	/// </summary>
	public virtual DateTime RecordDateTime
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return DateTime.MinValue;
				}
				var value = Row["RecordDateTime"];
				return value == DBNull.Value ? DateTime.MinValue : ((DateTime)value).ToLocalTime(); // non nullable default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["RecordDateTime"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			});
		}
	}

	/// <summary>
	/// Nullable twin of RecordDateTime. Null writes DBNull; any other value goes through the
	/// RecordDateTime setter, so the UTC conversion still applies. Reads return null only when the
	/// column is DBNull.
	/// </summary>
	public virtual DateTime? RecordDateTimeNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object __value;
				__value = Row["RecordDateTime"];
				if (__value == DBNull.Value)
				{
					return (DateTime?)null;
				}
				return this.RecordDateTime;
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (value == null)
				{
					Row["RecordDateTime"] = DBNull.Value;
					return;
				}
				this.RecordDateTime = value.Value;
			});
		}
	}

	/// <summary>
	/// Same NeoDate mapping as ActiveDate: the date is stored without time-zone conversion.
	/// </summary>
	public virtual NeoDate LastDiagnosisDate
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return NeoDate.Null;
				}
				object val = Row["LastDiagnosisDate"];
				if (val == DBNull.Value)
				{
					return default(NeoDate);
				}
				else
				{
					return new NeoDate((DateTime)val);
				}
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["LastDiagnosisDate"] = (!value.HasValue) ? DBNull.Value : (object) value.DateTime;
			});
		}
	}

	/// <summary>
	/// Plain string column with the null-to-DBNull mapping shared by Code, Code10, Name and Notes.
	/// </summary>
	public virtual string DSMAxis
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (string)null;
				}
				var value = Row["DSMAxis"];
				return (string)(value != DBNull.Value ? value : null); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				var value2 = Row["DSMAxis"] = (value == null ? (object)DBNull.Value : value);
				return value2;
			});
		}
	}

	/// <summary>
	/// DBNull reads as 0 and the setter writes the value directly; use VisitDiagnosisTypeNull to
	/// set or detect DBNull.
	/// </summary>
	public virtual short VisitDiagnosisType
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Int16)0;
				}
				var value = Row["VisitDiagnosisType"];
				return (Int16)(value != DBNull.Value ? value : (Int16)0); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["VisitDiagnosisType"] = value;
			});
		}
	}

	/// <summary>
	/// Nullable view over VisitDiagnosisType with the same shape as SnomedCTConceptIdNull,
	/// including the missing RowState check on read.
	/// </summary>
	public virtual short? VisitDiagnosisTypeNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object __value;
				__value = Row["VisitDiagnosisType"];
				if (__value == DBNull.Value)
				{
					return (short?)null;
				}
				return this.VisitDiagnosisType;
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if (value == null)
				{
					Row["VisitDiagnosisType"] = DBNull.Value;
					return;
				}
				this.VisitDiagnosisType = value.Value;
			});
		}
	}

	/// <summary>
	/// Guid mapping as for PatientDXHistoryUid; there is no relation property for this column.
	/// </summary>
	public virtual System.Guid LastModifiedByUid
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return (Guid)Guid.Empty;
				}
				var value = Row["LastModifiedByUid"];
				return (Guid)(value != DBNull.Value ? value : Guid.Empty); // default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["LastModifiedByUid"] = (value == Guid.Empty ? (object)DBNull.Value : value);
			});
		}
	}

	/// <summary>
	/// UTC-in, local-out like RecordDateTime. The constructor stamps new rows with UtcNow, and
	/// there is no nullable twin, so clearing this column goes through SetProperty with null.
	/// </summary>
	public virtual DateTime LastModifiedDate
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
				{
					return DateTime.MinValue;
				}
				var value = Row["LastModifiedDate"];
				return value == DBNull.Value ? DateTime.MinValue : ((DateTime)value).ToLocalTime(); // non nullable default value
			});
		}
		set
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				return Row["LastModifiedDate"] = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			});
		}
	}
	#endregion
	#region "Related Objects"
	/// <summary>
	/// The foreign key is read under the read lock, and the lookup runs after the lock is released.
	/// A DBNull key returns null. The setter passes the local column and the remote key column to
	/// SetRelatedObject.
	/// </summary>
	public virtual ListProblemStatus ProblemStatus
	{
		get
		{
			var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["ProblemStatusUid"];
			});
			if (value != DBNull.Value)
			{
				return (ListProblemStatus)(GetRelatedObject("ListProblemStatus", value));
			}
			return null;
		}
		set
		{
			SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
		}
	}
	/// <summary>
	/// Loads the status straight from its table with LoadRules.Preferred while the read lock is still
	/// held. The setter is the same as for ProblemStatus.
	/// </summary>
	public virtual ListProblemStatus ProblemStatusPreferred
	{
		get
		{
			var valueProblemStatusPreferred = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var value = Row["ProblemStatusUid"];
				if (value != DBNull.Value)
				{
					// The load happens while the read lock on this entity's table is still held.
					return Context.GetObjectFromTable<ListProblemStatus>(value, ObjectContext.LoadRules.Preferred);
				}
				// A DBNull foreign key gives null without a load attempt.
				return null;
			});
			return valueProblemStatusPreferred;
		}
		set
		{
			SetRelatedObject(value, "ProblemStatusUid", "ProblemStatusUid");
		}
	}
	/// <summary>
	/// Resolved via GetRelatedObject under the name "Patient". The setter links this row's
	/// PatientUid to the related object's PersonUid column.
	/// </summary>
	public virtual Patient Patient
	{
		get
		{
			var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["PatientUid"];
			});
			if (value != DBNull.Value)
			{
				return (Patient)(GetRelatedObject("Patient", value));
			}
			return null;
		}
		set
		{
			SetRelatedObject(value, "PatientUid", "PersonUid");
		}
	}
	/// <summary>
	/// Table load with the Preferred rule, done inside the read lock like ProblemStatusPreferred.
	/// The setter is identical to Patient's.
	/// </summary>
	public virtual Patient PatientPreferred
	{
		get
		{
			var valuePatientPreferred = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var value = Row["PatientUid"];
				if (value != DBNull.Value)
				{
					return Context.GetObjectFromTable<Patient>(value, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			return valuePatientPreferred;
		}
		set
		{
			SetRelatedObject(value, "PatientUid", "PersonUid");
		}
	}
	/// <summary>
	/// Resolved through GetRelatedObject under "PatientProblem"; the key column has the same name
	/// on both sides.
	/// </summary>
	public virtual PatientProblem PatientProblem
	{
		get
		{
			var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["PatientProblemUid"];
			});
			if (value != DBNull.Value)
			{
				return (PatientProblem)(GetRelatedObject("PatientProblem", value));
			}
			return null;
		}
		set
		{
			SetRelatedObject(value, "PatientProblemUid", "PatientProblemUid");
		}
	}
	/// <summary>
	/// Preferred-rule table load of the PatientProblem, with the same setter as PatientProblem.
	/// </summary>
	public virtual PatientProblem PatientProblemPreferred
	{
		get
		{
			var valuePatientProblemPreferred = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var value = Row["PatientProblemUid"];
				if (value != DBNull.Value)
				{
					return Context.GetObjectFromTable<PatientProblem>(value, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			return valuePatientProblemPreferred;
		}
		set
		{
			SetRelatedObject(value, "PatientProblemUid", "PatientProblemUid");
		}
	}
	/// <summary>
	/// Like Patient, the remote key for the link is PersonUid, not ProviderUid.
	/// </summary>
	public virtual Provider Provider
	{
		get
		{
			var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["ProviderUid"];
			});
			if (value != DBNull.Value)
			{
				return (Provider)(GetRelatedObject("Provider", value));
			}
			return null;
		}
		set
		{
			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}
	/// <summary>
	/// Preferred-rule table load of the Provider, with the same PersonUid-based setter.
	/// </summary>
	public virtual Provider ProviderPreferred
	{
		get
		{
			var valueProviderPreferred = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var value = Row["ProviderUid"];
				if (value != DBNull.Value)
				{
					return Context.GetObjectFromTable<Provider>(value, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			return valueProviderPreferred;
		}
		set
		{
			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}
	/// <summary>
	/// Resolved through GetRelatedObject under "Visit", keyed on VisitUid on both sides.
	/// </summary>
	public virtual Visit Visit
	{
		get
		{
			var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return Row["VisitUid"];
			});
			if (value != DBNull.Value)
			{
				return (Visit)(GetRelatedObject("Visit", value));
			}
			return null;
		}
		set
		{
			SetRelatedObject(value, "VisitUid", "VisitUid");
		}
	}
	/// <summary>
	/// Preferred-rule table load of the Visit, with the same setter as Visit.
	/// </summary>
	public virtual Visit VisitPreferred
	{
		get
		{
			var valueVisitPreferred = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var value = Row["VisitUid"];
				if (value != DBNull.Value)
				{
					return Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			return valueVisitPreferred;
		}
		set
		{
			SetRelatedObject(value, "VisitUid", "VisitUid");
		}
	}
	#endregion

	#region "Public Methods"
	/// <summary>
	/// Checks the raw column for the named property inside one read lock. For the TimeFrame names
	/// it reads columns called OnsetTimeFrame and ResolvedTimeFrame directly, where GetProperty
	/// returns the wrapper objects. Any name not in the chain returns false instead of reaching the
	/// base class.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		{
				var returnValue = propName == "PatientDXHistoryUid" ?  Row["PatientDXHistoryUid"] == DBNull.Value :
				propName == "PatientUid" ?  Row["PatientUid"] == DBNull.Value :
				propName == "PatientProblemUid" ?  Row["PatientProblemUid"] == DBNull.Value :
				propName == "ProblemStatusUid" ?  Row["ProblemStatusUid"] == DBNull.Value :
				propName == "ProviderUid" ?  Row["ProviderUid"] == DBNull.Value :
				propName == "VisitUid" ?  Row["VisitUid"] == DBNull.Value :
				propName == "Code" ?  Row["Code"] == DBNull.Value :
				propName == "Code10" ?  Row["Code10"] == DBNull.Value :
				propName == "Name" ?  Row["Name"] == DBNull.Value :
				propName == "Notes" ?  Row["Notes"] == DBNull.Value :
				propName == "SnomedCTConceptId" ?  Row["SnomedCTConceptId"] == DBNull.Value :
				propName == "OnsetTimeFrame" ?  Row["OnsetTimeFrame"] == DBNull.Value :
				propName == "ResolvedTimeFrame" ?  Row["ResolvedTimeFrame"] == DBNull.Value :
				propName == "IsDelete" ?  Row["IsDelete"] == DBNull.Value :
				propName == "ActiveDate" ?  Row["ActiveDate"] == DBNull.Value :
				propName == "InactiveDate" ?  Row["InactiveDate"] == DBNull.Value :
				propName == "RecordDateTime" ?  Row["RecordDateTime"] == DBNull.Value :
				propName == "LastDiagnosisDate" ?  Row["LastDiagnosisDate"] == DBNull.Value :
				propName == "DSMAxis" ?  Row["DSMAxis"] == DBNull.Value :
				propName == "VisitDiagnosisType" ?  Row["VisitDiagnosisType"] == DBNull.Value :
				propName == "LastModifiedByUid" ?  Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ?  Row["LastModifiedDate"] == DBNull.Value :
				false;
			return returnValue;
			} );
			}
		/// <summary>
		/// Requires the key, PatientUid and IsDelete to be non-null. The constructor seeds the key
		/// and IsDelete for new rows, so a new row is complete once PatientUid is set. This getter
		/// reads Row without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["PatientDXHistoryUid"] != DBNull.Value &&
				Row["PatientUid"] != DBNull.Value &&
				Row["IsDelete"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Guid properties return their typed value, so a DBNull column comes back as Guid.Empty.
		/// Other scalar properties return null when the raw column is DBNull; that check reads Row
		/// outside the lock and without a RowState test. For example, a DBNull SnomedCTConceptId
		/// yields null here, while the property itself would give 0.
		/// </summary>
		public override object GetProperty(string propName)
		{
		if (propName == "PatientDXHistoryUid")
		{
			return this.PatientDXHistoryUid;
		}
		if (propName == "PatientUid")
		{
			return this.PatientUid;
		}
		if (propName == "PatientProblemUid")
		{
			return this.PatientProblemUid;
		}
		if (propName == "ProblemStatusUid")
		{
			return this.ProblemStatusUid;
		}
		if (propName == "ProviderUid")
		{
			return this.ProviderUid;
		}
		if (propName == "VisitUid")
		{
			return this.VisitUid;
		}
		if (propName == "Code")
		{
			if (Row["Code"] == DBNull.Value)
			{
				return null;
			}
			return this.Code;
		}
		if (propName == "Code10")
		{
			if (Row["Code10"] == DBNull.Value)
			{
				return null;
			}
			return this.Code10;
		}
		if (propName == "Name")
		{
			if (Row["Name"] == DBNull.Value)
			{
				return null;
			}
			return this.Name;
		}
		if (propName == "Notes")
		{
			if (Row["Notes"] == DBNull.Value)
			{
				return null;
			}
			return this.Notes;
		}
		if (propName == "SnomedCTConceptId")
		{
			if (Row["SnomedCTConceptId"] == DBNull.Value)
			{
				return null;
			}
			return this.SnomedCTConceptId;
		}
		// Returns the wrapper field itself, so a caller can modify the shared instance.
		if (propName == "OnsetTimeFrame")
		{
			return this.onsetTimeFrame;
		}
		if (propName == "ResolvedTimeFrame")
		{
			return this.resolvedTimeFrame;
		}
		if (propName == "IsDelete")
		{
			if (Row["IsDelete"] == DBNull.Value)
			{
				return null;
			}
			return this.IsDelete;
		}
		if (propName == "ActiveDate")
		{
			if (Row["ActiveDate"] == DBNull.Value)
			{
				return null;
			}
			return this.ActiveDate;
		}
		if (propName == "InactiveDate")
		{
			if (Row["InactiveDate"] == DBNull.Value)
			{
				return null;
			}
			return this.InactiveDate;
		}
		if (propName == "RecordDateTime")
		{
			if (Row["RecordDateTime"] == DBNull.Value)
			{
				return null;
			}
			return this.RecordDateTime;
		}
		if (propName == "LastDiagnosisDate")
		{
			if (Row["LastDiagnosisDate"] == DBNull.Value)
			{
				return null;
			}
			return this.LastDiagnosisDate;
		}
		if (propName == "DSMAxis")
		{
			if (Row["DSMAxis"] == DBNull.Value)
			{
				return null;
			}
			return this.DSMAxis;
		}
		if (propName == "VisitDiagnosisType")
		{
			if (Row["VisitDiagnosisType"] == DBNull.Value)
			{
				return null;
			}
			return this.VisitDiagnosisType;
		}
		// A Guid column, so a DBNull value comes back as Guid.Empty, not null, unlike
		// LastModifiedDate below.
		if (propName == "LastModifiedByUid")
		{
			return this.LastModifiedByUid;
		}
		if (propName == "LastModifiedDate")
		{
			if (Row["LastModifiedDate"] == DBNull.Value)
			{
				return null;
			}
			return this.LastModifiedDate;
		}
		// Relation names return the related entity, or null when the foreign key is DBNull.
		if (propName == "ProblemStatus")
		{
			return this.ProblemStatus;
		}

		if (propName == "Patient")
		{
			return this.Patient;
		}

		if (propName == "PatientProblem")
		{
			return this.PatientProblem;
		}

		if (propName == "Provider")
		{
			return this.Provider;
		}

		if (propName == "Visit")
		{
			return this.Visit;
		}

			// Names matched by none of the checks above are handled by the base class.
			return base.GetProperty(propName);
		}
		/// <summary>
		/// For Guid columns, null becomes Guid.Empty, which the property setter stores as DBNull.
		/// Other properties write DBNull directly under the write lock when given null. Any other
		/// value goes through Convert.ChangeType, which throws if it cannot convert; for example,
		/// "42" becomes 42L for SnomedCTConceptId. A Guid target accepts only a value that is
		/// already a Guid.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
		if (propName == "PatientDXHistoryUid")
		{
			// Convert.ChangeType returns a Guid argument unchanged; a string argument throws
			// InvalidCastException.
			this.PatientDXHistoryUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
			return;
		}
		if (propName == "PatientUid")
		{
			this.PatientUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
			return;
		}
		if (propName == "PatientProblemUid")
		{
			this.PatientProblemUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
			return;
		}
		if (propName == "ProblemStatusUid")
		{
			this.ProblemStatusUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
			return;
		}
		if (propName == "ProviderUid")
		{
			this.ProviderUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
			return;
		}
		if (propName == "VisitUid")
		{
			this.VisitUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
			return;
		}
		if (propName == "Code")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["Code"] = DBNull.Value;
				});
				return;
			}
			this.Code = (string)Convert.ChangeType(value, typeof(string));
			return;
		}
		if (propName == "Code10")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["Code10"] = DBNull.Value;
				});
				return;
			}
			this.Code10 = (string)Convert.ChangeType(value, typeof(string));
			return;
		}
		if (propName == "Name")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["Name"] = DBNull.Value;
				});
				return;
			}
			this.Name = (string)Convert.ChangeType(value, typeof(string));
			return;
		}
		if (propName == "Notes")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["Notes"] = DBNull.Value;
				});
				return;
			}
			this.Notes = (string)Convert.ChangeType(value, typeof(string));
			return;
		}
		if (propName == "SnomedCTConceptId")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["SnomedCTConceptId"] = DBNull.Value;
				});
				return;
			}
			this.SnomedCTConceptId = (Int64)Convert.ChangeType(value, typeof(Int64));
			return;
		}
		if (propName == "IsDelete")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["IsDelete"] = DBNull.Value;
				});
				return;
			}
			// A string such as "true" converts to true; a value that cannot be parsed as a bool
			// throws.
			this.IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
			return;
		}
		if (propName == "ActiveDate")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["ActiveDate"] = DBNull.Value;
				});
				return;
			}
			// The raw value is handed to NeoDate's constructor unconverted, and the ActiveDate
			// setter then stores its DateTime without time-zone change.
			this.ActiveDate = new NeoDate(value);
			return;
		}
		if (propName == "InactiveDate")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["InactiveDate"] = DBNull.Value;
				});
				return;
			}
			this.InactiveDate = new NeoDate(value);
			return;
		}
		if (propName == "RecordDateTime")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["RecordDateTime"] = DBNull.Value;
				});
				return;
			}
			// Converted to UTC here and again in the property setter. The second ToUniversalTime
			// leaves a Utc-kind value unchanged, so the shift applies only once.
			this.RecordDateTime = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			return;
		}
		if (propName == "LastDiagnosisDate")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["LastDiagnosisDate"] = DBNull.Value;
				});
				return;
			}
			this.LastDiagnosisDate = new NeoDate(value);
			return;
		}
		if (propName == "DSMAxis")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["DSMAxis"] = DBNull.Value;
				});
				return;
			}
			this.DSMAxis = (string)Convert.ChangeType(value, typeof(string));
			return;
		}
		if (propName == "VisitDiagnosisType")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["VisitDiagnosisType"] = DBNull.Value;
				});
				return;
			}
			this.VisitDiagnosisType = (Int16)Convert.ChangeType(value, typeof(Int16));
			return;
		}
		if (propName == "LastModifiedByUid")
		{
			this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
			return;
		}
		if (propName == "LastModifiedDate")
		{
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					return Row["LastModifiedDate"] = DBNull.Value;
				});
				return;
			}
			// Same single UTC shift as RecordDateTime, since the setter's conversion does not
			// change a Utc-kind value.
			this.LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
			return;
		}

			// OnsetTimeFrame, ResolvedTimeFrame, the relation names and unknown names fall through
			// to the base class.
			base.SetProperty(propName, value);
		}
	#endregion


	#region "Handle Xml Properties"
	/// <summary>
	/// Replaces both wrappers with new instances bound to this entity. Any reference obtained
	/// earlier from OnsetTimeFrame or ResolvedTimeFrame is no longer the instance later setters
	/// copy into.
	/// </summary>
	public void ReloadXmlProperties()
	{
		onsetTimeFrame = new TimeFrame(this, "OnsetTimeFrame");
		resolvedTimeFrame = new TimeFrame(this, "ResolvedTimeFrame");
	}
	#endregion
}
}
