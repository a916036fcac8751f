namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	#region ViewCacheMachineBase Entity
	/// <summary>
	/// Entity Base for the underlying table ViewCacheMachine as defined in the metadata.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCacheMachineBase: EntityObject<ViewCacheMachine>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewCacheMachineBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityBaseConstructor.Text
			bool b = IsCreated; // This prevents an unused variable warning. We should leave it an optimization since it results in a dummy read.
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityBaseConstructor.Text
		}
		/// <summary>
		/// Gets the strongly typed value of the CacheMachineUid column.
		/// </summary>
		public virtual Guid CacheMachineUid
		{
			// The key column. The false argument here differs from the true passed for Inactive,
			// Name and ReplicationMode, which are the other required columns in IsComplete.
			get { return GetRowValue<Guid>("CacheMachineUid", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the Inactive column.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}
		/// <summary>
		/// Gets the strongly typed value of the ExternalID column.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the Name column.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}
		/// <summary>
		/// Gets the strongly typed value of the URL column.
		/// </summary>
		public virtual string URL
		{
			get { return GetRowValue<string>("URL", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the Notes column.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the PatientCount column.
		/// </summary>
		public virtual int PatientCount
		{
			get { return GetRowValue<int>("PatientCount", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the PatientCount column that takes nulls into account.
		/// </summary>
		public virtual int? PatientCountNull
		{
			get
			{
				// The value starts as null and is only overwritten when the column holds data. A
				// DBNull column therefore returns null, not 0, so a zero count stays distinct from
				// a missing one.
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["PatientCount"];
					if (DBNull.Value != v)
					{
						value = PatientCount;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the ProviderCount column.
		/// </summary>
		public virtual int ProviderCount
		{
			get { return GetRowValue<int>("ProviderCount", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the ProviderCount column that takes nulls into account.
		/// </summary>
		public virtual int? ProviderCountNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["ProviderCount"];
					if (DBNull.Value != v)
					{
						value = ProviderCount;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the Providers column.
		/// </summary>
		public virtual string Providers
		{
			get { return GetRowValue<string>("Providers", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UserCount column.
		/// </summary>
		public virtual int UserCount
		{
			get { return GetRowValue<int>("UserCount", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UserCount column that takes nulls into account.
		/// </summary>
		public virtual int? UserCountNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["UserCount"];
					if (DBNull.Value != v)
					{
						value = UserCount;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the Users column.
		/// </summary>
		public virtual string Users
		{
			get { return GetRowValue<string>("Users", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the FinancialCenterCount column.
		/// </summary>
		public virtual int FinancialCenterCount
		{
			get { return GetRowValue<int>("FinancialCenterCount", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the FinancialCenterCount column that takes nulls into account.
		/// </summary>
		public virtual int? FinancialCenterCountNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["FinancialCenterCount"];
					if (DBNull.Value != v)
					{
						value = FinancialCenterCount;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the PendingInQueue column.
		/// </summary>
		public virtual int PendingInQueue
		{
			get { return GetRowValue<int>("PendingInQueue", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the PendingInQueue column that takes nulls into account.
		/// </summary>
		public virtual int? PendingInQueueNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["PendingInQueue"];
					if (DBNull.Value != v)
					{
						value = PendingInQueue;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the FailuresInQueue column.
		/// </summary>
		public virtual int FailuresInQueue
		{
			get { return GetRowValue<int>("FailuresInQueue", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the FailuresInQueue column that takes nulls into account.
		/// </summary>
		public virtual int? FailuresInQueueNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["FailuresInQueue"];
					if (DBNull.Value != v)
					{
						value = FailuresInQueue;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the TotalInQueue column.
		/// </summary>
		public virtual int TotalInQueue
		{
			get { return GetRowValue<int>("TotalInQueue", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the TotalInQueue column that takes nulls into account.
		/// </summary>
		public virtual int? TotalInQueueNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["TotalInQueue"];
					if (DBNull.Value != v)
					{
						value = TotalInQueue;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the ReplicationMode column.
		/// </summary>
		public virtual ReplicationModes ReplicationMode
		{
			// This reads the short column as the enum. It is one of the required columns checked
			// by IsComplete.
			get { return GetRowValue<ReplicationModes>("ReplicationMode", true); }
		}
		/// <summary>
		/// Gets the strongly typed value of the Status column.
		/// </summary>
		public virtual string Status
		{
			get { return GetRowValue<string>("Status", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the LogonAt column.
		/// </summary>
		public virtual DateTime LogonAt
		{
			// DateTime.MinValue is passed through unchanged so that it stays a recognisable "no
			// value" result. Any other value goes through ToLocalTime, which treats a value of
			// unspecified kind as UTC. A stored 10:00 therefore reads as 11:00 at UTC+1.
			// Converting MinValue in a zone west of UTC would clamp it, and east of UTC would
			// shift it off the sentinel.
			get { var t = GetRowValue<DateTime>("LogonAt", false); return t == DateTime.MinValue ? t : t.ToLocalTime(); }
		}
		/// <summary>
		/// Gets the strongly typed value of the LogonAt column that takes nulls into account.
		/// </summary>
		public virtual DateTime? LogonAtNull
		{
			// This returns null when the column holds DBNull. Otherwise it returns the same
			// local-time value as LogonAt. Use this instead of LogonAt when a missing logon must
			// be told apart from DateTime.MinValue.
			get
			{
				var value = (DateTime?) null;
				// The check and the read run under the table's read lock, so the DBNull test and
				// the value read see the same row state.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					// The raw column is tested for DBNull before the typed getter is called. This
					// way a null column yields null and never reaches GetRowValue's conversion.
					object v = Row["LogonAt"];
					if (DBNull.Value != v)
					{
						value = LogonAt;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the ConnectionStatus column.
		/// </summary>
		public virtual string ConnectionStatus
		{
			get { return GetRowValue<string>("ConnectionStatus", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadStartAt column.
		/// </summary>
		public virtual DateTime UploadStartAt
		{
			// MinValue is kept as is and everything else is converted to local time, the same rule
			// as LogonAt. Callers comparing upload start times must compare like with like: both
			// local, or both from the Null variant.
			get { var t = GetRowValue<DateTime>("UploadStartAt", false); return t == DateTime.MinValue ? t : t.ToLocalTime(); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadStartAt column that takes nulls into account.
		/// </summary>
		public virtual DateTime? UploadStartAtNull
		{
			get
			{
				var value = (DateTime?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["UploadStartAt"];
					if (DBNull.Value != v)
					{
						value = UploadStartAt;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadFailures column.
		/// </summary>
		public virtual int UploadFailures
		{
			get { return GetRowValue<int>("UploadFailures", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadFailures column that takes nulls into account.
		/// </summary>
		public virtual int? UploadFailuresNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["UploadFailures"];
					if (DBNull.Value != v)
					{
						value = UploadFailures;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadPending column.
		/// </summary>
		public virtual int UploadPending
		{
			get { return GetRowValue<int>("UploadPending", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadPending column that takes nulls into account.
		/// </summary>
		public virtual int? UploadPendingNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["UploadPending"];
					if (DBNull.Value != v)
					{
						value = UploadPending;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadTotal column.
		/// </summary>
		public virtual int UploadTotal
		{
			get { return GetRowValue<int>("UploadTotal", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadTotal column that takes nulls into account.
		/// </summary>
		public virtual int? UploadTotalNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["UploadTotal"];
					if (DBNull.Value != v)
					{
						value = UploadTotal;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadTableInProgress column.
		/// </summary>
		public virtual string UploadTableInProgress
		{
			get { return GetRowValue<string>("UploadTableInProgress", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadStatus column.
		/// </summary>
		public virtual string UploadStatus
		{
			get { return GetRowValue<string>("UploadStatus", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the LastUploadCompletedDate column.
		/// </summary>
		public virtual DateTime LastUploadCompletedDate
		{
			// The completion time is shifted to local time except for the MinValue sentinel. Keep
			// this rule in step with LastUploadCompletedDateNull, which calls this getter.
			get { var t = GetRowValue<DateTime>("LastUploadCompletedDate", false); return t == DateTime.MinValue ? t : t.ToLocalTime(); }
		}
		/// <summary>
		/// Gets the strongly typed value of the LastUploadCompletedDate column that takes nulls into account.
		/// </summary>
		public virtual DateTime? LastUploadCompletedDateNull
		{
			get
			{
				var value = (DateTime?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["LastUploadCompletedDate"];
					if (DBNull.Value != v)
					{
						value = LastUploadCompletedDate;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the LastCopiedObjectInUploadTableInProgress column.
		/// </summary>
		public virtual string LastCopiedObjectInUploadTableInProgress
		{
			get { return GetRowValue<string>("LastCopiedObjectInUploadTableInProgress", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the UploadFailureDetail column.
		/// </summary>
		public virtual string UploadFailureDetail
		{
			get { return GetRowValue<string>("UploadFailureDetail", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadStartAt column.
		/// </summary>
		public virtual DateTime DownloadStartAt
		{
			// The same local-time rule as the other date columns: MinValue passes through and any
			// other value is read as UTC and converted.
			get { var t = GetRowValue<DateTime>("DownloadStartAt", false); return t == DateTime.MinValue ? t : t.ToLocalTime(); }
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadStartAt column that takes nulls into account.
		/// </summary>
		public virtual DateTime? DownloadStartAtNull
		{
			get
			{
				var value = (DateTime?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["DownloadStartAt"];
					if (DBNull.Value != v)
					{
						value = DownloadStartAt;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadFailures column.
		/// </summary>
		public virtual int DownloadFailures
		{
			get { return GetRowValue<int>("DownloadFailures", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadFailures column that takes nulls into account.
		/// </summary>
		public virtual int? DownloadFailuresNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["DownloadFailures"];
					if (DBNull.Value != v)
					{
						value = DownloadFailures;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadPending column.
		/// </summary>
		public virtual int DownloadPending
		{
			get { return GetRowValue<int>("DownloadPending", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadPending column that takes nulls into account.
		/// </summary>
		public virtual int? DownloadPendingNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["DownloadPending"];
					if (DBNull.Value != v)
					{
						value = DownloadPending;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadTotal column.
		/// </summary>
		public virtual int DownloadTotal
		{
			get { return GetRowValue<int>("DownloadTotal", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadTotal column that takes nulls into account.
		/// </summary>
		public virtual int? DownloadTotalNull
		{
			get
			{
				var value = (int?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["DownloadTotal"];
					if (DBNull.Value != v)
					{
						value = DownloadTotal;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadTableInProgress column.
		/// </summary>
		public virtual string DownloadTableInProgress
		{
			get { return GetRowValue<string>("DownloadTableInProgress", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadStatus column.
		/// </summary>
		public virtual string DownloadStatus
		{
			get { return GetRowValue<string>("DownloadStatus", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the LastDownloadCompletedDate column.
		/// </summary>
		public virtual DateTime LastDownloadCompletedDate
		{
			// The same local-time rule as the other date columns. LastDownloadCompletedDateNull
			// depends on it.
			get { var t = GetRowValue<DateTime>("LastDownloadCompletedDate", false); return t == DateTime.MinValue ? t : t.ToLocalTime(); }
		}
		/// <summary>
		/// Gets the strongly typed value of the LastDownloadCompletedDate column that takes nulls into account.
		/// </summary>
		public virtual DateTime? LastDownloadCompletedDateNull
		{
			get
			{
				var value = (DateTime?) null;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["LastDownloadCompletedDate"];
					if (DBNull.Value != v)
					{
						value = LastDownloadCompletedDate;
					}
					return value;
				});
			}
		}
		/// <summary>
		/// Gets the strongly typed value of the LastCopiedObjectInDownloadTableInProgress column.
		/// </summary>
		public virtual string LastCopiedObjectInDownloadTableInProgress
		{
			get { return GetRowValue<string>("LastCopiedObjectInDownloadTableInProgress", false); }
		}
		/// <summary>
		/// Gets the strongly typed value of the DownloadFailureDetail column.
		/// </summary>
		public virtual string DownloadFailureDetail
		{
			get { return GetRowValue<string>("DownloadFailureDetail", false); }
		}
        /// <summary>
		/// Constant values of field ReplicationMode in table ViewCacheMachine.
		/// </summary>
		public enum ReplicationModes : short
		{
			/// <summary>
			/// A stored 0 maps here. An unmatched number still casts to the enum type without
			/// failing, so callers should not assume the value is always one of these three.
			/// </summary>
			Normal = 0,
			Pause = 1,
			UploadOnly = 2,
		}
		/// <summary>
		/// Returns true if the column propName is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// This answers whether a named column is DBNull, under the table's read lock. Any name
			// not listed returns false rather than throwing, so a misspelled name reads as "has a
			// value".
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "CacheMachineUid": return Row["CacheMachineUid"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "URL": return Row["URL"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "PatientCount": return Row["PatientCount"] == DBNull.Value;
					case "ProviderCount": return Row["ProviderCount"] == DBNull.Value;
					case "Providers": return Row["Providers"] == DBNull.Value;
					case "UserCount": return Row["UserCount"] == DBNull.Value;
					case "Users": return Row["Users"] == DBNull.Value;
					case "FinancialCenterCount": return Row["FinancialCenterCount"] == DBNull.Value;
					case "PendingInQueue": return Row["PendingInQueue"] == DBNull.Value;
					case "FailuresInQueue": return Row["FailuresInQueue"] == DBNull.Value;
					case "TotalInQueue": return Row["TotalInQueue"] == DBNull.Value;
					case "ReplicationMode": return Row["ReplicationMode"] == DBNull.Value;
					case "Status": return Row["Status"] == DBNull.Value;
					case "LogonAt": return Row["LogonAt"] == DBNull.Value;
					case "ConnectionStatus": return Row["ConnectionStatus"] == DBNull.Value;
					case "UploadStartAt": return Row["UploadStartAt"] == DBNull.Value;
					case "UploadFailures": return Row["UploadFailures"] == DBNull.Value;
					case "UploadPending": return Row["UploadPending"] == DBNull.Value;
					case "UploadTotal": return Row["UploadTotal"] == DBNull.Value;
					case "UploadTableInProgress": return Row["UploadTableInProgress"] == DBNull.Value;
					case "UploadStatus": return Row["UploadStatus"] == DBNull.Value;
					case "LastUploadCompletedDate": return Row["LastUploadCompletedDate"] == DBNull.Value;
					case "LastCopiedObjectInUploadTableInProgress": return Row["LastCopiedObjectInUploadTableInProgress"] == DBNull.Value;
					case "UploadFailureDetail": return Row["UploadFailureDetail"] == DBNull.Value;
					case "DownloadStartAt": return Row["DownloadStartAt"] == DBNull.Value;
					case "DownloadFailures": return Row["DownloadFailures"] == DBNull.Value;
					case "DownloadPending": return Row["DownloadPending"] == DBNull.Value;
					case "DownloadTotal": return Row["DownloadTotal"] == DBNull.Value;
					case "DownloadTableInProgress": return Row["DownloadTableInProgress"] == DBNull.Value;
					case "DownloadStatus": return Row["DownloadStatus"] == DBNull.Value;
					case "LastDownloadCompletedDate": return Row["LastDownloadCompletedDate"] == DBNull.Value;
					case "LastCopiedObjectInDownloadTableInProgress": return Row["LastCopiedObjectInDownloadTableInProgress"] == DBNull.Value;
					case "DownloadFailureDetail": return Row["DownloadFailureDetail"] == DBNull.Value;
					// Unknown property names fall here and report not-null. Add a case whenever a
					// column is added, or IsDBNullValue will silently give the wrong answer for
					// it.
					default:
						return false;
				}
			});
		}
		/// <summary>
		/// Returns true if all the required columns of the entity are not DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only these four columns count as required. Every other column may be DBNull and
				// the entity is still complete. Adding a required column means adding it to this
				// chain.
				return
					Row["CacheMachineUid"] != DBNull.Value
					&& Row["Inactive"] != DBNull.Value
					&& Row["Name"] != DBNull.Value
					&& Row["ReplicationMode"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// This returns a boxed value for a named column, or null when that column is DBNull.
			// Names not listed here are passed to the base class.
			switch (propName)
			{
				// CacheMachineUid is returned without a DBNull check, unlike every other column.
				// It is the key used by FindObject and ReplaceObject.
				case "CacheMachineUid": return CacheMachineUid;
				// The (object)null cast gives both branches of the conditional a common type.
				// Without it a bool and null could not be combined. The same pattern appears on
				// every line below.
				case "Inactive": return Row["Inactive"] != DBNull.Value ? Inactive : (object)null;
				case "ExternalID": return Row["ExternalID"] != DBNull.Value ? ExternalID : (object)null;
				case "Name": return Row["Name"] != DBNull.Value ? Name : (object)null;
				case "URL": return Row["URL"] != DBNull.Value ? URL : (object)null;
				case "Notes": return Row["Notes"] != DBNull.Value ? Notes : (object)null;
				case "PatientCount": return Row["PatientCount"] != DBNull.Value ? PatientCount : (object)null;
				case "ProviderCount": return Row["ProviderCount"] != DBNull.Value ? ProviderCount : (object)null;
				case "Providers": return Row["Providers"] != DBNull.Value ? Providers : (object)null;
				case "UserCount": return Row["UserCount"] != DBNull.Value ? UserCount : (object)null;
				case "Users": return Row["Users"] != DBNull.Value ? Users : (object)null;
				case "FinancialCenterCount": return Row["FinancialCenterCount"] != DBNull.Value ? FinancialCenterCount : (object)null;
				case "PendingInQueue": return Row["PendingInQueue"] != DBNull.Value ? PendingInQueue : (object)null;
				case "FailuresInQueue": return Row["FailuresInQueue"] != DBNull.Value ? FailuresInQueue : (object)null;
				case "TotalInQueue": return Row["TotalInQueue"] != DBNull.Value ? TotalInQueue : (object)null;
				// When present, the enum is boxed as ReplicationModes, not as short. Consumers
				// must unbox to the enum type.
				case "ReplicationMode": return Row["ReplicationMode"] != DBNull.Value ? ReplicationMode : (object)null;
				case "Status": return Row["Status"] != DBNull.Value ? Status : (object)null;
				// A date returned here is already converted to local time by the LogonAt getter.
				// DBNull gives null, never MinValue.
				case "LogonAt": return Row["LogonAt"] != DBNull.Value ? LogonAt : (object)null;
				case "ConnectionStatus": return Row["ConnectionStatus"] != DBNull.Value ? ConnectionStatus : (object)null;
				case "UploadStartAt": return Row["UploadStartAt"] != DBNull.Value ? UploadStartAt : (object)null;
				case "UploadFailures": return Row["UploadFailures"] != DBNull.Value ? UploadFailures : (object)null;
				case "UploadPending": return Row["UploadPending"] != DBNull.Value ? UploadPending : (object)null;
				case "UploadTotal": return Row["UploadTotal"] != DBNull.Value ? UploadTotal : (object)null;
				case "UploadTableInProgress": return Row["UploadTableInProgress"] != DBNull.Value ? UploadTableInProgress : (object)null;
				case "UploadStatus": return Row["UploadStatus"] != DBNull.Value ? UploadStatus : (object)null;
				case "LastUploadCompletedDate": return Row["LastUploadCompletedDate"] != DBNull.Value ? LastUploadCompletedDate : (object)null;
				case "LastCopiedObjectInUploadTableInProgress": return Row["LastCopiedObjectInUploadTableInProgress"] != DBNull.Value ? LastCopiedObjectInUploadTableInProgress : (object)null;
				case "UploadFailureDetail": return Row["UploadFailureDetail"] != DBNull.Value ? UploadFailureDetail : (object)null;
				case "DownloadStartAt": return Row["DownloadStartAt"] != DBNull.Value ? DownloadStartAt : (object)null;
				case "DownloadFailures": return Row["DownloadFailures"] != DBNull.Value ? DownloadFailures : (object)null;
				case "DownloadPending": return Row["DownloadPending"] != DBNull.Value ? DownloadPending : (object)null;
				case "DownloadTotal": return Row["DownloadTotal"] != DBNull.Value ? DownloadTotal : (object)null;
				case "DownloadTableInProgress": return Row["DownloadTableInProgress"] != DBNull.Value ? DownloadTableInProgress : (object)null;
				case "DownloadStatus": return Row["DownloadStatus"] != DBNull.Value ? DownloadStatus : (object)null;
				case "LastDownloadCompletedDate": return Row["LastDownloadCompletedDate"] != DBNull.Value ? LastDownloadCompletedDate : (object)null;
				case "LastCopiedObjectInDownloadTableInProgress": return Row["LastCopiedObjectInDownloadTableInProgress"] != DBNull.Value ? LastCopiedObjectInDownloadTableInProgress : (object)null;
				case "DownloadFailureDetail": return Row["DownloadFailureDetail"] != DBNull.Value ? DownloadFailureDetail : (object)null;
				default:
				   // The fallback to the base class lets properties defined outside this column
				   // list still resolve by name.
				   return base.GetProperty(propName);
			}
		}

	}
	#endregion

	#region ViewCacheMachineRelation Entity Relations Class
	/// <summary>
	/// Entity Relation Base for the underlying table ViewCacheMachine as defined in the metadata.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCacheMachineRelation: ObjectRelationBase<ViewCacheMachine>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewCacheMachineRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ViewCacheMachineRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a list of <see cref="ViewCacheMachine"/> objects of which are read-only.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> GetReadOnlyList()
		{
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
			IEntityObjectList<ViewCacheMachine> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCacheMachine>();
				// The relation's entities are copied into a new list that is made read-only. The
				// relation itself is not changed, and callers cannot add or remove through the
				// returned list.
				CopyToListAndMakeReadOnly(list);
				return list;
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
		}
		/// <summary>
		/// Copies all the <see cref="ViewCacheMachine"/> objects of the current relation to <paramref name="list"/> and sorts them based on the propertyname.  The copied collection is sorted using the dir provided.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> GetSortedList(string propName, SortDirection dir)
		{
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
			IEntityObjectList<ViewCacheMachine> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCacheMachine>();
				// Entities are copied into a fresh list and then sorted by the named property in
				// the given direction. The relation's own order is left untouched.
				CopyToListAndSort(list, propName, dir);
				return list;
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
		}
		/// <summary>
		/// Copies all the <see cref="ViewCacheMachine"/> objects of the current relation to <paramref name="list"/> and sorts them based on the propertyname.  The copied collection is sorted using the dir provided.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
			IEntityObjectList<ViewCacheMachine> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCacheMachine>();
				// The same as the single-property sort, but over several property names, applied
				// in the order given, in one direction.
				CopyToListAndSort(list, propertyNames, dir);
				return list;
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
		}
		/// <summary>
		/// Copies all the <see cref="ViewCacheMachine"/> objects of the current relation to <paramref name="list"/> and sorts them based on the specified <paramref name="comparer"/> .
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> GetSortedList(IComparer comparer)
		{
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
			IEntityObjectList<ViewCacheMachine> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCacheMachine>();
				// The sort order comes entirely from the supplied comparer, which receives
				// ViewCacheMachine entities.
				CopyToListAndSort(list, comparer);
				return list;
			//From GeneratorBase.Templates.XmlDatabaseTemplate.fileEntityRelation.Text
		}
		/// <summary>
		/// Copies all the <see cref="ViewCacheMachine"/> objects of the current relation to <paramref name="list"/> filtered by the qyalufier.  Returns the number of records in list that were filtered out.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns a general list. The cast narrows it to the typed list this
			// relation produces.
			return (IEntityObjectList<ViewCacheMachine>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region ViewCacheMachineFactory Factory class
	/// <summary>
	/// Entity Factory for the underlying table ViewCacheMachine as defined in the metadata.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCacheMachineFactory : ObjectFactoryView<ViewCacheMachine>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewCacheMachineFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This function will Retrieve the object with the primary key the same as the values passed
		/// in, and then reload the database values into the object. All the object version numbers
		/// and MinNumberUsed’s will be changed and the business objects changed To C in all
		/// appearance. This function because it can be used for custom obtaining keys will reset update
		/// the ObjectMap for MetaOjbect and using the parameters with this function will lead to bugs
		/// such as the contexts existing objects with the same syntax not asserting duplicate keys.
		/// </summary>
		/// <param name="arg0">Guid</param>
		public ViewCacheMachine ReplaceObject(Guid arg0)
		{
			// This reloads the entity with this key from the database, replacing the values held
			// in memory. It returns the same key's entity, not a new one.
			return (ViewCacheMachine)this.ReloadObject(arg0);
		}
		/// <summary>
		/// This function returns a single entity that has the key field(s) set to the parameters passed in.
		/// </summary>
		public ViewCacheMachine FindObject(Guid arg0)
		{
			// This looks up a single entity by its CacheMachineUid key. The cast narrows the base
			// result to ViewCacheMachine.
			return (ViewCacheMachine)base.FindObject(arg0);
		}
		/// <summary>
		/// Returns a list of <see cref="ViewCacheMachine"/> Objects based on the qualifier.
		/// Unless this was generated by a parent object, this method is what fills the
		/// <see cref="ViewCacheMachine"/> collection in the  <see cref="ObjectContext"/>.
		/// </summary>
		public new IEntityObjectList<ViewCacheMachine> Find(Qualifier q)
		{
			// This is declared with new so that callers get the typed list instead of the base
			// signature. Querying here is what fills the ViewCacheMachine collection in the
			// context.
			return base.Find(q);
		}
		/// <summary>
		/// Returns a list of <see cref="ViewCacheMachine"/> Objects based on the qualifier.
		/// Unless this was generated by a parent object, this method is what fills the
		/// <see cref="ViewCacheMachine"/> collection in the  <see cref="ObjectContext"/>.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier text and its parameters are combined by Qualifier.Format before the
			// query runs. Values go in as parameters rather than being pasted into the format
			// string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Returns a list of <see cref="ViewCacheMachine"/> Objects based on the stored procedure parameters.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> FetchEntityList(string sSPName, params object[] args)
		{
			// This runs the named stored procedure with the given arguments and casts its rows to
			// the typed list. The procedure's columns must match this view's, or the entities will
			// not map.
			return (IEntityObjectList<ViewCacheMachine>)FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns a list of all <see cref="ViewCacheMachine"/> Objects on the SQL Server.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> FindAllObjects()
		{
			// This fetches every row of the view. The cast narrows the base result to the typed
			// list.
			return (IEntityObjectList<ViewCacheMachine>)base.FindAllObjects();
		}
		/// <summary>
		/// This function will perform a lookup on the stored procedure and replace all of the objects in
		/// memory associated with this objectFactory. When replacing the objects in memory any objects in
		/// memory that is modified (not in an unchanged state) will cause the replace operation to throw
		/// a FatalException.
		/// 
		/// This function will Retrieve the objects with values same as the values passed in, and then reload
		/// the database values into the objects. All the object version numbers and MinNumberUsed’s will be
		/// changed and the business objects changed To C in all appearance. This function because it can be
		/// used for custom obtaining keys will reset update the ObjectMap for MetaObject and using the
		/// parameters with this function will lead to bugs such as the contexts existing objects with the same
		/// syntax not asserting duplicate keys.
		/// </summary>
		public IEntityObjectList<ViewCacheMachine> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This replaces the in-memory entities for this factory with the stored procedure's
			// rows. The summary above states that it throws a FatalException if any entity in
			// memory is modified.
			return (IEntityObjectList<ViewCacheMachine>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}
