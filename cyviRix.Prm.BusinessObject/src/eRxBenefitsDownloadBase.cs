/*
 * Wraps one DataRow as a typed entity with three parallel request groups: RX benefits, claim data
 * and fill data. Each group has a provider, a message ID, a request date, a status, a response and
 * a request count, and the claim and fill groups also have a From/To date range. Scalar properties
 * go through GetRowValue and SetRowValue. The nullable "Null" variants and the relation getters
 * read the raw cell under the context's table-level lock, keyed by emap.TableName. DateTime
 * columns are stored in UTC and returned in local time. IsDBNullValue, GetProperty and SetProperty
 * give string-keyed access to the same columns and send names they do not handle to the base
 * entity.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// There are no comments for eRxBenefitsDownload in the schema.
	/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class eRxBenefitsDownloadBase : Neo.Framework.EntityObject<eRxBenefitsDownload>
	{
		/// <summary>
		/// The row and context go to the base entity first, so Row, Context, IsCreated and
		/// EntityMap are all usable by the time the body runs.
		/// </summary>
		public eRxBenefitsDownloadBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// LastModifiedDate gets a default only when IsCreated is true, and only if the cell is
			// still DBNull, so a value already in the row is kept. The check and the write share
			// one write lock, so no other writer on the same table can slip in between them. The
			// default is UtcNow, which matches the UTC form the LastModifiedDate setter stores and
			// the getter converts back to local time.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});

			
			// Each relation is registered under the same string used to look up its mapping in
			// EntityMap. These are the same names that GetProperty answers for in its relation
			// cases.
			AddRelation("eMedHXClaimDataDownloadStatus", EntityMap.GetRelationInfo("eMedHXClaimDataDownloadStatus"));
			AddRelation("eMedHXFillDataDownloadStatus", EntityMap.GetRelationInfo("eMedHXFillDataDownloadStatus"));
			AddRelation("RXBenefitsDownloadStatus", EntityMap.GetRelationInfo("RXBenefitsDownloadStatus"));
			// Patient is the only relation registered with a typed ObjectRelationBase. Both
			// System.Data.Rule arguments are Rule.None, so this relation object carries no update
			// or delete action.
			AddRelation<Patient>("Patient", EntityMap.GetRelationInfo("Patient"), new Neo.Framework.ObjectRelationBase<Patient>(this, "Patient", System.Data.Rule.None, System.Data.Rule.None));
			AddRelation("eMedHXClaimDataRequestProvider", EntityMap.GetRelationInfo("eMedHXClaimDataRequestProvider"));
			AddRelation("eMedHXFillDataRequestProvider", EntityMap.GetRelationInfo("eMedHXFillDataRequestProvider"));
			AddRelation("RXBenefitsRequestProvider", EntityMap.GetRelationInfo("RXBenefitsRequestProvider"));
		}
		
		///<Summary>
		///There are no comments for PatientUid in the schema.
		///</Summary>
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
			// The setter passes true as the last argument. Most setters in this class pass false;
			// LastModifiedDate is the only other property that passes true.
			set { SetRowValue<System.Guid>("PatientUid", value, true); }
		}

		/// <summary>
		/// There are no comments for RXBenefitsMessageID in the schema.
		/// </summary>
		public virtual string RXBenefitsMessageID
		{
			get { return GetRowValue<string>("RXBenefitsMessageID", false); }
			// The value is written as given. Mapping DBNull to and from null for this column
			// happens in GetProperty and SetProperty.
			set { SetRowValue<string>("RXBenefitsMessageID", value, false); }
		}
		
		///<Summary>
		///There are no comments for RXBenefitsRequestProviderUid in the schema.
		///</Summary>
		public virtual System.Guid RXBenefitsRequestProviderUid
		{
			get { return GetRowValue<System.Guid>("RXBenefitsRequestProviderUid", false); }
			// The key that RXBenefitsRequestProvider resolves to a Provider.
			set { SetRowValue<System.Guid>("RXBenefitsRequestProviderUid", value, false); }
		}

		/// <summary>
		/// There are no comments for RXBenefitsRequestDate in the schema.
		/// </summary>
		public virtual System.DateTime RXBenefitsRequestDate
		{
			// The stored value is treated as UTC and converted to local time. DateTime.MinValue is
			// returned unshifted, so that sentinel reads back the same on every machine. Example:
			// on a machine at UTC+2, a stored 10:00 reads back as 12:00.
			get
			{
				var utc = GetRowValue<System.DateTime>("RXBenefitsRequestDate", false);
				return utc == System.DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType returns a DateTime unchanged. ToUniversalTime then acts on
				// its Kind: a Local or Unspecified value is treated as local time and shifted,
				// while a Utc value is kept as is. Example at UTC+2: a local 12:00 is stored as
				// 10:00 and the getter turns it back into 12:00. MinValue is stored unshifted,
				// mirroring the getter.
				var utc = (System.DateTime)System.Convert.ChangeType(value, typeof (System.DateTime));
				SetRowValue<System.DateTime>("RXBenefitsRequestDate", utc == System.DateTime.MinValue ? utc : utc.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// There are no comments for RXBenefitsRequestDateNull in the schema.
		/// </summary>
		public virtual System.DateTime? RXBenefitsRequestDateNull
		{
			get
			{ 
				// The raw cell is read inside the read lock. DBNull becomes null. Any other value
				// is returned through RXBenefitsRequestDate, so the result is in local time, just
				// like the non-nullable property.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["RXBenefitsRequestDate"];
					return (value == System.DBNull.Value ? (System.DateTime?)null : RXBenefitsRequestDate);
				});
			}
			set
			{
				// Both branches run under the write lock. A null writes DBNull straight into the
				// cell. A value goes through the RXBenefitsRequestDate setter, so it is stored in
				// UTC. This is how a caller can clear the date, which the non-nullable property
				// cannot do.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["RXBenefitsRequestDate"] = System.DBNull.Value;
					else
						RXBenefitsRequestDate = value.Value;
				});
			}		
		}
		
		///<Summary>
		///There are no comments for RXBenefitsDownloadStatusUid in the schema.
		///</Summary>
		public virtual System.Guid RXBenefitsDownloadStatusUid
		{
			// The key behind RXBenefitsDownloadStatus, linked to the status row's eRxStatusUid.
			get { return GetRowValue<System.Guid>("RXBenefitsDownloadStatusUid", false); }
			set { SetRowValue<System.Guid>("RXBenefitsDownloadStatusUid", value, false); }
		}

		/// <summary>
		/// There are no comments for RXBenefitsRequests in the schema.
		/// </summary>
		public virtual int RXBenefitsRequests
		{
			// Whatever GetRowValue gives for a DBNull cell is what this returns.
			// RXBenefitsRequestsNull is the variant that reports DBNull as null.
			get { return GetRowValue<int>("RXBenefitsRequests", false); }
			set { SetRowValue<int>("RXBenefitsRequests", value, false); }
		}
		
		/// <summary>
		/// There are no comments for RXBenefitsRequestsNull in the schema.
		/// </summary>
		public virtual int? RXBenefitsRequestsNull
		{
			get
			{ 
				// Same DBNull check as the date variant. A non-null count is returned through
				// RXBenefitsRequests.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["RXBenefitsRequests"];
					return (value == System.DBNull.Value ? (int?)null : RXBenefitsRequests);
				});
			}
			set
			{
				// A null clears the cell to DBNull; any other value is written through
				// RXBenefitsRequests, all under the write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["RXBenefitsRequests"] = System.DBNull.Value;
					else
						RXBenefitsRequests = value.Value;
				});
			}		
		}
		
		/// <summary>
		/// There are no comments for RXBenefitsDownloadResponse in the schema.
		/// </summary>
		public virtual string RXBenefitsDownloadResponse
		{
			// Free text with no length or format check here. DBNull is mapped to null only by
			// GetProperty.
			get { return GetRowValue<string>("RXBenefitsDownloadResponse", false); }
			set { SetRowValue<string>("RXBenefitsDownloadResponse", value, false); }
		}
		
		///<Summary>
		///There are no comments for eMedHXClaimDataRequestProviderUid in the schema.
		///</Summary>
		public virtual System.Guid eMedHXClaimDataRequestProviderUid
		{
			// The claim-data group starts here. Its provider key is resolved by
			// eMedHXClaimDataRequestProvider and linked to the provider's PersonUid.
			get { return GetRowValue<System.Guid>("eMedHXClaimDataRequestProviderUid", false); }
			set { SetRowValue<System.Guid>("eMedHXClaimDataRequestProviderUid", value, false); }
		}

		/// <summary>
		/// There are no comments for eMedHXClaimDataMessageID in the schema.
		/// </summary>
		public virtual string eMedHXClaimDataMessageID
		{
			get { return GetRowValue<string>("eMedHXClaimDataMessageID", false); }
			set { SetRowValue<string>("eMedHXClaimDataMessageID", value, false); }
		}
		
		/// <summary>
		/// There are no comments for eMedHXClaimDataRequestDate in the schema.
		/// </summary>
		public virtual System.DateTime eMedHXClaimDataRequestDate
		{
			// Same UTC-in-row, local-out rule and MinValue pass-through as RXBenefitsRequestDate.
			get
			{
				var utc = GetRowValue<System.DateTime>("eMedHXClaimDataRequestDate", false);
				return utc == System.DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set
			{
				// Stored in UTC through ToUniversalTime unless the value is MinValue. Example at
				// UTC-5: a local 07:00 is stored as 12:00.
				var utc = (System.DateTime)System.Convert.ChangeType(value, typeof (System.DateTime));
				SetRowValue<System.DateTime>("eMedHXClaimDataRequestDate", utc == System.DateTime.MinValue ? utc : utc.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// There are no comments for eMedHXClaimDataRequestDateNull in the schema.
		/// </summary>
		public virtual System.DateTime? eMedHXClaimDataRequestDateNull
		{
			get
			{ 
				// Returns null for a DBNull cell. Otherwise it returns the local-time value from
				// eMedHXClaimDataRequestDate, all read under the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["eMedHXClaimDataRequestDate"];
					return (value == System.DBNull.Value ? (System.DateTime?)null : eMedHXClaimDataRequestDate);
				});
			}
			set
			{
				// Clearing writes DBNull directly; setting goes through the UTC-converting
				// property.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["eMedHXClaimDataRequestDate"] = System.DBNull.Value;
					else
						eMedHXClaimDataRequestDate = value.Value;
				});
			}		
		}
		
		/// <summary>
		/// There are no comments for eMedHXClaimDataRequestDateFrom in the schema.
		/// </summary>
		public virtual cyviRix.Framework.Types.PrmDateTime eMedHXClaimDataRequestDateFrom
		{
			// Unlike the plain DateTime properties, the From/To range gets no UTC or local
			// conversion. The stored DateTime is wrapped in a new PrmDateTime exactly as read.
			get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("eMedHXClaimDataRequestDateFrom", false)); }
			// A null or PrmDateTime.Min is written as DBNull, so assigning the minimum clears the
			// column. Any other value is converted to DateTime with Convert.ChangeType before
			// storing. The generic argument names PrmDateTime, but the object handed over is
			// either DBNull or a DateTime.
			set { SetRowValue<cyviRix.Framework.Types.PrmDateTime>("eMedHXClaimDataRequestDateFrom", value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? System.DBNull.Value : System.Convert.ChangeType(value, typeof(System.DateTime)), false); }
		}

		/// <summary>
		/// There are no comments for eMedHXClaimDataRequestDateTo in the schema.
		/// </summary>
		public virtual cyviRix.Framework.Types.PrmDateTime eMedHXClaimDataRequestDateTo
		{
			// Read the same way as the From value, with no time-zone shift.
			get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("eMedHXClaimDataRequestDateTo", false)); }
			// Same rule as the From setter: null or PrmDateTime.Min clears the cell. From and To
			// are stored separately, and this setter never compares one with the other.
			set { SetRowValue<cyviRix.Framework.Types.PrmDateTime>("eMedHXClaimDataRequestDateTo", value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? System.DBNull.Value : System.Convert.ChangeType(value, typeof(System.DateTime)), false); }
		}

		///<Summary>
		///There are no comments for eMedHXClaimDataDownloadStatusUid in the schema.
		///</Summary>
		public virtual System.Guid eMedHXClaimDataDownloadStatusUid
		{
			// The key behind eMedHXClaimDataDownloadStatus, linked to eRxStatusUid.
			get { return GetRowValue<System.Guid>("eMedHXClaimDataDownloadStatusUid", false); }
			set { SetRowValue<System.Guid>("eMedHXClaimDataDownloadStatusUid", value, false); }
		}

		/// <summary>
		/// There are no comments for eMedHXClaimDataDownloadResponse in the schema.
		/// </summary>
		public virtual string eMedHXClaimDataDownloadResponse
		{
			// Stored as given. GetProperty reports a DBNull cell as a null string.
			get { return GetRowValue<string>("eMedHXClaimDataDownloadResponse", false); }
			set { SetRowValue<string>("eMedHXClaimDataDownloadResponse", value, false); }
		}

		/// <summary>
		/// There are no comments for eMedHXClaimDataRequests in the schema.
		/// </summary>
		public virtual int eMedHXClaimDataRequests
		{
			// Goes through GetRowValue with no DBNull check; eMedHXClaimDataRequestsNull is the
			// variant that tells a missing count apart from a stored one.
			get { return GetRowValue<int>("eMedHXClaimDataRequests", false); }
			set { SetRowValue<int>("eMedHXClaimDataRequests", value, false); }
		}
		
		/// <summary>
		/// There are no comments for eMedHXClaimDataRequestsNull in the schema.
		/// </summary>
		public virtual int? eMedHXClaimDataRequestsNull
		{
			get
			{ 
				// Reads the cell under the read lock, returning null on DBNull and the int
				// property otherwise.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["eMedHXClaimDataRequests"];
					return (value == System.DBNull.Value ? (int?)null : eMedHXClaimDataRequests);
				});
			}
			set
			{
				// A null writes DBNull; any other value goes through eMedHXClaimDataRequests.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["eMedHXClaimDataRequests"] = System.DBNull.Value;
					else
						eMedHXClaimDataRequests = value.Value;
				});
			}		
		}
		
		///<Summary>
		///There are no comments for eMedHXFillDataRequestProviderUid in the schema.
		///</Summary>
		public virtual System.Guid eMedHXFillDataRequestProviderUid
		{
			// The fill-data group starts here and repeats the claim-data layout column for column,
			// with the same conversions: provider key, message ID, UTC-stored request date with a
			// nullable variant, unshifted From/To range, status key, response and request count.
			get { return GetRowValue<System.Guid>("eMedHXFillDataRequestProviderUid", false); }
			set { SetRowValue<System.Guid>("eMedHXFillDataRequestProviderUid", value, false); }
		}

		/// <summary>
		/// There are no comments for eMedHXFillDataMessageID in the schema.
		/// </summary>
		public virtual string eMedHXFillDataMessageID
		{
			// Stored as given. DBNull handling is in GetProperty and SetProperty.
			get { return GetRowValue<string>("eMedHXFillDataMessageID", false); }
			set { SetRowValue<string>("eMedHXFillDataMessageID", value, false); }
		}
		
		/// <summary>
		/// There are no comments for eMedHXFillDataRequestDate in the schema.
		/// </summary>
		public virtual System.DateTime eMedHXFillDataRequestDate
		{
			get
			{
				// The stored UTC value is converted to local time, and MinValue is returned
				// unshifted.
				var utc = GetRowValue<System.DateTime>("eMedHXFillDataRequestDate", false);
				return utc == System.DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set
			{
				// Converted to UTC on the way in unless the value is MinValue, matching the getter
				// above.
				var utc = (System.DateTime)System.Convert.ChangeType(value, typeof (System.DateTime));
				SetRowValue<System.DateTime>("eMedHXFillDataRequestDate", utc == System.DateTime.MinValue ? utc : utc.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// There are no comments for eMedHXFillDataRequestDateNull in the schema.
		/// </summary>
		public virtual System.DateTime? eMedHXFillDataRequestDateNull
		{
			get
			{ 
				// Returns null for a DBNull cell, or otherwise the local-time value from
				// eMedHXFillDataRequestDate.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["eMedHXFillDataRequestDate"];
					return (value == System.DBNull.Value ? (System.DateTime?)null : eMedHXFillDataRequestDate);
				});
			}
			set
			{
				// Under the write lock, null clears the cell and any other value is stored through
				// the UTC-converting property.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["eMedHXFillDataRequestDate"] = System.DBNull.Value;
					else
						eMedHXFillDataRequestDate = value.Value;
				});
			}		
		}
		
		/// <summary>
		/// There are no comments for eMedHXFillDataRequestDateFrom in the schema.
		/// </summary>
		public virtual cyviRix.Framework.Types.PrmDateTime eMedHXFillDataRequestDateFrom
		{
			// The stored DateTime is wrapped in a PrmDateTime without any time-zone shift.
			get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("eMedHXFillDataRequestDateFrom", false)); }
			// A null or PrmDateTime.Min is stored as DBNull; anything else is converted to
			// DateTime first.
			set { SetRowValue<cyviRix.Framework.Types.PrmDateTime>("eMedHXFillDataRequestDateFrom", value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? System.DBNull.Value : System.Convert.ChangeType(value, typeof(System.DateTime)), false); }
		}

		/// <summary>
		/// There are no comments for eMedHXFillDataRequestDateTo in the schema.
		/// </summary>
		public virtual cyviRix.Framework.Types.PrmDateTime eMedHXFillDataRequestDateTo
		{
			// Upper bound of the fill-data range, read without conversion like its From
			// counterpart.
			get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("eMedHXFillDataRequestDateTo", false)); }
			// Same clearing rule as the From setter. The two bounds are not checked against each
			// other.
			set { SetRowValue<cyviRix.Framework.Types.PrmDateTime>("eMedHXFillDataRequestDateTo", value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? System.DBNull.Value : System.Convert.ChangeType(value, typeof(System.DateTime)), false); }
		}

		///<Summary>
		///There are no comments for eMedHXFillDataDownloadStatusUid in the schema.
		///</Summary>
		public virtual System.Guid eMedHXFillDataDownloadStatusUid
		{
			// The key behind eMedHXFillDataDownloadStatus, linked to eRxStatusUid.
			get { return GetRowValue<System.Guid>("eMedHXFillDataDownloadStatusUid", false); }
			set { SetRowValue<System.Guid>("eMedHXFillDataDownloadStatusUid", value, false); }
		}

		/// <summary>
		/// There are no comments for eMedHXFillDataDownloadResponse in the schema.
		/// </summary>
		public virtual string eMedHXFillDataDownloadResponse
		{
			// Stored as given. GetProperty maps a DBNull cell to a null string.
			get { return GetRowValue<string>("eMedHXFillDataDownloadResponse", false); }
			set { SetRowValue<string>("eMedHXFillDataDownloadResponse", value, false); }
		}

		/// <summary>
		/// There are no comments for eMedHXFillDataRequests in the schema.
		/// </summary>
		public virtual int eMedHXFillDataRequests
		{
			// Plain int access. eMedHXFillDataRequestsNull reports DBNull as null.
			get { return GetRowValue<int>("eMedHXFillDataRequests", false); }
			set { SetRowValue<int>("eMedHXFillDataRequests", value, false); }
		}
		
		/// <summary>
		/// There are no comments for eMedHXFillDataRequestsNull in the schema.
		/// </summary>
		public virtual int? eMedHXFillDataRequestsNull
		{
			get
			{ 
				// Returns null when the cell is DBNull; otherwise returns the int property's
				// value.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["eMedHXFillDataRequests"];
					return (value == System.DBNull.Value ? (int?)null : eMedHXFillDataRequests);
				});
			}
			set
			{
				// A null writes DBNull; any other value goes through eMedHXFillDataRequests, under
				// the write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["eMedHXFillDataRequests"] = System.DBNull.Value;
					else
						eMedHXFillDataRequests = value.Value;
				});
			}		
		}
		
		/// <summary>
		/// There are no comments for LastSucceedRXBenefitsDownloadedDate in the schema.
		/// </summary>
		public virtual System.DateTime LastSucceedRXBenefitsDownloadedDate
		{
			get
			{
				// Same UTC-to-local conversion with the MinValue pass-through as the request
				// dates.
				var utc = GetRowValue<System.DateTime>("LastSucceedRXBenefitsDownloadedDate", false);
				return utc == System.DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set
			{
				// Stored in UTC unless the value is MinValue. Example at UTC+1: a local 09:30 is
				// stored as 08:30.
				var utc = (System.DateTime)System.Convert.ChangeType(value, typeof (System.DateTime));
				SetRowValue<System.DateTime>("LastSucceedRXBenefitsDownloadedDate", utc == System.DateTime.MinValue ? utc : utc.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// There are no comments for LastSucceedRXBenefitsDownloadedDateNull in the schema.
		/// </summary>
		public virtual System.DateTime? LastSucceedRXBenefitsDownloadedDateNull
		{
			get
			{ 
				// Returns null for DBNull. Otherwise it returns the local-time value from
				// LastSucceedRXBenefitsDownloadedDate.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["LastSucceedRXBenefitsDownloadedDate"];
					return (value == System.DBNull.Value ? (System.DateTime?)null : LastSucceedRXBenefitsDownloadedDate);
				});
			}
			set
			{
				// Clearing writes DBNull; a value is stored through the UTC-converting property.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["LastSucceedRXBenefitsDownloadedDate"] = System.DBNull.Value;
					else
						LastSucceedRXBenefitsDownloadedDate = value.Value;
				});
			}		
		}
		
		/// <summary>
		/// There are no comments for LastSucceedeMedHXDownloadedDate in the schema.
		/// </summary>
		public virtual System.DateTime LastSucceedeMedHXDownloadedDate
		{
			get
			{
				// Converted from stored UTC to local time; MinValue comes back unshifted.
				var utc = GetRowValue<System.DateTime>("LastSucceedeMedHXDownloadedDate", false);
				return utc == System.DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set
			{
				// Stored in UTC unless the value is MinValue, so a round trip through this setter
				// and the getter returns the same local time.
				var utc = (System.DateTime)System.Convert.ChangeType(value, typeof (System.DateTime));
				SetRowValue<System.DateTime>("LastSucceedeMedHXDownloadedDate", utc == System.DateTime.MinValue ? utc : utc.ToUniversalTime(), false);
			}
		}
		
		/// <summary>
		/// There are no comments for LastSucceedeMedHXDownloadedDateNull in the schema.
		/// </summary>
		public virtual System.DateTime? LastSucceedeMedHXDownloadedDateNull
		{
			get
			{ 
				// Returns null on DBNull. Otherwise it returns the local-time value from
				// LastSucceedeMedHXDownloadedDate.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["LastSucceedeMedHXDownloadedDate"];
					return (value == System.DBNull.Value ? (System.DateTime?)null : LastSucceedeMedHXDownloadedDate);
				});
			}
			set
			{
				// Under the write lock, null clears the cell and any other value goes through the
				// UTC-converting property.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["LastSucceedeMedHXDownloadedDate"] = System.DBNull.Value;
					else
						LastSucceedeMedHXDownloadedDate = value.Value;
				});
			}		
		}
		
		/// <summary>
		/// There are no comments for LastModifiedDate in the schema.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The only getter in this class that passes true as the last argument. It converts
				// from UTC like the other dates, so the constructor's UtcNow default reads back as
				// the current local time.
				var utc = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return utc == System.DateTime.MinValue ? utc : utc.ToLocalTime();
			}
			set
			{
				var utc = (System.DateTime)System.Convert.ChangeType(value, typeof (System.DateTime));
				// Passes true as the last argument, like the PatientUid setter. The value is still
				// converted to UTC unless it is MinValue.
				SetRowValue<System.DateTime>("LastModifiedDate", utc == System.DateTime.MinValue ? utc : utc.ToUniversalTime(), true);
			}
		}
		
		///<Summary>
		///There are no comments for LastModifiedByUid in the schema.
		///</Summary>
		public virtual System.Guid LastModifiedByUid
		{
			// Plain Guid column with no relation registered for it in the constructor.
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// There are no comments for eMedHXClaimDataDownloadStatus in the schema.
		/// </summary>
		public virtual ListeRxStatus eMedHXClaimDataDownloadStatus
		{
			get 
			{ 
				// Only the foreign-key read happens under the read lock; the lookup runs after the
				// lock is released. A DBNull key gives null without any lookup. Otherwise
				// GetRelatedObject is asked for a ListeRxStatus with that key, and the result is
				// cast to it.
				var relId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eMedHXClaimDataDownloadStatusUid"]);
				return  (relId != System.DBNull.Value ? (ListeRxStatus)GetRelatedObject("ListeRxStatus", relId) : null); 
			}
			// Gives SetRelatedObject the local key column and the related row's eRxStatusUid
			// column, so assigning an object links the two rows through the key.
			set { SetRelatedObject(value, "eMedHXClaimDataDownloadStatusUid", "eRxStatusUid"); }
		}
		/// <summary>
		/// Unlike the plain getter, the whole lookup runs inside the read lock. It fetches the
		/// status straight from the context with LoadRules.Preferred instead of going through the
		/// registered relation. Its setter is identical to the plain property's.
		/// </summary>
		public virtual ListeRxStatus eMedHXClaimDataDownloadStatusPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var relId = Row["eMedHXClaimDataDownloadStatusUid"];
					if (relId != System.DBNull.Value)
						return Context.GetObjectFromTable<ListeRxStatus>(relId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "eMedHXClaimDataDownloadStatusUid", "eRxStatusUid"); }
		}

		/// <summary>
		/// There are no comments for eMedHXFillDataDownloadStatus in the schema.
		/// </summary>
		public virtual ListeRxStatus eMedHXFillDataDownloadStatus
		{
			get 
			{ 
				// Same pattern as the claim-data status: read the key under the lock, give null on
				// DBNull, and otherwise resolve a ListeRxStatus by key.
				var relId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eMedHXFillDataDownloadStatusUid"]);
				return  (relId != System.DBNull.Value ? (ListeRxStatus)GetRelatedObject("ListeRxStatus", relId) : null); 
			}
			set { SetRelatedObject(value, "eMedHXFillDataDownloadStatusUid", "eRxStatusUid"); }
		}
		/// <summary>
		/// Preferred variant: looks up by key in the context with LoadRules.Preferred, inside the
		/// read lock.
		/// </summary>
		public virtual ListeRxStatus eMedHXFillDataDownloadStatusPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var relId = Row["eMedHXFillDataDownloadStatusUid"];
					if (relId != System.DBNull.Value)
						return Context.GetObjectFromTable<ListeRxStatus>(relId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "eMedHXFillDataDownloadStatusUid", "eRxStatusUid"); }
		}

		/// <summary>
		/// There are no comments for RXBenefitsDownloadStatus in the schema.
		/// </summary>
		public virtual ListeRxStatus RXBenefitsDownloadStatus
		{
			get 
			{ 
				// Resolves the RX benefits status from RXBenefitsDownloadStatusUid; a DBNull key
				// gives null.
				var relId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RXBenefitsDownloadStatusUid"]);
				return  (relId != System.DBNull.Value ? (ListeRxStatus)GetRelatedObject("ListeRxStatus", relId) : null); 
			}
			set { SetRelatedObject(value, "RXBenefitsDownloadStatusUid", "eRxStatusUid"); }
		}
		/// <summary>
		/// Preferred lookup of the same status, done entirely under the read lock.
		/// </summary>
		public virtual ListeRxStatus RXBenefitsDownloadStatusPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var relId = Row["RXBenefitsDownloadStatusUid"];
					if (relId != System.DBNull.Value)
						return Context.GetObjectFromTable<ListeRxStatus>(relId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "RXBenefitsDownloadStatusUid", "eRxStatusUid"); }
		}
		
		/// <summary>
		/// There are no comments for Patient in the schema.
		/// </summary>
		public virtual Patient Patient
		{
			get 
			{ 
				// PatientUid links to the patient's PersonUid. It is the one column IsComplete
				// requires, so on a complete entity this getter finds a non-DBNull key.
				var relId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				return  (relId != System.DBNull.Value ? (Patient)GetRelatedObject("Patient", relId) : null); 
			}
			set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}
		/// <summary>
		/// Loads the patient through the context with LoadRules.Preferred instead of the registered
		/// relation.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var relId = Row["PatientUid"];
					if (relId != System.DBNull.Value)
						return Context.GetObjectFromTable<Patient>(relId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}

		/// <summary>
		/// There are no comments for eMedHXClaimDataRequestProvider in the schema.
		/// </summary>
		public virtual Provider eMedHXClaimDataRequestProvider
		{
			get 
			{ 
				// Provider relations link to the provider's PersonUid. A DBNull key gives null;
				// otherwise the provider is fetched through GetRelatedObject.
				var relId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eMedHXClaimDataRequestProviderUid"]);
				return  (relId != System.DBNull.Value ? (Provider)GetRelatedObject("Provider", relId) : null); 
			}
			set { SetRelatedObject(value, "eMedHXClaimDataRequestProviderUid", "PersonUid"); }
		}
		/// <summary>
		/// Preferred variant for the claim-data provider, resolved in full under the read lock.
		/// </summary>
		public virtual Provider eMedHXClaimDataRequestProviderPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var relId = Row["eMedHXClaimDataRequestProviderUid"];
					if (relId != System.DBNull.Value)
						return Context.GetObjectFromTable<Provider>(relId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "eMedHXClaimDataRequestProviderUid", "PersonUid"); }
		}

		/// <summary>
		/// There are no comments for eMedHXFillDataRequestProvider in the schema.
		/// </summary>
		public virtual Provider eMedHXFillDataRequestProvider
		{
			get 
			{ 
				// Resolves the fill-data provider from its key column; DBNull gives null.
				var relId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eMedHXFillDataRequestProviderUid"]);
				return  (relId != System.DBNull.Value ? (Provider)GetRelatedObject("Provider", relId) : null); 
			}
			set { SetRelatedObject(value, "eMedHXFillDataRequestProviderUid", "PersonUid"); }
		}
		/// <summary>
		/// Preferred lookup of the fill-data provider through the context.
		/// </summary>
		public virtual Provider eMedHXFillDataRequestProviderPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var relId = Row["eMedHXFillDataRequestProviderUid"];
					if (relId != System.DBNull.Value)
						return Context.GetObjectFromTable<Provider>(relId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "eMedHXFillDataRequestProviderUid", "PersonUid"); }
		}

		/// <summary>
		/// There are no comments for RXBenefitsRequestProvider in the schema.
		/// </summary>
		public virtual Provider RXBenefitsRequestProvider
		{
			get 
			{ 
				// Resolves the RX benefits provider from RXBenefitsRequestProviderUid; DBNull
				// gives null.
				var relId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RXBenefitsRequestProviderUid"]);
				return  (relId != System.DBNull.Value ? (Provider)GetRelatedObject("Provider", relId) : null); 
			}
			set { SetRelatedObject(value, "RXBenefitsRequestProviderUid", "PersonUid"); }
		}
		/// <summary>
		/// Preferred lookup of the RX benefits provider, inside the read lock.
		/// </summary>
		public virtual Provider RXBenefitsRequestProviderPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var relId = Row["RXBenefitsRequestProviderUid"];
					if (relId != System.DBNull.Value)
						return Context.GetObjectFromTable<Provider>(relId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "RXBenefitsRequestProviderUid", "PersonUid"); }
		}


		
		/// <summary>
		/// Answers whether the named column's cell holds DBNull, all under one read lock. It takes
		/// column names only: relation names such as "Patient", and any name not listed, reach the
		/// default case.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
															case "PatientUid":
						return Row["PatientUid"] == System.DBNull.Value;
															case "RXBenefitsMessageID":
						return Row["RXBenefitsMessageID"] == System.DBNull.Value;
															case "RXBenefitsRequestProviderUid":
						return Row["RXBenefitsRequestProviderUid"] == System.DBNull.Value;
															case "RXBenefitsRequestDate":
						return Row["RXBenefitsRequestDate"] == System.DBNull.Value;
															case "RXBenefitsDownloadStatusUid":
						return Row["RXBenefitsDownloadStatusUid"] == System.DBNull.Value;
															case "RXBenefitsRequests":
						return Row["RXBenefitsRequests"] == System.DBNull.Value;
															case "RXBenefitsDownloadResponse":
						return Row["RXBenefitsDownloadResponse"] == System.DBNull.Value;
															case "eMedHXClaimDataRequestProviderUid":
						return Row["eMedHXClaimDataRequestProviderUid"] == System.DBNull.Value;
															case "eMedHXClaimDataMessageID":
						return Row["eMedHXClaimDataMessageID"] == System.DBNull.Value;
															case "eMedHXClaimDataRequestDate":
						return Row["eMedHXClaimDataRequestDate"] == System.DBNull.Value;
															case "eMedHXClaimDataRequestDateFrom":
						return Row["eMedHXClaimDataRequestDateFrom"] == System.DBNull.Value;
															case "eMedHXClaimDataRequestDateTo":
						return Row["eMedHXClaimDataRequestDateTo"] == System.DBNull.Value;
															case "eMedHXClaimDataDownloadStatusUid":
						return Row["eMedHXClaimDataDownloadStatusUid"] == System.DBNull.Value;
															case "eMedHXClaimDataDownloadResponse":
						return Row["eMedHXClaimDataDownloadResponse"] == System.DBNull.Value;
															case "eMedHXClaimDataRequests":
						return Row["eMedHXClaimDataRequests"] == System.DBNull.Value;
															case "eMedHXFillDataRequestProviderUid":
						return Row["eMedHXFillDataRequestProviderUid"] == System.DBNull.Value;
															case "eMedHXFillDataMessageID":
						return Row["eMedHXFillDataMessageID"] == System.DBNull.Value;
															case "eMedHXFillDataRequestDate":
						return Row["eMedHXFillDataRequestDate"] == System.DBNull.Value;
															case "eMedHXFillDataRequestDateFrom":
						return Row["eMedHXFillDataRequestDateFrom"] == System.DBNull.Value;
															case "eMedHXFillDataRequestDateTo":
						return Row["eMedHXFillDataRequestDateTo"] == System.DBNull.Value;
															case "eMedHXFillDataDownloadStatusUid":
						return Row["eMedHXFillDataDownloadStatusUid"] == System.DBNull.Value;
															case "eMedHXFillDataDownloadResponse":
						return Row["eMedHXFillDataDownloadResponse"] == System.DBNull.Value;
															case "eMedHXFillDataRequests":
						return Row["eMedHXFillDataRequests"] == System.DBNull.Value;
															case "LastSucceedRXBenefitsDownloadedDate":
						return Row["LastSucceedRXBenefitsDownloadedDate"] == System.DBNull.Value;
															case "LastSucceedeMedHXDownloadedDate":
						return Row["LastSucceedeMedHXDownloadedDate"] == System.DBNull.Value;
															case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
															case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;

					// Returns false without asking the base class, so an unknown or misspelled
					// name looks like a non-null column.
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Determines whether any mandatory properties are missing.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
																				// Only PatientUid is mandatory. Every other column
																				// may be DBNull and the entity still counts as
																				// complete.
																				if (Row["PatientUid"] == System.DBNull.Value)
						return false;
																											
				return true;
			}
		}
		
		/// <summary>
		/// Guid columns are returned through their properties with no DBNull check. String, int,
		/// DateTime and PrmDateTime columns return a typed null when the cell is DBNull. Relation
		/// names return the related object, and every other name goes to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
																				case "PatientUid":
						return PatientUid;
																				case "RXBenefitsMessageID":
						// A DBNull message ID is reported as a null string, not through the
						// property.
						if (Row["RXBenefitsMessageID"] == System.DBNull.Value)
							return (string)null;
				            return RXBenefitsMessageID;
																				case "RXBenefitsRequestProviderUid":
						return RXBenefitsRequestProviderUid;
																				case "RXBenefitsRequestDate":
						// A DBNull date gives a null DateTime?. Any other value comes back through
						// the property, already converted to local time.
						if (Row["RXBenefitsRequestDate"] == System.DBNull.Value)
							return (System.DateTime?)null;
				            return RXBenefitsRequestDate;
																				case "RXBenefitsDownloadStatusUid":
						return RXBenefitsDownloadStatusUid;
																				case "RXBenefitsRequests":
						// A DBNull count becomes a null int? rather than whatever GetRowValue
						// would give.
						if (Row["RXBenefitsRequests"] == System.DBNull.Value)
							return (int?)null;
				            return RXBenefitsRequests;
																				case "RXBenefitsDownloadResponse":
						if (Row["RXBenefitsDownloadResponse"] == System.DBNull.Value)
							return (string)null;
				            return RXBenefitsDownloadResponse;
																				case "eMedHXClaimDataRequestProviderUid":
						return eMedHXClaimDataRequestProviderUid;
																				case "eMedHXClaimDataMessageID":
						if (Row["eMedHXClaimDataMessageID"] == System.DBNull.Value)
							return (string)null;
				            return eMedHXClaimDataMessageID;
																				case "eMedHXClaimDataRequestDate":
						if (Row["eMedHXClaimDataRequestDate"] == System.DBNull.Value)
							return (System.DateTime?)null;
				            return eMedHXClaimDataRequestDate;
																				case "eMedHXClaimDataRequestDateFrom":
						// A DBNull range bound is returned as a null PrmDateTime reference, not a
						// wrapped minimum value.
						if (Row["eMedHXClaimDataRequestDateFrom"] == System.DBNull.Value)
							return (cyviRix.Framework.Types.PrmDateTime)null;
				            return eMedHXClaimDataRequestDateFrom;
																				case "eMedHXClaimDataRequestDateTo":
						if (Row["eMedHXClaimDataRequestDateTo"] == System.DBNull.Value)
							return (cyviRix.Framework.Types.PrmDateTime)null;
				            return eMedHXClaimDataRequestDateTo;
																				case "eMedHXClaimDataDownloadStatusUid":
						return eMedHXClaimDataDownloadStatusUid;
																				case "eMedHXClaimDataDownloadResponse":
						if (Row["eMedHXClaimDataDownloadResponse"] == System.DBNull.Value)
							return (string)null;
				            return eMedHXClaimDataDownloadResponse;
																				case "eMedHXClaimDataRequests":
						if (Row["eMedHXClaimDataRequests"] == System.DBNull.Value)
							return (int?)null;
				            return eMedHXClaimDataRequests;
																				case "eMedHXFillDataRequestProviderUid":
						return eMedHXFillDataRequestProviderUid;
																				case "eMedHXFillDataMessageID":
						if (Row["eMedHXFillDataMessageID"] == System.DBNull.Value)
							return (string)null;
				            return eMedHXFillDataMessageID;
																				case "eMedHXFillDataRequestDate":
						if (Row["eMedHXFillDataRequestDate"] == System.DBNull.Value)
							return (System.DateTime?)null;
				            return eMedHXFillDataRequestDate;
																				case "eMedHXFillDataRequestDateFrom":
						if (Row["eMedHXFillDataRequestDateFrom"] == System.DBNull.Value)
							return (cyviRix.Framework.Types.PrmDateTime)null;
				            return eMedHXFillDataRequestDateFrom;
																				case "eMedHXFillDataRequestDateTo":
						if (Row["eMedHXFillDataRequestDateTo"] == System.DBNull.Value)
							return (cyviRix.Framework.Types.PrmDateTime)null;
				            return eMedHXFillDataRequestDateTo;
																				case "eMedHXFillDataDownloadStatusUid":
						return eMedHXFillDataDownloadStatusUid;
																				case "eMedHXFillDataDownloadResponse":
						if (Row["eMedHXFillDataDownloadResponse"] == System.DBNull.Value)
							return (string)null;
				            return eMedHXFillDataDownloadResponse;
																				case "eMedHXFillDataRequests":
						if (Row["eMedHXFillDataRequests"] == System.DBNull.Value)
							return (int?)null;
				            return eMedHXFillDataRequests;
																				case "LastSucceedRXBenefitsDownloadedDate":
						if (Row["LastSucceedRXBenefitsDownloadedDate"] == System.DBNull.Value)
							return (System.DateTime?)null;
				            return LastSucceedRXBenefitsDownloadedDate;
																				case "LastSucceedeMedHXDownloadedDate":
						if (Row["LastSucceedeMedHXDownloadedDate"] == System.DBNull.Value)
							return (System.DateTime?)null;
				            return LastSucceedeMedHXDownloadedDate;
																				case "LastModifiedDate":
						// LastModifiedDate reports null on DBNull, although the constructor fills
						// it for created rows.
						if (Row["LastModifiedDate"] == System.DBNull.Value)
							return (System.DateTime?)null;
				            return LastModifiedDate;
																				case "LastModifiedByUid":
						return LastModifiedByUid;

																									// Relation names go through the plain relation
																									// getters, not the Preferred ones, and give null
																									// when the key cell is DBNull.
																									case "eMedHXClaimDataDownloadStatus": 
						return eMedHXClaimDataDownloadStatus;
																				case "eMedHXFillDataDownloadStatus": 
						return eMedHXFillDataDownloadStatus;
																				case "RXBenefitsDownloadStatus": 
						return RXBenefitsDownloadStatus;
																				case "Patient": 
						return Patient;
																				case "eMedHXClaimDataRequestProvider": 
						return eMedHXClaimDataRequestProvider;
																				case "eMedHXFillDataRequestProvider": 
						return eMedHXFillDataRequestProvider;
																				case "RXBenefitsRequestProvider": 
						return RXBenefitsRequestProvider;
					

			}
			// Reached for every name not matched above, including names this class knows nothing
			// about.
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Each column name is sent to its typed property, so the same conversions apply; for
		/// example, DateTime values end up stored in UTC. A null is handled in two ways: Guid
		/// columns turn it into Guid.Empty and pass that to the property, while the other columns
		/// write DBNull straight into the cell under the write lock. Relation names fall to
		/// base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
									case "PatientUid":
						// The value must be a Guid or null. Convert.ChangeType returns a Guid
						// unchanged and throws InvalidCastException for other types, including
						// strings.
						PatientUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
					case "RXBenefitsMessageID":
						// A null bypasses the property and writes DBNull directly under the write
						// lock.
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RXBenefitsMessageID"] = System.DBNull.Value);
						else
							RXBenefitsMessageID = (string)System.Convert.ChangeType(value,  typeof(string));
						break;
					case "RXBenefitsRequestProviderUid":
						RXBenefitsRequestProviderUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
					case "RXBenefitsRequestDate":
						// A non-null value is converted to DateTime, with a string parsed using
						// the current culture. It is then stored in UTC by the property. Example
						// at UTC+2: a local 12:00 passed here is stored as 10:00.
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RXBenefitsRequestDate"] = System.DBNull.Value);
						else
							RXBenefitsRequestDate = (System.DateTime)System.Convert.ChangeType(value,  typeof(System.DateTime));
						break;
					case "RXBenefitsDownloadStatusUid":
						RXBenefitsDownloadStatusUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
					case "RXBenefitsRequests":
						// Convert.ChangeType accepts other numeric types and numeric strings. A
						// value outside the int range throws OverflowException.
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RXBenefitsRequests"] = System.DBNull.Value);
						else
							RXBenefitsRequests = (int)System.Convert.ChangeType(value,  typeof(int));
						break;
					case "RXBenefitsDownloadResponse":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RXBenefitsDownloadResponse"] = System.DBNull.Value);
						else
							RXBenefitsDownloadResponse = (string)System.Convert.ChangeType(value,  typeof(string));
						break;
					case "eMedHXClaimDataRequestProviderUid":
						eMedHXClaimDataRequestProviderUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
					case "eMedHXClaimDataMessageID":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXClaimDataMessageID"] = System.DBNull.Value);
						else
							eMedHXClaimDataMessageID = (string)System.Convert.ChangeType(value,  typeof(string));
						break;
					case "eMedHXClaimDataRequestDate":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXClaimDataRequestDate"] = System.DBNull.Value);
						else
							eMedHXClaimDataRequestDate = (System.DateTime)System.Convert.ChangeType(value,  typeof(System.DateTime));
						break;
					case "eMedHXClaimDataRequestDateFrom":
						// A non-null value is wrapped in a new PrmDateTime. If that equals
						// PrmDateTime.Min, the property setter still stores DBNull.
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXClaimDataRequestDateFrom"] = System.DBNull.Value);
						else
							eMedHXClaimDataRequestDateFrom = new cyviRix.Framework.Types.PrmDateTime(value);
						break;
					case "eMedHXClaimDataRequestDateTo":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXClaimDataRequestDateTo"] = System.DBNull.Value);
						else
							eMedHXClaimDataRequestDateTo = new cyviRix.Framework.Types.PrmDateTime(value);
						break;
					case "eMedHXClaimDataDownloadStatusUid":
						eMedHXClaimDataDownloadStatusUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
					case "eMedHXClaimDataDownloadResponse":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXClaimDataDownloadResponse"] = System.DBNull.Value);
						else
							eMedHXClaimDataDownloadResponse = (string)System.Convert.ChangeType(value,  typeof(string));
						break;
					case "eMedHXClaimDataRequests":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXClaimDataRequests"] = System.DBNull.Value);
						else
							eMedHXClaimDataRequests = (int)System.Convert.ChangeType(value,  typeof(int));
						break;
					case "eMedHXFillDataRequestProviderUid":
						eMedHXFillDataRequestProviderUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
					case "eMedHXFillDataMessageID":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXFillDataMessageID"] = System.DBNull.Value);
						else
							eMedHXFillDataMessageID = (string)System.Convert.ChangeType(value,  typeof(string));
						break;
					case "eMedHXFillDataRequestDate":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXFillDataRequestDate"] = System.DBNull.Value);
						else
							eMedHXFillDataRequestDate = (System.DateTime)System.Convert.ChangeType(value,  typeof(System.DateTime));
						break;
					case "eMedHXFillDataRequestDateFrom":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXFillDataRequestDateFrom"] = System.DBNull.Value);
						else
							eMedHXFillDataRequestDateFrom = new cyviRix.Framework.Types.PrmDateTime(value);
						break;
					case "eMedHXFillDataRequestDateTo":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXFillDataRequestDateTo"] = System.DBNull.Value);
						else
							eMedHXFillDataRequestDateTo = new cyviRix.Framework.Types.PrmDateTime(value);
						break;
					case "eMedHXFillDataDownloadStatusUid":
						eMedHXFillDataDownloadStatusUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
					case "eMedHXFillDataDownloadResponse":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXFillDataDownloadResponse"] = System.DBNull.Value);
						else
							eMedHXFillDataDownloadResponse = (string)System.Convert.ChangeType(value,  typeof(string));
						break;
					case "eMedHXFillDataRequests":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eMedHXFillDataRequests"] = System.DBNull.Value);
						else
							eMedHXFillDataRequests = (int)System.Convert.ChangeType(value,  typeof(int));
						break;
					case "LastSucceedRXBenefitsDownloadedDate":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastSucceedRXBenefitsDownloadedDate"] = System.DBNull.Value);
						else
							LastSucceedRXBenefitsDownloadedDate = (System.DateTime)System.Convert.ChangeType(value,  typeof(System.DateTime));
						break;
					case "LastSucceedeMedHXDownloadedDate":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastSucceedeMedHXDownloadedDate"] = System.DBNull.Value);
						else
							LastSucceedeMedHXDownloadedDate = (System.DateTime)System.Convert.ChangeType(value,  typeof(System.DateTime));
						break;
					case "LastModifiedDate":
						// A null clears LastModifiedDate to DBNull. The constructor's default only
						// applies when an entity is created.
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
						else
							LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value,  typeof(System.DateTime));
						break;
					case "LastModifiedByUid":
						// A null becomes Guid.Empty and is written through the property, not as
						// DBNull.
						LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
						break;
				
			// Relation names such as "Patient" and any name not listed are passed to the base
			// entity unchanged.
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}
#pragma warning restore 1591
