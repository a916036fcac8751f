/*
 * Exposes one row of the VieweRxWSlanleRiationHistoryMessageToSend view as a read-only entity:
 * each column has a getter and no setter. Plain getters read the bound DataRow through
 * GetRowValue, and DateTime getters convert the stored value to local time. The *Null variants
 * read the raw cell under the context's read lock for the view's table, so a database null becomes
 * a C# null. IsDBNullValue, IsComplete and GetProperty give the framework name-based access to the
 * same cells, and GetProperty passes unknown names to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The generic argument is the entity type itself, so the framework's typed helpers work with
	/// VieweRxWSlanleRiationHistoryMessageToSend rather than with this base.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSlanleRiationHistoryMessageToSendBase : EntityObject<VieweRxWSlanleRiationHistoryMessageToSend>
	{
		/// <summary>
		/// Binds the entity to one DataRow and to the ObjectContext whose lock the *Null getters
		/// and IsDBNullValue use.
		/// </summary>
		public VieweRxWSlanleRiationHistoryMessageToSendBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool isInitialized = this.IsCreated;
		}

		public virtual Guid eRxWSlanleRiationHistoryMessageUid
		{
			get { return GetRowValue<Guid>("eRxWSlanleRiationHistoryMessageUid", false); }
		}

		public virtual Guid eRxWSPharmacyClearinghouseUid
		{
			get { return GetRowValue<Guid>("eRxWSPharmacyClearinghouseUid", false); }
		}

		public virtual Guid eRxWSClinicCenterUid
		{
			get { return GetRowValue<Guid>("eRxWSClinicCenterUid", false); }
		}

		public virtual Guid eRxWSMessageTypeUid
		{
			get { return GetRowValue<Guid>("eRxWSMessageTypeUid", false); }
		}

		public virtual string MessageID
		{
			get { return GetRowValue<string>("MessageID", true); }
		}

		public virtual string MessageXML
		{
			get { return GetRowValue<string>("MessageXML", true); }
		}

		/// <summary>
		/// Unless the value is already of local kind, ToLocalTime treats it as UTC and converts it
		/// to local time. DateTime.MinValue is returned untouched so that it still equals
		/// DateTime.MinValue; in a UTC+2 zone, converting it would give 02:00 on 1 January 0001.
		/// </summary>
		public virtual DateTime DateTimeReceived
		{
			get
			{
				DateTime utc = GetRowValue<DateTime>("DateTimeReceived", false);
				if (utc == DateTime.MinValue) return utc;
				return utc.ToLocalTime();
			}
		}

		/// <summary>
		/// Checks the raw cell for DBNull inside the read lock. It returns null for a database null
		/// and otherwise the local-time value from DateTimeReceived, so a missing value can be told
		/// apart from a stored DateTime.MinValue.
		/// </summary>
		public virtual DateTime? DateTimeReceivedNull
		{
			get
			{
				object result;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate() { result = this.Row["DateTimeReceived"]; if (result == System.DBNull.Value) return null; return (DateTime?)DateTimeReceived; });
			}
		}

		public virtual string InterfaceDetails
		{
			get { return GetRowValue<string>("InterfaceDetails", true); }
		}

		public virtual string TranslatorAQN
		{
			get { return GetRowValue<string>("TranslatorAQN", false); }
		}

		public virtual string TransmissionAQN
		{
			get { return GetRowValue<string>("TransmissionAQN", false); }
		}

		public virtual Int16 Processed
		{
			get { return GetRowValue<Int16>("Processed", true); }
		}

		/// <summary>
		/// Uses the same UTC-to-local conversion and MinValue pass-through as DateTimeReceived.
		/// </summary>
		public virtual DateTime LastProcessAttempt
		{
			get
			{
				DateTime utc = GetRowValue<DateTime>("LastProcessAttempt", false);
				if (utc == DateTime.MinValue) return utc;
				return utc.ToLocalTime();
			}
		}

		/// <summary>
		/// Returns null when the cell holds DBNull and otherwise the converted LastProcessAttempt.
		/// </summary>
		public virtual DateTime? LastProcessAttemptNull
		{
			get
			{
				object result;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate() { result = this.Row["LastProcessAttempt"]; if (result == System.DBNull.Value) return null; return (DateTime?)LastProcessAttempt; });
			}
		}

		public virtual string InterfaceDetailsAQN
		{
			get { return GetRowValue<string>("InterfaceDetailsAQN", false); }
		}

		public virtual string MessageFunction
		{
			get { return GetRowValue<string>("MessageFunction", false); }
		}

		public virtual string GeneratorAQN
		{
			get { return GetRowValue<string>("GeneratorAQN", false); }
		}

		public virtual Int16 RestrictTo
		{
			get { return GetRowValue<Int16>("RestrictTo", false); }
		}

		/// <summary>
		/// Int16 columns follow the same pattern: DBNull maps to null, and any stored value is
		/// returned through the plain RestrictTo getter.
		/// </summary>
		public virtual Int16? RestrictToNull
		{
			get
			{
				object result;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate() { result = this.Row["RestrictTo"]; if (result == System.DBNull.Value) return null; return (Int16?)RestrictTo; });
			}
		}

		public virtual Int16 eMedHx_ClaimData
		{
			get { return GetRowValue<Int16>("eMedHx_ClaimData", false); }
		}

		/// <summary>
		/// Returns null for a database null and otherwise the value of eMedHx_ClaimData;
		/// eMedHx_FillDataNull below works the same way.
		/// </summary>
		public virtual Int16? eMedHx_ClaimDataNull
		{
			get
			{
				object result;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate() { result = this.Row["eMedHx_ClaimData"]; if (result == System.DBNull.Value) return null; return (Int16?)eMedHx_ClaimData; });
			}
		}

		public virtual Int16 eMedHx_FillData
		{
			get { return GetRowValue<Int16>("eMedHx_FillData", false); }
		}

		public virtual Int16? eMedHx_FillDataNull
		{
			get
			{
				object result;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate() { result = this.Row["eMedHx_FillData"]; if (result == System.DBNull.Value) return null; return (Int16?)eMedHx_FillData; });
			}
		}

		/// <summary>
		/// Converted like the other dates, but this column has no *Null variant. A missing value
		/// shows up only through IsDBNullValue or GetProperty.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime utc = GetRowValue<DateTime>("LastModifiedDate", true);
				if (utc == DateTime.MinValue) return utc;
				return utc.ToLocalTime();
			}
		}

		/// <summary>
		/// Answers under the table's read lock by comparing the named cell with DBNull. A name
		/// outside the switch returns false rather than throwing, so a misspelt name looks like a
		/// non-null value.
		/// </summary>
		public override bool IsDBNullValue(String propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate() { switch (propName) { case "eRxWSlanleRiationHistoryMessageUid": return this.Row["eRxWSlanleRiationHistoryMessageUid"] == System.DBNull.Value; case "eRxWSPharmacyClearinghouseUid": return this.Row["eRxWSPharmacyClearinghouseUid"] == System.DBNull.Value; case "eRxWSClinicCenterUid": return this.Row["eRxWSClinicCenterUid"] == System.DBNull.Value; case "eRxWSMessageTypeUid": return this.Row["eRxWSMessageTypeUid"] == System.DBNull.Value; case "MessageID": return this.Row["MessageID"] == System.DBNull.Value; case "MessageXML": return this.Row["MessageXML"] == System.DBNull.Value; case "DateTimeReceived": return this.Row["DateTimeReceived"] == System.DBNull.Value; case "InterfaceDetails": return this.Row["InterfaceDetails"] == System.DBNull.Value; case "TranslatorAQN": return this.Row["TranslatorAQN"] == System.DBNull.Value; case "TransmissionAQN": return this.Row["TransmissionAQN"] == System.DBNull.Value; case "Processed": return this.Row["Processed"] == System.DBNull.Value; case "LastProcessAttempt": return this.Row["LastProcessAttempt"] == System.DBNull.Value; case "InterfaceDetailsAQN": return this.Row["InterfaceDetailsAQN"] == System.DBNull.Value; case "MessageFunction": return this.Row["MessageFunction"] == System.DBNull.Value; case "GeneratorAQN": return this.Row["GeneratorAQN"] == System.DBNull.Value; case "RestrictTo": return this.Row["RestrictTo"] == System.DBNull.Value; case "eMedHx_ClaimData": return this.Row["eMedHx_ClaimData"] == System.DBNull.Value; case "eMedHx_FillData": return this.Row["eMedHx_FillData"] == System.DBNull.Value; case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value; default: return false; } });
		}

		/// <summary>
		/// True only when all eight listed columns hold values. The date columns, the AQN strings,
		/// MessageFunction and every Int16 column other than Processed may still be null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return this.Row["eRxWSlanleRiationHistoryMessageUid"] != System.DBNull.Value &&
				 this.Row["eRxWSPharmacyClearinghouseUid"] != System.DBNull.Value &&
				 this.Row["eRxWSClinicCenterUid"] != System.DBNull.Value &&
				 this.Row["eRxWSMessageTypeUid"] != System.DBNull.Value &&
				 this.Row["MessageID"] != System.DBNull.Value &&
				 this.Row["MessageXML"] != System.DBNull.Value &&
				 this.Row["InterfaceDetails"] != System.DBNull.Value &&
				 this.Row["Processed"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Boxes the named value for callers that work by name. The four Guid columns are returned
		/// without a DBNull check. Every other column yields null for a database null and otherwise
		/// its typed getter's value, so dates come back in local time; for example, a row whose
		/// DateTimeReceived is DBNull gives null, not DateTime.MinValue.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "eRxWSlanleRiationHistoryMessageUid": return eRxWSlanleRiationHistoryMessageUid;
				case "eRxWSPharmacyClearinghouseUid": return eRxWSPharmacyClearinghouseUid;
				case "eRxWSClinicCenterUid": return eRxWSClinicCenterUid;
				case "eRxWSMessageTypeUid": return eRxWSMessageTypeUid;
				case "MessageID": return this.Row["MessageID"] == System.DBNull.Value ? null : (object)MessageID;
				case "MessageXML": return this.Row["MessageXML"] == System.DBNull.Value ? null : (object)MessageXML;
				case "DateTimeReceived": return this.Row["DateTimeReceived"] == System.DBNull.Value ? null : (object)DateTimeReceived;
				case "InterfaceDetails": return this.Row["InterfaceDetails"] == System.DBNull.Value ? null : (object)InterfaceDetails;
				case "TranslatorAQN": return this.Row["TranslatorAQN"] == System.DBNull.Value ? null : (object)TranslatorAQN;
				case "TransmissionAQN": return this.Row["TransmissionAQN"] == System.DBNull.Value ? null : (object)TransmissionAQN;
				case "Processed": return this.Row["Processed"] == System.DBNull.Value ? null : (object)Processed;
				case "LastProcessAttempt": return this.Row["LastProcessAttempt"] == System.DBNull.Value ? null : (object)LastProcessAttempt;
				case "InterfaceDetailsAQN": return this.Row["InterfaceDetailsAQN"] == System.DBNull.Value ? null : (object)InterfaceDetailsAQN;
				case "MessageFunction": return this.Row["MessageFunction"] == System.DBNull.Value ? null : (object)MessageFunction;
				case "GeneratorAQN": return this.Row["GeneratorAQN"] == System.DBNull.Value ? null : (object)GeneratorAQN;
				case "RestrictTo": return this.Row["RestrictTo"] == System.DBNull.Value ? null : (object)RestrictTo;
				case "eMedHx_ClaimData": return this.Row["eMedHx_ClaimData"] == System.DBNull.Value ? null : (object)eMedHx_ClaimData;
				case "eMedHx_FillData": return this.Row["eMedHx_FillData"] == System.DBNull.Value ? null : (object)eMedHx_FillData;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				// An unknown name goes to the base implementation.
				default: return base.GetProperty(propName);
			}
		}
	}
}
