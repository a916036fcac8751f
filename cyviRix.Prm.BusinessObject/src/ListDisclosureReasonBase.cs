using System;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents an instance of ListDisclosureReason.
	/// </summary>
	/// <remarks>
    /// <para><b>Do not modify this generated code.</b></para>
	/// <para>Customize the <see cref="ListDisclosureReason"/> class instead, which is inherited from this object.</para>
    /// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListDisclosureReasonBase : EntityObject<ListDisclosureReason>
	{
	    private readonly RecordDisclosureAuditRelation _RecordDisclosureAuditDisclosureReason;
		
		#region construction
		
		/// <summary>
		/// Initializes a new instance of this object.
		/// </summary>
		public ListDisclosureReasonBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for a newly created row, and only where the column is still
			// DBNull, so values already set before this point are kept.
			if (IsCreated)
			{
				// The write lock is keyed by table name, so every row of this table shares it
				// while the defaults are written.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					
					// A new row gets a fresh Guid as its key unless a caller already supplied one.
					if (Row["DisclosureReasonUid"] == DBNull.Value)
						Row["DisclosureReasonUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = (bool)(bool.Parse("False"));
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					// New rows default UserDefined to 1, and Inactive above defaults to false.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)(short.Parse("1"));
				});
			}

			// The relation is built for every instance, loaded or created, with Rule.None for both
			// update and delete, so changing or removing a reason does not cascade to its audits.
			_RecordDisclosureAuditDisclosureReason = new RecordDisclosureAuditRelation(this, "RecordDisclosureAuditDisclosureReason", Rule.None, Rule.None);
			AddRelation("RecordDisclosureAuditDisclosureReason", EntityMap.GetRelationInfo("RecordDisclosureAuditDisclosureReason"), _RecordDisclosureAuditDisclosureReason);
		}

		#endregion
		
		#region properties
		
		/// <summary>
		/// System assigned unique identifier
		/// <para/>
		/// <b>Required</b>
		/// <para/>Gets and sets the DisclosureReasonUid property.
		/// </summary>
		public virtual System.Guid DisclosureReasonUid
		{
			get { return GetRowValue<System.Guid>("DisclosureReasonUid", false); }
			set { SetRowValue("DisclosureReasonUid", value, true); }
		}
		
		/// <summary>
		/// Numeric identifier this record has within an external system
		/// <para/>
		/// <b>Optional</b>
		/// <para/>Gets and sets the ExternalID property.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue("ExternalID", value, false); }
		}
		
		/// <summary>
		/// Readable name of the disclosure reason
		/// <para/>
		/// <b>Required</b>
		/// <para/>Gets and sets the Name property.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue("Name", value, true); }
		}
		
		/// <summary>
		/// Your notes
		/// <para/>
		/// <b>Optional</b>
		/// <para/>Gets and sets the Notes property.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue("Notes", value, false); }
		}
		
		/// <summary>
		/// Flag determining if a record should be shown
		/// <para/>
		/// <b>Required</b>
		/// <para/>Gets and sets the Inactive property.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue("Inactive", value, true); }
		}
		
		/// <summary>
		/// System-assigned UID of the record that initiated the change
		/// <para/>
		/// <b>Optional</b>
		/// <para/>Gets and sets the LastModifiedByUid property.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// System assigned. Logged when the record was last modified
		/// <para/>
		/// <b>Required</b>
		/// <para/>Gets and sets the LastModifiedDate property.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// DBNull and unset values come back as DateTime.MinValue, which is passed through
				// unchanged because converting it to local time could shift it below the valid
				// range.
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				// The row holds UTC and the getter returns local time, so at UTC+2 a stored 10:00
				// reads back as 12:00.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// MinValue is stored as is, and any other value is converted to UTC before it
				// reaches the row.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// The Reveal client uses this field internally
		/// <para/>
		/// <b>Required</b>
		/// <para/>Gets and sets the UserDefined property.
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue("UserDefined", value, true); }
		}

		/// <summary>
		/// Returns the RecordDisclosureAuditDisclosureReason relation object.
		/// </summary>
		public RecordDisclosureAuditRelation RecordDisclosureAuditDisclosureReason
		{
			get { return _RecordDisclosureAuditDisclosureReason; }
		}
		
		#endregion
		
		/// <summary>
		/// Checks for DBNull value on the underlying DataTable row.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names return false and never throw, so a misspelled name reads as
			// "not null".
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			       	propName == "DisclosureReasonUid" ? Row["DisclosureReasonUid"] == DBNull.Value
			       	: propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value
			       	: propName == "Name" ? Row["Name"] == DBNull.Value
			       	: propName == "Notes" ? Row["Notes"] == DBNull.Value
			       	: propName == "Inactive" ? Row["Inactive"] == DBNull.Value
			       	: propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
			       	: propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value
			       	: propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value
					: false
				);
		}
		
		/// <summary>
		/// Checks (recursively if necessary) if all child required values are not DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is not checked here even though the map marks it required; the
				// constructor fills it for new rows.
				return Row["DisclosureReasonUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Gets the value of the property by property name.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "DisclosureReasonUid": return DisclosureReasonUid;
				// Nullable columns are read as null for DBNull before the typed getter runs, so
				// callers get null rather than a default value.
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Name": return Row["Name"] == DBNull.Value ? null : Name;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				// Guid columns have no DBNull check here, so a null LastModifiedByUid comes back
				// as whatever the typed getter yields.
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets the value of the property by property name. The value is passed as an object type and converted accordingly.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null key is written as Guid.Empty instead of DBNull.
				case "DisclosureReasonUid": DisclosureReasonUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				case "ExternalID":
					// Null writes DBNull straight to the row under the table's write lock,
					// bypassing the typed setter.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				// A null LastModifiedByUid is stored as Guid.Empty, not DBNull, so IsDBNullValue
				// reports false afterwards.
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid)); break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						// Convert.ChangeType throws OverflowException for values outside the short
						// range.
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
				
				default: base.SetProperty(propName, value); break;
			}
		}
	}



}
