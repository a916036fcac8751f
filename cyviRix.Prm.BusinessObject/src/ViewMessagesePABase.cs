/*
 * Exposes, through getters only, the columns of one DataRow of ViewMessagesePA, with each getter
 * reading its column through the base GetRowValue. The Null-suffixed getters and IsDBNullValue
 * take the context's read lock, keyed by the map's table name, and test the raw row cell for
 * DBNull. Only after that test do they read the typed property, so callers can tell a missing
 * value from a default. GetProperty serves the same data by name as boxed objects, mapping DBNull
 * to null for most columns. DateTime values are converted to local time on the way out.
 */
namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Summary description for ViewMessagesePABase.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesePABase : Neo.Framework.EntityObject<ViewMessagesePA>
	{
		public ViewMessagesePABase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{ bool b = IsCreated; }
		public virtual System.Guid Uid
		{
			get { return GetRowValue<System.Guid>("Uid", false); }
		}
		public virtual int Type
		{
			// Type and a few other getters pass true as the second GetRowValue argument while most
			// pass false; keep each flag as it is when editing.
			get { return GetRowValue<System.Int32>("Type", true); }
		}
		public virtual string ViewXmlMessage
		{
			get { return GetRowValue<string>("ViewXmlMessage", false); }
		}
		public virtual string XmlMessageText
		{
			get { return GetRowValue<string>("XmlMessageText", false); }
		}
		public virtual string XmlMessage
		{
			get { return GetRowValue<string>("XmlMessage", false); }
		}
		public virtual string RawMessage
		{
			get { return GetRowValue<string>("RawMessage", false); }
		}
		public virtual int StatusCode
		{
			get { return GetRowValue<System.Int32>("StatusCode", false); }
		}
		/// <summary>
		/// Null when the StatusCode cell is DBNull, otherwise the typed StatusCode. For example, a
		/// cell holding 3 gives 3, and an empty cell gives null rather than a default.
		/// </summary>
		public virtual System.Nullable<System.Int32> StatusCodeNull
		{
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					System.Object val = Row["StatusCode"];
					if (val == System.DBNull.Value) return null;
					return new System.Nullable<System.Int32>(StatusCode);
				});
			}
		}
		public virtual string Status
		{
			get { return GetRowValue<string>("Status", false); }
		}
		/// <summary>
		/// DateTime.MinValue is returned untouched; any other value goes through ToLocalTime. For
		/// example, a UTC 12:00 value reads as 14:00 on a machine at UTC+2.
		/// </summary>
		public virtual System.DateTime RetryTime
		{
			get { System.DateTime ret = GetRowValue<System.DateTime>("RetryTime", true); if (ret!=System.DateTime.MinValue) return ret.ToLocalTime(); return ret; }
		}
		public virtual int RetryMinutes
		{
			get { return GetRowValue<System.Int32>("RetryMinutes", false); }
		}
		public virtual System.Nullable<System.Int32> RetryMinutesNull
		{
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					System.Object val = Row["RetryMinutes"];
					if (val == System.DBNull.Value) return null;
					return new System.Nullable<System.Int32>(RetryMinutes);
				});
			}
		}
		public virtual int MessageControlID
		{
			get { return GetRowValue<System.Int32>("MessageControlID", false); }
		}
		public virtual System.Nullable<System.Int32> MessageControlIDNull
		{
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					System.Object val = Row["MessageControlID"];
					if (val == System.DBNull.Value) return null;
					return new System.Nullable<System.Int32>(MessageControlID);
				});
			}
		}
		public virtual string Error
		{
			get { return GetRowValue<string>("Error", false); }
		}
		public virtual System.Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<System.Guid>("HL7PartnerMessageUid", false); }
		}
		public virtual System.Guid HL7PartnerUid
		{
			get { return GetRowValue<System.Guid>("HL7PartnerUid", false); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}
		public virtual string MessageType
		{
			get { return GetRowValue<string>("MessageType", true); }
		}
		/// <summary>
		/// Same MinValue guard as RetryTime. ToLocalTime leaves a value already marked Local
		/// unchanged and treats an unspecified one as UTC.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { System.DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", false); if (ret!=System.DateTime.MinValue) return ret.ToLocalTime(); return ret; }
		}
		/// <summary>
		/// Wraps the converted LastModifiedDate, so a non-null result is already in local time.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastModifiedDateNull
		{
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					System.Object val = Row["LastModifiedDate"];
					if (val == System.DBNull.Value) return null;
					return new System.Nullable<System.DateTime>(LastModifiedDate);
				});
			}
		}
		public virtual string InOut
		{
			get { return GetRowValue<string>("InOut", true); }
		}
		public virtual int Reprocess
		{
			get { return GetRowValue<System.Int32>("Reprocess", true); }
		}
		public virtual string Patient
		{
			get { return GetRowValue<string>("Patient", false); }
		}
		public virtual string Provider
		{
			get { return GetRowValue<string>("Provider", false); }
		}
		public virtual string ServiceSite
		{
			get { return GetRowValue<string>("ServiceSite", false); }
		}
		public virtual string Description
		{
			get { return GetRowValue<string>("Description", false); }
		}
		public virtual string Pharmacy
		{
			get { return GetRowValue<string>("Pharmacy", false); }
		}
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
		}
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}
		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
		}
		public virtual System.Guid ServiceSiteUid
		{
			get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
		}
		public virtual System.Guid PharmacyUid
		{
			get { return GetRowValue<System.Guid>("PharmacyUid", false); }
		}
		/// <summary>
		/// Runs the whole check under the read lock. An unknown property name returns false rather
		/// than throwing, so a misspelled name reads as not DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
				switch (propName)
				{
					case "Uid": return Row["Uid"] == System.DBNull.Value;
					case "Type": return Row["Type"] == System.DBNull.Value;
					case "ViewXmlMessage": return Row["ViewXmlMessage"] == System.DBNull.Value;
					case "XmlMessageText": return Row["XmlMessageText"] == System.DBNull.Value;
					case "XmlMessage": return Row["XmlMessage"] == System.DBNull.Value;
					case "RawMessage": return Row["RawMessage"] == System.DBNull.Value;
					case "StatusCode": return Row["StatusCode"] == System.DBNull.Value;
					case "Status": return Row["Status"] == System.DBNull.Value;
					case "RetryTime": return Row["RetryTime"] == System.DBNull.Value;
					case "RetryMinutes": return Row["RetryMinutes"] == System.DBNull.Value;
					case "MessageControlID": return Row["MessageControlID"] == System.DBNull.Value;
					case "Error": return Row["Error"] == System.DBNull.Value;
					case "HL7PartnerMessageUid": return Row["HL7PartnerMessageUid"] == System.DBNull.Value;
					case "HL7PartnerUid": return Row["HL7PartnerUid"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "MessageType": return Row["MessageType"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "InOut": return Row["InOut"] == System.DBNull.Value;
					case "Reprocess": return Row["Reprocess"] == System.DBNull.Value;
					case "Patient": return Row["Patient"] == System.DBNull.Value;
					case "Provider": return Row["Provider"] == System.DBNull.Value;
					case "ServiceSite": return Row["ServiceSite"] == System.DBNull.Value;
					case "Description": return Row["Description"] == System.DBNull.Value;
					case "Pharmacy": return Row["Pharmacy"] == System.DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == System.DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == System.DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == System.DBNull.Value;
					case "ServiceSiteUid": return Row["ServiceSiteUid"] == System.DBNull.Value;
					case "PharmacyUid": return Row["PharmacyUid"] == System.DBNull.Value;
					default: return false;
				}
			});
		}
		/// <summary>
		/// True only when all seven listed cells hold values; other columns, such as Status or
		/// Error, may still be DBNull. Unlike IsDBNullValue, this reads the row without taking the
		/// read lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["Uid"] != System.DBNull.Value &&
					Row["Type"] != System.DBNull.Value &&
					Row["RetryTime"] != System.DBNull.Value &&
					Row["Name"] != System.DBNull.Value &&
					Row["MessageType"] != System.DBNull.Value &&
					Row["InOut"] != System.DBNull.Value &&
					Row["Reprocess"] != System.DBNull.Value;
			}
		}
		/// <summary>
		/// Boxes the typed value and returns null for DBNull cells, so nullable columns don't come
		/// back as defaults. Every Guid property skips this check and returns whatever its getter
		/// gives, and names not listed go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "Uid": return Uid;
				case "Type": if (Row["Type"] == System.DBNull.Value) return null; return Type;
				case "ViewXmlMessage": if (Row["ViewXmlMessage"] == System.DBNull.Value) return null; return ViewXmlMessage;
				case "XmlMessageText": if (Row["XmlMessageText"] == System.DBNull.Value) return null; return XmlMessageText;
				case "XmlMessage": if (Row["XmlMessage"] == System.DBNull.Value) return null; return XmlMessage;
				case "RawMessage": if (Row["RawMessage"] == System.DBNull.Value) return null; return RawMessage;
				case "StatusCode": if (Row["StatusCode"] == System.DBNull.Value) return null; return StatusCode;
				case "Status": if (Row["Status"] == System.DBNull.Value) return null; return Status;
				// The value comes back in local time here too, because the RetryTime getter does
				// the conversion.
				case "RetryTime": if (Row["RetryTime"] == System.DBNull.Value) return null; return RetryTime;
				case "RetryMinutes": if (Row["RetryMinutes"] == System.DBNull.Value) return null; return RetryMinutes;
				case "MessageControlID": if (Row["MessageControlID"] == System.DBNull.Value) return null; return MessageControlID;
				case "Error": if (Row["Error"] == System.DBNull.Value) return null; return Error;
				case "HL7PartnerMessageUid": return HL7PartnerMessageUid;
				case "HL7PartnerUid": return HL7PartnerUid;
				case "Name": if (Row["Name"] == System.DBNull.Value) return null; return Name;
				case "MessageType": if (Row["MessageType"] == System.DBNull.Value) return null; return MessageType;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == System.DBNull.Value) return null; return LastModifiedDate;
				case "InOut": if (Row["InOut"] == System.DBNull.Value) return null; return InOut;
				case "Reprocess": if (Row["Reprocess"] == System.DBNull.Value) return null; return Reprocess;
				case "Patient": if (Row["Patient"] == System.DBNull.Value) return null; return this.Patient;
				case "Provider": if (Row["Provider"] == System.DBNull.Value) return null; return this.Provider;
				case "ServiceSite": if (Row["ServiceSite"] == System.DBNull.Value) return null; return ServiceSite;
				case "Description": if (Row["Description"] == System.DBNull.Value) return null; return Description;
				case "Pharmacy": if (Row["Pharmacy"] == System.DBNull.Value) return null; return Pharmacy;
				case "VisitUid": return VisitUid;
				case "PatientUid": return PatientUid;
				case "ProviderUid": return ProviderUid;
				case "ServiceSiteUid": return ServiceSiteUid;
				case "PharmacyUid": return PharmacyUid;
				default: return base.GetProperty(propName);
			}
		}
	}
}
