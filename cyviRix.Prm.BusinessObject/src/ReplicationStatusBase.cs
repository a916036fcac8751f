/*
 * Maps one DataRow of a replication status record onto typed properties: upload and download
 * counters, status and failure strings, progress XML, server URIs and several timestamps. The
 * plain accessors read and write the row through GetRowValue and SetRowValue. Each date accessor
 * stores UTC and returns local time, and DateTime.MinValue passes through unchanged in both
 * directions. Each ...Null companion tests for DBNull under the context's read or write lock, then
 * delegates to its plain accessor, so both views share the same conversion. GetProperty,
 * SetProperty and IsDBNullValue give name-based access to the same columns, and the
 * ReplicationStatusUid column serves both as the completeness test and as the key for the related
 * ListCacheMachine.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The class declares no fields of its own; every column property works on the row passed to
	/// the constructor. The attribute keeps the whole class out of code coverage figures.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ReplicationStatusBase : EntityObject<ReplicationStatus> 
	{
		#region CTOR
		/// <summary>
		/// Wraps aRow in aContext. For a newly created entity it first stamps a default
		/// LastModifiedDate, and then, for every construction, registers the ListCacheMachine
		/// relation.
		/// </summary>
		public ReplicationStatusBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Runs only when IsCreated is set. Rows that are not newly created keep whatever
			// LastModifiedDate they arrived with.
			if (IsCreated)
			{
				// The DBNull test and the assignment are done inside the same
				// PerformUsingWriteLock callback, with the table name passed as the lock key.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// Only a DBNull column is filled, so a date already present is kept. The stamp is
				// DateTime.UtcNow, which matches the UTC form the LastModifiedDate setter stores,
				// so the getter's ToLocalTime shows it correctly.
				if (base.Row["LastModifiedDate"] == System.DBNull.Value)
					base.Row["LastModifiedDate"] = System.DateTime.UtcNow; 
				});
			}
			// Registers a relation named ReplicationStatus to ListCacheMachine. It uses the entity
			// map's relation info of the same name, with Rule.None and Rule.Cascade as the two
			// rules. This happens for created and loaded rows alike.
			this.AddRelation<ListCacheMachine>("ReplicationStatus", base.EntityMap.GetRelationInfo("ReplicationStatus"), new ObjectRelationBase<ListCacheMachine>(this, "ReplicationStatus", Rule.None, Rule.Cascade));
		}
		#endregion

		#region Property Accessors
		/// <summary>
		/// Identity column. IsComplete is true only when it holds a value, and both relation
		/// accessors use this same value to find the ListCacheMachine. Its setter and the
		/// LastModifiedDate setter are the only setters here that pass true as SetRowValue's last
		/// argument. There is no Null companion for this column.
		/// </summary>
		public virtual System.Guid ReplicationStatusUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ReplicationStatusUid");
			}
			set
			{
				this.SetRowValue("ReplicationStatusUid", value, true);
			}
		}
		
		/// <summary>
		/// Every DateTime accessor in this class follows the same pattern: the column holds UTC and
		/// callers see local time. On a machine at UTC+2, a stored 10:00 reads as 12:00, and
		/// writing 12:00 local stores 10:00. DateTime.MinValue skips both conversions, so it
		/// survives a write and a read without being shifted by the offset.
		/// </summary>
		public virtual DateTime InitialReplicationCompletedDate
		{
			get
			{
				var value = this.GetRowValue<DateTime>("InitialReplicationCompletedDate");
				
				// MinValue is returned as it is. Any other value goes through ToLocalTime, which
				// treats a value of unspecified kind as UTC.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				// ToUniversalTime leaves a Kind Utc value alone and converts Local or Unspecified
				// values from local time. Callers may therefore pass either form and get the same
				// stored instant.
				this.SetRowValue("InitialReplicationCompletedDate",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime());
			}
		}
		/// <summary>
		/// Represents Property Accessor InitialReplicationCompletedDate (Column is Nullable)
		/// </summary>
		public virtual DateTime? InitialReplicationCompletedDateNull
		{
			// Nullable view of the same column. DBNull gives null; anything else is read through
			// InitialReplicationCompletedDate, so the UTC-to-local conversion still applies. The
			// test and the read share one read-lock callback.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["InitialReplicationCompletedDate"];
				
				if (value == System.DBNull.Value)
					return (DateTime?) null;

				return this.InitialReplicationCompletedDate;
				});
			}
			// null writes DBNull straight into the row. A value goes through the plain setter and
			// is stored as UTC. This is the way to clear the column: the plain setter cannot take
			// null, and it passes MinValue on as MinValue rather than as DBNull.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["InitialReplicationCompletedDate"] =  System.DBNull.Value;
				}
				else
				{
					this.InitialReplicationCompletedDate = value.Value;
				}
				});
			}
		}
		
		/// <summary>
		/// Same UTC-stored, local-returned handling as the other dates. For example, on a machine
		/// at UTC-5, a stored 15:30 reads back as 10:30.
		/// </summary>
		public virtual DateTime LogonAt
		{
			get
			{
				var value = this.GetRowValue<DateTime>("LogonAt");
				
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				this.SetRowValue("LogonAt",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime());
			}
		}
		/// <summary>
		/// Represents Property Accessor LogonAt (Column is Nullable)
		/// </summary>
		public virtual DateTime? LogonAtNull
		{
			get
			{
				// Returns null for DBNull, otherwise LogonAt's local-time value. Use this rather
				// than LogonAt when an unset column has to be told apart from a real date.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["LogonAt"];
				
				if (value == System.DBNull.Value)
					return (DateTime?) null;

				return this.LogonAt;
				});
			}
			set
			{
				// null clears the column to DBNull without any conversion. A value is handed to
				// LogonAt's setter inside the same write-lock callback.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["LogonAt"] =  System.DBNull.Value;
				}
				else
				{
					this.LogonAt = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Plain string column with no Null companion. GetProperty returns null for its DBNull, and
		/// SetProperty turns a null back into DBNull.
		/// </summary>
		public virtual String ConnectionStatus
		{
			get
			{
				return this.GetRowValue<String>("ConnectionStatus");
			}
			set
			{
				this.SetRowValue("ConnectionStatus", value, false);
			}
		}
		
		/// <summary>
		/// UTC in the row, local time to callers, with MinValue passed through untouched.
		/// </summary>
		public virtual DateTime UploadStartAt
		{
			get
			{
				var value = this.GetRowValue<DateTime>("UploadStartAt");
				
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				this.SetRowValue("UploadStartAt",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime());
			}
		}
		/// <summary>
		/// Represents Property Accessor UploadStartAt (Column is Nullable)
		/// </summary>
		public virtual DateTime? UploadStartAtNull
		{
			get
			{
				// null when the column is DBNull; otherwise UploadStartAt converted to local time.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["UploadStartAt"];
				
				if (value == System.DBNull.Value)
					return (DateTime?) null;

				return this.UploadStartAt;
				});
			}
			set
			{
				// A null value clears the column; any other value is stored as UTC through
				// UploadStartAt.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["UploadStartAt"] =  System.DBNull.Value;
				}
				else
				{
					this.UploadStartAt = value.Value;
				}
				});
			}
		}
		
		/// <summary>
		/// Integer column with no time conversion, so the value is written exactly as given.
		/// PatientsToUploadNull is the way to read or set the unset state.
		/// </summary>
		public virtual Int32 PatientsToUpload
		{
			get
			{
				return this.GetRowValue<Int32>("PatientsToUpload");
			}
			set
			{
				this.SetRowValue("PatientsToUpload", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor PatientsToUpload (Column is Nullable)
		/// </summary>
		public virtual Int32? PatientsToUploadNull
		{
			get
			{
				// Boxes the Int32 into Int32?. A DBNull column gives null instead of a number, so
				// 0 and unset stay distinct.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["PatientsToUpload"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.PatientsToUpload;
				});
			}
			set
			{
				// null stores DBNull; a number goes through PatientsToUpload's setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["PatientsToUpload"] =  System.DBNull.Value;
				}
				else
				{
					this.PatientsToUpload = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Same integer pattern as PatientsToUpload, with its own Null companion below.
		/// </summary>
		public virtual Int32 MessagesToUpload
		{
			get
			{
				return this.GetRowValue<Int32>("MessagesToUpload");
			}
			set
			{
				this.SetRowValue("MessagesToUpload", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor MessagesToUpload (Column is Nullable)
		/// </summary>
		public virtual Int32? MessagesToUploadNull
		{
			get
			{
				// DBNull yields null; otherwise this returns the stored count.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["MessagesToUpload"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.MessagesToUpload;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["MessagesToUpload"] =  System.DBNull.Value;
				}
				else
				{
					this.MessagesToUpload = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Integer column written as given. Nothing in this class relates it to UploadTotal or
		/// UploadFailures, so any consistency between these counters is up to the callers.
		/// </summary>
		public virtual Int32 UploadPending
		{
			get
			{
				return this.GetRowValue<Int32>("UploadPending");
			}
			set
			{
				this.SetRowValue("UploadPending", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor UploadPending (Column is Nullable)
		/// </summary>
		public virtual Int32? UploadPendingNull
		{
			get
			{
				// null for DBNull, else the stored Int32 from UploadPending.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["UploadPending"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.UploadPending;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["UploadPending"] =  System.DBNull.Value;
				}
				else
				{
					this.UploadPending = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Integer column. UploadFailureDetail is a separate string column, and neither setter
		/// touches the other.
		/// </summary>
		public virtual Int32 UploadFailures
		{
			get
			{
				return this.GetRowValue<Int32>("UploadFailures");
			}
			set
			{
				this.SetRowValue("UploadFailures", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor UploadFailures (Column is Nullable)
		/// </summary>
		public virtual Int32? UploadFailuresNull
		{
			get
			{
				// Returns null for DBNull, else the failure count.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["UploadFailures"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.UploadFailures;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["UploadFailures"] =  System.DBNull.Value;
				}
				else
				{
					this.UploadFailures = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// String column with no Null companion. Its DBNull state is reachable only through
		/// GetProperty, SetProperty and IsDBNullValue.
		/// </summary>
		public virtual String UploadFailureDetail
		{
			get
			{
				return this.GetRowValue<String>("UploadFailureDetail");
			}
			set
			{
				this.SetRowValue("UploadFailureDetail", value, false);
			}
		}

		/// <summary>
		/// Integer column written as given, with a Null companion for the unset state.
		/// </summary>
		public virtual Int32 UploadTotal
		{
			get
			{
				return this.GetRowValue<Int32>("UploadTotal");
			}
			set
			{
				this.SetRowValue("UploadTotal", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor UploadTotal (Column is Nullable)
		/// </summary>
		public virtual Int32? UploadTotalNull
		{
			get
			{
				// null for DBNull, otherwise UploadTotal's stored value.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["UploadTotal"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.UploadTotal;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["UploadTotal"] =  System.DBNull.Value;
				}
				else
				{
					this.UploadTotal = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Free-form string column; the class applies no format or validation to it.
		/// </summary>
		public virtual String UploadTableInProgress
		{
			get
			{
				return this.GetRowValue<String>("UploadTableInProgress");
			}
			set
			{
				this.SetRowValue("UploadTableInProgress", value, false);
			}
		}

		/// <summary>
		/// String column, read and written as given. It has no Null companion.
		/// </summary>
		public virtual String LastCopiedObjectInUploadTableInProgress
		{
			get
			{
				return this.GetRowValue<String>("LastCopiedObjectInUploadTableInProgress");
			}
			set
			{
				this.SetRowValue("LastCopiedObjectInUploadTableInProgress", value, false);
			}
		}

		/// <summary>
		/// String column with no restriction on its values in this class.
		/// </summary>
		public virtual String UploadStatus
		{
			get
			{
				return this.GetRowValue<String>("UploadStatus");
			}
			set
			{
				this.SetRowValue("UploadStatus", value, false);
			}
		}

		/// <summary>
		/// Stored as a plain string. No XML parsing or validation happens here, so malformed text
		/// is kept as written.
		/// </summary>
		public virtual String UploadProgressXML
		{
			get
			{
				return this.GetRowValue<String>("UploadProgressXML");
			}
			set
			{
				this.SetRowValue("UploadProgressXML", value, false);
			}
		}

		/// <summary>
		/// Integer column with a Null companion, following the same pattern as the other counters.
		/// </summary>
		public virtual Int32 LastUploadCompletedFailures
		{
			get
			{
				return this.GetRowValue<Int32>("LastUploadCompletedFailures");
			}
			set
			{
				this.SetRowValue("LastUploadCompletedFailures", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor LastUploadCompletedFailures (Column is Nullable)
		/// </summary>
		public virtual Int32? LastUploadCompletedFailuresNull
		{
			get
			{
				// DBNull gives null; otherwise the stored count.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["LastUploadCompletedFailures"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.LastUploadCompletedFailures;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["LastUploadCompletedFailures"] =  System.DBNull.Value;
				}
				else
				{
					this.LastUploadCompletedFailures = value.Value;
				}
				});
			}
		}
		
		/// <summary>
		/// UTC-stored, local-returned date, with MinValue kept as is.
		/// </summary>
		public virtual DateTime LastUploadCompletedDate
		{
			get
			{
				var value = this.GetRowValue<DateTime>("LastUploadCompletedDate");
				
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				this.SetRowValue("LastUploadCompletedDate",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime());
			}
		}
		/// <summary>
		/// Represents Property Accessor LastUploadCompletedDate (Column is Nullable)
		/// </summary>
		public virtual DateTime? LastUploadCompletedDateNull
		{
			get
			{
				// null for DBNull, else LastUploadCompletedDate in local time.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["LastUploadCompletedDate"];
				
				if (value == System.DBNull.Value)
					return (DateTime?) null;

				return this.LastUploadCompletedDate;
				});
			}
			set
			{
				// null clears the column; any other value is stored as UTC through the plain
				// setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["LastUploadCompletedDate"] =  System.DBNull.Value;
				}
				else
				{
					this.LastUploadCompletedDate = value.Value;
				}
				});
			}
		}
		
		/// <summary>
		/// Start of the download side, which mirrors the upload columns one for one, with the same
		/// date conversion.
		/// </summary>
		public virtual DateTime DownloadStartAt
		{
			get
			{
				var value = this.GetRowValue<DateTime>("DownloadStartAt");
				
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				this.SetRowValue("DownloadStartAt",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime());
			}
		}
		/// <summary>
		/// Represents Property Accessor DownloadStartAt (Column is Nullable)
		/// </summary>
		public virtual DateTime? DownloadStartAtNull
		{
			get
			{
				// Returns null for DBNull, else DownloadStartAt in local time.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["DownloadStartAt"];
				
				if (value == System.DBNull.Value)
					return (DateTime?) null;

				return this.DownloadStartAt;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["DownloadStartAt"] =  System.DBNull.Value;
				}
				else
				{
					this.DownloadStartAt = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Integer column written as given. PatientsToDownloadNull covers the unset state.
		/// </summary>
		public virtual Int32 PatientsToDownload
		{
			get
			{
				return this.GetRowValue<Int32>("PatientsToDownload");
			}
			set
			{
				this.SetRowValue("PatientsToDownload", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor PatientsToDownload (Column is Nullable)
		/// </summary>
		public virtual Int32? PatientsToDownloadNull
		{
			get
			{
				// DBNull gives null; otherwise the stored count.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["PatientsToDownload"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.PatientsToDownload;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["PatientsToDownload"] =  System.DBNull.Value;
				}
				else
				{
					this.PatientsToDownload = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Integer column following the same pattern as MessagesToUpload.
		/// </summary>
		public virtual Int32 MessagesToDownload
		{
			get
			{
				return this.GetRowValue<Int32>("MessagesToDownload");
			}
			set
			{
				this.SetRowValue("MessagesToDownload", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor MessagesToDownload (Column is Nullable)
		/// </summary>
		public virtual Int32? MessagesToDownloadNull
		{
			get
			{
				// null for DBNull, else the stored count.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["MessagesToDownload"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.MessagesToDownload;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["MessagesToDownload"] =  System.DBNull.Value;
				}
				else
				{
					this.MessagesToDownload = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Integer column with a Null companion.
		/// </summary>
		public virtual Int32 DownloadPending
		{
			get
			{
				return this.GetRowValue<Int32>("DownloadPending");
			}
			set
			{
				this.SetRowValue("DownloadPending", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor DownloadPending (Column is Nullable)
		/// </summary>
		public virtual Int32? DownloadPendingNull
		{
			get
			{
				// DBNull gives null; otherwise the stored value.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["DownloadPending"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.DownloadPending;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["DownloadPending"] =  System.DBNull.Value;
				}
				else
				{
					this.DownloadPending = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Integer count column; DownloadFailureDetail is kept separately.
		/// </summary>
		public virtual Int32 DownloadFailures
		{
			get
			{
				return this.GetRowValue<Int32>("DownloadFailures");
			}
			set
			{
				this.SetRowValue("DownloadFailures", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor DownloadFailures (Column is Nullable)
		/// </summary>
		public virtual Int32? DownloadFailuresNull
		{
			get
			{
				// null for DBNull, else the stored failure count.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["DownloadFailures"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.DownloadFailures;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["DownloadFailures"] =  System.DBNull.Value;
				}
				else
				{
					this.DownloadFailures = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// String column with no Null companion; use IsDBNullValue to detect DBNull.
		/// </summary>
		public virtual String DownloadFailureDetail
		{
			get
			{
				return this.GetRowValue<String>("DownloadFailureDetail");
			}
			set
			{
				this.SetRowValue("DownloadFailureDetail", value, false);
			}
		}

		/// <summary>
		/// Integer column with a Null companion.
		/// </summary>
		public virtual Int32 DownloadTotal
		{
			get
			{
				return this.GetRowValue<Int32>("DownloadTotal");
			}
			set
			{
				this.SetRowValue("DownloadTotal", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor DownloadTotal (Column is Nullable)
		/// </summary>
		public virtual Int32? DownloadTotalNull
		{
			get
			{
				// DBNull gives null; otherwise the stored total.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["DownloadTotal"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.DownloadTotal;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["DownloadTotal"] =  System.DBNull.Value;
				}
				else
				{
					this.DownloadTotal = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// String column, read and written unchanged.
		/// </summary>
		public virtual String DownloadTableInProgress
		{
			get
			{
				return this.GetRowValue<String>("DownloadTableInProgress");
			}
			set
			{
				this.SetRowValue("DownloadTableInProgress", value, false);
			}
		}

		/// <summary>
		/// String column, with no Null companion.
		/// </summary>
		public virtual String LastCopiedObjectInDownloadTableInProgress
		{
			get
			{
				return this.GetRowValue<String>("LastCopiedObjectInDownloadTableInProgress");
			}
			set
			{
				this.SetRowValue("LastCopiedObjectInDownloadTableInProgress", value, false);
			}
		}

		/// <summary>
		/// String column whose values are not checked here.
		/// </summary>
		public virtual String DownloadStatus
		{
			get
			{
				return this.GetRowValue<String>("DownloadStatus");
			}
			set
			{
				this.SetRowValue("DownloadStatus", value, false);
			}
		}

		/// <summary>
		/// Plain string holding XML text; it is not parsed in this class.
		/// </summary>
		public virtual String DownloadProgressXML
		{
			get
			{
				return this.GetRowValue<String>("DownloadProgressXML");
			}
			set
			{
				this.SetRowValue("DownloadProgressXML", value, false);
			}
		}

		/// <summary>
		/// Integer column with a Null companion, following the other counters.
		/// </summary>
		public virtual Int32 LastDownloadCompletedFailures
		{
			get
			{
				return this.GetRowValue<Int32>("LastDownloadCompletedFailures");
			}
			set
			{
				this.SetRowValue("LastDownloadCompletedFailures", value, false);
			}
		}
		/// <summary>
		/// Represents Property Accessor LastDownloadCompletedFailures (Column is Nullable)
		/// </summary>
		public virtual Int32? LastDownloadCompletedFailuresNull
		{
			get
			{
				// null for DBNull, else the stored count.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["LastDownloadCompletedFailures"];
				
				if (value == System.DBNull.Value)
					return (Int32?) null;

				return this.LastDownloadCompletedFailures;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["LastDownloadCompletedFailures"] =  System.DBNull.Value;
				}
				else
				{
					this.LastDownloadCompletedFailures = value.Value;
				}
				});
			}
		}
		
		/// <summary>
		/// UTC-stored, local-returned date, with MinValue passed through unchanged.
		/// </summary>
		public virtual DateTime LastDownloadCompletedDate
		{
			get
			{
				var value = this.GetRowValue<DateTime>("LastDownloadCompletedDate");
				
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				this.SetRowValue("LastDownloadCompletedDate",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime());
			}
		}
		/// <summary>
		/// Represents Property Accessor LastDownloadCompletedDate (Column is Nullable)
		/// </summary>
		public virtual DateTime? LastDownloadCompletedDateNull
		{
			get
			{
				// Returns null for DBNull, else LastDownloadCompletedDate in local time.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["LastDownloadCompletedDate"];
				
				if (value == System.DBNull.Value)
					return (DateTime?) null;

				return this.LastDownloadCompletedDate;
				});
			}
			set
			{
				// null writes DBNull; any other value is stored as UTC through the plain setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["LastDownloadCompletedDate"] =  System.DBNull.Value;
				}
				else
				{
					this.LastDownloadCompletedDate = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// String column holding a URI as text. It is not parsed or validated here.
		/// </summary>
		public virtual String MasterServerURI
		{
			get
			{
				return this.GetRowValue<String>("MasterServerURI");
			}
			set
			{
				this.SetRowValue("MasterServerURI", value, false);
			}
		}

		/// <summary>
		/// Stored as text, like MasterServerURI, with no URI checks.
		/// </summary>
		public virtual String CacheServerURI
		{
			get
			{
				return this.GetRowValue<String>("CacheServerURI");
			}
			set
			{
				this.SetRowValue("CacheServerURI", value, false);
			}
		}

		/// <summary>
		/// XML kept as an unparsed string.
		/// </summary>
		public virtual String ServerConfigXML
		{
			get
			{
				return this.GetRowValue<String>("ServerConfigXML");
			}
			set
			{
				this.SetRowValue("ServerConfigXML", value, false);
			}
		}
		
		/// <summary>
		/// Date with the shared UTC/local handling. For example, at UTC+1, a stored 23:30 UTC reads
		/// as 00:30 on the next day.
		/// </summary>
		public virtual DateTime FirstInstallDate
		{
			get
			{
				var value = this.GetRowValue<DateTime>("FirstInstallDate");
				
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				this.SetRowValue("FirstInstallDate",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime());
			}
		}
		/// <summary>
		/// Represents Property Accessor FirstInstallDate (Column is Nullable)
		/// </summary>
		public virtual DateTime? FirstInstallDateNull
		{
			get
			{
				// null for DBNull, else FirstInstallDate in local time.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object value = base.Row["FirstInstallDate"];
				
				if (value == System.DBNull.Value)
					return (DateTime?) null;

				return this.FirstInstallDate;
				});
			}
			set
			{
				// null clears the column; any other value is converted to UTC by the plain setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if(value == null)
				{
					base.Row["FirstInstallDate"] =  System.DBNull.Value;
				}
				else
				{
					this.FirstInstallDate = value.Value;
				}
				});
			}
		}

		/// <summary>
		/// Guid column with no Null companion. GetProperty returns it without a DBNull check, and
		/// SetProperty maps a null to Guid.Empty.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				this.SetRowValue("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// This is the only getter here that passes an extra true to GetRowValue, and its setter
		/// passes true to SetRowValue. It uses the same local/UTC handling as the other dates. The
		/// constructor's UtcNow stamp is stored in the UTC form this getter expects.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				var value = this.GetRowValue<DateTime>("LastModifiedDate", true);
				
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var utcValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				
				this.SetRowValue("LastModifiedDate",  utcValue == DateTime.MinValue ? utcValue : utcValue.ToUniversalTime(), true);
			}
		}
		#endregion

		#region Relation Accessors
		/// <summary>
		/// Follows ReplicationStatusUid to a ListCacheMachine. The key is read under the read lock,
		/// and the lookup runs after that callback has returned. A DBNull key returns null without
		/// any lookup.
		/// </summary>
		public virtual ListCacheMachine ReplicationStatus
		{
			get
			{
				var ReplicationStatusUidValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				return base.Row["ReplicationStatusUid"];
				});
				
				if (ReplicationStatusUidValue == System.DBNull.Value)
					return null;
				
				// Looks up by the type name ListCacheMachine and the raw key object read above,
				// then casts the result to ListCacheMachine.
				return (ListCacheMachine) this.GetRelatedObject("ListCacheMachine", ReplicationStatusUidValue);		
			}
			set
			{
				// Leaves the linking to SetRelatedObject, naming ReplicationStatusUid as this
				// row's column and CacheMachineUid as the related object's column.
				this.SetRelatedObject(value, "ReplicationStatusUid", "CacheMachineUid");
			}
		}
		
		/// <summary>
		/// Also available as a late bound object that will only be resolved in the same context it was fetched from. The object will be resolved when this property is called.
		/// </summary>
		public virtual ListCacheMachine ReplicationStatusPreferred
		{
			// Unlike ReplicationStatus, the key read and the lookup happen inside one read-lock
			// callback. The object comes from the context's GetObjectFromTable with
			// LoadRules.Preferred.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				var ReplicationStatusUidValue = base.Row["ReplicationStatusUid"];
				// A DBNull key returns null before the context is asked for anything.
				if (ReplicationStatusUidValue == System.DBNull.Value)
					return null;
					
				return (ListCacheMachine) Context.GetObjectFromTable<ListCacheMachine>(ReplicationStatusUidValue,
				ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				// Uses the same SetRelatedObject call and column pair as the ReplicationStatus
				// setter.
				this.SetRelatedObject(value, "ReplicationStatusUid", "CacheMachineUid");
			}
		}
		#endregion
		
		#region Base Class Override
		/// <summary>
		/// Name-based DBNull test, run under one read lock. The chain compares propName with each
		/// column name in turn and reads only the matching column. Any other name, including the
		/// relation ReplicationStatus, falls through to false, so false does not prove the name
		/// exists. Comparison is exact: IsDBNullValue("logonAt") returns false even when LogonAt is
		/// DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			return propName == "ReplicationStatusUid" ? base.Row["ReplicationStatusUid"] == System.DBNull.Value :
				propName == "InitialReplicationCompletedDate" ? base.Row["InitialReplicationCompletedDate"] == System.DBNull.Value :
				propName == "LogonAt" ? base.Row["LogonAt"] == System.DBNull.Value :
				propName == "ConnectionStatus" ? base.Row["ConnectionStatus"] == System.DBNull.Value :
				propName == "UploadStartAt" ? base.Row["UploadStartAt"] == System.DBNull.Value :
				propName == "PatientsToUpload" ? base.Row["PatientsToUpload"] == System.DBNull.Value :
				propName == "MessagesToUpload" ? base.Row["MessagesToUpload"] == System.DBNull.Value :
				propName == "UploadPending" ? base.Row["UploadPending"] == System.DBNull.Value :
				propName == "UploadFailures" ? base.Row["UploadFailures"] == System.DBNull.Value :
				propName == "UploadFailureDetail" ? base.Row["UploadFailureDetail"] == System.DBNull.Value :
				propName == "UploadTotal" ? base.Row["UploadTotal"] == System.DBNull.Value :
				propName == "UploadTableInProgress" ? base.Row["UploadTableInProgress"] == System.DBNull.Value :
				propName == "LastCopiedObjectInUploadTableInProgress" ? base.Row["LastCopiedObjectInUploadTableInProgress"] == System.DBNull.Value :
				propName == "UploadStatus" ? base.Row["UploadStatus"] == System.DBNull.Value :
				propName == "UploadProgressXML" ? base.Row["UploadProgressXML"] == System.DBNull.Value :
				propName == "LastUploadCompletedFailures" ? base.Row["LastUploadCompletedFailures"] == System.DBNull.Value :
				propName == "LastUploadCompletedDate" ? base.Row["LastUploadCompletedDate"] == System.DBNull.Value :
				propName == "DownloadStartAt" ? base.Row["DownloadStartAt"] == System.DBNull.Value :
				propName == "PatientsToDownload" ? base.Row["PatientsToDownload"] == System.DBNull.Value :
				propName == "MessagesToDownload" ? base.Row["MessagesToDownload"] == System.DBNull.Value :
				propName == "DownloadPending" ? base.Row["DownloadPending"] == System.DBNull.Value :
				propName == "DownloadFailures" ? base.Row["DownloadFailures"] == System.DBNull.Value :
				propName == "DownloadFailureDetail" ? base.Row["DownloadFailureDetail"] == System.DBNull.Value :
				propName == "DownloadTotal" ? base.Row["DownloadTotal"] == System.DBNull.Value :
				propName == "DownloadTableInProgress" ? base.Row["DownloadTableInProgress"] == System.DBNull.Value :
				propName == "LastCopiedObjectInDownloadTableInProgress" ? base.Row["LastCopiedObjectInDownloadTableInProgress"] == System.DBNull.Value :
				propName == "DownloadStatus" ? base.Row["DownloadStatus"] == System.DBNull.Value :
				propName == "DownloadProgressXML" ? base.Row["DownloadProgressXML"] == System.DBNull.Value :
				propName == "LastDownloadCompletedFailures" ? base.Row["LastDownloadCompletedFailures"] == System.DBNull.Value :
				propName == "LastDownloadCompletedDate" ? base.Row["LastDownloadCompletedDate"] == System.DBNull.Value :
				propName == "MasterServerURI" ? base.Row["MasterServerURI"] == System.DBNull.Value :
				propName == "CacheServerURI" ? base.Row["CacheServerURI"] == System.DBNull.Value :
				propName == "ServerConfigXML" ? base.Row["ServerConfigXML"] == System.DBNull.Value :
				propName == "FirstInstallDate" ? base.Row["FirstInstallDate"] == System.DBNull.Value :
				propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value :
				propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value : false;
			});
		}

		/// <summary>
		/// True once ReplicationStatusUid is anything but DBNull; no other column is checked. A
		/// Guid.Empty value is not DBNull, so it counts as complete too.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return base.Row["ReplicationStatusUid"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Boxed, name-based read. For each column listed here except the two Guid columns, DBNull
		/// returns null before the typed getter is reached. Dates therefore come back in local
		/// time, and numbers as Int32, only when a value is set.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// No DBNull check; the value comes straight from the typed getter.
				case "ReplicationStatusUid":
					return this.ReplicationStatusUid;
				case "InitialReplicationCompletedDate":
					// Example: a DBNull column returns null, while a stored 08:00 UTC returns
					// 08:00 converted to local time and boxed as DateTime.
					if (base.Row["InitialReplicationCompletedDate"] == System.DBNull.Value) return null;
					return this.InitialReplicationCompletedDate;
				case "LogonAt":
					if (base.Row["LogonAt"] == System.DBNull.Value) return null;
					return this.LogonAt;
				case "ConnectionStatus":
					// A DBNull string column gives null here rather than going through
					// GetRowValue<String>.
					if (base.Row["ConnectionStatus"] == System.DBNull.Value) return null;
					return this.ConnectionStatus;
				case "UploadStartAt":
					if (base.Row["UploadStartAt"] == System.DBNull.Value) return null;
					return this.UploadStartAt;
				case "PatientsToUpload":
					// Returns null for DBNull, else the count boxed as Int32.
					if (base.Row["PatientsToUpload"] == System.DBNull.Value) return null;
					return this.PatientsToUpload;
				case "MessagesToUpload":
					if (base.Row["MessagesToUpload"] == System.DBNull.Value) return null;
					return this.MessagesToUpload;
				case "UploadPending":
					if (base.Row["UploadPending"] == System.DBNull.Value) return null;
					return this.UploadPending;
				case "UploadFailures":
					if (base.Row["UploadFailures"] == System.DBNull.Value) return null;
					return this.UploadFailures;
				case "UploadFailureDetail":
					if (base.Row["UploadFailureDetail"] == System.DBNull.Value) return null;
					return this.UploadFailureDetail;
				case "UploadTotal":
					if (base.Row["UploadTotal"] == System.DBNull.Value) return null;
					return this.UploadTotal;
				case "UploadTableInProgress":
					if (base.Row["UploadTableInProgress"] == System.DBNull.Value) return null;
					return this.UploadTableInProgress;
				case "LastCopiedObjectInUploadTableInProgress":
					if (base.Row["LastCopiedObjectInUploadTableInProgress"] == System.DBNull.Value) return null;
					return this.LastCopiedObjectInUploadTableInProgress;
				case "UploadStatus":
					if (base.Row["UploadStatus"] == System.DBNull.Value) return null;
					return this.UploadStatus;
				case "UploadProgressXML":
					if (base.Row["UploadProgressXML"] == System.DBNull.Value) return null;
					return this.UploadProgressXML;
				case "LastUploadCompletedFailures":
					if (base.Row["LastUploadCompletedFailures"] == System.DBNull.Value) return null;
					return this.LastUploadCompletedFailures;
				case "LastUploadCompletedDate":
					if (base.Row["LastUploadCompletedDate"] == System.DBNull.Value) return null;
					return this.LastUploadCompletedDate;
				case "DownloadStartAt":
					if (base.Row["DownloadStartAt"] == System.DBNull.Value) return null;
					return this.DownloadStartAt;
				case "PatientsToDownload":
					if (base.Row["PatientsToDownload"] == System.DBNull.Value) return null;
					return this.PatientsToDownload;
				case "MessagesToDownload":
					if (base.Row["MessagesToDownload"] == System.DBNull.Value) return null;
					return this.MessagesToDownload;
				case "DownloadPending":
					if (base.Row["DownloadPending"] == System.DBNull.Value) return null;
					return this.DownloadPending;
				case "DownloadFailures":
					if (base.Row["DownloadFailures"] == System.DBNull.Value) return null;
					return this.DownloadFailures;
				case "DownloadFailureDetail":
					if (base.Row["DownloadFailureDetail"] == System.DBNull.Value) return null;
					return this.DownloadFailureDetail;
				case "DownloadTotal":
					if (base.Row["DownloadTotal"] == System.DBNull.Value) return null;
					return this.DownloadTotal;
				case "DownloadTableInProgress":
					if (base.Row["DownloadTableInProgress"] == System.DBNull.Value) return null;
					return this.DownloadTableInProgress;
				case "LastCopiedObjectInDownloadTableInProgress":
					if (base.Row["LastCopiedObjectInDownloadTableInProgress"] == System.DBNull.Value) return null;
					return this.LastCopiedObjectInDownloadTableInProgress;
				case "DownloadStatus":
					if (base.Row["DownloadStatus"] == System.DBNull.Value) return null;
					return this.DownloadStatus;
				case "DownloadProgressXML":
					if (base.Row["DownloadProgressXML"] == System.DBNull.Value) return null;
					return this.DownloadProgressXML;
				case "LastDownloadCompletedFailures":
					if (base.Row["LastDownloadCompletedFailures"] == System.DBNull.Value) return null;
					return this.LastDownloadCompletedFailures;
				case "LastDownloadCompletedDate":
					if (base.Row["LastDownloadCompletedDate"] == System.DBNull.Value) return null;
					return this.LastDownloadCompletedDate;
				case "MasterServerURI":
					if (base.Row["MasterServerURI"] == System.DBNull.Value) return null;
					return this.MasterServerURI;
				case "CacheServerURI":
					if (base.Row["CacheServerURI"] == System.DBNull.Value) return null;
					return this.CacheServerURI;
				case "ServerConfigXML":
					if (base.Row["ServerConfigXML"] == System.DBNull.Value) return null;
					return this.ServerConfigXML;
				case "FirstInstallDate":
					if (base.Row["FirstInstallDate"] == System.DBNull.Value) return null;
					// Dates come back through the typed getter, so MinValue remains MinValue and
					// every other value is converted to local time.
					return this.FirstInstallDate;
				// Read without a DBNull check, like ReplicationStatusUid.
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return this.LastModifiedDate;
				// A relation rather than a column. It resolves through the ReplicationStatus
				// accessor, which returns null for a DBNull key.
				case "ReplicationStatus":
					return this.ReplicationStatus;

				// Names not matched above are passed to the base class implementation.
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Name-based write, the counterpart of GetProperty. null clears a nullable column to
		/// DBNull under the write lock. Any other value is converted with Convert.ChangeType to the
		/// column's type and passed to the typed setter, so dates still get the UTC conversion.
		/// SetProperty("UploadTotal", "250") stores 250, while a string that does not parse as
		/// Int32 throws before anything is written.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ReplicationStatusUid":
					// Guid columns are not cleared to DBNull here; null becomes Guid.Empty.
					// ChangeType hands back a value that is already a Guid, so the value must
					// already be a Guid for this case to succeed.
					this.ReplicationStatusUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "InitialReplicationCompletedDate":
					// The null branch writes DBNull itself instead of calling
					// InitialReplicationCompletedDate, whose setter has no null form.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["InitialReplicationCompletedDate"] = DBNull.Value); return; }
					// Accepts anything ChangeType can turn into a DateTime, such as a DateTime or
					// a date string parsed with the current culture. The result then goes through
					// the UTC conversion.
					this.InitialReplicationCompletedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LogonAt":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LogonAt"] = DBNull.Value); return; }
					this.LogonAt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "ConnectionStatus":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ConnectionStatus"] = DBNull.Value); return; }
					// ChangeType to String turns any IConvertible value into text, so the number 3
					// is stored as "3".
					this.ConnectionStatus = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "UploadStartAt":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadStartAt"] = DBNull.Value); return; }
					this.UploadStartAt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "PatientsToUpload":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PatientsToUpload"] = DBNull.Value); return; }
					// Example: a long 12 and the string "12" both become Int32 12. A value outside
					// the Int32 range makes ChangeType throw OverflowException.
					this.PatientsToUpload = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "MessagesToUpload":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MessagesToUpload"] = DBNull.Value); return; }
					this.MessagesToUpload = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "UploadPending":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadPending"] = DBNull.Value); return; }
					this.UploadPending = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "UploadFailures":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadFailures"] = DBNull.Value); return; }
					this.UploadFailures = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "UploadFailureDetail":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadFailureDetail"] = DBNull.Value); return; }
					// Same string conversion as ConnectionStatus; null clears the column to
					// DBNull.
					this.UploadFailureDetail = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "UploadTotal":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadTotal"] = DBNull.Value); return; }
					this.UploadTotal = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "UploadTableInProgress":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadTableInProgress"] = DBNull.Value); return; }
					this.UploadTableInProgress = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "LastCopiedObjectInUploadTableInProgress":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastCopiedObjectInUploadTableInProgress"] = DBNull.Value); return; }
					this.LastCopiedObjectInUploadTableInProgress = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "UploadStatus":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadStatus"] = DBNull.Value); return; }
					this.UploadStatus = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "UploadProgressXML":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UploadProgressXML"] = DBNull.Value); return; }
					this.UploadProgressXML = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "LastUploadCompletedFailures":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastUploadCompletedFailures"] = DBNull.Value); return; }
					this.LastUploadCompletedFailures = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "LastUploadCompletedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastUploadCompletedDate"] = DBNull.Value); return; }
					// The DateTime result is stored as UTC by the typed setter, just as in a
					// direct assignment.
					this.LastUploadCompletedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "DownloadStartAt":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadStartAt"] = DBNull.Value); return; }
					this.DownloadStartAt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "PatientsToDownload":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PatientsToDownload"] = DBNull.Value); return; }
					this.PatientsToDownload = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "MessagesToDownload":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MessagesToDownload"] = DBNull.Value); return; }
					this.MessagesToDownload = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "DownloadPending":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadPending"] = DBNull.Value); return; }
					this.DownloadPending = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "DownloadFailures":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadFailures"] = DBNull.Value); return; }
					this.DownloadFailures = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "DownloadFailureDetail":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadFailureDetail"] = DBNull.Value); return; }
					this.DownloadFailureDetail = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "DownloadTotal":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadTotal"] = DBNull.Value); return; }
					this.DownloadTotal = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "DownloadTableInProgress":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadTableInProgress"] = DBNull.Value); return; }
					this.DownloadTableInProgress = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "LastCopiedObjectInDownloadTableInProgress":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastCopiedObjectInDownloadTableInProgress"] = DBNull.Value); return; }
					this.LastCopiedObjectInDownloadTableInProgress = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "DownloadStatus":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadStatus"] = DBNull.Value); return; }
					this.DownloadStatus = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "DownloadProgressXML":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["DownloadProgressXML"] = DBNull.Value); return; }
					this.DownloadProgressXML = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "LastDownloadCompletedFailures":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastDownloadCompletedFailures"] = DBNull.Value); return; }
					this.LastDownloadCompletedFailures = (Int32) Convert.ChangeType(value, typeof(Int32));
					return;
				case "LastDownloadCompletedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastDownloadCompletedDate"] = DBNull.Value); return; }
					// The null branch clears the column; any other value is parsed as a date and
					// stored as UTC.
					this.LastDownloadCompletedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "MasterServerURI":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["MasterServerURI"] = DBNull.Value); return; }
					this.MasterServerURI = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "CacheServerURI":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CacheServerURI"] = DBNull.Value); return; }
					this.CacheServerURI = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "ServerConfigXML":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ServerConfigXML"] = DBNull.Value); return; }
					this.ServerConfigXML = (String) Convert.ChangeType(value, typeof(String));
					return;
				case "FirstInstallDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["FirstInstallDate"] = DBNull.Value); return; }
					// The value is converted to DateTime, then stored as UTC unless it is
					// MinValue.
					this.FirstInstallDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					// null becomes Guid.Empty, as for ReplicationStatusUid.
					this.LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "LastModifiedDate":
					// LastModifiedDate can be cleared to DBNull here even though it has no Null
					// companion. The constructor's stamp fills it only when a new row is created.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value); return; }
					this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;

				// Names not handled above, including the relation ReplicationStatus, are passed to
				// the base class.
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
		
		#endregion
	}
}
