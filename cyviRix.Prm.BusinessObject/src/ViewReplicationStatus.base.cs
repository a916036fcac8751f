/*
 * Exposes one row of a replication-status view as a read-only entity, with every value read from
 * the DataRow held by the base EntityObject. Each typed property fetches its column through the
 * base-class GetRowValue helper, and each date property turns any value other than
 * DateTime.MinValue into local time. The Null-suffixed companions test the raw cell for DBNull
 * inside the context's read lock and otherwise defer to the typed property. GetProperty and
 * IsDBNullValue give access to the same columns by name, and IsComplete checks that three specific
 * columns hold values.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity ViewReplicationStatus represents the ViewReplicationStatus view
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewReplicationStatusBase: Neo.Framework.EntityObject<ViewReplicationStatus>
	{

		#region Constructors

		/// <summary>
		/// ViewReplicationStatusBase default constructor. It creates a new object
		/// </summary>
		public ViewReplicationStatusBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// access the IsCreated property to initialize its value
			bool temp = IsCreated;
		}

		#endregion
		#region Properties

		#region CacheMachineUid
		/// <summary>
		/// Gets the value for "CacheMachineUid" property.
		/// </summary>
		public virtual System.Guid CacheMachineUid { get { return GetRowValue<System.Guid>("CacheMachineUid", false); } }
		#endregion

		#region URL
		/// <summary>
		/// Gets the value for "URL" property.
		/// </summary>
		public virtual string URL { get { return GetRowValue<string>("URL", false); } }
		#endregion

		#region ReplicationType
		/// <summary>
		/// Gets the value for "ReplicationType" property.
		/// </summary>
		public virtual string ReplicationType { get { return GetRowValue<string>("ReplicationType", true); } }
		#endregion

		#region InitialReplicationCompletedDate
		/// <summary>
		/// Gets the value for "InitialReplicationCompletedDate" property.
		/// </summary>
		public virtual System.DateTime InitialReplicationCompletedDate { 
			// Six date getters share this shape: InitialReplicationCompletedDate, LogonAt,
			// UploadStartAt, LastUploadCompletedDate, DownloadStartAt and
			// LastDownloadCompletedDate. A change to the conversion rule has to be made in each of
			// them, and in no other getter.
			get{
				// The column is fetched through the base-class GetRowValue helper with false as
				// its second argument. What that flag does, and what comes back for a DBNull cell,
				// is decided in the base class. Use InitialReplicationCompletedDateNull when a
				// missing value has to be told apart from a stored one.
				System.DateTime temp = GetRowValue<System.DateTime>("InitialReplicationCompletedDate", false);
				// DateTime.MinValue is passed back unconverted so callers can still compare the
				// result with it; ToLocalTime would move it to a later instant in zones east of
				// UTC. Any other value goes through ToLocalTime, which treats Kind Utc and
				// Unspecified as UTC and leaves Kind Local alone. For example, 10:00 stored as UTC
				// reads as 12:00 on a machine at UTC+2.
				if (temp == System.DateTime.MinValue)
					return temp;
				else
					return temp.ToLocalTime();
			}
		}
		#endregion

		#region InitialReplicationCompletedDateNull
		/// <summary>
		/// Gets the value for "InitialReplicationCompletedDate" property as nullable.
		/// </summary>
		public virtual System.Nullable<System.DateTime> InitialReplicationCompletedDateNull {
			// Each Null-suffixed property returns null only when the raw cell is DBNull. In every
			// other case it yields exactly what the matching plain property yields, wrapped in a
			// Nullable.
			get
			{
				// The DBNull test and the value read run together inside one delegate passed to
				// PerformUsingReadLock, keyed by emap.TableName, rather than as two separate
				// unlocked reads.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
				{
					// The DataRow indexer returns the raw cell object, which for a database null
					// is DBNull.Value, not a C# null.
					object temp = this.Row["InitialReplicationCompletedDate"];
					// The comparison is by reference against the DBNull.Value singleton, the
					// marker ADO.NET stores for missing column values.
					if (temp == global::System.DBNull.Value)
						return null;
					// This falls through to the plain getter, which reads the column a second time
					// and applies the MinValue guard and local-time rule. A stored
					// DateTime.MinValue therefore comes back as a non-null MinValue, not null.
					return InitialReplicationCompletedDate;
				});
			}
		}
		#endregion

		#region LogonAt
		/// <summary>
		/// Gets the value for "LogonAt" property.
		/// </summary>
		public virtual System.DateTime LogonAt { 
			// LogonAt applies the same MinValue guard and ToLocalTime conversion as
			// InitialReplicationCompletedDate.
			get{
				System.DateTime temp = GetRowValue<System.DateTime>("LogonAt", false);
				// An unset-looking MinValue stays as it is, so callers testing LogonAt against
				// DateTime.MinValue get a match in any time zone.
				if (temp == System.DateTime.MinValue)
					return temp;
				else
					return temp.ToLocalTime();
			}
		}
		#endregion

		#region LogonAtNull
		/// <summary>
		/// Gets the value for "LogonAt" property as nullable.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LogonAtNull {
			// LogonAtNull returns null for a DBNull cell and otherwise the local-time LogonAt
			// value.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
				{
					object temp = this.Row["LogonAt"];
					if (temp == global::System.DBNull.Value)
						return null;
					// The value returned here has already been converted by the LogonAt getter, so
					// the nullable and plain forms never differ for a non-null cell.
					return LogonAt;
				});
			}
		}
		#endregion

		#region ConnectionStatus
		/// <summary>
		/// Gets the value for "ConnectionStatus" property.
		/// </summary>
		public virtual string ConnectionStatus { get { return GetRowValue<string>("ConnectionStatus", false); } }
		#endregion

		#region UploadStartAt
		/// <summary>
		/// Gets the value for "UploadStartAt" property.
		/// </summary>
		public virtual System.DateTime UploadStartAt { 
			// UploadStartAt converts to local time exactly like the other date getters; a stored
			// 08:30 UTC reads as 03:30 at UTC-5.
			get{
				System.DateTime temp = GetRowValue<System.DateTime>("UploadStartAt", false);
				if (temp == System.DateTime.MinValue)
					return temp;
				else
					return temp.ToLocalTime();
			}
		}
		#endregion

		#region UploadStartAtNull
		/// <summary>
		/// Gets the value for "UploadStartAt" property as nullable.
		/// </summary>
		public virtual System.Nullable<System.DateTime> UploadStartAtNull {
			get
			{
				// The lock is taken on the table name, so every Null-suffixed property of this
				// entity uses the same lock key.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
				{
					object temp = this.Row["UploadStartAt"];
					if (temp == global::System.DBNull.Value)
						return null;
					// The value is delegated to UploadStartAt, which is where the time-zone
					// handling lives.
					return UploadStartAt;
				});
			}
		}
		#endregion

		#region PatientsToUpload
		/// <summary>
		/// Gets the value for "PatientsToUpload" property.
		/// </summary>
		public virtual int PatientsToUpload { get { return GetRowValue<int>("PatientsToUpload", false); } }
		#endregion

		#region PatientsToUploadNull
		/// <summary>
		/// Gets the value for "PatientsToUpload" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> PatientsToUploadNull {
			// PatientsToUploadNull is the first integer companion. Its DBNull check is the only
			// thing that separates a missing count from whatever GetRowValue<int> returns for a
			// null cell.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["PatientsToUpload"];
					if (temp == global::System.DBNull.Value)
						return null;
					// A stored 0 reaches this line and comes back as 0 wrapped in a Nullable, so
					// zero and null stay distinct through this property.
					return PatientsToUpload;
				});
			}
		}
		#endregion

		#region MessagesToUpload
		/// <summary>
		/// Gets the value for "MessagesToUpload" property.
		/// </summary>
		public virtual int MessagesToUpload { get { return GetRowValue<int>("MessagesToUpload", false); } }
		#endregion

		#region MessagesToUploadNull
		/// <summary>
		/// Gets the value for "MessagesToUpload" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> MessagesToUploadNull {
			get
			{
				// MessagesToUploadNull follows the integer pattern of PatientsToUploadNull under
				// the same table lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["MessagesToUpload"];
					if (temp == global::System.DBNull.Value)
						return null;
					// A non-null cell is read again through MessagesToUpload rather than cast from
					// temp, so both properties share one conversion path.
					return MessagesToUpload;
				});
			}
		}
		#endregion

		#region UploadPending
		/// <summary>
		/// Gets the value for "UploadPending" property.
		/// </summary>
		public virtual int UploadPending { get { return GetRowValue<int>("UploadPending", false); } }
		#endregion

		#region UploadPendingNull
		/// <summary>
		/// Gets the value for "UploadPending" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> UploadPendingNull {
			get
			{
				// UploadPendingNull reports null for a missing pending count; otherwise the result
				// is the int from UploadPending.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["UploadPending"];
					if (temp == global::System.DBNull.Value)
						return null;
					return UploadPending;
				});
			}
		}
		#endregion

		#region UploadFailures
		/// <summary>
		/// Gets the value for "UploadFailures" property.
		/// </summary>
		public virtual int UploadFailures { get { return GetRowValue<int>("UploadFailures", false); } }
		#endregion

		#region UploadFailuresNull
		/// <summary>
		/// Gets the value for "UploadFailures" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> UploadFailuresNull {
			get
			{
				// UploadFailuresNull follows the same pattern; a failure count of 3 comes back as
				// 3, and DBNull as null.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["UploadFailures"];
					if (temp == global::System.DBNull.Value)
						return null;
					return UploadFailures;
				});
			}
		}
		#endregion

		#region UploadTotal
		/// <summary>
		/// Gets the value for "UploadTotal" property.
		/// </summary>
		public virtual int UploadTotal { get { return GetRowValue<int>("UploadTotal", false); } }
		#endregion

		#region UploadTotalNull
		/// <summary>
		/// Gets the value for "UploadTotal" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> UploadTotalNull {
			get
			{
				// UploadTotalNull is the last upload counter with a nullable form; the string
				// upload columns that follow have none.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["UploadTotal"];
					if (temp == global::System.DBNull.Value)
						return null;
					return UploadTotal;
				});
			}
		}
		#endregion

		#region UploadTableInProgress
		/// <summary>
		/// Gets the value for "UploadTableInProgress" property.
		/// </summary>
		public virtual string UploadTableInProgress { get { return GetRowValue<string>("UploadTableInProgress", false); } }
		#endregion

		#region LastCopiedObjectInUploadTableInProgress
		/// <summary>
		/// Gets the value for "LastCopiedObjectInUploadTableInProgress" property.
		/// </summary>
		public virtual string LastCopiedObjectInUploadTableInProgress { get { return GetRowValue<string>("LastCopiedObjectInUploadTableInProgress", false); } }
		#endregion

		#region UploadStatus
		/// <summary>
		/// Gets the value for "UploadStatus" property.
		/// </summary>
		public virtual string UploadStatus { get { return GetRowValue<string>("UploadStatus", false); } }
		#endregion

		#region LastUploadCompletedFailures
		/// <summary>
		/// Gets the value for "LastUploadCompletedFailures" property.
		/// </summary>
		public virtual int LastUploadCompletedFailures { get { return GetRowValue<int>("LastUploadCompletedFailures", false); } }
		#endregion

		#region LastUploadCompletedFailuresNull
		/// <summary>
		/// Gets the value for "LastUploadCompletedFailures" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> LastUploadCompletedFailuresNull {
			get
			{
				// LastUploadCompletedFailuresNull tests its own column and defers to
				// LastUploadCompletedFailures for any stored number.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["LastUploadCompletedFailures"];
					if (temp == global::System.DBNull.Value)
						return null;
					return LastUploadCompletedFailures;
				});
			}
		}
		#endregion

		#region LastUploadCompletedDate
		/// <summary>
		/// Gets the value for "LastUploadCompletedDate" property.
		/// </summary>
		public virtual System.DateTime LastUploadCompletedDate { 
			get{
				// The same GetRowValue call with false as used by the other date columns; the raw
				// value is converted below.
				System.DateTime temp = GetRowValue<System.DateTime>("LastUploadCompletedDate", false);
				// The completion date keeps MinValue unconverted, so a caller can compare it with
				// DateTime.MinValue directly.
				if (temp == System.DateTime.MinValue)
					return temp;
				else
					return temp.ToLocalTime();
			}
		}
		#endregion

		#region LastUploadCompletedDateNull
		/// <summary>
		/// Gets the value for "LastUploadCompletedDate" property as nullable.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastUploadCompletedDateNull {
			get
			{
				// A DBNull completion date gives null here, while the plain
				// LastUploadCompletedDate gives whatever GetRowValue yields for it.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
				{
					object temp = this.Row["LastUploadCompletedDate"];
					if (temp == global::System.DBNull.Value)
						return null;
					// Non-null dates come back already in local time through
					// LastUploadCompletedDate.
					return LastUploadCompletedDate;
				});
			}
		}
		#endregion

		#region DownloadStartAt
		/// <summary>
		/// Gets the value for "DownloadStartAt" property.
		/// </summary>
		public virtual System.DateTime DownloadStartAt { 
			get{
				// The download side repeats the upload side column for column, starting with
				// DownloadStartAt.
				System.DateTime temp = GetRowValue<System.DateTime>("DownloadStartAt", false);
				if (temp == System.DateTime.MinValue)
					return temp;
				else
					return temp.ToLocalTime();
			}
		}
		#endregion

		#region DownloadStartAtNull
		/// <summary>
		/// Gets the value for "DownloadStartAt" property as nullable.
		/// </summary>
		public virtual System.Nullable<System.DateTime> DownloadStartAtNull {
			get
			{
				// DownloadStartAtNull takes the same table read lock as the upload companions.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
				{
					object temp = this.Row["DownloadStartAt"];
					if (temp == global::System.DBNull.Value)
						return null;
					return DownloadStartAt;
				});
			}
		}
		#endregion

		#region PatientsToDownload
		/// <summary>
		/// Gets the value for "PatientsToDownload" property.
		/// </summary>
		public virtual int PatientsToDownload { get { return GetRowValue<int>("PatientsToDownload", false); } }
		#endregion

		#region PatientsToDownloadNull
		/// <summary>
		/// Gets the value for "PatientsToDownload" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> PatientsToDownloadNull {
			get
			{
				// PatientsToDownloadNull gives null only for DBNull, so a stored 0 stays 0.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["PatientsToDownload"];
					if (temp == global::System.DBNull.Value)
						return null;
					return PatientsToDownload;
				});
			}
		}
		#endregion

		#region MessagesToDownload
		/// <summary>
		/// Gets the value for "MessagesToDownload" property.
		/// </summary>
		public virtual int MessagesToDownload { get { return GetRowValue<int>("MessagesToDownload", false); } }
		#endregion

		#region MessagesToDownloadNull
		/// <summary>
		/// Gets the value for "MessagesToDownload" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> MessagesToDownloadNull {
			get
			{
				// MessagesToDownloadNull mirrors MessagesToUploadNull for the download counters.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["MessagesToDownload"];
					if (temp == global::System.DBNull.Value)
						return null;
					return MessagesToDownload;
				});
			}
		}
		#endregion

		#region DownloadPending
		/// <summary>
		/// Gets the value for "DownloadPending" property.
		/// </summary>
		public virtual int DownloadPending { get { return GetRowValue<int>("DownloadPending", false); } }
		#endregion

		#region DownloadPendingNull
		/// <summary>
		/// Gets the value for "DownloadPending" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> DownloadPendingNull {
			get
			{
				// DownloadPendingNull defers to DownloadPending for every cell that holds a value.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["DownloadPending"];
					if (temp == global::System.DBNull.Value)
						return null;
					return DownloadPending;
				});
			}
		}
		#endregion

		#region DownloadFailures
		/// <summary>
		/// Gets the value for "DownloadFailures" property.
		/// </summary>
		public virtual int DownloadFailures { get { return GetRowValue<int>("DownloadFailures", false); } }
		#endregion

		#region DownloadFailuresNull
		/// <summary>
		/// Gets the value for "DownloadFailures" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> DownloadFailuresNull {
			get
			{
				// DownloadFailuresNull follows the same pattern as UploadFailuresNull.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["DownloadFailures"];
					if (temp == global::System.DBNull.Value)
						return null;
					return DownloadFailures;
				});
			}
		}
		#endregion

		#region DownloadTotal
		/// <summary>
		/// Gets the value for "DownloadTotal" property.
		/// </summary>
		public virtual int DownloadTotal { get { return GetRowValue<int>("DownloadTotal", false); } }
		#endregion

		#region DownloadTotalNull
		/// <summary>
		/// Gets the value for "DownloadTotal" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> DownloadTotalNull {
			get
			{
				// DownloadTotalNull is the last download counter with a nullable form.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["DownloadTotal"];
					if (temp == global::System.DBNull.Value)
						return null;
					return DownloadTotal;
				});
			}
		}
		#endregion

		#region DownloadTableInProgress
		/// <summary>
		/// Gets the value for "DownloadTableInProgress" property.
		/// </summary>
		public virtual string DownloadTableInProgress { get { return GetRowValue<string>("DownloadTableInProgress", false); } }
		#endregion

		#region LastCopiedObjectInDownloadTableInProgress
		/// <summary>
		/// Gets the value for "LastCopiedObjectInDownloadTableInProgress" property.
		/// </summary>
		public virtual string LastCopiedObjectInDownloadTableInProgress { get { return GetRowValue<string>("LastCopiedObjectInDownloadTableInProgress", false); } }
		#endregion

		#region DownloadStatus
		/// <summary>
		/// Gets the value for "DownloadStatus" property.
		/// </summary>
		public virtual string DownloadStatus { get { return GetRowValue<string>("DownloadStatus", false); } }
		#endregion

		#region LastDownloadCompletedFailures
		/// <summary>
		/// Gets the value for "LastDownloadCompletedFailures" property.
		/// </summary>
		public virtual int LastDownloadCompletedFailures { get { return GetRowValue<int>("LastDownloadCompletedFailures", false); } }
		#endregion

		#region LastDownloadCompletedFailuresNull
		/// <summary>
		/// Gets the value for "LastDownloadCompletedFailures" property as nullable.
		/// </summary>
		public virtual System.Nullable<int> LastDownloadCompletedFailuresNull {
			get
			{
				// LastDownloadCompletedFailuresNull checks its own column before reading the count
				// through the plain property.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<int>>(emap.TableName, delegate()
				{
					object temp = this.Row["LastDownloadCompletedFailures"];
					if (temp == global::System.DBNull.Value)
						return null;
					return LastDownloadCompletedFailures;
				});
			}
		}
		#endregion

		#region LastDownloadCompletedDate
		/// <summary>
		/// Gets the value for "LastDownloadCompletedDate" property.
		/// </summary>
		public virtual System.DateTime LastDownloadCompletedDate { 
			get{
				// The last of the six local-time date getters.
				System.DateTime temp = GetRowValue<System.DateTime>("LastDownloadCompletedDate", false);
				// A stored MinValue is returned untouched; any other value is shifted by
				// ToLocalTime, for example 23:00 UTC becomes 01:00 the next day at UTC+2.
				if (temp == System.DateTime.MinValue)
					return temp;
				else
					return temp.ToLocalTime();
			}
		}
		#endregion

		#region LastDownloadCompletedDateNull
		/// <summary>
		/// Gets the value for "LastDownloadCompletedDate" property as nullable.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastDownloadCompletedDateNull {
			get
			{
				// LastDownloadCompletedDateNull is the final nullable companion. Inactive,
				// MasterServerURI and CacheServerURI have only plain getters.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
				{
					object temp = this.Row["LastDownloadCompletedDate"];
					if (temp == global::System.DBNull.Value)
						return null;
					// The non-null date comes from LastDownloadCompletedDate, already converted to
					// local time.
					return LastDownloadCompletedDate;
				});
			}
		}
		#endregion

		#region Inactive
		/// <summary>
		/// Gets the value for "Inactive" property.
		/// </summary>
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } }
		#endregion

		#region MasterServerURI
		/// <summary>
		/// Gets the value for "MasterServerURI" property.
		/// </summary>
		public virtual string MasterServerURI { get { return GetRowValue<string>("MasterServerURI", false); } }
		#endregion

		#region CacheServerURI
		/// <summary>
		/// Gets the value for "CacheServerURI" property.
		/// </summary>
		public virtual string CacheServerURI { get { return GetRowValue<string>("CacheServerURI", false); } }
		#endregion


		#endregion

		#region Methods

		/// <summary>
		/// Returns the Value of the Property with the given name.  
		/// If the Value in the Row is DBNull, this method will return null. 
		/// </summary>
		/// <returns>System.Object</returns>
		/// <param name="propName">System.String</param>
		public override System.Object GetProperty(string propName)
		{
			// The property name is matched case-sensitively against the column names. Each branch
			// returns null for a DBNull cell and otherwise the boxed value of the typed property.
			switch (propName)
			{
				#region CacheMachineUid
				// This is the only branch with no DBNull check, so the value goes straight to the
				// Guid getter.
				case "CacheMachineUid":
					return this.CacheMachineUid;
				#endregion
				#region URL
				case "URL":
					// For string columns, the DBNull check makes a missing value come back as null
					// before the typed getter runs.
					if(Row["URL"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.URL;
				#endregion
				#region ReplicationType
				case "ReplicationType":
					// The ReplicationType getter passes true to GetRowValue, unlike most columns;
					// this branch still returns null for DBNull before that getter is called.
					if(Row["ReplicationType"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.ReplicationType;
				#endregion
				#region InitialReplicationCompletedDate
				case "InitialReplicationCompletedDate":
					if(Row["InitialReplicationCompletedDate"] == global::System.DBNull.Value)
					{
						return null;
					}
					// The date comes back boxed in local time, with MinValue left unconverted,
					// because it goes through the typed getter.
					return this.InitialReplicationCompletedDate;
				#endregion
				#region LogonAt
				case "LogonAt":
					if(Row["LogonAt"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.LogonAt;
				#endregion
				#region ConnectionStatus
				case "ConnectionStatus":
					if(Row["ConnectionStatus"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.ConnectionStatus;
				#endregion
				#region UploadStartAt
				case "UploadStartAt":
					if(Row["UploadStartAt"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.UploadStartAt;
				#endregion
				#region PatientsToUpload
				case "PatientsToUpload":
					if(Row["PatientsToUpload"] == global::System.DBNull.Value)
					{
						return null;
					}
					// Integer columns come back boxed, so a stored 5 is returned as an object
					// holding the int 5, and DBNull as null.
					return this.PatientsToUpload;
				#endregion
				#region MessagesToUpload
				case "MessagesToUpload":
					if(Row["MessagesToUpload"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.MessagesToUpload;
				#endregion
				#region UploadPending
				case "UploadPending":
					if(Row["UploadPending"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.UploadPending;
				#endregion
				#region UploadFailures
				case "UploadFailures":
					if(Row["UploadFailures"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.UploadFailures;
				#endregion
				#region UploadTotal
				case "UploadTotal":
					if(Row["UploadTotal"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.UploadTotal;
				#endregion
				#region UploadTableInProgress
				case "UploadTableInProgress":
					if(Row["UploadTableInProgress"] == global::System.DBNull.Value)
					{
						return null;
					}
					// The in-progress table name is returned as stored, or null when the cell is
					// DBNull.
					return this.UploadTableInProgress;
				#endregion
				#region LastCopiedObjectInUploadTableInProgress
				case "LastCopiedObjectInUploadTableInProgress":
					if(Row["LastCopiedObjectInUploadTableInProgress"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.LastCopiedObjectInUploadTableInProgress;
				#endregion
				#region UploadStatus
				case "UploadStatus":
					if(Row["UploadStatus"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.UploadStatus;
				#endregion
				#region LastUploadCompletedFailures
				case "LastUploadCompletedFailures":
					if(Row["LastUploadCompletedFailures"] == global::System.DBNull.Value)
					{
						return null;
					}
					// The failure count is boxed like the other integer columns.
					return this.LastUploadCompletedFailures;
				#endregion
				#region LastUploadCompletedDate
				case "LastUploadCompletedDate":
					if(Row["LastUploadCompletedDate"] == global::System.DBNull.Value)
					{
						return null;
					}
					// The completion date passes through the local-time getter, so GetProperty and
					// LastUploadCompletedDate agree for non-null cells.
					return this.LastUploadCompletedDate;
				#endregion
				#region DownloadStartAt
				case "DownloadStartAt":
					if(Row["DownloadStartAt"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.DownloadStartAt;
				#endregion
				#region PatientsToDownload
				case "PatientsToDownload":
					if(Row["PatientsToDownload"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.PatientsToDownload;
				#endregion
				#region MessagesToDownload
				case "MessagesToDownload":
					if(Row["MessagesToDownload"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.MessagesToDownload;
				#endregion
				#region DownloadPending
				case "DownloadPending":
					if(Row["DownloadPending"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.DownloadPending;
				#endregion
				#region DownloadFailures
				case "DownloadFailures":
					if(Row["DownloadFailures"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.DownloadFailures;
				#endregion
				#region DownloadTotal
				case "DownloadTotal":
					if(Row["DownloadTotal"] == global::System.DBNull.Value)
					{
						return null;
					}
					// DownloadTotal is returned as a boxed int, or null when the cell is DBNull.
					return this.DownloadTotal;
				#endregion
				#region DownloadTableInProgress
				case "DownloadTableInProgress":
					if(Row["DownloadTableInProgress"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.DownloadTableInProgress;
				#endregion
				#region LastCopiedObjectInDownloadTableInProgress
				case "LastCopiedObjectInDownloadTableInProgress":
					if(Row["LastCopiedObjectInDownloadTableInProgress"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.LastCopiedObjectInDownloadTableInProgress;
				#endregion
				#region DownloadStatus
				case "DownloadStatus":
					if(Row["DownloadStatus"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.DownloadStatus;
				#endregion
				#region LastDownloadCompletedFailures
				case "LastDownloadCompletedFailures":
					if(Row["LastDownloadCompletedFailures"] == global::System.DBNull.Value)
					{
						return null;
					}
					// LastDownloadCompletedFailures is boxed the same way as its upload
					// counterpart.
					return this.LastDownloadCompletedFailures;
				#endregion
				#region LastDownloadCompletedDate
				case "LastDownloadCompletedDate":
					if(Row["LastDownloadCompletedDate"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.LastDownloadCompletedDate;
				#endregion
				#region Inactive
				case "Inactive":
					if(Row["Inactive"] == global::System.DBNull.Value)
					{
						return null;
					}
					// Inactive is boxed as a bool, so callers get true, false or null.
					return this.Inactive;
				#endregion
				#region MasterServerURI
				case "MasterServerURI":
					if(Row["MasterServerURI"] == global::System.DBNull.Value)
					{
						return null;
					}
					// The server URI string is returned as stored; only DBNull becomes null.
					return this.MasterServerURI;
				#endregion
				#region CacheServerURI
				case "CacheServerURI":
					if(Row["CacheServerURI"] == global::System.DBNull.Value)
					{
						return null;
					}
					return this.CacheServerURI;
				#endregion
				// Names that match no column of this view are handed to the base EntityObject's
				// GetProperty.
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Returns true if the Value of the parameter Property is DBNull 
		/// </summary>
		/// <returns>System.Boolean</returns>
		/// <param name="propName">System.String</param>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs inside the table's read lock, and the bool result of the
			// delegate is returned directly.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				// The branch names match the ones in GetProperty, so a name recognised there is
				// recognised here too.
				switch (propName)
				{
					#region CacheMachineUid
					case "CacheMachineUid":
						// Unlike GetProperty, CacheMachineUid does get a DBNull test here.
						return (this.Row["CacheMachineUid"] == global::System.DBNull.Value); 
					#endregion
					#region URL
					case "URL":
						return (this.Row["URL"] == global::System.DBNull.Value); 
					#endregion
					#region ReplicationType
					case "ReplicationType":
						return (this.Row["ReplicationType"] == global::System.DBNull.Value); 
					#endregion
					#region InitialReplicationCompletedDate
					case "InitialReplicationCompletedDate":
						// Date columns are checked on the raw cell, with no local-time conversion
						// involved.
						return (this.Row["InitialReplicationCompletedDate"] == global::System.DBNull.Value); 
					#endregion
					#region LogonAt
					case "LogonAt":
						return (this.Row["LogonAt"] == global::System.DBNull.Value); 
					#endregion
					#region ConnectionStatus
					case "ConnectionStatus":
						return (this.Row["ConnectionStatus"] == global::System.DBNull.Value); 
					#endregion
					#region UploadStartAt
					case "UploadStartAt":
						return (this.Row["UploadStartAt"] == global::System.DBNull.Value); 
					#endregion
					#region PatientsToUpload
					case "PatientsToUpload":
						return (this.Row["PatientsToUpload"] == global::System.DBNull.Value); 
					#endregion
					#region MessagesToUpload
					case "MessagesToUpload":
						return (this.Row["MessagesToUpload"] == global::System.DBNull.Value); 
					#endregion
					#region UploadPending
					case "UploadPending":
						return (this.Row["UploadPending"] == global::System.DBNull.Value); 
					#endregion
					#region UploadFailures
					case "UploadFailures":
						return (this.Row["UploadFailures"] == global::System.DBNull.Value); 
					#endregion
					#region UploadTotal
					case "UploadTotal":
						return (this.Row["UploadTotal"] == global::System.DBNull.Value); 
					#endregion
					#region UploadTableInProgress
					case "UploadTableInProgress":
						return (this.Row["UploadTableInProgress"] == global::System.DBNull.Value); 
					#endregion
					#region LastCopiedObjectInUploadTableInProgress
					case "LastCopiedObjectInUploadTableInProgress":
						return (this.Row["LastCopiedObjectInUploadTableInProgress"] == global::System.DBNull.Value); 
					#endregion
					#region UploadStatus
					case "UploadStatus":
						return (this.Row["UploadStatus"] == global::System.DBNull.Value); 
					#endregion
					#region LastUploadCompletedFailures
					case "LastUploadCompletedFailures":
						return (this.Row["LastUploadCompletedFailures"] == global::System.DBNull.Value); 
					#endregion
					#region LastUploadCompletedDate
					case "LastUploadCompletedDate":
						return (this.Row["LastUploadCompletedDate"] == global::System.DBNull.Value); 
					#endregion
					#region DownloadStartAt
					case "DownloadStartAt":
						return (this.Row["DownloadStartAt"] == global::System.DBNull.Value); 
					#endregion
					#region PatientsToDownload
					case "PatientsToDownload":
						return (this.Row["PatientsToDownload"] == global::System.DBNull.Value); 
					#endregion
					#region MessagesToDownload
					case "MessagesToDownload":
						return (this.Row["MessagesToDownload"] == global::System.DBNull.Value); 
					#endregion
					#region DownloadPending
					case "DownloadPending":
						return (this.Row["DownloadPending"] == global::System.DBNull.Value); 
					#endregion
					#region DownloadFailures
					case "DownloadFailures":
						return (this.Row["DownloadFailures"] == global::System.DBNull.Value); 
					#endregion
					#region DownloadTotal
					case "DownloadTotal":
						return (this.Row["DownloadTotal"] == global::System.DBNull.Value); 
					#endregion
					#region DownloadTableInProgress
					case "DownloadTableInProgress":
						return (this.Row["DownloadTableInProgress"] == global::System.DBNull.Value); 
					#endregion
					#region LastCopiedObjectInDownloadTableInProgress
					case "LastCopiedObjectInDownloadTableInProgress":
						return (this.Row["LastCopiedObjectInDownloadTableInProgress"] == global::System.DBNull.Value); 
					#endregion
					#region DownloadStatus
					case "DownloadStatus":
						return (this.Row["DownloadStatus"] == global::System.DBNull.Value); 
					#endregion
					#region LastDownloadCompletedFailures
					case "LastDownloadCompletedFailures":
						return (this.Row["LastDownloadCompletedFailures"] == global::System.DBNull.Value); 
					#endregion
					#region LastDownloadCompletedDate
					case "LastDownloadCompletedDate":
						return (this.Row["LastDownloadCompletedDate"] == global::System.DBNull.Value); 
					#endregion
					#region Inactive
					case "Inactive":
						// Inactive reports true here only when the cell itself is DBNull, not when
						// it holds false.
						return (this.Row["Inactive"] == global::System.DBNull.Value); 
					#endregion
					#region MasterServerURI
					case "MasterServerURI":
						return (this.Row["MasterServerURI"] == global::System.DBNull.Value); 
					#endregion
					#region CacheServerURI
					case "CacheServerURI":
						return (this.Row["CacheServerURI"] == global::System.DBNull.Value); 
					#endregion
					// An unknown or misspelled name yields false, meaning "not null", rather than
					// an exception or a call to the base class.
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Returns true if all non nullable Properties are not DBNull
		/// </summary>
		public override bool IsComplete
		{
			// Only CacheMachineUid, ReplicationType and Inactive are checked. Every other column
			// may be DBNull and the entity still counts as complete.
			get
			{
				// The trailing true lets every column test end with &&. For example, a row with
				// CacheMachineUid and Inactive set but ReplicationType DBNull returns false.
				return 
					(this.Row["CacheMachineUid"] != global::System.DBNull.Value ) &&
					(this.Row["ReplicationType"] != global::System.DBNull.Value ) &&
					(this.Row["Inactive"] != global::System.DBNull.Value ) &&
					true;
			}
		}

		#endregion

	}
}
