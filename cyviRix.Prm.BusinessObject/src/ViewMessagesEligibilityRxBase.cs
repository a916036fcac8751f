/*
 * Wraps one DataRow of the eligibility-Rx message view as a read-only entity and exposes each
 * column through a typed getter built on GetRowValue. The two DateTime getters convert to local
 * time but pass DateTime.MinValue through unchanged. The nullable getters test the raw row for
 * DBNull inside the context's EntityObjectLock read lock, keyed by emap.TableName, and then defer
 * to the plain getter. IsDBNullValue, IsComplete and GetProperty give name-based access to the
 * same columns, using string keys equal to the property names. A renamed column must therefore be
 * changed in its getter and in each of those members.
 */
using System;
using Neo.Framework;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Read-only entity for the eligibility-Rx message view. Every property is get-only and reads
	/// from the underlying DataRow.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewMessagesEligibilityRxBase : EntityObject<ViewMessagesEligibilityRx>
	{

		/// <summary>
		/// Both arguments go straight to the EntityObject base constructor, which runs before the
		/// IsCreated read in the body.
		/// </summary>
		public ViewMessagesEligibilityRxBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The value is discarded. Only the side effect of reading IsCreated during
			// construction is kept.
			bool dummy = IsCreated;
		}
		
		/// <summary>
		/// GetProperty returns this getter and the other Guid getters directly, with no DBNull
		/// test, so a caller that must detect a missing link has to use IsDBNullValue.
		/// </summary>
		public virtual Guid Uid
		{
			get { return GetRowValue<Guid>("Uid", false); }
		}
		
		public virtual Int32 Type
		{
			get { return GetRowValue<Int32>("Type", true); }
		}
		
		public virtual String ViewXmlMessage
		{
			get { return GetRowValue<String>("ViewXmlMessage", false); }
		}
		
		public virtual String XmlMessageText
		{
			get { return GetRowValue<String>("XmlMessageText", false); }
		}
		
		public virtual String XmlMessage
		{
			get { return GetRowValue<String>("XmlMessage", false); }
		}
		
		public virtual String RawMessage
		{
			get { return GetRowValue<String>("RawMessage", false); }
		}
		
		public virtual Int32 StatusCode
		{
			get { return GetRowValue<Int32>("StatusCode", true); }
		}
		
		public virtual String Status
		{
			get { return GetRowValue<String>("Status", false); }
		}
		
		public virtual System.DateTime RetryTime
		{
			get
			{
				// ToLocalTime follows the value's Kind: at UTC+2, a value of 10:00 with Kind Utc
				// or Unspecified becomes 12:00, while a value with Kind Local comes back
				// unchanged.
				var value = GetRowValue<System.DateTime>("RetryTime", false);
				// DateTime.MinValue is returned unchanged, so it stays a recognisable unset value
				// rather than being shifted by the local offset.
				return (value == DateTime.MinValue ? value : value.ToLocalTime());
			}
		}
			
		/// <summary>
		/// This gives null when the column is DBNull. Otherwise it gives the same local-converted
		/// value as RetryTime. The check runs under the table's read lock.
		/// </summary>
		public virtual DateTime? RetryTimeNull
		{
			get
			{
				object value;
				// The raw Row read catches DBNull before the typed getter runs. The call to
				// RetryTime sits inside the same lambda, so a non-null result repeats the read and
				// applies the MinValue and local-time rule.
				return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName,() => {value = Row["RetryTime"];
						if (value == DBNull.Value) return null;
						return RetryTime;
				});
			}
		}
		
		/// <summary>
		/// GetProperty boxes this value as Int32 or returns null for DBNull, and RetryMinutesNull
		/// gives the same split as int?.
		/// </summary>
		public virtual Int32 RetryMinutes
		{
			get { return GetRowValue<Int32>("RetryMinutes", false); }
		}
		
		/// <summary>
		/// This is the nullable form of RetryMinutes. A DBNull column gives null instead of the
		/// plain getter's value.
		/// </summary>
		public virtual int? RetryMinutesNull
		{
			get
			{
				object value;
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,() => {value = Row["RetryMinutes"];
						if (value == DBNull.Value) return null;
						return RetryMinutes;
				});
			}
		}
		
		public virtual Int32 MessageControlID
		{
			get { return GetRowValue<Int32>("MessageControlID", false); }
		}
		
		public virtual int? MessageControlIDNull
		{
			get
			{
				object value;
				// This follows the RetryMinutesNull pattern: DBNull gives null, and any other
				// value is read again through MessageControlID and widened to int?.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,() => {value = Row["MessageControlID"];
						if (value == DBNull.Value) return null;
						return MessageControlID;
				});
			}
		}
		
		public virtual String Error
		{
			get { return GetRowValue<String>("Error", false); }
		}
		
		public virtual Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<Guid>("HL7PartnerMessageUid", false); }
		}
		
		public virtual Guid HL7PartnerUid
		{
			get { return GetRowValue<Guid>("HL7PartnerUid", false); }
		}
		
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", false); }
		}
		
		public virtual String MessageType
		{
			get { return GetRowValue<String>("MessageType", true); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The MinValue rule is the same as in RetryTime. There is no nullable getter for
				// this column, so a DBNull check needs IsDBNullValue or GetProperty, which gives
				// null.
				var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (value == DateTime.MinValue ? value : value.ToLocalTime());
			}
		}
			
		public virtual String InOut
		{
			get { return GetRowValue<String>("InOut", true); }
		}
		
		public virtual Int32 Reprocess
		{
			get { return GetRowValue<Int32>("Reprocess", true); }
		}
		
		public virtual String Patient
		{
			get { return GetRowValue<String>("Patient", false); }
		}
		
		public virtual String Provider
		{
			get { return GetRowValue<String>("Provider", false); }
		}
		
		public virtual String ServiceSite
		{
			get { return GetRowValue<String>("ServiceSite", false); }
		}
		
		public virtual String Description
		{
			get { return GetRowValue<String>("Description", false); }
		}
		
		public virtual String Pharmacy
		{
			get { return GetRowValue<String>("Pharmacy", false); }
		}
		
		public virtual Guid VisitUid
		{
			get { return GetRowValue<Guid>("VisitUid", false); }
		}
		
		public virtual Guid PatientUid
		{
			get { return GetRowValue<Guid>("PatientUid", false); }
		}
		
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); }
		}
		
		public virtual Guid ServiceSiteUid
		{
			get { return GetRowValue<Guid>("ServiceSiteUid", false); }
		}
		
		public virtual Guid PharmacyUid
		{
			get { return GetRowValue<Guid>("PharmacyUid", false); }
		}
		
		/// <summary>
		/// Each check is done under the table read lock. Unknown property names report false, not
		/// an error.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			// The string switch matches exact ordinal text, so "uid" or "UID" falls to the default
			// case and reports false, just like a column that holds a value.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
				switch (propName)
				{
					case "Uid": return this.Row["Uid"] == DBNull.Value;
					case "Type": return this.Row["Type"] == DBNull.Value;
					case "ViewXmlMessage": return this.Row["ViewXmlMessage"] == DBNull.Value;
					case "XmlMessageText": return this.Row["XmlMessageText"] == DBNull.Value;
					case "XmlMessage": return this.Row["XmlMessage"] == DBNull.Value;
					case "RawMessage": return this.Row["RawMessage"] == DBNull.Value;
					case "StatusCode": return this.Row["StatusCode"] == DBNull.Value;
					case "Status": return this.Row["Status"] == DBNull.Value;
					case "RetryTime": return this.Row["RetryTime"] == DBNull.Value;
					case "RetryMinutes": return this.Row["RetryMinutes"] == DBNull.Value;
					case "MessageControlID": return this.Row["MessageControlID"] == DBNull.Value;
					case "Error": return this.Row["Error"] == DBNull.Value;
					case "HL7PartnerMessageUid": return this.Row["HL7PartnerMessageUid"] == DBNull.Value;
					case "HL7PartnerUid": return this.Row["HL7PartnerUid"] == DBNull.Value;
					case "Name": return this.Row["Name"] == DBNull.Value;
					case "MessageType": return this.Row["MessageType"] == DBNull.Value;
					case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
					case "InOut": return this.Row["InOut"] == DBNull.Value;
					case "Reprocess": return this.Row["Reprocess"] == DBNull.Value;
					case "Patient": return this.Row["Patient"] == DBNull.Value;
					case "Provider": return this.Row["Provider"] == DBNull.Value;
					case "ServiceSite": return this.Row["ServiceSite"] == DBNull.Value;
					case "Description": return this.Row["Description"] == DBNull.Value;
					case "Pharmacy": return this.Row["Pharmacy"] == DBNull.Value;
					case "VisitUid": return this.Row["VisitUid"] == DBNull.Value;
					case "PatientUid": return this.Row["PatientUid"] == DBNull.Value;
					case "ProviderUid": return this.Row["ProviderUid"] == DBNull.Value;
					case "ServiceSiteUid": return this.Row["ServiceSiteUid"] == DBNull.Value;
					// Any property added to the class needs a case here, or IsDBNullValue reports
					// false for it.
					case "PharmacyUid": return this.Row["PharmacyUid"] == DBNull.Value;				default: return false;
				}
			});
		}

		/// <summary>
		/// This requires Uid, Type, StatusCode, HL7PartnerMessageUid, MessageType, InOut,
		/// Reprocess, PatientUid and ProviderUid. That set is not the same as the required set in
		/// the map, which has RetryTime and Name and leaves out StatusCode and the Uid links.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// The && chain stops at the first DBNull: if Type is DBNull, the later columns are
				// not read and the result is false. Columns outside the chain, such as Status or
				// Error, can be DBNull without changing the result. Unlike IsDBNullValue, these
				// reads are not wrapped in PerformUsingReadLock.
				return base.Row["Uid"] != DBNull.Value && base.Row["Type"] != DBNull.Value && 
					   base.Row["StatusCode"] != DBNull.Value && 
					   base.Row["HL7PartnerMessageUid"] != DBNull.Value && 
					   base.Row["MessageType"] != DBNull.Value && 
					   base.Row["InOut"] != DBNull.Value && base.Row["Reprocess"] != DBNull.Value && 
					   
					   base.Row["PatientUid"] != DBNull.Value && 
					   base.Row["ProviderUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Non-Guid columns give null for DBNull. The Guid columns skip that check and return
		/// whatever their getters return.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			// Each DBNull test reads base.Row directly without the read lock, and value types come
			// back boxed. A StatusCode of 5 gives a boxed Int32 5, while a DBNull StatusCode gives
			// null rather than 0.
			switch (propName) 
			{
				case "Uid":
					return Uid;
				case "Type":
					return base.Row["Type"] == DBNull.Value ? null:(object)Type;
				case "ViewXmlMessage":
					return base.Row["ViewXmlMessage"] == DBNull.Value ? null:(object)ViewXmlMessage;
				case "XmlMessageText":
					return base.Row["XmlMessageText"] == DBNull.Value ? null:(object)XmlMessageText;
				case "XmlMessage":
					return base.Row["XmlMessage"] == DBNull.Value ? null:(object)XmlMessage;
				case "RawMessage":
					return base.Row["RawMessage"] == DBNull.Value ? null:(object)RawMessage;
				case "StatusCode":
					return base.Row["StatusCode"] == DBNull.Value ? null:(object)StatusCode;
				case "Status":
					return base.Row["Status"] == DBNull.Value ? null:(object)Status;
				case "RetryTime":
					// The boxed value is the local-converted one from RetryTime, not the raw
					// stored DateTime.
					return base.Row["RetryTime"] == DBNull.Value ? null:(object)RetryTime;
				case "RetryMinutes":
					return base.Row["RetryMinutes"] == DBNull.Value ? null:(object)RetryMinutes;
				case "MessageControlID":
					return base.Row["MessageControlID"] == DBNull.Value ? null:(object)MessageControlID;
				case "Error":
					return base.Row["Error"] == DBNull.Value ? null:(object)Error;
				case "HL7PartnerMessageUid":
					return HL7PartnerMessageUid;
				case "HL7PartnerUid":
					return HL7PartnerUid;
				case "Name":
					return base.Row["Name"] == DBNull.Value ? null:(object)Name;
				case "MessageType":
					return base.Row["MessageType"] == DBNull.Value ? null:(object)MessageType;
				case "LastModifiedDate":
					return base.Row["LastModifiedDate"] == DBNull.Value ? null:(object)LastModifiedDate;
				case "InOut":
					return base.Row["InOut"] == DBNull.Value ? null:(object)InOut;
				case "Reprocess":
					return base.Row["Reprocess"] == DBNull.Value ? null:(object)Reprocess;
				case "Patient":
					return base.Row["Patient"] == DBNull.Value ? null:(object)Patient;
				case "Provider":
					return base.Row["Provider"] == DBNull.Value ? null:(object)Provider;
				case "ServiceSite":
					return base.Row["ServiceSite"] == DBNull.Value ? null:(object)ServiceSite;
				case "Description":
					return base.Row["Description"] == DBNull.Value ? null:(object)Description;
				case "Pharmacy":
					return base.Row["Pharmacy"] == DBNull.Value ? null:(object)Pharmacy;
				case "VisitUid":
					// VisitUid through PharmacyUid follow the Uid case and skip the DBNull test.
					return VisitUid;
				case "PatientUid":
					return PatientUid;
				case "ProviderUid":
					return ProviderUid;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "PharmacyUid":
					return PharmacyUid;
			}
			// Names not matched above are passed to the base implementation.
			return base.GetProperty(propName);
		}
		
	}
} 
