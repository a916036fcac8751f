/*
 * Exposes one row of the ViewFaxQueue data as read-only typed properties over the DataRow held by
 * the EntityObject base. Each plain property reads its column through GetRowValue. Each ...Null
 * companion tests the raw cell for DBNull inside a delegate run by
 * EntityObjectLockExtension.PerformUsingReadLock, and otherwise returns the plain property, so
 * both give the same converted value. The three DateTime columns are converted to local time
 * unless they hold DateTime.MinValue. IsDBNullValue and GetProperty give name-based access over
 * the same 22 column names that ViewFaxQueueMap declares.
 */
#pragma warning disable SA1305
#pragma warning disable SA1121
#region Using Directives
using System;

using Neo.Core;
using Neo.Framework;
using System.Data;
#endregion

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Encapsulates the 'ViewFaxQueue' table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFaxQueueBase : EntityObject<ViewFaxQueue>
	{
		#region Constructors
		public ViewFaxQueueBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Make sure we touch the IsCreated property so that round-trip pre-creation
			// works properly
			_ = IsCreated;
		}
		#endregion

		#region Public Properties

		public virtual Guid FaxQueueUid
		{
			get
			{
				return this.GetRowValue<Guid>("FaxQueueUid",  false);
			}
		}

		public virtual Decimal TransactionID
		{
			get
			{
				return this.GetRowValue<Decimal>("TransactionID",  false);
			}
		}
		/// <summary>
		/// Returns null when the TransactionID cell is DBNull, and otherwise the same value as
		/// TransactionID. The test and the read run inside the delegate passed to
		/// PerformUsingReadLock, together with the context's lock and the map's table name.
		/// Example: a cell holding 42 yields 42m, and an empty cell yields null.
		/// </summary>
		public virtual Decimal? TransactionIDNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Decimal?>(Context.EntityObjectLock, emap.TableName, () => {
				object v = Row["TransactionID"];
				if(v == System.DBNull.Value)
				{
				return null;
				}
				return TransactionID;
				});
			}
		}

		public virtual Int32 StatusID
		{
			get
			{
				return this.GetRowValue<Int32>("StatusID",  false);
			}
		}
		/// <summary>
		/// Follows the same pattern as TransactionIDNull for the nullable Int32 StatusID column.
		/// This is how to tell an empty status apart from a stored number, because StatusID gets
		/// its result from GetRowValue.
		/// </summary>
		public virtual Int32? StatusIDNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Int32?>(Context.EntityObjectLock, emap.TableName, () => {
				object v = Row["StatusID"];
				if(v == System.DBNull.Value)
				{
				return null;
				}
				return StatusID;
				});
			}
		}

		public virtual string Message
		{
			get
			{
				return this.GetRowValue<string>("Message",  false);
			}
		}

		public virtual string StatusDetail
		{
			get
			{
				return this.GetRowValue<string>("StatusDetail",  false);
			}
		}

		public virtual string FaxType
		{
			get
			{
				return this.GetRowValue<string>("FaxType",  false);
			}
		}

		public virtual string FaxNumber
		{
			get
			{
				return this.GetRowValue<string>("FaxNumber",  false);
			}
		}

		public virtual string FaxReceipientName
		{
			get
			{
				return this.GetRowValue<string>("FaxReceipientName",  false);
			}
		}

		public virtual string FaxCoverSheet
		{
			get
			{
				return this.GetRowValue<string>("FaxCoverSheet",  false);
			}
		}

		public virtual Guid PatientUid
		{
			get
			{
				return this.GetRowValue<Guid>("PatientUid",  false);
			}
		}

		public virtual string PatientName
		{
			get
			{
				return this.GetRowValue<string>("PatientName",  false);
			}
		}

		public virtual Guid UserUid
		{
			get
			{
				return this.GetRowValue<Guid>("UserUid",  false);
			}
		}

		public virtual string UserName
		{
			get
			{
				return this.GetRowValue<string>("UserName",  false);
			}
		}

		/// <summary>
		/// The map flags this column as Utc. ToLocalTime converts it, and a value of unspecified
		/// kind is treated as UTC. DateTime.MinValue is returned unchanged, so a MinValue result
		/// still compares equal to DateTime.MinValue. Example: in a UTC+2 zone, a stored 08:00
		/// comes back as 10:00.
		/// </summary>
		public virtual System.DateTime SubmitTime
		{
			get
			{
				System.DateTime utcValue = this.GetRowValue<System.DateTime>("SubmitTime", false);
				return (utcValue == System.DateTime.MinValue) ? utcValue : utcValue.ToLocalTime();
			}
		}
		/// <summary>
		/// Returns the already localized SubmitTime rather than the raw cell, or null when the cell
		/// is DBNull.
		/// </summary>
		public virtual System.DateTime? SubmitTimeNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.DateTime?>(Context.EntityObjectLock, emap.TableName, () => {
				object v = Row["SubmitTime"];
				if(v == System.DBNull.Value)
				{
				return null;
				}
				return SubmitTime;
				});
			}
		}

		/// <summary>
		/// Uses the same UTC-to-local conversion and MinValue pass-through as SubmitTime.
		/// </summary>
		public virtual System.DateTime CompletionTime
		{
			get
			{
				System.DateTime utcValue = this.GetRowValue<System.DateTime>("CompletionTime", false);
				return (utcValue == System.DateTime.MinValue) ? utcValue : utcValue.ToLocalTime();
			}
		}
		public virtual System.DateTime? CompletionTimeNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.DateTime?>(Context.EntityObjectLock, emap.TableName, () => {
				object v = Row["CompletionTime"];
				if(v == System.DBNull.Value)
				{
				return null;
				}
				return CompletionTime;
				});
			}
		}

		/// <summary>
		/// Unlike the other getters, this passes true as GetRowValue's second argument and has no
		/// nullable companion. The map reports the column as required. The conversion to local time
		/// works as for SubmitTime.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime utcValue = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (utcValue == System.DateTime.MinValue) ? utcValue : utcValue.ToLocalTime();
			}
		}

		public virtual Boolean Submitted
		{
			get
			{
				return this.GetRowValue<Boolean>("Submitted",  false);
			}
		}
		/// <summary>
		/// Gives null for an empty Submitted cell, so an empty cell can be told apart from a stored
		/// false.
		/// </summary>
		public virtual Boolean? SubmittedNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Boolean?>(Context.EntityObjectLock, emap.TableName, () => {
				object v = Row["Submitted"];
				if(v == System.DBNull.Value)
				{
				return null;
				}
				return Submitted;
				});
			}
		}

		public virtual string ServicedBy
		{
			get
			{
				return this.GetRowValue<string>("ServicedBy",  false);
			}
		}

		public virtual Guid FaxServerUid
		{
			get
			{
				return this.GetRowValue<Guid>("FaxServerUid",  false);
			}
		}

		public virtual string FaxServer
		{
			get
			{
				return this.GetRowValue<string>("FaxServer",  false);
			}
		}

		public virtual string RetryFaxNumber
		{
			get
			{
				return this.GetRowValue<string>("RetryFaxNumber",  false);
			}
		}

		public virtual string FaxDocuments
		{
			get
			{
				return this.GetRowValue<string>("FaxDocuments",  false);
			}
		}


		
		#endregion

		#region Other Public Members
		
		/// <summary>
		/// Inside the read-lock delegate, tests the raw cell for each of the 22 known column names.
		/// A name outside that set, including one in a different letter case, returns false instead
		/// of throwing, so a misspelt name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () => {
			switch(propName)
			{
				case "FaxQueueUid" : return Row["FaxQueueUid"] == System.DBNull.Value;
				case "TransactionID" : return Row["TransactionID"] == System.DBNull.Value;
				case "StatusID" : return Row["StatusID"] == System.DBNull.Value;
				case "Message" : return Row["Message"] == System.DBNull.Value;
				case "StatusDetail" : return Row["StatusDetail"] == System.DBNull.Value;
				case "FaxType" : return Row["FaxType"] == System.DBNull.Value;
				case "FaxNumber" : return Row["FaxNumber"] == System.DBNull.Value;
				case "FaxReceipientName" : return Row["FaxReceipientName"] == System.DBNull.Value;
				case "FaxCoverSheet" : return Row["FaxCoverSheet"] == System.DBNull.Value;
				case "PatientUid" : return Row["PatientUid"] == System.DBNull.Value;
				case "PatientName" : return Row["PatientName"] == System.DBNull.Value;
				case "UserUid" : return Row["UserUid"] == System.DBNull.Value;
				case "UserName" : return Row["UserName"] == System.DBNull.Value;
				case "SubmitTime" : return Row["SubmitTime"] == System.DBNull.Value;
				case "CompletionTime" : return Row["CompletionTime"] == System.DBNull.Value;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
				case "Submitted" : return Row["Submitted"] == System.DBNull.Value;
				case "ServicedBy" : return Row["ServicedBy"] == System.DBNull.Value;
				case "FaxServerUid" : return Row["FaxServerUid"] == System.DBNull.Value;
				case "FaxServer" : return Row["FaxServer"] == System.DBNull.Value;
				case "RetryFaxNumber" : return Row["RetryFaxNumber"] == System.DBNull.Value;
				case "FaxDocuments" : return Row["FaxDocuments"] == System.DBNull.Value;
				default: return false;
			}
			});
		}

		/// <summary>
		/// A row counts as complete once its key column FaxQueueUid holds a value. No other column
		/// is checked, not even the required LastModifiedDate.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["FaxQueueUid"] != System.DBNull.Value;
			}
		}

	   /// <summary>
	   /// Returns the typed property value boxed as object, with null for a DBNull cell, so
	   /// nullable columns come back as null rather than a default value. The four Guid columns
	   /// return their property directly, with no DBNull test. Names not listed fall through to the
	   /// base implementation. Example: "StatusID" on a cell holding 3 gives a boxed Int32 3.
	   /// </summary>
	   public override object GetProperty(string propName)
	   {
		   switch(propName)
		   {
				case "FaxQueueUid" : return this.FaxQueueUid;
				case "TransactionID" : return (Row["TransactionID"] == System.DBNull.Value) ? null : (object)this.TransactionID;
				case "StatusID" : return (Row["StatusID"] == System.DBNull.Value) ? null : (object)this.StatusID;
				case "Message" : return (Row["Message"] == System.DBNull.Value) ? null : (object)this.Message;
				case "StatusDetail" : return (Row["StatusDetail"] == System.DBNull.Value) ? null : (object)this.StatusDetail;
				case "FaxType" : return (Row["FaxType"] == System.DBNull.Value) ? null : (object)this.FaxType;
				case "FaxNumber" : return (Row["FaxNumber"] == System.DBNull.Value) ? null : (object)this.FaxNumber;
				case "FaxReceipientName" : return (Row["FaxReceipientName"] == System.DBNull.Value) ? null : (object)this.FaxReceipientName;
				case "FaxCoverSheet" : return (Row["FaxCoverSheet"] == System.DBNull.Value) ? null : (object)this.FaxCoverSheet;
				case "PatientUid" : return this.PatientUid;
				case "PatientName" : return (Row["PatientName"] == System.DBNull.Value) ? null : (object)this.PatientName;
				case "UserUid" : return this.UserUid;
				case "UserName" : return (Row["UserName"] == System.DBNull.Value) ? null : (object)this.UserName;
				// Date columns come back already converted to local time, because the property
				// getter does the conversion.
				case "SubmitTime" : return (Row["SubmitTime"] == System.DBNull.Value) ? null : (object)this.SubmitTime;
				case "CompletionTime" : return (Row["CompletionTime"] == System.DBNull.Value) ? null : (object)this.CompletionTime;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "Submitted" : return (Row["Submitted"] == System.DBNull.Value) ? null : (object)this.Submitted;
				case "ServicedBy" : return (Row["ServicedBy"] == System.DBNull.Value) ? null : (object)this.ServicedBy;
				case "FaxServerUid" : return this.FaxServerUid;
				case "FaxServer" : return (Row["FaxServer"] == System.DBNull.Value) ? null : (object)this.FaxServer;
				case "RetryFaxNumber" : return (Row["RetryFaxNumber"] == System.DBNull.Value) ? null : (object)this.RetryFaxNumber;
				case "FaxDocuments" : return (Row["FaxDocuments"] == System.DBNull.Value) ? null : (object)this.FaxDocuments;
			   default: return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
