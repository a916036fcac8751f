using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region EmailStatusBase
	/// <summary>
	/// Each property can throw an EntityException if an unexpected error occurs.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EmailStatusBase : EntityObject<EmailStatus>
	{
		/// <summary>
		/// Constructs instance data using the specified data row and program context. 
		/// This constructor should reference a valid row in the data base.
		/// </summary>
		public EmailStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// This code gets executed when the object is created.
			if (IsCreated)
			{
				// use write lock to ensure object state changes are synchronized
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				() =>
				{
				// New rows are stamped in UTC; the property getters convert to local time on read.
				// Existing values are kept.
				if (Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow; 

				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow; 

				});
			}
			// The relation is registered for both new and loaded rows, since it sits outside the
			// IsCreated check.
			AddRelation("EmailTracking", base.EntityMap.GetRelationInfo("EmailTracking"));
		}

		//************************************************************
		// EntityObject interface implementation
		//************************************************************

		/// <summary>
		/// ID property.
		/// </summary>
		public virtual System.Guid EmailStatusUid
		{
			get
			{
				// The false flag differs from the string and date getters, which pass true; the
				// Guid key is read with the other setting.
				return GetRowValue<System.Guid>("EmailStatusUid", false);

			}
			set
			{
				SetRowValue<System.Guid>("EmailStatusUid", value, true);
			}
		}
		/// <summary>
		/// Email Tracking UID Property.
		/// </summary>
		public virtual System.Guid EmailTrackingUid
		{
			get
			{
				return GetRowValue<System.Guid>("EmailTrackingUid", false);

			}
			set
			{
				SetRowValue<System.Guid>("EmailTrackingUid", value, false);
			}
		}
		/// <summary>
		/// Email address property.
		/// </summary>
		public virtual System.String EmailAddress
		{
			get
			{
				return GetRowValue<System.String>("EmailAddress", true);

			}
			set
			{
				SetRowValue<System.String>("EmailAddress", value, true);
			}
		}
		/// <summary>
		/// Status property.
		/// </summary>
		public virtual System.String Status
		{
			get
			{
				return GetRowValue<System.String>("Status", true);

			}
			set
			{
				SetRowValue<System.String>("Status", value, true);
			}
		}
		/// <summary>
		/// StatusExtension Emails property.
		/// </summary>
		public virtual System.String StatusExtension
		{
			get
			{
				return GetRowValue<System.String>("StatusExtension", false);

			}
			set
			{
				SetRowValue<System.String>("StatusExtension", value, false);
			}
		}
		/// <summary>
		/// Note Emails property.
		/// </summary>
		public virtual System.String Note
		{
			get
			{
				return GetRowValue<System.String>("Note", false);

			}
			set
			{
				SetRowValue<System.String>("Note", value, false);
			}
		}
		/// <summary>
		/// Created Date Time property.
		/// </summary>
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				System.DateTime tempDateValue = GetRowValue<System.DateTime>("CreatedDateTime", true);
				// DateTime.MinValue is passed through unconverted, so an unset value is not
				// shifted by the local time offset.
				return tempDateValue==DateTime.MinValue ? tempDateValue : tempDateValue.ToLocalTime();

			}
			// The value is stored as UTC; MinValue is kept as is so that the unset marker survives
			// the round trip.
			set { System.DateTime tempDateValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("CreatedDateTime", tempDateValue == DateTime.MinValue ? tempDateValue : tempDateValue.ToUniversalTime(), true); }
		}
		/// <summary>
		/// Last Modified By Uid property.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);

			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// Last Modified Date property.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime tempDateValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return tempDateValue==DateTime.MinValue ? tempDateValue : tempDateValue.ToLocalTime();

			}
			set { System.DateTime tempDateValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", tempDateValue == DateTime.MinValue ? tempDateValue : tempDateValue.ToUniversalTime(), true); }
		}

		/// <summary>
		/// EmailTracking relation property.
		/// </summary>
		public virtual EmailTracking EmailTracking
		{
			get
			{
				// Only the row read is done under the read lock; the related object is fetched
				// after the lock is released.
				var value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName,() =>
				{
				return Row["EmailTrackingUid"]; 

				});
				// A null foreign key gives a null EmailTracking rather than a failed lookup.
				if (value != DBNull.Value)
					return (EmailTracking)GetRelatedObject("EmailTracking", value);
				return null;
			}
			set
			{
				SetRelatedObject(value, "EmailTrackingUid", "EmailTrackingUid");
			}
			}
		/// <summary>
		/// Preferred method to access the EmailTracking (EmailTracking) relation.
		/// </summary>
		public virtual EmailTracking EmailTrackingPreferred
		{
			get
			{
				// Unlike EmailTracking, the whole lookup runs inside the read lock and goes
				// through the context's table directly.
				return Context.EntityObjectLock.PerformUsingReadLock<EmailTracking>(emap.TableName,() =>
				{
				var value = Row["EmailTrackingUid"]; 

				if (value != DBNull.Value)
					return Context.GetObjectFromTable<EmailTracking>(value); 

				return null; 

				});
			}
			set
			{
				SetRelatedObject(value, "EmailTrackingUid", "EmailTrackingUid");
			}
		}

		/// <summary>
		/// Returns true if the property contains a non-null value.
		/// Use the "emapper.HasProperty(propName)" method to determine if a property is applicable since database views may not have a column for every property.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>False if the property value is null (for reference types).</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names report false, meaning not null, rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
			{
				switch (propName)
				{
					case "EmailStatusUid":
						return Row["EmailStatusUid"] == DBNull.Value;
					case "EmailTrackingUid":
						return Row["EmailTrackingUid"] == DBNull.Value;
					case "EmailAddress":
						return Row["EmailAddress"] == DBNull.Value;
					case "Status":
						return Row["Status"] == DBNull.Value;
					case "StatusExtension":
						return Row["StatusExtension"] == DBNull.Value;
					case "Note":
						return Row["Note"] == DBNull.Value;
					case "CreatedDateTime":
						return Row["CreatedDateTime"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// The object implements the IsComplete method. The method returns FALSE if the minimum required properties are not non-null and valid.
		///  EmailStatus EntityObject minimum properties are EmailStatusUid, EmailAddress, Status,         CreatedDateTime.
		///</summary>
		/// <returns>True if all required properties are not null otherwise false.</returns>
		public override bool IsComplete
		{
			get
			{
				// Only four columns are checked here; EmailTrackingUid and LastModifiedDate may be
				// null and the object still counts as complete.
				return Row["EmailStatusUid"] != DBNull.Value &&  Row["EmailAddress"] != DBNull.Value &&  Row["Status"] != DBNull.Value &&  Row["CreatedDateTime"] != DBNull.Value ;
			}
		}

		/// <summary>
		///  Generic property accessor based on string property name, returns NULL for a DBNull value.
		///  Used primarily for generic calling of mapping purposes.
		/// </summary>
		/// <param name="propName">The property name to retrieve.</param>
		/// <returns>Returns base object attribute indicated by propName.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EmailStatusUid":
					return EmailStatusUid;
				case "EmailTrackingUid":
					return EmailTrackingUid;
				case "EmailAddress":
					// Strings and dates return null for DBNull, but Guid properties return their
					// getter value directly.
					if (Row["EmailAddress"]==DBNull.Value) return null;
					return EmailAddress;
				case "Status":
					if (Row["Status"]==DBNull.Value) return null;
					return Status;
				case "StatusExtension":
					if (Row["StatusExtension"]==DBNull.Value) return null;
					return StatusExtension;
				case "Note":
					if (Row["Note"]==DBNull.Value) return null;
					return Note;
				case "CreatedDateTime":
					if (Row["CreatedDateTime"]==DBNull.Value) return null;
					return CreatedDateTime;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"]==DBNull.Value) return null;
					return LastModifiedDate;
				case "EmailTracking":
					return EmailTracking;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Generic property access based on a string property name.
		/// Used primarily for generic calling of mapping purposes.
		/// </summary>
		/// <param name="propName">The property name to set.</param>
		/// <param name="value">The object value which gets converted to the correct property type.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "EmailStatusUid":
					// A null Guid is stored as Guid.Empty, not DBNull, so IsDBNullValue stays
					// false after this.
					if (value==null) { EmailStatusUid = System.Guid.Empty; return; } EmailStatusUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "EmailTrackingUid":
					if (value==null) { EmailTrackingUid = System.Guid.Empty; return; } EmailTrackingUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "EmailAddress":
					// Null for a string column writes DBNull under the write lock, bypassing the
					// property setter.
					if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["EmailAddress"]=DBNull.Value); return; } EmailAddress = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "Status":
					if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Status"]=DBNull.Value); return; } Status = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "StatusExtension":
					if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["StatusExtension"]=DBNull.Value); return; } StatusExtension = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "Note":
					if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["Note"]=DBNull.Value); return; } Note = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "CreatedDateTime":
					if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["CreatedDateTime"]=DBNull.Value); return; } CreatedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					break;
				case "LastModifiedByUid":
					if (value==null) { LastModifiedByUid = System.Guid.Empty; return; } LastModifiedByUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => Row["LastModifiedDate"]=DBNull.Value); return; } LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	}
	#endregion
}
