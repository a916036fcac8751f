using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject{ 
	/// <summary>
	/// ViewMessagesRxErrorsBase is an object that represents a ADO.Net DataRow. 
	/// </summary>
	/// <history>
	///		Created : Mar.31, 2016
	/// </history>
	[ExcludeFromCodeCoverage]      
	public class ViewMessagesRxErrorsBase : EntityObject<ViewMessagesRxErrors>
	{
		/// <summary>
		/// Wraps a row that has already been loaded, and the object reads all its values from that
		/// row.
		/// </summary>
		public ViewMessagesRxErrorsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated) { }
		}
	
		#region uid
		/// <summary>
		/// Accessor for Uid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid Uid
		{
			get 
			{
				Guid result;
				// Guid accessors return whatever GetRowValue gives for a null cell. GetProperty
				// returns that value directly, with no DBNull check.
				result = GetRowValue<Guid>("Uid", false);
				return result;
			}
		}

		#endregion //Uid
		#region type
		/// <summary>
		/// Accessor for Type
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual int Type
		{
			get 
			{
				int result;
				result = GetRowValue<int>("Type", true);
				return result;
			}
		}

		#endregion //Type
		#region viewXmlMessage
		/// <summary>
		/// Accessor for ViewXmlMessage
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string ViewXmlMessage
		{
			get 
			{
				string result;
				result = GetRowValue<string>("ViewXmlMessage", false);
				return result;
			}
		}

		#endregion //ViewXmlMessage
		#region xmlMessageText
		/// <summary>
		/// Accessor for XmlMessageText
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string XmlMessageText
		{
			get 
			{
				string result;
				result = GetRowValue<string>("XmlMessageText", false);
				return result;
			}
		}

		#endregion //XmlMessageText
		#region xmlMessage
		/// <summary>
		/// Accessor for XmlMessage
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string XmlMessage
		{
			get 
			{
				string result;
				result = GetRowValue<string>("XmlMessage", false);
				return result;
			}
		}

		#endregion //XmlMessage
		#region rawMessage
		/// <summary>
		/// Accessor for RawMessage
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string RawMessage
		{
			get 
			{
				string result;
				result = GetRowValue<string>("RawMessage", false);
				return result;
			}
		}

		#endregion //RawMessage
		#region statusCode
		/// <summary>
		/// Accessor for StatusCode
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual int StatusCode
		{
			get 
			{
				int result;
				result = GetRowValue<int>("StatusCode", true);
				return result;
			}
		}

		#endregion //StatusCode
		#region status
		/// <summary>
		/// Accessor for Status
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string Status
		{
			get 
			{
				string result;
				result = GetRowValue<string>("Status", false);
				return result;
			}
		}

		#endregion //Status
		#region retryTime
		/// <summary>
		/// Accessor for RetryTime
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual DateTime RetryTime
		{
			get 
			{
				DateTime result;
				// DateTime.MinValue is treated as "no value" and is not converted. Any other value
				// is shifted to local time, which matches LocalTime in the map.
				result = GetRowValue<DateTime>("RetryTime", false);
				if (result != DateTime.MinValue)
				{
					result = result.ToLocalTime();
				}
				return result;
			}
		}
		
		/// <summary>
		/// Use this when a null RetryTime must be told apart from MinValue. The row check and the
		/// read both happen under the same read lock.
		/// </summary>
		public virtual DateTime? RetryTimeNull
		{
			get 
			{
				DateTime? result;
				result = EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(Context.EntityObjectLock, emap.TableName, 
							delegate() {
						if (Row["RetryTime"] == DBNull.Value)
						{
							return null;
						}
						return RetryTime;
					}
				);
				return result;
			}
		}
		
		#endregion //RetryTime
		#region retryMinutes
		/// <summary>
		/// Accessor for RetryMinutes
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual int RetryMinutes
		{
			get 
			{
				int result;
				result = GetRowValue<int>("RetryMinutes", false);
				return result;
			}
		}
		
		/// <summary>
		/// The non-null RetryMinutes returns a plain int, so this is the only way to see a database
		/// null.
		/// </summary>
		public virtual int? RetryMinutesNull
		{
			get 
			{
				int? result;
				result = EntityObjectLockExtension.PerformUsingReadLock<int?>(Context.EntityObjectLock, emap.TableName, 
							delegate() {
						if (Row["RetryMinutes"] == DBNull.Value)
						{
							return null;
						}
						return RetryMinutes;
					}
				);
				return result;
			}
		}
		
		#endregion //RetryMinutes
		#region messageControlID
		/// <summary>
		/// Accessor for MessageControlID
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual int MessageControlID
		{
			get 
			{
				int result;
				result = GetRowValue<int>("MessageControlID", false);
				return result;
			}
		}
		
		/// <summary>
		/// Returns null on DBNull; otherwise it returns the MessageControlID value, read under the
		/// read lock.
		/// </summary>
		public virtual int? MessageControlIDNull
		{
			get 
			{
				int? result;
				result = EntityObjectLockExtension.PerformUsingReadLock<int?>(Context.EntityObjectLock, emap.TableName, 
							delegate() {
						if (Row["MessageControlID"] == DBNull.Value)
						{
							return null;
						}
						return MessageControlID;
					}
				);
				return result;
			}
		}
		
		#endregion //MessageControlID
		#region error
		/// <summary>
		/// Accessor for Error
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string Error
		{
			get 
			{
				string result;
				result = GetRowValue<string>("Error", false);
				return result;
			}
		}

		#endregion //Error
		#region hL7PartnerMessageUid
		/// <summary>
		/// Accessor for HL7PartnerMessageUid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid HL7PartnerMessageUid
		{
			get 
			{
				Guid result;
				result = GetRowValue<Guid>("HL7PartnerMessageUid", false);
				return result;
			}
		}

		#endregion //HL7PartnerMessageUid
		#region hL7PartnerUid
		/// <summary>
		/// Accessor for HL7PartnerUid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid HL7PartnerUid
		{
			get 
			{
				Guid result;
				result = GetRowValue<Guid>("HL7PartnerUid", false);
				return result;
			}
		}

		#endregion //HL7PartnerUid
		#region name
		/// <summary>
		/// Accessor for Name
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string Name
		{
			get 
			{
				string result;
				result = GetRowValue<string>("Name", true);
				return result;
			}
		}

		#endregion //Name
		#region messageType
		/// <summary>
		/// Accessor for MessageType
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string MessageType
		{
			get 
			{
				string result;
				result = GetRowValue<string>("MessageType", true);
				return result;
			}
		}

		#endregion //MessageType
		#region lastModifiedDate
		/// <summary>
		/// Accessor for LastModifiedDate
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				DateTime result;
				result = GetRowValue<DateTime>("LastModifiedDate", true);
				if (result != DateTime.MinValue)
				{
					result = result.ToLocalTime();
				}
				return result;
			}
		}

		#endregion //LastModifiedDate
		#region inOut
		/// <summary>
		/// Accessor for InOut
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string InOut
		{
			get 
			{
				string result;
				result = GetRowValue<string>("InOut", true);
				return result;
			}
		}

		#endregion //InOut
		#region reprocess
		/// <summary>
		/// Accessor for Reprocess
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual int Reprocess
		{
			get 
			{
				int result;
				result = GetRowValue<int>("Reprocess", true);
				return result;
			}
		}

		#endregion //Reprocess
		#region patient
		/// <summary>
		/// Accessor for Patient
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string Patient
		{
			get 
			{
				string result;
				result = GetRowValue<string>("Patient", false);
				return result;
			}
		}

		#endregion //Patient
		#region provider
		/// <summary>
		/// Accessor for Provider
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string Provider
		{
			get 
			{
				string result;
				result = GetRowValue<string>("Provider", false);
				return result;
			}
		}

		#endregion //Provider
		#region serviceSite
		/// <summary>
		/// Accessor for ServiceSite
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string ServiceSite
		{
			get 
			{
				string result;
				result = GetRowValue<string>("ServiceSite", false);
				return result;
			}
		}

		#endregion //ServiceSite
		#region description
		/// <summary>
		/// Accessor for Description
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string Description
		{
			get 
			{
				string result;
				result = GetRowValue<string>("Description", false);
				return result;
			}
		}

		#endregion //Description
		#region pharmacy
		/// <summary>
		/// Accessor for Pharmacy
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual string Pharmacy
		{
			get 
			{
				string result;
				result = GetRowValue<string>("Pharmacy", false);
				return result;
			}
		}

		#endregion //Pharmacy
		#region visitUid
		/// <summary>
		/// Accessor for VisitUid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid VisitUid
		{
			get 
			{
				Guid result;
				result = GetRowValue<Guid>("VisitUid", false);
				return result;
			}
		}

		#endregion //VisitUid
		#region patientUid
		/// <summary>
		/// Accessor for PatientUid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid PatientUid
		{
			get 
			{
				Guid result;
				result = GetRowValue<Guid>("PatientUid", false);
				return result;
			}
		}

		#endregion //PatientUid
		#region providerUid
		/// <summary>
		/// Accessor for ProviderUid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid ProviderUid
		{
			get 
			{
				Guid result;
				result = GetRowValue<Guid>("ProviderUid", false);
				return result;
			}
		}

		#endregion //ProviderUid
		#region serviceSiteUid
		/// <summary>
		/// Accessor for ServiceSiteUid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid ServiceSiteUid
		{
			get 
			{
				Guid result;
				result = GetRowValue<Guid>("ServiceSiteUid", false);
				return result;
			}
		}

		#endregion //ServiceSiteUid
		#region pharmacyUid
		/// <summary>
		/// Accessor for PharmacyUid
		/// </summary>
		/// <history>
		/// 	Created : Mar.31, 2016
		/// </history>
		public virtual Guid PharmacyUid
		{
			get 
			{
				Guid result;
				result = GetRowValue<Guid>("PharmacyUid", false);
				return result;
			}
		}

		#endregion //PharmacyUid
		#region GetDBNull
		/// <summary>
		/// Returns true if the given property value has a null value even though the associated
		/// schema does not accept null values for the property.
		/// </summary>
		/// <param name="propName">Property name. e.g. FirstName</param>
		public override bool IsDBNullValue(string propName)
		{
			// The check runs under the table's read lock so that it sees a consistent row. An
			// unknown name returns false instead of throwing.
			bool result;
			result = EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, 
							delegate() {
					switch (propName)
					{
						case "Uid" :
							return Row["Uid"]== DBNull.Value;
						case "Type" :
							return Row["Type"]== DBNull.Value;
						case "ViewXmlMessage" :
							return Row["ViewXmlMessage"]== DBNull.Value;
						case "XmlMessageText" :
							return Row["XmlMessageText"]== DBNull.Value;
						case "XmlMessage" :
							return Row["XmlMessage"]== DBNull.Value;
						case "RawMessage" :
							return Row["RawMessage"]== DBNull.Value;
						case "StatusCode" :
							return Row["StatusCode"]== DBNull.Value;
						case "Status" :
							return Row["Status"]== DBNull.Value;
						case "RetryTime" :
							return Row["RetryTime"]== DBNull.Value;
						case "RetryMinutes" :
							return Row["RetryMinutes"]== DBNull.Value;
						case "MessageControlID" :
							return Row["MessageControlID"]== DBNull.Value;
						case "Error" :
							return Row["Error"]== DBNull.Value;
						case "HL7PartnerMessageUid" :
							return Row["HL7PartnerMessageUid"]== DBNull.Value;
						case "HL7PartnerUid" :
							return Row["HL7PartnerUid"]== DBNull.Value;
						case "Name" :
							return Row["Name"]== DBNull.Value;
						case "MessageType" :
							return Row["MessageType"]== DBNull.Value;
						case "LastModifiedDate" :
							return Row["LastModifiedDate"]== DBNull.Value;
						case "InOut" :
							return Row["InOut"]== DBNull.Value;
						case "Reprocess" :
							return Row["Reprocess"]== DBNull.Value;
						case "Patient" :
							return Row["Patient"]== DBNull.Value;
						case "Provider" :
							return Row["Provider"]== DBNull.Value;
						case "ServiceSite" :
							return Row["ServiceSite"]== DBNull.Value;
						case "Description" :
							return Row["Description"]== DBNull.Value;
						case "Pharmacy" :
							return Row["Pharmacy"]== DBNull.Value;
						case "VisitUid" :
							return Row["VisitUid"]== DBNull.Value;
						case "PatientUid" :
							return Row["PatientUid"]== DBNull.Value;
						case "ProviderUid" :
							return Row["ProviderUid"]== DBNull.Value;
						case "ServiceSiteUid" :
							return Row["ServiceSiteUid"]== DBNull.Value;
						case "PharmacyUid" :
							return Row["PharmacyUid"]== DBNull.Value;
						default:
							return false;
					}
				}
			);
			return result;
		}
		#endregion
		
		#region IsComplete property
		/// <summary>
		/// Check to see the object has been loaded with all schema specified columns. 
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Checks that StatusCode, HL7PartnerMessageUid, Name and MessageType are present
				// as well as the required columns, even though the schema allows null in those
				// four. Nullable Uid columns other than HL7PartnerMessageUid are not checked.
				return (Row["Uid"]!= DBNull.Value
					&& Row["Type"]!= DBNull.Value
					&& Row["StatusCode"]!= DBNull.Value
					&& Row["HL7PartnerMessageUid"]!= DBNull.Value
					&& Row["Name"]!= DBNull.Value
					&& Row["MessageType"]!= DBNull.Value
					&& Row["InOut"]!= DBNull.Value
					&& Row["Reprocess"]!= DBNull.Value
					);
			}
		}
		#endregion  //IsComplete property

		#region GetProperty
		/// <summary>
		/// Accessor method for all columns to allow loops to iterate over columns to get propery names and values
		/// </summary>
		/// <param name="propName">Column Name</param>
		/// <returns>Value of the property</returns>
		public override object GetProperty(string propName)
		{
			// A DBNull cell gives null rather than a default value. Guid columns skip this check
			// and return the accessor value directly. Unknown names go to the base class.
			switch (propName)
			{
				case "Uid" : 
					return Uid;
				case "Type" : 
					return Row["Type"]== DBNull.Value ? null : (object)Type;
				case "ViewXmlMessage" : 
					return Row["ViewXmlMessage"]== DBNull.Value ? null : (object)ViewXmlMessage;
				case "XmlMessageText" : 
					return Row["XmlMessageText"]== DBNull.Value ? null : (object)XmlMessageText;
				case "XmlMessage" : 
					return Row["XmlMessage"]== DBNull.Value ? null : (object)XmlMessage;
				case "RawMessage" : 
					return Row["RawMessage"]== DBNull.Value ? null : (object)RawMessage;
				case "StatusCode" : 
					return Row["StatusCode"]== DBNull.Value ? null : (object)StatusCode;
				case "Status" : 
					return Row["Status"]== DBNull.Value ? null : (object)Status;
				case "RetryTime" : 
					// The value returned here is the local-time conversion from the RetryTime
					// accessor, not the raw stored value.
					return Row["RetryTime"]== DBNull.Value ? null : (object)RetryTime;
				case "RetryMinutes" : 
					return Row["RetryMinutes"]== DBNull.Value ? null : (object)RetryMinutes;
				case "MessageControlID" : 
					return Row["MessageControlID"]== DBNull.Value ? null : (object)MessageControlID;
				case "Error" : 
					return Row["Error"]== DBNull.Value ? null : (object)Error;
				case "HL7PartnerMessageUid" : 
					return HL7PartnerMessageUid;
				case "HL7PartnerUid" : 
					return HL7PartnerUid;
				case "Name" : 
					return Row["Name"]== DBNull.Value ? null : (object)Name;
				case "MessageType" : 
					return Row["MessageType"]== DBNull.Value ? null : (object)MessageType;
				case "LastModifiedDate" : 
					return Row["LastModifiedDate"]== DBNull.Value ? null : (object)LastModifiedDate;
				case "InOut" : 
					return Row["InOut"]== DBNull.Value ? null : (object)InOut;
				case "Reprocess" : 
					return Row["Reprocess"]== DBNull.Value ? null : (object)Reprocess;
				case "Patient" : 
					return Row["Patient"]== DBNull.Value ? null : (object)Patient;
				case "Provider" : 
					return Row["Provider"]== DBNull.Value ? null : (object)Provider;
				case "ServiceSite" : 
					return Row["ServiceSite"]== DBNull.Value ? null : (object)ServiceSite;
				case "Description" : 
					return Row["Description"]== DBNull.Value ? null : (object)Description;
				case "Pharmacy" : 
					return Row["Pharmacy"]== DBNull.Value ? null : (object)Pharmacy;
				case "VisitUid" : 
					return VisitUid;
				case "PatientUid" : 
					return PatientUid;
				case "ProviderUid" : 
					return ProviderUid;
				case "ServiceSiteUid" : 
					return ServiceSiteUid;
				case "PharmacyUid" : 
					return PharmacyUid;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion GetProperty
		
	}
}
