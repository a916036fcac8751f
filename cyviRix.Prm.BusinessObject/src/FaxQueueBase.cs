/*
 * Maps one fax queue row, held in a DataRow, onto typed properties and related objects for the Neo
 * entity framework. When the row is new, the constructor fills empty key, status and date columns
 * with defaults, and every construction registers four relations. Typed accessors read and write
 * through GetRowValue and SetRowValue. Each nullable companion checks or writes DBNull directly,
 * under the context's read or write lock for this table. Date columns are stored as UTC and
 * returned as local time. GetProperty, SetProperty and IsDBNullValue dispatch on a column-name
 * string so generic code can read, write and null-test the same columns.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// FaxQueueBase class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FaxQueueBase : EntityObject<FaxQueue>
	{
		/// <summary>
		/// Relation object for the VisitProcedureOrderActionFaxQueue link. It is built once in the
		/// constructor, and the VisitProcedureOrderActionFaxQueue property returns this same
		/// instance to every caller.
		/// </summary>
		private readonly VisitProcedureOrderActionRelation _VisitProcedureOrderActionFaxQueue;
		/// <summary>
		/// Wraps an existing DataRow in the given context. Defaults are filled only when IsCreated
		/// is true, but relations are registered on every construction, whether the row is new or
		/// loaded.
		/// </summary>
		public FaxQueueBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only new rows get defaults; a row that is not marked as created keeps the values it
			// arrived with, including DBNull cells.
			if (IsCreated)
			{
				// All default writes run inside one write lock taken on the context lock for this
				// entity's table name, so the six columns are filled as a single locked step.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					// Each default is applied only if the column is still DBNull, so a value put
					// into the row before construction is kept; for example, a preset FaxQueueUid
					// survives and no new Guid is generated.
					if (Row["FaxQueueUid"] == DBNull.Value)
					{
						// A fresh Guid fills the one column that IsComplete checks, so a new row
						// counts as complete as soon as it is constructed.
						Row["FaxQueueUid"] = System.Guid.NewGuid();
					}

					if (Row["TransactionID"] == DBNull.Value)
					{
						// With TransactionID seeded to 0, TransactionIDNull on a new row reads 0
						// rather than null until null is written explicitly.
						Row["TransactionID"] = 0;
					}
					if (Row["StatusID"] == DBNull.Value)
					{
						// StatusID starts at -1, so on a fresh row GetProperty("StatusID") yields
						// -1 and IsDBNullValue("StatusID") yields false.
						Row["StatusID"] = -1;
					}
					if (Row["Submitted"] == DBNull.Value)
					{
						// Submitted starts false, so SubmittedNull reads false, not null, on a new
						// row.
						Row["Submitted"] = false;
					}

					if (Row["SequentialNumber"] == DBNull.Value)
					{
						// SequentialNumber is seeded with -1 in the same way as StatusID, so
						// SequentialNumberNull reads -1 on a new row.
						Row["SequentialNumber"] = -1;
					}

					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored directly in UTC, matching the LastModifiedDate setter, which
						// converts to UTC before storing; the getter turns it back into local
						// time.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}


			// Passes Rule.None and Rule.Cascade as the two rules for this relation. The object
			// must exist before the AddRelation call below receives it.
			_VisitProcedureOrderActionFaxQueue = new VisitProcedureOrderActionRelation(this, "VisitProcedureOrderActionFaxQueue", Rule.None, Rule.Cascade);

			// Registers the relation under the same name used for its EntityMap lookup and
			// attaches the relation object built above.
			AddRelation<VisitProcedureOrderAction>("VisitProcedureOrderActionFaxQueue", EntityMap.GetRelationInfo("VisitProcedureOrderActionFaxQueue"), _VisitProcedureOrderActionFaxQueue);



			// These three relations are registered with map info only and get no dedicated
			// relation object; their related rows are read through the property getters further
			// down.
			AddRelation("FaxServer", EntityMap.GetRelationInfo("FaxServer"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		#region Constructors
		#endregion

		#region Accessors
		
		/// <summary>
		/// Key column of the row. Its setter passes true as the last argument to SetRowValue, where
		/// most setters here pass false; LastModifiedDate is the only other column that passes
		/// true.
		/// </summary>
		public virtual Guid FaxQueueUid
		{
			get
			{
				return GetRowValue<Guid>("FaxQueueUid", false);
			}
			set
			{
				SetRowValue<Guid>("FaxQueueUid", value, true);
			}
		}

		/// <summary>
		/// Decimal column. This plain property cannot express DBNull, so use TransactionIDNull or
		/// GetProperty when the cell may be empty.
		/// </summary>
		public virtual Decimal TransactionID
		{
			get
			{
				return GetRowValue<Decimal>("TransactionID", false);
			}
			set
			{
				SetRowValue<Decimal>("TransactionID", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Decimal> TransactionIDNull
		{
			// Checks the raw cell first and calls the typed TransactionID getter only when a value
			// is present, so DBNull comes back as null instead of passing through GetRowValue.
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["TransactionID"];
					if (v == DBNull.Value) return null;
					return (Nullable<Decimal>)TransactionID;
					;
				});
			}
			set
			{
				// Null clears the cell to DBNull directly. A real value goes through the
				// TransactionID setter, which runs inside this write lock.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["TransactionID"] = DBNull.Value;
					else
						TransactionID = value.Value;
				});
			}
		}

		public virtual Int32 StatusID
		{
			get
			{
				return GetRowValue<Int32>("StatusID", false);
			}
			set
			{
				SetRowValue<Int32>("StatusID", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Int32> StatusIDNull
		{
			get
			{
				// Uses the same read pattern as TransactionIDNull. Because the constructor seeds
				// -1, null appears only after an explicit null write or on a loaded row whose cell
				// is empty.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["StatusID"];
					if (v == DBNull.Value) return null;
					return (Nullable<Int32>)StatusID;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["StatusID"] = DBNull.Value;
					else
						StatusID = value.Value;
				});
			}
		}

		public virtual Boolean Submitted
		{
			get
			{
				// Plain Boolean read. A DBNull cell is handled by SubmittedNull and GetProperty,
				// which test the raw cell before calling this getter.
				return GetRowValue<Boolean>("Submitted", false);
			}
			set
			{
				SetRowValue<Boolean>("Submitted", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Boolean> SubmittedNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["Submitted"];
					if (v == DBNull.Value) return null;
					return (Nullable<Boolean>)Submitted;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["Submitted"] = DBNull.Value;
					else
						Submitted = value.Value;
				});
			}
		}

		/// <summary>
		/// String column. GetProperty returns null for it, as for the other string columns, when
		/// the raw cell is DBNull, rather than reading through this getter.
		/// </summary>
		public virtual String Message
		{
			get
			{
				return GetRowValue<String>("Message", false);
			}
			set
			{
				SetRowValue<String>("Message", value, false);
			}
		}

		public virtual String StatusDetail
		{
			get
			{
				return GetRowValue<String>("StatusDetail", false);
			}
			set
			{
				SetRowValue<String>("StatusDetail", value, false);
			}
		}

		public virtual String FaxNumber
		{
			get
			{
				return GetRowValue<String>("FaxNumber", false);
			}
			set
			{
				SetRowValue<String>("FaxNumber", value, false);
			}
		}

		/// <summary>
		/// Held in its own column next to FaxNumber. Nothing in this class copies a value between
		/// the two.
		/// </summary>
		public virtual String RetryFaxNumber
		{
			get
			{
				return GetRowValue<String>("RetryFaxNumber", false);
			}
			set
			{
				SetRowValue<String>("RetryFaxNumber", value, false);
			}
		}

		public virtual String FaxType
		{
			get
			{
				return GetRowValue<String>("FaxType", false);
			}
			set
			{
				SetRowValue<String>("FaxType", value, false);
			}
		}

		public virtual String FaxSubType
		{
			get
			{
				return GetRowValue<String>("FaxSubType", false);
			}
			set
			{
				SetRowValue<String>("FaxSubType", value, false);
			}
		}

		public virtual String FaxReceipientName
		{
			get
			{
				return GetRowValue<String>("FaxReceipientName", false);
			}
			set
			{
				SetRowValue<String>("FaxReceipientName", value, false);
			}
		}

		/// <summary>
		/// Guid column with no nullable companion. SetProperty turns a null input into Guid.Empty
		/// for it instead of clearing the cell.
		/// </summary>
		public virtual Guid MsgReceipient
		{
			get
			{
				return GetRowValue<Guid>("MsgReceipient", false);
			}
			set
			{
				SetRowValue<Guid>("MsgReceipient", value, false);
			}
		}

		/// <summary>
		/// Stored as UTC and shown as local time. The getter converts with ToLocalTime unless the
		/// value is DateTime.MinValue, which passes through untouched as an unset marker. For
		/// example, a stored 14:00 read on a machine two hours ahead of UTC returns 16:00.
		/// </summary>
		public virtual DateTime SubmitTime
		{
			get
			{
				var val = GetRowValue<DateTime>("SubmitTime", false);
				if (val != System.DateTime.MinValue)
					return val.ToLocalTime();
				return val;
			}
			set
			{
				// Convert.ChangeType returns a DateTime input unchanged. The MinValue check keeps
				// that marker from being shifted by ToUniversalTime, so it round-trips as is. A
				// local 16:00 at UTC+2 is stored as 14:00, and a value whose Kind is already Utc
				// is stored without shifting.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("SubmitTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// This property warps the Property property and provide the a nullable
		/// way to get/set the value.
		/// </summary>
		public virtual Nullable<DateTime> SubmitTimeNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					// Returns the value from SubmitTime, so the nullable form shares its
					// UTC-to-local conversion and its MinValue pass-through.
					var v = Row["SubmitTime"];
					if (v == DBNull.Value) return null;
					return (Nullable<DateTime>)SubmitTime;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					// A non-null value goes through the SubmitTime setter and is converted to UTC
					// there. Null skips the conversion and writes DBNull.
					if (!value.HasValue)
						Row["SubmitTime"] = DBNull.Value;
					else
						SubmitTime = value.Value;
				});
			}
		}

		/// <summary>
		/// Uses the same UTC storage and local display as SubmitTime, again leaving
		/// DateTime.MinValue unconverted in both directions.
		/// </summary>
		public virtual DateTime CompletionTime
		{
			get
			{
				var val = GetRowValue<DateTime>("CompletionTime", false);
				if (val != System.DateTime.MinValue)
					return val.ToLocalTime();
				return val;
			}
			set
			{
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("CompletionTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// This property warps the Property property and provide the a nullable
		/// way to get/set the value.
		/// </summary>
		public virtual Nullable<DateTime> CompletionTimeNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["CompletionTime"];
					if (v == DBNull.Value) return null;
					// Reads through CompletionTime, so a present value comes back already
					// converted to local time.
					return (Nullable<DateTime>)CompletionTime;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["CompletionTime"] = DBNull.Value;
					else
						CompletionTime = value.Value;
				});
			}
		}

		/// <summary>
		/// The constructor seeds nothing here, so on a new row DurationNull shows whatever the row
		/// was created with.
		/// </summary>
		public virtual Int32 Duration
		{
			get
			{
				return GetRowValue<Int32>("Duration", false);
			}
			set
			{
				SetRowValue<Int32>("Duration", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Int32> DurationNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["Duration"];
					if (v == DBNull.Value) return null;
					return (Nullable<Int32>)Duration;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["Duration"] = DBNull.Value;
					else
						Duration = value.Value;
				});
			}
		}

		public virtual String Contact
		{
			get
			{
				return GetRowValue<String>("Contact", false);
			}
			set
			{
				SetRowValue<String>("Contact", value, false);
			}
		}

		public virtual String JobID
		{
			get
			{
				return GetRowValue<String>("JobID", false);
			}
			set
			{
				SetRowValue<String>("JobID", value, false);
			}
		}

		/// <summary>
		/// Int16 column, so the widest value it can hold is 32767; SetProperty rejects larger
		/// inputs during conversion.
		/// </summary>
		public virtual Int16 PagesSent
		{
			get
			{
				return GetRowValue<Int16>("PagesSent", false);
			}
			set
			{
				SetRowValue<Int16>("PagesSent", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Int16> PagesSentNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["PagesSent"];
					if (v == DBNull.Value) return null;
					return (Nullable<Int16>)PagesSent;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["PagesSent"] = DBNull.Value;
					else
						PagesSent = value.Value;
				});
			}
		}

		public virtual Int16 PagesSubmitted
		{
			get
			{
				return GetRowValue<Int16>("PagesSubmitted", false);
			}
			set
			{
				SetRowValue<Int16>("PagesSubmitted", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Int16> PagesSubmittedNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["PagesSubmitted"];
					if (v == DBNull.Value) return null;
					return (Nullable<Int16>)PagesSubmitted;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["PagesSubmitted"] = DBNull.Value;
					else
						PagesSubmitted = value.Value;
				});
			}
		}

		public virtual String Subject
		{
			get
			{
				return GetRowValue<String>("Subject", false);
			}
			set
			{
				SetRowValue<String>("Subject", value, false);
			}
		}

		/// <summary>
		/// Decimal column, so fractional amounts such as 0.05 are kept exactly and not rounded as
		/// binary floating point would round them.
		/// </summary>
		public virtual Decimal Units
		{
			get
			{
				return GetRowValue<Decimal>("Units", false);
			}
			set
			{
				SetRowValue<Decimal>("Units", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Decimal> UnitsNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["Units"];
					if (v == DBNull.Value) return null;
					return (Nullable<Decimal>)Units;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["Units"] = DBNull.Value;
					else
						Units = value.Value;
				});
			}
		}

		public virtual Decimal CostPerUnit
		{
			get
			{
				return GetRowValue<Decimal>("CostPerUnit", false);
			}
			set
			{
				SetRowValue<Decimal>("CostPerUnit", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Decimal> CostPerUnitNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["CostPerUnit"];
					if (v == DBNull.Value) return null;
					return (Nullable<Decimal>)CostPerUnit;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["CostPerUnit"] = DBNull.Value;
					else
						CostPerUnit = value.Value;
				});
			}
		}

		public virtual String PageSize
		{
			get
			{
				return GetRowValue<String>("PageSize", false);
			}
			set
			{
				SetRowValue<String>("PageSize", value, false);
			}
		}

		public virtual String SenderCSID
		{
			get
			{
				return GetRowValue<String>("SenderCSID", false);
			}
			set
			{
				SetRowValue<String>("SenderCSID", value, false);
			}
		}

		public virtual String RemoteCSID
		{
			get
			{
				return GetRowValue<String>("RemoteCSID", false);
			}
			set
			{
				SetRowValue<String>("RemoteCSID", value, false);
			}
		}

		public virtual String PageOrientation
		{
			get
			{
				return GetRowValue<String>("PageOrientation", false);
			}
			set
			{
				SetRowValue<String>("PageOrientation", value, false);
			}
		}

		public virtual String PageResolution
		{
			get
			{
				return GetRowValue<String>("PageResolution", false);
			}
			set
			{
				SetRowValue<String>("PageResolution", value, false);
			}
		}

		public virtual String RenderingQuality
		{
			get
			{
				return GetRowValue<String>("RenderingQuality", false);
			}
			set
			{
				SetRowValue<String>("RenderingQuality", value, false);
			}
		}

		public virtual String PageHeader
		{
			get
			{
				return GetRowValue<String>("PageHeader", false);
			}
			set
			{
				SetRowValue<String>("PageHeader", value, false);
			}
		}

		/// <summary>
		/// Int16 column with a nullable companion. It gets no constructor default, so the row's
		/// original content decides whether it starts empty.
		/// </summary>
		public virtual Int16 RetriesToPerform
		{
			get
			{
				return GetRowValue<Int16>("RetriesToPerform", false);
			}
			set
			{
				SetRowValue<Int16>("RetriesToPerform", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Int16> RetriesToPerformNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["RetriesToPerform"];
					if (v == DBNull.Value) return null;
					return (Nullable<Int16>)RetriesToPerform;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["RetriesToPerform"] = DBNull.Value;
					else
						RetriesToPerform = value.Value;
				});
			}
		}

		public virtual Int16 TrialsPerformed
		{
			get
			{
				return GetRowValue<Int16>("TrialsPerformed", false);
			}
			set
			{
				SetRowValue<Int16>("TrialsPerformed", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Int16> TrialsPerformedNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["TrialsPerformed"];
					if (v == DBNull.Value) return null;
					return (Nullable<Int16>)TrialsPerformed;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["TrialsPerformed"] = DBNull.Value;
					else
						TrialsPerformed = value.Value;
				});
			}
		}

		/// <summary>
		/// Guid column with no nullable wrapper. GetProperty returns it without checking for
		/// DBNull, and SetProperty stores Guid.Empty when given null.
		/// </summary>
		public virtual Guid VisitUid
		{
			get
			{
				return GetRowValue<Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<Guid>("VisitUid", value, false);
			}
		}

		public virtual String Parameters
		{
			get
			{
				return GetRowValue<String>("Parameters", false);
			}
			set
			{
				SetRowValue<String>("Parameters", value, false);
			}
		}

		public virtual String Parameters2
		{
			get
			{
				return GetRowValue<String>("Parameters2", false);
			}
			set
			{
				SetRowValue<String>("Parameters2", value, false);
			}
		}

		public virtual Int32 SequentialNumber
		{
			get
			{
				return GetRowValue<Int32>("SequentialNumber", false);
			}
			set
			{
				SetRowValue<Int32>("SequentialNumber", value, false);
			}
		}

		// <summary>
		// This property wraps the Value property and provide a nullable
		// way to get/set the value.
		// </summary>
		public virtual Nullable<Int32> SequentialNumberNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var v = Row["SequentialNumber"];
					if (v == DBNull.Value) return null;
					return (Nullable<Int32>)SequentialNumber;
					;
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (!value.HasValue)
						Row["SequentialNumber"] = DBNull.Value;
					else
						SequentialNumber = value.Value;
				});
			}
		}

		public virtual Guid FaxCoverSheetUid
		{
			get
			{
				return GetRowValue<Guid>("FaxCoverSheetUid", false);
			}
			set
			{
				SetRowValue<Guid>("FaxCoverSheetUid", value, false);
			}
		}

		public virtual String XDN
		{
			get
			{
				return GetRowValue<String>("XDN", false);
			}
			set
			{
				SetRowValue<String>("XDN", value, false);
			}
		}

		public virtual String ServicedBy
		{
			get
			{
				return GetRowValue<String>("ServicedBy", false);
			}
			set
			{
				SetRowValue<String>("ServicedBy", value, false);
			}
		}

		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue<Guid>("PatientUid", value, false);
			}
		}

		public virtual Guid UserUid
		{
			get
			{
				return GetRowValue<Guid>("UserUid", false);
			}
			set
			{
				SetRowValue<Guid>("UserUid", value, false);
			}
		}

		public virtual Guid FaxServerUid
		{
			get
			{
				return GetRowValue<Guid>("FaxServerUid", false);
			}
			set
			{
				SetRowValue<Guid>("FaxServerUid", value, false);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Follows the same UTC-stored, local-returned rule as the other date columns and matches
		/// the UtcNow default from the constructor. Unlike them, both accessors pass true as the
		/// last argument.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				var val = GetRowValue<DateTime>("LastModifiedDate", true);
				if (val != System.DateTime.MinValue)
					return val.ToLocalTime();
				return val;
			}
			set
			{
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Reads the key cell under the read lock, then resolves it with GetRelatedObject after the
		/// lock is released. An empty key cell yields null without any lookup.
		/// </summary>
		public virtual ListFaxServer FaxServer
		{
			get
			{
				var val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["FaxServerUid"]);
				if (val != DBNull.Value)
					return (ListFaxServer)GetRelatedObject("ListFaxServer", val);
				return null;
			}
			set
			{
				// Passes FaxServerUid as both the local column name and the related key name.
				SetRelatedObject(value, "FaxServerUid", "FaxServerUid");
			}
		}


		/// <summary>
		/// FaxServerPreferred property provide a way to get/set a object that is related to this
		/// object and that object is tagged as "ListPreferred" and "AdditionalFilter".
		/// Typically, there are many objects are mapped to a common table, eg. ListOfValues,
		/// and these objects are sharing some common fields such as Code and Description.
		/// We can load these objects using private context instance so a memory cleanup will be
		/// able to do. However, since the objects are mapped at different times/places, so differents
		/// related object are used. If there is a need to keep tracking some related objects objects but
		/// we don't want to load all related objects into a the context instance. We can use a 
		/// ListPreferred to AdditionalFilter to keep the memory size small.
		/// </summary>
		public virtual ListFaxServer FaxServerPreferred
		{
			// Unlike FaxServer, this getter loads through Context.GetObjectFromTable with
			// LoadRules.Preferred and performs the lookup inside the read lock.
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = Row["FaxServerUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<ListFaxServer>(val,
							Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				// Performs the same write as the FaxServer setter, so assigning either property
				// updates the one FaxServerUid column.
				SetRelatedObject(value, "FaxServerUid", "FaxServerUid");
			}
		}
		
		public virtual Patient Patient
		{
			get
			{
				// Uses the same key-then-resolve pattern as FaxServer, looking the key up under
				// the Patient relation name.
				var val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["PatientUid"]);
				if (val != DBNull.Value)
					return (Patient)GetRelatedObject("Patient", val);
				return null;
			}
			set
			{
				// The local column is PatientUid but the related key column is PersonUid, so the
				// two sides of the link use different column names.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}


		/// <summary>
		/// PatientPreferred property provide a way to get/set a object that is related to this
		/// object and that object is tagged as "ListPreferred" and "AdditionalFilter".
		/// Typically, there are many objects are mapped to a common table, eg. ListOfValues,
		/// and these objects are sharing some common fields such as Code and Description.
		/// We can load these objects using private context instance so a memory cleanup will be
		/// able to do. However, since the objects are mapped at different times/places, so differents
		/// related object are used. If there is a need to keep tracking some related objects objects but
		/// we don't want to load all related objects into a the context instance. We can use a 
		/// ListPreferred to AdditionalFilter to keep the memory size small.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = Row["PatientUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<Patient>(val,
							Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				// Performs the same write as the Patient setter, updating PatientUid from the
				// related object's PersonUid.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		public virtual Visit Visit
		{
			get
			{
				// Reads VisitUid under the read lock and resolves it through the Visit relation,
				// returning null for an empty cell.
				var val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["VisitUid"]);
				if (val != DBNull.Value)
					return (Visit)GetRelatedObject("Visit", val);
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}


		/// <summary>
		/// VisitPreferred property provide a way to get/set a object that is related to this
		/// object and that object is tagged as "ListPreferred" and "AdditionalFilter".
		/// Typically, there are many objects are mapped to a common table, eg. ListOfValues,
		/// and these objects are sharing some common fields such as Code and Description.
		/// We can load these objects using private context instance so a memory cleanup will be
		/// able to do. However, since the objects are mapped at different times/places, so differents
		/// related object are used. If there is a need to keep tracking some related objects objects but
		/// we don't want to load all related objects into a the context instance. We can use a 
		/// ListPreferred to AdditionalFilter to keep the memory size small.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					var val = Row["VisitUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<Visit>(val,
							Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Returns the single relation instance created in the constructor. There is no setter, so
		/// callers cannot replace the link object.
		/// </summary>
		public VisitProcedureOrderActionRelation VisitProcedureOrderActionFaxQueue
			{
				get
				{
					return _VisitProcedureOrderActionFaxQueue;
				}
			}

		#endregion

		/// <summary>
		/// Tests the raw cell for each known column name inside one read lock. Any other name,
		/// including the relation names FaxServer, Patient and Visit, returns false rather than
		/// reaching the base class; this differs from GetProperty and SetProperty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					// Guid columns are listed here even though their typed accessors have no
					// nullable form, so this is where their emptiness can be tested.
					case "FaxQueueUid":
						return Row["FaxQueueUid"] == DBNull.Value;
					case "TransactionID":
						return Row["TransactionID"] == DBNull.Value;
					case "StatusID":
						return Row["StatusID"] == DBNull.Value;
					case "Submitted":
						return Row["Submitted"] == DBNull.Value;
					case "Message":
						return Row["Message"] == DBNull.Value;
					case "StatusDetail":
						return Row["StatusDetail"] == DBNull.Value;
					case "FaxNumber":
						return Row["FaxNumber"] == DBNull.Value;
					case "RetryFaxNumber":
						return Row["RetryFaxNumber"] == DBNull.Value;
					case "FaxType":
						return Row["FaxType"] == DBNull.Value;
					case "FaxSubType":
						return Row["FaxSubType"] == DBNull.Value;
					case "FaxReceipientName":
						return Row["FaxReceipientName"] == DBNull.Value;
					case "MsgReceipient":
						return Row["MsgReceipient"] == DBNull.Value;
					case "SubmitTime":
						return Row["SubmitTime"] == DBNull.Value;
					case "CompletionTime":
						return Row["CompletionTime"] == DBNull.Value;
					case "Duration":
						return Row["Duration"] == DBNull.Value;
					case "Contact":
						return Row["Contact"] == DBNull.Value;
					case "JobID":
						return Row["JobID"] == DBNull.Value;
					case "PagesSent":
						return Row["PagesSent"] == DBNull.Value;
					case "PagesSubmitted":
						return Row["PagesSubmitted"] == DBNull.Value;
					case "Subject":
						return Row["Subject"] == DBNull.Value;
					case "Units":
						return Row["Units"] == DBNull.Value;
					case "CostPerUnit":
						return Row["CostPerUnit"] == DBNull.Value;
					case "PageSize":
						return Row["PageSize"] == DBNull.Value;
					case "SenderCSID":
						return Row["SenderCSID"] == DBNull.Value;
					case "RemoteCSID":
						return Row["RemoteCSID"] == DBNull.Value;
					case "PageOrientation":
						return Row["PageOrientation"] == DBNull.Value;
					case "PageResolution":
						return Row["PageResolution"] == DBNull.Value;
					case "RenderingQuality":
						return Row["RenderingQuality"] == DBNull.Value;
					case "PageHeader":
						return Row["PageHeader"] == DBNull.Value;
					case "RetriesToPerform":
						return Row["RetriesToPerform"] == DBNull.Value;
					case "TrialsPerformed":
						return Row["TrialsPerformed"] == DBNull.Value;
					case "VisitUid":
						return Row["VisitUid"] == DBNull.Value;
					case "Parameters":
						return Row["Parameters"] == DBNull.Value;
					case "Parameters2":
						return Row["Parameters2"] == DBNull.Value;
					case "SequentialNumber":
						return Row["SequentialNumber"] == DBNull.Value;
					case "FaxCoverSheetUid":
						return Row["FaxCoverSheetUid"] == DBNull.Value;
					case "XDN":
						return Row["XDN"] == DBNull.Value;
					case "ServicedBy":
						return Row["ServicedBy"] == DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == DBNull.Value;
					case "UserUid":
						return Row["UserUid"] == DBNull.Value;
					case "FaxServerUid":
						return Row["FaxServerUid"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
				}
				// Reached for any unlisted name, so a misspelt column name reads as not null
				// instead of raising an error.
				return false;
			});
		}

		/// <summary>
		/// Only FaxQueueUid is required; every other column may be DBNull and the entity still
		/// counts as complete. A new row passes straight away because the constructor seeds that
		/// Guid.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				{
					if (Row["FaxQueueUid"] == DBNull.Value)
						return false;
				}

				return true;
			}
		}

		#region Helper Methods
		/// <summary>
		/// Maps a column or relation name to its current value. Wherever the raw cell is DBNull it
		/// returns null, so callers get null rather than a typed default.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns are returned straight from their typed accessor with no DBNull
				// check. The same holds for MsgReceipient, VisitUid, FaxCoverSheetUid, PatientUid,
				// UserUid, FaxServerUid and LastModifiedByUid.
				case "FaxQueueUid":
					return FaxQueueUid;
				case "TransactionID":
					// Checks the raw cell first, so an empty Decimal column yields null and not a
					// converted number.
					if (Row["TransactionID"] == DBNull.Value) return null;
					return TransactionID;
				case "StatusID":
					if (Row["StatusID"] == DBNull.Value) return null;
					return StatusID;
				case "Submitted":
					if (Row["Submitted"] == DBNull.Value) return null;
					return Submitted;
				case "Message":
					if (Row["Message"] == DBNull.Value) return null;
					return Message;
				case "StatusDetail":
					if (Row["StatusDetail"] == DBNull.Value) return null;
					return StatusDetail;
				case "FaxNumber":
					if (Row["FaxNumber"] == DBNull.Value) return null;
					return FaxNumber;
				case "RetryFaxNumber":
					if (Row["RetryFaxNumber"] == DBNull.Value) return null;
					return RetryFaxNumber;
				case "FaxType":
					if (Row["FaxType"] == DBNull.Value) return null;
					return FaxType;
				case "FaxSubType":
					if (Row["FaxSubType"] == DBNull.Value) return null;
					return FaxSubType;
				case "FaxReceipientName":
					if (Row["FaxReceipientName"] == DBNull.Value) return null;
					return FaxReceipientName;
				case "MsgReceipient":
					return MsgReceipient;
				case "SubmitTime":
					if (Row["SubmitTime"] == DBNull.Value) return null;
					// A present value comes back converted to local time by the SubmitTime getter.
					return SubmitTime;
				case "CompletionTime":
					if (Row["CompletionTime"] == DBNull.Value) return null;
					return CompletionTime;
				case "Duration":
					if (Row["Duration"] == DBNull.Value) return null;
					return Duration;
				case "Contact":
					if (Row["Contact"] == DBNull.Value) return null;
					return Contact;
				case "JobID":
					if (Row["JobID"] == DBNull.Value) return null;
					return JobID;
				case "PagesSent":
					if (Row["PagesSent"] == DBNull.Value) return null;
					return PagesSent;
				case "PagesSubmitted":
					if (Row["PagesSubmitted"] == DBNull.Value) return null;
					return PagesSubmitted;
				case "Subject":
					if (Row["Subject"] == DBNull.Value) return null;
					return Subject;
				case "Units":
					if (Row["Units"] == DBNull.Value) return null;
					return Units;
				case "CostPerUnit":
					if (Row["CostPerUnit"] == DBNull.Value) return null;
					return CostPerUnit;
				case "PageSize":
					if (Row["PageSize"] == DBNull.Value) return null;
					return PageSize;
				case "SenderCSID":
					if (Row["SenderCSID"] == DBNull.Value) return null;
					return SenderCSID;
				case "RemoteCSID":
					if (Row["RemoteCSID"] == DBNull.Value) return null;
					return RemoteCSID;
				case "PageOrientation":
					if (Row["PageOrientation"] == DBNull.Value) return null;
					return PageOrientation;
				case "PageResolution":
					if (Row["PageResolution"] == DBNull.Value) return null;
					return PageResolution;
				case "RenderingQuality":
					if (Row["RenderingQuality"] == DBNull.Value) return null;
					return RenderingQuality;
				case "PageHeader":
					if (Row["PageHeader"] == DBNull.Value) return null;
					return PageHeader;
				case "RetriesToPerform":
					if (Row["RetriesToPerform"] == DBNull.Value) return null;
					return RetriesToPerform;
				case "TrialsPerformed":
					if (Row["TrialsPerformed"] == DBNull.Value) return null;
					return TrialsPerformed;
				case "VisitUid":
					return VisitUid;
				case "Parameters":
					if (Row["Parameters"] == DBNull.Value) return null;
					return Parameters;
				case "Parameters2":
					if (Row["Parameters2"] == DBNull.Value) return null;
					return Parameters2;
				case "SequentialNumber":
					if (Row["SequentialNumber"] == DBNull.Value) return null;
					return SequentialNumber;
				case "FaxCoverSheetUid":
					return FaxCoverSheetUid;
				case "XDN":
					if (Row["XDN"] == DBNull.Value) return null;
					return XDN;
				case "ServicedBy":
					if (Row["ServicedBy"] == DBNull.Value) return null;
					return ServicedBy;
				case "PatientUid":
					return PatientUid;
				case "UserUid":
					return UserUid;
				case "FaxServerUid":
					return FaxServerUid;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					// Returned in local time, like the other date columns, since the
					// LastModifiedDate getter does the conversion.
					return LastModifiedDate;

				// Relation names return the related object, or null when the matching key cell is
				// DBNull.
				case "FaxServer":
					return FaxServer;
				case "Patient":
					return Patient;
				case "Visit":
					return Visit;
			}

			// Names not matched above are passed to the base class.
			return base.GetProperty(propName);
		}


		/// <summary>
		/// Converts a loosely typed value with Convert.ChangeType and assigns it through the typed
		/// property, so date columns still get their UTC conversion. Null clears the cell to DBNull
		/// under the write lock, except for Guid columns, which receive Guid.Empty instead.
		/// Relation names are not handled here.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "FaxQueueUid":
					// Null is replaced by Guid.Empty before the setter runs, instead of clearing
					// the cell as the non-Guid columns do. Every Guid case below follows the same
					// rule.
					FaxQueueUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					return;
				case "TransactionID":
					// Null writes DBNull and returns before Convert.ChangeType runs, because that
					// call cannot turn null into a Decimal.
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["TransactionID"] = DBNull.Value); return; }
					// String input is parsed with the current culture, so "12.5" becomes 12.5
					// where the decimal separator is a period.
					TransactionID = (Decimal)Convert.ChangeType(value, typeof(Decimal));
					return;
				case "StatusID":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["StatusID"] = DBNull.Value); return; }
					// A double input is rounded to the nearest integer, with ties going to the
					// even number, so 2.5 stores 2 and 3.5 stores 4.
					StatusID = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "Submitted":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Submitted"] = DBNull.Value); return; }
					// String input must be "True" or "False" in any letter case; a string such as
					// "yes" throws FormatException.
					Submitted = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					return;
				case "Message":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Message"] = DBNull.Value); return; }
					// Conversion to String uses the value's string form, so an integer 42 is
					// stored as "42".
					Message = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "StatusDetail":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["StatusDetail"] = DBNull.Value); return; }
					StatusDetail = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "FaxNumber":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["FaxNumber"] = DBNull.Value); return; }
					FaxNumber = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "RetryFaxNumber":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["RetryFaxNumber"] = DBNull.Value); return; }
					RetryFaxNumber = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "FaxType":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["FaxType"] = DBNull.Value); return; }
					FaxType = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "FaxSubType":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["FaxSubType"] = DBNull.Value); return; }
					FaxSubType = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "FaxReceipientName":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["FaxReceipientName"] = DBNull.Value); return; }
					FaxReceipientName = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "MsgReceipient":
					MsgReceipient = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "SubmitTime":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["SubmitTime"] = DBNull.Value); return; }
					// A string is first parsed into a DateTime, then passed to the SubmitTime
					// setter, which converts it to UTC unless it equals MinValue.
					SubmitTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "CompletionTime":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["CompletionTime"] = DBNull.Value); return; }
					CompletionTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "Duration":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Duration"] = DBNull.Value); return; }
					// An input outside the Int32 range, such as the long 3000000000, throws
					// OverflowException here.
					Duration = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "Contact":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Contact"] = DBNull.Value); return; }
					Contact = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "JobID":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["JobID"] = DBNull.Value); return; }
					JobID = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "PagesSent":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PagesSent"] = DBNull.Value); return; }
					// Values beyond the Int16 range throw OverflowException; for example, 40000
					// fails, while 300 is stored as is.
					PagesSent = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "PagesSubmitted":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PagesSubmitted"] = DBNull.Value); return; }
					PagesSubmitted = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "Subject":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Subject"] = DBNull.Value); return; }
					Subject = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "Units":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Units"] = DBNull.Value); return; }
					// A double such as 0.1 converts to the Decimal 0.1, because the conversion
					// rounds to fifteen significant digits.
					Units = (Decimal)Convert.ChangeType(value, typeof(Decimal));
					return;
				case "CostPerUnit":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["CostPerUnit"] = DBNull.Value); return; }
					CostPerUnit = (Decimal)Convert.ChangeType(value, typeof(Decimal));
					return;
				case "PageSize":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PageSize"] = DBNull.Value); return; }
					PageSize = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "SenderCSID":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["SenderCSID"] = DBNull.Value); return; }
					SenderCSID = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "RemoteCSID":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["RemoteCSID"] = DBNull.Value); return; }
					RemoteCSID = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "PageOrientation":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PageOrientation"] = DBNull.Value); return; }
					PageOrientation = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "PageResolution":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PageResolution"] = DBNull.Value); return; }
					PageResolution = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "RenderingQuality":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["RenderingQuality"] = DBNull.Value); return; }
					RenderingQuality = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "PageHeader":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["PageHeader"] = DBNull.Value); return; }
					PageHeader = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "RetriesToPerform":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["RetriesToPerform"] = DBNull.Value); return; }
					RetriesToPerform = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "TrialsPerformed":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["TrialsPerformed"] = DBNull.Value); return; }
					// Uses the same Int16 conversion as PagesSent, so inputs above 32767 throw
					// instead of wrapping.
					TrialsPerformed = (Int16)Convert.ChangeType(value, typeof(Int16));
					return;
				case "VisitUid":
					VisitUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					return;
				case "Parameters":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Parameters"] = DBNull.Value); return; }
					Parameters = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "Parameters2":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Parameters2"] = DBNull.Value); return; }
					Parameters2 = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "SequentialNumber":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["SequentialNumber"] = DBNull.Value); return; }
					SequentialNumber = (Int32)Convert.ChangeType(value, typeof(Int32));
					return;
				case "FaxCoverSheetUid":
					FaxCoverSheetUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					return;
				case "XDN":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["XDN"] = DBNull.Value); return; }
					XDN = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "ServicedBy":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ServicedBy"] = DBNull.Value); return; }
					ServicedBy = (String)Convert.ChangeType(value, typeof(String));
					return;
				case "PatientUid":
					PatientUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					return;
				case "UserUid":
					UserUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					return;
				case "FaxServerUid":
					FaxServerUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; }
					// Gets the same UTC conversion as the other dates. Clearing this column to
					// null does not affect IsComplete, which checks only FaxQueueUid.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
			}

			// Names not listed, including FaxServer, Patient and Visit, are passed on to the base
			// class.
			base.SetProperty(propName, value);
		}

		#endregion
	}	

}
